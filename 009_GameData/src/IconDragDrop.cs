/*
 * Builds two scroll lists and turns drops and double clicks into equip requests for the ship that
 * father currently shows. The left list holds the actor's generals that are on no ship, and the
 * right list holds the ship equipment in the ship bag. In every list item an invisible draggable
 * container carries the item's data, and the handlers read that data from whatever control was
 * dragged or double-clicked. The handlers only send NetSender requests and change nothing locally,
 * so the Init methods have to be called again to rebuild the lists.
 */
using System.Collections.Generic;
using UnityEngine;

// 拖拽逻辑类

/// <summary>
/// Drag and drop of the ship equip screen: the generals without a ship (left layer) and the ship
/// equipment of the bag (right layer) as lists, and what a drop or a double click on the lists or on
/// the current ship's avatar and equipment does.
/// </summary>
public class IconDragDrop
{
    /// <summary>
    /// father supplies currWarshipID and _dictSingleShipPanel, which together decide the ship that
    /// every request targets.
    /// </summary>
    public ShipPanelControl father;

    private UIScrollList generalScrollList;	// 左层武将列表
    private UIScrollList itemScrollList;		// 右层道具列表

    /// <summary>
    /// Prefabs that CreateListItem copies: itemContainer and headContainer are the cells of the two
    /// lists, containerInvisible is the draggable layer, and textPreb is the name label.
    /// </summary>
    private UIButton itemContainer;
    private UIButton headContainer;
    private UIButton containerInvisible;
    private PackedSprite itemPreb;
    private SpriteText textPreb;
    private PackedSprite headPreb;

    public IconDragDrop(ShipPanelControl father, GameObject layerLeft, GameObject layerRight,
                        UIButton itemContainer, UIButton headContainer, UIButton containerInvisible,
                        PackedSprite itemPreb, SpriteText textPreb, PackedSprite headPreb)
    {
        this.father = father;
        // Each layer must have a UIScrollList among its children; otherwise the list fields stay
        // null and the Init methods have nothing to fill.
        this.generalScrollList = layerLeft.GetComponentInChildren<UIScrollList>();
        this.itemScrollList = layerRight.GetComponentInChildren<UIScrollList>();
        this.itemContainer = itemContainer;
        this.headContainer = headContainer;
        this.containerInvisible = containerInvisible;
        this.itemPreb = itemPreb;
        this.textPreb = textPreb;
        this.headPreb = headPreb;
    }

    // 当前舰船面板
    private SingleShipPanel CurrShipPanel
    {
        // Gives null when the current ship id has no panel, and every caller here checks for that
        // before it uses the panel.
        get
        {
            SingleShipPanel panel = null;
            father._dictSingleShipPanel.TryGetValue(father.currWarshipID, out panel);
            return panel;
        }
    }

    // 第一次初始化
    public void InitData()
    {
        InitShipGeneralScrollListData();
        InitShipItemScrollListData();
    }

    // 左层：没有上船的武将
    public void InitShipGeneralScrollListData()
    {
        // The list is cleared first, so calling this again rebuilds the list instead of adding to
        // it.
        generalScrollList.ClearList(true);
        foreach (GeneralData general in Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGeneralDataList().Values)
        {
            // A HoldWarshipID of -1 means the general is on no ship, so only those generals are
            // listed. HeadOff and the avatar double click send this same -1 to take a general off.
            if (general.HoldWarshipID != -1)
            {
                continue;
            }
            SingleGeneralData data = new SingleGeneralData();
            data.currLocationType = SingleGeneralData.CurrLocationType.InScrollList;
            data.generalData = general;

            UIListItemContainer item;
            // CreateListItem returns the invisible container, which is the control that is dragged
            // and double-clicked. Its parent is the cell, which is kept as fatherCellContainer so
            // that a drop back onto the item's own cell can be told apart.
            data.headContainerSelf = CreateListItem(generalScrollList, headContainer, headPreb, general.BasicData.Avatar, general.GetDisplayName(), data, out item);
            data.listContainerObject = item;
            data.fatherCellContainer = data.headContainerSelf.transform.parent.GetComponent<UIButton>();
            data.headContainerSelf.AddDragDropDelegate(OnEZDragDrop_HeadOn);
            data.headContainerSelf.SetDoubleClickDelegate(ButtonHeadOnDbDelegate);
        }

        SingleShipPanel panel = CurrShipPanel;
        // Runs only when the current ship has a panel; without one, the avatar's draggable setting
        // is left as it was.
        if (null != panel)
        {
            panel.SetShipAvatarDraggle(true);
        }
    }

