/// <summary>
/// 界面用的服务器数据：元宝兑换、新手登录礼包
/// </summary>
public class GUIDataManager
{
    public IngotExData mIngotExData = new IngotExData();
    public NewPalyerPakeageData mNewPalyerPakeageData = new NewPalyerPakeageData();
}
