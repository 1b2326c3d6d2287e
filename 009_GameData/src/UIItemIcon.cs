/*
 * Displays one item slot on a UIButton. The slot's data is stored on the button and drawn as an
 * icon animation plus optional count and 'new' texts. Awake finds the child sprites and wires the
 * button's input, drag-drop and double-click events to handlers that OnDestroy unhooks again.
 * SetItemData picks the icon from the slot's lock state, its contents and whether it is a
 * treasure-map slot. The JunHun helpers pair two slots, devouring when both are filled and
 * equipping otherwise.
 */
using UnityEngine;

public class UIItemIcon : MonoBehaviour
{
    /// <summary>
    /// These flags must be set before Awake, because they decide whether the countText and NewT
    /// children are looked up. SetCount and SetNewText do nothing while they are false.
    /// </summary>
    public bool hasCountText = false;
    public bool hasNewText = false;
    public bool allowDrag = false;

    private UIButton itemBGBtn;
    private PackedSprite icon;
    private SpriteText countText;
    private SpriteText newText;

    private ItemSlotData selectData;

    [HideInInspector]
    public readonly string NullIcon = "Ite_Null";
    [HideInInspector]
    public readonly string LockIcon = "Ite_LockNormal";
    [HideInInspector]
    public readonly string JunHunNullIcon = "Ite_Null";
    [HideInInspector]
    public readonly string TreasureMapNullIcon = "ItemJunHunCover";
    [HideInInspector]
    public readonly string TreasureMapLockIcon = "ItemJunHunLock";

    public float dragInterval=0.1f;

    private void Awake()
    {
        itemBGBtn = transform.GetComponent<UIButton>();
        icon = (transform.FindChild("Icon") as Transform).GetComponent<PackedSprite>();
        if (hasCountText)
        {
            countText = (transform.FindChild("countText") as Transform).GetComponent<SpriteText>();
        }
        if (hasNewText)
        {
            newText = (transform.FindChild("NewT") as Transform).GetComponent<SpriteText>();
        }
        itemBGBtn.AddInputDelegate(OnInputEvent);
        itemBGBtn.AddDragDropDelegate(OnDragDropEvent);
        itemBGBtn.AddDoubleClickDelegate(OnDoubleClick);
    }
    private void Start()
    {
    }
    private void OnDestroy()
    {
        itemBGBtn.RemoveInputDelegate(OnInputEvent);
        itemBGBtn.RemoveDragDropDelegate(OnDragDropEvent);
        itemBGBtn.RemoveDoubleClickDelegate(OnDoubleClick);
    }

    public void SetItemData(ItemSlotData data)
    {
        itemBGBtn.Data = data;
        // Everything is hidden first so only the parts chosen below reappear; an empty or locked
        // slot never shows a count.
        icon.gameObject.SetActiveRecursively(false);
        if (hasNewText)
        {
            newText.gameObject.SetActiveRecursively(false);
        }
        if (hasCountText)
        {
            countText.gameObject.SetActiveRecursively(false);
        }
        if (data.IsUnLock())
        {
            // Unlocked and empty: treasure-map slots use their own cover icon, all others the
            // generic null icon.
            if (data.MItemData == null)
            {
                if (data.SlotType == ItemSlotType.JUNHUN_TREASURE_MAP)
                {
                    SetIcon(TreasureMapNullIcon);
                    return;
                }
                SetIcon(NullIcon);
            }
            else
            {
                // A count of zero or less leaves the count text hidden and empty.
                SetCount(data.MItemData.BasicData.Count);
                SetIcon(data.MItemData.BasicData.Icon);
            }
        }
        else
        {
            // Locked slots show a lock icon, again with a separate one for treasure-map slots.
            if (data.SlotType == ItemSlotType.JUNHUN_TREASURE_MAP)
            {
                SetIcon(TreasureMapLockIcon);
                return;
            }
            SetIcon(LockIcon);
        }
    }

