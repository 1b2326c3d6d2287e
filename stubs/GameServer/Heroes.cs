// Part of the server stand-in (see GameServer.cs): the account's bags, heroes (warships) and
// generals, and the requests that change them: equipment on a hero or a general, the hero draw (engineers with
// a free draw after a cool-down, else paid), evolution (places bought with strength or ingots,
// then the hero's next level), skill transfer (exp from one hero to another) and the generals of
// the headquarters (recruit for money while the roster has room, dismiss, recall, train: a new roll
// of the three attributes' bonuses for money or ingots, kept when saved), potions a general takes (from
// the general bag, or from VIP 5 for ingots) and a general put on a hero or taken off.
// A new role gets the hero it chose, the admiral general and the items of StartItems.txt
// (a line: bag, item id, amount, then the item's properties as name=value).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using rennotia;

public partial class GameServer
{
    const int PACK_FAILED = 10001, MONEY_SHORT = 50001, INGOTS_SHORT = 50004, HONOUR_SHORT = 50005, STRENGTH_SHORT = 50006, ROSTER_FULL = 50007;
    const int SHIP_EQUIPMENT = 32;
    const int GENERAL_EQUIPMENT = 31;

    partial class Account
    {
        public List<Item_Pack> Items;
        public List<Role_General> Generals;
        // per engineer: when its next free draw is
        public readonly Dictionary<int, DateTime> FreeDrawAt = new Dictionary<int, DateTime>();
        // per hero: the evolution places it has, the places the last refresh offered
        public readonly Dictionary<int, List<int>> PlacesHad = new Dictionary<int, List<int>>();
        public readonly Dictionary<int, List<int>> PlacesOffered = new Dictionary<int, List<int>>();
        // the generals dismissed, who can be recalled
        public readonly List<Role_General> Dismissed = new List<Role_General>();
        // per general: the training roll not saved yet (command, intelligence, chivalrous)
        public readonly Dictionary<int, int[]> Rolls = new Dictionary<int, int[]>();
    }

    // the headquarters' generals (GeneralConfig): id, money to recruit; a roster holds MAX_GENERALS
    static readonly int[,] HarborGenerals = { { 1400002, 2000 }, { 1400003, 3000 }, { 1400004, 20000 } };
    const int MAX_GENERALS = 4, NOT_RECRUIT = 1, RECRUITED = 3, DISMISSED = 4;
    // a training of each kind (normal, enhanced, white gold, best): money, ingots, the best roll of an attribute
    static readonly int[,] Trainings = { { 2000, 0, 3 }, { 0, 2, 5 }, { 0, 20, 8 }, { 0, 200, 12 } };

    // engineer id, minutes between free draws, cost of a paid draw (11: honour, else ingots), the hero drawn
    static readonly int[,] Engineers = { { 11, 10, 10, 1217905000 }, { 12, 60 * 24, 50, 1217907000 }, { 13, 60 * 72, 200, 1217907000 } };
    // the evolution places (SPlaceConfig); a hero of evolution level L needs the places L and L+1
    static readonly int[] Places = { 2100001, 2100002, 2100003, 2100004 };
    // potions (the client's GeneralPotionPanel): item id / 1000 - POTION_BASE is 6 * kind + level, kinds
    // valour, command, intelligence; a level L potion adds 5 (L + 1), four a level, for ingots at its price
    const int POTION_BASE = 1805001, POTIONS_A_LEVEL = 4, POTION_VIP = 5, VIP_LOW = 50008, POTIONS_FULL = 50009;
    static readonly int[] PotionIngots = { 10, 80, 270, 640, 1250, 2160 };
    const int MAX_STRENGTH = 20, FLUSH_STRENGTH = 5, FLUSH_INGOT = 10, CHOICE_STRENGTH = 5, BUY_WITH_INGOT = 3;

