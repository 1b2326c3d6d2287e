/// <summary>
/// Describes one equipment cell: its type, location, unlock flag and any held item.
/// </summary>
public class ShipEquipmentCellData  
{
	public CellType cellType;
	public bool hasEquipment;
	public SingleItemData singleItemData;
	public ShipEquipmentLocation shipEquipmentLocation;

    public bool isUnLocked;
}
