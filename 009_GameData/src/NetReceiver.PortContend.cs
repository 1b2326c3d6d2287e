/*
 * Ties the port contention's server messages to MPortVieManager and the GUIPortVie and
 * GUIPortVieEnd windows. RegisterPortContend hooks one handler per reply type into NetReceiver.
 * Two of them chain into a new request, so the order is open push, then enter reply, and reward
 * push, then reward reply. The other handlers check the code and either write the manager's fields
 * or call the open window through WithWindow. OnPortVieBattle keeps sIsVieBattling true from the
 * battle push until the battle-leave event arrives.
 */
using rennotia;

/// <summary>
/// The handlers of the port contention (争港): its open push asks to enter, and that reply opens
/// GUIPortVie; the battle feed and scores, the player's own battles and titles go to MPortVieManager
/// and the window; at the end the reward push asks for the reward, whose reply opens GUIPortVieEnd.
/// </summary>
public static partial class NetReceiver
{
    private static void RegisterPortContend()
    {
        Register<GS2C_PortContend_Open_Notify_Res>(res =>
        {
            // Compared with SUCCESS directly rather than through Succeeded. A failed open push
            // triggers nothing at all.
            if (res.errorCode == (int)PacketErrorCode.SUCCESS)
                NetSender.Instance.RequestPortVieEnter();
        });
        Register<GS2C_PortContend_Enter_Res>(res =>
        {
            if (!Succeeded(res.errorCode))
                return;
            // Stored on the manager before the window is created, so it is already in place when
            // FirstEnterVieData runs with the same reply.
            Globals.Instance.MPortVieManager.puAllPlayerBattleInfo = res.battleInfo;
            Globals.Instance.MGUIManager.CreateWindow<GUIPortVie>(gui => gui.FirstEnterVieData(res));
        });
        // The button type passed is the one to show next. A successful start shows the stop
        // button, and a successful stop brings back the join button.
        Register<GS2C_PortContend_Start_Battle_Res>(res => PortVieButton(res.errorCode, GUIPortVie.EButtonType.btnStopBattle));
        Register<GS2C_PortContend_Stop_Battle_Res>(res => PortVieButton(res.errorCode, GUIPortVie.EButtonType.btnInsertBattle));
        // No state changes on exit; the handler only passes the code to Succeeded.
        Register<GS2C_PortContend_Exit_Res>(res => Succeeded(res.errorCode));
        // Type 1 means command purchases and type 2 inspire purchases. UpdateAwardData receives
        // the server's new total, not an increment.
        Register<GS2C_PortContend_Buy_Command_Res>(res => PortVieAward(res.errorCode, 1, res.totalCommand));
        Register<GS2C_PortContend_Buy_Inspire_Res>(res => PortVieAward(res.errorCode, 2, res.totalInspire));
        // No error check. Each feed push overwrites the battle info and the remaining seconds even
        // while the window is closed, and the window redraws only if it is open.
        Register<GS2C_PortContend_Contend_Notify_Res>(res =>
        {
            Globals.Instance.MPortVieManager.puAllPlayerBattleInfo = res.battleInfo;
            Globals.Instance.MPortVieManager.sPortVieRemainTime = res.battleInfo.remainSecond;
            WithWindow<GUIPortVie>(gui => gui.UpdatePanelData());
        });
        Register<GS2C_PortContend_Battle_Notify_Res>(OnPortVieBattle);
        // The whole title reply is stored with no error check and no window call.
        Register<GS2C_Title_Res>(res => Globals.Instance.MPortVieManager.puSelfBattleTitleResult = res);
        Register<GS2C_PortContend_Contend_Reward_Notify_Res>(res =>
        {
            // The flag is set before the request goes out, so it is already true while the reward
            // reply is pending.
            Globals.Instance.MPortVieManager.sIsPortVieRewardOn = true;
            NetSender.Instance.RequestPortVieGetReward();
        });
        Register<GS2C_PortContend_Get_Contend_Reward_Res>(res =>
        {
            if (Succeeded(res.errorCode))
                Globals.Instance.MGUIManager.CreateWindow<GUIPortVieEnd>(gui => gui.UpdateData(res));
        });
        Register<GS2C_PortContend_Receive_Reward_Res>(res =>
        {
            if (Succeeded(res.errorCode))
                WithWindow<GUIPortVieEnd>(gui => gui.ShowReceiveRewardDialog(res));
        });
    }

    private static void PortVieButton(int errorCode, GUIPortVie.EButtonType type)
    {
        if (Succeeded(errorCode))
            WithWindow<GUIPortVie>(gui => gui.SetBtnBattleState(type));
    }

    /// <summary>
    /// Shared by both purchase replies. The window is told only on success.
    /// </summary>
    private static void PortVieAward(int errorCode, int type, int value)
    {
        if (Succeeded(errorCode))
            WithWindow<GUIPortVie>(gui => gui.UpdateAwardData(type, value));
    }

    // the battle comes next; the window hears of it when the battle is left
    private static void OnPortVieBattle(GS2C_PortContend_Battle_Notify_Res res)
    {
        // On failure the player is not marked as battling and no leave subscription is made.
        if (!Succeeded(res.errorCode))
            return;
        PortVieManager manager = Globals.Instance.MPortVieManager;
        manager.puSelfBattleResult = res.battleResult;
        manager.sIsVieBattling = true;
        // Each battle push makes its own subscription to the leave-battle event, built from the
        // publisher's name and event joined by a colon.
        ISubscriber leave = EventManager.Subscribe(BattleStatusPublisher.NAME + ":" + BattleStatusPublisher.EVENT_LEAVE_BATTLE);
        leave.Handler = (args) =>
        {
            // The handler unsubscribes on its first call, so one battle yields exactly one
            // BattleAnimationEnd.
            leave.Unsubscribe();
            manager.sIsVieBattling = false;
            WithWindow<GUIPortVie>(gui => gui.BattleAnimationEnd());
        };
    }
}
