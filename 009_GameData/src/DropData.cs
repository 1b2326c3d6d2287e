using System;
using System.Collections.Generic;

/// <summary>
/// 掉落
/// </summary>
public class DropData
{
    /// <summary>
    /// 类型
    /// </summary>
    public DropType Type;

    /// <summary>
    /// 关卡得分
    /// </summary>
    public int CopyScore;

    /// <summary>
    /// 科技值
    /// </summary>
    public int Technolegy;

    /// <summary>
    /// 游戏币
    /// </summary>
    public int BasicMoney;

    /// <summary>
    /// 贡献值
    /// </summary>
    public int BasicContribution;

    /// <summary>
    /// 副本ID
    /// </summary>
    public int CopyID;

    /// <summary>
    /// 经验值
    /// </summary>
    public int BasicExp;

    /// <summary>
    /// 元宝
    /// </summary>
    public int Ingot;

    /// <summary>
    /// 功勋
    /// </summary>
    public int Feat;

    /// <summary>
    /// 石油
    /// </summary>
    public int Oil;

    /// <summary>
    /// 战舰弹药类型列表
    /// </summary>
    public Dictionary<string, int> WarShipTypeList = new Dictionary<string, int>();

    /// <summary>
    /// 拾取物品列表
    /// </summary>
    public List<int> PickupItemList = new List<int>();

    /// <summary>
    /// All three collections start empty rather than null, so readers can iterate a drop with no
    /// items without a null check.
    /// </summary>
    public List<ItemSlotData> MItemSlotDataList = new List<ItemSlotData>();
}
