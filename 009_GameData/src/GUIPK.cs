/*
 * Drives the dock window that lists players in pages of five, shows the PK cooldown and lets the
 * user add a friend, view a player or start a PK. InitializeGUI wires the buttons once and builds
 * a three-slot carousel. UpdateData then reads the dock response from GameDataManager, computes
 * the page count and calls FillScrollList, which loads the previous, current and next pages into
 * the three slots. The paging buttons animate a scroll to a side slot, and Update finishes the
 * turn by shifting mCurPageIndex, refilling the slots and snapping back to the middle. Update also
 * counts the cooldown down between resets from UpDateCdTime or UpdateData, and popups are shown or
 * hidden by moving them to y 0 or y 10000.
 */
using rennotia;
using System;
using UnityEngine;
using System.Collections.Generic;
public class GUIPK : GUIWindowForm
{
    public static rennotia.GS2C_Pk_Result_Res data;
    public UIScrollList PlayerInfoObjList;
    public GameObject ContainerObj;
    public UIButton NextPageBtn;
    public UIButton PerPageBtn;
    public SpriteText PagenumberLable;
    public SpriteText CdTimeLeftLable;
    public SpriteText LablePeopleCount;
    public SpriteText LablePort;
    public static string TEMPTIME = String.Empty;
    public GameObject PlayerInfoTips;
    public GameObject ClearTimeTips;
    public UIButton ClearTimeTipsOKBtn;
    public UIButton ClearTimeTipsCancelBtn;
    public SpriteText LableLeftTime;
    public SpriteText LableNeedIngot;
    /// <summary>
    /// Ingot cost shown in the clear-cooldown popup. Update recomputes it each frame as whole
    /// minutes left plus one, and OnClearTimeOk sends it with the clear request.
    /// </summary>
    private int mNeedIngot = 0;

    /// <summary>
    /// Rows per page. InitScrollList builds this many items in each slot, and the paging arithmetic
    /// divides the player list by it.
    /// </summary>
    private static int NUMPERPAGE = 5;
    /// <summary>
    /// Seconds the page-turn scroll takes; Update waits this long before refilling the slots.
    /// </summary>
    private static float PAGEANIDUR = 0.3f;
    /// <summary>
    /// Elapsed time of the running page turn, or -1 when no turn is in progress. The paging
    /// handlers start a new turn only while it is -1.
    /// </summary>
    private float mPageAniTime = -1;
    /// <summary>
    /// Direction of the pending page turn, -1 for previous and +1 for next. It is added to
    /// mCurPageIndex when the animation ends.
    /// </summary>
    private int mPageIndexOffSet = 1;

    /// <summary>
    /// Last dock response read by UpdateData; while it is null, Update does nothing.
    /// </summary>
    private rennotia.GS2C_Player_Dock_Res mPlayerDockRes;
    /// <summary>
    /// Number of pages: the player count divided by NUMPERPAGE and rounded up.
    /// </summary>
    private int mPageNumMax;
    /// <summary>
    /// Zero-based index of the page shown in the middle slot.
    /// </summary>
    private int mCurPageIndex;

    /// <summary>
    /// Seconds of PK cooldown left; the countdown runs only while this is above zero.
    /// </summary>
    private float mCdTimeLeft = 0;
    /// <summary>
    /// Time.time at the previous countdown step, so each frame subtracts only the time elapsed
    /// since then.
    /// </summary>
    private float mCdTimeLast;
    private float mCdTimeDelta;

    /// <summary>
    /// Subscription to the enter-port event, taken in InitializeGUI and released in OnClose.
    /// </summary>
    private ISubscriber mEnterPort;

    protected void Awake()
    {
        base.Awake();
    }

    protected void OnDestroy()
    {
        base.OnDestroy();
    }

    protected override void OnClose(IUIObject obj)
    {
        // Drops the enter-port subscription taken in InitializeGUI, then shows the main window
        // again before the base close runs.
        if (mEnterPort != null)
        {
            mEnterPort.Unsubscribe();
        }
        if (null != Globals.Instance.MGUIManager)
        {
            Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>().SetVisible(true);
        }

        base.OnClose(obj);
    }

