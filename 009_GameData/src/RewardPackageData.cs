/// <summary>
/// Base reward package holding a name, a description, a received flag and a can-receive flag that
/// starts true; each subclass defines how a claim is sent.
/// </summary>
public abstract class RewardPackageData
{
    public bool isReceive;
    public string name;
    public string descript;

    public RewardPackageData(string iName, string iDesc)
    {
        name = iName;
        descript = iDesc;
    }


    public bool isCanReceive = true;

    public abstract void OnReceiveReward();
}
