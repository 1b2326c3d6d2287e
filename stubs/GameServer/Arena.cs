// Part of the server stand-in (stubs/GameServer): the arena, PK at the player dock and the look at
// another player. The arena ladder holds the rivals of Rivals.txt (the higher level first) and the
// accounts that opened the arena (at its end). A challenge of one of the ten the arena last showed
// is a ranking battle: it spends an attempt, a loss starts a wait, a win over a player ranked
// above swaps the two places; it is an exercise, fought at full life, the ships keep their life. Its log keeps the
// battle for replays; the place's reward is due once a day. The dock lists the players in the
// account's port (as rows, or as ships moored in its scene); a PK there fights a player of the other
// camp and starts a wait; ingots clear waits and buy attempts.
using System;
using System.Collections.Generic;
using rennotia;

public partial class GameServer
{
    const int SAME_CAMP = 65006;
    const int ARENA_BATTLES = 3;
    const int ARENA_SHOWN = 10;
    const int ARENA_TOP = 20;
    const int ARENA_LOSS_CD = 600;
    const int PK_CD = 300;
    const int ARENA_WIN_MONEY = 100;
    const int PK_WIN_REPUTATION = 10;
    const int PK_WIN_HONOR = 5;
    static readonly TimeSpan ArenaRewardEvery = TimeSpan.FromDays(1);

    partial class Account
    {
        public int ArenaBattles = ARENA_BATTLES;
        public int ArenaBought;
        public DateTime ArenaCdEnd;
        public DateTime ArenaRewardAt;
        public DateTime PkCdEnd;
        public int ArenaWinMoney;
        public readonly List<int> ArenaShown = new List<int>();
        // the ranking battle being fought and the life of the ships before it
        public int ArenaTarget;
        public List<int> LifeBefore;
    }

    class ArenaLog
    {
        public int Id, Attacker, Attacked, AttackerRank, AttackedRank;
        public bool AttackerWon;
        public DateTime Time;
        public GS2C_Battle_Res Battle;
    }

    readonly List<int> m_ladder = new List<int>();
    readonly List<ArenaLog> m_arenaLogs = new List<ArenaLog>();