    public override void InitializeGUI()
    {
        // Guarded by _mIsLoaded so the delegates, the subscription and the carousel are set up
        // only once per window.
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;

        // Parents the window under the GUI camera at depth 9.
        transform.parent = Globals.Instance.MGUIManager.MGUICamera.transform;
        transform.localPosition = new Vector3(0, 0, 9);
        GUILevel = 19;
        UIButton closeBtn = transform.FindChild("FormRoot/UICloseBtn").GetComponent<UIButton>();
        closeBtn.SetValueChangedDelegate(OnClose);
        NextPageBtn.SetValueChangedDelegate(OnNextPage);
        PerPageBtn.SetValueChangedDelegate(OnPerPage);

        ClearTimeTipsCancelBtn.SetValueChangedDelegate(OnClearTimeCancel);
        ClearTimeTipsOKBtn.SetValueChangedDelegate(OnClearTimeOk);

        // The event name is the publisher name and the event joined by a colon. The handler
        // re-shows this window whenever the port status publisher raises it.
        mEnterPort = EventManager.Subscribe(PortStatusPublisher.NAME + ":" + PortStatusPublisher.EVENT_ENTER_PORT);
        mEnterPort.Handler = (args) =>
        {
            SetVisible(true);
        };
        // The carousel must exist before UpdateData calls FillScrollList, which looks up the slots
        // by index.
        InitScrollList();
    }

    protected void Update()
    {
        // Without dock data there is no page count or player list, so both the page animation and
        // the cooldown wait.
        if (null == mPlayerDockRes)
        {
            return;
        }

        //翻页动画，计时器
        if (mPageAniTime >= 0)
        {
            mPageAniTime += Time.deltaTime;
            //动画结束，整理窗口
            if (mPageAniTime > PAGEANIDUR)
            {
                // The scroll has reached the side slot. Moving the index and refilling puts the
                // new page in the middle slot, and FillScrollList snaps the list back to slot 1 so
                // the next turn can scroll either way.
                mCurPageIndex += mPageIndexOffSet;
                FillScrollList(mCurPageIndex);
                SetPageNum();
                mPageAniTime = -1;
            }
        }

        // The countdown runs on Time.time deltas. Example: 125.4 s left gives the label suffix
        // (2:5), with no zero padding, and a cost of 2 + 1 = 3 ingots.
        if (mCdTimeLeft > 0)
        {
            mCdTimeDelta = Time.time - mCdTimeLast;
            mCdTimeLast = Time.time;
            mCdTimeLeft -= mCdTimeDelta;
            // Once the value reaches zero only the plain text is shown. The block is then skipped
            // on later frames because the value is no longer above zero.
            if (mCdTimeLeft <= 0)
            {
                if (null != CdTimeLeftLable)
                {
                    CdTimeLeftLable.Text = Globals.Instance.MDataTableManager.GetWordText(24000021);
                }
            }
            else
            {
                if (null != CdTimeLeftLable)
                {
                    CdTimeLeftLable.Text = Globals.Instance.MDataTableManager.GetWordText(24000021) + "(" + (int)mCdTimeLeft / 60 + ":" + (int)mCdTimeLeft % 60 + ")";
                }
                if (LableLeftTime != null && LableNeedIngot != null)
                {
                    LableLeftTime.Text = (int)mCdTimeLeft / 60 + ":" + (int)mCdTimeLeft % 60;
                    mNeedIngot = (int)mCdTimeLeft / 60 + 1;
                    LableNeedIngot.Text = string.Format(Globals.Instance.MDataTableManager.GetWordText(24000016), mNeedIngot);
                }
            }
        }
    }
     
    /// <summary>
    /// Restarts the countdown from curTime seconds, measured from now. At zero the label gets its
    /// plain text at once, because Update will not run the countdown.
    /// </summary>
    public void UpDateCdTime(int curTime)
    {
        mCdTimeLast = Time.time;
        mCdTimeLeft = curTime;
        if (mCdTimeLeft == 0 && null != CdTimeLeftLable)
        {
            CdTimeLeftLable.Text = Globals.Instance.MDataTableManager.GetWordText(24000021);
        }
    }

