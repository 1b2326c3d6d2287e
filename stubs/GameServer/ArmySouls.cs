// Part of the server stand-in (see GameServer.cs): army souls (items of category 10, in the army
// soul bag). A soul swallowed by another gives it its experience: what it had gathered plus a base
// by rarity (as the client's confirmation shows it), and the swallower goes up the levels of the
// client's ArmySoulConfig.xml whose experience it passes. One key swallows every other soul of the
// bag into one. Treasure maps: a role holds some (one at the start) and buys more for money (a
// few a role); when the laid-out map is dug out, the next map held is laid out with its souls.
// A dig takes a soul of the map into the soul bag: free while free digs are left, else for
// ingots.
using System;
using System.Collections.Generic;
using rennotia;

public partial class GameServer
{
    static readonly int[] SoulBaseExp = { 60, 60, 120, 720, 1580, 6666 };
    const int MAP_PRICE = 1000, MAPS_TO_BUY = 3, MAP_SPOTS = 4, DIG_PRICE = 20, TIGER_SOUL = 1810001000;
    const int NONE_LEFT = 10014;

    partial class Account
    {
        // treasure maps held, bought, laid out; free digs left, digs made; the laid-out map's souls
        public int Maps = 1, MapsBought, MapsLaid, FreeDigs = 1, Digs;
        public readonly List<BI_ArmySoul_Mes> MapSouls = new List<BI_ArmySoul_Mes>();
    }

    // item id -> level -> experience of the level
    static Dictionary<int, Dictionary<int, int>> s_soulLevels;

    static int SoulLevelExp(int itemId, int level)
    {
        if (s_soulLevels == null)
            s_soulLevels = LevelTable("ArmySoulConfig.xml", "Level", "Exp");
        return LevelValue(s_soulLevels, itemId, level);
    }

    // a new soul's level data
    static Player_Item.Player_Item_Army_Soul NewSoul(int itemId)
    {
        return new Player_Item.Player_Item_Army_Soul { armySoulDegree = 1, nextLevelExp = SoulLevelExp(itemId, 1) };
    }

