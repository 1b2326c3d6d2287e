/*
 * Loads fall-group rows, each linking a group and camp to a fleet, copy and sea ID. GetCopyID and
 * GetSeaID answer lookups by scanning those rows in document order.
 */
using UnityEngine;
using System.Security;

using System.Collections.Generic;

public class FallCopyConfig : ConfigBase
{
    public class FallCopyStruct
    {
        public int _GroupID;    
		public int _FleetID;
        public int _CopyID;    
		public int _SeaID;
		public int _Camp_ID;
    }

	/// <summary>
	/// Despite the name, this is a list in document order. Duplicate rows are all kept, and lookups
	/// return the first match.
	/// </summary>
	protected List<FallCopyStruct> _wordDictionary = new List<FallCopyStruct>();

    public FallCopyConfig()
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
                // Every child is read regardless of its tag.
                FallCopyStruct _Element = new FallCopyStruct();

             
                // A missing attribute becomes an empty string through ParseStr and is then given
                // to ParseDecInt with 0 as the default. Camp_ID alone gets 1 as its default.
                _Element._GroupID = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Fall_Group_ID"), string.Empty), 0);
				_Element._FleetID = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("NPC_Fleet_ID"), string.Empty), 0);
                _Element._CopyID = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Copy_ID"), string.Empty), 0);
                _Element._SeaID = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Sea_ID"), string.Empty), 0);
				_Element._Camp_ID = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Camp_ID"), string.Empty), 1);

                _wordDictionary.Add(_Element);
            }
        }
        else
        {
            return false;
        }
            
		return true;
	}

    /// <summary>
    /// Returns the CopyID of the first row whose group and camp match, or 0 when no row does.
    /// </summary>
    public int GetCopyID(int _ID, int _camp_id)
    {
        foreach(FallCopyStruct i in  _wordDictionary)
        {
            if(i._GroupID == _ID && i._Camp_ID == _camp_id)
                return i._CopyID;
        }
		
		return 0;
    }

    /// <summary>
    /// Same group-and-camp scan as GetCopyID, returning the sea ID instead.
    /// </summary>
    public int GetSeaID(int _ID, int _camp_id)
    {
        foreach (FallCopyStruct i in _wordDictionary)
        {
            if (i._GroupID == _ID && i._Camp_ID == _camp_id)
                return i._SeaID;
        }

        // 0 doubles as the not-found result, so it cannot be told apart from a matching row whose
        // Sea_ID is 0.
        return 0;
    }
}