    // 右层：背包里的战舰装备
    public void InitShipItemScrollListData()
    {
        itemScrollList.ClearList(true);
        foreach (ItemSlotData slot in ItemDataManager.Instance.GetItemDataList(ItemSlotType.SHIP_BAG))
        {
            // Empty slots and items that are not ship equipment are skipped.
            if (null == slot.MItemData || slot.MItemData.BasicData.MajorType != ItemMajorType.SHIP_EQUIP)
            {
                continue;
            }
            SingleItemData data = new SingleItemData();
            data.currLocationType = SingleItemData.CurrLocationType.InScrollList;
            // cellType decides which of the ship's equipment cells accept the item in
            // PutOnEquipment.
            data.cellType = GetCellType(slot.MItemData.BasicData.ShipEquipJuniorType);
            data.itemSlotData = slot;

            UIListItemContainer item;
            data.ItemContainerSelf = CreateListItem(itemScrollList, itemContainer, itemPreb, slot.MItemData.BasicData.Icon, slot.MItemData.GetDisplayName(), data, out item);
            data.listContainerObject = item;
            data.fatherCellContainer = data.ItemContainerSelf.transform.parent.GetComponent<UIButton>();
            data.ItemContainerSelf.AddDragDropDelegate(OnEZDragDrop_ItemOn);
            data.ItemContainerSelf.SetDoubleClickDelegate(ButtonItemOnDbDelegate);
        }

        SingleShipPanel panel = CurrShipPanel;
        if (null != panel)
        {
            panel.SetShipEquipmentDraggable(true);
        }
    }

    // 列表条目：格子（cellPreb 的副本）和名字，格子前面是带数据、可拖拽的不可见容器和图标
    private UIButton CreateListItem(UIScrollList list, UIButton cellPreb, PackedSprite spritePreb, string animName, string name, object data, out UIListItemContainer item)
    {
        // The name takes list.Count before the item is added, so the items are named ListItem0,
        // ListItem1 and so on, in the order they are made.
        GameObject go = new GameObject("ListItem" + list.Count);
        item = go.AddComponent<UIListItemContainer>();
        item.Data = data;

        UIButton cell = Object.Instantiate(cellPreb) as UIButton;
        cell.transform.parent = go.transform;
        cell.transform.localPosition = Vector3.zero;

        SpriteText text = Object.Instantiate(textPreb) as SpriteText;
        text.transform.parent = go.transform;
        // The label sits 60 units below the cell, and each layer here is stepped 0.01 along z from
        // its parent.
        text.transform.localPosition = new Vector3(0f, -60f, -0.01f);
        text.Text = name;

        UIButton container = Object.Instantiate(containerInvisible) as UIButton;
        container.name = "ContainerInvisible";
        container.transform.parent = cell.transform;
        container.transform.localPosition = new Vector3(0f, 0f, -0.01f);
        // The list item and the container hold the same data object; the handlers read it from the
        // container.
        container.Data = data;
        container.IsDraggable = true;

        PackedSprite sprite = Object.Instantiate(spritePreb) as PackedSprite;
        sprite.transform.parent = container.transform;
        sprite.transform.localPosition = new Vector3(0f, 0f, -0.01f);
        sprite.PlayAnim(animName);

        list.AddItem(item);
        return container;
    }

