/*
 * Shows the daily-task wheel: a pointer that lands on a chosen percent, the current daily task's
 * description and reward, and buttons to start, trace, give up or complete it. Everything shown is
 * read from the task manager's daily data. UpdateData rebuilds the view in three steps: it resets
 * the pointer, chooses the controls for the current state, then refreshes the texts. StartRandom
 * only sends the random request. StartRotatePointer spins the pointer and sets a busy flag that
 * blocks starting and closing until OnRotateComplete clears it, applies any reward and calls
 * UpdateData.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class GUITaskDaily : GUIWindowForm
{
    public Material material;
    public GameObject mZhuanPan;
    public GameObject mPointerGo;
    public UIButton mStartButton;
    public SpriteText mTimesText;
    public SpriteText mDescriptionText;
    public SpriteText mReWardText;
    public UIButton mImmediatelyCompletBtn;
    public UIButton mGaveUpBtn;
    public UIButton mCompletBtn;
    public UIButton mTraceBtn;
    
    /// <summary>
    /// Daily record taken from the task manager in InitializeGUI. The other methods read the task
    /// id, state, counts and percent from it, so InitializeGUI must run first.
    /// </summary>
    TaskDailyData mTaskDailyData;
    
    /// <summary>
    /// Set by StartRotatePointer and cleared by OnRotateComplete. While it is set, StartRandom and
    /// DestroyThisView return at once, so a spin cannot be restarted or the window closed mid-spin.
    /// </summary>
    bool mIsRotIng = false;
    
    public PackedSprite mTaskDetailPS;
    
    /// <summary>
    /// Sixteen slots around the wheel for the task-detail sprite. SetTaskState indexes them by the
    /// current task id minus a fixed base, so only ids from base to base + 15 have a slot.
    /// </summary>
    static readonly Vector3[] TaskDetail_Position =
    {
        new Vector3(27.51166f, 115.8852f, -6),
        new Vector3(68.7515f, 100.1746f, -6),
        new Vector3(103.1042f, 76.06775f, -6),
        new Vector3(117.0607f, 23.93723f, -6),
        new Vector3(117.0607f, -26.16138f, -6),
        new Vector3(98.41937f, -65.77423f, -6),
        new Vector3(69.29202f, -98.39661f, -6),
        new Vector3(26.1839f, -114.7078f, -6),
        new Vector3(-20.41949f, -114.7078f, -6),
        new Vector3(-62.3624f, -98.39645f, -6),
        new Vector3(-92.65442f, -64.60919f, -6),
        new Vector3(-112.4612f, -20.33597f, -6),
        new Vector3(-119.6539f, 28.70682f, -6),
        new Vector3(-102.7229f, 71.70682f, -6),
        new Vector3(-60.03152f, 103.1641f, -6),
        new Vector3(-19.25357f, 117.1451f, -6)
    };
    
    public override void InitializeGUI()
    {
        if (_mIsLoaded) return;
        _mIsLoaded = true;
        gameObject.transform.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;
        gameObject.transform.localPosition = new Vector3(0, 0, 0);
        GUILevel = 19;
        mTaskDailyData = Singleton<Globals>.Instance.MTaskManager.mTaskDailyData;
        UIButton closeButton = transform.FindChild("FormRoot/UICloseBtn").GetComponent<UIButton>();
        closeButton.SetValueChangedDelegate(HideThisView);
        
        // Kept at zero scale until SetTaskState shows them for an accepted task.
        mTaskDetailPS.transform.localScale = Vector3.zero;
        mTraceBtn.transform.localScale = Vector3.zero;
        
        if(mStartButton != null)
        {
            mStartButton.SetValueChangedDelegate(StartRandom);
        }
        if(mImmediatelyCompletBtn != null)
        {
            mImmediatelyCompletBtn.SetValueChangedDelegate(OnImmediatelyCompletBtn);
            mImmediatelyCompletBtn.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(mTaskDailyData.mDefaultDesID8);
        }
        if(mGaveUpBtn != null)
        {
            mGaveUpBtn.SetValueChangedDelegate(OnGaveUpBtn);
            mGaveUpBtn.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(mTaskDailyData.mDefaultDesID9);
        }
        if(mCompletBtn != null)
        {
            mCompletBtn.SetValueChangedDelegate(OnCompletBtn);
            mCompletBtn.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(mTaskDailyData.mDefaultDesID10);
        }
        if (mTraceBtn != null)
        {
            mTraceBtn.SetValueChangedDelegate(OnTraceDailyTask);
        }
        
        // Sets the pointer to the stored percent, so the wheel opens showing the last result.
        SetRotatePointer();
    }
    
    /// <summary>
    /// SetTaskState picks the visible controls before UpdateText fills the texts.
    /// ResetRotatePointer moves the pointer only when the percent is 0, so an unrewarded result
    /// stays on screen.
    /// </summary>
    public void UpdateData()
    {
        ResetRotatePointer();
        SetTaskState();
        UpdateText();
    }
    
    /// <summary>
    /// Tap handler for green-tagged words in the description. It takes the task id stored on the
    /// tapped collider, or tempTaskID when none was stored. It passes the id to
    /// GUITaskTrack.UnfinishTaskDoSameThing and closes this window. Nothing happens if no
    /// GUITaskTrack window exists.
    /// </summary>
    void ColorTagColliderTestDelegate(SpriteText _text, SpriteText.TagColorCollider _collider)     
    {  
        int taskID = -1;
        if (_collider.GameData == null)
        {
            taskID = tempTaskID;
        }
        else
        {
            taskID = (int)_collider.GameData;
        }
        
        GUITaskTrack gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUITaskTrack>();
        if (gui != null)
        {
            gui.UnfinishTaskDoSameThing(taskID);
            DestroyThisView();
        }
    }
    
    /// <summary>
    /// Set only inside UpdateText's collider loop, so it keeps its previous value (initially 0)
    /// when the description yields no colliders.
    /// </summary>
    int tempTaskID;
    
    /// <summary>
    /// When the current id is missing from the daily config, for example the -1 set after a reward,
    /// shows the default description and an empty reward line.
    /// </summary>
    public void UpdateText()
    {
        TaskDailyConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<TaskDailyConfig>();
        Dictionary<int, TaskDailyConfig.TaskDailyObject> taskDailyObjectDic;
        config.GeTaskDailyObjectList(out taskDailyObjectDic);
        
        if(mTimesText != null)
        {
            mTimesText.Text = GUIFontColor.NewColor4H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(mTaskDailyData.mDefaultDesID1) + "  " + GUIFontColor.NewColor4H + mTaskDailyData.mLeftTimes;
        }
        if(taskDailyObjectDic.ContainsKey(mTaskDailyData.mCurDailyTaskId))
        {
            if(mDescriptionText != null)
            {
                // The green colour is added to the create list so green-tagged words get
                // colliders. The loop below stamps each collider read back after setting Text with
                // the task id.
                mDescriptionText.m_hasColorTagCollider = true;
                mDescriptionText.GetTagColorCreateList().Add(GUIFontColor.ConvertColor(GUIFontColor.PureGreen));
                mDescriptionText.SetTagColorColliderDelegate(ColorTagColliderTestDelegate);  
                mDescriptionText.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(taskDailyObjectDic[mTaskDailyData.mCurDailyTaskId].Des);
                List<SpriteText.TagColorCollider> list = mDescriptionText.GetTagColorColliderList();
                for (int i = 0; i < list.Count; ++i)
                {
                    list[i].GameData = mTaskDailyData.mCurDailyTaskId;
                    tempTaskID = mTaskDailyData.mCurDailyTaskId;
                }
            }
            if(mReWardText != null)
            {
                // Adds 10% per completed daily task: 0 completions gives 1.0, 3 gives 1.3.
                float completedNumberParam = 1.0f + mTaskDailyData.mCompletedNumber * 0.1f;
                
                // Money scales with level and exp with level squared; both are multiplied by the
                // factor and truncated. For example, money base 100, exp base 5, level 10 and 2
                // completions give 100*10*1.2 = 1200 money and 5*10*10*1.2 = 600 exp.
                int rewardMoney = (int)(taskDailyObjectDic[mTaskDailyData.mCurDailyTaskId].Reward_Money_Base
                    * Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Level * (completedNumberParam));
                int rewardExp = (int)(taskDailyObjectDic[mTaskDailyData.mCurDailyTaskId].Reward_Exp_Base
                    * Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Level 
                    * Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Level * (completedNumberParam));
                mReWardText.Text = GUIFontColor.White + Singleton<Globals>.Instance.MDataTableManager.GetWordText(mTaskDailyData.mDefaultDesID5) + "\n" +
                    GUIFontColor.Yellow + Singleton<Globals>.Instance.MDataTableManager.GetWordText(mTaskDailyData.mDefaultDesID6)+rewardMoney +
                    "  " + GUIFontColor.PureGreen + Singleton<Globals>.Instance.MDataTableManager.GetWordText(mTaskDailyData.mDefaultDesID7)+": "+rewardExp;
            }
            
        }
        else
        {
            if(mDescriptionText != null)
            {
                mDescriptionText.Text = GUIFontColor.NewColorBlack + Singleton<Globals>.Instance.MDataTableManager.GetWordText(mTaskDailyData.mDefaultDesID3);
            }
            if(mReWardText != null)
            {
                mReWardText.Text = string.Empty;
            }
        }
    }
    
    /// <summary>
    /// NO shows only the start button. ACCEPTED shows the detail sprite at the task's slot and the
    /// trace, immediate-complete and give-up buttons. CANCOMPLETE shows the detail sprite and the
    /// complete button. Some controls are hidden by zero scale and others by deactivation. The
    /// remaining-times check runs last, so it overrides every branch.
    /// </summary>
    void SetTaskState()
    {
        TaskDailyConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<TaskDailyConfig>();
        Dictionary<int, TaskDailyConfig.TaskDailyObject> taskDailyObjectDic;
        config.GeTaskDailyObjectList(out taskDailyObjectDic);
        
        if(mTaskDailyData.mCurDailyState == TaskDailyData.DAILYTASKSTATE.NO)
        {
            mStartButton.SetControlState(UIButton.CONTROL_STATE.NORMAL);
            mStartButton.transform.localScale = Vector3.one;
            mTaskDetailPS.transform.localScale = Vector3.zero;
            mTraceBtn.transform.localScale = Vector3.zero;
            mImmediatelyCompletBtn.gameObject.SetActiveRecursively(false);
            mGaveUpBtn.gameObject.SetActiveRecursively(false);
            mCompletBtn.gameObject.SetActiveRecursively(false);
        }
        else if(mTaskDailyData.mCurDailyState == TaskDailyData.DAILYTASKSTATE.ACCEPTED)
        {
            mStartButton.SetControlState(UIButton.CONTROL_STATE.DISABLED);
            mStartButton.transform.localScale = Vector3.zero;
            mTraceBtn.transform.localScale = Vector3.one;
            mTaskDetailPS.transform.localScale = Vector3.one;
            // update task detail
            int angelIndex = (mTaskDailyData.mCurDailyTaskId-710000001);
            // For example, id base + 3 puts the sprite at the fourth slot.
            mTaskDetailPS.transform.localPosition = TaskDetail_Position[angelIndex];
            mTaskDetailPS.PlayAnim(taskDailyObjectDic[mTaskDailyData.mCurDailyTaskId].Task_Icon);
            mImmediatelyCompletBtn.gameObject.SetActiveRecursively(true);
            mGaveUpBtn.gameObject.SetActiveRecursively(true);
            mCompletBtn.gameObject.SetActiveRecursively(false);
            
            int taskType = taskDailyObjectDic[mTaskDailyData.mCurDailyTaskId].Task_Type;
            // Type 6 shows only the complete button, which OnCompletBtn turns into an accelerate
            // request for this type.
            if (taskType == 6)
            {
                mStartButton.SetControlState(UIButton.CONTROL_STATE.DISABLED);
                mStartButton.transform.localScale = Vector3.zero;
                mImmediatelyCompletBtn.gameObject.SetActiveRecursively(false);
                mGaveUpBtn.gameObject.SetActiveRecursively(false);
                mCompletBtn.gameObject.SetActiveRecursively(true);
            }
        }
        else if(mTaskDailyData.mCurDailyState == TaskDailyData.DAILYTASKSTATE.CANCOMPLETE)
        {
            // Does not reposition the detail sprite, which keeps the slot set by the last ACCEPTED
            // update.
            mStartButton.SetControlState(UIButton.CONTROL_STATE.DISABLED);
            mStartButton.transform.localScale = Vector3.zero;
            mTraceBtn.transform.localScale = Vector3.zero;
            mTaskDetailPS.transform.localScale = Vector3.one;
            mTaskDetailPS.PlayAnim(taskDailyObjectDic[mTaskDailyData.mCurDailyTaskId].Task_Icon);
            mImmediatelyCompletBtn.gameObject.SetActiveRecursively(false);
            mGaveUpBtn.gameObject.SetActiveRecursively(false);
            mCompletBtn.gameObject.SetActiveRecursively(true);
        }
        // Hides start, detail and trace but leaves the three action buttons as the state branch
        // set them.
        if(mTaskDailyData.mLeftTimes < 0)
        {
            mStartButton.SetControlState(UIButton.CONTROL_STATE.DISABLED);
            mStartButton.transform.localScale = Vector3.zero;
            mTaskDetailPS.transform.localScale = Vector3.zero;
            mTraceBtn.transform.localScale = Vector3.zero;
        }
    }
    
    /// <summary>
    /// Hides the pressed button and sends the request. The spin is not started here, and presses
    /// during a spin are ignored.
    /// </summary>
    void StartRandom(IUIObject obj)
    {
        if (mIsRotIng)
        {
            return;
        }
        UIButton btn = (UIButton)obj;
        btn.transform.localScale = Vector3.zero;
        NetSender.Instance.RequestTaskDailyGetRandom();
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }
    
    void HideThisView(IUIObject obj)
    {
        DestroyThisView();
    }
    
    void DestroyThisView()
    {
        if (mIsRotIng)
        {
            return;
        }
        
        Close();
        
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }
    
    void OnImmediatelyCompletBtn(IUIObject obj)
    {
        UIButton btn = (UIButton)obj;
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
        TaskDailyConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<TaskDailyConfig>();
        Dictionary<int, TaskDailyConfig.TaskDailyObject> taskDailyObjectDic;
        config.GeTaskDailyObjectList(out taskDailyObjectDic);
        // Only opens an OK/Cancel dialog carrying the task's ingot cost. The current id must exist
        // in the config, or the dictionary lookup throws KeyNotFoundException.
        Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui){gui.SetDialogType(EDialogType.TASKDAILY_IMMEDIATELY, taskDailyObjectDic[mTaskDailyData.mCurDailyTaskId].Consume_Ingot);},EDialogStyle.DialogOkCancel);
    }
    
    void OnGaveUpBtn(IUIObject obj)
    {
        UIButton btn = (UIButton)obj;
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
        Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui){gui.SetDialogType(EDialogType.TASKDAILY_GAVEUP, string.Empty);},EDialogStyle.DialogOkCancel);
    }
    
    void OnCompletBtn(IUIObject obj)
    {
        UIButton btn = (UIButton)obj;
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
        TaskDailyConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<TaskDailyConfig>();
        Dictionary<int, TaskDailyConfig.TaskDailyObject> taskDailyObjectDic;
        config.GeTaskDailyObjectList(out taskDailyObjectDic);
        int taskType = taskDailyObjectDic[mTaskDailyData.mCurDailyTaskId].Task_Type;
        // Type 6 finishes through an accelerate request with second argument 0; every other type
        // uses the plain complete request.
        if (taskType == 6)
        {
            NetSender.Instance.RequestTaskDailyAccelerate(mTaskDailyData.mCurDailyTaskId, 0);
        }
        else
        {
            NetSender.Instance.RequestTaskDailyComplete(mTaskDailyData.mCurDailyTaskId);
        }
    }
    
    void OnTraceDailyTask(IUIObject obj)
    {
        TaskDailyConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<TaskDailyConfig>();
        Dictionary<int, TaskDailyConfig.TaskDailyObject> taskDailyObjectDic;
        config.GeTaskDailyObjectList(out taskDailyObjectDic);
        // Only an accepted task can be traced. Each listed type opens or requests the screen where
        // the task is worked on. Type 3 and unlisted types only close the panel.
        if (Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mCurDailyState == TaskDailyData.DAILYTASKSTATE.ACCEPTED)
        {
            int questId = mTaskDailyData.mCurDailyTaskId;

            TaskDailyConfig.TaskDailyObject dailyTask = taskDailyObjectDic[questId];
            if (dailyTask.Task_Type == 1)
            {
                Debug.Log("DAILYTASKTYPE.STRENGEQUIP");
                
                Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIReinforce>((gui)=>{ gui.SetVisible(true); });
            }
            else if (dailyTask.Task_Type == 2)
            {
                Debug.Log("DAILYTASKTYPE.DEVELOPSOUL");
                
                NetSender.Instance.RequestJunHunGetOperateData();
            }
            else if (dailyTask.Task_Type == 3)
            {
                Debug.Log("DAILYTASKTYPE.LEARNCARD");
            }
            else if (dailyTask.Task_Type == 4)
            {
                Debug.Log("DAILYTASKTYPE.FIGHTBATTLE");
                
                int playerID = Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID;
                NetSender.Instance.RequestArenaInfo(playerID);
                
            }
            else if (dailyTask.Task_Type == 5)
            {
                Debug.Log("DAILYTASKTYPE.BEATBATTLE");
                
                int playerID = Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID;
                NetSender.Instance.RequestArenaInfo(playerID);
            }
            else if (dailyTask.Task_Type == 7)
            {
                Debug.Log("DAILYTASKTYPE.PKTASK");
                
                NetSender.Instance.RequestPlayerDockInfo();
            }
            else if (dailyTask.Task_Type == 8)
            {
                NetSender.Instance.RequestMapInfo(Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID);
            }
            else if (dailyTask.Task_Type == 9)
            {
                var gss = Singleton<GameStatusManager>.Instance;
                // In the copy state a tip is shown, and this return skips the Close below, so the
                // panel stays open.
                if (gss.MGameState == GameState.GAME_STATE_COPY)
                {
                    Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(23400045, 3f);
                    return;
                }

                var guiExp = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIExploration>();
                if (guiExp == null)
                    NetSender.Instance.Explore_Start_Req();
                else
                    guiExp.Resume();
            }
            else if (dailyTask.Task_Type == 11)
            {
                int areaID = Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID;
                NetSender.Instance.RequestShipBlueprintEngineerGetCdTime(areaID);
            }
            Close(); // 任务追踪后关闭面板
        }
    }
    
    /// <summary>
    /// A percent of 0 gives 0 degrees, so this returns the pointer to 0 after a reward cleared the
    /// data.
    /// </summary>
    public void ResetRotatePointer()
    {
        if(mTaskDailyData.mRandomPercent == 0)
        {
            Vector3 pos = new Vector3(0, 0, -mTaskDailyData.mRandomPercent * 3.6f);
            mPointerGo.transform.localRotation = Quaternion.Euler(pos);
        }
    }
    
    public void SetRotatePointer()
    {
        // Converts the percent to degrees, so 100 percent is a full turn and 25 gives -90 about z.
        // The negative sign turns in the same direction the DrawFanshaped sectors advance, where x
        // = sin and y = cos.
        Vector3 pos = new Vector3(0, 0, -mTaskDailyData.mRandomPercent * 3.6f);
        mPointerGo.transform.localRotation = Quaternion.Euler(pos);
    }
    /// <summary>
    /// 开始旋转指针
    /// </summary>
    public void StartRotatePointer()
    {
        if(mPointerGo != null)
        {
            mIsRotIng = true;
            // The int overload excludes the maximum, so this gives 2 or 3 turns lasting 4 or 6
            // seconds.
            int rotateCircle = Random.Range (2, 4);
            // RotateAdd turns relative to the current rotation, so the final angle depends on
            // where the pointer started. For example, 3 turns and percent 25 give -1080 - 90 +
            // 11.25 = -1158.75.
            Vector3 mChangeVector = new Vector3(0, 0, -rotateCircle * 360 - mTaskDailyData.mRandomPercent * 3.6f + 11.25f);
            Hashtable rotationHashTable = new Hashtable();
            rotationHashTable.Add("time", rotateCircle * 2);
            rotationHashTable.Add("delay", 0f);
            rotationHashTable.Add("amount", mChangeVector);
            // iTween calls OnRotateComplete on this object with 0, so taskindex is 0 for these
            // spins.
            rotationHashTable.Add("onComplete", "OnRotateComplete");
            rotationHashTable.Add("onCompleteParams", 0);
            rotationHashTable.Add("onCompleteTarget", this.gameObject);
            
            iTween.RotateAdd(mPointerGo, rotationHashTable);
        }
    }
    
    /// <summary>
    /// When a reward is due, plays the reward effect. Its callback queues an exp, money or oil line
    /// for each positive amount and opens the drop window. The daily task is then reset to id -1,
    /// percent 0 and state NO. Otherwise the other effect plays.
    /// </summary>
    void OnRotateComplete(int taskindex)
    {
        mIsRotIng = false;
        
        if(Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mIsReward)
        {
            Singleton<Globals>.Instance.M3DItemManager.PlayTaskEffect(false,delegate(){
                if (Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mRewardExp > 0)
                {
                    GUISingleDrop.DropItem dropText;
                    dropText = new GUISingleDrop.DropItem();
                    dropText.type = GUISingleDrop.ItemType.ITEM_TEXT;
                    dropText.obj = GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.EXP) + Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mRewardExp;
                    GUISingleDrop.dropItemList.Add(dropText);
                }
                if (Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mRewardMoney > 0)
                {
                    GUISingleDrop.DropItem dropText;
                    dropText = new GUISingleDrop.DropItem();
                    dropText.type = GUISingleDrop.ItemType.ITEM_TEXT;
                    dropText.obj = GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.MONEY) + Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mRewardMoney;
                    GUISingleDrop.dropItemList.Add(dropText);
                }
                if (Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mRewardOil > 0)
                {
                    GUISingleDrop.DropItem dropText;
                    dropText = new GUISingleDrop.DropItem();
                    dropText.type = GUISingleDrop.ItemType.ITEM_TEXT;
                    dropText.obj = GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.OIL) + Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mRewardOil;
                    GUISingleDrop.dropItemList.Add(dropText);
                }
    
                Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUISingleDrop>(delegate(GUISingleDrop gui)
                        { gui.UpdateData(); });
            });
            Singleton<Globals>.Instance.MGameDataManager.MActorData.NotifyWorthUpdate();
            // These resets run as soon as PlayTaskEffect returns, without waiting for its
            // callback, which reads only the reward amounts.
            Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mCurDailyTaskId = -1;
            Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mRandomPercent = 0;
            Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mCurDailyState = TaskDailyData.DAILYTASKSTATE.NO;
        }
        else
        {
            Singleton<Globals>.Instance.M3DItemManager.PlayTaskEffect(true,delegate(){ Debug.Log("SystemEffect play end~~~~~~~~~~~~~PlayTaskEffect true");});
        }
        // After a reward the percent is 0, so the pointer snaps to 0 and the default description
        // is shown.
        UpdateData();
        Debug.Log("The mPointerGo Rotate completed!"+taskindex);
    }
    
    /// <summary>
    /// Builds the wheel sectors under mZhuanPan, one per percentage entry. GameObject.Find searches
    /// the whole scene, so any active object named Dial prevents drawing.
    /// </summary>
    void DrawDial()
    {
        GameObject go = GameObject.Find("Dial");
        if(go != null)
        {
            return;
        }
        go = new GameObject("Dial");
        go.transform.parent = mZhuanPan.transform;
        go.transform.localPosition = new Vector3(0, 0, -0.1f);
        go.transform.localScale = new Vector3(1, 1, 1);
        
        foreach(int i in mTaskDailyData.mPercentageDic.Keys)
        {
            DrawFanshaped(go, mTaskDailyData.mPercentageDic[i].beginPercent, mTaskDailyData.mPercentageDic[i].percent, i);
        }
    }

    /// <summary>
    /// Builds a sector of percentage hundredths of a circle starting at startpos, one triangle per
    /// 3.6 degrees, made of the centre and two rim points at radius 246. Arrays hold 3*percentage+3
    /// entries; the last three stay at the origin. For example, start 10 and size 5 give 18
    /// vertices spanning 36 to 54 degrees.
    /// </summary>
    void DrawFanshaped(GameObject go, int startpos, int percentage, int key)
    {
        float radius = 246.0f;
        // The name ends with the truncated midpoint: start 10 and size 5 give fan<key>-10-5-12.
        GameObject myLine = new GameObject("fan"+key+"-"+startpos+"-"+percentage+"-"+(int)((startpos + percentage/2.0f)/100.0f*100));

        myLine.transform.parent = go.transform;
        int layer = LayerMask.NameToLayer("GUI");
        myLine.layer = layer;
        myLine.transform.localPosition = new Vector3(0, 0, 0);
        myLine.transform.localScale = new Vector3(1,1,1);

        myLine.AddComponent<MeshFilter>();
        myLine.AddComponent<MeshRenderer>();
        if(material != null)
        {
            myLine.renderer.material = material;
        }
        myLine.renderer.receiveShadows = false;
        myLine.renderer.castShadows = false;

        MeshFilter meshFilter = (MeshFilter)myLine.GetComponent(typeof(MeshFilter));
        Mesh mesh = meshFilter.mesh;

        Vector3[] vertices = new Vector3[ 3*percentage+3];
        for(int i=startpos;i<startpos+percentage;i++)
        {
            vertices[3*(i-startpos)] = new Vector3 (0, 0, 0);
            vertices[3*(i-startpos)+1] = new Vector3 (Mathf.Sin(i*2*Mathf.PI/100), Mathf.Cos(i*2*Mathf.PI/100), 0)*radius;
            vertices[3*(i-startpos)+2] = new Vector3 (Mathf.Sin((i+1)*2*Mathf.PI/100), Mathf.Cos((i+1)*2*Mathf.PI/100), 0)*radius;
        }
        mesh.vertices = vertices;

        Vector2[] uvs = new Vector2[ 3*percentage+3];
        for(int i=startpos;i<startpos + percentage;i++)
        {
            // Every vertex takes v from the sector's midpoint, so a sector samples one texture
            // row. For example, start 10 and size 5 give 1 - 12.5/100 = 0.875.
            uvs[3*(i-startpos)] = new Vector2(0.0f, 1 - (startpos+percentage/2.0f)/100);
            uvs[3*(i-startpos)+1] = new Vector2(0.5f, 1 - (startpos + percentage/2.0f)/100);
            uvs[3*(i-startpos)+2] = new Vector2(1.0f, 1 - (startpos+percentage/2.0f)/100);
        }
        mesh.uv = uvs;
        // Indices run 0 to n-1 because no vertex is shared between triangles.
        int[] triangles = new int[3*percentage+3];
        for(int i=0;i<(3*percentage+3);i++)
        {
            triangles[i] = i;
        }
        mesh.triangles = triangles;
    }
}
