// Part of the server stand-in (see GameServer.cs): card reinforcement (GUINewCardC). A card of the
// ship bag (a blueprint, item categories 6 to 8) takes in another, which is used up; with the chance
// of the client's CardCompoundConfig.xml for their two rarities (20 more for CARD_INGOTS ingots) it
// becomes the card of its category one rarity higher in ItemConfig.xml.
using System.Collections.Generic;
using System.Xml.Linq;
using rennotia;

public partial class GameServer
{
    const int CARD_INGOTS = 10;

    void RegisterCards()
    {
        On<C2GS_Doctrine_Reinforce_Req>(PacketOpcode.C2GS_DOCTRINE_REINFORCE_REQ, (s, req) =>
        {
            Item_Pack master = Slot(s.Account, SHIP_BAG, req.masterDoctrineSerialNumber);
            Item_Pack slave = Slot(s.Account, SHIP_BAG, req.slaveDoctrineSerialNumber);
            bool cards = master != null && slave != null && master != slave && IsCard(master) && IsCard(slave);
            GS2C_Doctrine_Reinforce_Res res = new GS2C_Doctrine_Reinforce_Res { errorCode = !cards ? ITEM_MISSING : req.useIngot && !Spend(s.Account, 0, CARD_INGOTS) ? NOT_ENOUGH_INGOTS : SUCCESS };
            if (res.errorCode == SUCCESS)
            {
                ItemRow row = Row(ItemIdOf(master));
                int higher = -1;
                foreach (KeyValuePair<int, ItemRow> card in s_itemRows)
                {
                    if (card.Value.Category == row.Category && card.Value.Rarity == row.Rarity + 1)
                        higher = card.Key;
                }
                res.isSuccessful = higher > 0 && m_random.Next(100) < CardPercent(row.Rarity, Row(ItemIdOf(slave)).Rarity) + (req.useIngot ? 20 : 0);
                if (res.isSuccessful)
                    master.playerItem.playerItemBase.itemId = higher;
                PushRole(s);
                PushItems(s, new List<Item_Pack> { master, Take(slave, 1) });
            }
            Send(s, PacketOpcode.GS2C_DOCTRINE_REINFORCE_RES, res);
        });
    }

    static bool IsCard(Item_Pack pack)
    {
        int category = Row(ItemIdOf(pack)).Category;
        return category >= 6 && category <= 8;
    }

    // the percent of the two rarities (in either order)
    static int CardPercent(int a, int b)
    {
        foreach (XElement row in ConfigRows("CardCompoundConfig"))
        {
            if ((Int(row, "Rarity_A") == a && Int(row, "Rarity_B") == b) || (Int(row, "Rarity_A") == b && Int(row, "Rarity_B") == a))
                return int.Parse(((string)row.Attribute("Percent")).TrimEnd('%'));
        }
        return 0;
    }
}
