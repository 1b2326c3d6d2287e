using UnityEngine;

/// <summary>
/// A slot of items to be put in (equipment of a hero, materials of a blueprint): a button with
/// the item's icon, a count, a "+" mark for an empty slot and a mark for a reinforced item.
/// </summary>
public class PackageItemIconSlot : MonoBehaviour
{
    public UICheckButton ItemBGBtn;
    public PackedSprite Icon;
    public SpriteText Count;
    public PackedSprite Plus;
    public PackedSprite IconQiangHua;

    public void SetItemData(ItemSlotData data)
    {
        ItemBGBtn.Data = data;
        Count.Text = string.Empty;
        Plus.Hide(true);
        setIconQiangHuaVisible(false);
        if (null == data || !data.IsUnLock())
        {
            Icon.PlayAnim(PackageItemIcon.LockIcon);
            return;
        }
        if (null == data.MItemData)
        {
            Icon.PlayAnim(PackageItemIcon.NullIcon);
            Plus.Hide(false);
            return;
        }
        Icon.PlayAnim(data.MItemData.BasicData.Icon);
        if (data.MItemData.BasicData.Count > 1)
        {
            Count.Text = data.MItemData.BasicData.Count.ToString();
        }
        setIconQiangHuaVisible(data.MItemData.BasicData.StrengthenLevel > 0);
    }

    public void setIconQiangHuaVisible(bool visible)
    {
        IconQiangHua.Hide(!visible);
    }

    public void Hide(bool hide)
    {
        gameObject.SetActive(!hide);
    }
}
