/// <summary>
/// 科技操作回复中的operateType
/// </summary>
public static class OperateType
{
    // 激活（首次研究）
    public const int ACTIVATION = 1;
    public const int CANCLE = 2;
    // 已研究过的科技再次开始研究
    public const int DIAMOND = 3;
}
