// Part of the server stand-in (stubs/GameServer): the sect page. Renaming the sect (the role's name)
// costs RenameCost ingots once the role has its first name; a name another role holds, or an empty
// one, is refused. The statistics count the battles the role fought (Battle() calls Count): won
// and sunk against NPC fleets (PvE) and against players (PvP).
using rennotia;

public partial class GameServer
{
    const int RenameCost = 50;
    const int NAME_TAKEN = 10005;

    partial class Account
    {
        public int PveWins, PveKills, PvpFights, PvpWins, PvpKills;
    }

    void RegisterSect()
    {
        On<C2GS_Update_Role_Fleet_Name_Msg_Req>(PacketOpcode.Check_Player_Name_Cost_Req, (s, req) =>
            Send(s, PacketOpcode.Check_Player_Name_Cost_Res, new GS2C_Update_Role_Fleet_Name_Msg_Res { errorCode = SUCCESS, needIngot = RenameCost }));
        On<C2GS_Information_Req>(PacketOpcode.C2GS_Information_Req, (s, req) =>
        {
            Account a = s.Account;
            Send(s, PacketOpcode.GS2C_Information_Res, new GS2C_Information_Res { errorCode = SUCCESS, totalWarshipNum = a.Warships.Count, pveVictoryNum = a.PveWins, pveTotalKillNum = a.PveKills, pvpVictoryNum = a.PvpWins, pvpVictoryRate = a.PvpFights > 0 ? a.PvpWins * 10000 / a.PvpFights : 0, pvpTotalKillNum = a.PvpKills });
        });
    }

    // the sect's name: the first is free (role creation), a later one costs RenameCost ingots and
    // renames the role (pushed)
    int Rename(Session s, string name)
    {
        Player_Role.Player_Role_Base role = s.Account.Role.playerRoleBase;
        bool first = string.IsNullOrEmpty(role.roleFleetName);
        int error = string.IsNullOrEmpty(name) ? INVALID_PARAMETER : !first && name != role.admiralName && NameTaken(name) ? NAME_TAKEN : first || Spend(s.Account, 0, RenameCost) ? SUCCESS : NOT_ENOUGH_INGOTS;
        if (error == SUCCESS)
        {
            role.roleFleetName = name;
            if (!first)
            {
                role.admiralName = name;
                PushRole(s);
            }
        }
        return error;
    }

    // a battle's counts for the sides that are players
    void Count(BattleSide attacker, BattleSide attacked, GS2C_Battle_Res res)
    {
        foreach (BattleSide side in new[] { attacker, attacked })
        {
            Account account = side.IsNpc ? null : AccountWithId(side.RoleId);
            if (account == null)
                continue;
            BattleSide enemy = side == attacker ? attacked : attacker;
            bool won = res.outcomeResult == (side == attacker ? GS2C_Battle_Res.OutcomeResult.ATTACKER_WIN : GS2C_Battle_Res.OutcomeResult.ATTAKCED_WIN);
            int kills = enemy.Ships.FindAll(ship => ship.Life <= 0).Count;
            if (enemy.IsNpc)
            {
                account.PveWins += won ? 1 : 0;
                account.PveKills += kills;
            }
            else
            {
                account.PvpFights++;
                account.PvpWins += won ? 1 : 0;
                account.PvpKills += kills;
            }
        }
    }
}
