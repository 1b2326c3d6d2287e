/*
 * Groups the data for one copy: the basic, monster and chest parts are each created when the field
 * is initialized, and CopyDropData holds a copy's reward totals and its list of dropped items.
 * Loading goes through CopyData.FillDataFromConfig, which forwards only to the basic and monster
 * parts, so the chest ID list is not changed by it.
 */
using System.Collections.Generic;

/// <summary>
/// 副本数据
/// </summary>
public class CopyData
{
    /// <summary>
    /// -1是非法id
    /// </summary>
    public static int INVALID_ID = -1;

    /// <summary>
    /// 基本数据
    /// </summary>
    public CopyBasicData MCopyBasicData = new CopyBasicData();

    /// <summary>
    /// 怪物数据
    /// </summary>
    public CopyMonsterData MCopyMonsterData = new CopyMonsterData();

    /// <summary>
    /// 宝箱ID列表
    /// </summary>
    public CopyChestData MCopyChestData = new CopyChestData();

    public void FillDataFromConfig()
    {
        MCopyBasicData.FillDataFromConfig();
        MCopyMonsterData.FillDataFromConfig();
    }
}

/// <summary>
/// 副本掉落数据
/// </summary>
public class CopyDropData
{
    public int BasicExp = 0;
    public int BasicMoney = 0;
    public int BasicContribution = 0;
    public int CopyScore = 0;
    public struct DropItem
    {
        public int ItemID;
        public int LogicID;
        public int ItemNum;

        public bool IsInTempBag;
    };

    public List<DropItem> DropItemList = new List<DropItem>();
}
public class CopyChestData
{
    public List<int> ChestIDList = new List<int>();
};
