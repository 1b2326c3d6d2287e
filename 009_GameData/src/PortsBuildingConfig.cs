/*
 * Reads the port building table into a map from port ID to that port's buildings, each port's
 * buildings split by building kind into lists. Load fills the map and GetPortBuildingElement only
 * looks it up, so Load must run first. Rows for the same port and kind are appended in the order
 * they are read, and nothing is sorted here; BuildingElement.CompareTo orders buildings by
 * required flourish, then by kind, for callers that sort.
 */
using System;
using System.Collections.Generic;
using System.Security;

/// <summary>
/// 水寨建筑配置: the buildings of each port, grouped by kind.
/// </summary>
public class PortsBuildingConfig : ConfigBase
{
    protected Dictionary<int, PortBuildingElement> _mPortBuildingElementDic = new Dictionary<int, PortBuildingElement>();

    public PortsBuildingConfig()
    {
    }

    /// <summary>
    /// Only an "Items" root is accepted; each "Item" is one building of the port Port_ID.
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
                // A row whose Port_ID is missing or reads as -1 is dropped, so -1 can never be
                // stored as a real port ID.
                int portID = StrParser.ParseDecInt(node.Attribute("Port_ID"), -1);
                if (portID == -1)
                    continue;

                PortBuildingElement portElement;
                // A port's element is made on its first row, so later rows of the same port join
                // it instead of replacing it.
                if (!_mPortBuildingElementDic.TryGetValue(portID, out portElement))
                {
                    portElement = new PortBuildingElement();
                    _mPortBuildingElementDic[portID] = portElement;
                }

                BuildingElement buildingElement = BuildingElement.Load(node);
                List<BuildingElement> kindList;
                // Two rows with the same port and kind both stay in the list, since nothing is
                // deduplicated.
                if (!portElement._buildingListByKind.TryGetValue(buildingElement._buildingKind, out kindList))
                {
                    kindList = new List<BuildingElement>();
                    portElement._buildingListByKind[buildingElement._buildingKind] = kindList;
                }
                kindList.Add(buildingElement);
            }
        }
        return true;
    }

    /// <summary>
    /// portBuildingElement is null whenever this returns false.
    /// </summary>
    public bool GetPortBuildingElement(int portID, out PortBuildingElement portBuildingElement)
    {
        return _mPortBuildingElementDic.TryGetValue(portID, out portBuildingElement);
    }
}

public class PortBuildingElement
{
    /// <summary>
    /// Keyed by Building_Kind; a kind with no rows has no key at all, not an empty list.
    /// </summary>
    public Dictionary<int, List<BuildingElement>> _buildingListByKind = new Dictionary<int, List<BuildingElement>>();
}

/// <summary>
/// One building; buildings sort by the flourish level they need, then by kind.
/// </summary>
public class BuildingElement : IComparable<BuildingElement>
{
    public int _buildingKind;
    public int _flourishRequire;
    public string _buildIcon;

    public static BuildingElement Load(SecurityElement element)
    {
        // A missing Building_Kind falls back to kind 0, a missing Flourish_Require to 1 and a
        // missing icon to an empty string.
        return new BuildingElement()
        {
            _buildingKind = StrParser.ParseDecInt(element.Attribute("Building_Kind"), 0),
            _flourishRequire = StrParser.ParseDecInt(element.Attribute("Flourish_Require"), 1),
            _buildIcon = StrParser.ParseStr(element.Attribute("Building_Icon"), string.Empty),
        };
    }

    public int CompareTo(BuildingElement other)
    {
        // Example: flourish 3 kind 2 against flourish 3 kind 1 ties on flourish, so kind decides
        // and the kind 1 building comes first; a flourish 2 building comes before both.
        if (_flourishRequire != other._flourishRequire)
            return _flourishRequire.CompareTo(other._flourishRequire);
        return _buildingKind.CompareTo(other._buildingKind);
    }
}
