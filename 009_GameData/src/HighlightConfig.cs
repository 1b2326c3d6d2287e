/*
 * Loads highlight entries, each with an ID, name and explanation, from the "Item" children of an
 * "Items" element into a dictionary keyed by ID. It offers two lookups: one returns a bool with an
 * out value, the other returns the entry or null.
 */
using System.Security;

using System.Collections.Generic;

public class HighlightConfig : ConfigBase
{

    public class ItemElement
    {
        public int id;
        public string name;
        public string explain;
    }

    /// <summary>
    /// A later Item with the same ID replaces the earlier one. An Item with no ID attribute is
    /// keyed 0, the int default.
    /// </summary>
    private Dictionary<int, ItemElement> _mItemElementList = new Dictionary<int, ItemElement>();
	
    public HighlightConfig()
    {
    }

    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items")
        {
            return false;
        }

        if (null != element.Children)
        {
            foreach (SecurityElement childElement in element.Children)
            {
                // Children with any other tag are skipped.
                if (childElement.Tag == "Item")
                {
                    ItemElement itemElement;
                    // LoadItemElement returns true on every path, so each Item child reaches the
                    // dictionary.
                    if (false == LoadItemElement(childElement, out itemElement))
                    {
                        continue;
                    }
                    _mItemElementList[itemElement.id] = itemElement;
                }
            }
            return true;
        }
        return false;
    }

    private bool LoadItemElement(SecurityElement element, out ItemElement itemElement)
    {
        itemElement = new ItemElement();
        string str;
        str = element.Attribute("NAME");
        if (str != null)
        {
            // Name and explanation stay null when their attributes are absent.
            itemElement.name = str;
        }
        str = element.Attribute("DES");
        if (str != null)
        {
            itemElement.explain = str;
        }
        str = element.Attribute("ID");
        if (str != null)
        {
            // -1 is the default handed to ParseDecInt for this ID.
            itemElement.id = StrParser.ParseDecInt(str, -1);
        }
        return true;
    }

    public bool GetItemElement(int itemLogicID, out ItemElement itemElement)
    {
        itemElement = null;
        if (false == _mItemElementList.TryGetValue(itemLogicID, out itemElement))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Same lookup as GetItemElement, but reports a missing ID as null instead of false.
    /// </summary>
    public ItemElement GetItemElementById(int itemLogicID)
    {
        if(!_mItemElementList.ContainsKey(itemLogicID))
        {
            return null;
        }

        return _mItemElementList[itemLogicID];
    }
}
