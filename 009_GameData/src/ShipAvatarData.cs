/// <summary>
/// Flags whether a general is present and holds that general's data.
/// </summary>
public class ShipAvatarData  
{
	public bool hasGaneral;
	public SingleGeneralData singleGeneralData;
}
