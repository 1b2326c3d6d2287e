/*
 * Holds the warship and item picked for equipment reinforcement and the server time the cooldown
 * ends, and turns that time into whole minutes left.
 */
using System;

/// <summary>
/// 装备强化：选中的战舰（-1为舰船背包中的装备）和装备，以及强化冷却
/// </summary>
public class ReinForceManager
{
    public int mCurrSelectWarshipID = -1;
    public int mCurrSelectItemID = -1;
    // 冷却结束的服务器时间（1970年起的毫秒，UTC）
    public long mCoolingEndTime = 0;

    private static readonly DateTime _mEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    /// <summary>
    /// 冷却剩余的整分钟数，不足一分钟为0
    /// </summary>
    public int getLeftMinuterTime()
    {
        // Milliseconds since the Unix epoch in UTC, the same scale as mCoolingEndTime; 150000 ms
        // left gives 2 and 59999 gives 0.
        long now = (long)(DateTime.UtcNow - _mEpoch).TotalMilliseconds;
        long left = mCoolingEndTime - now;
        if (left <= 0)
        {
            return 0;
        }
        return (int)(left / 60000);
    }
}
