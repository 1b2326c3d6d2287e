/*
 * Holds the daily-task wheel's state and has no behaviour of its own. TaskManager creates one
 * instance and exposes it as mTaskDailyData for other code to fill and read.
 */
using System.Collections.Generic;

/// <summary>
/// 每日任务：转盘上各任务所占的扇区、当前任务及其状态、完成后的奖励
/// </summary>
public class TaskDailyData
{
    /// <summary>
    /// These are the states of the current daily task; mCurDailyState starts at NO.
    /// </summary>
    public enum DAILYTASKSTATE
    {
        NO,
        ACCEPTED,
        CANCOMPLETE,
    }

    /// <summary>
    /// 转盘上的一个扇区，单位为百分之一圈
    /// </summary>
    public class PercentageData
    {
        public int beginPercent;
        /// <summary>
        /// With beginPercent, this places one task's share of the wheel, in the units the summary
        /// gives.
        /// </summary>
        public int percent;
    }

    // 界面文字
    public int mDefaultDesID1 = 22100101;
    public int mDefaultDesID3 = 22100103;
    public int mDefaultDesID5 = 22100105;
    public int mDefaultDesID6 = 22100106;
    public int mDefaultDesID7 = 22100107;
    public int mDefaultDesID8 = 22100108;
    public int mDefaultDesID9 = 22100109;
    public int mDefaultDesID10 = 22100110;
    public int mDefaultDesID11 = 22100111;
    public int mDefaultDesID14 = 22100114;

    // key为任务ID
    public Dictionary<int, PercentageData> mPercentageDic = new Dictionary<int, PercentageData>();

    /// <summary>
    /// The value -1, together with the state NO, is the starting point before any daily task is
    /// set.
    /// </summary>
    public int mCurDailyTaskId = -1;
    public DAILYTASKSTATE mCurDailyState = DAILYTASKSTATE.NO;
    // 转盘指针停下的位置（百分比）
    public int mRandomPercent = 0;
    public int mLeftTimes = 0;
    public int mCompletedNumber = 0;

    // 完成任务时得到的奖励
    public bool mIsReward = false;
    public int mRewardExp = 0;
    public int mRewardMoney = 0;
    public int mRewardOil = 0;
}
