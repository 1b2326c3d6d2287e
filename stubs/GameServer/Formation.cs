// Part of the server stand-in (see GameServer.cs): the player's formations (Account.Formations; a
// location is the cell's number in the 3x3 grid, 1-9, x + 3y + 1 as the client numbers it). As
// many heroes may stand in a formation as the player's level allows. Changing the ships of a formation
// or starting to use it answers with the formation as it now is; battles fight with the one in use.
// A new role gets a second hero, so that a formation has two to place.
using System.Collections.Generic;
using rennotia;

public partial class GameServer
{
    void RegisterFormation()
    {
        On<Formation_ChangeWarship_Req>(PacketOpcode.C2GS_FORMATION_CHANGE_WARSHIP_REQ, (s, req) =>
        {
            Role_Formation formation = PlaceShips(s.Account, req.roleFormationId, req.roleFormationLocationList);
            Send(s, PacketOpcode.GS2C_FORMATION_CHANGE_WARSHIP_RES, new Formation_ChangeWarship_Res { errorCode = formation != null ? SUCCESS : INVALID_CLIENT_PARAMETER, roleFormation = formation, maxShipNum = ShipLimit(s.Account) });
        });
        On<Formation_StartUsing_Req>(PacketOpcode.C2GS_FORMATION_START_USING_REQ, (s, req) =>
        {
            Role_Formation formation = PlaceShips(s.Account, req.roleFormationId, req.roleFormationLocationList);
            if (formation != null)
                foreach (Role_Formation other in Formations(s.Account))
                    other.roleUsedFormaition = other == formation;
            Send(s, PacketOpcode.GS2C_FORMATION_START_USING_RES, new Formation_StartUsing_Res { errorCode = formation != null ? SUCCESS : INVALID_CLIENT_PARAMETER, roleFormation = formation, maxShipNum = ShipLimit(s.Account) });
        });
    }

    // heroes a formation holds at the player's level: 2 up to level 7, then 3, 4, 5 from levels 8, 19, 40, 6 from 70
    static int ShipLimit(Account account)
    {
        int level = account.Role.playerRoleDegree.generalDegree;
        return level <= 7 ? 2 : level <= 18 ? 3 : level <= 39 ? 4 : level <= 69 ? 5 : 6;
    }

    // the account's formations, holding as many heroes as its level allows
    static List<Role_Formation> Formations(Account account)
    {
        foreach (Role_Formation formation in account.Formations)
            formation.shipLimit = ShipLimit(account);
        return account.Formations;
    }

    // The formation with the ships the request puts on its cells; null (nothing changed) when the
    // formation or a hero is not the player's, a hero stands in two cells or there are more than the limit.
    static Role_Formation PlaceShips(Account account, int roleFormationId, List<Role_Formation_Location> locations)
    {
        Role_Formation formation = account == null || account.Role == null ? null : Formations(account).Find(f => f.roleFormationId == roleFormationId);
        HashSet<int> ships = new HashSet<int>();
        foreach (Role_Formation_Location location in locations)
            if (formation == null || !ships.Add(location.roleWarShipId) || !account.Warships.Exists(w => w.roleWarShipId == location.roleWarShipId) || location.roleFormationLocationId < 1 || location.roleFormationLocationId > 9)
                return null;
        if (formation == null || ships.Count > formation.shipLimit)
            return null;
        formation.formationLocationList.Clear();
        formation.formationLocationList.AddRange(locations);
        // the ships in the order of their cells (a battle's fleet takes them in that order)
        formation.formationLocationList.Sort((a, b) => a.roleFormationLocationId - b.roleFormationLocationId);
        return formation;
    }

    // a new role's second hero (warship 1217904000, no general), so that a formation has two to place
    static void AddSecondHero(Account account)
    {
        account.Warships.Add(NewWarship(account.Id * 100 + 2, 1217904000, "", 0));
    }
}