    private static CellType GetCellType(ShipEquipJuniorType type)
    {
        // Maps the item's junior type to the cell type it fits. For example, THICK_HULL gives
        // Ctzj, and any type not listed here gives Weapon.
        switch (type)
        {
            case ShipEquipJuniorType.HULL:
            case ShipEquipJuniorType.THICK_HULL:
                return CellType.Ctzj;
            case ShipEquipJuniorType.SHIP_BOARD:
            case ShipEquipJuniorType.THICK_SHIP_BOARD:
                return CellType.Xczj;
            case ShipEquipJuniorType.ASSISTANT:
                return CellType.Fzbz;
            default:
                return CellType.Weapon;
        }
    }

    // 拖拽的落点是否在按钮上（或其子物体上）
    private static bool IsDroppedOn(EZDragDropParams parms, UIButton button)
    {
        // Walks up from the drop target through its parents, so a drop onto a child of the button,
        // such as its icon, still counts as a drop on the button. A null drop target gives false.
        GameObject target = ((IEZDragDrop)parms.dragObj).DropTarget;
        for (Transform t = null != target ? target.transform : null; null != t; t = t.parent)
        {
            if (t == button.transform)
            {
                return true;
            }
        }
        return false;
    }

    // 装备到当前舰船：cell 为空时放到第一个能放的格子（优先空格子）
    private void PutOnEquipment(SingleItemData data, UIButton cell)
    {
        SingleShipPanel panel = CurrShipPanel;
        if (null == panel)
        {
            return;
        }
        // With no cell given, as on a double click, only the unlocked cells of the item's type are
        // scanned. The first match is taken, and a later match replaces it only while the chosen
        // cell is full and the later one is empty, so the first empty cell wins and a full cell is
        // the fallback. Example: A full, B empty, C empty gives A, then B, and B is kept.
        if (null == cell)
        {
            foreach (UIButton button in panel.listEquipmentButton)
            {
                ShipEquipmentCellData cellData = button.Data as ShipEquipmentCellData;
                if (!cellData.isUnLocked || cellData.cellType != data.cellType)
                {
                    continue;
                }
                if (null == cell || (!cellData.hasEquipment && (cell.Data as ShipEquipmentCellData).hasEquipment))
                {
                    cell = button;
                }
            }
        }
        ShipEquipmentCellData equipCellData = null != cell ? cell.Data as ShipEquipmentCellData : null;
        // Checks the cell again, because a cell from a drop arrives here unchecked: a locked cell
        // or one of the wrong type ends the call with no request.
        if (null == equipCellData || !equipCellData.isUnLocked || equipCellData.cellType != data.cellType)
        {
            return;
        }

        ItemSlotData target;
        // An empty cell has no entry in EquipmentDatas, so an unlocked SHIP_EQUIPMENT slot with
        // the cell's location is built as the target.
        if (!panel.warshipData.EquipmentDatas.TryGetValue((int)equipCellData.shipEquipmentLocation, out target))
        {
            target = new ItemSlotData();
            target.SlotType = ItemSlotType.SHIP_EQUIPMENT;
            target.LocationID = (int)equipCellData.shipEquipmentLocation;
            target.SlotState = ItemSlotState.UNLOCK;
        }
        // Only sends the request; the lists and the panel are left unchanged.
        NetSender.Instance.RequestChangeWarshipEquipment(panel.warshipData.WarShipID, data.itemSlotData, target);
    }

    // 卸下当前舰船的装备
    private void TakeOffEquipment(SingleItemData data)
    {
        // Passes a null target to take the item off, and uses currWarshipID directly, so no panel
        // is needed.
        NetSender.Instance.RequestChangeWarshipEquipment(father.currWarshipID, data.itemSlotData, null);
    }

    // 列表中的装备拖到当前舰船的格子上
    private void OnEZDragDrop_ItemOn(EZDragDropParams parms)
    {
        SingleShipPanel panel = CurrShipPanel;
        // Only the Drop event acts, and only while the current ship has a panel.
        if (parms.evt != EZDragDropEvent.Drop || null == panel)
        {
            return;
        }
        // The first equipment button under the drop is used; a drop anywhere else does nothing.
        foreach (UIButton button in panel.listEquipmentButton)
        {
            if (IsDroppedOn(parms, button))
            {
                PutOnEquipment(parms.dragObj.Data as SingleItemData, button);
                return;
            }
        }
    }

