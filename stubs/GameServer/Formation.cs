// Part of the server stand-in (stubs/GameServer): the player's formations. A new role holds
// formation type 1 in use, with the admiral's ship in its middle cell (cell numbers are the
// client's logic indices, 1-9); as many heroes may stand in a formation as the player's level
// allows. Changing the ships of a formation or starting to use it answers with the formation as
// it now is; the battle stand-in fights with the formation in use (UsedFormation).
using System.Collections.Generic;
using rennotia;

public partial class GameServer
{
    const int INVALID_CLIENT_PARAMETER = 10002;

    partial class Account
    {
        public List<Role_Formation> Formations;
    }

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

    static List<Role_Formation> Formations(Account account)
    {
        if (account.Formations == null)
        {
            Role_Formation first = new Role_Formation { roleFormationId = 1, formationTypeId = 1, formationDegree = 1, aiTacticsId = 0, roleUsedFormaition = true };
            first.formationLocationList.Add(new Role_Formation_Location { roleFormationLocationId = 5, roleWarShipId = 1 });
            account.Formations = new List<Role_Formation> { first };
        }
        foreach (Role_Formation formation in account.Formations)
            formation.shipLimit = ShipLimit(account);
        return account.Formations;
    }

    static Role_Formation UsedFormation(Account account)
    {
        return Formations(account).Find(f => f.roleUsedFormaition);
    }

    // The formation with the ships the request puts on its cells; null (nothing changed) when the
    // formation is not the player's, a hero stands in two cells or there are more than the limit.
    static Role_Formation PlaceShips(Account account, int roleFormationId, List<Role_Formation_Location> locations)
    {
        Role_Formation formation = account == null || account.Role == null ? null : Formations(account).Find(f => f.roleFormationId == roleFormationId);
        HashSet<int> ships = new HashSet<int>();
        foreach (Role_Formation_Location location in locations)
            if (!ships.Add(location.roleWarShipId) || location.roleFormationLocationId < 1 || location.roleFormationLocationId > 9)
                return null;
        if (formation == null || ships.Count > formation.shipLimit)
            return null;
        formation.formationLocationList.Clear();
        formation.formationLocationList.AddRange(locations);
        return formation;
    }

    // a new role's second hero (general 1400002 on warship 2), so a formation has two heroes to place
    static void AddSecondHero(Send_Role_General generals, Send_Role_Warship warships)
    {
        Role_General general = new Role_General { generalListId = 2 };
        general.roleGeneralBase = new Role_General.Role_General_Base { generalId = 1400002, isAdmiral = false, profession = 2, admiralName = "", admiralAvatar = "General2" };
        general.roleGeneralDegree = new Role_General.Role_General_Degree { generalDegree = 1, generalExp = 0, nextLevelExp = 100 };
        general.roleGeneralProperty = new Role_General.Role_General_Property { generalChivalrous = 30, generalCommand = 25, generalIntelligence = 20 };
        generals.roleGeneralList.Add(general);

        Role_WarShip warship = new Role_WarShip { roleWarShipId = 2, roleCurrentLife = 1000, generalListId = general.generalListId };
        warship.roleWarShipBase = new Role_WarShip.Role_WarShip_Base { warShipName = "", warShipId = 1217904000, warShipTypeId = 1, warShipTon = 10, warShipRank = 1, warShipExp = 0, warShipNextExp = 100 };
        warship.roleWarShipProperty = new Role_WarShip.Role_WarShip_Property { maxLife = 1000, maxSeaAttack = 110, minSeaAttack = 70, warShipDefense = 40, range = 3 };
        warships.roleWarShipList.Add(warship);
    }
}
