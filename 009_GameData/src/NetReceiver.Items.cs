using System.Collections.Generic;
using rennotia;

/// <summary>
/// The handlers of the bag's, the temporary bag's and the shop's replies: the slots go into
/// ItemDataManager and the windows hear of it through NetReceiverPublisher or are refreshed.
/// </summary>
public static partial class NetReceiver
{
    private const int SUCCESS = (int)PacketErrorCode.SUCCESS;

    private static void RegisterItems()
    {
        Register<Send_Item_Pack>(OnSendItemPack);
        Register<Pack_Get_All_Pack_Res>(res => UpdateItems(res.errorCode, res.itemPackList));
        Register<Pack_Sell_Item_Res>(OnSellItem);
        Register<Pack_Add_Pack_Res>(OnAddPack);
        Register<Pack_From_Temp_To_Other_Res>(OnPickFromTempBag);
        Register<Pack_Use_Item_Res>(OnUseItem);
        Register<Item_Store_Get_All_Res>(OnGetShop);
        Register<Item_Store_Buy_Item_Res>(OnBuyItem);
        Register<GS2C_Doctrine_Reinforce_Res>(OnCardReinforce);
    }

    // pushed slots (the same update as at the start's push)
    private static void OnSendItemPack(Send_Item_Pack msg)
    {
        UpdateItems(SUCCESS, msg.itemPackList);
    }

    private static void OnSellItem(Pack_Sell_Item_Res res)
    {
        UpdateItems(res.errorCode, new List<Item_Pack> { res.itemPack });
        UpdateTempPack();
    }

    private static void OnAddPack(Pack_Add_Pack_Res res)
    {
        ItemSlotData slot = null;
        foreach (Item_Pack pack in res.itemPackList)
        {
            slot = ItemDataManager.Instance.UpdateItemData(pack);
        }
        ShowError(res.errorCode);
        Publisher.NotifyOpenPackageSlot(res.errorCode, slot);
    }

    private static void OnPickFromTempBag(Pack_From_Temp_To_Other_Res res)
    {
        UpdateItems(res.errorCode, res.itemPackList);
        UpdateTempPack();
    }

    // a blueprint used in the crafting window shows what it made (its items come in the push after)
    private static void OnUseItem(Pack_Use_Item_Res res)
    {
        GUIRadarScan.Hide();
        if (ShowError(res.errorCode) && null != Globals.Instance.mProduceManager.packageSelectItem
            && null != Globals.Instance.MGUIManager.GetGUIWindow<GUINewCard>())
        {
            Globals.Instance.MGUIManager.CreateWindow<GUINewCardS>(gui => gui.SetSnapType(null, 2));
        }
    }

    // the shop's (and black market's) stock replaces the last one and is shown where it is open
    private static void OnGetShop(Item_Store_Get_All_Res res)
    {
        GUIRadarScan.Hide();
        if (!ShowError(res.errorCode))
        {
            return;
        }
        ItemDataManager.Instance.RemoveItemDataList(ItemSlotType.SHOP);
        foreach (Item_Pack pack in res.itemPackList)
        {
            ItemDataManager.Instance.UpdateItemData(pack);
        }
        GUIManager gui = Globals.Instance.MGUIManager;
        if (null != gui.GetGUIWindow<GUINewShop>())
        {
            gui.GetGUIWindow<GUINewShop>().UpdateData();
        }
        if (null != gui.GetGUIWindow<GUIBlackMarket>())
        {
            gui.GetGUIWindow<GUIBlackMarket>().UpdateData();
        }
        if (null != gui.GetGUIWindow<GUIShipBag>() && gui.GetGUIWindow<GUIShipBag>().IsChildPanelVisible(GUIShipBag.ChildPanelType.ShopPanel))
        {
            gui.GetGUIWindow<GUIShipBag>().ShopPanel.UpdateGUI();
        }
    }

    // the cards come with the item push; the reply tells whether the card rose
    private static void OnCardReinforce(GS2C_Doctrine_Reinforce_Res res)
    {
        GUIRadarScan.Hide();
        if (ShowError(res.errorCode))
        {
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(res.isSuccessful ? "The card rose a rarity." : "The card did not rise.", 3f);
        }
    }

    private static void OnBuyItem(Item_Store_Buy_Item_Res res)
    {
        UpdateItems(res.errorCode, res.ItemPackList);
        Publisher.NotifyBuyCommodity(res.errorCode);
        GUINewShop shop = Globals.Instance.MGUIManager.GetGUIWindow<GUINewShop>();
        if (res.errorCode == SUCCESS && null != shop)
        {
            shop.UpdateData();
            shop.RefreshOwnMoneyText(Globals.Instance.MGameDataManager.MActorData);
        }
    }

    // the reply's slots go into the bags and each is told to the windows; an error is shown;
    // items that went to the temporary bag (no room in the bag) pop it up
    private static void UpdateItems(int errorCode, List<Item_Pack> packs)
    {
        if (!ShowError(errorCode))
        {
            return;
        }
        foreach (Item_Pack pack in packs)
        {
            Publisher.NotifyUpdatePackageItem(errorCode, ItemDataManager.Instance.UpdateItemData(pack));
        }
        if (packs.Exists(pack => pack.packType == (int)ItemSlotType.TEMP_BAG && null != pack.playerItem))
        {
            GUITempPack.CheckTempPackToPopup();
        }
    }

    private static bool ShowError(int errorCode)
    {
        if (errorCode != SUCCESS)
        {
            Globals.Instance.MGUIManager.ShowErrorTips(errorCode);
        }
        return errorCode == SUCCESS;
    }

    private static void UpdateTempPack()
    {
        GUITempPack tempPack = Globals.Instance.MGUIManager.GetGUIWindow<GUITempPack>();
        if (null != tempPack)
        {
            tempPack.UpdateItem();
        }
    }
}