    void RegisterArena()
    {
        foreach (Rival rival in Rivals)
            m_ladder.Add(rival.Id);
        m_ladder.Sort((a, b) => RivalWithId(b).Level.CompareTo(RivalWithId(a).Level));

        On<C2GS_Arena_Info_Req>(PacketOpcode.C2GS_ARENA_INFO_REQ, (s, req) =>
        {
            Send(s, PacketOpcode.GS2C_ARENA_INFO_RES, ArenaInfo(s.Account));
            SendArenaRewardCheck(s);
        });
        On<C2GS_Arena_Ranking_Top_Req>(PacketOpcode.C2GS_ARENA_RANKING_TOP_REQ, (s, req) =>
        {
            GS2C_Arena_Ranking_Top_Res res = new GS2C_Arena_Ranking_Top_Res { errorCode = SUCCESS };
            for (int i = 0; i < m_ladder.Count && i < ARENA_TOP; ++i)
                res.arenaRankingTop.Add(new GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top { roleId = m_ladder[i], admiralName = PlayerInfo(m_ladder[i]).Admiral_Name, admiralDegree = PlayerInfo(m_ladder[i]).level, arenaRanking = i + 1 });
            Send(s, PacketOpcode.GS2C_ARENA_RANKING_TOP_RES, res);
        });
        On<C2GS_Arena_Battle_Log_Req>(PacketOpcode.C2GS_ARENA_BATTLE_LOG_REQ, (s, req) =>
        {
            // the account's battles, the newest first, told from its side
            GS2C_Arena_Battle_Log_Res res = new GS2C_Arena_Battle_Log_Res { errorCode = SUCCESS };
            foreach (ArenaLog log in m_arenaLogs.FindAll(l => l.Attacker == s.Account.Id || l.Attacked == s.Account.Id))
            {
                bool attacked = log.Attacked == s.Account.Id;
                int before = attacked ? log.AttackedRank : log.AttackerRank;
                int now = m_ladder.IndexOf(s.Account.Id) + 1;
                res.battleLog.Insert(0, new GS2C_Arena_Battle_Log_Res.Battle_Log { battleLogID = log.Id, attackerRoleId = attacked ? log.Attacker : 0, attackedRoleId = log.Attacked, admiralName = PlayerInfo(attacked ? log.Attacker : log.Attacked).Admiral_Name, isWinner = log.AttackerWon != attacked, battleTime = (long)(DateTime.Now - log.Time).TotalSeconds, rankNumLast = before, rankNumNow = now, rankChange = before - now });
            }
            Send(s, PacketOpcode.GS2C_ARENA_BATTLE_LOG_RES, res);
        });
        On<C2GS_Battle_Log_PlayBack_Req>(PacketOpcode.C2GS_Battle_Log_PlayBack_Req, (s, req) =>
        {
            ArenaLog log = m_arenaLogs.Find(l => l.Id == req.battleLogID && (l.Attacker == s.Account.Id || l.Attacked == s.Account.Id));
            if (log != null)
                Send(s, PacketOpcode.GS2C_ENTER_BATTLE_RES, log.Battle);
            Send(s, PacketOpcode.GS2C_Battle_Log_PlayBack_Res, new GS2C_Battle_Log_PlayBack_Res { errorCode = log != null ? SUCCESS : INVALID_PARAMETER });
        });
        On<C2GS_Arena_Add_Battle_Num_Req>(PacketOpcode.C2GS_ARENA_ADD_BATTLE_NUM_REQ, (s, req) =>
        {
            // the n-th attempt bought today costs 2n ingots
            int cost = (s.Account.ArenaBought + 1) * 2;
            int code = Spend(s, cost);
            if (code == SUCCESS)
            {
                s.Account.ArenaBought++;
                s.Account.ArenaBattles++;
            }
            Send(s, PacketOpcode.GS2C_ARENA_ADD_BATTLE_NUM_RES, new GS2C_Arena_Add_Battle_Num_Res { errorCode = code, Arena_Battle_Num = s.Account.ArenaBattles });
        });
        On<C2GS_Arena_Reduce_CD_Req>(PacketOpcode.C2GS_ARENA_REDUCE_CD_REQ, (s, req) =>
        {
            int cost;
            int code = ClearWait(s, ref s.Account.ArenaCdEnd, out cost);
            Send(s, PacketOpcode.GS2C_ARENA_REDUCE_CD_RES, new GS2C_Arena_Reduce_CD_Res { errorCode = code, costIngot = cost });
        });
        On<C2GS_Arena_Ranking_Reward_Req>(PacketOpcode.C2GS_ARENA_RANKING_REWARD_REQ, (s, req) =>
        {
            // the reward of the place held, once a day
            Account account = s.Account;
            bool due = m_ladder.Contains(account.Id) && DateTime.Now >= account.ArenaRewardAt;
            GS2C_Arena_Ranking_Reward_Res res = new GS2C_Arena_Ranking_Reward_Res { errorCode = due ? SUCCESS : INVALID_PARAMETER };
            if (due)
            {
                GS2C_Arena_Info_Res.Arena_Role_Reward reward = RankingReward(account);
                account.Role.playerRoleWealth.roleMoney += reward.arenaMoney;
                account.Role.playerRoleRank.roleFeat += reward.arenaFeat;
                account.ArenaRewardAt = DateTime.Now + ArenaRewardEvery;
                res.rewardMoney = reward.arenaMoney;
                res.rewardFeat = reward.arenaFeat;
                PushRole(s);
            }
            res.remainTime = Seconds(account.ArenaRewardAt);
            Send(s, PacketOpcode.GS2C_ARENA_RANKING_REWARD_RES, res);
        });
        m_opponents[C2GS_Battle_Req.BattleType.ARENA_BATTLE] = ArenaOpponent;
        m_afterBattle[C2GS_Battle_Req.BattleType.ARENA_BATTLE] = AfterArenaBattle;

        On<C2GS_Player_Dock_Info_Req>(PacketOpcode.C2GS_Player_Dock_Info_Req, (s, req) =>
        {
            // the players in the port, oneself too
            GS2C_Player_Dock_Res res = new GS2C_Player_Dock_Res { errorCode = SUCCESS, portName = PortName(s.Account.Role.portId), PK_CD = Seconds(s.Account.PkCdEnd) };
            foreach (int id in DockPlayers(s))
                res.playerInfo.Add(new Player_Info { roleId = id, campId = CampOf(id), Admiral_Name = PlayerInfo(id).Admiral_Name, Admiral_Degree = PlayerInfo(id).level, isPk = CampOf(id) != CampOf(s.Account.Id), Role_Rank = 1 });
            res.totalPlayer = res.playerInfo.Count;
            Send(s, PacketOpcode.GS2C_Player_Dock_Res, res);
        });
        On<Player_Dock_Req>(PacketOpcode.Player_Dock_Req, (s, req) =>
        {
            // the same players as ships moored in the dock scene, each with the first ship of its fleet
            Player_Dock_Res res = new Player_Dock_Res { errorCode = SUCCESS, portName = PortName(s.Account.Role.portId), pkCD = Seconds(s.Account.PkCdEnd) };
            foreach (int id in DockPlayers(s))
            {
                Player_Short_Other_Info_Res player = ShortInfo(id);
                res.playerDockInfo.Add(new Player_Dock_Res.Player_Dock_Info { roleId = id, campId = player.campId, admiralName = player.admiralName, roleFleetName = player.roleFleetName, admiralDegree = player.admiralDegree, roleRank = player.roleRank, warshipId = player.rolewarShips[0].roleWarShipBase.warShipId, isCanPk = player.campId != CampOf(s.Account.Id) });
            }
            res.totalPlayer = res.playerDockInfo.Count;
            Send(s, PacketOpcode.Player_Dock_Res, res);
        });
        On<C2GS_Pk_Begin_Req>(PacketOpcode.C2GS_Pk_Begin_Req, (s, req) =>
        {
            BattleSide attacked = OtherPlayerSide(req.Attacked_RoleId);
            int code = attacked == null || PlayerInfo(req.Attacked_RoleId).location != PortName(s.Account.Role.portId) ? INVALID_PARAMETER : CampOf(req.Attacked_RoleId) == CampOf(s.Account.Id) ? SAME_CAMP : Seconds(s.Account.PkCdEnd) > 0 ? INVALID_PARAMETER : SUCCESS;
            if (code == SUCCESS)
                s.Account.PkCdEnd = DateTime.Now.AddSeconds(PK_CD);
            Send(s, PacketOpcode.GS2C_Pk_Begin_Res, new GS2C_Pk_Begin_Res { errorCode = code, PK_CD = Seconds(s.Account.PkCdEnd) });
            if (code != SUCCESS)
                return;
            BattleSide attacker = PlayerSide(s.Account);
            attacker.Ships.ForEach(ship => ship.Warship = null);
            GS2C_Battle_Res battle = Battle(GS2C_Battle_Res.BattleType.TASK_BATTLE, attacker, attacked);
            Send(s, PacketOpcode.GS2C_ENTER_BATTLE_RES, battle);
            bool won = battle.outcomeResult == GS2C_Battle_Res.OutcomeResult.ATTACKER_WIN;
            if (won)
            {
                s.Account.Role.playerRoleWealth.honour += PK_WIN_HONOR;
                PushRole(s);
            }
            GS2C_Pk_Result_Res result = new GS2C_Pk_Result_Res { errorCode = SUCCESS, Attacker_RoleId = s.Account.Id, Attacker_Admiral_Name = PlayerInfo(s.Account.Id).Admiral_Name, Attacked_RoleId = req.Attacked_RoleId, Attacked_Admiral_Name = PlayerInfo(req.Attacked_RoleId).Admiral_Name, Attacker_Is_Win = won, Attacked_Is_Win = !won, Win_Reputation = won ? PK_WIN_REPUTATION : 0, Loss_Reputation = won ? PK_WIN_REPUTATION : 0, Win_Honor = won ? PK_WIN_HONOR : 0 };
            Send(s, PacketOpcode.GS2C_Pk_Result_Res, result);
            // the attacked player hears of it when online
            Session other = Online().Find(o => o.Account.Id == req.Attacked_RoleId);
            if (other != null)
                Send(other, PacketOpcode.GS2C_Pk_Result_Res, result);
        });
        On<C2GS_Pk_Clear_CD_Req>(PacketOpcode.C2GS_Pk_Clear_CD_Req, (s, req) =>
        {
            int cost;
            int code = ClearWait(s, ref s.Account.PkCdEnd, out cost);
            Send(s, PacketOpcode.GS2C_Pk_Clear_CD_Res, new GS2C_Pk_Clear_CD_Res { errorCode = code, costIngot = cost });
        });

        On<Player_Short_Other_Info_Req>(PacketOpcode.Player_Short_Other_Info_Req, (s, req) => Send(s, PacketOpcode.Player_Short_Other_Info_Res, ShortInfo(req.playerRoleId)));
        On<Player_Short_Info_Req>(PacketOpcode.Player_Short_Info_Req, (s, req) =>
        {
            Player_Short_Other_Info_Res player = ShortInfo(req.playerRoleId);
            Player_Short_Info_Res res = new Player_Short_Info_Res { errorCode = player.errorCode, roleId = player.roleId, campId = player.campId, admiralName = player.admiralName, roleFleetName = player.roleFleetName, admiralDegree = player.admiralDegree, roleRank = player.roleRank, roleFormation = player.roleFormation };
            res.rolewarShips.AddRange(player.rolewarShips);
            Send(s, PacketOpcode.Player_Short_Info_Res, res);
        });
    }

