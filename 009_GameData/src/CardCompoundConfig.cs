using System.Collections.Generic;
using System.Security;

/// <summary>
/// 卡牌合成配置: the success rate of compounding two cards, by the rarity of each.
/// </summary>
public class CardCompoundConfig : ConfigBase
{
    // key: rarity of the first card * 100 + rarity of the second
    protected Dictionary<int, string> _mPercentDic = new Dictionary<int, string>();

    public CardCompoundConfig()
    {
    }

    /// <summary>
    /// Only an "Items" root is accepted; each "Item" gives Rarity_A, Rarity_B and Percent ("45" or "45%").
    /// </summary>
    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items")
            return false;

        if (element.Children != null)
        {
            foreach (SecurityElement node in element.Children)
            {
                if (node.Tag != "Item")
                    continue;
                int rarityA = StrParser.ParseDecInt(node.Attribute("Rarity_A"), -1);
                int rarityB = StrParser.ParseDecInt(node.Attribute("Rarity_B"), -1);
                if (rarityA == -1 || rarityB == -1)
                    continue;
                _mPercentDic[rarityA * 100 + rarityB] = StrParser.ParseStr(node.Attribute("Percent"), string.Empty);
            }
        }
        return true;
    }

    /// <summary>
    /// The rate text for the two rarities in either order; empty when none is configured.
    /// </summary>
    public string GetPercent(int rarityA, int rarityB)
    {
        string percent;
        if (_mPercentDic.TryGetValue(rarityA * 100 + rarityB, out percent) || _mPercentDic.TryGetValue(rarityB * 100 + rarityA, out percent))
            return percent;
        return string.Empty;
    }
}
