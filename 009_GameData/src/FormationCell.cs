using UnityEngine;

/// <summary>
/// One cell of the formation grid: its location (singleCellData), the hero placed on it
/// (warshipData) shown by the avatar slot, a "+" on an empty cell and the check mark. Taps and
/// drags go through the avatar's button (eventBtn), whose Data is the location.
/// </summary>
public class FormationCell : MonoBehaviour
{
    public KnightAvatarSlot avatarSlot;
    public PackedSprite plusSprite;

    private GameData.FormationData.SingleLocation _mSingleCellData;
    private WarshipData _mWarshipData;

    public GameData.FormationData.SingleLocation singleCellData
    {
        get { return _mSingleCellData; }
    }

    public WarshipData warshipData
    {
        get { return _mWarshipData; }
    }

    public UICheckButton eventBtn
    {
        get { return avatarSlot.eventBtn; }
    }

    public void SetValueChangedDelegate(EZValueChangedDelegate del)
    {
        eventBtn.SetValueChangedDelegate(del);
    }

    public void AddDragDropDelegate(EZDragDropDelegate del)
    {
        eventBtn.AddDragDropDelegate(del);
    }

    public void UpdateCellData(GameData.FormationData.SingleLocation location, WarshipData data)
    {
        _mSingleCellData = location;
        _mWarshipData = data;
        avatarSlot.UpdateSlot(data);
        // The button carries the location, which the cell's click handlers read back.
        eventBtn.Data = location;
        plusSprite.Hide(null != data);
    }

    public void SetChecked(bool check)
    {
        avatarSlot.SetChecked(check);
    }

    public void HidePlus(bool hide)
    {
        plusSprite.Hide(hide);
    }
}
