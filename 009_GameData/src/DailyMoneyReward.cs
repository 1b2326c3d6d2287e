/// <summary>
/// Reward package whose name is looked up in the word table; claiming it calls NetSender's
/// receive-money request.
/// </summary>
public class DailyMoneyReward : RewardPackageData
{
    public DailyMoneyReward(string iName = "", string iDesc = "")
        : base(iName, iDesc)
    {
        this.name = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22200018);
    }

    public override void OnReceiveReward()
    {
        NetSender.Instance.RequestReceiveMoney();
    }
}
