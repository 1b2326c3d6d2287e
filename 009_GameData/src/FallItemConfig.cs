/*
 * Loads item-to-fall-group rows from an "Items" element into a list, and maps an item ID to its
 * group by scanning that list.
 */
using UnityEngine;
using System.Security;

using System.Collections.Generic;

public class FallItemConfig : ConfigBase
{
    public class FallItemStruct
    {
        public int _ItemID;
        public int _GroupID;    
    }

    protected List<FallItemStruct> _wordDictionary = new List<FallItemStruct>();

    public FallItemConfig()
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
                FallItemStruct _Element = new FallItemStruct();

                // Both IDs go through ParseStr with an empty default and then ParseDecInt with 0
                // as the default. Child tags are not checked.
                _Element._ItemID = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Item_ID"), string.Empty),0);
                _Element._GroupID = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Fall_Group_ID"), string.Empty),0);
                
                _wordDictionary.Add(_Element);
			}
		}
		else
        {
			return false;
		}
        
		return true;
	}

    public int GetGroupID(int _ItemLogicID)
    {
        foreach(FallItemStruct i in  _wordDictionary)
        {
            if(i._ItemID == _ItemLogicID)
                return i._GroupID;
        }

        // With duplicate item rows the first one wins. 0 is returned both when nothing matches and
        // when the match has group 0.
        return 0;
    }
}