    // the other players in the account's port, the account too
    List<int> DockPlayers(Session s)
    {
        return Players().FindAll(id => PlayerInfo(id).location == PortName(s.Account.Role.portId));
    }

    // the look at a player: name, camp, level, formation and ships
    Player_Short_Other_Info_Res ShortInfo(int id)
    {
        BattleSide side = OtherPlayerSide(id);
        if (side == null)
            return new Player_Short_Other_Info_Res { errorCode = INVALID_PARAMETER };
        Friend_Res player = PlayerInfo(id);
        Account account = AccountWithId(id);
        Player_Short_Other_Info_Res res = new Player_Short_Other_Info_Res { errorCode = SUCCESS, roleId = id, campId = CampOf(id), admiralName = player.Admiral_Name, roleFleetName = account != null ? account.Role.playerRoleBase.roleFleetName : player.Admiral_Name, admiralDegree = player.level, roleRank = account != null ? account.Role.playerRoleRank.roleRank : 1, location = player.location, arenaRankingId = m_ladder.IndexOf(id) + 1, roleFormation = side.Formation };
        res.rolewarShips.AddRange(account != null ? account.Warships : side.Ships.ConvertAll(WarshipOf));
        if (account != null)
            res.roleGenerals.AddRange(account.Generals);
        return res;
    }

