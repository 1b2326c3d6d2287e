/// <summary>
/// 科技操作请求的operateType，与OperateType的值相同
/// </summary>
public static class TechnologyOperateType
{
    /// <summary>
    /// Each value is taken at compile time from the OperateType constant it names.
    /// </summary>
    public const int Study = OperateType.ACTIVATION;
    public const int RemoveStudy = OperateType.CANCLE;
    public const int CancelStudy = OperateType.DIAMOND;
}
