/*
 * Stores a changed or applied formation in MActorData, then answers GUIFormation. The ship-change
 * and start-using replies share one path, which differs only in the flag reset and the window
 * callback.
 */
using rennotia;

/// <summary>
/// The handlers of the formation replies: the player's formations first, then the formation window.
/// </summary>
public static partial class NetReceiver
{
    private static NetReceiverPublisher _mNetReceiverPublisher = new NetReceiverPublisher();

    private static void RegisterFormation()
    {
        Register<Formation_ChangeWarship_Res>(res => OnFormationReply(res.errorCode, res.roleFormation, res.maxShipNum, false));
        Register<Formation_StartUsing_Res>(res =>
        {
            OnFormationReply(res.errorCode, res.roleFormation, res.maxShipNum, true);
            // Sent after the data is stored, and also on refusals, carrying the error code.
            _mNetReceiverPublisher.NotifyFormationApply(res.errorCode);
        });
    }

    private static void OnFormationReply(int errorCode, Role_Formation formation, int maxShipNum, bool startUsing)
    {
        bool ok = errorCode == (int)PacketErrorCode.SUCCESS;
        PlayerData actor = Globals.Instance.MGameDataManager.MActorData;
        if (ok && startUsing)
            actor.ResetFormationUsingFlag();
        if (ok)
            actor.UpdateFormationData(formation, maxShipNum);
        else
            Globals.Instance.MGUIManager.ShowErrorTips(errorCode);

        GUIFormation gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIFormation>();
        // With no formation window open, the radar scan is hidden here. An open window is given
        // the code and the outcome instead.
        if (null == gui)
            GUIRadarScan.Hide();
        else if (startUsing)
            gui.ResponseFormationUsingOK(errorCode, ok);
        else
            gui.ResponseFormationShipChange(errorCode, ok);
    }
}
