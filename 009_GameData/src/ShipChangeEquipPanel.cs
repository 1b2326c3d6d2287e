/*
 * Lets the player swap or remove the equipment in one ship slot chosen on the parent GUIShipInfo.
 * UpdateGUI clears any pick from the bag and sets the OK button to the remove caption when a slot
 * is selected. It then fills the one scroll list matching that slot's junior type with ship-bag
 * items of the same type. Clicking an item selects it and turns OK into the confirm caption. OK
 * reads its own caption to choose the request: confirm with a picked item swaps it in, and the
 * remove caption unequips the slot.
 */
using UnityEngine;
using System.Collections.Generic;

public class ShipChangeEquipPanel : RoleBasePanel
{
    public ItemInfoSlot itemInfoTp;
    public UIButton okBtn;
    public UIButton cancelBtn;
    /// <summary>
    /// Indexed by the number GetFromEquipJunior returns, so it needs at least four lists.
    /// </summary>
    public UIScrollList[] allEquipSList;

    public PackedSprite arrowUp;
    public PackedSprite arrowDown;

    private UICheckButton packageSelectBtn;
    /// <summary>
    /// The picked bag button and its item are cleared together by ClearSelPackageItem.
    /// </summary>
    private ItemSlotData packageSelectItem;

    /// <summary>
    /// Localised captions loaded in Awake; the OK handler compares the button text with them to
    /// decide what to send.
    /// </summary>
    private string wordUnsnatch;
    private string wordOk;
    /// <summary>
    /// The values match the list indices that GetFromEquipJunior returns as plain ints.
    /// </summary>
    public enum EquipListType
    {
        Weapon = 0,
        Armor = 1,
        Adorn = 2,
        Anqi = 3
    }

    /// <summary>
    /// Bag items matching the slot are rebuilt by FilterMatchingItems on each UpdateGUI, and the
    /// check-button list is kept in the same order.
    /// </summary>
    private List<ItemSlotData> matchingItemDatas = new List<ItemSlotData>();
    private List<ItemInfoSlot> matchingItemInfos = new List<ItemInfoSlot>();
    private List<UICheckButton> listShipEquipmentRadio = new List<UICheckButton>();

