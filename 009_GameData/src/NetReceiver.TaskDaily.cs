/*
 * Keeps the daily-task state in TaskManager's mTaskDailyData in step with the server and refreshes
 * GUITaskDaily when it is open. The running and random replies set the current task id, pointer
 * percent and state. SetDailyCounts and SetDailyReward write the counters and reward fields that
 * several handlers share. The can-complete push only advances the current task. Completion and
 * acceleration both go through OnDailyReward, which hands the window the same spin-end message,
 * and DailyTask looks up a task's configured target count.
 */
using rennotia;

/// <summary>
/// The handlers of the daily tasks' replies: they update TaskManager's mTaskDailyData and the open
/// GUITaskDaily (the spin turns the pointer; a reward shows as the spin's end does).
/// </summary>
public static partial class NetReceiver
{
    /// <summary>
    /// Read through Globals on each access, so no reference is held and the handlers write whatever
    /// object the manager holds at that moment.
    /// </summary>
    private static TaskDailyData Daily
    {
        get { return Globals.Instance.MTaskManager.mTaskDailyData; }
    }

    private static void RegisterTaskDaily()
    {
        Register<GS2C_TaskDaily_GetList_Res>(delegate(GS2C_TaskDaily_GetList_Res res)
        {
            // The table is rebuilt from scratch, so tasks missing from the reply disappear. A
            // repeated taskId keeps its later entry.
            Daily.mPercentageDic.Clear();
            foreach (GS2C_TaskDaily_GetList_Res.TaskDailyInfo task in res.tasks)
            {
                Daily.mPercentageDic[task.taskId] = new TaskDailyData.PercentageData { beginPercent = task.beginPercent, percent = task.percent };
            }
        });
        Register<GS2C_TaskDaily_GetRunning_Res>(delegate(GS2C_TaskDaily_GetRunning_Res res)
        {
            SetDailyCounts(res.maxNumber, res.acceptNumber, res.completedNumber);
            // Any taskId of 0 or less means no running task and is stored as -1.
            Daily.mCurDailyTaskId = res.taskId > 0 ? res.taskId : -1;
            // The pointer rests in the middle of the task's slice. For example, beginPercent 20
            // and percent 10 give 20 + 10 / 2 = 25.
            Daily.mRandomPercent = res.taskId > 0 ? res.beginPercent + res.percent / 2 : 0;
            // With no task the state is NO. Progress at or above the configured Task_Num gives
            // CANCOMPLETE, otherwise ACCEPTED. DailyTask is only reached when taskId is above 0.
            Daily.mCurDailyState = res.taskId <= 0 ? TaskDailyData.DAILYTASKSTATE.NO : res.taskNumber >= DailyTask(res.taskId).Task_Num ? TaskDailyData.DAILYTASKSTATE.CANCOMPLETE : TaskDailyData.DAILYTASKSTATE.ACCEPTED;
            WithWindow<GUITaskDaily>(gui => gui.UpdateData());
        });
        Register<GS2C_TaskDaily_GetRandom_Res>(delegate(GS2C_TaskDaily_GetRandom_Res res)
        {
            // Counts are written before the error check, so a refused spin still updates the
            // remaining times.
            SetDailyCounts(res.maxNumber, res.acceptNumber, res.completedNumber);
            // Every non-success code lands here, whatever its value. The dialog is given
            // maxNumber.
            if (res.errorCode != (int)PacketErrorCode.SUCCESS)
            {
                // no spins left today
                Globals.Instance.MGUIManager.CreateGUIDialog(gui => gui.SetDialogType(EDialogType.TASKDAILY_ALLFINISHED, res.maxNumber), EDialogStyle.DialogOk);
                WithWindow<GUITaskDaily>(gui => gui.UpdateData());
                return;
            }
            Daily.mCurDailyTaskId = res.taskId;
            Daily.mRandomPercent = res.randomPercent;
            SetDailyReward(res.isReward, res.rewardExp, res.rewardMoney, res.rewardOil);
            // A spin that lands on a reward leaves no task accepted, so the state returns to NO.
            // Otherwise the landed task becomes ACCEPTED.
            Daily.mCurDailyState = res.isReward ? TaskDailyData.DAILYTASKSTATE.NO : TaskDailyData.DAILYTASKSTATE.ACCEPTED;
            // Started only after the task id, percent, reward and state are all set.
            WithWindow<GUITaskDaily>(gui => gui.StartRotatePointer());
        });
        Register<GS2C_TaskDaily_CanComplete_Res>(delegate(GS2C_TaskDaily_CanComplete_Res res)
        {
            // A push naming any task other than the current one is ignored.
            if (res.taskId == Daily.mCurDailyTaskId)
            {
                Daily.mCurDailyState = TaskDailyData.DAILYTASKSTATE.CANCOMPLETE;
                WithWindow<GUITaskDaily>(gui => gui.UpdateData());
            }
        });
        Register<GS2C_TaskDaily_Complete_Res>(res => OnDailyReward(res.errorCode, res.rewardExp, res.rewardMoney, res.rewardOil));
        Register<GS2C_TaskDaily_Accelerate_Res>(res => OnDailyReward(res.errorCode, res.rewardExp, res.rewardMoney, res.rewardOil));
        Register<GS2C_TaskDaily_Quit_Res>(delegate(GS2C_TaskDaily_Quit_Res res)
        {
            // A refused quit keeps the current task as it was.
            if (Refused(res.errorCode))
            {
                return;
            }
            // Quit resets the same three values the running reply uses for no task: -1, 0 and NO.
            Daily.mCurDailyTaskId = -1;
            Daily.mRandomPercent = 0;
            Daily.mCurDailyState = TaskDailyData.DAILYTASKSTATE.NO;
            WithWindow<GUITaskDaily>(gui => gui.UpdateData());
        });
    }

    /// <summary>
    /// Fetches the config's whole dictionary on each call. An id that is not in it makes the
    /// indexer throw KeyNotFoundException.
    /// </summary>
    private static TaskDailyConfig.TaskDailyObject DailyTask(int taskId)
    {
        System.Collections.Generic.Dictionary<int, TaskDailyConfig.TaskDailyObject> tasks;
        Globals.Instance.MDataTableManager.GetConfig<TaskDailyConfig>().GeTaskDailyObjectList(out tasks);
        return tasks[taskId];
    }

    private static void SetDailyCounts(int maxNumber, int acceptNumber, int completedNumber)
    {
        // Remaining times is max minus accepted; for example, max 5 and accepted 3 leave 2.
        Daily.mLeftTimes = maxNumber - acceptNumber;
        Daily.mCompletedNumber = completedNumber;
    }

    private static void SetDailyReward(bool isReward, int exp, int money, int oil)
    {
        Daily.mIsReward = isReward;
        Daily.mRewardExp = exp;
        Daily.mRewardMoney = money;
        Daily.mRewardOil = oil;
    }

    // a finished task's reward is shown (and the task cleared) by the window as at the end of a spin
    private static void OnDailyReward(int errorCode, int exp, int money, int oil)
    {
        if (Refused(errorCode))
        {
            return;
        }
        // The completed count is incremented locally rather than read from the reply.
        Daily.mCompletedNumber++;
        SetDailyReward(true, exp, money, oil);
        // Unity's SendMessage calls OnRotateComplete on the components of the window's GameObject,
        // passing 0 as the argument.
        WithWindow<GUITaskDaily>(gui => gui.SendMessage("OnRotateComplete", 0));
    }
}
