using System.Security;

/// <summary>
/// 航线配置 of the world map. GUIWorldMap only fetches the table; no route of it is read yet, so
/// the table holds no rows.
/// </summary>
public class MapRouteConfig : ConfigBase
{
    public MapRouteConfig()
    {
    }

    public override bool Load(SecurityElement element)
    {
        return element.Tag == "Items";
    }
}
