using UnityEngine;

/// <summary>
/// The icon of a bag slot: the item's icon (or the empty / locked slot art), its count and a
/// highlight that marks the slots an item fits.
/// </summary>
public class PackageItemIcon : MonoBehaviour
{
    public const string NullIcon = "Ite_Null";
    public const string LockIcon = "Ite_LockNormal";

    public PackedSprite icon;
    public SpriteText countText;
    public PackedSprite highLight;

    void Awake()
    {
        // Icons made by code (not from a prefab) get their parts here.
        if (null == icon)
            icon = GetPart<PackedSprite>("icon");
        if (null == countText)
            countText = GetPart<SpriteText>("countText");
        if (null == highLight)
            highLight = GetPart<PackedSprite>("highLight");
        highLight.Hide(true);
    }

    private T GetPart<T>(string partName) where T : Component
    {
        Transform part = transform.FindChild(partName);
        if (null == part)
        {
            GameObject go = new GameObject(partName);
            go.transform.parent = transform;
            go.transform.localPosition = new Vector3(0f, 0f, -0.1f);
            part = go.transform;
        }
        T comp = part.GetComponent<T>();
        return null != comp ? comp : part.gameObject.AddComponent<T>();
    }

    /// <summary>
    /// Shows the slot: locked art, empty art, or the item's icon with its count (when showCount
    /// and more than one).
    /// </summary>
    public void SetItemIcon(ItemSlotData data, bool showCount = true)
    {
        countText.Text = string.Empty;
        if (null == data || !data.IsUnLock())
        {
            icon.PlayAnim(LockIcon);
            return;
        }
        if (null == data.MItemData)
        {
            icon.PlayAnim(NullIcon);
            return;
        }
        icon.PlayAnim(data.MItemData.BasicData.Icon);
        if (showCount && data.MItemData.BasicData.Count > 1)
        {
            countText.Text = data.MItemData.BasicData.Count.ToString();
        }
    }

    public void SetItemHighLight(bool highlight)
    {
        highLight.Hide(!highlight);
    }

    public void Hide(bool hide)
    {
        gameObject.SetActive(!hide);
    }
}
