using System.Collections.Generic;

/// <summary>
/// 任务：已完成的任务、当前任务所在的副本和每日任务
/// </summary>
public class TaskManager
{
    public TaskDailyData mTaskDailyData = new TaskDailyData();

    private int _mCurTaskCopyId = -1;
    private HashSet<int> _mFinishedTaskIds = new HashSet<int>();

    public int GetCurTaskCopyId()
    {
        return _mCurTaskCopyId;
    }

    public void SetCurTaskCopyId(int copyId)
    {
        _mCurTaskCopyId = copyId;
    }

    /// <summary>
    /// 服务器通知任务完成时记录
    /// </summary>
    public void SetTaskFinished(int taskId)
    {
        _mFinishedTaskIds.Add(taskId);
    }

    public bool GetTaskIsFinished(int taskId)
    {
        return _mFinishedTaskIds.Contains(taskId);
    }
}
