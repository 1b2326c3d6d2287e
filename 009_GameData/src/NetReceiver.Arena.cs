/*
 * Keeps the client's arena, dock PK and player-view state in step with the server's replies. Every
 * handler except the dock list and the attacked log goes through Succeeded before it uses the
 * reply. Successful replies replace the arena collections of MActorData wholesale and then refresh
 * GUIArena, GUIPK or GUIPlayerDock, but only if that window is open. The info, dock and
 * player-view replies create their windows instead. Some replies lead to more requests: a ranking
 * reward asks for the arena info again, and the dock list asks for the dock while the game is in
 * the port.
 */
using rennotia;

/// <summary>
/// The handlers of the arena, the PK at the player dock and the look at another player: the
/// replies fill the arena records of MActorData (the dock's and the player's are kept by Receive
/// for GetServerData) and open or refresh the windows that show them.
/// </summary>
public static partial class NetReceiver
{
    /// <summary>
    /// Public so that others can subscribe. OnArenaRankingReward notifies it with the reply's code
    /// before checking for success, so subscribers hear of refusals too.
    /// </summary>
    public static readonly NetRewardPackagePublisher RewardPublisher = new NetRewardPackagePublisher();

    /// <summary>
    /// Called once from the static constructor. The PK start, clear-CD and short-info replies are
    /// handled by inline lambdas.
    /// </summary>
    private static void RegisterArena()
    {
        Register<GS2C_Arena_Info_Res>(OnArenaInfo);
        Register<GS2C_Arena_Ranking_Top_Res>(OnArenaRankingTop);
        Register<GS2C_Arena_Battle_Log_Res>(OnArenaBattleLog);
        Register<GS2C_Arena_Add_Battle_Num_Res>(OnArenaAddBattleNum);
        Register<GS2C_Arena_Reduce_CD_Res>(OnArenaReduceCD);
        Register<GS2C_Arena_Ranking_Reward_Res>(OnArenaRankingReward);
        Register<GS2C_Arena_Attacked_Log_Res>(OnArenaAttackedLog);
        Register<GS2C_Battle_Log_PlayBack_Res>(OnBattleLogPlayBack);
        Register<GS2C_Player_Dock_Res>(OnPlayerDockInfo);
        Register<Player_Dock_Res>(OnPlayerDock);
        Register<GS2C_Pk_Begin_Res>(res =>
        {
            // The PK cooldown is cast to int and sent to the open PK and dock windows. The dock
            // flag is assigned on every reply, so a refusal, or a start outside
            // GAME_STATE_PLAYER_DOCK, sets it back to false.
            OnPkCD(res.errorCode, (int)res.PK_CD);
            // a PK fought from the dock returns there
            Singleton<GameStatusManager>.Instance.EnterPKBattleByPlayerDock = res.errorCode == (int)PacketErrorCode.SUCCESS && Singleton<GameStatusManager>.Instance.MGameState == GameState.GAME_STATE_PLAYER_DOCK;
        });
        // Clearing the cooldown shows zero in both windows. A refusal only shows the error.
        Register<GS2C_Pk_Clear_CD_Res>(res => OnPkCD(res.errorCode, 0));
        Register<GS2C_Pk_Result_Res>(OnPkResult);
        Register<Player_Short_Other_Info_Res>(OnPlayerShortOtherInfo);
        Register<Player_Short_Info_Res>(res =>
        {
            // GUIPlayerShort opens without any data from the reply. On an error nothing opens.
            if (Succeeded(res.errorCode))
                Globals.Instance.MGUIManager.CreateWindow<GUIPlayerShort>();
        });
    }

    // false (and the error shown) when the reply refuses
    private static bool Succeeded(int errorCode)
    {
        // Hidden before the code is checked, so the radar scan closes on refusals as well as
        // successes.
        GUIRadarScan.Hide();
        if (errorCode == (int)PacketErrorCode.SUCCESS)
            return true;
        Globals.Instance.MGUIManager.ShowErrorTips(errorCode);
        return false;
    }