    public void UpdateData()
    {
        // Reads the latest dock response; a null result leaves the window unchanged.
        mPlayerDockRes = GameDataManager.GetServerData<rennotia.GS2C_Player_Dock_Res>();
        if (null == mPlayerDockRes)
        {
            return;
        }
        List<rennotia.Player_Info> playerInfoList = mPlayerDockRes.playerInfo;
        if (LablePeopleCount != null)
        {
            LablePeopleCount.Text = Globals.Instance.MDataTableManager.GetWordText(24000022) + mPlayerDockRes.totalPlayer.ToString();
        }
        if (LablePort != null)
        {
            LablePort.Text = GUIFontColor.NewColor1H + Globals.Instance.MGameDataManager.MCurrentPortData.BasicData.PortName;
        }

        // Resetting the timestamp together with the value keeps the first Update step from
        // subtracting time spent before this call.
        mCdTimeLast = Time.time;
        mCdTimeLeft = mPlayerDockRes.PK_CD;

        // The page count rounds up: 12 players give 12 / 5 = 2 with remainder 2, so 3 pages, while
        // 10 players give exactly 2.
        int totalNum = mPlayerDockRes.playerInfo.Count / NUMPERPAGE;
        if (mPlayerDockRes.playerInfo.Count % NUMPERPAGE > 0)
        {
            mPageNumMax = totalNum + 1;
        }
        else
        {
            mPageNumMax = totalNum;
        }

        // Keeps the current page inside the new range when the list shrinks, never going below 0.
        if (mCurPageIndex > mPageNumMax - 1)
        {
            mCurPageIndex = Mathf.Max(mPageNumMax - 1, 0);
        }

        SetPageNum();
        FillScrollList(mCurPageIndex);
    }

    /// <summary>
    /// Builds three page slots, Page0 to Page2, each holding NUMPERPAGE clones of ContainerObj
    /// named item0 to item4 and stacked 68 units apart from y 136 down to -136. If a clone cannot
    /// be made, it stops there. The template is destroyed at the end.
    /// </summary>
    private void InitScrollList()
    {
        if (PlayerInfoObjList == null || ContainerObj == null)
        {
            return;
        }

        // Touch dragging is off, so pages change only through the paging buttons.
        PlayerInfoObjList.touchScroll = false;

        PlayerInfoObjList.ClearList(true);

        for (int i = 0; i < 3; i++)
        {
            GameObject pageSibling = new GameObject(("Page" + i), typeof(UIListItemContainer));
            for (int j = 0; j < NUMPERPAGE; j++)
            {
                GameObject item = Instantiate(ContainerObj) as GameObject;
                if (item == null)
                {
                    return;
                }
                item.name = ("item" + j);
                item.transform.parent = pageSibling.transform;
                item.transform.localPosition = new Vector3(0, 136 - j * 68, 0);
            }
            PlayerInfoObjList.AddItem(pageSibling);
        }

        Destroy(ContainerObj);
    }

