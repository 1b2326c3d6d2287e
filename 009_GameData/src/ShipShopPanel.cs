using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The shop beside the bag: the generic tab lists the shop's items (bought one stack at a time with
/// the shop PackageUnit's operation button), the recharge tab shows the player's VIP level and
/// ingots. What GUIVipStore asks for is shown when the panel opens.
/// </summary>
public class ShipShopPanel : RoleBasePanel
{
    public enum TabPageIndex
    {
        GenericTab,
        RechargeTab,
    }

    public UIRadioBtn GenericTabBtn;
    public UIRadioBtn RechargeTabBtn;
    public PackageUnit ShopPackageUnit;
    public GameObject RechargePage;
    public SpriteText RechargeText;

    private TabPageIndex _mCurrTab = TabPageIndex.GenericTab;

    protected override void Awake()
    {
        base.Awake();

        GenericTabBtn.SetValueChangedDelegate(delegate(IUIObject obj)
        {
            if (GenericTabBtn.Value)
                SwitchTo(TabPageIndex.GenericTab);
        });
        RechargeTabBtn.SetValueChangedDelegate(delegate(IUIObject obj)
        {
            if (RechargeTabBtn.Value)
                SwitchTo(TabPageIndex.RechargeTab);
        });
        // The shop's sell button has nothing to sell.
        ShopPackageUnit.HideRightOperationBtn = true;
        ShopPackageUnit.SetOpBtnDelegate(OnBuy);
    }

    public override void UpdateGUI()
    {
        IsNeedCreate = false;
        TabPageIndex tab = _mCurrTab;
        if (GUIVipStore.OpenRecharge)
        {
            GUIVipStore.OpenRecharge = false;
            tab = TabPageIndex.RechargeTab;
        }
        SwitchTo(tab);
        if (GUIVipStore.ShowItemLogicID >= 0)
        {
            SelectItem(GUIVipStore.ShowItemLogicID);
            GUIVipStore.ShowItemLogicID = -1;
        }
    }

    public override void HideGUI()
    {
        ShopPackageUnit.ClearSelectedIcon();
    }

    public override void OnClickNonFunctionalArea(IUIObject obj)
    {
        ShopPackageUnit.ClearSelectedIcon();
    }

    public void SwitchTo(TabPageIndex tab)
    {
        _mCurrTab = tab;
        bool generic = tab == TabPageIndex.GenericTab;
        // Setting a radio button that is already set does not call its delegate again.
        if (GenericTabBtn.Value != generic)
            GenericTabBtn.Value = generic;
        if (RechargeTabBtn.Value == generic)
            RechargeTabBtn.Value = !generic;
        ShopPackageUnit.gameObject.SetActive(generic);
        RechargePage.SetActive(!generic);
        if (generic)
        {
            ShopPackageUnit.UpdatePackageItem(ItemSlotType.SHOP);
        }
        else
        {
            PlayerData actor = Singleton<Globals>.Instance.MGameDataManager.MActorData;
            RechargeText.Text = "VIP " + actor.VipData.Level + "\n" + actor.WealthData.GoldIngot;
        }
    }

    // Selects the shop's item of that logic id (on the generic tab) as if tapped.
    private void SelectItem(int logicID)
    {
        if (_mCurrTab != TabPageIndex.GenericTab)
        {
            return;
        }
        List<PackageUnit.IconData> list = new List<PackageUnit.IconData>();
        ShopPackageUnit.FillItemIconList(logicID, list);
        if (list.Count > 0)
        {
            ShopPackageUnit.SelectIcon(list[0]);
        }
    }

    private void OnBuy(PackageUnit.IconData iData)
    {
        if (null == iData || null == iData.itemData.MItemData)
        {
            return;
        }
        ItemBasicData item = iData.itemData.MItemData.BasicData;
        int seaAreaID = Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID;
        NetSender.Instance.RequestBuyItem(seaAreaID, item.LogicID, item.Count > 0 ? item.Count : 1);
    }
}
