using System.Collections.Generic;
using System.Security;

/// <summary>
/// 军魂配置: one row per army soul item and level.
/// </summary>
public class ArmySoulConfig : ConfigBase
{
    // key: item id, then level
    protected Dictionary<int, Dictionary<int, ArmySoulElement>> _mArmySoulElementDic = new Dictionary<int, Dictionary<int, ArmySoulElement>>();

    public ArmySoulConfig()
    {
    }

    public class ArmySoulElement
    {
        public int Exp;                 // 升到下一级的总经验
        public int Additional_Exp;      // 被吞噬时额外提供的经验

        public static ArmySoulElement Load(SecurityElement element)
        {
            return new ArmySoulElement()
            {
                Exp = StrParser.ParseDecInt(element.Attribute("Exp"), 0),
                Additional_Exp = StrParser.ParseDecInt(element.Attribute("Additional_Exp"), 0),
            };
        }
    }

    /// <summary>
    /// Only an "Items" root is accepted; "Item" rows without an Item_ID are skipped.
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
                int itemID = StrParser.ParseDecInt(node.Attribute("Item_ID"), -1);
                if (itemID == -1)
                    continue;
                int level = StrParser.ParseDecInt(node.Attribute("Level"), 1);

                Dictionary<int, ArmySoulElement> levelDic;
                if (!_mArmySoulElementDic.TryGetValue(itemID, out levelDic))
                {
                    levelDic = new Dictionary<int, ArmySoulElement>();
                    _mArmySoulElementDic[itemID] = levelDic;
                }
                levelDic[level] = ArmySoulElement.Load(node);
            }
        }
        return true;
    }

    /// <summary>
    /// Returns null for an unknown item or level.
    /// </summary>
    public ArmySoulElement GetArmySoulElement(int itemID, int level)
    {
        Dictionary<int, ArmySoulElement> levelDic;
        ArmySoulElement element = null;
        if (_mArmySoulElementDic.TryGetValue(itemID, out levelDic))
            levelDic.TryGetValue(level, out element);
        return element;
    }
}
