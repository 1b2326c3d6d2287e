/*
 * Drives the exploration window from the server's replies. The start reply creates and fills
 * GUIExploration. Later replies reach the window only when Refused reports no error. Cost replies
 * ask with an OK/Cancel dialog and send the matching request on OK; that request's reply is
 * handled here too.
 */
using rennotia;

/// <summary>
/// The handlers of the exploration's replies (GUIExploration): the start opens the window, the steps,
/// refresh, skip and purchases reach its callbacks; an exploration battle is played by the battle
/// viewer while the window is out of sight, and leaving it brings the window back.
/// </summary>
public static partial class NetReceiver
{
    private static void RegisterExploration()
    {
        Register<Explore_Start_Res>(delegate(Explore_Start_Res res)
        {
            if (Refused(res.errorCode))
                return;
            Globals.Instance.MGUIManager.CreateWindow<GUIExploration>(delegate(GUIExploration gui)
            {
                // Resume runs before the ids and counts are set, and UpdateFirstData runs last,
                // after the purchase totals.
                gui.Resume();
                gui.currExplorationID = res.currentExploreId;
                gui.farestExplorationID = res.farthestExploreId;
                gui.remainRefreshCount = res.refreshCount;
                gui.UpdateBuyCommand(res.buyCommand);
                gui.UpdateBuyInspire(res.buyInspire);
                gui.UpdateFirstData(res.exploreFall);
            });
        });
        Register<Explore_Manual_Res>(res => WithExploration(res.errorCode, gui => gui.ManualRes(res)));
        Register<Explore_Auto_Res>(res => WithExploration(res.errorCode, gui => gui.AutoRes(res)));
        Register<Explore_Refresh_Cost_Res>(delegate(Explore_Refresh_Cost_Res res)
        {
            // OK sends Explore_Refresh_Req, whose reply updates both ids, the refresh count and
            // the falls. Cancel sends nothing.
            if (!Refused(res.errorCode))
                Globals.Instance.MGUIManager.CreateGUIDialog(gui => gui.SetDialogType(EDialogType.EXPLORATION_REFRESH_COST, res.skipCost), EDialogStyle.DialogOkCancel, () => NetSender.Instance.Explore_Refresh_Req());
        });
        Register<Explore_Refresh_Res>(res => WithExploration(res.errorCode, delegate(GUIExploration gui)
        {
            gui.currExplorationID = res.currentExploreId;
            gui.farestExplorationID = res.farthestExploreId;
            gui.remainRefreshCount = res.refreshNum;
            gui.RefreshRes(res.exploreFall);
        }));
        Register<Explore_Skip_Cost_Res>(delegate(Explore_Skip_Cost_Res res)
        {
            // Same pattern for skipping. The skip reply updates only the current id, not the
            // farthest.
            if (!Refused(res.errorCode))
                Globals.Instance.MGUIManager.CreateGUIDialog(gui => gui.SetDialogType(EDialogType.EXPLORATION_SKIP_COST, res.skipCost), EDialogStyle.DialogOkCancel, () => NetSender.Instance.Explore_Skip_Req());
        });
        Register<Explore_Skip_Res>(res => WithExploration(res.errorCode, delegate(GUIExploration gui)
        {
            gui.currExplorationID = res.currentExploreId;
            gui.SkipRes(res.exploreFall);
        }));
        Register<GS2C_Explore_Buy_Command_Res>(res => WithExploration(res.errorCode, gui => gui.UpdateBuyCommand(res.totalCommand)));
        Register<GS2C_Explore_Buy_Inspire_Res>(res => WithExploration(res.errorCode, gui => gui.UpdateBuyInspire(res.totalInspire)));
        Register<GS2C_Battle_Res>(delegate(GS2C_Battle_Res res)
        {
            // Only explore battles are handled here; other battle types are ignored by this
            // handler.
            if (res.battleType == GS2C_Battle_Res.BattleType.EXPLORE_BATTLE)
                WithWindow<GUIExploration>(OnExplorationBattle);
        });
    }

    // the battle came with the manual step: the window goes out of sight until the battle is left
    private static void OnExplorationBattle(GUIExploration gui)
    {
        gui.hasBattleAnimation = true;
        gui.StartBattleAnimation();
        // The handler unsubscribes first, so one battle restores the window once. It sets the port
        // state before EndBattleAnimation runs.
        ISubscriber leave = EventManager.Subscribe(BattleStatusPublisher.NAME + ":" + BattleStatusPublisher.EVENT_LEAVE_BATTLE);
        leave.Handler = (args) =>
        {
            leave.Unsubscribe();
            Singleton<GameStatusManager>.Instance.SetGameState(GameState.GAME_STATE_PORT);
            gui.EndBattleAnimation();
        };
    }

    /// <summary>
    /// Shared by the manual, auto, refresh, skip and purchase replies. A refusal stops the call;
    /// otherwise it goes to the window through WithWindow.
    /// </summary>
    private static void WithExploration(int errorCode, System.Action<GUIExploration> call)
    {
        if (!Refused(errorCode))
            WithWindow<GUIExploration>(call);
    }
}
