/*
 * Loads strengthen rows from a SecurityElement tree and groups them per item ID. Load parses each
 * "Item" row with StrengthenElement.Load, then files it by its StrengthenLevel into a holder
 * element for that item. GetStrengthenElement returns the holder, and callers read per-level data
 * from its CanStrengthenList.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// 装备强化配置: one row per item and strengthen level; the rows of an item are gathered in the
/// CanStrengthenList of that item's element, in rising level order.
/// </summary>
public class ItemStrengthenConfig : ConfigBase
{
    /// <summary>
    /// Maps an item ID to a holder element created on that item's first row. Rows for the same item
    /// from several Load calls collect in the same holder.
    /// </summary>
    protected Dictionary<int, StrengthenElement> _mStrengthenElementDic = new Dictionary<int, StrengthenElement>();

    public ItemStrengthenConfig()
    {
    }

    /// <summary>
    /// Serves two roles. As a parsed level row, its fields are filled and CanStrengthenList is
    /// empty. As a per-item holder, its stat fields stay at defaults and CanStrengthenList is
    /// filled.
    /// </summary>
    public class StrengthenElement
    {
        public int StrengthenID;
        public int StrengthenLevel;
        public int CostPrice;
        public int BuyPrice;
        public int SellPrice;
        public int WarshipLife;
        public int MaxSeaAttack;
        public int MinSeaAttack;
        public int MaxSubmarineAttack;
        public int MinSubmarineAttack;
        public int WarshipDefense;
        public int SkillAttackAddition;
        public int BionicUp;
        public int FillSpeed;

        // 可强化的各级数据, keyed by level
        public SortedDictionary<int, StrengthenElement> CanStrengthenList = new SortedDictionary<int, StrengthenElement>();

        /// <summary>
        /// Builds one level row, and every field falls back to 0, including Strengthen_Level. Rows
        /// of one item with no level are therefore all filed under level 0, and each overwrites the
        /// one before.
        /// </summary>
        public static StrengthenElement Load(SecurityElement element)
        {
            return new StrengthenElement()
            {
                StrengthenID = StrParser.ParseDecInt(element.Attribute("Strengthen_ID"), 0),
                StrengthenLevel = StrParser.ParseDecInt(element.Attribute("Strengthen_Level"), 0),
                CostPrice = StrParser.ParseDecInt(element.Attribute("Cost_Price"), 0),
                BuyPrice = StrParser.ParseDecInt(element.Attribute("Buy_Price"), 0),
                SellPrice = StrParser.ParseDecInt(element.Attribute("Sell_Price"), 0),
                WarshipLife = StrParser.ParseDecInt(element.Attribute("WarShip_Life"), 0),
                MaxSeaAttack = StrParser.ParseDecInt(element.Attribute("Max_Sea_Attack"), 0),
                MinSeaAttack = StrParser.ParseDecInt(element.Attribute("Min_Sea_Attack"), 0),
                MaxSubmarineAttack = StrParser.ParseDecInt(element.Attribute("Max_Submarine_Attack"), 0),
                MinSubmarineAttack = StrParser.ParseDecInt(element.Attribute("Min_Submarine_Attack"), 0),
                WarshipDefense = StrParser.ParseDecInt(element.Attribute("WarShip_Defense"), 0),
                SkillAttackAddition = StrParser.ParseDecInt(element.Attribute("Skill_Attack_Addition"), 0),
                BionicUp = StrParser.ParseDecInt(element.Attribute("Bionic_Up"), 0),
                FillSpeed = StrParser.ParseDecInt(element.Attribute("Fill_Speed"), 0),
            };
        }
    }

    /// <summary>
    /// Only an "Items" root is accepted; "Item" rows without an Item_ID are skipped.
    /// </summary>
    public override bool Load(SecurityElement element)
    {
        // Any other root tag rejects the whole tree with false and leaves the dictionary
        // untouched.
        if (element.Tag != "Items")
            return false;

        if (element.Children != null)
        {
            foreach (SecurityElement node in element.Children)
            {
                if (node.Tag != "Item")
                    continue;
                // -1 is the fallback, so an explicit Item_ID of -1 is skipped too, while other
                // negative IDs are kept.
                int itemID = StrParser.ParseDecInt(node.Attribute("Item_ID"), -1);
                if (itemID == -1)
                    continue;

                // The row's StrengthenID is stored but plays no part in grouping, which uses only
                // Item_ID and StrengthenLevel.
                StrengthenElement levelElement = StrengthenElement.Load(node);
                StrengthenElement itemElement;
                // An item's first row creates an empty holder, which never gets stat values of its
                // own.
                if (!_mStrengthenElementDic.TryGetValue(itemID, out itemElement))
                {
                    itemElement = new StrengthenElement();
                    _mStrengthenElementDic[itemID] = itemElement;
                }
                // The same item and level given twice keeps only the later row. For example, rows
                // for item 7 at level 2 and then level 1 give one holder for item 7, which
                // iterates level 1 and then level 2.
                itemElement.CanStrengthenList[levelElement.StrengthenLevel] = levelElement;
            }
        }
        return true;
    }

    /// <summary>
    /// Returns null for an item that has no strengthen rows.
    /// </summary>
    public StrengthenElement GetStrengthenElement(int itemID)
    {
        StrengthenElement element = null;
        // The stored holder itself is returned, so changes made to its list show in later lookups.
        _mStrengthenElementDic.TryGetValue(itemID, out element);
        return element;
    }
}
