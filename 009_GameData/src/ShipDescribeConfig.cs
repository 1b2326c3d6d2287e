/*
 * Reads an "Items" XML element into a table of Type strings keyed by integer Item_ID, which
 * GetWordByID then looks up; lookups find nothing until Load has run.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Security.Permissions;

public class ShipDescribeConfig : ConfigBase
{

    public class ShipDescStruct
    {
        public int _ID;
        public string _type;
    }

    protected Dictionary<int, ShipDescStruct> _wordDictionary = new Dictionary<int, ShipDescStruct>();

    public ShipDescribeConfig()
    { }

    public override bool Load(System.Security.SecurityElement element)
    {
        // Returns false without adding anything when the root is not "Items" or has no children.
        if (element.Tag != "Items")
        {
            return false;
        }

        if (element.Children != null)
        {
            foreach (SecurityElement childElement in element.Children)
            {
                ShipDescStruct dataElement = new ShipDescStruct();
                dataElement._ID = StrParser.ParseDecInt(StrParser.ParseStr(childElement.Attribute("Item_ID"), string.Empty), 0);
                dataElement._type = StrParser.ParseStr(childElement.Attribute("Type"), string.Empty);
                // Item_ID values must be unique across children and across repeated Load calls,
                // since Dictionary.Add throws on a key already present.
                _wordDictionary.Add(dataElement._ID, dataElement);
            }
        }
        else
        {
            return false;
        }
        return true;
    }


    public string GetWordByID(int _ID)
    {
        string data = string.Empty;
        // An unknown ID yields an empty string rather than an exception.
        if (!_wordDictionary.ContainsKey(_ID))
        {
            return data;
        }
        ShipDescStruct dataElement = _wordDictionary[_ID];
        data = dataElement._type;
        return data;
    }

}