    // a rival's ship as a warship of the look at a player
    static Role_WarShip WarshipOf(Fighter ship)
    {
        Role_WarShip warship = NewWarship(ship.ShipId, ship.LogicId, ship.Name, 0);
        warship.roleCurrentLife = ship.Life;
        warship.roleWarShipBase.warShipTypeId = ship.TypeId;
        warship.roleWarShipProperty = new Role_WarShip.Role_WarShip_Property { maxLife = ship.MaxLife, minSeaAttack = ship.Attack, maxSeaAttack = ship.Attack, warShipDefense = ship.Defence, fillSpeed = ship.FillSpeed, range = 3 };
        return warship;
    }

    int CampOf(int id)
    {
        Account account = AccountWithId(id);
        return account != null ? account.Role.playerRoleBase.campId : RivalWithId(id).Camp;
    }

    static long Seconds(DateTime end)
    {
        return Math.Max(0, (long)(end - DateTime.Now).TotalSeconds);
    }

    // ends a wait for an ingot for each minute begun of it
    static int ClearWait(Session s, ref DateTime end, out int cost)
    {
        cost = (int)(Seconds(end) / 60 + 1);
        int code = Spend(s, cost);
        if (code == SUCCESS)
            end = DateTime.MinValue;
        return code;
    }

    // takes the ingots when the role has them, and tells the role
    static int Spend(Session s, int ingots)
    {
        if (!Spend(s.Account, 0, ingots))
            return NOT_ENOUGH_INGOTS;
        PushRole(s);
        return SUCCESS;
    }

    // whether the ranking reward can be taken (the main screen lists it as a package)
    void SendArenaRewardCheck(Session s)
    {
        Account account = s.Account;
        Send(s, PacketOpcode.GS2C_ARENA_REWARD_RECEIVE_CHECK_RES, new GS2C_Arena_Reward_Receive_Check_Res { errorCode = SUCCESS, isCanReceive = m_ladder.Contains(account.Id) && DateTime.Now >= account.ArenaRewardAt, remainTime = Seconds(account.ArenaRewardAt) });
    }

    GS2C_Arena_Info_Res.Arena_Role_Reward RankingReward(Account account)
    {
        int rank = m_ladder.IndexOf(account.Id) + 1;
        return new GS2C_Arena_Info_Res.Arena_Role_Reward { arenaMoney = 5000 / rank, arenaFeat = 500 / rank };
    }