    void RegisterHeroes()
    {
        On<Pack_Warship_Change_Equipment_Req>(PacketOpcode.C2GS_WARSHIP_CHANGE_EQUIPMENT_REQ, (s, req) =>
        {
            Role_WarShip ship = s.Account.Warships.Find(w => w.roleWarShipId == req.roleWarshipId);
            Pack_Warship_Change_Equipment_Res res = new Pack_Warship_Change_Equipment_Res { roleWarshipId = req.roleWarshipId };
            res.errorCode = null == ship ? PACK_FAILED : ChangeEquipment(s.Account, ship.roleWarShipEquipmentList, SHIP_EQUIPMENT, ship.roleWarShipProperty, req.fromItemPack, req.toItemPack, res.itemPackList);
            if (res.errorCode == SUCCESS)
                PushWarship(s, ship);
            Send(s, PacketOpcode.GS2C_WARSHIP_CHANGE_EQUIPMENT_RES, res);
        });
        On<Pack_General_Change_Equipment_Req>(PacketOpcode.C2GS_CHANGE_GENERAL_EQUIP_REQ, (s, req) =>
        {
            Role_General general = s.Account.Generals.Find(g => g.generalListId == req.generalListId);
            Pack_General_Change_Equipment_Res res = new Pack_General_Change_Equipment_Res { generalListId = req.generalListId };
            res.errorCode = null == general ? PACK_FAILED : ChangeEquipment(s.Account, general.roleGeneralEquipmentList, GENERAL_EQUIPMENT, general.roleGeneralProperty, req.fromItemPack, req.toItemPack, res.itemPackList);
            if (res.errorCode == SUCCESS)
                PushGeneral(s, general);
            Send(s, PacketOpcode.GS2C_CHANGE_GENERAL_EQUIP_RES, res);
        });
        On<General_Use_Pharmacy_Req>(PacketOpcode.GENERAL_USE_PHARMACY_REQ, (s, req) =>
        {
            int potion = req.itemId / 1000 - POTION_BASE;
            int ingots = potion >= 0 ? PotionIngots[potion % 6] : 0;
            General_Use_Pharmacy_Res res = new General_Use_Pharmacy_Res();
            res.errorCode = s.Account.Role.playerRoleVip.vipDegree < POTION_VIP ? VIP_LOW : s.Account.Role.playerRoleWealth.roleIngot < ingots ? INGOTS_SHORT : TakePotion(s, req.generalListId, req.itemId);
            if (res.errorCode == SUCCESS)
            {
                s.Account.Role.playerRoleWealth.roleIngot -= ingots;
                PushRole(s);
            }
            Send(s, PacketOpcode.GENERAL_USE_PHARMACY_RES, res);
        });
        // a general goes on a hero (and off any other hero), or the hero's general off (-1)
        On<Warship_Change_General_Req>(PacketOpcode.C2GS_WARSHIP_CHANGE_GENERAL_REQ, (s, req) =>
        {
            Role_WarShip ship = s.Account.Warships.Find(w => w.roleWarShipId == req.roleWarshipId);
            bool known = -1 == req.generalListId || s.Account.Generals.Exists(g => g.generalListId == req.generalListId);
            Warship_Change_General_Res res = new Warship_Change_General_Res { errorCode = null != ship && known ? SUCCESS : PACK_FAILED };
            if (res.errorCode == SUCCESS)
            {
                foreach (Role_WarShip other in s.Account.Warships.FindAll(w => w.generalListId == req.generalListId && w != ship))
                {
                    other.generalListId = 0;
                    PushWarship(s, other);
                }
                ship.generalListId = Math.Max(req.generalListId, 0);
                PushWarship(s, ship);
            }
            Send(s, PacketOpcode.GS2C_WARSHIP_CHANGE_GENERAL_RES, res);
        });
        On<Ship_Blueprint_Engineer_Get_Cd_Time_Req>(PacketOpcode.Ship_Blueprint_Engineer_Get_Cd_Time_Req, (s, req) =>
        {
            Ship_Blueprint_Engineer_Get_Cd_Time_Res res = new Ship_Blueprint_Engineer_Get_Cd_Time_Res { errorCode = SUCCESS };
            for (int i = 0; i < Engineers.GetLength(0); ++i)
                res.shipBlueprintEngineerList.Add(Engineer(s.Account, i));
            Send(s, PacketOpcode.Ship_Blueprint_Engineer_Get_Cd_Time_Res, res);
        });
        On<Ship_Blueprint_Engineer_Draw_Req>(PacketOpcode.Ship_Blueprint_Engineer_Draw_Req, (s, req) =>
        {
            int row = 0;
            while (row < Engineers.GetLength(0) - 1 && Engineers[row, 0] != req.shipBlueprintEngineerId)
                ++row;
            Ship_Blueprint_Engineer engineer = Engineer(s.Account, row);
            Player_Role.Player_Role_Wealth wealth = s.Account.Role.playerRoleWealth;
            Ship_Blueprint_Engineer_Draw_Res res = new Ship_Blueprint_Engineer_Draw_Res { errorCode = SUCCESS };
            if (engineer.hasFreeDraw)
                s.Account.FreeDrawAt[Engineers[row, 0]] = DateTime.UtcNow.AddMinutes(Engineers[row, 1]);
            else if (wealth.honour >= engineer.consumeHonour && wealth.roleIngot >= engineer.consumeIngot)
            {
                wealth.honour -= engineer.consumeHonour;
                wealth.roleIngot -= engineer.consumeIngot;
                Send(s, PacketOpcode.G2CS_SEND_PLAYER_ROLE, new Send_Player_Role { reasonCode = SUCCESS, playerRole = s.Account.Role });
            }
            else
                res.errorCode = wealth.honour < engineer.consumeHonour ? HONOUR_SHORT : INGOTS_SHORT;
            res.shipBlueprintEngineer = Engineer(s.Account, row);
            if (res.errorCode == SUCCESS)
            {
                res.isSuccess = true;
                res.itemId = Engineers[row, 3];
                res.roleWarShip = NewWarship(s.Account.Id * 100 + s.Account.Warships.Count + 1, res.itemId, "", 0);
                s.Account.Warships.Add(res.roleWarShip);
                PushWarship(s, res.roleWarShip);
            }
            Send(s, PacketOpcode.Ship_Blueprint_Engineer_Draw_Res, res);
        });

        On<General_GetHarborGeneral_Req>(PacketOpcode.GENERAL_GET_HARBOR_GENERAL_REQ, (s, req) =>
        {
            General_GetHarborGeneral_Res res = new General_GetHarborGeneral_Res { errorCode = SUCCESS, maxGeneralNumber = MAX_GENERALS, recruitGeneralNumber = s.Account.Generals.Count };
            for (int i = 0; i < HarborGenerals.GetLength(0); ++i)
            {
                int id = HarborGenerals[i, 0];
                Role_General had = s.Account.Generals.Find(g => g.roleGeneralBase.generalId == id) ?? s.Account.Dismissed.Find(g => g.roleGeneralBase.generalId == id);
                int status = null == had ? NOT_RECRUIT : s.Account.Generals.Contains(had) ? RECRUITED : DISMISSED;
                res.artilleries.Add(new General_GetHarborGeneral_Res.HarborGeneralItem { generalId = id, generalListId = null == had ? 0 : had.generalListId, needRank = 1, needMoney = HarborGenerals[i, 1], status = status, generalDegree = 1 });
            }
            Send(s, PacketOpcode.GENERAL_GET_HARBOR_GENERAL_RES, res);
        });
        // a general of the headquarters joins for his money, while the roster has room
        On<General_Recruit_Req>(PacketOpcode.GENERAL_RECRUIT_REQ, (s, req) =>
        {
            Account account = s.Account;
            int row = 0;
            while (row < HarborGenerals.GetLength(0) && HarborGenerals[row, 0] != req.generalId)
                ++row;
            General_Recruit_Res res = new General_Recruit_Res { generalId = req.generalId, errorCode = PACK_FAILED };
            bool known = account.Generals.Exists(g => g.roleGeneralBase.generalId == req.generalId) || account.Dismissed.Exists(g => g.roleGeneralBase.generalId == req.generalId);
            if (row < HarborGenerals.GetLength(0) && !known)
                res.errorCode = account.Generals.Count >= MAX_GENERALS ? ROSTER_FULL : account.Role.playerRoleWealth.roleMoney < HarborGenerals[row, 1] ? MONEY_SHORT : SUCCESS;
            if (res.errorCode == SUCCESS)
            {
                account.Role.playerRoleWealth.roleMoney -= HarborGenerals[row, 1];
                Role_General general = new Role_General { generalListId = 1 };
                foreach (Role_General other in account.Generals.Concat(account.Dismissed))
                    general.generalListId = Math.Max(general.generalListId, other.generalListId + 1);
                general.roleGeneralBase = new Role_General.Role_General_Base { generalId = req.generalId, profession = 1, admiralName = "", admiralAvatar = "" };
                general.roleGeneralDegree = new Role_General.Role_General_Degree { generalDegree = 1, generalExp = 0, nextLevelExp = 100 };
                general.roleGeneralProperty = new Role_General.Role_General_Property { generalChivalrous = 30, generalCommand = 25, generalIntelligence = 20 };
                Culture(general);
                EquipmentPlaces(general);
                account.Generals.Add(general);
                res.generalListId = general.generalListId;
                Send(s, PacketOpcode.G2CS_SEND_PLAYER_ROLE, new Send_Player_Role { reasonCode = SUCCESS, playerRole = account.Role });
                PushGeneral(s, general);
            }
            Send(s, PacketOpcode.GENERAL_RECRUIT_RES, res);
        });
        // a dismissed general comes back while the roster has room
        On<General_Recall_Req>(PacketOpcode.GENERAL_RECALL_REQ, (s, req) =>
        {
            Role_General general = s.Account.Dismissed.Find(g => g.generalListId == req.generalListId);
            General_Recall_Res res = new General_Recall_Res { generalListId = req.generalListId, errorCode = null == general ? PACK_FAILED : s.Account.Generals.Count >= MAX_GENERALS ? ROSTER_FULL : SUCCESS };
            if (res.errorCode == SUCCESS)
            {
                s.Account.Dismissed.Remove(general);
                s.Account.Generals.Add(general);
                res.generalId = general.roleGeneralBase.generalId;
                PushGeneral(s, general);
            }
            Send(s, PacketOpcode.GENERAL_RECALL_RES, res);
        });
        // any general but the admiral leaves, and his hero is without a general
        On<General_Leave_Req>(PacketOpcode.GENERAL_LEAVE_REQ, (s, req) =>
        {
            Role_General general = s.Account.Generals.Find(g => g.generalListId == req.generalListId);
            General_Leave_Res res = new General_Leave_Res { generalListId = req.generalListId, errorCode = PACK_FAILED };
            if (null != general && !general.roleGeneralBase.isAdmiral)
            {
                s.Account.Generals.Remove(general);
                s.Account.Dismissed.Add(general);
                foreach (Role_WarShip ship in s.Account.Warships.FindAll(w => w.generalListId == general.generalListId))
                {
                    ship.generalListId = 0;
                    PushWarship(s, ship);
                }
                res.errorCode = SUCCESS;
                res.generalId = general.roleGeneralBase.generalId;
            }
            Send(s, PacketOpcode.GENERAL_LEAVE_RES, res);
        });

        // each attribute's bonus is rolled anew, between a loss of 2 and the training's best; the best
        // training keeps its roll at once
        On<C2GS_General_Foster_Modify_Req>(PacketOpcode.C2GS_FOSTER_MOD_REQ, (s, req) =>
        {
            Role_General general = s.Account.Generals.Find(g => g.generalListId == req.generalId);
            int kind = Math.Min(Math.Max(req.type, 0), Trainings.GetLength(0) - 1);
            Player_Role.Player_Role_Wealth wealth = s.Account.Role.playerRoleWealth;
            GS2C_General_Foster_Next_Mod_Attibute_Res res = new GS2C_General_Foster_Next_Mod_Attibute_Res { generalId = req.generalId, fosterType = req.type };
            res.errorCode = null == general ? PACK_FAILED : wealth.roleMoney < Trainings[kind, 0] ? MONEY_SHORT : wealth.roleIngot < Trainings[kind, 1] ? INGOTS_SHORT : SUCCESS;
            if (res.errorCode == SUCCESS)
            {
                wealth.roleMoney -= Trainings[kind, 0];
                wealth.roleIngot -= Trainings[kind, 1];
                Send(s, PacketOpcode.G2CS_SEND_PLAYER_ROLE, new Send_Player_Role { reasonCode = SUCCESS, playerRole = s.Account.Role });
                int[] roll = new int[3];
                for (int i = 0; i < 3; ++i)
                    roll[i] = m_random.Next(-2, Trainings[kind, 2] + 1);
                s.Account.Rolls[general.generalListId] = roll;
                if (kind == Trainings.GetLength(0) - 1)
                    KeepRoll(s, general);
                FosterReply(res, general, roll);
            }
            Send(s, PacketOpcode.GS2C_FOSTER_NEXT_ATTIBUTE_RES, res);
        });
        On<C2GS_General_Foster_Save_Req>(PacketOpcode.C2GS_FOSTER_SAVE_REQ, (s, req) =>
        {
            Role_General general = s.Account.Generals.Find(g => g.generalListId == req.generalId);
            GS2C_General_Foster_Saved_Res res = new GS2C_General_Foster_Saved_Res { generalId = req.generalId, errorCode = null != general && s.Account.Rolls.ContainsKey(req.generalId) ? SUCCESS : PACK_FAILED };
            if (res.errorCode == SUCCESS)
            {
                int[] roll = s.Account.Rolls[req.generalId];
                KeepRoll(s, general);
                FosterReply(res, general, roll);
            }
            Send(s, PacketOpcode.GS2C_FOSTER_RESULT_RES, res);
        });

        On<Evolution_Description_Req>(PacketOpcode.EVOLUTION_DESCRIPTION_REQ, (s, req) =>
            Send(s, PacketOpcode.EVOLUTION_DESCRIPTION_RES, new Evolution_Description_Res { errorCode = SUCCESS, flushConsumeIngot = FLUSH_INGOT, flushConsumeStrength = FLUSH_STRENGTH, choiceCosumeStrength = CHOICE_STRENGTH, resumeStrength = 1, maxStrength = MAX_STRENGTH }));
        On<Evolution_Get_Info_Req>(PacketOpcode.EVOLUTION_GET_INFO_REQ, (s, req) =>
        {
            Role_WarShip ship = s.Account.Warships.Find(w => w.roleWarShipId == req.roleWarShipId);
            Evolution_Get_Info_Res res = new Evolution_Get_Info_Res { errorCode = null == ship ? PACK_FAILED : SUCCESS, strength = s.Account.Role.playerRoleWealth.strength };
            if (null != ship)
            {
                int level = ship.evolutionLevel;
                res.roleLevel = level;
                res.roleMaxRank = 10 * (level + 1);
                res.nextLevel = level + 1;
                res.nextMaxRank = 10 * (level + 2);
                res.addAttack = 10;
                res.addDefense = 5;
                res.addLife = 100;
                res.addFillSpeed = 1;
                foreach (int place in PlacesNeeded(ship))
                    res.places.Add(new Evolution_Get_Info_Res.RequireInfo { id = place, isHave = PlacesOf(s.Account.PlacesHad, ship).Contains(place) });
                res.lastFlushPlaceIds.AddRange(PlacesOf(s.Account.PlacesOffered, ship));
            }
            Send(s, PacketOpcode.EVOLUTION_GET_INFO_RES, res);
        });
        // a refresh offers the first place the hero lacks and the two places after it
        On<Evolution_Flush_Place_Req>(PacketOpcode.EVOLUTION_FLUSH_PLACE_REQ, (s, req) =>
        {
            Role_WarShip ship = s.Account.Warships.Find(w => w.roleWarShipId == req.roleWarShipId);
            Evolution_Flush_Place_Res res = new Evolution_Flush_Place_Res { flushType = req.flushType };
            res.errorCode = null == ship ? PACK_FAILED : Spend(s, req.flushType == BUY_WITH_INGOT ? FLUSH_INGOT : 0, req.flushType == BUY_WITH_INGOT ? 0 : FLUSH_STRENGTH);
            if (res.errorCode == SUCCESS)
            {
                int first = Array.IndexOf(Places, PlacesNeeded(ship).Find(p => !PlacesOf(s.Account.PlacesHad, ship).Contains(p)));
                List<int> offered = PlacesOf(s.Account.PlacesOffered, ship);
                offered.Clear();
                for (int i = 0; i < 3; ++i)
                    offered.Add(Places[(Math.Max(first, 0) + i) % Places.Length]);
                res.placeIds.AddRange(offered);
                res.newLevel = ship.evolutionLevel + 1;
            }
            Send(s, PacketOpcode.EVOLUTION_FLUSH_PLACE_RES, res);
        });
        // a place the last refresh offered, which the hero needs
        On<Evolution_Choice_Place_Req>(PacketOpcode.EVOLUTION_CHOICE_PLACE_REQ, (s, req) =>
        {
            Role_WarShip ship = s.Account.Warships.Find(w => w.roleWarShipId == req.roleWarShipId);
            Evolution_Choice_Place_Res res = new Evolution_Choice_Place_Res { choiceType = req.choiceType, placeId = req.placeId, errorCode = PACK_FAILED };
            if (null != ship && PlacesOf(s.Account.PlacesOffered, ship).Contains(req.placeId) && PlacesNeeded(ship).Contains(req.placeId))
                res.errorCode = Spend(s, req.choiceType == BUY_WITH_INGOT ? FLUSH_INGOT : 0, req.choiceType == BUY_WITH_INGOT ? 0 : CHOICE_STRENGTH);
            if (res.errorCode == SUCCESS)
            {
                PlacesOf(s.Account.PlacesHad, ship).Add(req.placeId);
                PlacesOf(s.Account.PlacesOffered, ship).Remove(req.placeId);
                res.newLevel = ship.evolutionLevel + 1;
            }
            Send(s, PacketOpcode.EVOLUTION_CHOICE_PLACE_RES, res);
        });
        // with every place it needs, the hero reaches its next evolution level and its bonuses
        On<Evolution_Create_Req>(PacketOpcode.EVOLUTION_CREATE_REQ, (s, req) =>
        {
            Role_WarShip ship = s.Account.Warships.Find(w => w.roleWarShipId == req.roleWarShipId);
            Evolution_Create_Res res = new Evolution_Create_Res { errorCode = PACK_FAILED };
            if (null != ship && PlacesNeeded(ship).TrueForAll(p => PlacesOf(s.Account.PlacesHad, ship).Contains(p)))
            {
                PlacesOf(s.Account.PlacesHad, ship).Clear();
                PlacesOf(s.Account.PlacesOffered, ship).Clear();
                ship.evolutionLevel += 1;
                Role_WarShip.Role_WarShip_Property property = ship.roleWarShipProperty;
                property.minSeaAttack += 10;
                property.maxSeaAttack += 10;
                property.warShipDefense += 5;
                property.maxLife += 100;
                property.fillSpeed += 1;
                PushWarship(s, ship);
                res.errorCode = SUCCESS;
                res.newLevel = ship.evolutionLevel;
            }
            Send(s, PacketOpcode.EVOLUTION_CREATE_RES, res);
        });
        // four fifths of the giver's exp go to the other hero; the giver starts again at level 1
        On<Evolution_ChuanGong_Req>(PacketOpcode.EVULUTION_CHUANGONG_REQ, (s, req) =>
        {
            Role_WarShip giver = s.Account.Warships.Find(w => w.roleWarShipId == req.ChuanXiakeId);
            Role_WarShip taker = s.Account.Warships.Find(w => w.roleWarShipId == req.beiChuanXiakeId);
            Evolution_ChuanGong_Res res = new Evolution_ChuanGong_Res { errorCode = PACK_FAILED };
            if (null != giver && null != taker && giver != taker)
            {
                taker.roleWarShipBase.warShipExp += giver.roleWarShipBase.warShipExp * 8 / 10;
                giver.roleWarShipBase.warShipExp = 0;
                giver.roleWarShipBase.warShipRank = 1;
                PushWarship(s, giver);
                PushWarship(s, taker);
                res.errorCode = SUCCESS;
            }
            Send(s, PacketOpcode.EVULUTION_CHUANGONG_RES, res);
        });
    }