    protected override void Awake()
    {
        base.Awake();

        wordUnsnatch = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23700029);
        wordOk = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22100012);

        okBtn.SetValueChangedDelegate((obj) =>
        {
            // 交换
            int shipId = this.GetGUIParentInst<GUIShipInfo>().CurrShipData.WarShipID;
            PackageUnit.IconData sideSelected = this.GetGUIParentInst<GUIShipInfo>().EquipSideSelected;
            if (sideSelected == null)
            {
                return;
            }
            ItemSlotData fromData = sideSelected.itemData;
            // Confirm sends the picked bag item together with the slot's item; with no pick,
            // nothing is sent.
            if (okBtn.Text.Equals(wordOk) && packageSelectItem != null)
            {
                NetSender.Instance.RequestChangeWarshipEquipment(shipId, packageSelectItem, fromData);
            }
            // 下装
            else if (okBtn.Text.Equals(wordUnsnatch))
            {
                // Unequip sends the slot's item with null in place of a new one.
                NetSender.Instance.RequestChangeWarshipEquipment(shipId, fromData, null);
            }
        });
        cancelBtn.SetValueChangedDelegate((obj) =>
        {
            this.GetGUIParentInst<GUIShipInfo>().SetChildPanelVisible(
                GUIShipInfo.ChildPanelType.DefaultRight, true);
        });
    }

    public override void UpdateGUI()
    {
        // ClearSelPackageItem empties packageSelectItem, so the check below depends only on
        // whether a slot is selected.
        ClearSelPackageItem();

        PackageUnit.IconData selected = this.GetGUIParentInst<GUIShipInfo>().EquipSideSelected;
        if (selected != null && packageSelectItem == null)
        {
            okBtn.Text = wordUnsnatch;
            // Null MItemData means the slot is empty, so there is nothing to remove and OK is
            // disabled.
            if (selected.itemData.MItemData == null)
            {
                okBtn.SetControlState(UIButton.CONTROL_STATE.DISABLED);
            }
            else
            {
                okBtn.SetControlState(UIButton.CONTROL_STATE.NORMAL);
            }
        }
        else
        {
            okBtn.Text = wordOk;
            okBtn.SetControlState(UIButton.CONTROL_STATE.NORMAL);
        }

        CreateEquipInfoList();
    }

    public override void HideGUI()
    {
        ClearSelPackageItem();
    }

    public override void OnClickNonFunctionalArea(IUIObject obj)
    {
        ClearSelPackageItem();
    }

    private void CreateEquipInfoList()
    {
        if (this.GetGUIParentInst<GUIShipInfo>().EquipSideSelected == null)
        {
            return;
        }
        ItemSlotData currItemData = this.GetGUIParentInst<GUIShipInfo>().EquipSideSelected.itemData;
        if (currItemData == null)
        {
            return;
        }

        int EquipJunior = this.GetGUIParentInst<GUIShipInfo>().EquipSideSelectedJunior;

        // Example: a HULL slot gives 1, so only the second list is shown and filled.
        int infoListOffset = GetFromEquipJunior(EquipJunior);
        ShowEquipInfoList(infoListOffset);

        // The true argument asks the list to destroy its previous items; the radio list is emptied
        // along with it.
        allEquipSList[infoListOffset].ClearList(true);
        listShipEquipmentRadio.Clear();

        FilterMatchingItems(EquipJunior);
        for (int i = 0; i < matchingItemDatas.Count; i++)
        {
            // Each item is wrapped in its own container object before it is added to the scroll
            // list, with the item placed at z -1 inside it.
            GameObject objTemp = new GameObject("Container" + i.ToString());
            UIListItemContainer UIListObj = objTemp.AddComponent<UIListItemContainer>();

            GameObject obj = CreateEquipInfo(matchingItemDatas[i]);
            obj.name = i.ToString();
            UIListObj.MakeChild(obj);
            obj.transform.localPosition = new Vector3(0, 0, -1);

            UICheckButton btn = obj.GetComponent<UICheckButton>();
            btn.Data = matchingItemDatas[i];
            listShipEquipmentRadio.Add(btn);

            allEquipSList[infoListOffset].AddItem(UIListObj);
        }
        allEquipSList[infoListOffset].ScrollToItem(0, 0.0f);
    }

    private void ShowEquipInfoList(int equipType)
    {
        for (int i = 0; i < allEquipSList.Length; i++)
        {
            allEquipSList[i].gameObject.SetActiveRecursively(i == equipType);
        }
    }

    private void UpdateEquipInfoList()
    {
        ItemSlotData currItemData = this.GetGUIParentInst<GUIShipInfo>().EquipSideSelected.itemData;
        if (currItemData == null)
        {
            return;
        }
        int EquipJunior = this.GetGUIParentInst<GUIShipInfo>().EquipSideSelectedJunior;
        int infoListOffset = GetFromEquipJunior(EquipJunior);

        for (int i = 0; i < allEquipSList.Length; i++)
        {
            allEquipSList[i].gameObject.SetActiveRecursively(i == infoListOffset);
        }
    }

    private GameObject CreateEquipInfo(ItemSlotData data)
    {
        // eventBtn carries the item and routes clicks to OnClickItem, which reads the item back
        // from that Data.
        ItemInfoSlot obj = Object.Instantiate(this.itemInfoTp) as ItemInfoSlot;
        obj.transform.localPosition = Vector3.zero;
        obj.UpdateSlot(data);
        obj.eventBtn.Data = data;
        obj.eventBtn.SetValueChangedDelegate(OnClickItem);

        return obj.gameObject;
    }

    private void ClearSelPackageItem()
    {
        if (null != packageSelectBtn)
        {
            // Unchecks the previous pick and resets OK to the confirm caption, so after HideGUI or
            // a click on an empty area OK sends nothing until an item is picked.
            packageSelectBtn.Checked = false;
        }
        packageSelectBtn = null;
        packageSelectItem = null;
        okBtn.Text = wordOk;
    }

    private void OnClickItem(IUIObject obj)
    {
        // Clearing first unchecks the previous pick, so only one item stays checked.
        ClearSelPackageItem();

        packageSelectBtn = obj as UICheckButton;
        packageSelectBtn.Checked = true;
        ItemSlotData data = (obj as IEZDragDrop).Data as ItemSlotData;
        packageSelectItem = data;
        okBtn.Text = wordOk;
        okBtn.SetControlState(UIButton.CONTROL_STATE.NORMAL);

    }

    /// <summary>
    /// Maps a junior type to a list index: weapons give 0, hulls 1, ship boards 2 and assistant 3;
    /// any other type falls back to the weapon list.
    /// </summary>
    private int GetFromEquipJunior(int junior)
    {
        switch ((ShipEquipJuniorType)junior)
        {
            case ShipEquipJuniorType.WEAPON_CANNON:
            case ShipEquipJuniorType.WEAPON_AIRPLANE:
            case ShipEquipJuniorType.WEAPON_FISH:
            case ShipEquipJuniorType.BIG_WEAPON_CANNON:
                return 0;
            case ShipEquipJuniorType.HULL:
            case ShipEquipJuniorType.THICK_HULL:
                return 1;
            case ShipEquipJuniorType.SHIP_BOARD:
            case ShipEquipJuniorType.THICK_SHIP_BOARD:
                return 2;
            case ShipEquipJuniorType.ASSISTANT:
                return 3;
            default:
                return 0;
        }
    }

    /// <summary>
    /// 获取匹配的装备
    /// </summary>
    /// <param name="junior"></param>
    /// <returns></returns>
    private void FilterMatchingItems(int junior)
    {
        this.matchingItemDatas.Clear();
        // Items with no MItemData are skipped, and the bag order is kept.
        List<ItemSlotData> allItemDatas = ItemDataManager.Instance.GetItemDataList(ItemSlotType.SHIP_BAG);
        foreach (ItemSlotData itemData in allItemDatas)
        {
            if (itemData.MItemData != null && itemData.MItemData.BasicData.JuniorType == junior)
            {
                this.matchingItemDatas.Add(itemData);
            }
        }
    }

    // 装备单选按钮 
    public List<UICheckButton> getShipEquipmentIconRadioList()
    {
        return listShipEquipmentRadio;
    }
}
