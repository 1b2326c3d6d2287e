// Part of the server stand-in (stubs/GameServer): the port defense (守港), team PvE. Teams live in
// memory: a leader creates one for a port of ports.txt that the role's level allows, up to three
// members join it, the leader may remove one, a leaving leader hands the team to the next member. The
// leader starts the battle: each member's fleet, its attack raised by the member's inspire (in
// percent), fights the port's raiders (DefenseFleet of NPCFleetConfig) and sees its own battle; then
// every member gets the result with the feats won and the team is done. Inspire is bought with
// ingots or money, up to 100.
using System;
using System.Collections.Generic;
using rennotia;

public partial class GameServer
{
    const int DefenseTeamSize = 3;
    const int DefensePageSize = 5;
    const int DefenseFleet = 1500001;
    const int DefenseWinFeats = 50;
    // inspire bought with ingots (buy type 1) or money (buy type 2): cost and inspire gained
    const int InspireIngots = 10, InspireMoney = 2000, InspireStep = 20;
    const int BuyWithIngots = 1;
    // the page direction the client sends (PortDefenseManager.EPageTurnType.Forward)
    const int PageForward = 1;

    partial class Account
    {
        public int DefenseInspire;
    }

    class DefenseTeam
    {
        public int Id;
        public int PortId;
        // the leader first
        public readonly List<Account> Members = new List<Account>();
    }

    readonly List<DefenseTeam> m_defenseTeams = new List<DefenseTeam>();
    int m_lastDefenseTeamId;

