using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A bag shown as pages of item icons (PackageList/Mover/Page&lt;n&gt;/ItemIcon&lt;i&gt;), with the
/// selected item's description and two buttons: the operation button (use, equip ...) on the left
/// and the sell button on the right.
/// </summary>
public class PackageUnit : MonoBehaviour
{
    /// <summary>
    /// An item slot and the check button (with its PackageItemIcon) that shows it.
    /// </summary>
    public class IconData
    {
        public ItemSlotData itemData;
        public UICheckButton checkButton;
        public PackageItemIcon itemIcon;

        public IconData(ItemSlotData data, UICheckButton btn)
        {
            itemData = data;
            checkButton = btn;
            itemIcon = btn.GetComponent<PackageItemIcon>();
            if (null == itemIcon)
            {
                itemIcon = btn.gameObject.AddComponent<PackageItemIcon>();
            }
        }
    }

    private static readonly string[] RarityColors = new string[]
    {
        GUIFontColor.NewColorWhite, GUIFontColor.PureGreen, GUIFontColor.NewColor13H, GUIFontColor.Purple, GUIFontColor.Orange, GUIFontColor.PureRed
    };
    private static readonly string[] RarityQualityNames = new string[] { "丁", "丙", "乙", "甲", "神", "神" };

    public UIButton SellBtn;
    public bool HideLeftOperationBtn = false;
    public bool HideRightOperationBtn = false;

    private UIButton _mOpBtn;
    private Transform _mMover;
    private SpriteText _mItemDesc;
    private List<IconData> _mIcons = new List<IconData>();
    private IconData _mSelected;
    private Action<IconData> _mTapDelegate;
    private Action<IconData> _mOpBtnDelegate;
    private Action<PackageUnit> _mDataChangedDelegate;

    /// <summary>
    /// The left button (child "OpBtn").
    /// </summary>
    public UIButton OperationBtn
    {
        get { return _mOpBtn; }
    }

    void Awake()
    {
        _mMover = transform.FindChild("PackageList/Mover");
        if (null == _mMover)
        {
            _mMover = MakeChild(MakeChild(transform, "PackageList"), "Mover");
        }
        _mOpBtn = GetPart<UIButton>("OpBtn");
        if (null == SellBtn)
        {
            SellBtn = GetPart<UIButton>("SellBtn");
        }
        _mItemDesc = GetPart<SpriteText>("ItemDesc");
        _mOpBtn.SetValueChangedDelegate(OnOpBtn);
        SellBtn.SetValueChangedDelegate(OnSellBtn);
        HideOpBtn(true);
    }

    private static Transform MakeChild(Transform parent, string childName)
    {
        GameObject go = new GameObject(childName);
        go.transform.parent = parent;
        go.transform.localPosition = Vector3.zero;
        return go.transform;
    }

    private T GetPart<T>(string partName) where T : Component
    {
        Transform part = transform.FindChild(partName);
        if (null == part)
        {
            part = MakeChild(transform, partName);
        }
        T comp = part.GetComponent<T>();
        return null != comp ? comp : part.gameObject.AddComponent<T>();
    }

    public static string GetItemDataNameColor(ItemData data)
    {
        return GetItemDataNameColor((int)data.BasicData.RarityLevel);
    }

    /// <summary>
    /// The colour tag of a rarity level (ItemRarityLevel, 1 = white).
    /// </summary>
    public static string GetItemDataNameColor(int rarityLevel)
    {
        return RarityColors[RarityIndex(rarityLevel)];
    }

    private static int RarityIndex(int rarityLevel)
    {
        if (rarityLevel < 1)
        {
            return 0;
        }
        return rarityLevel > RarityColors.Length ? RarityColors.Length - 1 : rarityLevel - 1;
    }

    public static string GetItemDataQuanlityName(int rarityLevel)
    {
        return RarityQualityNames[RarityIndex(rarityLevel)];
    }

    public void SetItemIconTapDelegate(Action<IconData> del)
    {
        _mTapDelegate = del;
    }

    public void SetOpBtnDelegate(Action<IconData> del)
    {
        _mOpBtnDelegate = del;
    }

    public void AddPackageItemDataChangedDelegate(Action<PackageUnit> del)
    {
        _mDataChangedDelegate += del;
    }

