/*
 * Stores sweep results as a two-level sorted tree: rounds keyed by round number, each holding
 * battles keyed by battle number, each with experience, money and feat values and its dropped
 * items. UpdateFromServerData walks the server's round list and builds a fresh SingleCopyData for
 * each round, using GetBaseInfo for the totals and GetItemInfo for every drop. It then stores each
 * round under its round number, replacing a stored round with the same number and keeping the
 * rest. ClearCopyData empties the tree. isClearCopyData is only kept here for callers to read and
 * set.
 */
using System.Collections.Generic;
using rennotia;

/// <summary>
/// 扫荡结果：每轮副本（SingleCopyData）的每场战斗（SingleBattleData）的经验和掉落
/// </summary>
public class CopySweepData
{
    public class BaseInfo
    {
        public int basicExp;
        public int basicMoney;
        public int featValue;
    }

    public class ItemInfo
    {
        public ItemData mItemData;
        // 自动出售
        public bool isSale;
    }

    public class SingleBattleData
    {
        public int battleIndex;
        public BaseInfo battleBaseInfo = new BaseInfo();
        public List<ItemInfo> listBattleItemInfo = new List<ItemInfo>();
    }

    public class SingleCopyData
    {
        public int copyIndex;
        public bool isFinished;
        public BaseInfo CopyBaseInfo = new BaseInfo();
        /// <summary>
        /// Sorted by battleIndex, so iteration yields battles in ascending order whatever order the
        /// server sent them in.
        /// </summary>
        public SortedDictionary<int, SingleBattleData> dictSingleBattleData = new SortedDictionary<int, SingleBattleData>();
    }

    // 再次开始扫荡前需要清空上一次的结果
    public bool isClearCopyData = true;
    // key为第几轮
    public SortedDictionary<int, SingleCopyData> DictSingleCopyData = new SortedDictionary<int, SingleCopyData>();

    public void ClearCopyData()
    {
        // Only the round tree is emptied; isClearCopyData keeps its value.
        DictSingleCopyData.Clear();
    }

    /// <summary>
    /// 用服务器的扫荡结果替换各轮的数据
    /// </summary>
    public void UpdateFromServerData(List<GS2C_Raid_GetRaid_Res.CopyFall> copyFalls)
    {
        foreach (GS2C_Raid_GetRaid_Res.CopyFall copyFall in copyFalls)
        {
            SingleCopyData copyData = new SingleCopyData();
            copyData.copyIndex = copyFall.raidNO;
            copyData.isFinished = copyFall.isFinished;
            copyData.CopyBaseInfo = GetBaseInfo(copyFall.baseInfo);
            foreach (GS2C_Raid_GetRaid_Res.CopyFall.NPCFall npcFall in copyFall.npcFalls)
            {
                SingleBattleData battleData = new SingleBattleData();
                battleData.battleIndex = npcFall.npcNO;
                battleData.battleBaseInfo = GetBaseInfo(npcFall.baseInfo);
                foreach (GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo item in npcFall.items)
                {
                    battleData.listBattleItemInfo.Add(GetItemInfo(item));
                }
                // A repeated npcNO in one round overwrites the earlier battle, so the last one
                // sent wins.
                copyData.dictSingleBattleData[battleData.battleIndex] = battleData;
            }
            // The round is replaced whole, not merged. For example, if stored round 2 has battles
            // 1 to 3 and the server sends round 2 with battle 1 only, round 2 then holds just
            // battle 1.
            DictSingleCopyData[copyData.copyIndex] = copyData;
        }
    }

    private static BaseInfo GetBaseInfo(GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo source)
    {
        BaseInfo info = new BaseInfo();
        // A missing source yields a BaseInfo of zeros, never null, so callers can read its fields
        // without a null check.
        if (source != null)
        {
            info.basicExp = source.basicExp;
            info.basicMoney = source.basicMoney;
            info.featValue = source.feat;
        }
        return info;
    }

    private static ItemInfo GetItemInfo(GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo source)
    {
        ItemInfo info = new ItemInfo();
        info.isSale = source.isSale;
        // The server gives only id, sale flag and amount; the rest of the item's basic data comes
        // from FillDataFromConfig, which runs after LogicID is set.
        info.mItemData = new ItemData();
        info.mItemData.BasicData.LogicID = source.itemId;
        info.mItemData.BasicData.FillDataFromConfig();
        info.mItemData.BasicData.Count = source.amount;
        return info;
    }
}