    Ship_Blueprint_Engineer Engineer(Account account, int row)
    {
        int id = Engineers[row, 0];
        DateTime free;
        if (!account.FreeDrawAt.TryGetValue(id, out free))
            free = DateTime.UtcNow;
        int cd = Math.Max(0, (int)(free - DateTime.UtcNow).TotalMilliseconds);
        return new Ship_Blueprint_Engineer { shipBlueprintEngineerId = id, cdTime = cd, hasFreeDraw = 0 == cd, consumeHonour = 11 == id ? Engineers[row, 2] : 0, consumeIngot = 11 == id ? 0 : Engineers[row, 2] };
    }

    static List<int> PlacesNeeded(Role_WarShip ship)
    {
        return new List<int> { Places[ship.evolutionLevel % Places.Length], Places[(ship.evolutionLevel + 1) % Places.Length] };
    }

    static List<int> PlacesOf(Dictionary<int, List<int>> places, Role_WarShip ship)
    {
        if (!places.ContainsKey(ship.roleWarShipId))
            places[ship.roleWarShipId] = new List<int>();
        return places[ship.roleWarShipId];
    }

    // ingots and strength of the role, refused when it has too little
    static int Spend(Session s, int ingots, int strength)
    {
        Player_Role.Player_Role_Wealth wealth = s.Account.Role.playerRoleWealth;
        if (wealth.roleIngot < ingots || wealth.strength < strength)
            return wealth.roleIngot < ingots ? INGOTS_SHORT : STRENGTH_SHORT;
        wealth.roleIngot -= ingots;
        wealth.strength -= strength;
        Send(s, PacketOpcode.G2CS_SEND_PLAYER_ROLE, new Send_Player_Role { reasonCode = SUCCESS, playerRole = s.Account.Role });
        return SUCCESS;
    }

