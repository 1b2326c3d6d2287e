/// <summary>
/// 副本基本数据
/// </summary>
public class CopyBasicData
{
    public int CopyID = -1;
    public int CopyType;
    public int NameID = -1;
    public string Name;
    public string SceneName;
    public string BattleSceneName;
    // 玩家在该副本中得到的评分
    public int CopyScore = 0;

    public void FillDataFromConfig()
    {
        CopyConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<CopyConfig>();
        CopyElement element = null;
        // An unknown CopyID leaves every field as it was, so CopyType, NameID and the scene names
        // keep their defaults or earlier values.
        if (!config.GetCopyElement(CopyID, out element))
        {
            return;
        }

        CopyType = element._copyType;
        NameID = element._copyNameID;
        // Name is looked up from NameID, so NameID has to be set first.
        Name = Singleton<Globals>.Instance.MDataTableManager.GetWordText(NameID);
        SceneName = element._copySceneName;
        BattleSceneName = element._battleSceneName;
    }
}
