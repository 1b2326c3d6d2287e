/*
 * Registers every reply handler of NetReceiver and handles the connection's own replies.
 * Heartbeats go to the network manager, and a successful reconnection restarts encryption. A
 * second login or a kick closes the link and tells the player.
 */
using rennotia;
using UnityEngine;

/// <summary>
/// The handlers of staying connected to the game server.
/// </summary>
public static partial class NetReceiver
{
    /// <summary>
    /// Runs once, before NetReceiver is first used. A handler from another partial file receives
    /// nothing unless its Register call is reached from here.
    /// </summary>
    static NetReceiver()
    {
        Register<GS2C_Heartbeat_Res>(res => Globals.Instance.MGSNetManager.ReceiveHeartBeat());
        Register<GS2C_Reconnection_Res>(OnReconnection);
        // The two kick replies differ only in the logged text and the word id of the dialog's
        // message.
        Register<GS2C_Multiple_Login_Res>(res => OnKickedOut("[Net:]The account entered the game elsewhere.", 23200001));
        Register<GS2C_Manager_Kick_Out_Res>(res => OnKickedOut("[Net:]The server closed this session.", 23200004));
        RegisterHeroes();
        RegisterTeach();
        RegisterAccount();
        RegisterFriendChat();
        RegisterItems();
        RegisterArmySouls();
        RegisterSect();
        RegisterTaskDaily();
        RegisterArena();
        RegisterFormation();
        RegisterRank();
        RegisterTechnology();
        RegisterExploration();
        RegisterPortContend();
    }

    private static void OnReconnection(GS2C_Reconnection_Res res)
    {
        if (res.errorCode == (int)PacketErrorCode.SUCCESS)
            Globals.Instance.MGSNetManager.StartCrypt();
        else
            Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
    }

    private static void OnKickedOut(string reason, int wordId)
    {
        Debug.Log(reason);
        // closed, not lost: no reconnection takes the session back
        Globals.Instance.MGSNetManager.Close();
        // With no GUI manager to show the dialog, the game quits at once.
        if (Globals.Instance.MGUIManager)
        {
            // OK on this dialog quits the game
            Globals.Instance.MGUIManager.CreateGUIDialog(delegate (GUIDialog gui)
            {
                gui.SetDialogType(EDialogType.MULTIPLE_LOGIN, Globals.Instance.MDataTableManager.GetWordText(wordId));
            }, EDialogStyle.DialogOk);
        }
        else
        {
            Globals.Instance.QuitGame();
        }
    }
}
