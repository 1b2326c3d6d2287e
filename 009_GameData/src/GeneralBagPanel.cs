/*
 * Bag panel of the general-info screen: two radio buttons choose whether the package unit lists
 * the general bag or the other bag, and that choice is kept in currSlotType for later refreshes.
 * Tapping a bag item routes through the parent GUIGeneralInfo, which highlights the matching
 * equipment slot on its main panel. The take-off button works on the equipment slot the parent has
 * recorded as selected: a locked slot sends an open-slot request, and an unlocked one has its
 * equipment taken off.
 */
using UnityEngine;
/******
 * 
 *  背包界面
 * 
 * */

public class GeneralBagPanel : RoleBasePanel
{
    public UIRadioBtn GLEquipBtn;
    public UIRadioBtn OtherBtn;

    public UIButton TakeOffBtn;

    public PackageUnit OwnPackageUnit;

    /// <summary>
    /// Which bag the package unit currently lists; the radio handlers set it and the non-first
    /// UpdateGUI reuses it for refreshes.
    /// </summary>
    private ItemSlotType currSlotType = ItemSlotType.GENERAL_BAG;

    protected override void Awake()
    {
        base.Awake();

        GLEquipBtn.SetValueChangedDelegate( delegate (IUIObject obj)
        {
            if( GLEquipBtn.Value )
            {
                currSlotType = ItemSlotType.GENERAL_BAG;

                OwnPackageUnit.UpdatePackageItem( currSlotType );
            }
        } );

        OtherBtn.SetValueChangedDelegate( delegate (IUIObject obj)
        {
            if( OtherBtn.Value )
            {
                currSlotType = ItemSlotType.OTHER_BAG;

                OwnPackageUnit.UpdatePackageItem( currSlotType );
            }
        } );

        TakeOffBtn.SetValueChangedDelegate( delegate(IUIObject obj)
        {
            // Nothing to act on unless the parent has a selected equipment slot carrying slot
            // data.
            if (GetGUIParentInst<GUIGeneralInfo>().EquipSideSelected == null || GetGUIParentInst<GUIGeneralInfo>().EquipSideSelected.itemData == null)
            {
                return;
            }

            // A locked slot cannot be taken off, so the button sends a request to open it for the
            // current general instead and leaves the button visible.
            if (GetGUIParentInst<GUIGeneralInfo>().EquipSideSelected.itemData.IsUnLock() == false)
            {
                NetSender.Instance.RequestGLOpenEquipSlot(GetGUIParentInst<GUIGeneralInfo>().CurrGeneralData.GeneralID, GetGUIParentInst<GUIGeneralInfo>().EquipSideSelected.itemData);
                return;
            }

            GetGUIParentInst<GUIGeneralInfo>().TakeOffEquip();

            TakeOffBtn.Hide(true);
        } );

        OwnPackageUnit.SetItemIconTapDelegate( ItemIconTapDelegate );

        OwnPackageUnit.SetOpBtnDelegate( OpBtnDelegate );
    }

    public override void UpdateGUI()
    {
		TakeOffBtn.Hide(true);

        // On the first show, the equip tab is selected instead of refreshing directly; later shows
        // redraw whichever bag was last chosen.
        if (IsNeedCreate)
        {
            IsNeedCreate = false;

            GLEquipBtn.Value = true;
        }
        else
        {
            OwnPackageUnit.UpdatePackageItem( currSlotType );
        }
    }

    public override void HideGUI()
    {
        // Both tabs are unchecked so that neither stays selected the next time the panel opens.
        GLEquipBtn.Value = false;
        OtherBtn.Value = false;
    }

    public override void OnClickNonFunctionalArea(IUIObject obj)
    {
        OwnPackageUnit.ClearSelectedIcon();

        TakeOffBtn.Hide(true);
    }

    // 打开功能按钮
    public void HidePackageUnitOpBtn( bool hide )
    {
        // The take-off button is always the inverse of the package operation button: passing true
        // hides the operation button and shows take-off.
        TakeOffBtn.Hide(!hide);

        OwnPackageUnit.HideOpBtn( hide );
    }

    public void SetItemDescText( ItemSlotData data )
    {
        OwnPackageUnit.SetItemDescTips( data, true );
    }

    // 点击物品
    private void ItemIconTapDelegate( PackageUnit.IconData iData )
    {
        GetGUIParentInst<GUIGeneralInfo>().CallOnceOpOver();

        HidePackageUnitOpBtn( false );

        // An occupied bag slot is routed by its slot type, and only general-bag items drive slot
        // highlighting; an empty slot restores the main panel's plain property view for the
        // current general, if any.
        if( iData.itemData.MItemData != null )
        {
            if( iData.itemData.SlotType == ItemSlotType.GENERAL_BAG )
            {
                ActiveGeneralWorkFlow( iData );
            }
            else
            {
                ActiveOthersWorkFlow( iData );
            }
        }
        else
        {
            if (GetGUIParentInst<GUIGeneralInfo>().GLMainPanel.CurrGLData != null)
            {
                GetGUIParentInst<GUIGeneralInfo>().GLMainPanel.UpdateGLProperty(GetGUIParentInst<GUIGeneralInfo>().GLMainPanel.CurrGLData);
            }

            TakeOffBtn.Hide(true);
        }
    }

    // 点击操作按钮
    private void OpBtnDelegate( PackageUnit.IconData iData )
    {
        if( iData == null )
        {
            return;
        }

        GetGUIParentInst<GUIGeneralInfo>().CallPackageOpBtn();
    }

    /* 工作流程
     * 
     * 点击背包物品
     * 1. 根据背包物品推荐合适的装备槽
     * 
     * */
    private void ActiveGeneralWorkFlow( PackageUnit.IconData data )
    {
        // Highlighting by the item's JuniorType also selects the first matching equipment slot on
        // the main panel.
        GetGUIParentInst<GUIGeneralInfo>().GLMainPanel.HightlightTargetSlots( data.itemData.MItemData.BasicData.JuniorType, true );
    }

    private void ActiveOthersWorkFlow( PackageUnit.IconData data )
    {

    }
}
