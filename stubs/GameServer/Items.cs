// Part of the server stand-in (see GameServer.cs): the player's items (the account's Items,
// given at the start from StartItems.txt, see Heroes.cs). The shop of every port sells the stacks
// of ShopItems.txt; prices, stack sizes, categories and blueprint formulas come from the client's
// ItemConfig.xml. Bags hold slots (packType, serialNumber from 1); an Item_Pack without
// playerItem is an empty slot.
// Answers: bag info, sell, use (a blueprint crafts its product from its materials, a potion given to a
// general is taken by him, see Heroes.cs), extend the bag, pick from the temporary bag, shop list and
// buy. A change of money or ingots is pushed as Send_Player_Role before the reply; items a reply does
// not carry are pushed as Send_Item_Pack.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using rennotia;

public partial class GameServer
{
    const int TEMP_BAG = 11, SHIP_BAG = 13, JUNHUN_BAG = 18, SHOP = 50;
    const int MATERIAL_CATEGORY = 3, JUNHUN_CATEGORY = 10;
    const int START_BAG_SIZE = 16;
    // errors: the word ids of their texts
    const int ITEM_MISSING = 10010, BAG_FULL = 10011, NOT_ENOUGH = 21200008;

    partial class Account
    {
        // open slots of the ship bag
        public int BagSize = START_BAG_SIZE;
    }

    class ItemRow
    {
        public int BuyPrice, SellPrice, StackLimit, Category, Rarity, UseLevel;
        public List<int[]> Materials = new List<int[]>();
        public int[] Product;
    }

    static Dictionary<int, ItemRow> s_itemRows;

