/// <summary>
/// Reward package with a fixed display name; claiming it calls NetSender's ranking-reward request.
/// </summary>
public class ArenaReward : RewardPackageData
{
    public ArenaReward(string iName = "", string iDesc = "")
        : base(iName, iDesc)
    {
        this.name = "竞技礼包";
    }

    public override void OnReceiveReward()
    {
        NetSender.Instance.RequestRankingReward();
    }
}