    private void SetIcon(string iconName)
    {
        icon.gameObject.SetActiveRecursively(true);
        // An icon name with no matching animation on the sprite falls back to the 'error'
        // animation.
        if (icon.GetAnim(iconName) == null)
        {
            icon.PlayAnim("error");
            return;
        }
        icon.PlayAnim(iconName);
    }

    private void SetCount(int count)
    {
        if (hasCountText)
        {
            if (count > 0)
            {
                countText.gameObject.SetActiveRecursively(true);
                countText.Text = count.ToString();
            }
            else
            {
                // Only the text is cleared here; visibility stays as SetItemData left it.
                countText.Text = string.Empty;
            }
        }
    }

    private void SetNewText(string text)
    {
        if (hasNewText)
        {
            newText.gameObject.SetActiveRecursively(true);
            newText.Text = text;
        }
    }

    public void AddInputEvent(EZInputDelegate del)
    {
        // If these are called before Awake has cached the button, the delegate is silently
        // dropped.
        if (null != itemBGBtn)
        {
            itemBGBtn.AddInputDelegate(del);
        }
    }

    public void AddDoubleClickDelagate(EZValueChangedDelegate del)
    {
        if (null != itemBGBtn)
        {
            itemBGBtn.AddDoubleClickDelegate(del);
        }
    }

    public void AddDragDropDelegate(EZDragDropDelegate del)
    {
        if (null != itemBGBtn)
        {
            itemBGBtn.AddDragDropDelegate(del);
        }
    }

    private void OnInputEvent(ref POINTER_INFO ptr)
    {
        switch (ptr.evt)
        {
            case POINTER_INFO.INPUT_EVENT.PRESS:
                {
                    IUIObject obj = ptr.targetObj;
                    ItemSlotData itemSlotData = ((IEZDragDrop)obj).Data as ItemSlotData;
                    break;
                }
            case POINTER_INFO.INPUT_EVENT.MOVE:
                {
                    break;
                }
            case POINTER_INFO.INPUT_EVENT.DRAG:
                {
                    break;
                }
            default:
                break;
        }
    }

    private void OnDragDropEvent(EZDragDropParams parms)
    {
        float interval = parms.ptr.activeTime;
        // Logs the dragged object's name for every drag-drop event, whatever its type.
        Debug.Log(parms.dragObj.name);
        switch (parms.evt)
        {
            case EZDragDropEvent.DragBegin:
                break;
            case EZDragDropEvent.Drop:
                break;
            case EZDragDropEvent.DragHover:
                break;
            case EZDragDropEvent.DragEnter:
                break;
            case EZDragDropEvent.DragExit:
                break;
            case EZDragDropEvent.DragMove:
                break;
            default:
                break;
        }
    }

    private void OnDoubleClick(IUIObject obj)
    {
        
    }

    private void JunHunUnaryOp(ItemSlotData data)
    {
    }

    private void JunHunToJunHun(ItemSlotData source, ItemSlotData target)
    {
        // When both slots hold items the pair goes to DevourJunHun; if either is empty it goes to
        // EquipJunHun.
        if (null != source.MItemData && null != target.MItemData)
        {
            DevourJunHun(source, target);
            return;
        }
        EquipJunHun(source, target);
    }

    private void UnsealJunHunSlot(ItemSlotData source)
    {

    }

    private void EquipJunHun(ItemSlotData source, ItemSlotData target)
    {

    }

    private void UnequipJunHun(ItemSlotData source, ItemSlotData target)
    {

    }

    private void DevourJunHun(ItemSlotData source, ItemSlotData target)
    {
        ItemSlotData higherData = null;
        ItemSlotData lowerData = null;
        // Ties go to the source: with rarity 3 on both sides, source becomes higherData and target
        // becomes lowerData.
        if (source.MItemData.BasicData.RarityLevel >= target.MItemData.BasicData.RarityLevel)
        {
            higherData = source;
            lowerData = target;
        }
        else
        {
            higherData = target;
            lowerData = source;
        }

    }

    private void DigJunHun(ItemSlotData source)
    {


    }





}