    // midPageIndex 中间页的index
    public void FillScrollList(int midPageIndex)
    {
        // Loads slots 0, 1 and 2 with the pages before, at and after midPageIndex, each clamped
        // into the valid range, then scrolls instantly to slot 1. With no players it returns
        // without touching the slots.
        if (PlayerInfoObjList == null || mPlayerDockRes.playerInfo.Count == 0)
        {
            return;
        }
        for (int i = 0; i < 3; ++i)
        {
            //实际页码index
            int realPageIndex = midPageIndex + i - 1;
            // Any slot that lands on the last page shows only the remainder. Example: 12 players
            // with midPageIndex 2 fill slot 0 with page 1 (five rows) and slots 1 and 2 with page
            // 2, which holds 12 % 5 = 2 rows. A remainder of 0 means the last page is full.
            int numInPage = NUMPERPAGE;
            if (realPageIndex < 0)
            {
                realPageIndex = 0;
            }
            if (realPageIndex >= mPageNumMax - 1)
            {
                realPageIndex = mPageNumMax - 1;
                numInPage = mPlayerDockRes.playerInfo.Count % NUMPERPAGE;
                if (numInPage == 0)
                {
                    numInPage = NUMPERPAGE;
                }
            }
            UIListItemContainer page = PlayerInfoObjList.GetItem(i) as UIListItemContainer;
            // At holds only the rows for this slot, so At[j] is valid only for j below numInPage.
            List<rennotia.Player_Info> At = mPlayerDockRes.playerInfo.GetRange((realPageIndex * NUMPERPAGE), numInPage);

            //clear page
            for (int j = 0; j < NUMPERPAGE; ++j)
            {
                Transform item = page.transform.FindChild("item" + j);
                // A slot missing one of its item children ends the whole fill, leaving later slots
                // as they were.
                if (null == item)
                {
                    return;
                }
                // Unused rows are pushed to z 10000 to hide them, and a row hidden earlier is
                // brought back to z 0 when it is needed again.
                if (j >= numInPage)
                {
                    item.localPosition = new Vector3(item.localPosition.x, item.localPosition.y, 10000);
                    continue;
                }
                else
                {
                    if (item.localPosition.z > 10)
                    {
                        item.localPosition = new Vector3(item.localPosition.x, item.localPosition.y, 0);
                    }
                }
                //MapCampIcon
                if (null != item.FindChild("MapCampIcon"))
                {
                    PackedSprite mapCampIcon = item.FindChild("MapCampIcon").GetComponent<PackedSprite>();
                    if (null != mapCampIcon)
                    {
                        rennotia.Player_Info playerInfo = At[j];
                        // Each icon animation plays only when the sprite has it, so a camp or
                        // device without a matching animation keeps the previous image.
                        if (mapCampIcon.GetAnim("camp" + playerInfo.campId) != null)
                        {
                            mapCampIcon.PlayAnim("camp" + playerInfo.campId);
                        }
                    }
                }
                //DivceMode 设备类型，为0则表示Android移动设备，为1则表示iphone设备
                if (null != item.FindChild("DeviceModeIcon"))
                {
                    PackedSprite deviceMode = item.FindChild("DeviceModeIcon").GetComponent<PackedSprite>();
                    if (null != deviceMode)
                    {
                        rennotia.Player_Info playerInfo = At[j];
                        // Device_Model 0 shows the Android icon, and any other value shows the
                        // Apple icon.
                        if (playerInfo.Device_Model == 0)
                        {
                            if (deviceMode.GetAnim("AndroidIcon") != null)
                            {
                                deviceMode.PlayAnim("AndroidIcon");
                            }
                        }
                        else
                        {
                            if (deviceMode.GetAnim("AppleIcon") != null)
                            {
                                deviceMode.PlayAnim("AppleIcon");
                            }
                        }

                    }
                }
                //PlayerNameLable
                if (null != item.FindChild("PlayerNameLable"))
                {
                    SpriteText playerName = item.FindChild("PlayerNameLable").GetComponent<SpriteText>();
                    if (null != playerName)
                    {
                        rennotia.Player_Info playerInfo = At[j];
                        playerName.Text = "" + playerInfo.Admiral_Name;
                    }
                }
                //PlayerLevelLable
                if (null != item.FindChild("PlayerLevelLable"))
                {
                    SpriteText playerLevel = item.FindChild("PlayerLevelLable").GetComponent<SpriteText>();
                    if (null != playerLevel)
                    {
                        rennotia.Player_Info playerInfo = At[j];
                        playerLevel.Text = "" + playerInfo.Admiral_Degree;
                    }
                }
                //FriendBtn, LookBtn, PKBtn
                Transform friendBtnGo = item.FindChild("FriendBtn");
                Transform lookBtnGo = item.FindChild("LookBtn");
                Transform pkBtnGo = item.FindChild("PKBtn");
                UIButton friendBtn = friendBtnGo.GetComponent<UIButton>();
                UIButton lookBtn = lookBtnGo.GetComponent<UIButton>();
                UIButton pkBtn = pkBtnGo.GetComponent<UIButton>();
                // The row's Player_Info goes into each button's Data for the click handlers. The
                // friend button starts enabled and is disabled when the player is already in the
                // friend list or is the user's own role.
                if (null != friendBtn)
                {
                    friendBtn.Data = At[j];
                    friendBtn.SetValueChangedDelegate(OnFriendBtn);
                    friendBtn.SetControlState(UIButton.CONTROL_STATE.NORMAL);
                    List<rennotia.Friend_Res> lst = Globals.Instance.MGameDataManager.GetFriendDataList();
                    if (null != lst)
                    {
                        foreach (rennotia.Friend_Res info in lst)
                        {
                            if (At[j].roleId == info.roleId)
                            {
                                friendBtn.SetControlState(UIButton.CONTROL_STATE.DISABLED);
                            }
                        }
                    }
                    int selfID = Globals.Instance.MGameDataManager.MActorData.PlayerID;
                    if (At[j].roleId == selfID)
                    {
                        friendBtn.SetControlState(UIButton.CONTROL_STATE.DISABLED);
                    }
                }
                if (null != lookBtn)
                {
                    lookBtn.Data = At[j];
                    lookBtn.SetValueChangedDelegate(OnLookBtn);
                }
                if (null != pkBtn)
                {
                    // PK is enabled only for rows flagged isPk; disabled rows get no new Data or
                    // delegate.
                    if (At[j].isPk)
                    {
                        pkBtn.SetControlState(UIButton.CONTROL_STATE.NORMAL);
                        pkBtn.Data = At[j];
                        pkBtn.SetValueChangedDelegate(OnPKBtn);
                    }
                    else
                    {
                        pkBtn.SetControlState(UIButton.CONTROL_STATE.DISABLED);
                    }
                }
            }
        }

        // Duration 0 snaps to the middle slot, which a page turn needs after its scroll to slot 0
        // or 2.
        PlayerInfoObjList.ScrollToItem(1, 0);
    }

