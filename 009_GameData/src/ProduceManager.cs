/// <summary>
/// 蓝图工程师合成：选中的配方道具和立即合成需要的元宝
/// </summary>
public class ProduceManager
{
    public ItemSlotData packageSelectItem;
    /// <summary>
    /// Ingot cost of immediate production; it stays 0 until something sets it.
    /// </summary>
    public int nNeedYuanbaoProduct = 0;
}
