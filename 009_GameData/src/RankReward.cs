/// <summary>
/// Reward package with a fixed display name; claiming it calls NetSender's rank-package request.
/// </summary>
public class RankReward : RewardPackageData
{
    public RankReward(string iName = "", string iDesc = "")
        : base(iName, iDesc)
    {
        this.name = "军衔礼包";
    }

    public override void OnReceiveReward()
    {
        NetSender.Instance.RequestReceiveRankPackage();
    }
}
