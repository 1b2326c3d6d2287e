/*
 * Keeps the friend and nearby lists in GameDataManager and routes chat lines and notices to
 * whichever windows are open. The list replies replace their lists and refresh GUIFriend if it is
 * open; deletes remove the entry locally. Chat lines are filtered against the blocked list before
 * routing.
 */
using System.Collections.Generic;
using rennotia;

/// <summary>
/// The handlers of friends, chat and the notices: the lists are kept in GameDataManager for every
/// window that reads them, the chat lines go to the chat window or, before it exists, to GUIMain's
/// buffer; lines of blocked players are dropped.
/// </summary>
public static partial class NetReceiver
{
    private static void RegisterFriendChat()
    {
        // Read once at registration, before any chat line can arrive, so OnChat's check has the
        // list from the first message.
        GUIChatForbiddenListDlg.ReadForbiddenList();
        Register<GS2C_Friend_List_Res>(OnFriendList);
        Register<GS2C_Nearby_Friend_List_Res>(OnNearbyList);
        Register<GS2C_Add_Friend_Res>(res => OnFriendError(res.errorCode));
        Register<GS2C_Delete_Friend_Res>(OnDeleteFriend);
        Register<GS2C_Friend_Chat_Res>(res => OnFriendError(res.errorCode));
        Register<GS2C_Notify_Add_Res>(res => OnFriendError(res.errorCode));
        Register<GS2C_Notify_Send_Res>(res => OnChat(res.roleName, res.message, res.deviceModel, GUIChat.ChannelStyle.e_worldChannel));
        Register<GS2C_Friend_Chat_Notify_Res>(res => OnChat(res.Admiral_Name, res.message, res.deviceModel, GUIChat.ChannelStyle.e_personalChannel));
        // System messages go through GUIChat's parser and show as a centre tip for 5 seconds, not
        // as chat lines.
        Register<GS2C_Notify_System_Send_Res>(res => Globals.Instance.MGUIManager.ShowSimpleCenterTips(GUIChat.ParseSystemNotifyMessage(res.message), 5f));
        Register<GS2C_System_Notice_Res>(OnSystemNotice);
    }

    // a success of adding is followed by the friend list, one of sending by the line itself
    private static void OnFriendError(int errorCode)
    {
        if (errorCode != (int)PacketErrorCode.SUCCESS)
            GUIFriend.ErrorCodePrompt(errorCode);
    }

    private static void OnFriendList(GS2C_Friend_List_Res res)
    {
        List<Friend_Res> friends = Globals.Instance.MGameDataManager.GetFriendDataList();
        // The stored list is cleared and refilled in place, so anyone holding the same list object
        // sees the new friends.
        friends.Clear();
        friends.AddRange(res.friendRes);
        GUIFriend gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIFriend>();
        if (gui != null)
            gui.UpdateData(true, 0);
    }

    private static void OnNearbyList(GS2C_Nearby_Friend_List_Res res)
    {
        List<Nearby_Friend_Res> nearby = Globals.Instance.MGameDataManager.GetNearbyPlayerDataList();
        nearby.Clear();
        nearby.AddRange(res.friendRes);
        GUIFriend gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIFriend>();
        // Nearby players refresh with false and the reply's offset, where the friend list passes
        // true and 0.
        if (gui != null)
            gui.UpdateData(false, res.offset);
    }

    private static void OnDeleteFriend(GS2C_Delete_Friend_Res res)
    {
        OnFriendError(res.errorCode);
        if (res.errorCode != (int)PacketErrorCode.SUCCESS)
            return;
        // Every stored entry with that roleId is removed, duplicates included.
        Globals.Instance.MGameDataManager.GetFriendDataList().RemoveAll(f => f.roleId == res.roleId);
        GUIFriend gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIFriend>();
        if (gui != null)
            gui.DeleteFriendItem(res.roleId);
    }

    private static void OnChat(string player, string message, int deviceModel, GUIChat.ChannelStyle channel)
    {
        if (GUIChatForbiddenListDlg.IsPlayerForbidden(player))
            return;
        ChatMessage msg = new ChatMessage();
        msg.player = player;
        msg.message = message;
        msg.deviceModel = deviceModel;
        msg.channel = channel;
        GUIChat chat = Globals.Instance.MGUIManager.GetGUIWindow<GUIChat>();
        GUIMain main = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
        // With no chat window but a main window, the line waits in GUIMain's buffer. With a chat
        // window it goes to the world or personal list by channel. With neither window it is
        // dropped.
        if (chat == null && main != null)
            main.GetChatBufferredMessage().Add(msg);
        else if (chat != null && channel == GUIChat.ChannelStyle.e_worldChannel)
            chat.AppendWorldChat(player, message, deviceModel);
        else if (chat != null)
            chat.AddPersonalChatMessage(player, false, message, deviceModel);
        // Shown whenever GUIMain is open, whatever the routing above chose.
        if (main != null)
            main.ShowChatLine(msg);
    }

    // kept for GUIMain, which opens the notices when the port is reached
    private static void OnSystemNotice(GS2C_System_Notice_Res res)
    {
        // Only the latest notice is kept: a new one replaces the buffered packet, which is wrapped
        // with the GS2C_SYSTEM_NOTICE_REQ opcode.
        GUIAnnounce.bufferSystemMessage = new Packet(PacketOpcode.GS2C_SYSTEM_NOTICE_REQ, res);
        GUIMain main = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
        if (main != null)
            main.ShowBufferedNotice();
    }
}