    /// <summary>
    /// Shows the slots of the bag of that type, BagDefines.MAX_GRID_COUNT_PER_PAGE to a page; the
    /// selection is dropped.
    /// </summary>
    public void UpdatePackageItem(ItemSlotType type)
    {
        List<ItemSlotData> slots = new List<ItemSlotData>(ItemDataManager.Instance.GetItemDataList(type));
        if (type == ItemSlotType.SHIP_BAG)
        {
            // the ship bag's next slot, locked: a tap on it offers to open it
            ItemSlotData locked = new ItemSlotData();
            locked.SlotType = type;
            locked.LocationID = 1;
            foreach (ItemSlotData slot in slots)
            {
                locked.LocationID = System.Math.Max(locked.LocationID, slot.LocationID + 1);
            }
            slots.Add(locked);
        }
        ClearSelectedIcon();
        _mIcons.Clear();
        for (int i = 0; i < slots.Count; i++)
        {
            UICheckButton btn = GetIconButton(i);
            btn.gameObject.SetActive(true);
            btn.Checked = false;
            btn.Data = slots[i];
            IconData iconData = new IconData(slots[i], btn);
            iconData.itemIcon.SetItemIcon(slots[i]);
            iconData.itemIcon.SetItemHighLight(false);
            _mIcons.Add(iconData);
        }
        // Icons left from a longer bag are hidden.
        foreach (Transform page in _mMover)
        {
            foreach (Transform icon in page)
            {
                if (!_mIcons.Exists(d => d.checkButton.transform == icon))
                {
                    icon.gameObject.SetActive(false);
                }
            }
        }
        if (null != _mDataChangedDelegate)
        {
            _mDataChangedDelegate(this);
        }
    }

    // The check button of the index-th icon, made with its page when the bag has none yet.
    private UICheckButton GetIconButton(int index)
    {
        int pageIndex = index / BagDefines.MAX_GRID_COUNT_PER_PAGE;
        int gridIndex = index % BagDefines.MAX_GRID_COUNT_PER_PAGE;
        Transform page = _mMover.Find("Page" + pageIndex);
        if (null == page)
        {
            page = MakeChild(_mMover, "Page" + pageIndex);
        }
        Transform icon = page.Find("ItemIcon" + gridIndex);
        if (null == icon)
        {
            icon = MakeChild(page, "ItemIcon" + gridIndex);
            icon.localPosition = new Vector3(gridIndex % BagDefines.COLUME_COUNT_PER_PAGE * 90f, -(gridIndex / BagDefines.COLUME_COUNT_PER_PAGE) * 90f, 0f);
        }
        UICheckButton btn = icon.GetComponent<UICheckButton>();
        if (null == btn)
        {
            btn = icon.gameObject.AddComponent<UICheckButton>();
        }
        btn.SetValueChangedDelegate(OnTapIcon);
        return btn;
    }

    private void OnTapIcon(IUIObject obj)
    {
        IconData iconData = null;
        foreach (IconData d in _mIcons)
        {
            if (d.checkButton == obj)
            {
                iconData = d;
                break;
            }
        }
        if (null != iconData)
        {
            SelectIcon(iconData);
        }
    }

    /// <summary>
    /// Selects the icon as a tap on it does: its description, the buttons and the tap delegate.
    /// </summary>
    public void SelectIcon(IconData iconData)
    {
        if (null != _mSelected && _mSelected != iconData)
        {
            _mSelected.checkButton.Checked = false;
        }
        _mSelected = iconData;
        _mSelected.checkButton.Checked = true;
        SetItemDescTips(iconData.itemData, null != iconData.itemData.MItemData);
        HideOpBtn(null == iconData.itemData.MItemData);
        if (null != _mTapDelegate)
        {
            _mTapDelegate(iconData);
        }
    }

    public IconData GetSelectedIcon()
    {
        return _mSelected;
    }

    public void ClearSelectedIcon()
    {
        if (null != _mSelected)
        {
            _mSelected.checkButton.Checked = false;
        }
        _mSelected = null;
        SetItemDescTips(null, false);
        HideOpBtn(true);
    }

    /// <summary>
    /// Hides the two buttons, or shows those the HideLeft/RightOperationBtn flags do not keep hidden.
    /// </summary>
    public void HideOpBtn(bool hide)
    {
        _mOpBtn.Hide(hide || HideLeftOperationBtn);
        SellBtn.Hide(hide || HideRightOperationBtn);
    }

    /// <summary>
    /// The item's name, quality and description under the bag (nothing when show is false).
    /// </summary>
    public void SetItemDescTips(ItemSlotData data, bool show)
    {
        if (!show || null == data || null == data.MItemData)
        {
            _mItemDesc.Text = string.Empty;
            return;
        }
        ItemData item = data.MItemData;
        _mItemDesc.Text = item.GetDisplayName() + "  " + item.GetDisplayQualityName() + "\n" + item.BasicData.Description;
    }

    /// <summary>
    /// Adds to list the icons of the shown bag that hold the item of that logic id.
    /// </summary>
    public void FillItemIconList(int logicID, List<IconData> list)
    {
        foreach (IconData d in _mIcons)
        {
            if (null != d.itemData.MItemData && d.itemData.MItemData.BasicData.LogicID == logicID)
            {
                list.Add(d);
            }
        }
    }

    private void OnOpBtn(IUIObject obj)
    {
        if (null != _mOpBtnDelegate)
        {
            _mOpBtnDelegate(_mSelected);
        }
    }

    private void OnSellBtn(IUIObject obj)
    {
        if (null == _mSelected || null == _mSelected.itemData.MItemData)
        {
            return;
        }
        if (!_mSelected.itemData.MItemData.BasicData.IsPermitSell)
        {
            return;
        }
        GUIDialog.PopupSellItemConfigDlg(_mSelected.itemData);
    }
}