    GS2C_Arena_Info_Res ArenaInfo(Account account)
    {
        if (!m_ladder.Contains(account.Id))
            m_ladder.Add(account.Id);
        int place = m_ladder.IndexOf(account.Id);
        GS2C_Arena_Info_Res res = new GS2C_Arena_Info_Res { errorCode = SUCCESS, Role_Ranking = place + 1, Ranking_Reward_Recive_Time = Seconds(account.ArenaRewardAt), Ranking_Battle_Num = account.ArenaBattles, arenaRoleReward = RankingReward(account), Ranking_Battle_CD = Seconds(account.ArenaCdEnd), arenaBattleBuyNum = account.ArenaBought };
        res.arenaBattleReward = new GS2C_Arena_Info_Res.Arena_Battle_Reward { arenaBattleMoney = account.ArenaWinMoney };
        // the ten ranked next above the account, and the account
        account.ArenaShown.Clear();
        for (int i = Math.Max(0, place + 1 - ARENA_SHOWN); i <= place; ++i)
        {
            int id = m_ladder[i];
            account.ArenaShown.Add(id);
            res.arenaRoleRanking.Add(new GS2C_Arena_Info_Res.Arena_Role_Ranking { roleId = id, admiralName = PlayerInfo(id).Admiral_Name, admiralAvatar = "", admiralDegree = PlayerInfo(id).level, ranking = i + 1, roleAddress = PlayerInfo(id).location });
        }
        // the latest wins that gained a place
        foreach (ArenaLog log in m_arenaLogs.FindAll(l => l.AttackerWon && l.AttackedRank < l.AttackerRank))
            res.arenaPush.Insert(0, new GS2C_Arena_Info_Res.Arena_Push { roleId = log.Attacker, admiralName = PlayerInfo(log.Attacker).Admiral_Name, rankingTop = log.AttackedRank == 1, rankingChange = log.AttackerRank - log.AttackedRank });
        return res;
    }

    // a ranking battle when the arena showed the player (refused without an attempt or in a wait),
    // else a friendly fight
    BattleSide ArenaOpponent(Session s, C2GS_Battle_Req req)
    {
        Account account = s.Account;
        account.ArenaTarget = account.ArenaShown.Contains(req.RoleID_Attacked) && req.RoleID_Attacked != account.Id ? req.RoleID_Attacked : 0;
        if (account.ArenaTarget == 0)
            return OtherPlayerSide(req.RoleID_Attacked);
        if (account.ArenaBattles <= 0 || Seconds(account.ArenaCdEnd) > 0)
            return null;
        account.LifeBefore = account.Warships.ConvertAll(w => w.roleCurrentLife);
        account.Warships.ForEach(w => w.roleCurrentLife = w.roleWarShipProperty.maxLife);
        return OtherPlayerSide(req.RoleID_Attacked);
    }

    void AfterArenaBattle(Session s, GS2C_Battle_Res res)
    {
        Account account = s.Account;
        if (account.ArenaTarget == 0)
            return;
        for (int i = 0; i < account.LifeBefore.Count; ++i)
            account.Warships[i].roleCurrentLife = account.LifeBefore[i];
        res.warShipCurrentLife.Clear();
        ArenaLog log = new ArenaLog { Id = m_arenaLogs.Count + 1, Attacker = account.Id, Attacked = account.ArenaTarget, AttackerRank = m_ladder.IndexOf(account.Id) + 1, AttackedRank = m_ladder.IndexOf(account.ArenaTarget) + 1, AttackerWon = res.outcomeResult == GS2C_Battle_Res.OutcomeResult.ATTACKER_WIN, Time = DateTime.Now, Battle = res };
        m_arenaLogs.Add(log);
        account.ArenaBattles--;
        account.ArenaWinMoney = log.AttackerWon ? ARENA_WIN_MONEY : 0;
        account.Role.playerRoleWealth.roleMoney += account.ArenaWinMoney;
        if (!log.AttackerWon)
            account.ArenaCdEnd = DateTime.Now.AddSeconds(ARENA_LOSS_CD);
        if (log.AttackerWon && log.AttackedRank < log.AttackerRank)
        {
            m_ladder[log.AttackedRank - 1] = log.Attacker;
            m_ladder[log.AttackerRank - 1] = log.Attacked;
        }
        PushRole(s);
        account.ArenaTarget = 0;
        // the attacked player, when online, is told and may watch it
        Session other = Online().Find(o => o.Account.Id == log.Attacked);
        GS2C_Arena_Attacked_Log_Res told = new GS2C_Arena_Attacked_Log_Res { errorCode = SUCCESS };
        told.arenaAttackedLog.Add(new GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log { battleLogID = log.Id, admiralName = PlayerInfo(log.Attacker).Admiral_Name, isWinner = !log.AttackerWon, battleTime = DateTimeOffset.Now.ToUnixTimeMilliseconds(), rankNumLast = log.AttackedRank, rankNumNow = m_ladder.IndexOf(log.Attacked) + 1, rankChange = log.AttackedRank - (m_ladder.IndexOf(log.Attacked) + 1) });
        if (other != null)
            Send(other, PacketOpcode.GS2C_Arena_Attacked_Log_Res, told);
    }
}
