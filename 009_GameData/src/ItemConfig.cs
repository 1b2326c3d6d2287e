/*
 * Loads item rows from a SecurityElement tree into a dictionary keyed by item ID, and answers
 * lookups by that ID. Load walks the children of an "Items" root and turns each usable "Item" row
 * into an ItemElement through ItemElement.Load. GetItemElement reads the same dictionary, so
 * lookups find nothing until Load has run.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// 物品配置: one ItemElement per Item_ID.
/// </summary>
public class ItemConfig : ConfigBase
{
    /// <summary>
    /// Nothing clears this dictionary, so rows from a second Load call are merged into the entries
    /// already stored.
    /// </summary>
    protected Dictionary<int, ItemElement> _mItemElementDic = new Dictionary<int, ItemElement>();

    public ItemConfig()
    {
    }

    /// <summary>
    /// Holds one row's attributes as typed public fields, with no further checks on their values.
    /// </summary>
    public class ItemElement
    {
        public int ItemCategory;
        public int ItemSmallCategory;
        public int NameID;
        public int TypeNameID;
        public int TypePosID;
        public string Icon;
        public string ModelName;
        public int DescriptionID;
        public int BuyPrice;
        public int SellPrice;
        public int UseLevelLimit;
        public int RarityLevel;
        public int StackCountLimit;
        public bool IsPermitSell;
        public bool IsPermitDiscard;
        public bool IsPermitStrengthen;
        public int TakeBuffID;
        public string FormulaUseItem;   // "[id,count],[id,count]"
        public string FormulaProduct;   // "[id,count]"

        /// <summary>
        /// Builds one element from a row's attributes, using the second argument given to StrParser
        /// as the fallback. Most fields fall back to 0 or an empty string, RarityLevel and
        /// StackCountLimit fall back to 1, and the three permission flags fall back to false.
        /// </summary>
        public static ItemElement Load(SecurityElement element)
        {
            return new ItemElement()
            {
                ItemCategory = StrParser.ParseDecInt(element.Attribute("Item_Category"), 0),
                ItemSmallCategory = StrParser.ParseDecInt(element.Attribute("Item_Small_Category"), 0),
                NameID = StrParser.ParseDecInt(element.Attribute("Name_ID"), 0),
                TypeNameID = StrParser.ParseDecInt(element.Attribute("Type_Name_ID"), 0),
                TypePosID = StrParser.ParseDecInt(element.Attribute("Type_Pos_ID"), 0),
                Icon = StrParser.ParseStr(element.Attribute("Icon"), string.Empty),
                ModelName = StrParser.ParseStr(element.Attribute("Model_Name"), string.Empty),
                DescriptionID = StrParser.ParseDecInt(element.Attribute("Description_ID"), 0),
                BuyPrice = StrParser.ParseDecInt(element.Attribute("Buy_Price"), 0),
                SellPrice = StrParser.ParseDecInt(element.Attribute("Sell_Price"), 0),
                UseLevelLimit = StrParser.ParseDecInt(element.Attribute("Use_Level_Limit"), 0),
                RarityLevel = StrParser.ParseDecInt(element.Attribute("Rarity_Level"), 1),
                StackCountLimit = StrParser.ParseDecInt(element.Attribute("Stack_Count_Limit"), 1),
                IsPermitSell = StrParser.ParseBool(element.Attribute("Is_Permit_Sell"), false),
                IsPermitDiscard = StrParser.ParseBool(element.Attribute("Is_Permit_Discard"), false),
                IsPermitStrengthen = StrParser.ParseBool(element.Attribute("Is_Permit_Strengthen"), false),
                TakeBuffID = StrParser.ParseDecInt(element.Attribute("Take_Buff_ID"), 0),
                FormulaUseItem = StrParser.ParseStr(element.Attribute("Formula_Use_Item"), string.Empty),
                FormulaProduct = StrParser.ParseStr(element.Attribute("Formula_Product"), string.Empty),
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

        // A root with no children is still accepted: the method returns true and adds nothing.
        if (element.Children != null)
        {
            foreach (SecurityElement node in element.Children)
            {
                if (node.Tag != "Item")
                    continue;
                // -1 is the fallback here, so an explicit Item_ID of -1 is skipped the same way as
                // a missing one, while other negative IDs are kept.
                int itemID = StrParser.ParseDecInt(node.Attribute("Item_ID"), -1);
                if (itemID == -1)
                    continue;
                // The indexer assigns rather than adds, so a later row with the same Item_ID
                // replaces the earlier one instead of throwing.
                _mItemElementDic[itemID] = ItemElement.Load(node);
            }
        }
        return true;
    }

    /// <summary>
    /// element is null whenever this returns false.
    /// </summary>
    public bool GetItemElement(int itemID, out ItemElement element)
    {
        // The stored ItemElement itself is handed out, so a caller that changes its public fields
        // changes what every later lookup sees.
        return _mItemElementDic.TryGetValue(itemID, out element);
    }
}
