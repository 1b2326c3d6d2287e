using UnityEngine;

/// <summary>
/// A row describing an item: its icon, coloured name, quality, description and main properties,
/// on a check button that selects the row.
/// </summary>
public class ItemInfoSlot : MonoBehaviour
{
    public UICheckButton eventBtn;
    public PackageItemIcon icon;
    public new SpriteText name;
    public SpriteText pinzhi;
    public SpriteText desc;
    public SpriteText property;

    private ItemSlotData _mItemData;

    public ItemSlotData ItemData
    {
        get { return _mItemData; }
    }

    public void UpdateSlot(ItemSlotData data)
    {
        _mItemData = data;
        icon.SetItemIcon(data);
        ItemData item = null != data ? data.MItemData : null;
        if (null == item)
        {
            name.Text = string.Empty;
            pinzhi.Text = string.Empty;
            desc.Text = string.Empty;
            property.Text = string.Empty;
            return;
        }
        name.Text = item.GetDisplayName();
        pinzhi.Text = item.GetDisplayQualityName();
        desc.Text = item.BasicData.Description;
        property.Text = GetPropertyText(item.PropertyData);
    }

    // The properties an item gives, one "name +value" per line (a value of -1 is not given).
    private static string GetPropertyText(ItemPropertyData prop)
    {
        if (null == prop)
        {
            return string.Empty;
        }
        string text = string.Empty;
        text = AddProperty(text, "Valiant", prop.Valiant);
        text = AddProperty(text, "Command", prop.Command);
        text = AddProperty(text, "Intelligence", prop.Intelligence);
        text = AddProperty(text, "Attack", prop.ShipSeaAttack);
        text = AddProperty(text, "Life", prop.ShipLife);
        text = AddProperty(text, "Defense", prop.ShipDefense);
        return text;
    }

    private static string AddProperty(string text, string propName, int value)
    {
        if (value < 0)
        {
            return text;
        }
        return (text.Length > 0 ? text + "\n" : text) + propName + " +" + value;
    }

    public void Hide(bool hide)
    {
        gameObject.SetActive(!hide);
    }
}
