using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The task tracker beside the main screen: its task button (GameObject/MainTaskButton0) shows the
/// current main task and leads to its copy (the copy list of the task's sea), or hands it in once its
/// copy is passed; with none in hand it accepts the next main task; with none left it leads to the current daily task's place, as UnfinishTaskDoSameThing does for any daily task.
/// </summary>
public class GUITaskTrack : GUIWindow
{
    private UIButton _mMainTaskBtn;
    private SpriteText _mTaskName;

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;

        Transform btn = transform.FindChild("GameObject/MainTaskButton0");
        if (null == btn)
        {
            GameObject root = new GameObject("GameObject");
            root.transform.parent = transform;
            GameObject go = new GameObject("MainTaskButton0");
            go.transform.parent = root.transform;
            btn = go.transform;
        }
        _mMainTaskBtn = btn.GetComponent<UIButton>();
        if (null == _mMainTaskBtn)
        {
            _mMainTaskBtn = btn.gameObject.AddComponent<UIButton>();
        }
        _mTaskName = btn.FindChild("TaskName").GetComponent<SpriteText>();
        _mMainTaskBtn.SetValueChangedDelegate(delegate(IUIObject obj)
        {
            TaskConfig.TaskObject task = Singleton<Globals>.Instance.MTaskManager.GetCurTask();
            if (null != task && Singleton<Globals>.Instance.MTaskManager.IsCurTaskPassed())
            {
                NetSender.Instance.RequestTaskComplete(task.Task_ID);
                return;
            }
            TaskConfig.TaskObject next = Singleton<Globals>.Instance.MTaskManager.GetNextTask();
            if (null != next)
            {
                NetSender.Instance.RequestTaskAccept(next.Task_ID);
                return;
            }
            if (null == task)
            {
                UnfinishTaskDoSameThing(Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mCurDailyTaskId);
                return;
            }
            NetSender.Instance.RequestCopyList(Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID, task.Sea_ID);
            GUIRadarScan.Show();
        });
        GUILevel = 1;
    }

    /// <summary>
    /// Shows the current main task's name.
    /// </summary>
    public void UpdateData()
    {
        TaskConfig.TaskObject task = Singleton<Globals>.Instance.MTaskManager.GetCurTask();
        _mTaskName.Text = null != task ? Singleton<Globals>.Instance.MDataTableManager.GetWordText(task.Name) : string.Empty;
    }

    /// <summary>
    /// Goes to where the daily task is done, by its Task_Type: reinforce, army soul, arena, dock PK,
    /// world map, exploration or hero draw.
    /// </summary>
    public void UnfinishTaskDoSameThing(int taskId)
    {
        TaskDailyConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<TaskDailyConfig>();
        Dictionary<int, TaskDailyConfig.TaskDailyObject> taskDailyObjectDic;
        config.GeTaskDailyObjectList(out taskDailyObjectDic);
        TaskDailyConfig.TaskDailyObject dailyTask;
        if (!taskDailyObjectDic.TryGetValue(taskId, out dailyTask))
        {
            return;
        }
        int playerID = Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID;
        switch (dailyTask.Task_Type)
        {
            case 1:
                Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIReinforce>((gui) => { gui.SetVisible(true); });
                break;
            case 2:
                NetSender.Instance.RequestJunHunGetOperateData();
                break;
            case 4:
            case 5:
                NetSender.Instance.RequestArenaInfo(playerID);
                break;
            case 7:
                NetSender.Instance.RequestPlayerDockInfo();
                break;
            case 8:
                NetSender.Instance.RequestMapInfo(playerID);
                break;
            case 9:
                if (Singleton<GameStatusManager>.Instance.MGameState == GameState.GAME_STATE_COPY)
                {
                    Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(23400045, 3f);
                    return;
                }
                NetSender.Instance.Explore_Start_Req();
                break;
            case 11:
                NetSender.Instance.RequestShipBlueprintEngineerGetCdTime(Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID);
                break;
        }
    }
}