    //设置页码
    private void SetPageNum()
    {
        // Shows a one-based page label such as "2 / 3". The previous button is hidden on the first
        // page and the next button on the last; with a single page both are hidden.
        PagenumberLable.Text = (mCurPageIndex + 1) + " / " + mPageNumMax;
        if (mCurPageIndex == 0)
        {
            if (mPageNumMax == 1)
            {
                PerPageBtn.gameObject.SetActiveRecursively(false);
                NextPageBtn.gameObject.SetActiveRecursively(false);
            }
            else
            {
                PerPageBtn.gameObject.SetActiveRecursively(false);
                NextPageBtn.gameObject.SetActiveRecursively(true);
            }
        }
        else if (mCurPageIndex == (mPageNumMax - 1))
        {
            PerPageBtn.gameObject.SetActiveRecursively(true);
            NextPageBtn.gameObject.SetActiveRecursively(false);
        }
        else
        {
            PerPageBtn.gameObject.SetActiveRecursively(true);
            NextPageBtn.gameObject.SetActiveRecursively(true);
        }
    }

    //添加好友
    private void OnFriendBtn(IUIObject obj)
    {
        // Sends a friend request by admiral name and disables the button, which stays disabled for
        // this row until the next fill resets it.
        UIButton btn = (UIButton)obj;
        rennotia.Player_Info playerInfo = (rennotia.Player_Info)btn.Data;
        Debug.Log("--------------------------roleId = ---" + playerInfo.roleId);
        NetSender.Instance.RequestAddFriend(playerInfo.Admiral_Name);
        btn.SetControlState(UIButton.CONTROL_STATE.DISABLED);
    }