    void RegisterPortDefense()
    {
        On<C2GS_PortDefense_Enter_Req>(PacketOpcode.PORT_DEFENSE_ENTER_RES, (s, req) =>
        {
            GS2C_PortDefense_Enter_Res res = new GS2C_PortDefense_Enter_Res { errorCode = s.Account.Role != null ? SUCCESS : INVALID_PARAMETER, inspire = s.Account.DefenseInspire };
            lock (m_defenseTeams)
                res.teams.AddRange(DefensePage(0, 1));
            Send(s, PacketOpcode.PORT_DEFENSE_ENTER_RES, res);
        });
        // a page of teams from beginIndex on (forward) or up to it (backward); no team there is refused
        On<C2GS_PortDefense_Get_Teams_Req>(PacketOpcode.PORT_DEFENSE_GET_TEAMS_RES, (s, req) =>
        {
            GS2C_PortDefense_Get_Teams_Res res = new GS2C_PortDefense_Get_Teams_Res();
            lock (m_defenseTeams)
                res.teams.AddRange(DefensePage(req.beginIndex, req.upOrDown));
            res.errorCode = res.teams.Count > 0 ? SUCCESS : INVALID_PARAMETER;
            Send(s, PacketOpcode.PORT_DEFENSE_GET_TEAMS_RES, res);
        });
        // the ports a team may defend: those the role's level allows
        On<C2GS_PortDefense_Get_Ports_Req>(PacketOpcode.PORT_DEFENSE_GET_PORTS_RES, (s, req) =>
        {
            GS2C_PortDefense_Get_Ports_Res res = new GS2C_PortDefense_Get_Ports_Res { errorCode = SUCCESS };
            foreach (PortRow row in Ports)
                if (DefensePortAllowed(s.Account, row.SeaId))
                    res.ports.Add(new GS2C_PortDefense_Get_Ports_Res.Port_Info { portID = row.SeaId, flourish = Flourish(row.SeaId) });
            Send(s, PacketOpcode.PORT_DEFENSE_GET_PORTS_RES, res);
        });
        On<C2GS_PortDefense_Create_Team_Req>(PacketOpcode.PORT_DEFENSE_CREATE_TEAM_RES, (s, req) =>
        {
            lock (m_defenseTeams)
            {
                if (TeamOf(s.Account) != null || !DefensePortAllowed(s.Account, req.portID))
                {
                    Send(s, PacketOpcode.PORT_DEFENSE_CREATE_TEAM_RES, new GS2C_PortDefense_Create_Team_Res { errorCode = INVALID_PARAMETER });
                    return;
                }
                DefenseTeam team = new DefenseTeam { Id = ++m_lastDefenseTeamId, PortId = req.portID };
                team.Members.Add(s.Account);
                m_defenseTeams.Add(team);
                Send(s, PacketOpcode.PORT_DEFENSE_CREATE_TEAM_RES, new GS2C_PortDefense_Create_Team_Res { errorCode = SUCCESS, team = TeamMes(team), member = MemberMes(team, s.Account) });
            }
        });
        // a full team, or a player already in one, is refused
        On<C2GS_PortDefense_Enter_Team_Req>(PacketOpcode.PORT_DEFENSE_ENTER_TEAM_RES, (s, req) =>
        {
            lock (m_defenseTeams)
            {
                DefenseTeam team = m_defenseTeams.Find(t => t.Id == req.teamID);
                GS2C_PortDefense_Enter_Team_Res res = new GS2C_PortDefense_Enter_Team_Res { errorCode = INVALID_PARAMETER };
                if (team != null && team.Members.Count < DefenseTeamSize && TeamOf(s.Account) == null && s.Account.Role != null)
                {
                    team.Members.Add(s.Account);
                    res.errorCode = SUCCESS;
                    foreach (Account member in team.Members)
                        res.teamMembers.Add(MemberMes(team, member));
                    NotifyMember(team, s.Account, 0, s.Account);
                }
                Send(s, PacketOpcode.PORT_DEFENSE_ENTER_TEAM_RES, res);
            }
        });
        On<C2GS_PortDefense_Exit_Team_Req>(PacketOpcode.PORT_DEFENSE_EXIT_TEAM_RES, (s, req) =>
        {
            lock (m_defenseTeams)
            {
                DefenseTeam team = TeamOf(s.Account);
                Send(s, PacketOpcode.PORT_DEFENSE_EXIT_TEAM_RES, new GS2C_PortDefense_Exit_Team_Res { errorCode = team != null && team.Id == req.teamID ? SUCCESS : INVALID_PARAMETER });
                if (team != null && team.Id == req.teamID)
                    RemoveMember(team, s.Account, s.Account);
            }
        });
        // only the leader removes a member
        On<C2GS_PortDefense_Delete_Member_Req>(PacketOpcode.PORT_DEFENSE_DELETE_MEMBER_RES, (s, req) =>
        {
            lock (m_defenseTeams)
            {
                DefenseTeam team = TeamOf(s.Account);
                Account member = team == null ? null : team.Members.Find(m => m.Id == req.memberID);
                bool allowed = team != null && team.Id == req.teamID && team.Members[0] == s.Account && member != null && member != s.Account;
                Send(s, PacketOpcode.PORT_DEFENSE_DELETE_MEMBER_RES, new GS2C_PortDefense_Delete_Member_Res { errorCode = allowed ? SUCCESS : INVALID_PARAMETER });
                if (allowed)
                    RemoveMember(team, member, null);
            }
        });
        // inspire at 100, or too little to pay, is refused
        On<C2GS_PortDefense_Buy_Inspire_Req>(PacketOpcode.PORT_DEFENSE_BUY_INSPIRE_RES, (s, req) =>
        {
            bool ingots = req.buyType == BuyWithIngots;
            bool paid = s.Account.DefenseInspire < 100 && Spend(s.Account, ingots ? 0 : InspireMoney, ingots ? InspireIngots : 0);
            if (paid)
                s.Account.DefenseInspire = Math.Min(100, s.Account.DefenseInspire + InspireStep);
            Send(s, PacketOpcode.PORT_DEFENSE_BUY_INSPIRE_RES, new GS2C_PortDefense_Buy_Inspire_Res { errorCode = paid ? SUCCESS : INVALID_PARAMETER, buyType = req.buyType, totalInspire = s.Account.DefenseInspire });
            if (paid)
                PushRole(s);
        });
        // only the team's leader starts its battle
        On<C2GS_PortDefense_Battle_Team_Req>(PacketOpcode.PORT_DEFENSE_BATTLE_TEAM_RES, (s, req) =>
        {
            lock (m_defenseTeams)
            {
                DefenseTeam team = TeamOf(s.Account);
                bool allowed = team != null && team.Id == req.teamID && team.Members[0] == s.Account;
                Send(s, PacketOpcode.PORT_DEFENSE_BATTLE_TEAM_RES, new GS2C_PortDefense_Battle_Team_Res { errorCode = allowed ? SUCCESS : INVALID_PARAMETER });
                if (allowed)
                    DefendPort(team);
            }
        });
        On<C2GS_PortDefense_Exit_Req>(PacketOpcode.PORT_DEFENSE_EXIT_RES, (s, req) =>
            Send(s, PacketOpcode.PORT_DEFENSE_EXIT_RES, new GS2C_PortDefense_Exit_Res { errorCode = SUCCESS }));
    }

    bool DefensePortAllowed(Account account, int seaId)
    {
        PortRow row = Ports.Find(p => p.SeaId == seaId);
        return row != null && row.SeaId < CopyEntryBaseId && account.Role != null && row.LevelRequire <= account.Role.playerRoleDegree.generalDegree;
    }

    DefenseTeam TeamOf(Account account)
    {
        return m_defenseTeams.Find(t => t.Members.Contains(account));
    }

