/*
 * Drives the arena window: a list of opponents the player can challenge, a top-ranking panel, a
 * battle-log panel, and on-screen countdowns for the ranking reward and the battle cooldown.
 * Server replies are pushed in from outside through UpdateData, SetRefreshTime,
 * SetRankingBattleNum, UpdateRankingTopData and UpdateArenaInfoData. Button handlers only send
 * requests through NetSender or open dialogs. Unity's per-frame Update turns the start/end times
 * stored by SetRefreshTime into once-a-second text updates and a rotating news line. InitializeGUI
 * must run first; it wires the buttons and event subscriptions, and OnDestroy releases them.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using rennotia;

public class GUIArena : GUIWindowForm
{
    public GameObject singleGeneral;
    public GameObject RankingInfoTp;
    public GameObject infoSingleBattleLogLine;

    /// <summary>
    /// Cached own transform, set in InitializeGUI and re-parented under the GUI camera there.
    /// </summary>
    private Transform _mRootTransform;
    /// <summary>
    /// Panel roots toggled by ShowPanel; this class uses index 0 for the opponent list, 1 for the
    /// ranking top list and 2 for the battle log.
    /// </summary>
    public Transform[] panelRoots;

    public WealthGroup wealthGroup;
    public UIScrollList mScrollList;
    public SpriteText selfRankText;

    public UIButton _mPVPInfoBTN;
    public UIButton _mAddYBBTN;
    public UIButton _mPVPListButton;
    public UIButton _mStartPVPButton;
    public UIButton _mGeneralButton;

    public SpriteText _mStartPVPText;
    public SpriteText _mMessageText;
    public SpriteText _mRankingBattleNum;
    public SpriteText _mRewardMoneyText;
    public SpriteText _mRewardWeiwangText;
    public SpriteText _mRewardProvideTimeText;
    public UIButton _mReceiveRewardBtn;

    public UIButton mTopReturnBTN;
    public SpriteText mTopMenpai;
    public SpriteText mTopLevel;
    public SpriteText mTopRanking;
    public UIScrollList mTopScrollList;

    public UIScrollList mInfoScrollList;
    public UIButton infoReturnBtn;

    /// <summary>
    /// State for the rotating news line in Update: whether it runs, whether the current phase is
    /// the blank gap, the seconds the current phase lasts, the last fetched push index (1 to 5) and
    /// when the phase began.
    /// </summary>
    private bool isRefreshArenaPush = false;
    private bool isinterval = false;
    private int mIntervalTime;
    private int freshArenaPushIdx = 0;
    private float mArenaPushStartTime = 0f;

    /// <summary>
    /// Ranking-reward countdown: remaining time is end minus start, and start is moved to Time.time
    /// on every tick, so the difference shrinks as ticks happen.
    /// </summary>
    private bool isRefreshTime = false;
    private float mRankingRewardStartTime = 0f;
    private float mRankingRewardEndTime = 0f;
    private int mRankingRewardIntervalTime;

    /// <summary>
    /// Battle cooldown countdown, kept the same way as the reward countdown; while it runs, the
    /// start button text is not the ready text and the button opens the reduce-CD dialog instead of
    /// starting a fight.
    /// </summary>
    private bool isRefreshRankingBattleCDTime = false;
    private float mCDStartTime = 0f;
    private float mCDEndTime = 0f;
    private int mCDIntervalTime;

    private bool isRefreshScrollList = false;

    /// <summary>
    /// Highest opponent index UpdateData asks the actor data for; indexes run from 1 to this value
    /// inclusive.
    /// </summary>
    private int mShowGeneralNum = 10;

    private bool isDelScrollListFirstItem = false;
    private float mDelScrollStartTime = 0f;

    public bool mShowWindow = true;

    /// <summary>
    /// When false, UpdateData refreshes only the battle count and leaves the opponent list as it
    /// is; the leave-battle handler sets it back to true before asking for new arena info.
    /// </summary>
    public bool IsNeedRefreshList = true;

    /// <summary>
    /// Role id of the opponent picked in the list; 0 means nothing is picked, and the start button
    /// then shows a tip instead of fighting.
    /// </summary>
    private int mCurrSelectPlayerID = 0;

    private ISubscriber _mEnterBattle;
    private ISubscriber _mLeaveBattle;
    private ISubscriber _mGUIVisibleSub;
    private ISubscriber _mCloseOtherWindows;
    private ISubscriber appFocusSub;
    private ISubscriber recvRewardISub;
    private ISubscriber playerVipDataSub;
    private ISubscriber actorWealthUpdate;

    /// <summary>
    /// Reward values stored by SetBattleRewardInfo and shown later by ShowBattleReward; they keep
    /// their last values until set again.
    /// </summary>
    private int _marenaBattleFeat = 0;
    private int _marenaBattleMoney = 0;

    /// <summary>
    /// Static, so the flag outlives any single window; set when a log replay is requested so the
    /// next leave-battle event skips the list refresh and only clears the flag.
    /// </summary>
    public static bool isViewBattleLog = false;

    /// <summary>
    /// Releases the repeat-event module and the subscriptions this method holds before the base
    /// teardown, so handlers that use this window's controls do not fire after it is gone.
    /// </summary>
    protected void OnDestroy()
    {
        UnRegisterRepeateEvents();

        if (_mLeaveBattle != null)
            _mLeaveBattle.Unsubscribe();
        _mLeaveBattle = null;
        
        if (_mCloseOtherWindows != null)
            _mCloseOtherWindows.Unsubscribe();
        _mCloseOtherWindows = null;

        if (null != appFocusSub)
        {
            appFocusSub.Unsubscribe();
        }
        appFocusSub = null;

        if (null != recvRewardISub)
        {
            recvRewardISub.Unsubscribe();
        }
        recvRewardISub = null;

        base.OnDestroy();
    }

    public override void InitializeGUI()
    {
        // Guard makes initialization happen once; later calls return at once, so the subscriptions
        // are never doubled.
        if (_mIsLoaded) return;

        _mIsLoaded = true;
        isRefreshScrollList = false;
        isDelScrollListFirstItem = false;
        _mRootTransform = transform;
        // Parents the window under the GUI camera and sets a small z offset; SetVisible later
        // keeps this z and moves only x and y.
        _mRootTransform.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;
        _mRootTransform.localPosition = new Vector3(0f, 0f, 0.1f);

        _mPVPInfoBTN.SetValueChangedDelegate(OnClickPVPInfoBtn);
        _mAddYBBTN.SetValueChangedDelegate(OnClickAddYBBtn);
        _mPVPListButton.SetValueChangedDelegate(OnClickPVPListButton);
        _mStartPVPButton.SetValueChangedDelegate(OnClickStartPVPButton);
        _mGeneralButton.SetValueChangedDelegate(OnClickGeneralButton);

        _mMessageText.Text = string.Empty;

        wealthGroup.HideWeiwang(false);

        // GUI level must be set before registering the repeat event, and the window must be set up
        // before ShowPanel(0) at the end picks the opponent list as the first panel.
        GUILevel = 15;
        RegisterRepeateEvents();

        _mLeaveBattle = EventManager.Subscribe(BattleStatusPublisher.NAME + ":" + BattleStatusPublisher.EVENT_LEAVE_BATTLE);
        // After any battle: plays the result effect when one was stored, shows the window again,
        // then either ends here for a log replay or shows the radar scan and asks the server for
        // fresh arena info, with the list marked for rebuild.
        _mLeaveBattle.Handler = (args) =>
        {
            mBattleResult = (GameData.BattleGameData.BattleResult)args[0];
            if(null != mBattleResult)
                Singleton<Globals>.Instance.M3DItemManager.PlayBattleEffect(mBattleResult, null);
            SetVisible(true);
            
            if(isViewBattleLog)
            {
                isViewBattleLog = false;
                return;
            }
            GUIRadarScan.Show();
            IsNeedRefreshList = true;
            int _playerID = Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID;
            NetSender.Instance.RequestArenaInfo(_playerID);
        };

        _mGUIVisibleSub = EventManager.Subscribe(GUIWindowPublisher.NAME + ":" + GUIWindowPublisher.EVENT_CHANGE_VISIBLE);
        // When a ship info, general info or formation window is hidden, this window is shown
        // again; base.SetVisible is used, so the override's position reset and selection clear do
        // not run.
        _mGUIVisibleSub.Handler = (args) =>
        {
            GUIWindow win = (GUIWindow)args[0];
            bool isVisible = (bool)args[1];
            if(isVisible == false)
            {
                if (typeof(GUIShipInfo) == win.GetType() || typeof(GUIGeneralInfo) == win.GetType() || typeof(GUIFormation) == win.GetType())
                {
                    if (null != this)
                    {
                        base.SetVisible(true);
                    }
                }
            }
        };

        _mCloseOtherWindows = EventManager.Subscribe(GUIWindowPublisher.NAME + ":" + GUIWindowPublisher.EVENT_DESTROY);
        // Same re-show for the same three window types when one of them is destroyed rather than
        // hidden.
        _mCloseOtherWindows.Handler = (args) =>
        {
            GUIWindow win = (GUIWindow)args[0];
            if (typeof(GUIShipInfo) == win.GetType() || typeof(GUIGeneralInfo) == win.GetType() || typeof(GUIFormation) == win.GetType())
            {
                if (null != this)
                {
                    base.SetVisible(true);
                }
            }
        };

        _mCloseBtn.SetValueChangedDelegate(obj => {
            Close();
        });

        appFocusSub = EventManager.Subscribe(MonoEventPublisher.NAME + ":" + MonoEventPublisher.MONO_FOCUS);
        // The second argument is read as milliseconds away from the app; adding it to both start
        // times shortens end minus start by that much, e.g. 30000 ms moves each start on by 30 s,
        // so both countdowns show 30 s less. On regaining focus each running countdown refreshes
        // at once.
        appFocusSub.Handler = (args) =>
        {
            bool focus = (bool)args[0];
            long time = (long)args[1];
            float addtime = time / 1000f;
            
            mRankingRewardStartTime += addtime;
            mCDStartTime += addtime;

            if(true == focus)
            {
                if(isRefreshTime)
                {
                    RankingRewardTimeTicks();
                }
                if(isRefreshRankingBattleCDTime)
                {
                    BattleCDTimeTicks();
                }
            }
        };

        _mReceiveRewardBtn.SetValueChangedDelegate(delegate (IUIObject obj)
        {
            NetSender.Instance.RequestRankingReward();    
        });

        recvRewardISub = EventManager.Subscribe(NetRewardPackagePublisher.NAME + ":" + NetRewardPackagePublisher.EventRewardReceive);
        // When a reward package arrives, the reward countdown is restarted with its stored end
        // time, which redraws the reward texts and the receive button state right away.
        recvRewardISub.Handler = (args) =>
        {
            isRefreshTime = true;
            RankingRewardTimeTicks();
        };

        mTopMenpai.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900037);
        mTopLevel.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900038);
        mTopRanking.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900039);

        // Both return buttons lead back to the opponent list panel.
        mTopReturnBTN.SetValueChangedDelegate(delegate (IUIObject obj)
        {
            ShowPanel(0);    
        });

        infoReturnBtn.SetValueChangedDelegate(delegate (IUIObject obj)
        {
            ShowPanel(0);
        });

        ShowPanel(0);
    }

    /// <summary>
    /// Registers this window under the module name "GUIArena" with the key "PVPListButton";
    /// UnRegisterRepeateEvents clears the whole module by the same name, so the two strings must
    /// stay matched.
    /// </summary>
    private void RegisterRepeateEvents()
    {
        if (null != Singleton<Globals>.Instance.MRepeateEventManager)
        {
            Singleton<Globals>.Instance.MRepeateEventManager.AddEventArgs(new RepeateEventManager.EventArgs("GUIArena", "PVPListButton"));
        }
    }

    private void UnRegisterRepeateEvents()
    {
        if (null != Singleton<Globals>.Instance.MRepeateEventManager)
        {
            Singleton<Globals>.Instance.MRepeateEventManager.ClearModule("GUIArena");
        }
    }

    /// <summary>
    /// Each of the three blocks runs only while its flag is set and acts once its interval has
    /// passed since its start time; the tick methods reset that start time, so each runs about once
    /// per interval.
    /// </summary>
    void Update()
    {
        base.Update();
        if(isRefreshTime)
        {
            // SetRefreshTime sets the interval to 0, so the first frame after it ticks at once;
            // each tick then sets it to 1 for one-second steps.
            float addTimer = Time.time - mRankingRewardStartTime;
            if(addTimer > mRankingRewardIntervalTime)
            {
                RankingRewardTimeTicks();
            }
        }

        if(isRefreshRankingBattleCDTime)
        {
            float addTimer = Time.time - mCDStartTime;
            if (addTimer > mCDIntervalTime)
            {
                BattleCDTimeTicks();
            }
        }

        if(isRefreshArenaPush)
        {
            // The news line alternates a 5 s message phase with a 1 s blank phase; mIntervalTime
            // of 0 from SetRefreshTime makes the first message appear on the next frame.
            float addTimer = Time.time - mArenaPushStartTime;
            if (addTimer > mIntervalTime)
            {
                if(isinterval)
                {
                    _mMessageText.Text = string.Empty;
                    isinterval = false;
                    mIntervalTime = 1;
                }
                else
                {
                    // Message phase: moves to the next push index and picks one text by priority:
                    // top ranking first, then a positive ranking change, then a positive winning
                    // streak. If none applies or the entry is null, the text is left as it is.
                    isinterval = true;
                    mIntervalTime = 5;
                    freshArenaPushIdx++;
                    ArenaPushData resourcesPushData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetArenaPushData(freshArenaPushIdx);
                    if(resourcesPushData != null)
                    {
                        if(resourcesPushData.rankingTop)
                        {
                            _mMessageText.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900019), resourcesPushData.admiralName);
                        }
                        else if(resourcesPushData.rankingChange > 0)
                        {
                            _mMessageText.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900020), resourcesPushData.admiralName);
                        }
                        else if(resourcesPushData.winningStreakNum > 0)
                        {
                            _mMessageText.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900018), resourcesPushData.admiralName, resourcesPushData.winningStreakNum);
                        }
                    }
                }
                // The phase timer restarts whether or not a message was found.
                mArenaPushStartTime = Time.time;

                // The cycle stops in the same pass that reaches index 5, clearing the text and the
                // flag; SetRefreshTime is the only place that starts it again.
                if (freshArenaPushIdx >= 5)
                {
                    _mMessageText.Text = string.Empty;
                    isRefreshArenaPush = false;
                }
            }
        }
    }

	/// <summary>
	/// Redraws the reward money, reward value and own rank texts from actor data. While time
	/// remains it shows a countdown and hides the receive button; at zero or below it stops the
	/// countdown, blanks the time text and shows the button.
	/// </summary>
	private void RankingRewardTimeTicks()
    {
        mRankingRewardIntervalTime = 1;

        int _rankingFeat = Singleton<Globals>.Instance.MGameDataManager.MActorData.RewardArenaFeat;
        int _rankingMoney = Singleton<Globals>.Instance.MGameDataManager.MActorData.RewardArenaMoney;
        int _roleRanking = Singleton<Globals>.Instance.MGameDataManager.MActorData.RoleRanking;

        float surplusTimer = mRankingRewardEndTime - mRankingRewardStartTime;
        string _words = string.Empty;
        if (surplusTimer <= 0f)
        {
            isRefreshTime = false;
            _words = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900058);
            _mRewardMoneyText.Text = string.Format(_words, _rankingMoney);

            _words = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900059);
            _mRewardWeiwangText.Text = string.Format(_words, _rankingFeat);

            _mRewardProvideTimeText.Text = string.Empty;

            _mReceiveRewardBtn.Hide(false);
        }
        else
        {
            _words = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900058);
            _mRewardMoneyText.Text = string.Format(_words, _rankingMoney);

            _words = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900059);
            _mRewardWeiwangText.Text = string.Format(_words, _rankingFeat);

            _words = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900060);
            // Whole seconds remaining become hours:minutes:seconds, each padded to two digits;
            // e.g. 3725 s gives 1 h 2 min 5 s, shown as "01:02:05". TotalHours is cast to int, so
            // 90000 s shows "25:00:00".
            System.TimeSpan t = new System.TimeSpan(0, 0, (int)surplusTimer);
            string strTimes = string.Format("{0:0#}:{1:0#}:{2:0#}", (int)t.TotalHours, t.Minutes, t.Seconds);
            _mRewardProvideTimeText.Text = string.Format(_words, strTimes);

            _mReceiveRewardBtn.Hide(true);
        }

        _words = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900055);
        selfRankText.Text =string.Format(_words, _roleRanking);
        // Resets the start time so the next tick comes one interval later and the next remainder
        // is measured from now.
        mRankingRewardStartTime = Time.time;
    }

    /// <summary>
    /// Redraws the start button text: the ready text once the cooldown is over, which also stops
    /// the countdown, otherwise a formatted remaining time. OnClickStartPVPButton compares against
    /// the ready text, so both stay in step.
    /// </summary>
    private void BattleCDTimeTicks()
    {
        mCDIntervalTime = 1;
        float surplusTimer = mCDEndTime - mCDStartTime;
        if(surplusTimer <= 0f)
        {
            isRefreshRankingBattleCDTime = false;
            _mStartPVPText.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900011);
        }
        else
        {
            System.TimeSpan t = new System.TimeSpan(0, 0, (int)surplusTimer);
            // Only minutes and seconds are shown; e.g. 125 s remaining gives "02:05".
            string strTimes = string.Format("{0:0#}:{1:0#}", t.Minutes, t.Seconds);
            _mStartPVPText.Text = string.Format(
                Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900012),
                strTimes
            );
        }
        mCDStartTime = Time.time;
    }

    /// <summary>
    /// Ends the cooldown at once: puts the ready text on the start button, stops the countdown and
    /// zeroes both times, so a later click can start a fight.
    /// </summary>
    public void ClearReduceCD(int _costIngot)
    {
        _mStartPVPText.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900011);
        isRefreshRankingBattleCDTime = false;
        mCDStartTime = 0f;
        mCDEndTime = 0f;
    }

	/// <summary>
	/// Hides by moving the window 5000 units up instead of deactivating it, so Update and the
	/// countdowns keep running while it is off screen; showing it again moves it back and clears
	/// the current selection.
	/// </summary>
	public override void SetVisible(bool visible)
    {
        if (visible)
        {
            mCurrSelectPlayerID = 0;
            transform.localPosition = new Vector3(0f, 0f, transform.localPosition.z);

            isOutOfCamera = false;
        }
        else
        {
            transform.localPosition = new Vector3(0f, 5000f, transform.localPosition.z);
            isOutOfCamera = true;
        }
    }

    /// <summary>
    /// Shows a green tooltip for 3 s built from the values last stored by SetBattleRewardInfo, so
    /// that call has to come first to show current numbers.
    /// </summary>
    private void ShowBattleReward()
    {
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIToolTips>((gui) => {
            gui.IsAutoHide = true;
            gui.Duration = 3f;
            string str = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900041), _marenaBattleFeat, _marenaBattleMoney);
            gui.ShowTips(typeof(SimpleTipsContent), Vector3.zero, Vector2.zero, GUIFontColor.PureGreen + str);
        });
    }

    public void SetBattleRewardInfo(int arenaBattleFeat, int arenaBattleMoney)
    {
        _marenaBattleFeat = arenaBattleFeat;
        _marenaBattleMoney = arenaBattleMoney;
    }

	/// <summary>
	/// Last radio button picked in the opponent list; ClearList(true) in UpdateData can destroy it,
	/// and Unity's bool conversion at the check below then counts it as absent.
	/// </summary>
	private UIRadioBtn mCurrentSelRadioBtn;
    /// <summary>
    /// Keeps one avatar picked: a repeat click on the same button does nothing, otherwise the old
    /// one is cleared and the new one set. The button's Data holds the role id; a missing or
    /// non-positive value resets the selection to 0.
    /// </summary>
    private void OnAvatarClickUp(IUIObject obj)
    {
        UIRadioBtn newSelBtn = (UIRadioBtn)obj;
        if (mCurrentSelRadioBtn == newSelBtn)
            return;
        if((bool)mCurrentSelRadioBtn)
            mCurrentSelRadioBtn.Value = false;
        newSelBtn.Value = true;
        mCurrentSelRadioBtn = newSelBtn;

        if (null != obj.Data && (int)obj.Data > 0)
        {
            mCurrSelectPlayerID = (int)obj.Data;
        }
        else
        {
            mCurrSelectPlayerID = 0;
        }
    }

    /// <summary>
    /// Starts the reward countdown, the battle cooldown and the news cycle. Both times are in
    /// seconds and added to Time.time; e.g. a reward time of 600 gives an end 600 s from now. A
    /// cooldown of 0 or less only stops the cooldown countdown and leaves the start button text
    /// unchanged.
    /// </summary>
    public void SetRefreshTime(long _RankingRewardReciveTime, long _RankingBattleCD)
    {
        isRefreshTime = true;
        isRefreshArenaPush = true;
        isinterval = false;
        freshArenaPushIdx = 0;
        mIntervalTime = 0;
        mArenaPushStartTime = Time.time;

        mRankingRewardStartTime = Time.time;
        mRankingRewardEndTime = Time.time + _RankingRewardReciveTime;
        mRankingRewardIntervalTime = 0;
        if (_RankingBattleCD > 0)
        {
            isRefreshRankingBattleCDTime = true;
            mCDStartTime = Time.time;
            mCDEndTime = Time.time + _RankingBattleCD;
            mCDIntervalTime = 0;
        }
        else
        {
            isRefreshRankingBattleCDTime = false;
        }
    }

    public void SetRankingBattleNum(int _num)
    {
        // The word text is first adjusted against the target control, then the count is inserted
        // with a color prefix in front of it.
        string _words = GUIFontColor.ReBuildFormat(_mRankingBattleNum, Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900002));
        _mRankingBattleNum.Text = string.Format(_words, (GUIFontColor.Color9H + _num));
    }

    private GameData.BattleGameData.BattleResult mBattleResult;

    /// <summary>
    /// Does nothing before InitializeGUI has run. Always clears the selection and refreshes the
    /// battle count; rebuilds the opponent list only while IsNeedRefreshList is set.
    /// </summary>
    public void UpdateData(bool isRefresh = true)
    {
        if(_mIsLoaded == false)
            return;

		mCurrSelectPlayerID = 0;

        int _rankingBattleNum = Singleton<Globals>.Instance.MGameDataManager.MActorData.RankingBattleNum;
        SetRankingBattleNum(_rankingBattleNum);

        if (IsNeedRefreshList)
        {
            mScrollList.ClearList(true);
			// Asks for indexes 1 to mShowGeneralNum and skips nulls, so a gap in the data leaves
			// no empty row; each row is an instance of singleGeneral inside a new list container.
			for (int i = 1; i <= mShowGeneralNum; ++i)
            {
                ArenaGeneralData generalData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetArenaGeneralData(i);
                if(generalData != null)
                {
                    GameObject newObject = new GameObject("Container");
                    UIListItemContainer uiListItem = newObject.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;

                    GameObject itemInfo = Instantiate(singleGeneral) as GameObject;
                    itemInfo.name = "GeneralInfo" + i.ToString();
                    UIRadioBtn avatarUp = itemInfo.transform.GetComponent<UIRadioBtn>();
                    avatarUp.transform.localScale = Vector3.one;
                    // All avatars share radio group 1, and Data carries the role id that
                    // OnAvatarClickUp turns into the selection.
                    avatarUp.radioGroup = 1;
                    avatarUp.SetValueChangedDelegate(OnAvatarClickUp);
                    avatarUp.Data = generalData.roleId;

                    SpriteText generalName = avatarUp.transform.FindChild("GeneralNameText").GetComponent<SpriteText>();
                    generalName.Text = generalData.admiralName;

					// Ids above 1000000000 first try the KnightNpcTp slot, used only if its icon
					// has an animation named by the avatar value; otherwise they fall back to
					// KnightAvatarTP like other ids. Slots are hidden by zero scale, not by
					// deactivation.
					if (generalData.roleId > 1000000000) 
                    {
                        avatarUp.transform.FindChild("KnightAvatarTP").transform.localScale = Vector3.zero;
                        KnightAvatarSlot knightIcon = avatarUp.transform.FindChild("KnightNpcTp").GetComponent<KnightAvatarSlot>();
                        if (knightIcon.knightIcon.GetAnim(generalData.admiralAvatar) == null)
                        {
                            avatarUp.transform.FindChild("KnightAvatarTP").transform.localScale = Vector3.one;
                            avatarUp.transform.FindChild("KnightNpcTp").transform.localScale = Vector3.zero;
                            knightIcon = avatarUp.transform.FindChild("KnightAvatarTP").GetComponent<KnightAvatarSlot>();

                            knightIcon.IgnoreCollider(true);
                            knightIcon.UpdateAvatarIcon(generalData.admiralAvatar);
                        }
                        else
                        {
                            knightIcon.IgnoreCollider(true);
                            knightIcon.UpdateAvatarIcon(generalData.admiralAvatar);
                        }
                    }
                    else
                    {
                        avatarUp.transform.FindChild("KnightNpcTp").transform.localScale = Vector3.zero;
                        KnightAvatarSlot knightIcon = avatarUp.transform.FindChild("KnightAvatarTP").GetComponent<KnightAvatarSlot>();
                        knightIcon.IgnoreCollider(true);
                        knightIcon.UpdateAvatarIcon(generalData.admiralAvatar);
                    }

                    SpriteText level = avatarUp.transform.FindChild("LevelText").GetComponent<SpriteText>();
                    SpriteText rank = avatarUp.transform.FindChild("RankText").GetComponent<SpriteText>();
                    rank.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900056), generalData.ranking);
                	level.Text = generalData.admiralDegree.ToString() + "级";

                    SpriteText phoneAddr = avatarUp.transform.FindChild("PhoneAddrText").GetComponent<SpriteText>();
                    phoneAddr.Text = generalData.roleAddress;

                    UIButton viewBtn = avatarUp.transform.FindChild("ViewBtn").GetComponent<UIButton>();
                    viewBtn.Data = generalData.roleId;
                    // The view button carries the same role id; ids above 1000000000 get a 3 s
                    // centered tip and no server request, other ids request the player's short
                    // info.
                    viewBtn.SetValueChangedDelegate(delegate (IUIObject obj)
                    {
                        int _viewPlayerID = (int)obj.Data;

                        if (_viewPlayerID > 1000000000)
                        {
                            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(21900066, 3f);
                        }
                        else
                        {
                            NetSender.Instance.RequestPlayerShortOtherInfo(_viewPlayerID);
                        }

                    });

                    // Rows for other players hide the BackgroundCopySelf sprite and show the view
                    // button; the player's own row keeps the sprite and hides the view button.
                    if (generalData.roleId != Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID)
                    {
                        PackedSprite backgroundCopySelf = avatarUp.transform.FindChild("BackgroundCopySelf").GetComponent<PackedSprite>();
                        backgroundCopySelf.transform.localScale = Vector3.zero;

                        viewBtn.transform.localScale = Vector3.one;
                    }
                    else
                    {
                        viewBtn.transform.localScale = Vector3.zero;
                    }

                    uiListItem.MakeChild(itemInfo.gameObject);
                	itemInfo.transform.localPosition = new Vector3(0, 10f, -1f);
                	itemInfo.transform.localScale = Vector3.one;
                
                	mScrollList.AddItem(uiListItem);
                }
            }
            // Scrolls back to the first row at once after a rebuild.
            mScrollList.ScrollToItem(0, 0f);
        }
    }

    /// <summary>
    /// Coroutine that removes the first list item every 0.3 s until one item is left, then clears
    /// its flag and shows the battle reward tooltip.
    /// </summary>
    private IEnumerator DoDeleteListFirstItem()
    {
        while (mScrollList.Count > 1)
        {
            mScrollList.RemoveItem(0, true);
            yield return new WaitForSeconds(0.3f);
        }
        isDelScrollListFirstItem = false;

        ShowBattleReward();
    }

	/// <summary>
	/// Checks in order: the cooldown is over (by matching the ready text), battles remain, an
	/// opponent is picked, and it is not the player. Only then is the window hidden and an arena
	/// battle requested; each failed check shows its own 1 s red tip. During a cooldown the click
	/// opens the reduce-CD dialog instead.
	/// </summary>
	private void OnClickStartPVPButton(IUIObject obj)
    {
        if (_mStartPVPText.Text == Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900011))
        {
            if (Singleton<Globals>.Instance.MGameDataManager.MActorData.RankingBattleNum > 0)
            {
                if (mCurrSelectPlayerID != 0)
                {
                    int _playerID = Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID;
                    if (_playerID != mCurrSelectPlayerID)
                    {
                        SetVisible(false);
                        GUIRadarScan.Show();
                        NetSender.Instance.RequestEnterBattle(_playerID, mCurrSelectPlayerID, C2GS_Battle_Req.BattleType.ARENA_BATTLE, C2GS_Battle_Req.SneakAttack.FACE_ATTACK);

                        // Cleared so that the later leave-battle event only plays an effect for a
                        // result delivered with that event.
                        mBattleResult = null;
                    }
                    else
                    {
                        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIToolTips>((gui) =>
                        {
                            gui.IsAutoHide = true;
                            gui.Duration = 1f;
                            string str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900029);
                            gui.ShowTips(typeof(SimpleTipsContent), Vector3.zero, Vector2.zero, GUIFontColor.BloodRed + str);
                        });
                    }
                }
                else
                {
                    Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIToolTips>((gui) =>
                    {
                        gui.IsAutoHide = true;
                        gui.Duration = 1f;
                        string str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900001);
                        gui.ShowTips(typeof(SimpleTipsContent), Vector3.zero, Vector2.zero, GUIFontColor.BloodRed + str);
                    });
                }
            }
            else
            {
                Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIToolTips>((gui) =>
                {
                    gui.IsAutoHide = true;
                    gui.Duration = 1f;
                    string str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900017);
                    gui.ShowTips(typeof(SimpleTipsContent), Vector3.zero, Vector2.zero, GUIFontColor.BloodRed + str);
                });
            }
        }
        else
        {
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog((gui) =>
            {
                // Passes the remaining cooldown as measured at the last tick, end minus start, as
                // a whole number of seconds.
                gui.SetDialogType(EDialogType.REDUCE_BATTLE_CD, (long)(mCDEndTime - mCDStartTime), 0);
            },
            EDialogStyle.DialogOkCancel, null);
        }

        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }

	/// <summary>
	/// Only requests the battle log; the panel is filled when UpdateArenaInfoData is called with
	/// the reply.
	/// </summary>
	private void OnClickPVPInfoBtn(IUIObject obj)
    {
        NetSender.Instance.RequestArenaBattleLog(Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID);
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }

    private void OnClickAddYBBtn(IUIObject obj)
    {
        Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog((gui) =>
        {
            gui.SetDialogType(EDialogType.ADD_BATTLE_NUM, 0, 0);
        },
        EDialogStyle.DialogOkCancel, null);

        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }

    private void OnClickGeneralButton(IUIObject obj)
    {
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIGeneralInfo>((gui) =>
        {
            gui.UpdateData();
        });
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }

    private void OnClickFormationButton(IUIObject obj)
    {
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIFormation>((gui) =>
        {
        });
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }

    private void OnClickShipButton(IUIObject obj)
    {
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIShipInfo>((gui) =>
        {
            gui.UpdateData();
        });
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }

    /// <summary>
    /// Only requests the ranking top list; UpdateRankingTopData draws it once the data is in.
    /// </summary>
    private void OnClickPVPListButton(IUIObject obj)
    {
        NetSender.Instance.RequestArenaRankingTop(Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID);

        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }

    /// <summary>
    /// Shows the panel at the given index by scale and hides the rest; an index outside the array
    /// hides all of them.
    /// </summary>
    private void ShowPanel(int index)
    {
        for (int i = 0; i < panelRoots.Length; ++i)
        {
            if (i == index)
            {
                panelRoots[i].transform.localScale = Vector3.one;
            }
            else
            {
                panelRoots[i].transform.localScale = Vector3.zero;
            }
        }
    }

    /// <summary>
    /// Switches to the ranking panel and lists up to 20 non-null entries in the dictionary's
    /// enumeration order; null entries are skipped without using up one of the 20 places.
    /// </summary>
    public void UpdateRankingTopData()
    {
        ShowPanel(1);
        mTopScrollList.ClearList(true);
        int _index = 0;
        Dictionary<int, ArenaGeneralData> dictionary = Singleton<Globals>.Instance.MGameDataManager.MActorData.MHoldArenaRankingTopList;
        foreach (ArenaGeneralData generalData in dictionary.Values)
        {
            if (generalData != null)
            {
                if (_index >= 20)
                    break;

                GameObject newObject = new GameObject("Container");
                UIListItemContainer uiListItem = newObject.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;

                GameObject itemInfo = Instantiate(RankingInfoTp) as GameObject;
                itemInfo.name = "line";
                uiListItem.MakeChild(itemInfo.gameObject);
                itemInfo.transform.localPosition = Vector3.zero;

                UIButton itemBtn = itemInfo.GetComponent<UIButton>();
                // Even rows get full alpha and odd rows zero alpha, giving alternating row
                // backgrounds.
                itemBtn.Color = new Color(1f, 1f, 1f, (_index % 2 == 0 ? 1f : 0f));

                SpriteText ranking = itemBtn.transform.FindChild("Ranking").GetComponent<SpriteText>();
                ranking.Text = generalData.ranking.ToString();

                SpriteText menpai = itemBtn.transform.FindChild("Menpai").GetComponent<SpriteText>();
                menpai.Text = generalData.admiralName;

                SpriteText level = itemBtn.transform.FindChild("Level").GetComponent<SpriteText>();
                level.Text = generalData.admiralDegree.ToString();

                mTopScrollList.AddItem(uiListItem);
                ++_index;
            }
        }
        mTopScrollList.ScrollToItem(0, 0f);
    }

    /// <summary>
    /// Switches to the log panel and builds one line per non-null log entry, with a relative time,
    /// the opponent name, the result and the rank change, and a button that replays that battle.
    /// </summary>
    public void UpdateArenaInfoData()
    {
        ShowPanel(2);
        mInfoScrollList.ClearList(true);
        Dictionary<int, ArenaBattleLogData> dictionary = Singleton<Globals>.Instance.MGameDataManager.MActorData.MHoldArenaBattleLogList;

        int _index = 0;

        foreach (ArenaBattleLogData battleLogData in dictionary.Values)
        {
            if (battleLogData == null)
            {
                continue;
            }

            GameObject newObject = new GameObject("Container");
            UIListItemContainer uiListItem = newObject.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;

            GameObject itemInfo = Instantiate(infoSingleBattleLogLine) as GameObject;
            itemInfo.name = "Logline";
            uiListItem.MakeChild(itemInfo.gameObject);
            itemInfo.transform.localPosition = new Vector3(0f, 0f, -0.01f);

            SpriteText logTxt = itemInfo.transform.FindChild("LogText").GetComponent<SpriteText>();

			string _time = string.Empty;
			// battleTime is in seconds and chooses one of four wordings: under 120 s a fixed text,
			// then whole minutes, hours or days; e.g. 300 gives 5, 7200 gives 2 and 172800 gives
			// 2. A negative value leaves the time empty.
			if (battleLogData.battleTime >= 0 && battleLogData.battleTime < 120)
	        {
	            _time = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900013);
	        }
	        else if(battleLogData.battleTime >= 120 && battleLogData.battleTime < 3600)
	        {
	            _time = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900014),(int)battleLogData.battleTime/60);
	        }
	        else if(battleLogData.battleTime >= 3600 && battleLogData.battleTime < (24 * 3600))
	        {
	            _time = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900015),(int)battleLogData.battleTime/3600);
	        }
	        else if(battleLogData.battleTime >= (24 * 3600))
	        {
	            _time = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900016),(int)battleLogData.battleTime/(24 * 3600));
	        }

            string _battleResult = string.Empty;
            string _rankChange = string.Empty;
            if (battleLogData.isSelfWinner)
            {
                _battleResult = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900006);//胜利
            }
            else 
            {
                _battleResult = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900007);//失败
            }
            // Sign of rankChange chooses the wording, and the current rank is inserted for a
            // positive or negative change.
            if (battleLogData.rankChange > 0)
            {
                _rankChange = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900010), battleLogData.selfNowRanking);//上升了
            }
            else if (battleLogData.rankChange < 0)
            {
                _rankChange = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900009), battleLogData.selfNowRanking);//下降了
            }
            else if (battleLogData.rankChange == 0)
            {
                _rankChange = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900008);//无变化
            }
            // An attacker id of 0 chooses template 21900005, any other id 21900004; both get the
            // same five arguments.
            if (battleLogData.attackerRoleId == 0)
            {
                logTxt.Text = string.Format(
                    Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900005),
                    GUIFontColor.MilkyWhite + _time,
                    (GUIFontColor.NewColor13H + battleLogData.admiralName + GUIFontColor.MilkyWhite),
                    _battleResult,
                    _rankChange,
                    GUIFontColor.PureGreen
        
                    );
            }
            else
            {
                logTxt.Text = string.Format(
                    Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900004),
                    GUIFontColor.MilkyWhite + _time,
                    (GUIFontColor.NewColor13H + battleLogData.admiralName + GUIFontColor.MilkyWhite),
                    _battleResult,
                    _rankChange,
                    GUIFontColor.PureGreen
                    );

            }
            UIButton viewBtn = itemInfo.transform.FindChild("ViewBtn").GetComponent<UIButton>();
            viewBtn.Data = battleLogData.logId;
            // Replay marks isViewBattleLog, so the leave-battle handler afterwards only re-shows
            // the window and does not refresh the list.
            viewBtn.SetValueChangedDelegate(delegate (IUIObject obj) 
            {
                GUIRadarScan.Show();
                isViewBattleLog = true;
                SetVisible(false);
                mBattleResult = null;

                int _logID = (int)obj.Data;
                NetSender.Instance.RequestBattleLogPlayBack(_logID);
            });
            mInfoScrollList.AddItem(uiListItem);
            ++_index;
        }

        mInfoScrollList.ScrollToItem(0, 0f);
    }
}
