/// <summary>
/// Links item slot data to its cell type, current location, and the list object and buttons holding
/// it.
/// </summary>
public class SingleItemData
{
    public enum CurrLocationType
    {
        InScrollList,
        InShipEquipment,
    }

    public CellType cellType;
    public CurrLocationType currLocationType;
    public IUIListObject listContainerObject;
    public UIButton ItemContainerSelf;
    public UIButton fatherCellContainer;
    public ItemSlotData itemSlotData;
}
