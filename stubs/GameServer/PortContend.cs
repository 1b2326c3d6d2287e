// Part of the server stand-in (stubs/GameServer): the port contention (争港), camp against camp.
// On the stand-in's clock (SchedulePortContend, or PortContendOpensIn / PortContendSeconds /
// PortContendEvery in its settings) a contention opens in every port and every account is told; an
// account enters the one of the port it is in. Its fighters are the port's rivals (Rivals.txt) and
// the accounts that entered. An account that joins meets, on the next second of the clock, the other
// camp's fighters in turn: its inspire (money) raises its attack, its command (ingots) its defence, in
// percent, and the battle leaves the ships' life as it was. Both fighters and their camps score
// points (win 10, loss 2, draw 5), the battle goes to the feed of all in it, two wins in a row give
// a title. When it ends the camp with more points wins, and each account that entered may claim its
// reward once: the honour, feats and contribution won, and ingots (more on the winning side or with
// a title).
using System;
using System.Collections.Generic;
using System.Threading;
using rennotia;

public partial class GameServer
{
    const int ContendWin = 1, ContendLoss = -1, ContendDraw = 0;
    const int ContendTitleType = 1;
    const string ContendTitle = "Sea Wolf";
    const int ContendWinIngots = 20, ContendLossIngots = 5, ContendTitleIngots = 10;

    partial class Account
    {
        public int ContendInspire, ContendCommand;
        // joined: meets an opponent on the next second
        public bool ContendQueued;
        public GS2C_PortContend_Get_Contend_Reward_Res ContendResult;
        // null once claimed
        public GS2C_PortContend_Receive_Reward_Res ContendReward;
    }

    class ContendScore
    {
        public int Fraction, Honor, Contribution, WinNumber, Battles;
        public string Title = "";
    }

    class Contention
    {
        public int SeaId;
        public DateTime EndsAt;
        // the accounts in it now
        public readonly List<int> Entered = new List<int>();
        // every fighter that entered or fought
        public readonly Dictionary<int, ContendScore> Scores = new Dictionary<int, ContendScore>();
        public readonly int[] CampFraction = new int[3];
        public readonly List<BI_PortContend_Mes.BattlePublish> Feed = new List<BI_PortContend_Mes.BattlePublish>();
    }

    readonly Dictionary<int, Contention> m_contentions = new Dictionary<int, Contention>();
    DateTime m_contendOpensAt = DateTime.MaxValue;
    int m_contendSeconds, m_contendEvery;
    Timer m_contendClock;

    /// <summary>
    /// The next contention opens in opensIn seconds and lasts seconds; the ones after it open every
    /// seconds after the one before ended (0: none).
    /// </summary>
    public void SchedulePortContend(int opensIn, int seconds, int every)
    {
        lock (m_accounts)
        {
            m_contendOpensAt = DateTime.Now.AddSeconds(opensIn);
            m_contendSeconds = seconds;
            m_contendEvery = every;
        }
    }