    List<BI_PortDefense_Team_Mes> DefensePage(int beginIndex, int upOrDown)
    {
        List<DefenseTeam> teams = upOrDown == PageForward ? m_defenseTeams.FindAll(t => t.Id >= beginIndex) : m_defenseTeams.FindAll(t => t.Id <= beginIndex);
        int first = upOrDown == PageForward ? 0 : Math.Max(0, teams.Count - DefensePageSize);
        return teams.GetRange(first, Math.Min(DefensePageSize, teams.Count - first)).ConvertAll(TeamMes);
    }

    BI_PortDefense_Team_Mes TeamMes(DefenseTeam team)
    {
        Player_Role leader = team.Members[0].Role;
        return new BI_PortDefense_Team_Mes { teamID = team.Id, portID = team.PortId, fortDegree = FlourishLevel(Flourish(team.PortId)), attackAddition = team.Members[0].DefenseInspire, teamLeaderName = leader.playerRoleBase.admiralName, teamLeaderDegree = leader.playerRoleDegree.generalDegree, teamMemberNumber = team.Members.Count, teamStatus = team.Members.Count < DefenseTeamSize ? 0 : 1 };
    }

    static BI_PortDefense_Team_Member_Mes MemberMes(DefenseTeam team, Account account)
    {
        Player_Role role = account.Role;
        return new BI_PortDefense_Team_Member_Mes { memberID = account.Id, roleID = account.Id, admiralName = role.playerRoleBase.admiralName, admiralAvatar = role.playerRoleBase.admiralAvatar, isTeamLeader = team.Members[0] == account, admiralDegree = role.playerRoleDegree.generalDegree };
    }

    // status 0: the member joined, 1: it left or was removed; to the team's members but skip
    void NotifyMember(DefenseTeam team, Account member, int status, Account skip)
    {
        GS2C_PortDefense_Notify_Member_Status_Res res = new GS2C_PortDefense_Notify_Member_Status_Res { errorCode = SUCCESS, status = status, teamMember = MemberMes(team, member), teamLeaderRoleId = team.Members.Count > 0 ? team.Members[0].Id : 0 };
        foreach (Account account in team.Members)
            if (account != skip && account.GameSession != null)
                Send(account.GameSession, PacketOpcode.PORT_DEFENSE_NOTIFY_MEMBER_STATUS_RES, res);
        if (status == 1 && member != skip && member.GameSession != null)
            Send(member.GameSession, PacketOpcode.PORT_DEFENSE_NOTIFY_MEMBER_STATUS_RES, res);
    }

    void RemoveMember(DefenseTeam team, Account member, Account skip)
    {
        team.Members.Remove(member);
        if (team.Members.Count == 0)
            m_defenseTeams.Remove(team);
        else
            NotifyMember(team, member, 1, skip);
    }

    // each member's fleet against the raiders; the result with the feats of the won battles to all
    void DefendPort(DefenseTeam team)
    {
        GS2C_PortDefense_Notify_Battle_Result_Res result = new GS2C_PortDefense_Notify_Battle_Result_Res { errorCode = SUCCESS, portId = team.PortId };
        GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Info wave = new GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Info();
        result.waves.Add(wave);
        foreach (Account member in team.Members)
        {
            BattleSide side = PlayerSide(member);
            foreach (Fighter ship in side.Ships)
                ship.Attack = ship.Attack * (100 + member.DefenseInspire) / 100;
            BattleSide raiders = NpcSide(DefenseFleet);
            GS2C_Battle_Res battle = Battle(GS2C_Battle_Res.BattleType.PROT_DEFENSE_BATTLE, side, raiders);
            bool won = !Afloat(raiders);
            member.DefenseInspire = 0;
            if (won)
                member.Role.playerRoleRank.roleFeat += DefenseWinFeats;
            result.feats += won ? DefenseWinFeats : 0;
            result.roleToNpcs.Add(new GS2C_PortDefense_Notify_Battle_Result_Res.Role_To_NPC_Info { roleId = member.Id, roleName = member.Role.playerRoleBase.admiralName, roleAvatar = member.Role.playerRoleBase.admiralAvatar, fleetId = DefenseFleet, npcName = "" });
            wave.memberBattleInfos.Add(new GS2C_PortDefense_Notify_Battle_Result_Res.Member_Battle_Info { roleId = member.Id, isWin = won, fleetId = DefenseFleet, npcName = "" });
            wave.isWin |= won;
            if (member.GameSession != null)
                Send(member.GameSession, PacketOpcode.GS2C_ENTER_BATTLE_RES, battle);
        }
        m_defenseTeams.Remove(team);
        foreach (Account member in team.Members)
            if (member.GameSession != null)
            {
                Send(member.GameSession, PacketOpcode.PORT_DEFENSE_NOTIFY_BATTLE_RESULT_RES, result);
                PushRole(member.GameSession);
            }
    }
}