    void RegisterArmySouls()
    {
        On<C2GS_ArmySoul_Get_Map_Info_Req>(PacketOpcode.CS2G_JUNHUN_GET_OPERATE_DATA_REQ, (s, req) =>
        {
            Account a = s.Account;
            if (a.Maps > 0 && !a.MapSouls.Exists(soul => soul.soulId > 0))
            {
                a.Maps--;
                a.MapsLaid++;
                a.MapSouls.Clear();
                for (int i = 0; i < MAP_SPOTS; i++)
                    a.MapSouls.Add(new BI_ArmySoul_Mes { soulId = TIGER_SOUL, soulLevel = 1, soulNextLevelExperience = SoulLevelExp(TIGER_SOUL, 1) });
            }
            GS2C_ArmySoul_Get_Map_Info_Res res = new GS2C_ArmySoul_Get_Map_Info_Res { errorCode = SUCCESS, createdNumber = a.MapsLaid, freeMapNumber = a.Maps, buyRemainderNumber = MAPS_TO_BUY - a.MapsBought, consumeMoney = MAP_PRICE, freeGrubNumber = a.FreeDigs, grubNumber = a.Digs, nextBuyGrubConsumeIngot = DIG_PRICE };
            res.mapSouls.AddRange(a.MapSouls);
            Send(s, PacketOpcode.GS2C_JUNHUN_GET_OPERATE_DATA_RES, res);
        });
        On<C2GS_ArmySoul_Buy_Map_Req>(PacketOpcode.CS2G_BUY_TREASURE_MAP_REQ, (s, req) =>
        {
            Account a = s.Account;
            int error = a.Role.playerRoleWealth.roleMoney < MAP_PRICE ? NOT_ENOUGH : a.MapsBought >= MAPS_TO_BUY ? NONE_LEFT : SUCCESS;
            if (error == SUCCESS)
            {
                Spend(a, MAP_PRICE, 0);
                a.Maps++;
                a.MapsBought++;
                PushRole(s);
            }
            Send(s, PacketOpcode.GS2C_BUY_TREASURE_MAP_RES, new GS2C_ArmySoul_Buy_Map_Res { errorCode = error, consumeMoney = MAP_PRICE, buyRemainderNumber = MAPS_TO_BUY - a.MapsBought });
        });
        On<C2GS_ArmySoul_Grub_Req>(PacketOpcode.CS2G_JUNHUN_GRUB_REQ, (s, req) =>
        {
            Account a = s.Account;
            BI_ArmySoul_Mes spot = req.serialNumber >= 0 && req.serialNumber < a.MapSouls.Count ? a.MapSouls[req.serialNumber] : null;
            GS2C_ArmySoul_Grub_Res res = new GS2C_ArmySoul_Grub_Res { serialNumber = req.serialNumber, isBuy = req.isBuy, nextBuyGrubConsumeIngot = DIG_PRICE };
            res.errorCode = spot == null || spot.soulId <= 0 ? ITEM_MISSING : !req.isBuy && a.FreeDigs <= 0 ? NONE_LEFT : req.isBuy && !Spend(a, 0, DIG_PRICE) ? NOT_ENOUGH_INGOTS : SUCCESS;
            if (res.errorCode == SUCCESS)
            {
                List<Item_Pack> added = Give(a, spot.soulId, 1, false);
                res.soul = new BI_ArmySoul_Mes { soulId = spot.soulId, soulLevel = spot.soulLevel, soulNextLevelExperience = spot.soulNextLevelExperience, isGrub = true };
                spot.soulId = 0;
                spot.isGrub = true;
                a.FreeDigs -= req.isBuy ? 0 : 1;
                res.consumeIngot = req.isBuy ? DIG_PRICE : 0;
                res.grubNumber = ++a.Digs;
                PushRole(s);
                PushItems(s, added);
            }
            res.freeRemainderNumber = a.FreeDigs;
            Send(s, PacketOpcode.GS2C_JUNHUN_GRUB_RES, res);
        });
        On<C2GS_ArmySoul_Swallow_Req>(PacketOpcode.CS2G_JUNHUN_SWALLOW_REQ, (s, req) =>
        {
            Item_Pack source = Slot(s.Account, req.fromItemPack.packType, req.fromItemPack.serialNumber);
            Item_Pack target = Slot(s.Account, req.toItemPack.packType, req.toItemPack.serialNumber);
            bool souls = source != null && target != null && source != target && source.playerItem.playerItemArmySoul != null && target.playerItem.playerItemArmySoul != null;
            if (souls)
                PushItems(s, Swallow(source, target));
            Send(s, PacketOpcode.GS2C_JUNHUN_SWALLOW_RES, new GS2C_ArmySoul_Swallow_Res { errorCode = souls ? SUCCESS : ITEM_MISSING });
        });
        On<C2GS_ArmySoul_Composite_Req>(PacketOpcode.CS2G_JUNHUN_ONEKEY_SWALLOW_REQ, (s, req) =>
        {
            Item_Pack target = Slot(s.Account, req.toItemPack.packType, req.toItemPack.serialNumber);
            List<Item_Pack> changed = new List<Item_Pack>();
            foreach (Item_Pack source in s.Account.Items.FindAll(p => p.packType == JUNHUN_BAG && p.playerItem != null && p != target))
                changed.AddRange(Swallow(source, target));
            if (target != null)
                PushItems(s, changed);
            Send(s, PacketOpcode.GS2C_JUNHUN_ONEKEY_SWALLOW_RES, new GS2C_ArmySoul_Composite_Res { errorCode = target != null ? SUCCESS : ITEM_MISSING });
        });
    }

    // the source's experience goes to the target, the source's slot empties
    static List<Item_Pack> Swallow(Item_Pack source, Item_Pack target)
    {
        Player_Item.Player_Item_Army_Soul from = source.playerItem.playerItemArmySoul, to = target.playerItem.playerItemArmySoul;
        int rarity = Row(source.playerItem.playerItemBase.itemId).Rarity;
        to.armySoulExpTotal += from.armySoulExpTotal + SoulBaseExp[Math.Min(rarity, SoulBaseExp.Length - 1)];
        int itemId = target.playerItem.playerItemBase.itemId;
        while (SoulLevelExp(itemId, to.armySoulDegree + 1) >= 0 && to.armySoulExpTotal > SoulLevelExp(itemId, to.armySoulDegree))
            to.armySoulDegree++;
        to.armySoulExp = to.armySoulExpTotal;
        to.nextLevelExp = SoulLevelExp(itemId, to.armySoulDegree);
        source.playerItem = null;
        return new List<Item_Pack> { source, target };
    }
}