    void RegisterPortContend()
    {
        m_contendClock = new Timer(_ => { lock (m_accounts) ContendTick(); }, null, 1000, 1000);
        On<C2GS_PortContend_Enter_Req>(PacketOpcode.PORT_CONTEND_ENTER_RES, (s, req) =>
        {
            Contention c = ContentionOf(s.Account);
            GS2C_PortContend_Enter_Res res = new GS2C_PortContend_Enter_Res { errorCode = c != null ? SUCCESS : INVALID_PARAMETER, inspire = s.Account.ContendInspire, command = s.Account.ContendCommand, battleStatus = 1 };
            if (c != null)
            {
                if (!c.Entered.Contains(s.Account.Id))
                    c.Entered.Add(s.Account.Id);
                Score(c, s.Account.Id);
                res.battleInfo = ContendMes(c);
            }
            Send(s, PacketOpcode.PORT_CONTEND_ENTER_RES, res);
            if (c != null)
                NotifyContention(c, s.Account);
        });
        // joining is refused outside an open contention the account entered
        On<C2GS_PortContend_Start_Battle_Req>(PacketOpcode.PORT_CONTEND_START_BATTLE_RES, (s, req) =>
        {
            Contention c = ContentionOf(s.Account);
            s.Account.ContendQueued = c != null && c.Entered.Contains(s.Account.Id);
            Send(s, PacketOpcode.PORT_CONTEND_START_BATTLE_RES, new GS2C_PortContend_Start_Battle_Res { errorCode = s.Account.ContendQueued ? SUCCESS : INVALID_PARAMETER, battleStatus = s.Account.ContendQueued ? 1 : 0 });
        });
        On<C2GS_PortContend_Stop_Battle_Req>(PacketOpcode.PORT_CONTEND_STOP_BATTLE_RES, (s, req) =>
        {
            s.Account.ContendQueued = false;
            Send(s, PacketOpcode.PORT_CONTEND_STOP_BATTLE_RES, new GS2C_PortContend_Stop_Battle_Res { errorCode = SUCCESS });
        });
        On<C2GS_PortContend_Exit_Req>(PacketOpcode.PORT_CONTEND_EXIT_RES, (s, req) =>
        {
            s.Account.ContendQueued = false;
            Send(s, PacketOpcode.PORT_CONTEND_EXIT_RES, new GS2C_PortContend_Exit_Res { errorCode = SUCCESS });
            Contention c = ContentionOf(s.Account);
            if (c != null && c.Entered.Remove(s.Account.Id))
                NotifyContention(c, null);
        });
        // command for ingots, inspire for money; at 100, or too little to pay, refused
        On<C2GS_PortContend_Buy_Command_Req>(PacketOpcode.PORT_CONTEND_BUY_COMMAND_RES, (s, req) =>
        {
            bool paid = BuyContendBoost(s, ref s.Account.ContendCommand, 0, InspireIngots);
            Send(s, PacketOpcode.PORT_CONTEND_BUY_COMMAND_RES, new GS2C_PortContend_Buy_Command_Res { errorCode = paid ? SUCCESS : INVALID_PARAMETER, totalCommand = s.Account.ContendCommand });
        });
        On<C2GS_PortContend_Buy_Inspire_Req>(PacketOpcode.PORT_CONTEND_BUY_INSPIRE_RES, (s, req) =>
        {
            bool paid = BuyContendBoost(s, ref s.Account.ContendInspire, InspireMoney, 0);
            Send(s, PacketOpcode.PORT_CONTEND_BUY_INSPIRE_RES, new GS2C_PortContend_Buy_Inspire_Res { errorCode = paid ? SUCCESS : INVALID_PARAMETER, buyType = req.buyType, totalInspire = s.Account.ContendInspire });
        });
        // the outcome of the last contention the account entered
        On<C2GS_PortContend_Get_Contend_Reward_Req>(PacketOpcode.PORT_CONTEND_GET_CONTEND_REWARD_RES, (s, req) =>
            Send(s, PacketOpcode.PORT_CONTEND_GET_CONTEND_REWARD_RES, s.Account.ContendResult ?? new GS2C_PortContend_Get_Contend_Reward_Res { errorCode = INVALID_PARAMETER }));
        // a reward is claimed once
        On<C2GS_PortContend_Receive_Reward_Req>(PacketOpcode.PORT_CONTEND_RECEIVE_REWARD_RES, (s, req) =>
        {
            GS2C_PortContend_Receive_Reward_Res reward = s.Account.ContendReward;
            s.Account.ContendReward = null;
            Send(s, PacketOpcode.PORT_CONTEND_RECEIVE_REWARD_RES, reward ?? new GS2C_PortContend_Receive_Reward_Res { errorCode = INVALID_PARAMETER });
            if (reward == null)
                return;
            s.Account.Role.playerRoleWealth.roleIngot += reward.rewardIngot;
            s.Account.Role.playerRoleWealth.honour += reward.rewardHonor;
            s.Account.Role.playerRoleRank.roleFeat += reward.rewardFeat;
            PushRole(s);
        });
    }

    static bool BuyContendBoost(Session s, ref int boost, int money, int ingots)
    {
        bool paid = boost < 100 && Spend(s.Account, money, ingots);
        if (paid)
        {
            boost = Math.Min(100, boost + InspireStep);
            PushRole(s);
        }
        return paid;
    }

    Contention ContentionOf(Account account)
    {
        Contention c;
        return account != null && account.Role != null && m_contentions.TryGetValue(account.Role.portId, out c) ? c : null;
    }

    static ContendScore Score(Contention c, int id)
    {
        ContendScore score;
        if (!c.Scores.TryGetValue(id, out score))
            c.Scores[id] = score = new ContendScore();
        return score;
    }

    // the port's rivals and the accounts in it
    List<int> ContendFighters(Contention c)
    {
        List<int> ids = Rivals.FindAll(r => r.Port == c.SeaId).ConvertAll(r => r.Id);
        ids.AddRange(c.Entered);
        return ids;
    }

