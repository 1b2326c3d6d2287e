using System.Collections.Generic;
using System.Security;

/// <summary>
/// 聚贤馆配置: the name and description words of each blueprint engineer (hero draw).
/// </summary>
public class BlueprintConfig : ConfigBase
{
    protected Dictionary<int, ShipItem> _mShipItemDic = new Dictionary<int, ShipItem>();

    public BlueprintConfig()
    {
    }

    public class ShipItem
    {
        public int Ship_Blueprint_Engineer_Name;
        public int Ship_Blueprint_Engineer_Des;    // word with {0}: the draw's cost

        public static ShipItem Load(SecurityElement element)
        {
            return new ShipItem()
            {
                Ship_Blueprint_Engineer_Name = StrParser.ParseDecInt(element.Attribute("Ship_Blueprint_Engineer_Name"), 0),
                Ship_Blueprint_Engineer_Des = StrParser.ParseDecInt(element.Attribute("Ship_Blueprint_Engineer_Des"), 0),
            };
        }
    }

    /// <summary>
    /// Only an "Items" root is accepted; "Item" rows without a Ship_Blueprint_Engineer_ID are skipped.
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
                int engineerID = StrParser.ParseDecInt(node.Attribute("Ship_Blueprint_Engineer_ID"), -1);
                if (engineerID == -1)
                    continue;
                _mShipItemDic[engineerID] = ShipItem.Load(node);
            }
        }
        return true;
    }

    /// <summary>
    /// Returns null for an unknown engineer.
    /// </summary>
    public ShipItem GetShipItem(int engineerID)
    {
        ShipItem shipItem = null;
        _mShipItemDic.TryGetValue(engineerID, out shipItem);
        return shipItem;
    }
}
