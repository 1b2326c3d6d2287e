/*
 * Keeps the player's item slots in one list per slot type, and holds two sets of drop data, all
 * behind one shared instance. UpdateItemData finds an existing slot through GetItemData by pack
 * type and serial number, then either refreshes it or creates and lists a new one. GetItemNumById
 * totals item counts across these lists and adds what the actor data reports.
 */
using System.Collections.Generic;

/// <summary>
/// 玩家各背包（按ItemSlotType分）中的道具格子，以及最近一次战斗和副本的掉落
/// </summary>
public class ItemDataManager
{
    /// <summary>
    /// Forwards to Singleton&lt;ItemDataManager&gt;, so every caller works on the same slot lists.
    /// </summary>
    public static ItemDataManager Instance
    {
        get { return Singleton<ItemDataManager>.Instance; }
    }

    public DropData BattleDropData = new DropData();
    public DropData CopyDropData = new DropData();

    /// <summary>
    /// GetItemDataList creates each list on first request, and nothing here removes one;
    /// RemoveItemDataList only empties it.
    /// </summary>
    private Dictionary<ItemSlotType, List<ItemSlotData>> _mItemDataLists = new Dictionary<ItemSlotType, List<ItemSlotData>>();

    /// <summary>
    /// 服务器发来的背包格子：放入对应背包，同一位置的格子被更新
    /// </summary>
    public ItemSlotData UpdateItemData(rennotia.Item_Pack source)
    {
        // An update reaches an existing slot only when that slot's LocationID equals
        // source.serialNumber; otherwise a new slot is added.
        ItemSlotData slotData = GetItemData((ItemSlotType)source.packType, source.serialNumber);
        if (slotData == null)
        {
            slotData = new ItemSlotData();
            slotData.UpdateFromServerData(source);
            // The new slot is filed under the SlotType that UpdateFromServerData set, not directly
            // under source.packType.
            GetItemDataList(slotData.SlotType).Add(slotData);
        }
        else
        {
            slotData.UpdateFromServerData(source);
        }
        // a place that comes without an item is empty
        if (null == source.playerItem)
        {
            // This runs after UpdateFromServerData, so the slot stays in its list as an empty
            // place rather than being removed.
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
        // Because of this lazy creation the method never returns null, and even a plain read for
        // an unused type adds an empty list.
        if (!_mItemDataLists.TryGetValue(type, out list))
        {
            list = new List<ItemSlotData>();
            _mItemDataLists[type] = list;
        }
        return list;
    }

    public ItemSlotData GetItemData(ItemSlotType type, int locationID)
    {
        // A linear scan; if two slots share a location ID, the first one in the list wins.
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
        // The shared list is emptied in place, so any reference obtained earlier from
        // GetItemDataList sees it empty too.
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
                    // For example, two bag slots holding 3 and 5 of this ID give 8, and both slots
                    // are appended to _loadList when one is passed.
                    n += slotData.MItemData.BasicData.Count;
                    if (_loadList != null)
                    {
                        _loadList.Add(slotData);
                    }
                }
            }
        }

        // MGameDataManager may be null, so actor counts are added only once it exists; both
        // include flags are passed through unchanged.
        PlayerData actorData = Singleton<Globals>.Instance.MGameDataManager == null ? null : Singleton<Globals>.Instance.MGameDataManager.MActorData;
        if (actorData != null)
        {
            n += actorData.GetItemNumById(_logicID, _loadList, includeGeneralInfo, includeWarshipInfo);
        }
        return n;
    }
}