    void ContendTick()
    {
        DateTime now = DateTime.Now;
        if (now >= m_contendOpensAt && m_contentions.Count == 0)
        {
            foreach (PortRow row in Ports)
                if (row.SeaId < CopyEntryBaseId)
                    m_contentions[row.SeaId] = new Contention { SeaId = row.SeaId, EndsAt = now.AddSeconds(m_contendSeconds) };
            m_contendOpensAt = m_contendEvery > 0 ? now.AddSeconds(m_contendSeconds + m_contendEvery) : DateTime.MaxValue;
            foreach (Account account in m_accounts.Values)
                if (account.Role != null && account.GameSession != null)
                    Send(account.GameSession, PacketOpcode.PORT_CONTEND_OPEN_NOTIFY_RES, new GS2C_PortContend_Open_Notify_Res { errorCode = SUCCESS });
        }
        foreach (Contention c in new List<Contention>(m_contentions.Values))
        {
            if (now >= c.EndsAt)
            {
                EndContention(c);
                continue;
            }
            foreach (int id in c.Entered.ToArray())
            {
                Account account = AccountWithId(id);
                if (account.ContendQueued && account.GameSession != null)
                    ContendBattle(c, account);
            }
        }
    }

    void ContendBattle(Contention c, Account account)
    {
        int camp = account.Role.playerRoleBase.campId;
        List<int> others = ContendFighters(c).FindAll(id => CampOf(id) != camp);
        if (others.Count == 0)
            return;
        account.ContendQueued = false;
        ContendScore mine = Score(c, account.Id);
        int opponent = others[mine.Battles++ % others.Count];
        BattleSide side = PlayerSide(account);
        foreach (Fighter ship in side.Ships)
        {
            ship.Warship = null;
            ship.Attack = ship.Attack * (100 + account.ContendInspire) / 100;
            ship.Defence = ship.Defence * (100 + account.ContendCommand) / 100;
        }
        GS2C_Battle_Res battle = Battle(GS2C_Battle_Res.BattleType.PORT_VIE_BATTLE, side, OtherPlayerSide(opponent));
        int result = battle.outcomeResult == GS2C_Battle_Res.OutcomeResult.ATTACKER_WIN ? ContendWin : battle.outcomeResult == GS2C_Battle_Res.OutcomeResult.ATTAKCED_WIN ? ContendLoss : ContendDraw;
        int points = ContendPoints(c, account.Id, result);
        ContendPoints(c, opponent, -result);

        int winner = result == ContendLoss ? opponent : account.Id, loser = winner == account.Id ? opponent : account.Id;
        c.Feed.Add(new BI_PortContend_Mes.BattlePublish { isFlat = result == ContendDraw, winCampId = CampOf(winner), winRoleName = PlayerInfo(winner).Admiral_Name, winRoleTitleName = Score(c, winner).Title, failCampId = CampOf(loser), failRoleName = PlayerInfo(loser).Admiral_Name, failRoleTitleName = Score(c, loser).Title, winNumber = Score(c, winner).WinNumber, rewardFraction = ContendPointsOf(result == ContendDraw ? ContendDraw : ContendWin) });
        if (result == ContendWin && mine.WinNumber == 2)
            Send(account.GameSession, PacketOpcode.PORT_CONTEND_BATTLE_TITLE_NOTIFY_RES, new GS2C_Title_Res { errorCode = SUCCESS, titleType = ContendTitleType, tilePrefix = ContendTitle, condition = "Two wins in a row: the title " + ContendTitle });
        BI_PortContend_Battle_Result_Mes mes = new BI_PortContend_Battle_Result_Mes { battleResult = result, opponentCampId = CampOf(opponent), opponentRoleName = PlayerInfo(opponent).Admiral_Name, winNumber = mine.WinNumber, rewardContribution = points / 2, rewardFeat = points, rewardHonor = points * 2, rewardFraction = points };
        Send(account.GameSession, PacketOpcode.PORT_CONTEND_BATTLE_NOTIFY_RES, new GS2C_PortContend_Battle_Notify_Res { errorCode = SUCCESS, battleResult = mes });
        Send(account.GameSession, PacketOpcode.GS2C_ENTER_BATTLE_RES, battle);
        NotifyContention(c, null);
    }

    static int ContendPointsOf(int result)
    {
        return result == ContendWin ? 10 : result == ContendLoss ? 2 : 5;
    }

    // a fighter's points (and its camp's), honour, contribution and run of wins for one battle
    int ContendPoints(Contention c, int id, int result)
    {
        ContendScore score = Score(c, id);
        int points = ContendPointsOf(result);
        score.Fraction += points;
        score.Honor += points * 2;
        score.Contribution += points / 2;
        score.WinNumber = result == ContendWin ? score.WinNumber + 1 : 0;
        if (score.WinNumber == 2)
            score.Title = ContendTitle;
        c.CampFraction[CampOf(id)] += points;
        return points;
    }