    // 舰船上的装备拖离它的格子
    public void OnEZDragDrop_ItemOff(EZDragDropParams parms)
    {
        if (parms.evt != EZDragDropEvent.Drop)
        {
            return;
        }
        SingleItemData data = parms.dragObj.Data as SingleItemData;
        // A drop back on the item's own cell does nothing. A drop anywhere else, even on no
        // control at all, takes the equipment off.
        if (!IsDroppedOn(parms, data.fatherCellContainer))
        {
            TakeOffEquipment(data);
        }
    }

    // 列表中的武将拖到当前舰船的头像上
    private void OnEZDragDrop_HeadOn(EZDragDropParams parms)
    {
        SingleShipPanel panel = CurrShipPanel;
        if (parms.evt != EZDragDropEvent.Drop || null == panel)
        {
            return;
        }
        // Only a drop on the avatar container or one of its children sends the request.
        if (IsDroppedOn(parms, panel.btnAvatarContainer))
        {
            SingleGeneralData data = parms.dragObj.Data as SingleGeneralData;
            NetSender.Instance.RequestChangeWarshipGeneral(father.currWarshipID, data.generalData.GeneralID);
        }
    }

    // 舰船上的武将拖离头像
    public void OnEZDragDrop_HeadOff(EZDragDropParams parms)
    {
        if (parms.evt != EZDragDropEvent.Drop)
        {
            return;
        }
        SingleGeneralData data = parms.dragObj.Data as SingleGeneralData;
        // Same rule as ItemOff: a drop anywhere but the general's own cell sends -1, which leaves
        // the ship without a general.
        if (!IsDroppedOn(parms, data.fatherCellContainer))
        {
            NetSender.Instance.RequestChangeWarshipGeneral(father.currWarshipID, -1);
        }
    }

    // 按住舰船头像时高亮它的格子
    public void ButtonAvatarInputDelegate(ref POINTER_INFO ptr)
    {
        // Returns early when the target is not a UIButton or holds no SingleGeneralData.
        UIButton button = ptr.targetObj as UIButton;
        SingleGeneralData data = null != button ? button.Data as SingleGeneralData : null;
        if (null == data)
        {
            return;
        }
        switch (ptr.evt)
        {
            // PRESS lights the cell; release, tap, release off and drag all set it back to normal,
            // so starting a drag also clears the highlight.
            case POINTER_INFO.INPUT_EVENT.PRESS:
                data.fatherCellContainer.SetControlState(UIButton.CONTROL_STATE.ACTIVE);
                break;
            case POINTER_INFO.INPUT_EVENT.RELEASE:
            case POINTER_INFO.INPUT_EVENT.TAP:
            case POINTER_INFO.INPUT_EVENT.RELEASE_OFF:
            case POINTER_INFO.INPUT_EVENT.DRAG:
                data.fatherCellContainer.SetControlState(UIButton.CONTROL_STATE.NORMAL);
                break;
        }
    }

    // 双击舰船头像：武将下船
    public void ButtonAvatarDbDelegate(IUIObject obj)
    {
        // obj is ignored, because the request always concerns the current ship.
        NetSender.Instance.RequestChangeWarshipGeneral(father.currWarshipID, -1);
    }

    // 双击舰船装备：卸下
    public void ButtonItemDbDelegate(IUIObject obj)
    {
        TakeOffEquipment(obj.Data as SingleItemData);
    }

    // 双击列表中的武将：上当前舰船
    private void ButtonHeadOnDbDelegate(IUIObject obj)
    {
        // Sends the same request as dropping the general on the avatar.
        SingleGeneralData data = obj.Data as SingleGeneralData;
        NetSender.Instance.RequestChangeWarshipGeneral(father.currWarshipID, data.generalData.GeneralID);
    }

    // 双击列表中的装备：装到当前舰船
    private void ButtonItemOnDbDelegate(IUIObject obj)
    {
        // A null cell lets PutOnEquipment choose the cell.
        PutOnEquipment(obj.Data as SingleItemData, null);
    }
}
