using System.Collections.Generic;
using rennotia;

/// <summary>
/// 玩家各背包（按ItemSlotType分）中的道具格子，以及最近一次战斗和副本的掉落
/// </summary>
public class ItemDataManager
{
    public static ItemDataManager Instance
    {
        get { return Singleton<ItemDataManager>.Instance; }
    }

    public DropData BattleDropData = new DropData();
    public DropData CopyDropData = new DropData();

    private Dictionary<ItemSlotType, List<ItemSlotData>> _mItemDataLists = new Dictionary<ItemSlotType, List<ItemSlotData>>();
    private NetReceiverPublisher _mPublisher = new NetReceiverPublisher();

    private const int SUCCESS = (int)PacketErrorCode.SUCCESS;

    /// <summary>
    /// 背包、临时背包和商店的服务器回复
    /// </summary>
    public ItemDataManager()
    {
        NetReceiver.Register<Send_Item_Pack>(OnSendItemPack);
        NetReceiver.Register<Pack_Get_All_Pack_Res>(OnGetAllPack);
        NetReceiver.Register<Pack_Sell_Item_Res>(OnSellItem);
        NetReceiver.Register<Pack_Add_Pack_Res>(OnAddPack);
        NetReceiver.Register<Pack_From_Temp_To_Other_Res>(OnPickFromTempBag);
        NetReceiver.Register<Item_Store_Get_All_Res>(OnGetShop);
        NetReceiver.Register<Item_Store_Buy_Item_Res>(OnBuyItem);
    }

    /// <summary>
    /// 服务器发来的背包格子：放入对应背包，同一位置的格子被更新
    /// </summary>
    public ItemSlotData UpdateItemData(rennotia.Item_Pack source)
    {
        ItemSlotData slotData = GetItemData((ItemSlotType)source.packType, source.serialNumber);
        if (slotData == null)
        {
            slotData = new ItemSlotData();
            slotData.UpdateFromServerData(source);
            GetItemDataList(slotData.SlotType).Add(slotData);
        }
        else
        {
            slotData.UpdateFromServerData(source);
        }
        // 没有道具的格子是空格子
        if (source.playerItem == null)
        {
            slotData.MItemData = null;
        }
        return slotData;
    }

    /// <summary>
    /// 背包的格子列表（没有时为空列表）
    /// </summary>
    public List<ItemSlotData> GetItemDataList(ItemSlotType type)
    {
        List<ItemSlotData> list = null;
        if (!_mItemDataLists.TryGetValue(type, out list))
        {
            list = new List<ItemSlotData>();
            _mItemDataLists[type] = list;
        }
        return list;
    }

    public ItemSlotData GetItemData(ItemSlotType type, int locationID)
    {
        foreach (ItemSlotData slotData in GetItemDataList(type))
        {
            if (slotData.LocationID == locationID)
            {
                return slotData;
            }
        }
        return null;
    }

    public void RemoveItemDataList(ItemSlotType type)
    {
        GetItemDataList(type).Clear();
    }

    /// <summary>
    /// 玩家拥有的指定逻辑ID的道具数量：各背包（商店和黑市除外），可选加上海军和战舰身上的
    /// </summary>
    public int GetItemNumById(int _logicID, List<ItemSlotData> _loadList = null, bool includeGeneralInfo = true, bool includeWarshipInfo = true)
    {
        int n = 0;
        foreach (KeyValuePair<ItemSlotType, List<ItemSlotData>> item in _mItemDataLists)
        {
            if (item.Key == ItemSlotType.SHOP || item.Key == ItemSlotType.BLACK_MARKET)
            {
                continue;
            }
            foreach (ItemSlotData slotData in item.Value)
            {
                if (slotData.MItemData != null && slotData.MItemData.BasicData.LogicID == _logicID)
                {
                    n += slotData.MItemData.BasicData.Count;
                    if (_loadList != null)
                    {
                        _loadList.Add(slotData);
                    }
                }
            }
        }

        PlayerData actorData = Singleton<Globals>.Instance.MGameDataManager == null ? null : Singleton<Globals>.Instance.MGameDataManager.MActorData;
        if (actorData != null)
        {
            n += actorData.GetItemNumById(_logicID, _loadList, includeGeneralInfo, includeWarshipInfo);
        }
        return n;
    }

    // 推送的格子已由LoginManager放入背包：通知界面，有掉进临时背包的道具时弹出临时背包
    private void OnSendItemPack(Send_Item_Pack msg)
    {
        bool toTempBag = false;
        foreach (Item_Pack pack in msg.itemPackList)
        {
            _mPublisher.NotifyUpdatePackageItem(SUCCESS, GetItemData((ItemSlotType)pack.packType, pack.serialNumber));
            toTempBag |= pack.packType == (int)ItemSlotType.TEMP_BAG && pack.playerItem != null;
        }
        if (toTempBag)
        {
            GUITempPack.CheckTempPackToPopup();
        }
    }

    private void OnGetAllPack(Pack_Get_All_Pack_Res res)
    {
        UpdateItems(res.errorCode, res.itemPackList);
    }

    private void OnSellItem(Pack_Sell_Item_Res res)
    {
        List<Item_Pack> packs = new List<Item_Pack>();
        packs.Add(res.itemPack);
        UpdateItems(res.errorCode, packs);
        UpdateTempPack();
    }

    private void OnAddPack(Pack_Add_Pack_Res res)
    {
        ItemSlotData slot = null;
        foreach (Item_Pack pack in res.itemPackList)
        {
            slot = UpdateItemData(pack);
        }
        ShowError(res.errorCode);
        _mPublisher.NotifyOpenPackageSlot(res.errorCode, slot);
    }

    private void OnPickFromTempBag(Pack_From_Temp_To_Other_Res res)
    {
        UpdateItems(res.errorCode, res.itemPackList);
        UpdateTempPack();
    }

    private void OnGetShop(Item_Store_Get_All_Res res)
    {
        GUIRadarScan.Hide();
        if (!ShowError(res.errorCode))
        {
            return;
        }
        RemoveItemDataList(ItemSlotType.SHOP);
        foreach (Item_Pack pack in res.itemPackList)
        {
            UpdateItemData(pack);
        }
        GUIManager gui = Singleton<Globals>.Instance.MGUIManager;
        if (null != gui.GetGUIWindow<GUINewShop>())
        {
            gui.GetGUIWindow<GUINewShop>().UpdateData();
        }
        if (null != gui.GetGUIWindow<GUIBlackMarket>())
        {
            gui.GetGUIWindow<GUIBlackMarket>().UpdateData();
        }
    }

    private void OnBuyItem(Item_Store_Buy_Item_Res res)
    {
        UpdateItems(res.errorCode, res.ItemPackList);
        _mPublisher.NotifyBuyCommodity(res.errorCode);
        GUINewShop shop = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUINewShop>();
        if (res.errorCode == SUCCESS && null != shop)
        {
            shop.UpdateData();
        }
    }

    // 回复中的格子放入背包并通知界面；失败时提示错误
    private void UpdateItems(int errorCode, List<Item_Pack> packs)
    {
        if (!ShowError(errorCode))
        {
            return;
        }
        foreach (Item_Pack pack in packs)
        {
            _mPublisher.NotifyUpdatePackageItem(errorCode, UpdateItemData(pack));
        }
    }

    private static bool ShowError(int errorCode)
    {
        if (errorCode != SUCCESS)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(errorCode);
        }
        return errorCode == SUCCESS;
    }

    private static void UpdateTempPack()
    {
        GUITempPack tempPack = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUITempPack>();
        if (null != tempPack)
        {
            tempPack.UpdateItem();
        }
    }
}
