/// <summary>
/// 进化刷新、选择位置的方式；体力足够时为1，不足时确认后用元宝
/// </summary>
public static class EvolutionOperateType
{
    public const int Third_Select = 3;
}
