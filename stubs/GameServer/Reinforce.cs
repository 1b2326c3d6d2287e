// Part of the server stand-in (see GameServer.cs): equipment reinforcement. A piece (in the ship
// bag, or on a hero) goes up one strengthen level for the Cost_Price of that level in the client's
// ItemStrengthenConfig.xml; each reinforcement starts a cooling of COOLING_MINUTES, which refuses
// the next one until it ends or is cleared with ingots ((minutes left + 1) * 2, as the client
// shows). "One key" goes up as many levels as the money pays for, after the client confirms the
// calculated level and price.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using rennotia;

public partial class GameServer
{
    const int COOLING = 10012, TOP_LEVEL = 10013;
    const int COOLING_MINUTES = 2;

    partial class Account
    {
        public long CoolingEnd;
    }

    // item id -> strengthen level -> the cost of reaching it
    static Dictionary<int, Dictionary<int, int>> s_strengthenCosts;

    static int CostOfLevel(int itemId, int level)
    {
        if (s_strengthenCosts == null)
            s_strengthenCosts = LevelTable("ItemStrengthenConfig.xml", "Strengthen_Level", "Cost_Price");
        return LevelValue(s_strengthenCosts, itemId, level);
    }

    // a table of the client's config by item id and level: item id -> level -> value
    static Dictionary<int, Dictionary<int, int>> LevelTable(string file, string level, string value)
    {
        Dictionary<int, Dictionary<int, int>> table = new Dictionary<int, Dictionary<int, int>>();
        XmlDocument doc = new XmlDocument();
        doc.Load(Path.Combine(AppContext.BaseDirectory, "Config", file));
        foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("Item"))
        {
            int id = int.Parse(e.GetAttribute("Item_ID"));
            if (!table.ContainsKey(id))
                table[id] = new Dictionary<int, int>();
            table[id][int.Parse(e.GetAttribute(level))] = int.Parse(e.GetAttribute(value));
        }
        return table;
    }

    // the value at that level, or -1 when the item has no such level
    static int LevelValue(Dictionary<int, Dictionary<int, int>> table, int itemId, int level)
    {
        Dictionary<int, int> levels;
        int value;
        return table.TryGetValue(itemId, out levels) && levels.TryGetValue(level, out value) ? value : -1;
    }

    static long Now()
    {
        return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
    }

    void RegisterReinforce()
    {
        On<Equipment_Reinforc_Calculate_Req>(PacketOpcode.EQUIPMENT_REINFORCE_CACULATE_REQ, (s, req) =>
        {
            Item_Pack pack = Equipment(s.Account, req.roleWarShipId, req.packType, req.serialNumber);
            Equipment_Reinforce_Calculate_Res res = new Equipment_Reinforce_Calculate_Res { roleWarShipId = req.roleWarShipId };
            int money = 0, level = 0;
            res.errorCode = ReinforceLevels(s.Account, pack, out money, out level);
            res.newLevel = level;
            res.needMoney = money;
            Send(s, PacketOpcode.EQUIPMENT_REINFORCE_CACULATE_RES, res);
        });
        On<Equipment_Reinforce_Req>(PacketOpcode.C2GS_EQUIPMENT_REINFORCE_REQ, (s, req) =>
        {
            Item_Pack pack = Equipment(s.Account, req.roleWarShipId, req.packType, req.serialNumber);
            Equipment_Reinforce_Res res = new Equipment_Reinforce_Res { roleWarShipId = req.roleWarShipId };
            int money = 0, level = 0;
            res.errorCode = ReinforceLevels(s.Account, pack, out money, out level);
            if (res.errorCode == SUCCESS && !req.isComposite)
            {
                level = pack.playerItem.playerItemBase.strengthenLevel + 1;
                money = CostOfLevel(pack.playerItem.playerItemBase.itemId, level);
            }
            if (res.errorCode == SUCCESS)
            {
                Spend(s.Account, money, 0);
                pack.playerItem.playerItemBase.strengthenLevel = level;
                s.Account.CoolingEnd = Now() + COOLING_MINUTES * 60000;
                PushRole(s);
                Role_WarShip ship = s.Account.Warships.Find(w => w.roleWarShipId == req.roleWarShipId);
                if (ship != null)
                    PushWarship(s, ship);
                else
                    PushItems(s, new List<Item_Pack> { pack });
            }
            res.coolingEndTime = s.Account.CoolingEnd;
            Send(s, PacketOpcode.GS2C_EQUIPMENT_REINFORCE_RES, res);
        });
        On<Equipment_Clear_Cooling_Req>(PacketOpcode.EQUIPMENT_CLEAR_COOLING_REQ, (s, req) =>
        {
            long left = s.Account.CoolingEnd - Now();
            int ingots = left > 0 ? ((int)(left / 60000) + 1) * 2 : 0;
            Equipment_Clear_Cooling_Res res = new Equipment_Clear_Cooling_Res { errorCode = Spend(s.Account, 0, ingots) ? SUCCESS : NOT_ENOUGH_INGOTS };
            if (res.errorCode == SUCCESS)
            {
                s.Account.CoolingEnd = 0;
                PushRole(s);
            }
            Send(s, PacketOpcode.EQUIPMENT_CLEAR_COOLING_RES, res);
        });
    }

    // the piece in the ship bag (no hero: -1) or on the hero
    static Item_Pack Equipment(Account account, int roleWarShipId, int packType, int serialNumber)
    {
        Role_WarShip ship = account.Warships.Find(w => w.roleWarShipId == roleWarShipId);
        List<Item_Pack> places = ship != null ? ship.roleWarShipEquipmentList : account.Items;
        return places.Find(p => p.packType == packType && p.serialNumber == serialNumber && p.playerItem != null);
    }

    // The levels the money pays for, from the next one on (at least one), or why there are none.
    static int ReinforceLevels(Account account, Item_Pack pack, out int money, out int level)
    {
        money = 0;
        level = pack == null ? 0 : pack.playerItem.playerItemBase.strengthenLevel;
        if (pack == null)
            return ITEM_MISSING;
        if (account.CoolingEnd > Now())
            return COOLING;
        int cost = CostOfLevel(pack.playerItem.playerItemBase.itemId, level + 1);
        if (cost < 0)
            return TOP_LEVEL;
        if (cost > account.Role.playerRoleWealth.roleMoney)
            return NOT_ENOUGH;
        for (; cost >= 0 && money + cost <= account.Role.playerRoleWealth.roleMoney; cost = CostOfLevel(pack.playerItem.playerItemBase.itemId, level + 1))
        {
            money += cost;
            level++;
        }
        return SUCCESS;
    }
}
