/*
 * Makes a slot button draggable after a short hold and routes drops between bag and equip slots.
 * Awake hooks OnIconInput and OnIconDragDrop onto the sibling UIButton. OnIconInput times how long
 * the same control stays pressed, sets IsDraggable once the hold passes 0.1 s, and clears it on
 * release. OnIconDragDrop compares the TargetGUI of the dragged and target objects to pick
 * BagToGeneralEquip or GeneralEquipToBag.
 */
using UnityEngine;

public class UIDragDropObject : MonoBehaviour
{
    public DropTargetGUI TargetGUI;
    public DropTargetType TargetType;
    public UIButton ItemBtn;
    public PackedSprite ItemIcon;
    public ItemSlotData ItemData;
    public System.Object Data;
    /// <summary>
    /// Seconds the current press has lasted; reset on press and on every release-type event.
    /// </summary>
    private float _mDragActiveTime;
    /// <summary>
    /// Control that received the last PRESS; events naming any other control do not advance the
    /// timer.
    /// </summary>
    private IUIObject _mSelectUIObj;
    private IUIObject _mDragObj;
    // Use this for initialization
    void Awake()
    {
        ItemBtn = GetComponent<UIButton>();
        ItemBtn.AddInputDelegate(OnIconInput);
        ItemBtn.AddDragDropDelegate(OnIconDragDrop);
        // Expects a child named Icon carrying a PackedSprite; without that child the GetComponent
        // call fails with a null reference.
        ItemIcon = (GetComponent<UIButton>().transform.FindChild("Icon") as Transform).GetComponent<PackedSprite>();
        _mSelectUIObj = null;
    }
    void Start()
    {
    }

    private void OnIconInput(ref POINTER_INFO ptr)
    {
        switch (ptr.evt)
        {
            case POINTER_INFO.INPUT_EVENT.PRESS:
                {
                    _mSelectUIObj = ptr.targetObj;
                    _mDragActiveTime = 0f;
                    break;
                }
            case POINTER_INFO.INPUT_EVENT.NO_CHANGE:
                {
                    if (_mSelectUIObj == ptr.targetObj)
                    {
                        System.Object obj = _mSelectUIObj.Data;
                        if (null == obj)
                        {
                            break;
                        }

                        // Exact type check: slot data that is an ItemSlotData with no item never
                        // becomes draggable, while data of any other type goes straight to the
                        // timer.
                        if (typeof(ItemSlotData) == obj.GetType())
                        {
                            ItemSlotData iData = (ItemSlotData)obj;
                            if (null == iData)
                            {
                                break;
                            }
                            if (null == iData.MItemData)
                            {
                                break;
                            }
                        }

                        _mDragActiveTime += Time.deltaTime;
                        // Example: at a steady 60 fps each event adds about 0.0167 s, so the total
                        // first exceeds 0.1 on the seventh accumulated event, at about 0.117.
                        if (_mDragActiveTime > 0.1f)
                        {
                            ptr.targetObj.IsDraggable = true;

                            UIScrollList sList = null;
                            switch (TargetGUI)
                            {
                                default: break;
                            }

                            if (null != sList)
                            {
                                sList.controlIsEnabled = false;
                            }
                        }
                    }
                    break;
                }
            case POINTER_INFO.INPUT_EVENT.RELEASE:
            case POINTER_INFO.INPUT_EVENT.TAP:
            case POINTER_INFO.INPUT_EVENT.RELEASE_OFF:
                {
                    // Release, tap and release-off all end the hold. The pressed control loses its
                    // draggable flag and the timer restarts, so the next press must wait the full
                    // delay again.
                    if (null != _mSelectUIObj)
                    {
                        _mSelectUIObj.IsDraggable = false;
                        _mSelectUIObj = null;
                    }

                    UIScrollList sList = null;
                    switch (TargetGUI)
                    {
                        default: break;
                    }

                    if (null != sList)
                    {
                        sList.controlIsEnabled = true;
                    }

                    _mDragActiveTime = 0f;
                    break;
                }
            default:
                break;
        }
    }



    private void OnIconDragDrop(EZDragDropParams parms)
    {
        // Assumes the dragged object is a UIButton; any other kind throws an InvalidCastException
        // before the event type is checked.
        UIButton sourceIconBtn = (UIButton)parms.dragObj;
        switch (parms.evt)
        {
            case EZDragDropEvent.Drop:
                {
                    if (null != sourceIconBtn.DropTarget)
                    {
                        //拖动的目标
                        UIDragDropObject dragObj = sourceIconBtn.gameObject.GetComponent<UIDragDropObject>();
                        //放下的目标
                        UIDragDropObject dropObj = sourceIconBtn.DropTarget.GetComponent<UIDragDropObject>();
                        if (null == dragObj)
                        {
                            break;
                        }

                        // A target without a UIDragDropObject counts as empty space. Only an
                        // equip-slot source reacts, and it is treated as a move back to the bag
                        // with no destination button.
                        if (null == dropObj)
                        {
                            if (dragObj.TargetGUI == DropTargetGUI.EQUIP)
                            {
                                GeneralEquipToBag(sourceIconBtn, null);
                            }
                            break;
                        }
                        // Bag-to-equip and equip-to-bag are the only pairings acted on; a drop
                        // onto the same kind of slot has no effect.
                        if (dragObj.TargetGUI == DropTargetGUI.BAG && dropObj.TargetGUI == DropTargetGUI.EQUIP)
                        {
                            UIButton dropIconBtn = sourceIconBtn.DropTarget.GetComponent<UIButton>();

                            BagToGeneralEquip(sourceIconBtn, dropIconBtn);
                        }
                        else if (dragObj.TargetGUI == DropTargetGUI.EQUIP && dropObj.TargetGUI == DropTargetGUI.BAG)
                        {
                            UIButton dropIconBtn = sourceIconBtn.DropTarget.GetComponent<UIButton>();

                            GeneralEquipToBag(sourceIconBtn, dropIconBtn);
                        }
                    }
                    break;
                }
            default:
                break;
        }
    }

    private void BagToGeneralEquip(UIButton src, UIButton dest = null)
    {
        // Publishes the dragged button on the shared GUI drag-drop subscriber first. The source's
        // Data, and the destination's if given, must be ItemSlotData, or the casts throw.
        Singleton<Globals>.Instance.MGUIManager.DragDropSubscriber.DragDropObject = src;
        ItemSlotData srcData = (ItemSlotData)src.Data;
        if (null != dest)
        {
            ItemSlotData destData = (ItemSlotData)dest.Data;
        }
    }

    private void GeneralEquipToBag(UIButton src, UIButton dest = null)
    {
        // Same publication as BagToGeneralEquip; dest is null when the drop landed outside any
        // slot.
        Singleton<Globals>.Instance.MGUIManager.DragDropSubscriber.DragDropObject = src;
        ItemSlotData srcData = (ItemSlotData)src.Data;
        if (null == dest)
        {
        }
        else
        {
            ItemSlotData destData = (ItemSlotData)dest.Data;
        }
    }
}