    static ItemRow Row(int itemId)
    {
        if (s_itemRows == null)
        {
            Dictionary<int, ItemRow> rows = new Dictionary<int, ItemRow>();
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(AppContext.BaseDirectory, "Config", "ItemConfig.xml"));
            foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("Item"))
            {
                ItemRow row = new ItemRow { BuyPrice = int.Parse(e.GetAttribute("Buy_Price")), SellPrice = int.Parse(e.GetAttribute("Sell_Price")), StackLimit = Math.Max(1, int.Parse(e.GetAttribute("Stack_Count_Limit"))), Category = int.Parse(e.GetAttribute("Item_Category")), Rarity = int.Parse(e.GetAttribute("Rarity_Level")), UseLevel = int.Parse(e.GetAttribute("Use_Level_Limit")) };
                List<int[]> pairs = Pairs(e.GetAttribute("Formula_Use_Item"));
                row.Materials = pairs;
                List<int[]> product = Pairs(e.GetAttribute("Formula_Product"));
                row.Product = product.Count > 0 ? product[0] : null;
                rows[int.Parse(e.GetAttribute("Item_ID"))] = row;
            }
            s_itemRows = rows;
        }
        ItemRow found;
        return s_itemRows.TryGetValue(itemId, out found) ? found : new ItemRow { StackLimit = 1 };
    }

    // "[a,b],[c,d]" as (a,b), (c,d)
    static List<int[]> Pairs(string text)
    {
        List<int[]> pairs = new List<int[]>();
        foreach (string pair in text.Split(new[] { "],[" }, StringSplitOptions.RemoveEmptyEntries))
        {
            string[] parts = pair.Trim('[', ']').Split(',');
            if (parts.Length == 2)
                pairs.Add(new[] { int.Parse(parts[0]), int.Parse(parts[1]) });
        }
        return pairs;
    }

    // lines "itemId count" of a data file beside the program ('#' starts a comment)
    static List<int[]> ItemLines(string file)
    {
        List<int[]> lines = new List<int[]>();
        foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, file)))
        {
            string[] parts = line.Split('#')[0].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length > 0)
                lines.Add(new[] { int.Parse(parts[0]), parts.Length > 1 ? int.Parse(parts[1]) : 1 });
        }
        return lines;
    }

    void RegisterItems()
    {
        RegisterReinforce();
        RegisterArmySouls();
        RegisterCards();
        On<Pack_Get_All_Pack_Req>(PacketOpcode.C2GS_GET_BAG_INFO, (s, req) =>
        {
            Pack_Get_All_Pack_Res res = new Pack_Get_All_Pack_Res { errorCode = SUCCESS };
            res.itemPackList.AddRange(BagView(s.Account).FindAll(p => p.packType == req.packType));
            Send(s, PacketOpcode.GS2C_GET_BAG_INFO, res);
        });
        On<Pack_Sell_Item_Req>(PacketOpcode.C2GS_SELL_ITEM, (s, req) =>
        {
            Item_Pack pack = Slot(s.Account, req.itemPack.packType, req.itemPack.serialNumber);
            if (pack == null)
            {
                Send(s, PacketOpcode.GS2C_SELL_ITEM, new Pack_Sell_Item_Res { errorCode = ITEM_MISSING, itemPack = req.itemPack });
                return;
            }
            s.Account.Role.playerRoleWealth.roleMoney += Row(pack.playerItem.playerItemBase.itemId).SellPrice * pack.playerItem.playerItemBase.amount;
            pack.playerItem = null;
            PushRole(s);
            Send(s, PacketOpcode.GS2C_SELL_ITEM, new Pack_Sell_Item_Res { errorCode = SUCCESS, itemPack = pack });
        });
        On<Pack_Use_Item_Req>(PacketOpcode.C2GS_USE_ITEM, (s, req) =>
        {
            Item_Pack pack = Slot(s.Account, req.itemPack.packType, req.itemPack.serialNumber);
            ItemRow row = pack == null ? null : Row(pack.playerItem.playerItemBase.itemId);
            // a blueprint needs its materials (or, paid in ingots, their buy price), then is used up
            List<Item_Pack> changed = new List<Item_Pack>();
            int error = row == null ? ITEM_MISSING : req.generalId > 0 ? TakePotion(s, req.generalId, ItemIdOf(pack)) : row.Product == null ? SUCCESS : Craft(s.Account, row, req.yaobaoUseType == 1, changed);
            if (error == SUCCESS)
                changed.Add(Take(pack, 1));
            if (error == SUCCESS && req.yaobaoUseType == 1)
                PushRole(s);
            Send(s, PacketOpcode.GS2C_USE_ITEM, new Pack_Use_Item_Res { errorCode = error });
            if (error == SUCCESS)
                PushItems(s, changed);
        });
        On<Pack_Add_Pack_Req>(PacketOpcode.C2GS_EXTEND_BAG_GRID, (s, req) =>
        {
            int open = req.targetSerialNumber - s.Account.BagSize;
            int cost = 0;
            for (int i = s.Account.BagSize; i < req.targetSerialNumber; i++)
                cost += 2 * (i / 4 + 1);
            Pack_Add_Pack_Res res = new Pack_Add_Pack_Res { errorCode = open <= 0 ? INVALID_PARAMETER : Spend(s.Account, 0, cost) ? SUCCESS : NOT_ENOUGH_INGOTS };
            if (res.errorCode == SUCCESS)
            {
                while (s.Account.BagSize < req.targetSerialNumber)
                    res.itemPackList.Add(new Item_Pack { packType = SHIP_BAG, serialNumber = ++s.Account.BagSize });
                PushRole(s);
            }
            Send(s, PacketOpcode.GS2C_EXTEND_BAG_GRID, res);
        });
        On<Pack_From_Temp_To_Other_Req>(PacketOpcode.C2GS_PICK_ITEM_TEMP_BAG, (s, req) =>
        {
            Item_Pack pack = Slot(s.Account, TEMP_BAG, req.itemPack.serialNumber);
            Pack_From_Temp_To_Other_Res res = new Pack_From_Temp_To_Other_Res { errorCode = pack == null ? ITEM_MISSING : SUCCESS };
            if (pack != null)
            {
                List<Item_Pack> added = Give(s.Account, pack.playerItem.playerItemBase.itemId, pack.playerItem.playerItemBase.amount, false);
                if (added == null)
                    res.errorCode = BAG_FULL;
                else
                {
                    pack.playerItem = null;
                    res.itemPackList.AddRange(added);
                    res.itemPackList.Add(pack);
                }
            }
            Send(s, PacketOpcode.GS2C_PICK_ITEM_TEMP_BAG, res);
        });
        On<Item_Store_Get_All_Req>(PacketOpcode.C2GS_GET_SHOP_INFO, (s, req) =>
        {
            Item_Store_Get_All_Res res = new Item_Store_Get_All_Res { errorCode = SUCCESS };
            foreach (int[] line in ItemLines("ShopItems.txt"))
                res.itemPackList.Add(new Item_Pack { packType = SHOP, serialNumber = res.itemPackList.Count, playerItem = NewItem(line[0], line[1]) });
            Send(s, PacketOpcode.GS2C_GET_SHOP_INFO, res);
        });
        On<Item_Store_Buy_Item_Req>(PacketOpcode.C2GS_BUY_ITEM, (s, req) =>
        {
            Item_Store_Buy_Item_Res res = new Item_Store_Buy_Item_Res();
            bool sold = ItemLines("ShopItems.txt").Exists(line => line[0] == req.itemId) && req.itemNum > 0;
            bool paid = sold && s.Account.Role.playerRoleWealth.roleMoney >= Row(req.itemId).BuyPrice * req.itemNum;
            // what the bag has no room for waits in the temporary bag
            List<Item_Pack> added = paid ? Give(s.Account, req.itemId, req.itemNum, true) : null;
            res.errorCode = !sold ? ITEM_MISSING : !paid ? NOT_ENOUGH : SUCCESS;
            if (added != null)
                Spend(s.Account, Row(req.itemId).BuyPrice * req.itemNum, 0);
            if (res.errorCode == SUCCESS)
            {
                res.ItemPackList.AddRange(added);
                PushRole(s);
            }
            Send(s, PacketOpcode.GS2C_BUY_ITEM, res);
        });
    }

    // the items and the empty open slots of the ship bag
    static List<Item_Pack> BagView(Account account)
    {
        List<Item_Pack> view = new List<Item_Pack>(account.Items);
        for (int serial = 1; serial <= account.BagSize; serial++)
        {
            if (!account.Items.Exists(p => p.packType == SHIP_BAG && p.serialNumber == serial))
                view.Add(new Item_Pack { packType = SHIP_BAG, serialNumber = serial });
        }
        return view;
    }

    // the slot holding an item there, or null
    static Item_Pack Slot(Account account, int packType, int serialNumber)
    {
        return account.Items.Find(p => p.packType == packType && p.serialNumber == serialNumber && p.playerItem != null);
    }

    static int ItemIdOf(Item_Pack pack)
    {
        return pack.playerItem == null ? 0 : pack.playerItem.playerItemBase.itemId;
    }

    // Puts a new item into the slot (an empty one of the list, or a new one).
    static Item_Pack Put(Account account, int packType, int serialNumber, int itemId, int amount)
    {
        Item_Pack pack = account.Items.Find(p => p.packType == packType && p.serialNumber == serialNumber);
        if (pack == null)
        {
            pack = new Item_Pack { packType = packType, serialNumber = serialNumber };
            account.Items.Add(pack);
        }
        pack.playerItem = NewItem(itemId, amount);
        return pack;
    }

    // Puts count of the item into its bag (army souls in theirs, the rest in the ship bag): onto
    // stacks of it first, then into free slots; what does not fit goes to the temporary bag when
    // toTemp, else nothing is given. Returns the changed slots, or null when nothing was given.
    static List<Item_Pack> Give(Account account, int itemId, int count, bool toTemp)
    {
        ItemRow row = Row(itemId);
        int bag = BagOf(itemId);
        int size = bag == SHIP_BAG ? account.BagSize : 1000;
        List<Item_Pack> stacks = account.Items.FindAll(p => p.packType == bag && ItemIdOf(p) == itemId);
        int room = (size - account.Items.FindAll(p => p.packType == bag && p.playerItem != null).Count) * row.StackLimit;
        foreach (Item_Pack pack in stacks)
            room += row.StackLimit - pack.playerItem.playerItemBase.amount;
        if (room < count && !toTemp)
            return null;
        List<Item_Pack> changed = new List<Item_Pack>();
        foreach (Item_Pack pack in stacks)
        {
            int put = Math.Min(count, row.StackLimit - pack.playerItem.playerItemBase.amount);
            if (put > 0)
            {
                pack.playerItem.playerItemBase.amount += put;
                count -= put;
                changed.Add(pack);
            }
        }
        for (int serial = 1; count > 0; serial++)
        {
            int into = serial <= size ? bag : TEMP_BAG;
            int at = into == bag ? serial : serial - size;
            if (Slot(account, into, at) == null)
            {
                Item_Pack pack = Put(account, into, at, itemId, into == bag ? Math.Min(count, row.StackLimit) : count);
                count -= pack.playerItem.playerItemBase.amount;
                changed.Add(pack);
            }
        }
        return changed;
    }

    // the bag an item belongs in: army souls in theirs, the rest in the ship bag
    static int BagOf(int itemId)
    {
        return Row(itemId).Category == JUNHUN_CATEGORY ? JUNHUN_BAG : SHIP_BAG;
    }

    // Takes count from the slot (emptied when none is left); returns the slot.
    static Item_Pack Take(Item_Pack pack, int count)
    {
        pack.playerItem.playerItemBase.amount -= count;
        if (pack.playerItem.playerItemBase.amount <= 0)
            pack.playerItem = null;
        return pack;
    }

    // The blueprint's materials are taken (what is missing paid for in ingots, as the client prices
    // it: each missing one its use level, a plain material the blueprint's) and its product given;
    // a product that does not fit goes to the temporary bag.
    static int Craft(Account account, ItemRow blueprint, bool withIngots, List<Item_Pack> changed)
    {
        int ingots = 0;
        foreach (int[] material in blueprint.Materials)
        {
            int missing = Math.Max(0, material[1] - Count(account, material[0]));
            if (missing > 0 && !withIngots)
                return ITEM_MISSING;
            ingots += missing * (Row(material[0]).Category == MATERIAL_CATEGORY ? blueprint.UseLevel : Row(material[0]).UseLevel);
        }
        if (!Spend(account, 0, ingots))
            return NOT_ENOUGH_INGOTS;
        foreach (int[] material in blueprint.Materials)
        {
            for (int need = Math.Min(material[1], Count(account, material[0])); need > 0; )
            {
                Item_Pack pack = account.Items.Find(p => p.packType == SHIP_BAG && ItemIdOf(p) == material[0]);
                int take = Math.Min(need, pack.playerItem.playerItemBase.amount);
                changed.Add(Take(pack, take));
                need -= take;
            }
        }
        changed.AddRange(Give(account, blueprint.Product[0], blueprint.Product[1], true));
        return SUCCESS;
    }

    static int Count(Account account, int itemId)
    {
        int count = 0;
        foreach (Item_Pack pack in account.Items)
        {
            if (pack.packType != TEMP_BAG && ItemIdOf(pack) == itemId)
                count += pack.playerItem.playerItemBase.amount;
        }
        return count;
    }

    // Takes money and ingots when the role has them.
    static bool Spend(Account account, int money, int ingots)
    {
        Player_Role.Player_Role_Wealth wealth = account.Role.playerRoleWealth;
        if (wealth.roleMoney < money || wealth.roleIngot < ingots)
            return false;
        wealth.roleMoney -= money;
        wealth.roleIngot -= ingots;
        return true;
    }

    static void PushItems(Session s, List<Item_Pack> changed)
    {
        Send_Item_Pack items = new Send_Item_Pack { reasonCode = SUCCESS };
        items.itemPackList.AddRange(changed);
        Send(s, PacketOpcode.G2CS_SEND_ITEM_PACK, items);
    }

    /// <summary>
    /// An operator's change of a role's money and ingots (as a GM tool would make it), pushed to the
    /// role when it is in the game.
    /// </summary>
    public void SetWealth(string admiralName, int money, int ingots)
    {
        ChangeRole(admiralName, role =>
        {
            role.playerRoleWealth.roleMoney = money;
            role.playerRoleWealth.roleIngot = ingots;
        });
    }

    /// <summary>
    /// An operator's change of a role's VIP level, pushed like SetWealth's.
    /// </summary>
    public void SetVip(string admiralName, int level)
    {
        ChangeRole(admiralName, role => role.playerRoleVip.vipDegree = level);
    }

    void ChangeRole(string admiralName, Action<Player_Role> change)
    {
        lock (m_accounts)
        {
            foreach (Account account in m_accounts.Values)
            {
                if (account.Role != null && account.Role.playerRoleBase.admiralName == admiralName)
                {
                    change(account.Role);
                    if (account.GameSession != null)
                        PushRole(account.GameSession);
                }
            }
        }
    }

    static void PushRole(Session s)
    {
        Send(s, PacketOpcode.G2CS_SEND_PLAYER_ROLE, new Send_Player_Role { reasonCode = SUCCESS, playerRole = s.Account.Role });
    }
}
