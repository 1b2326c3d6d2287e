using System.Collections.Generic;
using System.Security;

/// <summary>
/// 江湖地点配置: the places of exploration and hero evolution.
/// </summary>
public class SPlaceConfig : ConfigBase
{
    protected Dictionary<int, PlaceObject> _mPlaceObjectDic = new Dictionary<int, PlaceObject>();

    public SPlaceConfig()
    {
    }

    public class PlaceObject
    {
        public int PlaceID;
        public int PlacelNameID;
        public string PlaceIconID;

        public static PlaceObject Load(SecurityElement element)
        {
            return new PlaceObject()
            {
                PlaceID = StrParser.ParseDecInt(element.Attribute("Place_ID"), -1),
                PlacelNameID = StrParser.ParseDecInt(element.Attribute("Place_Name"), 0),
                PlaceIconID = StrParser.ParseStr(element.Attribute("Place_Icon"), string.Empty),
            };
        }
    }

    /// <summary>
    /// Only an "Items" root is accepted; "Item" rows without a Place_ID are skipped.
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
                PlaceObject placeObject = PlaceObject.Load(node);
                if (placeObject.PlaceID == -1)
                    continue;
                _mPlaceObjectDic[placeObject.PlaceID] = placeObject;
            }
        }
        return true;
    }

    /// <summary>
    /// placeObject is null whenever this returns false.
    /// </summary>
    public bool GetPlaceObject(int placeID, out PlaceObject placeObject)
    {
        return _mPlaceObjectDic.TryGetValue(placeID, out placeObject);
    }

    /// <summary>
    /// A new list each call: callers take places out of it.
    /// </summary>
    public List<PlaceObject> GetPlaceObjects()
    {
        return new List<PlaceObject>(_mPlaceObjectDic.Values);
    }
}
