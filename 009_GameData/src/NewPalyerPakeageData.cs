/*
 * Plain data holder with no logic: nested reward lists plus a day counter starting at zero.
 */
using System.Collections.Generic;

/// <summary>
/// 新手五天登录礼包：每天的奖励和今天可领取的是第几天
/// </summary>
public class NewPalyerPakeageData
{
    /// <summary>
    /// Starts empty; each inner list holds one day's rewards.
    /// </summary>
    public List<List<LoginDayData>> fiveDaysDataList = new List<List<LoginDayData>>();
    public int loginPackageReceiveDay = 0;
}