    /// <summary>
    /// Scalar fields are stored first, then both lists are cleared and refilled, and only then is
    /// GUIArena created or reused. The window therefore reads data that is already in MActorData.
    /// </summary>
    private static void OnArenaInfo(GS2C_Arena_Info_Res res)
    {
        if (!Succeeded(res.errorCode))
            return;
        PlayerData actor = Globals.Instance.MGameDataManager.MActorData;
        actor.RoleRanking = res.Role_Ranking;
        actor.RankingRewardReciveTime = res.Ranking_Reward_Recive_Time;
        actor.RankingBattleNum = res.Ranking_Battle_Num;
        actor.RankingBattleCD = res.Ranking_Battle_CD;
        actor.TodayBuyBattleNum = res.arenaBattleBuyNum;
        // When the reply has no arenaRoleReward, the old reward values stay.
        if (null != res.arenaRoleReward)
        {
            actor.RewardArenaFeat = res.arenaRoleReward.arenaFeat;
            actor.RewardArenaMoney = res.arenaRoleReward.arenaMoney;
        }
        actor.MHoldArenaGeneralDataList.Clear();
        foreach (GS2C_Arena_Info_Res.Arena_Role_Ranking role in res.arenaRoleRanking)
        {
            ArenaGeneralData general = new ArenaGeneralData();
            general.roleId = role.roleId;
            general.admiralName = role.admiralName;
            general.admiralAvatar = role.admiralAvatar;
            general.admiralDegree = role.admiralDegree;
            general.ranking = role.ranking;
            general.deviceModel = role.deviceModel;
            general.roleAddress = role.roleAddress;
            // After Clear the count is 0, so entries get keys 1, 2, 3 in reply order; three rivals
            // get keys 1 to 3.
            actor.MHoldArenaGeneralDataList[actor.MHoldArenaGeneralDataList.Count + 1] = general;
        }
        actor.MHoldArenaPushDataList.Clear();
        foreach (GS2C_Arena_Info_Res.Arena_Push push in res.arenaPush)
        {
            ArenaPushData data = new ArenaPushData();
            data.roleId = push.roleId;
            data.admiralName = push.admiralName;
            data.rankingTop = push.rankingTop;
            data.rankingChange = push.rankingChange;
            data.winningStreakNum = push.winningStreakNum;
            data.deviceModel = push.deviceModel;
            // Numbered from 1 in reply order, like the rival list.
            actor.MHoldArenaPushDataList[actor.MHoldArenaPushDataList.Count + 1] = data;
        }
        Globals.Instance.MGUIManager.CreateWindow<GUIArena>(gui =>
        {
            gui.UpdateData();
            // The reward time and cooldown passed here come straight from the reply, not from
            // MActorData.
            gui.SetRefreshTime(res.Ranking_Reward_Recive_Time, res.Ranking_Battle_CD);
            // no wait: the start button's ready caption
            if (res.Ranking_Battle_CD <= 0)
                gui.ClearReduceCD(0);
            // The battle reward is shown only when the reply carries one.
            if (null != res.arenaBattleReward)
                gui.SetBattleRewardInfo(res.arenaBattleReward.arenaBattleFeat, res.arenaBattleReward.arenaBattleMoney);
        });
    }

    private static void OnArenaRankingTop(GS2C_Arena_Ranking_Top_Res res)
    {
        if (!Succeeded(res.errorCode))
            return;
        PlayerData actor = Globals.Instance.MGameDataManager.MActorData;
        actor.MHoldArenaRankingTopList.Clear();
        foreach (GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top top in res.arenaRankingTop)
        {
            ArenaGeneralData general = new ArenaGeneralData();
            general.roleId = top.roleId;
            general.admiralName = top.admiralName;
            general.admiralDegree = top.admiralDegree;
            general.ranking = top.arenaRanking;
            general.deviceModel = top.deviceModel;
            // Keyed by the rank itself rather than arrival order, so rank 1 is under key 1
            // whatever order the reply uses. If two entries share a rank, only the later one is
            // kept.
            actor.MHoldArenaRankingTopList[top.arenaRanking] = general;
        }
        GUIArena gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIArena>();
        if (null != gui)
            gui.UpdateRankingTopData();
    }

    private static void OnArenaBattleLog(GS2C_Arena_Battle_Log_Res res)
    {
        if (!Succeeded(res.errorCode))
            return;
        PlayerData actor = Globals.Instance.MGameDataManager.MActorData;
        actor.MHoldArenaBattleLogList.Clear();
        foreach (GS2C_Arena_Battle_Log_Res.Battle_Log log in res.battleLog)
        {
            ArenaBattleLogData data = new ArenaBattleLogData();
            data.logId = log.battleLogID;
            data.attackerRoleId = log.attackerRoleId;
            data.admiralName = log.admiralName;
            data.isSelfWinner = log.isWinner;
            data.battleTime = log.battleTime;
            data.rankChange = log.rankChange;
            data.selfNowRanking = log.rankNumNow;
            // Numbered from 1 in reply order, like the rival list.
            actor.MHoldArenaBattleLogList[actor.MHoldArenaBattleLogList.Count + 1] = data;
        }
        GUIArena gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIArena>();
        if (null != gui)
            gui.UpdateArenaInfoData();
    }

    private static void OnArenaAddBattleNum(GS2C_Arena_Add_Battle_Num_Res res)
    {
        if (!Succeeded(res.errorCode))
            return;
        PlayerData actor = Globals.Instance.MGameDataManager.MActorData;
        // The battle count is taken from the server. Purchases are counted here, one per
        // successful reply, until the next arena info overwrites the total.
        actor.RankingBattleNum = res.Arena_Battle_Num;
        actor.TodayBuyBattleNum++;
        GUIArena gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIArena>();
        if (null != gui)
            gui.SetRankingBattleNum(res.Arena_Battle_Num);
    }

