/*
 * Tracks the player's main task through four server replies registered in the constructor: the
 * accepted-task list, single accepts, copy passes and completions. Accepting a task sets it as
 * current and reads its copy from the task table. A pass of the current task marks it ready, and a
 * successful completion records the id and clears the current task when it matches. That lets
 * GetNextTask offer the follow-up. Each change goes to the tutorial manager when it exists, and
 * accepts and completions refresh the task-track window when it is open.
 */
using System.Collections.Generic;

/// <summary>
/// 任务：当前主线任务及其副本、已完成的任务和每日任务。服务器的任务回复（接受、通过副本、完成）
/// 在这里记下，并告诉新手引导和任务追踪
/// </summary>
public class TaskManager
{
    public TaskDailyData mTaskDailyData = new TaskDailyData();

    private int _mCurTaskId = -1;
    private int _mCurTaskCopyId = -1;
    private HashSet<int> _mFinishedTaskIds = new HashSet<int>();
    private int _mLastFinishedTaskId = 0;
    private bool _mCurTaskPassed = false;

    public TaskManager()
    {
        NetReceiver.Register<rennotia.GS2C_Task_GetAccept_Res>(res =>
        {
            // The full list replaces whatever was held. Because everything is cleared first, an
            // empty list leaves no current task. With several items, the last one accepted stays
            // current.
            _mCurTaskId = -1;
            _mCurTaskCopyId = -1;
            _mLastFinishedTaskId = 0;
            foreach (rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem item in res.tasks)
            {
                AcceptTask(item.taskId);
            }
        });
        NetReceiver.Register<rennotia.GS2C_Task_Accept_Res>(res =>
        {
            if (res.errorCode == (int)PacketErrorCode.SUCCESS)
            {
                AcceptTask(res.taskId);
            }
        });
        NetReceiver.Register<rennotia.GS2C_Task_Pass_Copy_Res>(res =>
        {
            foreach (int taskId in res.taskIds)
            {
                // Once set, the flag stays true through later replies, and ids other than the
                // current one leave it unchanged. Only AcceptTask clears it.
                _mCurTaskPassed |= taskId == _mCurTaskId;
                if (null != Singleton<Globals>.Instance.MTeachManager)
                {
                    Singleton<Globals>.Instance.MTeachManager.NewTaskPassCopy(taskId);
                }
            }
        });
        NetReceiver.Register<rennotia.GS2C_Task_Complete_Res>(res =>
        {
            // A failed completion changes nothing and notifies no one.
            if (res.errorCode != (int)PacketErrorCode.SUCCESS)
            {
                return;
            }
            SetTaskFinished(res.taskId);
            _mLastFinishedTaskId = res.taskId;
            if (_mCurTaskId == res.taskId)
            {
                _mCurTaskId = -1;
                _mCurTaskCopyId = -1;
            }
            if (null != Singleton<Globals>.Instance.MTeachManager)
            {
                Singleton<Globals>.Instance.MTeachManager.NewTaskFinishedEvent(res.taskId);
            }
            // This runs last, so the track window reads the current task after it has been
            // cleared.
            UpdateTaskTrack();
        });
    }

    public int GetCurTaskId()
    {
        return _mCurTaskId;
    }

    /// <summary>
    /// 当前主线任务的配置，没有时为null
    /// </summary>
    public TaskConfig.TaskObject GetCurTask()
    {
        Dictionary<int, TaskConfig.TaskObject> tasks;
        TaskConfig.TaskObject task = null;
        Singleton<Globals>.Instance.MDataTableManager.GetConfig<TaskConfig>().GeTaskObjectList(out tasks);
        if (null != tasks)
        {
            // A missing id leaves task null.
            tasks.TryGetValue(_mCurTaskId, out task);
        }
        return task;
    }

    /// <summary>
    /// 可以接受的下一个主线任务：没有主线任务时，这次进入游戏后最后完成的任务之后的那个（还没有完成过时是第一个），否则为null
    /// </summary>
    public TaskConfig.TaskObject GetNextTask()
    {
        Dictionary<int, TaskConfig.TaskObject> tasks;
        Singleton<Globals>.Instance.MDataTableManager.GetConfig<TaskConfig>().GeTaskObjectList(out tasks);
        if (null == tasks || -1 != _mCurTaskId)
        {
            return null;
        }
        foreach (TaskConfig.TaskObject task in tasks.Values)
        {
            // Returns the first task whose prerequisite is the last finished id. After a fresh
            // accepted list that id is 0, so a task with Before_Task_ID 0 matches.
            if (_mLastFinishedTaskId == task.Before_Task_ID)
            {
                return task;
            }
        }
        return null;
    }

    /// <summary>
    /// 当前主线任务的副本已通过，可以交任务
    /// </summary>
    public bool IsCurTaskPassed()
    {
        return _mCurTaskPassed;
    }

    private void AcceptTask(int taskId)
    {
        // The id must be stored before GetCurTask, which reads it to find the config and its copy
        // id. When there is no config, the copy id is -1.
        _mCurTaskId = taskId;
        _mCurTaskPassed = false;
        TaskConfig.TaskObject task = GetCurTask();
        _mCurTaskCopyId = null != task ? task.Pass_Copy_ID : -1;
        if (null != Singleton<Globals>.Instance.MTeachManager)
        {
            Singleton<Globals>.Instance.MTeachManager.NewTaskAcceptedEvent(taskId);
        }
        UpdateTaskTrack();
    }

    private void UpdateTaskTrack()
    {
        GUITaskTrack track = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUITaskTrack>();
        if (null != track)
        {
            track.UpdateData();
        }
    }

    public int GetCurTaskCopyId()
    {
        return _mCurTaskCopyId;
    }

    public void SetCurTaskCopyId(int copyId)
    {
        // Overrides the copy id taken from the config until the next accept or matching completion
        // resets it.
        _mCurTaskCopyId = copyId;
    }

    /// <summary>
    /// 服务器通知任务完成时记录
    /// </summary>
    public void SetTaskFinished(int taskId)
    {
        // This is a set, so repeated notices for the same id are kept once.
        _mFinishedTaskIds.Add(taskId);
    }

    public bool GetTaskIsFinished(int taskId)
    {
        return _mFinishedTaskIds.Contains(taskId);
    }
}