    BI_PortContend_Mes ContendMes(Contention c)
    {
        BI_PortContend_Mes mes = new BI_PortContend_Mes { seaId = c.SeaId, portCampId = Ports.Find(p => p.SeaId == c.SeaId).CampId, remainSecond = Math.Max(0, (int)(c.EndsAt - DateTime.Now).TotalSeconds), battleStatus = 1, alliesFraction = c.CampFraction[1], axisFraction = c.CampFraction[2] };
        foreach (int id in ContendFighters(c))
            (CampOf(id) == 1 ? mes.alliesCampRoles : mes.axisCampRoles).Add(new BI_PortContend_Mes.RoleInfo { roleId = id, roleName = PlayerInfo(id).Admiral_Name });
        mes.battlePublishes.AddRange(c.Feed);
        foreach (KeyValuePair<int, ContendScore> score in c.Scores)
            if (score.Value.WinNumber > 1)
                mes.winTops.Add(new BI_PortContend_Mes.WinTop { campId = CampOf(score.Key), roleName = PlayerInfo(score.Key).Admiral_Name, winNumber = score.Value.WinNumber });
        return mes;
    }

    // the rosters, scores and feed to the accounts in the contention but skip
    void NotifyContention(Contention c, Account skip)
    {
        GS2C_PortContend_Contend_Notify_Res res = new GS2C_PortContend_Contend_Notify_Res { errorCode = SUCCESS, battleInfo = ContendMes(c), battleStatus = 1 };
        foreach (int id in c.Entered)
        {
            Account account = AccountWithId(id);
            if (account != skip && account.GameSession != null)
                Send(account.GameSession, PacketOpcode.PORT_CONTEND_CONTEND_NOTIFY_RES, res);
        }
    }

    // the camp with more points wins; each account that took part gets the ranking and its reward
    void EndContention(Contention c)
    {
        m_contentions.Remove(c.SeaId);
        int winCamp = c.CampFraction[1] > c.CampFraction[2] ? 1 : c.CampFraction[2] > c.CampFraction[1] ? 2 : 0;
        List<int> ranked = new List<int>(c.Scores.Keys);
        ranked.Sort((a, b) => c.Scores[b].Fraction.CompareTo(c.Scores[a].Fraction));
        foreach (int id in ranked)
        {
            Account account = AccountWithId(id);
            if (account == null)
                continue;
            GS2C_PortContend_Get_Contend_Reward_Res result = new GS2C_PortContend_Get_Contend_Reward_Res { errorCode = SUCCESS, seaId = c.SeaId, winCampId = winCamp, failCampId = winCamp == 0 ? 0 : 3 - winCamp, alliesTotalFraction = c.CampFraction[1], axisTotalFraction = c.CampFraction[2], isChangeCamp = winCamp != 0 && winCamp != Ports.Find(p => p.SeaId == c.SeaId).CampId };
            for (int i = 0; i < ranked.Count; ++i)
            {
                ContendScore score = c.Scores[ranked[i]];
                int ingots = (CampOf(ranked[i]) == winCamp ? ContendWinIngots : ContendLossIngots) + (score.Title != "" ? ContendTitleIngots : 0);
                result.rewardTop.Add(new BI_PortContend_Reward_Mes { roleName = PlayerInfo(ranked[i]).Admiral_Name, topSerial = i + 1, totalFraction = score.Fraction, winNumber = score.WinNumber, rewardContribution = score.Contribution, rewardFeat = score.Fraction, rewardHonor = score.Honor, rewardIngot = ingots, isSelf = ranked[i] == id });
            }
            if (c.Scores[id].Title != "")
                result.titleRewards.Add(new Title_Reward { titleType = ContendTitleType, titleName = ContendTitle, rewardIngot = ContendTitleIngots });
            BI_PortContend_Reward_Mes mine = result.rewardTop.Find(row => row.isSelf);
            account.ContendResult = result;
            account.ContendReward = new GS2C_PortContend_Receive_Reward_Res { errorCode = SUCCESS, rewardContribution = mine.rewardContribution, rewardFeat = mine.rewardFeat, rewardHonor = mine.rewardHonor, rewardIngot = mine.rewardIngot };
            account.ContendInspire = account.ContendCommand = 0;
            account.ContendQueued = false;
            if (account.GameSession != null)
                Send(account.GameSession, PacketOpcode.PORT_CONTEND_CONTEND_REWARD_NOTIFY_RES, new GS2C_PortContend_Contend_Reward_Notify_Res { errorCode = SUCCESS });
        }
    }
}