    private static void OnArenaReduceCD(GS2C_Arena_Reduce_CD_Res res)
    {
        if (!Succeeded(res.errorCode))
            return;
        // Zeroed locally without waiting for another info reply; the window is told how many
        // ingots were spent.
        Globals.Instance.MGameDataManager.MActorData.RankingBattleCD = 0;
        GUIArena gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIArena>();
        if (null != gui)
            gui.ClearReduceCD(res.costIngot);
    }

    // the arena is asked again for the next reward's time
    private static void OnArenaRankingReward(GS2C_Arena_Ranking_Reward_Res res)
    {
        RewardPublisher.NotifyRewardReceive(res.errorCode);
        // Uses the player's own id. The reply arrives at OnArenaInfo, which rebuilds the arena
        // window.
        if (Succeeded(res.errorCode))
            NetSender.Instance.RequestArenaInfo(Globals.Instance.MGameDataManager.MActorData.PlayerID);
    }

    // the player was challenged in the arena: the dialog's goto plays the battle
    private static void OnArenaAttackedLog(GS2C_Arena_Attacked_Log_Res res)
    {
        // No error code is checked. Each entry gets its own dialog, so three logs open three
        // dialogs and an empty list opens none.
        foreach (GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log log in res.arenaAttackedLog)
            Globals.Instance.MGUIManager.CreateGUIDialog(gui => gui.SetDialogType(EDialogType.ARENA_VIEW_LOG, log), EDialogStyle.DialogOkGoto);
    }

    // the battle of the log came before this reply; a refusal brings the arena back
    private static void OnBattleLogPlayBack(GS2C_Battle_Log_PlayBack_Res res)
    {
        if (Succeeded(res.errorCode))
            return;
        // The static flag is cleared even when GUIArena is not open.
        GUIArena.isViewBattleLog = false;
        GUIArena gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIArena>();
        if (null != gui)
            gui.SetVisible(true);
    }

    // the dock's list; coming from the port, the dock's scene too
    private static void OnPlayerDockInfo(GS2C_Player_Dock_Res res)
    {
        // No error code is checked: the PK window is created or refreshed on every reply.
        Globals.Instance.MGUIManager.CreateWindow<GUIPK>(gui => gui.UpdateData());
        // The reply to this request arrives at OnPlayerDock, which opens the dock window.
        if (Singleton<GameStatusManager>.Instance.MGameState == GameState.GAME_STATE_PORT)
            NetSender.Instance.RequestPlayerDock();
    }

    private static void OnPlayerDock(Player_Dock_Res res)
    {
        if (!Succeeded(res.errorCode))
            return;
        Globals.Instance.MGUIManager.CreateWindow<GUIPlayerDock>(gui =>
        {
            // EnterDock runs inside the creation callback, so the dock status is set up only once
            // the window exists.
            Singleton<GameStatusManager>.Instance.MPlayerDockStatus.EnterDock(res);
            gui.UpDateCdTime((int)res.pkCD);
        });
    }

    /// <summary>
    /// Shared by the PK start and clear-CD replies. Either window, both or neither may be open, and
    /// each open one gets the same countdown.
    /// </summary>
    private static void OnPkCD(int errorCode, int cd)
    {
        if (!Succeeded(errorCode))
            return;
        GUIPK pk = Globals.Instance.MGUIManager.GetGUIWindow<GUIPK>();
        if (null != pk)
            pk.UpDateCdTime(cd);
        GUIPlayerDock dock = Globals.Instance.MGUIManager.GetGUIWindow<GUIPlayerDock>();
        if (null != dock)
            dock.UpDateCdTime(cd);
    }

    // the attacker sees the result when the battle is left, the attacked player at once
    private static void OnPkResult(GS2C_Pk_Result_Res res)
    {
        if (!Succeeded(res.errorCode))
            return;
        // Stored in GUIPK's static fields with the local time in hours and minutes, such as 21:05,
        // before either branch runs.
        GUIPK.data = res;
        GUIPK.TEMPTIME = System.DateTime.Now.ToString("HH:mm");
        // Anyone who is not the attacker is the attacked player.
        if (res.Attacker_RoleId != Globals.Instance.MGameDataManager.MActorData.PlayerID)
        {
            Globals.Instance.MGUIManager.CreateGUIDialog(gui => gui.SetDialogType(EDialogType.TASK_NOBATTLE), EDialogStyle.DialogOk);
            return;
        }
        ISubscriber leave = EventManager.Subscribe(BattleStatusPublisher.NAME + ":" + BattleStatusPublisher.EVENT_LEAVE_BATTLE);
        leave.Handler = (args) =>
        {
            // Unsubscribes first, so the dialog follows only the next leave and not later battles.
            leave.Unsubscribe();
            Globals.Instance.MGUIManager.CreateGUIDialog(gui => gui.SetDialogType(EDialogType.TASK_BATTLE), EDialogStyle.DialogOk);
        };
    }

    private static void OnPlayerShortOtherInfo(Player_Short_Other_Info_Res res)
    {
        // The reply itself is handed to GUIViewPlayer, which is created or reused.
        if (Succeeded(res.errorCode))
            Globals.Instance.MGUIManager.CreateWindow<GUIViewPlayer>(gui => gui.UpdateData(res));
    }
}
