using UnityEngine;

/// <summary>
/// The player's bag in the bag window: the ship bag's items, used with the operation button and
/// sold with the sell button of its PackageUnit.
/// </summary>
public class ShipBagPanel : RoleBasePanel
{
    public PackageUnit OwnPackageUnit;

    protected override void Awake()
    {
        base.Awake();

        OwnPackageUnit.SetItemIconTapDelegate(OnItemIconTap);
        OwnPackageUnit.SetOpBtnDelegate(OnOpBtn);
    }

    public override void UpdateGUI()
    {
        IsNeedCreate = false;
        OwnPackageUnit.UpdatePackageItem(ItemSlotType.SHIP_BAG);
    }

    public override void HideGUI()
    {
        OwnPackageUnit.ClearSelectedIcon();
    }

    public override void OnClickNonFunctionalArea(IUIObject obj)
    {
        OwnPackageUnit.ClearSelectedIcon();
    }

    public void HidePackageUnitOpBtn(bool hide)
    {
        OwnPackageUnit.HideOpBtn(hide);
    }

    private void OnItemIconTap(PackageUnit.IconData iData)
    {
        if (!iData.itemData.IsUnLock())
        {
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(gui =>
            {
                gui.SetDialogType(EDialogType.EXTEND_BAG, (int)ItemSlotType.SHIP_BAG, iData.itemData);
            }, EDialogStyle.DialogOkCancel);
        }
        GUIShipBag bag = GetGUIParentInst<GUIShipBag>();
        if (null != bag)
        {
            bag.CallOnceOpOver();
        }
    }

    // Gift packages and expendables are used up by the operation button; a card opens its reinforcement.
    private void OnOpBtn(PackageUnit.IconData iData)
    {
        if (null == iData || null == iData.itemData.MItemData)
        {
            return;
        }
        ItemMajorType type = iData.itemData.MItemData.BasicData.MajorType;
        if (type == ItemMajorType.GIFT_PACKAGE || type == ItemMajorType.EXPENDABLE)
        {
            NetSender.Instance.RequestUseItem(-1, iData.itemData, 0);
        }
        // a card is reinforced with another card of the bag
        else if (type == ItemMajorType.SHIP_CARD || type == ItemMajorType.EQUIPMENT_CARD || type == ItemMajorType.FEMULAR_CARD)
        {
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUINewCardC>(gui =>
            {
                gui.OwnPackageUnit.UpdatePackageItem(ItemSlotType.SHIP_BAG);
                gui.SetMainMaterial(iData.itemData);
            });
        }
        GUIShipBag bag = GetGUIParentInst<GUIShipBag>();
        if (null != bag)
        {
            bag.CallPackageOpBtn();
        }
    }
}
