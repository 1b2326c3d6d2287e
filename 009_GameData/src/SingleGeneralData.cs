/// <summary>
/// Ties a general's data to its current location, gray flag, and the list object and buttons
/// holding it.
/// </summary>
public class SingleGeneralData
{
    public enum CurrLocationType
    {
        InScrollList,
        InShipAvatar,
    }

    public CurrLocationType currLocationType;
    public bool isGray;

    public IUIListObject listContainerObject;
    public UIButton headContainerSelf;
    public UIButton fatherCellContainer;

    public GeneralData generalData;
}
