// Part of the server stand-in (see GameServer.cs): army souls (items of category 10, in the army
// soul bag). A soul swallowed by another gives it its experience: what it had gathered plus a base
// by rarity (as the client's confirmation shows it), and the swallower goes up the levels of the
// client's ArmySoulConfig.xml whose experience it passes. One key swallows every other soul of the
// bag into one.
using System;
using System.Collections.Generic;
using rennotia;

public partial class GameServer
{
    static readonly int[] SoulBaseExp = { 60, 60, 120, 720, 1580, 6666 };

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
