
/// <summary>
/// 道具多倍掉落换取类型
/// </summary>
public class ItemMultData
{
    /// <summary>
    /// 道具数量
    /// </summary>
    public int ItemCount;

	/// <summary>
    /// ItemData-LogicID
    /// </summary>
    public int LogicID;

    /// <summary>
    /// 道具所在的背包类型
    /// </summary>
	public int PackType;
}
