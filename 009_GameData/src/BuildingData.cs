/// <summary>
/// 港口中的一座建筑（PortsBuildingConfig）
/// </summary>
public class BuildingData
{
    public EBuildingType Type;
    public string Icon;
}
