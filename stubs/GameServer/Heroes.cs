// Part of the server stand-in (see GameServer.cs): the account's bags, heroes (warships) and
// generals, and the requests that change them: equipment on a hero or a general.
// A new role gets the hero it chose, the admiral general and the items of StartItems.txt
// (a line: bag, item id, amount, then the item's properties as name=value).
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using rennotia;

public partial class GameServer
{
    const int PACK_FAILED = 10001;
    const int SHIP_EQUIPMENT = 32;
    const int GENERAL_EQUIPMENT = 31;

    partial class Account
    {
        public List<Item_Pack> Items;
        public List<Role_General> Generals;
    }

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
    }

    // the hero the role chose and its formation, the admiral, the start items
    static void StartHeroes(Account account)
    {
        Player_Role role = account.Role;
        Role_General admiral = new Role_General { generalListId = 1 };
        admiral.roleGeneralBase = new Role_General.Role_General_Base { generalId = 1400001, isAdmiral = true, profession = 1, admiralName = role.playerRoleBase.admiralName, admiralAvatar = role.playerRoleBase.admiralAvatar };
        admiral.roleGeneralDegree = new Role_General.Role_General_Degree { generalDegree = 1, generalExp = 0, nextLevelExp = 100 };
        admiral.roleGeneralProperty = new Role_General.Role_General_Property { generalChivalrous = 30, generalCommand = 25, generalIntelligence = 20 };
        account.Generals = new List<Role_General> { admiral };
        // the first warship and formation; ids of warships are unique among accounts
        Role_WarShip warship = NewWarship(account.Id * 100 + 1, account.WarshipId, role.playerRoleBase.admiralName, admiral.generalListId);
        account.Warships.Add(warship);
        Role_Formation formation = new Role_Formation { roleFormationId = 1, formationTypeId = 1, formationDegree = 1, aiTacticsId = 0, roleUsedFormaition = true, shipLimit = 5 };
        formation.formationLocationList.Add(new Role_Formation_Location { roleFormationLocationId = 1, roleWarShipId = warship.roleWarShipId });
        account.Formations.Add(formation);
        account.Items = new List<Item_Pack>();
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

    static void PushWarship(Session s, Role_WarShip ship)
    {
        Send_Role_Warship push = new Send_Role_Warship { reasonCode = SUCCESS };
        push.roleWarShipList.Add(ship);
        Send(s, PacketOpcode.G2CS_SEND_ROLE_WARSHIP, push);
    }
}
