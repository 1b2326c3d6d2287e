/// <summary>
/// Reward package whose name is looked up in the word table; claiming it calls NetSender's
/// receive-oil request.
/// </summary>
public class DailyOilReward : RewardPackageData
{
    public DailyOilReward(string iName = "", string iDesc = "")
        : base(iName, iDesc)
    {
        this.name = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22200019);
    }

    public override void OnReceiveReward()
    {
        NetSender.Instance.RequestReceiveOil();
    }
}