    //查看
    private void OnLookBtn(IUIObject obj)
    {
        UIButton btn = (UIButton)obj;
        rennotia.Player_Info playerInfo = (rennotia.Player_Info)btn.Data;
        Debug.Log("--------------------------roleId = ---" + playerInfo.roleId);

        // Moves the info popup to y 0 to show it and fills it from the row's data. The alliance
        // label picks one of two word texts by whether the camp is the allied powers.
        if (null != this.PlayerInfoTips)
        {
            this.PlayerInfoTips.gameObject.transform.localPosition =
                new Vector3(this.PlayerInfoTips.gameObject.transform.localPosition.x, 0,
                this.PlayerInfoTips.gameObject.transform.localPosition.z);
            PlayerInfoTips oPlayerInfoTips = this.PlayerInfoTips.GetComponent<PlayerInfoTips>();
            oPlayerInfoTips.LableName.Text = "" + playerInfo.Admiral_Name;
            oPlayerInfoTips.LableTongMeng.Text = Globals.Instance.MDataTableManager.GetWordText(playerInfo.campId == (int)CampType.ALLIED_POWERS ? 11020001 : 11020002);
            oPlayerInfoTips.LableLevel.Text = "" + playerInfo.Admiral_Degree;
            oPlayerInfoTips.LableJunXian.Text = "" + playerInfo.Role_Rank;
            oPlayerInfoTips.LableShengWang.Text = "" + playerInfo.Port_Reputation;
            oPlayerInfoTips.LableYingXiangLi.Text = "" + playerInfo.Port_Influence;
            oPlayerInfoTips.LableJunHunDian.Text = "" + playerInfo.Army_Soul;
        }
    }

    //PK
    private void OnPKBtn(IUIObject obj)
    {
        UIButton btn = (UIButton)obj;
        rennotia.Player_Info playerInfo = (rennotia.Player_Info)btn.Data;
        Debug.Log("--------------------------roleId = ---" + playerInfo.roleId);

        // While cooldown remains, the clear-cooldown popup is shown instead of starting a fight;
        // otherwise dock info is requested again along with the PK start.
        if (mCdTimeLeft > 0)
        {
            if (null != ClearTimeTips)
            {
                ClearTimeTips.gameObject.transform.localPosition =
                    new Vector3(ClearTimeTips.gameObject.transform.localPosition.x, 0,
                    ClearTimeTips.gameObject.transform.localPosition.z);
            }
        }
        else
        {
            NetSender.Instance.RequestPlayerDockInfo();
            NetSender.Instance.RequestPkBegin(playerInfo.roleId);
        }
    }

    //上一页
    private void OnPerPage(IUIObject obj)
    {
        // Ignored on the first page or while a turn is running. Otherwise it starts the timer that
        // Update watches and scrolls to slot 0, where the previous page already sits.
        if (mCurPageIndex <= 0)
        {
            return;
        }
        if (mPageAniTime != -1)
        {
            return;
        }
        mPageAniTime = 0;
        mPageIndexOffSet = -1;
        PlayerInfoObjList.ScrollToItem(0, PAGEANIDUR, EZAnimation.EASING_TYPE.Linear);
    }

    //下一页
    private void OnNextPage(IUIObject obj)
    {
        // Same timer guard as OnPerPage, but it sets the offset to +1 and scrolls to slot 2, which
        // holds the next page.
        if (mCurPageIndex >= mPageNumMax)
        {
            return;
        }
        if (mPageAniTime != -1)
        {
            return;
        }
        mPageAniTime = 0;
        mPageIndexOffSet = 1;
        PlayerInfoObjList.ScrollToItem(2, PAGEANIDUR, EZAnimation.EASING_TYPE.Linear);
    }

    private void OnClearTimeOk(IUIObject obj)
    {
        // Sends a clear request only while more than a second remains, passing whole seconds and
        // the ingot cost computed by Update. With a second or less, the popup stays open.
        if (mCdTimeLeft > 1)
        {
            NetSender.Instance.RequestPkClearCD((int)mCdTimeLeft, mNeedIngot);
            ClearTimeTips.gameObject.transform.localPosition =
                new Vector3(ClearTimeTips.gameObject.transform.localPosition.x, 10000,
                ClearTimeTips.gameObject.transform.localPosition.z);
        }
    }

    private void OnClearTimeCancel(IUIObject obj)
    {
        // Parks the popup at y 10000, the off-screen position used to hide these panels.
        ClearTimeTips.gameObject.transform.localPosition =
            new Vector3(ClearTimeTips.gameObject.transform.localPosition.x, 10000,
            ClearTimeTips.gameObject.transform.localPosition.z);
    }

}
