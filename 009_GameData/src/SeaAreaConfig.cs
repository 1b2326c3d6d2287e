/*
 * Reads the sea area table into a map from Sea_ID to one SeaAreaObject holding the area's and its
 * port's names, map position, scene, country and entry requirements. Load fills the map and the
 * getters only read it. GetSeaAreaHasDesignerBuilding filters the map by the designer building
 * flag and by camp.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// 海域配置: each sea area has one port, and both share the Sea_ID.
/// </summary>
public class SeaAreaConfig : ConfigBase
{
    protected Dictionary<int, SeaAreaObject> _mSeaAreaObjectDic = new Dictionary<int, SeaAreaObject>();

    public SeaAreaConfig()
    {
    }

    public class SeaAreaObject
    {
        public int SeaAreaID;
        public int SeaAreaNameID;
        public int PortNameID;
        public string PortPosition;     // "x,y": fractions of the world map's size
        public string SceneName;
        public int CountryID;
        public string CountryFlagIcon;
        public int LevelRequire;
        public int FeatRequire;
        public int TaskRequire;
        public int CampRequire;         // 0: any camp
        public bool HasDesignerBuilding;

        public static SeaAreaObject Load(SecurityElement element)
        {
            // Missing numeric fields fall back to 0, strings to empty and Designer_Building to
            // false; only Sea_ID falls back to -1, the value Load rejects.
            return new SeaAreaObject()
            {
                SeaAreaID = StrParser.ParseDecInt(element.Attribute("Sea_ID"), -1),
                SeaAreaNameID = StrParser.ParseDecInt(element.Attribute("Sea_Name"), 0),
                PortNameID = StrParser.ParseDecInt(element.Attribute("Port_Name"), 0),
                PortPosition = StrParser.ParseStr(element.Attribute("Port_Position"), string.Empty),
                SceneName = StrParser.ParseStr(element.Attribute("Scene_Name"), string.Empty),
                CountryID = StrParser.ParseDecInt(element.Attribute("Country_ID"), 0),
                CountryFlagIcon = StrParser.ParseStr(element.Attribute("Country_Flag_Icon"), string.Empty),
                LevelRequire = StrParser.ParseDecInt(element.Attribute("Level_Require"), 0),
                FeatRequire = StrParser.ParseDecInt(element.Attribute("Feat_Require"), 0),
                TaskRequire = StrParser.ParseDecInt(element.Attribute("Task_Require"), 0),
                CampRequire = StrParser.ParseDecInt(element.Attribute("Camp_Require"), 0),
                HasDesignerBuilding = StrParser.ParseBool(element.Attribute("Designer_Building"), false),
            };
        }
    }

    /// <summary>
    /// Only an "Items" root is accepted; "Item" rows without a Sea_ID are skipped.
    /// </summary>
    public override bool Load(SecurityElement element)
    {
        // Any other root tag fails the load before the map is touched, so data loaded earlier
        // stays.
        if (element.Tag != "Items")
            return false;

        if (element.Children != null)
        {
            foreach (SecurityElement node in element.Children)
            {
                if (node.Tag != "Item")
                    continue;
                SeaAreaObject seaAreaObject = SeaAreaObject.Load(node);
                // A row whose Sea_ID is missing or reads as -1 is skipped, and a later row with an
                // ID already loaded replaces the earlier one.
                if (seaAreaObject.SeaAreaID == -1)
                    continue;
                _mSeaAreaObjectDic[seaAreaObject.SeaAreaID] = seaAreaObject;
            }
        }
        return true;
    }

    /// <summary>
    /// seaAreaObject is null whenever this returns false.
    /// </summary>
    public bool GetSeaAreaElement(int seaAreaID, out SeaAreaObject seaAreaObject)
    {
        return _mSeaAreaObjectDic.TryGetValue(seaAreaID, out seaAreaObject);
    }

    public Dictionary<int, SeaAreaObject> GetSeaAreaMap()
    {
        // Returns the config's own dictionary, not a copy, so a caller that adds or removes
        // entries changes what every later lookup sees.
        return _mSeaAreaObjectDic;
    }

    /// <summary>
    /// The sea areas with a designer building that the camp may enter, in file order.
    /// </summary>
    public List<SeaAreaObject> GetSeaAreaHasDesignerBuilding(int campID)
    {
        // A new list on each call, so callers may change it without touching the config.
        List<SeaAreaObject> list = new List<SeaAreaObject>();
        foreach (SeaAreaObject seaAreaObject in _mSeaAreaObjectDic.Values)
        {
            // Example for camp 2: areas with CampRequire 0 or 2 pass, one with CampRequire 1 is
            // left out, and an area without the designer flag is left out whatever its camp.
            if (seaAreaObject.HasDesignerBuilding && (seaAreaObject.CampRequire == 0 || seaAreaObject.CampRequire == campID))
                list.Add(seaAreaObject);
        }
        return list;
    }
}
