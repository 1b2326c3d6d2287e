/*
 * Publishes the results of reward checks, reward collection and their diamond variants, plus hint
 * messages, as events under the NetRewardPackage publisher name. Every Notify method sends a
 * one-element array that holds only the error code, so listeners tell the cases apart by the event
 * key alone.
 */
using UnityEngine;

public class NetRewardPackagePublisher : EventManager.Publisher
{
    public static string NAME = "NetRewardPackage";

    public static string EventRewardCheck = "RewardCheck";
    public static string EventRewardReceive = "RewardReceive";
    public static string EventDiamonRewardCheck = "DiamonRewardCheck";
    public static string EventDiamonRewardReceive = "DiamonRewardReceive";
    public static string EventHintMsg = "HintMsg";

    public override string Name { get { return NAME; } }

    public void NotifyRewardCheck(int errorcode)
    {
        this.Notify(EventRewardCheck, new object[] { errorcode});
    }

    public void NotifyRewardReceive(int errorcode)
    {
        this.Notify(EventRewardReceive, new object[] { errorcode });
    }


    public void NotifyDiamonRewardCheck(int errorcode)
    {
        this.Notify(EventDiamonRewardCheck, new object[] { errorcode });
    }

    public void NotifyDiamonRewardReceive(int errorcode)
    {
        this.Notify(EventDiamonRewardReceive, new object[] { errorcode });
    }

    /// <summary>
    /// Hint messages also carry only an integer error code, with no text in the payload.
    /// </summary>
    public void NotifyHintMsg(int errorcode)
    {
        this.Notify(EventHintMsg, new object[] { errorcode });
    }
}