    // the hero the role chose and its formation, the admiral, the start items
    static void StartHeroes(Account account)
    {
        Player_Role role = account.Role;
        Role_General admiral = new Role_General { generalListId = 1 };
        admiral.roleGeneralBase = new Role_General.Role_General_Base { generalId = 1400001, isAdmiral = true, profession = 1, admiralName = role.playerRoleBase.admiralName, admiralAvatar = role.playerRoleBase.admiralAvatar };
        admiral.roleGeneralDegree = new Role_General.Role_General_Degree { generalDegree = 1, generalExp = 0, nextLevelExp = 100 };
        admiral.roleGeneralProperty = new Role_General.Role_General_Property { generalChivalrous = 30, generalCommand = 25, generalIntelligence = 20 };
        Culture(admiral);
        EquipmentPlaces(admiral);
        account.Generals = new List<Role_General> { admiral };
        // the first warship and formation; ids of warships are unique among accounts
        Role_WarShip warship = NewWarship(account.Id * 100 + 1, account.WarshipId, role.playerRoleBase.admiralName, admiral.generalListId);
        account.Warships.Add(warship);
        Role_Formation formation = new Role_Formation { roleFormationId = 1, formationTypeId = 1, formationDegree = 1, aiTacticsId = 0, roleUsedFormaition = true, shipLimit = 5 };
        formation.formationLocationList.Add(new Role_Formation_Location { roleFormationLocationId = 1, roleWarShipId = warship.roleWarShipId });
        account.Formations.Add(formation);
        account.Items = new List<Item_Pack>();
        role.playerRoleWealth.strength = MAX_STRENGTH;
        foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "StartItems.txt")))
        {
            string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length < 3 || line.StartsWith("#"))
                continue;
            int bag = (int)Enum.Parse(typeof(ItemBag), words[0]);
            Player_Item item = NewItem(int.Parse(words[1]), int.Parse(words[2]));
            for (int i = 3; i < words.Length; ++i)
            {
                string[] pair = words[i].Split('=');
                typeof(Player_Item.Player_Item_Property).GetProperty(pair[0]).SetValue(item.playerItemProperty, int.Parse(pair[1]));
            }
            account.Items.Add(new Item_Pack { packType = bag, serialNumber = 1 + account.Items.FindAll(p => p.packType == bag).Count, playerItem = item });
        }
    }

    // the client's bags (ItemSlotType)
    enum ItemBag { GENERAL_BAG = 12, SHIP_BAG, OTHER_BAG, JUNHUN_BAG = 18 }

    static long s_nextItemId = 1;

    static Player_Item NewItem(int itemId, int amount)
    {
        Player_Item item = new Player_Item { Player_Item_ID = s_nextItemId++ };
        item.playerItemBase = new Player_Item.Player_Item_Base { itemId = itemId, amount = amount, strengthenLevel = 1 };
        item.playerItemProperty = new Player_Item.Player_Item_Property();
        if (Row(itemId).Category == JUNHUN_CATEGORY)
            item.playerItemArmySoul = NewSoul(itemId);
        return item;
    }

    static Role_WarShip NewWarship(int id, int warshipId, string name, int generalListId)
    {
        Role_WarShip warship = new Role_WarShip { roleWarShipId = id, roleCurrentLife = 1000, generalListId = generalListId };
        warship.roleWarShipBase = new Role_WarShip.Role_WarShip_Base { warShipName = name, warShipId = warshipId, warShipTypeId = 1, warShipTon = 10, warShipRank = 1, warShipExp = 0, warShipNextExp = 100 };
        warship.roleWarShipProperty = new Role_WarShip.Role_WarShip_Property { maxLife = 1000, maxSeaAttack = 120, minSeaAttack = 80, warShipDefense = 50, range = 3, fillSpeed = 2 };
        // the equipment places the hero window shows, empty
        foreach (int place in new[] { 11, 31, 41, 51 })
            warship.roleWarShipEquipmentList.Add(new Item_Pack { packType = SHIP_EQUIPMENT, serialNumber = place });
        return warship;
    }

    // Swaps the items of two places (bag or equipment); no target place takes the item off into
    // a free place of the bag. What is put on adds its properties to the wearer, what is taken off
    // takes them away. The two places go back in the reply, the bag's first.
    static int ChangeEquipment(Account account, List<Item_Pack> equipment, int equipType, object wearer, Item_Pack from, Item_Pack to, List<Item_Pack> changed)
    {
        Item_Pack source = FindPack(account, equipment, equipType, from);
        if (null == source || null == source.playerItem)
            return PACK_FAILED;
        Item_Pack target = null != to ? FindPack(account, equipment, equipType, to) : FreePlace(account, equipType == SHIP_EQUIPMENT ? (int)ItemBag.SHIP_BAG : (int)ItemBag.GENERAL_BAG);
        if (null == target || (source.packType == equipType) == (target.packType == equipType))
            return PACK_FAILED;
        Item_Pack worn = source.packType == equipType ? source : target;
        AddProperties(wearer, worn.playerItem, -1);
        Player_Item item = source.playerItem;
        source.playerItem = target.playerItem;
        target.playerItem = item;
        AddProperties(wearer, worn.playerItem, 1);
        changed.Add(worn == source ? target : source);
        changed.Add(worn);
        return SUCCESS;
    }

    static Item_Pack FindPack(Account account, List<Item_Pack> equipment, int equipType, Item_Pack place)
    {
        return (place.packType == equipType ? equipment : account.Items).Find(p => p.packType == place.packType && p.serialNumber == place.serialNumber);
    }

    static Item_Pack FreePlace(Account account, int bag)
    {
        Item_Pack free = account.Items.Find(p => p.packType == bag && null == p.playerItem);
        if (null == free)
        {
            free = new Item_Pack { packType = bag, serialNumber = 1 + account.Items.FindAll(p => p.packType == bag).Count };
            account.Items.Add(free);
        }
        return free;
    }

    // the item's properties (those set: -1 is none) that the wearer has under the same name, times sign
    static void AddProperties(object wearer, Player_Item item, int sign)
    {
        if (null == item || null == item.playerItemProperty)
            return;
        foreach (PropertyInfo property in wearer.GetType().GetProperties())
        {
            PropertyInfo bonus = typeof(Player_Item.Player_Item_Property).GetProperty(property.Name);
            int value = null != bonus && property.PropertyType == typeof(int) ? (int)bonus.GetValue(item.playerItemProperty) : 0;
            if (value > 0)
                property.SetValue(wearer, (int)property.GetValue(wearer) + sign * value);
        }
    }

    // the six equipment places the general window shows (one per kind of general equipment), empty
    static void EquipmentPlaces(Role_General general)
    {
        for (int place = 1; place <= 6; ++place)
            general.roleGeneralEquipmentList.Add(new Item_Pack { packType = GENERAL_EQUIPMENT, serialNumber = place });
    }

    // the general's training: base attributes and the kept bonuses
    static Role_General.Role_General_Culture Culture(Role_General general)
    {
        if (null == general.roleGeneralCulture)
        {
            Role_General.Role_General_Property p = general.roleGeneralProperty;
            general.roleGeneralCulture = new Role_General.Role_General_Culture { baseCommandMod = p.generalCommand, baseIntelligenceMod = p.generalIntelligence, baseChivalrousMod = p.generalChivalrous };
        }
        return general.roleGeneralCulture;
    }

    static void FosterValues(Role_General general, int[] roll, out int command, out int intelligence, out int chivalrous)
    {
        Role_General.Role_General_Culture culture = Culture(general);
        command = culture.baseCommandMod + roll[0];
        intelligence = culture.baseIntelligenceMod + roll[1];
        chivalrous = culture.baseChivalrousMod + roll[2];
    }

    // a training reply's bonuses and attributes (both replies name them alike)
    static void FosterReply(object res, Role_General general, int[] roll)
    {
        FosterValues(general, roll, out int command, out int intelligence, out int chivalrous);
        string[] names = { "modCommand", "modIntelligence", "modChivalrous", "totalCommand", "totalIntelligence", "totalChivalrous" };
        int[] values = { roll[0], roll[1], roll[2], command, intelligence, chivalrous };
        for (int i = 0; i < names.Length; ++i)
            res.GetType().GetProperty(names[i]).SetValue(res, values[i]);
    }

    // the roll becomes the general's kept bonus, his attributes with it
    static void KeepRoll(Session s, Role_General general)
    {
        int[] roll = s.Account.Rolls[general.generalListId];
        s.Account.Rolls.Remove(general.generalListId);
        Role_General.Role_General_Culture culture = Culture(general);
        culture.cultureNum += 1;
        culture.tempCommandMod = roll[0];
        culture.tempIntelligenceMod = roll[1];
        culture.tempChivalrousMod = roll[2];
        FosterValues(general, roll, out int command, out int intelligence, out int chivalrous);
        general.roleGeneralProperty.generalCommand = command;
        general.roleGeneralProperty.generalIntelligence = intelligence;
        general.roleGeneralProperty.generalChivalrous = chivalrous;
        PushGeneral(s, general);
    }

    // a potion the general takes: its attribute grows, unless he has had four of its kind and level
    static int TakePotion(Session s, int generalListId, int itemId)
    {
        Role_General general = s.Account.Generals.Find(g => g.generalListId == generalListId);
        int potion = itemId / 1000 - POTION_BASE;
        if (null == general || potion < 0 || potion >= 3 * PotionIngots.Length || itemId % 1000 != 0)
            return PACK_FAILED;
        string kind = new[] { "Chivalrous", "Command", "Intelligence" }[potion / 6];
        general.roleGeneralPharmacy = general.roleGeneralPharmacy ?? new Role_General.Role_General_Pharmacy();
        PropertyInfo taken = typeof(Role_General.Role_General_Pharmacy).GetProperty("pharmacy" + kind + (potion % 6 + 1) + "Num");
        int had = (int)taken.GetValue(general.roleGeneralPharmacy);
        if (had >= POTIONS_A_LEVEL)
            return POTIONS_FULL;
        taken.SetValue(general.roleGeneralPharmacy, had + 1);
        PropertyInfo attribute = typeof(Role_General.Role_General_Property).GetProperty("general" + kind);
        attribute.SetValue(general.roleGeneralProperty, (int)attribute.GetValue(general.roleGeneralProperty) + 5 * (potion % 6 + 1));
        PushGeneral(s, general);
        return SUCCESS;
    }

    static void PushGeneral(Session s, Role_General general)
    {
        Send_Role_General push = new Send_Role_General { reasonCode = SUCCESS };
        push.roleGeneralList.Add(general);
        Send(s, PacketOpcode.G2CS_SEND_ROLE_GENERAL, push);
    }

    static void PushWarship(Session s, Role_WarShip ship)
    {
        Send_Role_Warship push = new Send_Role_Warship { reasonCode = SUCCESS };
        push.roleWarShipList.Add(ship);
        Send(s, PacketOpcode.G2CS_SEND_ROLE_WARSHIP, push);
    }
}
