/*
 * Runs the sweep window for a copy. The player picks a round option, starts, speeds up or ends a
 * sweep, and reads a scrolling log of per-battle rewards. Shared state lives on
 * Singleton<Globals>.Instance.MCopySweepManager: the copy ID, time left, sweeping flag, auto-sell
 * flag, chosen radio and the _copySweepData log. This window reads that state on open and writes
 * it back as the player changes controls. Buttons only send requests through NetSender, and most
 * UI changes follow when TimerTickPublisher events arrive; these are subscribed in Awake and
 * released in Close. Each log entry pairs a title with a coloured text whose item names open item
 * tooltips when touched.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using UnityEngine;


public class GUICopySweep : GUIWindowForm
{
    /// <summary>
    /// Stored in each control's Data so ButtonUpDelegate and RadioDelegate can branch on the
    /// control that raised the event. ButtonSweep carries StartSweep or SpeedSweep depending on
    /// whether a sweep is running.
    /// </summary>
    public enum EButtonType
    {
        //扫荡
        StartSweep = 0,
        SpeedSweep = 1,
        EndSweep = 2,
        ConsumeAll = 3,
        ConsumeMore = 4,
        ConsumeLess = 5,
        AutoSell = 6,
        Null = 7,
    }


    /// <summary>
    /// The integer value is the round count sent with RequestRaidStart: ConsumeAll sends 0,
    /// ConsumeMore 12 and ConsumeLess 4. CurrOilFulfil also picks its oil threshold from it.
    /// </summary>
    public enum ESweepRound
    {
        ConsumeAll = 0,
        ConsumeMore = 12,
        ConsumeLess = 4,
    }

    public UIButton ButtonSweep;
    public UIButton ButtonEndSweep;
    public UIRadioBtn RadioConsumeAll;
    public UIRadioBtn RadioConsumeMore;
    public UIRadioBtn RadioConsumeLess;
    public GameObject RadioGroup;
    public UIStateToggleBtn ToggleAutoSell;

    public SpriteText TextTime;
    public SpriteText mTextBeginSweep;
    public UIScrollList ScrollList;
    public SpriteText TextPreb;
    public GameObject PackedBgPreb;

    public WealthGroup wealthGroup;

    private Transform _mCopySweepUI;

    /// <summary>
    /// Created in RegisterTimer. Close unsubscribes all four.
    /// </summary>
    private ISubscriber _mTimerTick;
    private ISubscriber _mTimerEnd;
    private ISubscriber _mTimerStart;
    private ISubscriber _mTimerRefresh;

    /// <summary>
    /// Last formatted hh:mm:ss string, rebuilt on each tick.
    /// </summary>
    private string _textTimeLeft;
    /// <summary>
    /// Holds its default, ConsumeAll, until RadioDelegate records a selection. CurrOilFulfil and
    /// the start request both read it.
    /// </summary>
    private ESweepRound _sweepRound;

    /// <summary>
    /// Both lists are cleared in FlushScrollList on every rebuild.
    /// </summary>
    private List<List<SpriteText.TagColorCollider>> m_tagColorList = new List<List<SpriteText.TagColorCollider>>();
    private List<List<CopySweepData.ItemInfo>> m_tagColorItemInfoList = new List<List<CopySweepData.ItemInfo>>();

    /// <summary>
    /// Set when an item name in the log is touched and a tooltip is opened. Update clears it and
    /// hides the tooltip on the next release.
    /// </summary>
    bool isClickedColorFont = false;
    private static GUIManager.GUICallback<GUIDialog> tb;
    /// <summary>
    /// A single slot reused for every tooltip; its item data is overwritten on each touch.
    /// </summary>
    private ItemSlotData m_itemTipsData = new ItemSlotData();

    private void Awake()
    {
        base.Awake();
        // Subscriptions are made only in play mode, matching the same check in Close.
        if (!Application.isPlaying)
            return;

        RegisterTimer();
    }

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
            return;

        _mIsLoaded = true;
        _mCopySweepUI = gameObject.transform;
        _mCopySweepUI.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;
        GUILevel = 4;

        ButtonSweep.SetValueChangedDelegate(ButtonUpDelegate);
        ButtonSweep.Data = EButtonType.StartSweep;
        ButtonEndSweep.SetValueChangedDelegate(ButtonUpDelegate);
        ButtonEndSweep.Data = EButtonType.EndSweep;

        RadioConsumeAll.SetValueChangedDelegate(RadioDelegate);
        RadioConsumeAll.Data = EButtonType.ConsumeAll;
        RadioConsumeMore.SetValueChangedDelegate(RadioDelegate);
        RadioConsumeMore.Data = EButtonType.ConsumeMore;
        RadioConsumeLess.SetValueChangedDelegate(RadioDelegate);
        RadioConsumeLess.Data = EButtonType.ConsumeLess;
        // Restores the last chosen round option. Null, the unset value, selects ConsumeLess.
        switch(Singleton<Globals>.Instance.MCopySweepManager.selectConsumeRadioType)
        {
            case EButtonType.ConsumeAll:
                RadioConsumeAll.Value = true;
                break;
            case EButtonType.ConsumeMore:
                RadioConsumeMore.Value = true;
                break;
            case EButtonType.ConsumeLess:
            case EButtonType.Null:
                RadioConsumeLess.Value = true;
                break;
        }

        ToggleAutoSell.AddValueChangedDelegate(ToggleDelegate);
        ToggleAutoSell.Data = EButtonType.AutoSell;

        // Toggle state "two" means auto-sell is on and "one" means it is off, the same mapping
        // ToggleDelegate writes back.
        if (Singleton<Globals>.Instance.MCopySweepManager.autoSaleItem)
        {
            ToggleAutoSell.SetToggleState("two");            
        }
        else
        {
            ToggleAutoSell.SetToggleState("one");
        }

        CovertTimeFormate(Singleton<Globals>.Instance.MCopySweepManager.TimeLeft);

        ButtonEndSweep.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23100015);
        ButtonEndSweep.spriteText.Anchor = SpriteText.Anchor_Pos.Middle_Center;
        ButtonEndSweep.spriteText.transform.localPosition = new Vector3(0, 7, 0);
        ButtonEndSweep.spriteText.Color = Color.yellow;

        // While a sweep runs, the main button becomes the speed-up button, the end button is
        // enabled, the timer text is shown and the round choice is hidden by zero scale. When
        // idle, the opposite applies. Hiding here is done by scale rather than deactivation.
        if (Singleton<Globals>.Instance.MCopySweepManager.IsSweeping)
        {
            ButtonEndSweep.SetControlState(UIButton.CONTROL_STATE.NORMAL);
            ButtonSweep.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23100016);
            ButtonSweep.Data = EButtonType.SpeedSweep;
            TextTime.gameObject.active = true;
            TextTime.transform.localScale = Vector3.one;
            RadioGroup.transform.localScale = Vector3.zero;
        }
        else
        {
            ButtonEndSweep.SetControlState(UIButton.CONTROL_STATE.DISABLED);
            ButtonSweep.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23100014);
            ButtonSweep.Data = EButtonType.StartSweep;
            TextTime.transform.localScale = Vector3.zero;
            RadioGroup.transform.localScale = Vector3.one;
        }

        ButtonSweep.spriteText.Anchor = SpriteText.Anchor_Pos.Middle_Center;
        ButtonSweep.spriteText.transform.localPosition = new Vector3(0, 7, 0);
        ButtonSweep.spriteText.Color = Color.yellow;

        // Marks the log as stale, so the next StartSweep clears it before a new sweep begins.
        Singleton<Globals>.Instance.MCopySweepManager._copySweepData.isClearCopyData = true;
        mTextBeginSweep.transform.localScale = Vector3.zero;
        // If the manager's ShowSweepUI flag is set, sweep data for the copy is requested from the
        // server. Otherwise the list is rebuilt from the data already held.
        if (Singleton<Globals>.Instance.MCopySweepManager.ShowSweepUI)
        {
            NetSender.Instance.RequestGetRaid(Singleton<Globals>.Instance.MCopySweepManager.CopyID);
        }
        else
        {
            FlushScrollList();
        }

        wealthGroup.HideXingdong(false);
        // The close button goes through Close so that the timer subscriptions are released.
        _mCloseBtn.SetValueChangedDelegate(delegate(IUIObject obj)
            {
                Close();
            }
        );
    }

    public void TimerTick(int timeLeft)
    {
        CovertTimeFormate(timeLeft);
    }

    /// <summary>
    /// Splits seconds into hours, minutes and seconds, padding each part below 10 with a leading
    /// zero, and inserts the result into a word-table template. For example, 3725 gives h 1, min 2,
    /// s 5 and shows "01:02:05". Hours are not capped, so 100 hours print three digits. Zero or
    /// less clears the text instead.
    /// </summary>
    public void CovertTimeFormate(int timeLeft)
    {
    	Debug.Log("扫荡剩余时间： " + timeLeft);
        if (timeLeft <= 0)
        {
            timeLeft=0;
            TextTime.Text = string.Empty;
            return;
        }

        int h = timeLeft / 3600;
        int min = (timeLeft - h * 3600) / 60;
        int s = timeLeft - h * 3600 - min * 60;

        _textTimeLeft = (h < 10 ? "0" + h : h + string.Empty) + ":"
            + (min < 10 ? "0" + min : min + string.Empty) + ":"
            + (s < 10 ? "0" + s : s + string.Empty);

        string txt = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900012), _textTimeLeft);
        TextTime.Text = txt;

        return;
    }

    public void RegisterTimer()
    {
        // Each event name is TimerTickPublisher.NAME joined to an event key by a colon. The tick,
        // end and start handlers cast args[0] to int, so a publisher must pass the seconds value
        // first.
        _mTimerTick = EventManager.Subscribe(TimerTickPublisher.NAME + ":" + TimerTickPublisher.TIMER_TICK);
        _mTimerTick.Handler = new Action<object[]>((args) =>
        {
            int timeLeft = (int)args[0];
            TimerTick(timeLeft);        
        });

        _mTimerEnd = EventManager.Subscribe(TimerTickPublisher.NAME + ":" + TimerTickPublisher.TIMER_END);
        _mTimerEnd.Handler = new Action<object[]>((args) =>
        {
            int timeCount = (int)args[0];
            ResponseSweepEnd(timeCount);
        });

        _mTimerStart = EventManager.Subscribe(TimerTickPublisher.NAME + ":" + TimerTickPublisher.TIMER_START);
        _mTimerStart.Handler = new Action<object[]>((args) =>
        {
            int timeCount = (int)args[0];
            ResponseSweepStart(timeCount);
        });
        
        _mTimerRefresh = EventManager.Subscribe(TimerTickPublisher.NAME + ":" + TimerTickPublisher.TIMER_REFRESH);
        _mTimerRefresh.Handler = new Action<object[]>((args) =>
        {
            ResponseSweepRefresh();
        });
    }

    protected void Update()
    {
        // In the editor a left mouse release counts. On a device, only the first touch ending or
        // being cancelled counts.
        bool touchUp = false;
        if (Application.isEditor)
        {
            touchUp = Input.GetMouseButtonUp(0);
        }
        else
        {
            touchUp = Input.touchCount > 0 && ((Input.touches[0].phase == TouchPhase.Ended) ||
                (Input.touches[0].phase == TouchPhase.Canceled));
        }

        // A release only closes a tooltip that was opened from the log. Other touches leave any
        // tooltip alone.
        if (touchUp && isClickedColorFont)
        {
            isClickedColorFont = false;
            GUIToolTips tip = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIToolTips>();

            if (tip != null)
            {
                tip.SetVisible(false);
            }
        }
    }

    void ColorTagColliderTestDelegate(SpriteText _text, SpriteText.TagColorCollider _collider)
    {
        // The collider's GameData was set to an ItemInfo in Add2ScrollList. The tooltip is
        // anchored at the touched name, sized by its collider.
        m_itemTipsData.MItemData = ((CopySweepData.ItemInfo)_collider.GameData).mItemData;
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIToolTips>((gui) =>
        {
            gui.ShowTips(typeof(ItemTipsContent), _collider.GameObj.transform.position, _collider.GameObjCollider.size, m_itemTipsData);
        });

        isClickedColorFont = true;
    }

    public void UnRegisterTimer()
    {
        // Assumes RegisterTimer has run, which Awake does in play mode. Close calls this only in
        // play mode.
        _mTimerTick.Unsubscribe();
        _mTimerEnd.Unsubscribe();
        _mTimerStart.Unsubscribe();
        _mTimerRefresh.Unsubscribe();
    }

    public void ButtonUpDelegate(IUIObject obj)
    {
        UIButton iobj = obj as UIButton;
        // Data holds the EButtonType set in InitializeGUI or in the sweep responses.
        EButtonType ibtn = (EButtonType)(int)iobj.data;
        switch (ibtn)
        {
            case EButtonType.StartSweep:
                // The previous log is cleared only on the first start after it was marked stale. A
                // finished sweep's log therefore stays visible until the next sweep starts.
                if (Singleton<Globals>.Instance.MCopySweepManager._copySweepData.isClearCopyData)
                {
                    Singleton<Globals>.Instance.MCopySweepManager._copySweepData.isClearCopyData = false;
                    Singleton<Globals>.Instance.MCopySweepManager._copySweepData.ClearCopyData();
                    ScrollList.ClearList(true);
                }
                // If oil is short, CurrOilFulfil shows the error and no request is sent.
                if (CurrOilFulfil())
                {
                    NetSender.Instance.RequestRaidStart(Singleton<Globals>.Instance.MCopySweepManager.CopyID, (int)_sweepRound, Singleton<Globals>.Instance.MCopySweepManager.autoSaleItem);
                    // The layout switches to sweeping before the server replies.
                    // ResponseSweepStart later turns the main button into the speed-up button.
                    mTextBeginSweep.transform.localScale = Vector3.one;
                    TextTime.transform.localScale = Vector3.one;
                    RadioGroup.transform.localScale = Vector3.zero;
                }
                break;
            case EButtonType.SpeedSweep:
                Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog((gui) =>
                    {
                        // Passes the remaining time in whole minutes, rounded up: 61 seconds gives
                        // 2, and 120 seconds gives 2.
                        gui.SetDialogType(EDialogType.SWEEP_SPEED, Mathf.CeilToInt( Singleton<Globals>.Instance.MCopySweepManager.TimeLeft / 60f));
                    },EDialogStyle.DialogOkCancel, null);
                break;
            case EButtonType.EndSweep:
                // Ending sends the request and restores the idle layout immediately. The main
                // button's text and data are reset in ResponseSweepEnd.
                Singleton<Globals>.Instance.MCopySweepManager._copySweepData.isClearCopyData = true;
                NetSender.Instance.RequestRaidEnd(Singleton<Globals>.Instance.MCopySweepManager.CopyID);
                mTextBeginSweep.transform.localScale = Vector3.zero;
                TextTime.transform.localScale = Vector3.zero;
                RadioGroup.transform.localScale = Vector3.one;
                break;
        }
    }

    /// <summary>
    /// True enables the main button and disables the end button. False disables both.
    /// </summary>
    public void ResponseSweepSpeed(bool flag)
    {
        if (flag)
        {
            ButtonSweep.SetControlState(UIButton.CONTROL_STATE.NORMAL);
            ButtonEndSweep.SetControlState(UIButton.CONTROL_STATE.DISABLED);
        }
        else
        {
            ButtonSweep.SetControlState(UIButton.CONTROL_STATE.DISABLED);
            ButtonEndSweep.SetControlState(UIButton.CONTROL_STATE.DISABLED);
        }
    }

    /// <summary>
    /// Handler for the timer start event: it shows the time, turns the main button into the
    /// speed-up button and enables ending.
    /// </summary>
    public void ResponseSweepStart(int timeCount)
    {
        CovertTimeFormate(timeCount);
        ButtonSweep.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23100016);
        ButtonSweep.Data = EButtonType.SpeedSweep;
        ButtonEndSweep.SetControlState(UIButton.CONTROL_STATE.NORMAL);
    }

    /// <summary>
    /// Handler for the timer end event: it restores the idle controls, marks the log stale and
    /// redraws it from the latest data.
    /// </summary>
    public void ResponseSweepEnd(int timeCount)
    {
        ButtonSweep.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23100014);
        ButtonSweep.Data = EButtonType.StartSweep;
        ButtonEndSweep.SetControlState(UIButton.CONTROL_STATE.DISABLED);
        Singleton<Globals>.Instance.MCopySweepManager._copySweepData.isClearCopyData = true;
        FlushScrollList();

        mTextBeginSweep.transform.localScale = Vector3.zero;
        TextTime.transform.localScale = Vector3.zero;
        RadioGroup.transform.localScale = Vector3.one;
    }

    public void ResponseSweepRefresh()
    {
        FlushScrollList();
    }
	
    public void RadioDelegate(IUIObject obj)
    {
        UIRadioBtn iobj = obj as UIRadioBtn;
        // A radio group raises the event for a button being deselected as well. Only the newly
        // selected button is handled.
        if (!iobj.Value)
        {
            return;
        }

        EButtonType ibtn = (EButtonType)(int)iobj.data;
        // Saved on the manager so InitializeGUI can restore the choice the next time the window
        // opens.
        Singleton<Globals>.Instance.MCopySweepManager.selectConsumeRadioType = ibtn;
        switch (ibtn)
        {
            case EButtonType.ConsumeAll:
                Debug.Log("ConsumeAll");
                _sweepRound = ESweepRound.ConsumeAll;
                break;
            case EButtonType.ConsumeMore:
                Debug.Log("ConsumeMore");
                _sweepRound = ESweepRound.ConsumeMore;
                break;
            case EButtonType.ConsumeLess:
                Debug.Log("ConsumeLess");
                _sweepRound = ESweepRound.ConsumeLess;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Shows the given radio's label in white and the other two in yellow.
    /// </summary>
    public void SetRadioTextColor(UIRadioBtn radio)
    {
        RadioConsumeAll.spriteText.Color = Color.yellow;
        RadioConsumeMore.spriteText.Color = Color.yellow;
        RadioConsumeLess.spriteText.Color = Color.yellow;
        radio.spriteText.Color = Color.white;
    }

    public void ToggleDelegate(IUIObject obj)
    {
        // Copies the toggle's state into the manager's autoSaleItem flag, which the next start
        // request sends. Any state name other than "one" or "two" leaves the flag unchanged.
        UIStateToggleBtn iobj = obj as UIStateToggleBtn;
        if (iobj.StateName == "one")
        {
            Debug.Log("one");
            Singleton<Globals>.Instance.MCopySweepManager.autoSaleItem = false;
        }
        else if (iobj.StateName == "two")
        {
            Debug.Log("two");
            Singleton<Globals>.Instance.MCopySweepManager.autoSaleItem = true;
        }
    }

    /// <summary>
    /// Builds one log entry for one copy run. It adds a title with the run index, then one text
    /// listing each battle's number, base experience and dropped items. If the run finished, the
    /// text ends with the money and feat totals.
    /// </summary>
    public void Add2ScrollList(CopySweepData.SingleCopyData singleCopyData)
    {
        GameObject listObj = new GameObject("Container");
        UIListItemContainer container =  listObj.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;
        container.MakeChild(MakeTitle(singleCopyData.copyIndex));

        SpriteText text = Instantiate(TextPreb) as SpriteText;
        text.alignment = SpriteText.Alignment_Type.Left;
        text.Anchor = SpriteText.Anchor_Pos.Upper_Left;
        // Only LightBlue is registered for tag colliders, and every item name is written in
        // LightBlue. So the i-th collider belongs to the i-th item added to _itemInfos.
        text.m_hasColorTagCollider = true;
        text.GetTagColorCreateList().Add(GUIFontColor.ConvertColor(GUIFontColor.LightBlue));
        text.SetTagColorColliderDelegate(ColorTagColliderTestDelegate);

        List<CopySweepData.ItemInfo> _itemInfos = new List<CopySweepData.ItemInfo>();
        
        System.Text.StringBuilder builder = new System.Text.StringBuilder(string.Empty);
        SortedDictionary<int, CopySweepData.SingleBattleData> dictDataBattle = singleCopyData.dictSingleBattleData;
        // Battles come out of the SortedDictionary in key order, so the text lists them in that
        // order.
        foreach (var battle in dictDataBattle.Values)
        {
            string battleTxt = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(23100001), battle.battleIndex);

            builder.Append(GUIFontColor.NewColorWhite + battleTxt + "\n");
            builder.Append(GUIFontColor.NewColor4H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23100003) + GUIFontColor.NewColor5H+" "
            + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23100004) + " +" + battle.battleBaseInfo.basicExp + "\n");

            if (battle.listBattleItemInfo.Count > 0)
            {
                builder.Append(GUIFontColor.Color1H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23100023));
                foreach (var item in battle.listBattleItemInfo)
                {

                    // Items marked as sold also show the sale text and their sell price.
                    if (item.isSale)
                    {
                        builder.Append(" " + GUIFontColor.LightBlue + item.mItemData.BasicData.Name + " "
                            + GUIFontColor.NewColor9H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23100017)
                            + GUIFontColor.NewColor5H + " +" + item.mItemData.BasicData.SellPrice + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23100006) + " \n");

                    }
                    else
                    {
                        builder.Append(" " + GUIFontColor.LightBlue + item.mItemData.BasicData.Name + " \n");
                    }

                    _itemInfos.Add(item);
                }
               
            }

        }

        if (singleCopyData.isFinished)
        {
            builder.Append(GUIFontColor.NewColorWhite + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23100005) + "\n");
            
            builder.Append(GUIFontColor.NewColor5H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23100006) + " +" + singleCopyData.CopyBaseInfo.basicMoney + "  ");
            builder.Append(GUIFontColor.NewColor5H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23100008) + " +" + singleCopyData.CopyBaseInfo.featValue + "  ");
        }

        builder.Append("\n");

        text.Text = builder.ToString();
        text.SetCharacterSize(28);

        List<SpriteText.TagColorCollider> _tagList = text.GetTagColorColliderList();
        // Min keeps the pairing inside both lists if the collider count and item count differ.
        for (int i=0;i< Mathf.Min(_tagList.Count,_itemInfos.Count);i++)
        {
            _tagList[i].GameData = _itemInfos[i];
        }

        container.MakeChild(text.gameObject);
        text.transform.localPosition = new Vector3(-285, -37.6f, -0.01f);
        text.transform.localScale = new Vector3(1, 1, 1);
        
        ScrollList.AddItem(container);
    }
   
    /// <summary>
    /// Rebuilds the whole list from the manager's copy data in key order, then scrolls to the
    /// newest entry.
    /// </summary>
    public void FlushScrollList()
    {
        m_tagColorList.Clear();
        m_tagColorItemInfoList.Clear();

        SortedDictionary<int, CopySweepData.SingleCopyData> copyData = Singleton<Globals>.Instance.MCopySweepManager._copySweepData.DictSingleCopyData;
        ScrollList.ClearList(true);
        int count = copyData.Count;
        // Any existing data hides mTextBeginSweep.
        if (count>0)
        {
            mTextBeginSweep.transform.localScale = Vector3.zero;
        }

        foreach (var itemCopy in copyData.Values)
        {
            Add2ScrollList(itemCopy);
        }

        ScrollList.ScrollToItem(ScrollList.Count - 1, 0);
    }

    /// <summary>
    /// Instantiates the title prefab, sizes it 813 by 38, and writes the run index into its child
    /// named "SpriteText".
    /// </summary>
    public GameObject MakeTitle(int index)
    {
        GameObject packedItem = Instantiate(PackedBgPreb)as GameObject;
        PackedSprite packed = packedItem.transform.GetComponent<PackedSprite>();
        packed.SetSize(813, 38);

        SpriteText text = packedItem.transform.FindChild("SpriteText").transform.GetComponent<SpriteText>();
        text.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(23100002), index);
        text.SetCharacterSize(32);

        return packedItem;
    }

    public override void Close()
    {
        base.Close();
        if (!Application.isPlaying)
            return;

        // Mirrors Awake: subscriptions exist only in play mode.
        UnRegisterTimer();
    }


    /// <summary>
    /// Oil needed for each round option: 60 for ConsumeMore, 20 for ConsumeLess and 5 for
    /// ConsumeAll. For example, 30 oil allows ConsumeLess but not ConsumeMore. On failure, error
    /// 31002 is shown and also passed to the teach manager.
    /// </summary>
    public bool CurrOilFulfil()
    {
        int oil = Singleton<Globals>.Instance.MGameDataManager.MActorData.WealthData.Oil;
        switch(_sweepRound)
        {
            case ESweepRound.ConsumeMore:
                if (oil >= 60)
                {
                    return true;
                }
                break;
            case ESweepRound.ConsumeLess:
                if (oil >= 20)
                {
                    return true;
                }
                break;
            case ESweepRound.ConsumeAll:
                if (oil >= 5)
                {
                    return true;
                }
                break;
        }

        Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(31002);
        Singleton<Globals>.Instance.MTeachManager.NewErrorCodeEvent(31002);
        return false;
    }

    /// <summary>
    /// Shows the word-table text for the error code in red in an auto-hiding tooltip for 2 seconds,
    /// and plays the fail sound.
    /// </summary>
    public void ShowOilShortageTips(int errorCode)
    {
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIToolTips>((gui) =>
        {           
            gui.IsAutoHide = true;
            gui.Duration = 2;

            string txt = Singleton<Globals>.Instance.MDataTableManager.GetErrorCodeText(errorCode);
            gui.ShowTips(typeof(SimpleTipsContent), Vector3.zero, Vector2.zero, GUIFontColor.PureRed + txt);
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/NormalFail");
        });
    }
  	
}
