/// <summary>
/// 大本营君主数据
/// </summary>
public class HQGeneralData
{
    /// <summary>
    /// 征募所需战币
    /// </summary>
    public int RecuitMoney;

    /// <summary>
    /// 征募所需资源
    /// </summary>
    public int RecuitGoldIngot;
    
    /// <summary>
    /// 征募所需军衔
    /// </summary>
    public int RecuitRankRequire;

    /// <summary>
    /// No initializer, so State holds the enum's zero value until it is assigned.
    /// </summary>
    public GeneralState State;

    /// <summary>
    /// 君主数据
    /// </summary>
    public GeneralData GeneralData = new GeneralData();
}
