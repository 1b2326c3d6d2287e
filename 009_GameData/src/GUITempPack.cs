/*
 * Temporary-bag window. It lists the unlocked, filled slots of the TEMP_BAG data in a fixed set of
 * slot widgets and lets the player select one and send a pick or sell request for it. Beside the
 * list it shows the player's own bag of the kind that matches the selected item's major type.
 * UpdateItem fills the widgets and auto-selects the first one through PickItemEvent, which sets
 * the sell button, the package unit's operation buttons and the bag shown. A close attempt is
 * turned into a dialog while the temp bag still holds items, and a real Close drops the TEMP_BAG
 * data and fires a one-shot static close callback.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUITempPack : GUIWindowForm
{
    public ItemInfoSlot[] TempPackItems;

    public PackageUnit OwnPackageUnit;
    public UIButton PickBtn;
    public UIButton SellBtn;

    private ItemInfoSlot mCurrSelectedItem;

    /// <summary>
    /// Two cached icon entries that are reset to null whenever the own-package data changes or a
    /// different temp item is selected.
    /// </summary>
    private PackageUnit.IconData[] mFormerJunHunItem = new PackageUnit.IconData[2];

    private ItemSlotType[] OwnPackageType = new ItemSlotType[] { ItemSlotType.SHIP_BAG, ItemSlotType.GENERAL_BAG, ItemSlotType.OTHER_BAG };

    //这里定义一个关闭临时背包界面事件（关闭东西替换）
    public delegate void OnCloseEvent();
    /// <summary>
    /// Static, so it outlives any window instance. Close invokes it once and then sets it to null,
    /// so a caller must assign it again for each close it wants to hear about, and plain assignment
    /// replaces any handler already set.
    /// </summary>
    public static OnCloseEvent onCloseEvent;

    #region GUITempPack method
    public override void InitializeGUI()
    {
        // The load flag makes repeated calls do nothing, so the delegates below are registered
        // only once per instance.
        if (_mIsLoaded) return;
        _mIsLoaded = true;

        GUILevel = 10;

        for (int i = 0; i < TempPackItems.Length; i++)
        {
            TempPackItems[i].eventBtn.SetValueChangedDelegate(PickItemEvent);
            // Every widget starts hidden; UpdateItem shows only as many as there are items to
            // display.
            TempPackItems[i].Hide(true);
        }

        PickBtn.SetValueChangedDelegate(OpBtnEvent);
        SellBtn.SetValueChangedDelegate(OpBtnEvent);

    

        OwnPackageUnit.SetItemIconTapDelegate(ItemTapEvent);

        OwnPackageUnit.AddPackageItemDataChangedDelegate(delegate(PackageUnit unit)
                                                         {
                                                             mFormerJunHunItem[0] = null;
                                                             mFormerJunHunItem[1] = null;
                                                         });
        OwnPackageUnit.SetOpBtnDelegate(JunHunOpBtnEvent);

        _mCloseBtn.SetValueChangedDelegate(OnClose);
    }

    protected override void OnClose(IUIObject obj)
    {
        // When items remain, CheckTempPackToPopup also creates this window and refreshes its list.
        // A close attempt with a non-empty temp bag therefore refreshes the list and raises an
        // OK/Cancel TEMP_BAG dialog instead of closing.
        if (CheckTempPackToPopup())
        {
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
                                     { gui.SetDialogType(EDialogType.TEMP_BAG); }, EDialogStyle.DialogOkCancel);
        }
        else
        {
            base.OnClose(obj);
        }
    }

    public override void Close()
    {
        base.Close();
        // Only after the base close is the TEMP_BAG list removed from ItemDataManager, and only
        // then does the close callback fire.
        ItemDataManager.Instance.RemoveItemDataList(ItemSlotType.TEMP_BAG);
        if (onCloseEvent != null)
        {
            onCloseEvent();
            onCloseEvent = null;
        }
    }

    public void UpdateItem()
    {
        List<ItemSlotData> tempItems = ItemDataManager.Instance.GetItemDataList(ItemSlotType.TEMP_BAG);
        List<ItemSlotData> unlocks = new List<ItemSlotData>();

        foreach (var item in tempItems)
        {
            // Only unlocked slots that hold item data are listed; locked or empty entries are
            // skipped, so widget i does not necessarily match temp-bag index i.
            if (item.SlotState == ItemSlotState.UNLOCK && item.MItemData != null)
            {
                unlocks.Add(item);
            }
        }

        // Items beyond the widget count are not shown. With 5 listed items and 3 widgets, length
        // is 3 and widgets 0-2 show the first three items; with 1 item, widget 0 is shown and
        // widgets 1-2 are hidden.
        var length = Mathf.Min(unlocks.Count, TempPackItems.Length);

        for (int i = 0; i < TempPackItems.Length; i++)
        {
            TempPackItems[i].eventBtn.Checked = false;
            if (i < length)
            {
                TempPackItems[i].Hide(false);
                TempPackItems[i].UpdateSlot(unlocks[i]);
            }
            else
            {
                // A selection that points at a widget about to be hidden is dropped, so OpBtnEvent
                // cannot act on an item that is no longer displayed.
                if (mCurrSelectedItem == TempPackItems[i])
                {
                    mCurrSelectedItem.eventBtn.Checked = false;
                    mCurrSelectedItem = null;
                }
                TempPackItems[i].Hide(true);
            }
        }

        // Checking the first widget and calling PickItemEvent directly selects the first item,
        // which also refreshes the sell button and the own-package view. With no items, every
        // widget is hidden and any selection was already cleared in the loop.
        if (unlocks.Count > 0)
        {
            TempPackItems[0].eventBtn.Checked = true;
            PickItemEvent(TempPackItems[0].eventBtn);
        }
    }

    #endregion

    #region Event

    /// <summary>
    /// 图标的点击事件
    /// </summary>
    /// <param name="data">Data.</param>
    private void ItemTapEvent(PackageUnit.IconData data)
    {
        if (data.itemData.SlotType == ItemSlotType.JUNHUN_BAG)
        {
            
        }
    }

    /// <summary>
    /// "操作勋魂"的点击事件
    /// </summary>
    /// <param name="data">Data.</param>
    private void JunHunOpBtnEvent(PackageUnit.IconData data)
    {
        // Only junhun-bag entries react. GUIRadarScan is shown while the GUINeiGong window is
        // created, and it is hidden again in the creation callback after that window's data is
        // updated.
        if (data.itemData.SlotType == ItemSlotType.JUNHUN_BAG)
        {
            GUIRadarScan.Show();
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUINeiGong>(gui =>
                                  {
                                      gui.UpdateData();
                                      GUIRadarScan.Hide();
                                  });
        }

    }

    private void OpBtnEvent(IUIObject btn)
    {
        // Without a selected temp item both buttons do nothing; otherwise the selected widget's
        // ItemSlotData is sent to NetSender.
        if (mCurrSelectedItem != null)
        {
            if (btn == PickBtn)
            {
                NetSender.Instance.RequestPickItemFromTempBag(mCurrSelectedItem.ItemData);
            }
            else if (btn == SellBtn)
            {
                //Call the sell method
                NetSender.Instance.RequestSellItem(mCurrSelectedItem.ItemData);
            }
        }
    }

    private void PackageTypeBtnEvent(IUIObject btn)
    {
    }

    private void PickItemEvent(IUIObject _btn)
    {
        // Scans the widgets for the one that owns the pressed button and stops at the first match;
        // a button that belongs to no widget changes nothing.
        foreach (var item in TempPackItems)
        {
            if (_btn == item.eventBtn)
            {
                // The previous widget is unchecked first, so at most one widget stays checked.
                if (mCurrSelectedItem != null) mCurrSelectedItem.eventBtn.Checked = false;
                mCurrSelectedItem = item;
                mCurrSelectedItem.eventBtn.Checked = true;

            	mFormerJunHunItem[0] = null;
            	mFormerJunHunItem[1] = null;

            	//勋魂的话，不能出现售卖按钮
                SellBtn.Hide(mCurrSelectedItem.ItemData.MItemData.BasicData.MajorType == ItemMajorType.JUNHUN);
                ItemSlotType slot;
                int wordConfig;
                // Only the slot type output is used here: junhun items show the JUNHUN_BAG and
                // every other type shows the SHIP_BAG.
                GetPackageTypeBtnTextByItemType(mCurrSelectedItem.ItemData.MItemData.BasicData.MajorType, out slot, out wordConfig);
            
                // The two flags are opposites: for a junhun item the left operation button shows
                // and the right one hides, and for any other item it is the reverse.
                OwnPackageUnit.HideLeftOperationBtn = mCurrSelectedItem.ItemData.MItemData.BasicData.MajorType != ItemMajorType.JUNHUN;
                OwnPackageUnit.HideRightOperationBtn = mCurrSelectedItem.ItemData.MItemData.BasicData.MajorType == ItemMajorType.JUNHUN;
                
                OwnPackageUnit.UpdatePackageItem(slot);

                break;
            }
        }
    }

    #endregion

    /// <summary>
    /// Maps an item major type to an owned-bag slot type and a word config number. Types not listed
    /// keep the defaults SHIP_BAG and 20600041. For example, GENERAL_EQUIP gives SHIP_BAG and
    /// 20600039, and JUNHUN gives JUNHUN_BAG and 23700010.
    /// </summary>
    public static void GetPackageTypeBtnTextByItemType(ItemMajorType type,out ItemSlotType slotType ,out int wordConfig)
    {
        wordConfig = 20600041;
        slotType = ItemSlotType.SHIP_BAG;

        switch (type)
        {
            case ItemMajorType.SHIP_EQUIP:
                slotType = ItemSlotType.SHIP_BAG;
                wordConfig = 20600040;
                break;
            case ItemMajorType.GENERAL_EQUIP:
                slotType = ItemSlotType.SHIP_BAG;
                wordConfig = 20600039;
                break;
            case ItemMajorType.SHIP_CARD:
                slotType = ItemSlotType.SHIP_BAG;
                wordConfig = 21600066;
                break;
            case ItemMajorType.EQUIPMENT_CARD:
                slotType = ItemSlotType.SHIP_BAG;
                wordConfig = 21600067;
                break;
            case ItemMajorType.FEMULAR_CARD:
                slotType = ItemSlotType.SHIP_BAG;
                wordConfig = 21600068;
                break;
            case ItemMajorType.JUNHUN:
                slotType = ItemSlotType.JUNHUN_BAG;
                wordConfig = 23700010;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Returns false when the temp bag list is empty or its first entry has no item data; only that
    /// first entry is checked. Otherwise it creates the GUITempPack window, refreshes it through
    /// UpdateItem once it is created, and returns true.
    /// </summary>
    public static bool CheckTempPackToPopup()
    {
        List<ItemSlotData> tempItems = ItemDataManager.Instance.GetItemDataList(ItemSlotType.TEMP_BAG);
        if (tempItems.Count == 0 || tempItems[0].MItemData == null) return false;
        
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUITempPack>(gui => gui.UpdateItem());
        return true;
    }

    /// <summary>
    /// Row helper that binds an icon, name, description, price and check button under the given
    /// transform. The constructor needs children named ItemPickName0, ItemPickDesc0, ItemPickPrice0
    /// and TempPackItemPickBtn to exist.
    /// </summary>
    private class PickItem
    {
        public GameObject ItemPickGameObj;
        public PackageItemIcon ItemIcon;
        public SpriteText ItemName;
        public SpriteText ItemDesc;
        public SpriteText ItemPrice;

        public UICheckButton ItemSelectedBtn;
        public ItemSlotData ItemData;

        public PickItem(Transform itemTrans)
        {
            ItemPickGameObj = itemTrans.gameObject;
            ItemIcon = itemTrans.GetComponentInChildren<PackageItemIcon>();
            ItemName = itemTrans.Find("ItemPickName0").GetComponent<SpriteText>();
            ItemDesc = itemTrans.Find("ItemPickDesc0").GetComponent<SpriteText>();
            ItemPrice = itemTrans.Find("ItemPickPrice0").GetComponent<SpriteText>();
            ItemSelectedBtn = itemTrans.Find("TempPackItemPickBtn").GetComponent<UICheckButton>();
        }

        public void UpdateItem(ItemSlotData itemData)
        {
            ItemIcon.SetItemIcon(itemData);
            ItemData = itemData;
            // The name is prefixed with the colour string from PackageUnit.GetItemDataNameColor,
            // and junhun-bag items show "--" instead of a sell price.
            ItemName.Text = PackageUnit.GetItemDataNameColor(itemData.MItemData) +itemData.MItemData.BasicData.Name;
            ItemDesc.Text = itemData.MItemData.BasicData.Description;
            ItemPrice.Text = itemData.SlotType == ItemSlotType.JUNHUN_BAG
                                 ? "--"
                                 : HelpUtil.GetMoneyFormattedText(itemData.MItemData.BasicData.SellPrice);
        }

        public void Hide(bool hide)
        {
            // Sets the active state of the whole row hierarchy, so the row and all its children
            // show or hide together.
            ItemPickGameObj.SetActiveRecursively(!hide);
        }
    }
}
