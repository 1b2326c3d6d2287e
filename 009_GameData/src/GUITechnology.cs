/*
 * Drives a technology research window with two scrolling lists of tech entries, one filled from
 * warTeches and one from formationTeches, plus a hidden third list used as an acceleration panel.
 * InitializeGUI must run first to find the lists and wire the tabs. UpdateData then builds every
 * entry, and each entry's buttons send start, cancel or accelerate requests through NetSender. The
 * server response methods find the entry by technology type id, copy the reply into the
 * GameData.TechInfo stored as its container's Data and redraw it through UpdateTechItemGUI.
 * pressedStartBtn and _stateEnable block new requests while one is pending, and Update highlights
 * the page dot for the scroll position each frame.
 */
using rennotia;
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using ProtoBuf;

public class GUITechnology : GUIWindowForm
{
    /// <summary>
    /// Root under which the lists, tips text, dot group and panel texts are looked up by child
    /// name; it is set from _CustomRoot in InitializeGUI, so every lookup below needs that call
    /// first.
    /// </summary>
    private Transform _mRootTransform;

    private UIScrollList battleScrollList;
    private UIScrollList formationScrollList;
    /// <summary>
    /// Holds the three acceleration option rows built by OnAccelerateButton; it is shown by moving
    /// it forward in z rather than through a tab.
    /// </summary>
    private UIScrollList accelerateScrollList;

    /// <summary>
    /// Tab that selects BattlePage; OnTabPageChanged reads its Value to choose the page.
    /// </summary>
    public UIRadioBtn battleBtn;
    public UIRadioBtn formationBtn;

    /// <summary>
    /// Selects which list UpdateUIPage shows and which list InsertScrollItem adds to.
    /// </summary>
    public enum PageType
    {
        ProducePage = 0,
        BattlePage = 1,
        FormationPage = 2,
    }

    /// <summary>
    /// Prefab for a real entry; UpdateTechItemGUI finds its StartBtn, AcceleBtn, CancelBtn and text
    /// children by name, so renaming them in the prefab breaks those lookups.
    /// </summary>
    public UIButton technologyItemPrefab;
    /// <summary>
    /// Placeholder prefab that pads a list to three entries; its containers get no Data, so the
    /// response handlers' 'as TechInfo' checks skip them.
    /// </summary>
    public UIButton technologyItemNullPrefab;

    public PackedSprite technologyAcceleratePrefab;
    /// <summary>
    /// One page dot; UpdateUIPage creates one for every three list entries under ScrollPosGroup.
    /// </summary>
    public PackedSprite _scrollPosPrefab;

    /// <summary>
    /// Starts at FormationPage, which matches the tab UpdateData selects before CreateAllTechList
    /// may switch it.
    /// </summary>
    private PageType currentPageType = PageType.FormationPage;
    
    private SpriteText tipsText;

    /// <summary>
    /// Non-null while a start or cancel operate request awaits a reply; OnSearchButton and
    /// OnCancelSearchButton refuse to send while it is set, and ServerOperateResponse or
    /// ServerOperateResponseFailed clear it.
    /// </summary>
    public UIButton pressedStartBtn;
    /// <summary>
    /// Container of the entry whose start button was pressed, kept as a second way to reach its
    /// TechInfo when a request fails.
    /// </summary>
    private UIListItemContainer selectContainer;
    /// <summary>
    /// Last accelerate button pressed; its parent.parent is the entry container, which
    /// OnAccelerateResponse uses to find the TechInfo to update.
    /// </summary>
    private UIButton pressedAccelerateBtn;

    public UIButton mReturnButton;

    /// <summary>
    /// False from sending an accelerate request until either accelerate reply arrives, so repeated
    /// taps send only one request.
    /// </summary>
    private bool _stateEnable = true;

    public GameObject mKeJiDianTipsObj;

    /// <summary>
    /// TechInfo of the entry whose acceleration panel is open; the option buttons read its type id
    /// and degree when sending, and the reply handlers read and replace it.
    /// </summary>
    private GameData.TechInfo m_accelerateCallBackInfo;
    /// <summary>
    /// Entry item whose left-time text is mirrored into the panel's AccelerateLeftTime label;
    /// OnReturnButtonClick detaches it, so OnAccelerateButton must have set it first.
    /// </summary>
    private GUITechItem mCurrentAccerateTechItem;

    /// <summary>
    /// Normall's value 1 is the type argument OnNormallAccelerateButton sends.
    /// </summary>
    public enum AccelerateType
    {
        YuanBao = 0,
        Normall = 1,
    }

    /// <summary>
    /// The three arrays are indexed by option row 0 to 2: row i shows Diamon2TechVals[i] in its
    /// time text and ConsumeDiamons[i] and ConsumeTechVals[i] as its two costs, and its buttons
    /// send those costs. For row 1 that is 60, 18 and 60.
    /// </summary>
    private readonly int[] ConsumeDiamons = { 3, 18, 72 };
    private readonly int[] ConsumeTechVals = { 10, 60, 240 };
    private readonly int[] Diamon2TechVals = { 10, 60, 240 };

    public WealthGroup wealthGroup;

    /// <summary>
    /// Page dots rebuilt by UpdateUIPage and re-highlighted every frame by
    /// updateScrollPositionSpot.
    /// </summary>
    private List<PackedSprite> _scrollPosSprites = new List<PackedSprite>();
    /// <summary>
    /// Horizontal distance in local units between neighbouring page dots.
    /// </summary>
    private float scrollSpace = 50f;

    public GUITechnology()
    {
    }
	
	// Update is called once per frame
	void Update () {

        // Dots are refreshed only while the global GUI manager exists.
        if (null != Singleton<Globals>.Instance.MGUIManager)
        {
            updateScrollPositionSpot();
        }

	}

    /// <summary>
    /// Maps the visible list's ScrollPosition onto the dots by flooring position times dot count.
    /// With 4 dots and position 0.6 the index is floor(2.4) = 2, so the third dot plays PageActive
    /// and the rest play PageNoActive. At exactly 1.0 the index equals the count, fails the range
    /// check, and the dots keep their previous animations for that frame.
    /// </summary>
    private void updateScrollPositionSpot()
    {
        // Stays 0 when neither list applies, so the first dot is highlighted then.
        int index = 0;
        if (battleScrollList != null && currentPageType == PageType.BattlePage)
        {
            index = Mathf.FloorToInt(battleScrollList.ScrollPosition * _scrollPosSprites.Count * 1.0f);
        }
        else if (formationScrollList != null && currentPageType == PageType.FormationPage)
        {
            index = Mathf.FloorToInt(formationScrollList.ScrollPosition * _scrollPosSprites.Count * 1.0f);
        }

        if (index >= 0 && index < _scrollPosSprites.Count && _scrollPosSprites[index] != null)
        {
            for (int i = 0; i < _scrollPosSprites.Count; i++)
            {
                if (i == index)
                {
                    _scrollPosSprites[i].PlayAnim("PageActive");
                }
                else
                {
                    _scrollPosSprites[i].PlayAnim("PageNoActive");
                }
            }
        }
    }

    /// <summary>
    /// Shows or hides a control by changing only its local z, -2 when shown and 10 when hidden, and
    /// keeps x and y. The object stays active, so a hidden scroll list keeps its items and
    /// delegates.
    /// </summary>
    private void HiddenControl(Component obj, bool isShow)
    {
        if (isShow)
        {
            obj.transform.localPosition = new Vector3(obj.transform.localPosition.x, obj.transform.localPosition.y, -2.0f);
        }
        else
        {
            obj.transform.localPosition = new Vector3(obj.transform.localPosition.x, obj.transform.localPosition.y, 10.0f);
        }
    }
    /// <summary>
    /// Same depth toggle for buttons, but shown buttons go to -3, one unit in front of other shown
    /// controls at -2.
    /// </summary>
    private void HiddenControlButton(UIButton obj, bool isShow)
    {
        if (isShow)
        {
            obj.transform.localPosition = new Vector3(obj.transform.localPosition.x, obj.transform.localPosition.y, -3.0f);
        }
        else
        {
            obj.transform.localPosition = new Vector3(obj.transform.localPosition.x, obj.transform.localPosition.y, 10.0f);
        }
    }

    /// <summary>
    /// Runs once, guarded by _mIsLoaded. It parents the window to the GUI camera at z 140, finds
    /// the three lists, hides the accelerate panel, wires both tabs to OnTabPageChanged and sets
    /// the VIP tip. UpdateData returns early until this has run.
    /// </summary>
    public override void InitializeGUI()
    {
        if (_mIsLoaded)
            return;
        _mIsLoaded = true;
		gameObject.transform.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;
		gameObject.transform.localPosition = new Vector3 (0, 0, 140);

        _mRootTransform = _CustomRoot;

        _mCloseBtn.SetValueChangedDelegate(OnClose);
        battleScrollList = _mRootTransform.FindChild("BattleScrollList").GetComponent<UIScrollList>();
        formationScrollList = _mRootTransform.FindChild("FormationScrollList").GetComponent<UIScrollList>();
        accelerateScrollList = _mRootTransform.FindChild("AccelerateScrollList").GetComponent<UIScrollList>();
        HiddenControl(accelerateScrollList, false);
        
        battleBtn.SetValueChangedDelegate(this.OnTabPageChanged);

        battleBtn.SetState(GUIControlState.RADIO_BTN_TRUE);
        formationBtn.SetValueChangedDelegate(this.OnTabPageChanged);

        // While tutorial mode is on, the battle tab and its list are hidden when step x15 is past
        // 1 and step x27 has not reached 1.
        if (Singleton<Globals>.Instance.MTeachManager.IsOpenTeach)
        {
            int nTech11 = Singleton<Globals>.Instance.MTeachManager.NewGetTeachStep("x15");
            int nTech35 = Singleton<Globals>.Instance.MTeachManager.NewGetTeachStep("x27");
            if (nTech11 > 1 && nTech35 < 1)
            {
                setBattleTableVisible(false);
            }
        }

        tipsText = _mRootTransform.FindChild("TipsText").GetComponent<SpriteText>();
        PlayerData actorData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
        // VIP levels below 4 and levels 4 through 6 each get their own tip text id; at 7 and above
        // the tip text is left as it is.
        if (actorData.VipData.Level < 4)
        {
            tipsText.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21700024);
        }
        else if (actorData.VipData.Level >= 4 && actorData.VipData.Level < 7)
        {
            tipsText.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21700031);
        }

        // This delegate calls Close without the button sound that OnClose plays.
        _mCloseBtn.SetValueChangedDelegate(
           (obj) =>
           {
               Close();
           }
           );

        GUILevel = 15;

        wealthGroup.HideTechniquePoints(false);
    }

    /// <summary>
    /// Radio buttons report both the button turning off and the one turning on. The early return on
    /// a false Value means the page is rebuilt once per switch. A caller that is not a radio button
    /// gets a null cast and still proceeds, and the page then follows whichever tab is on.
    /// </summary>
    public void OnTabPageChanged(IUIObject obj)
    {
        UIRadioBtn btn = obj as UIRadioBtn;

        if (btn != null && !btn.Value)
        {
            return;
        }

        if (battleBtn.Value)
        {
            currentPageType = PageType.BattlePage;
        }
        else if (formationBtn.Value)
        {
            currentPageType = PageType.FormationPage;
        }


        UpdateUIPage();

        SpriteText battleText = battleBtn.transform.FindChild("SpriteText").GetComponent<SpriteText>();
        battleText.seaColor = SeaClientColorType.color_8d5431;
    }

    /// <summary>
    /// Hides or shows the battle list and its tab together with the z toggle; the tutorial check in
    /// InitializeGUI uses it.
    /// </summary>
    public void setBattleTableVisible(bool value)
    {
        HiddenControl(battleScrollList, value);
        HiddenControl(battleBtn, value);    
    }

    /// <summary>
    /// Stores the study speed as points per second, so 120 points over 60 seconds gives 2; every
    /// left-time figure in this class divides by it. It then copies the reply into the TechInfo of
    /// the entry whose accelerate button was pressed, redraws that entry, makes that TechInfo the
    /// new m_accelerateCallBackInfo, and opens a success dialog only when the degree rose.
    /// </summary>
    public void OnAccelerateResponse(GameData.Accelerate_Res res)
    {
        Singleton<Globals>.Instance.MGameDataManager.techStudySpeed =
            (float)res.studySpeedPoint / (float)res.studySpeedSecond;
        if (pressedAccelerateBtn != null)
        {
            // The accelerate button sits under the techItem button, whose parent is the container
            // GameObject made in InsertScrollItem, so parent.parent reaches the container.
            UIListItemContainer container = pressedAccelerateBtn.transform.parent.parent.GetComponent<UIListItemContainer>();
            GameData.TechInfo info = (GameData.TechInfo)container.Data;

            // Saved before it is overwritten so a rise can be detected below: 3 before and 4 in
            // the reply shows the dialog, while 4 and 4 does not.
            int beforeCompleteDegree = info.TechnologyDegree;
            info.TechnologyTypeId = res.technologyTypeId;
            info.TechnologyDegree = res.technologyCurrentDegree;
            info.IsStudy = true;
            info.IsResearch = true;
            info.IsMaxDegree = res.isMaxDegree;
            info.StudyStart = res.studyStart;
            info.StudyPoints = res.studyPoints;


            // The title uses m_accelerateCallBackInfo as it stood before the assignment below.
            SpriteText accelerateText = _mRootTransform.FindChild("AccelerateScrollList").FindChild("FomationName").GetComponent<SpriteText>();
            accelerateText.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21700027),
                            m_accelerateCallBackInfo.TechnologyName, m_accelerateCallBackInfo.TechnologyDegree);

            UpdateTechItemGUI(info, container);

            m_accelerateCallBackInfo = info;

            if (beforeCompleteDegree < res.technologyCurrentDegree)
            {
                // Category 3 entries get the formation success dialog with a goto button; every
                // other category gets the plain OK dialog.
                if (info.TechnologyCategory == 3)
                {
                    Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
                                                                                {
                                                                                    gui.SetTextAnchor(ETextAnchor.MiddleCenter, false);

                                                                                    gui.SetDialogType(EDialogType.TECH_FORMATION_SUCCESS, info);
                                                                                }
                                                                                ,
                                                                     EDialogStyle.DialogOkGoto, null
                                                                     );
                }
                else
                {
                    Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
                                                                                {
                                                                                    gui.SetTextAnchor(ETextAnchor.MiddleCenter, false);
                                                                                    gui.SetDialogType(EDialogType.TECH_SUCCESS, info);
                                                                                }
                                                                                ,
                                                                     EDialogStyle.DialogOk, null
                                                                     );
                }
            }
             
        }
    }

    /// <summary>
    /// Opens the acceleration panel for one entry. It computes the remaining time for the next
    /// level, fills the panel title and left-time label, links the entry's GUITechItem to that
    /// label, rebuilds three option rows and hides both tabs and lists behind the panel. The
    /// remaining time is (ConsumeStudyPoints - StudyPoints) / techStudySpeed, so 600 needed, 200
    /// done and speed 2 give 200, and the int cast truncates any fraction.
    /// </summary>
    private void OnAccelerateButton(IUIObject obj)
    {
        pressedAccelerateBtn = obj as UIButton;

        UIListItemContainer container = pressedAccelerateBtn.transform.parent.parent.GetComponent<UIListItemContainer>();
        UIButton techBtn = container.transform.FindChild("techItem").GetComponent<UIButton>();
        m_accelerateCallBackInfo = (GameData.TechInfo)container.Data;
        TechnologyConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<TechnologyConfig>();
        TechnologyConfig.TechnologyObject tableInfo = new TechnologyConfig.TechnologyObject();
        // Table rows are keyed by level, and the next level's row is wanted unless the tech is
        // maxed: degree 3 looks up level 4, while a maxed degree 10 looks up 10.
        int level = m_accelerateCallBackInfo.TechnologyDegree;
        if (!m_accelerateCallBackInfo.IsMaxDegree)
        {
            level += 1;
        }
        bool state = config.GetObject(m_accelerateCallBackInfo.TechnologyTypeId, level, out tableInfo);

        float leftTime = (tableInfo.ConsumeStudyPoints - m_accelerateCallBackInfo.StudyPoints) / Singleton<Globals>.Instance.MGameDataManager.techStudySpeed;
        GUITechItem techItem = techBtn.transform.GetComponent<GUITechItem>();
        mCurrentAccerateTechItem = techItem;
        string leftTimeText = techItem.ConvertTime((int)leftTime);
        leftTimeText = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21700023), leftTimeText);
        
        SpriteText titleText = _mRootTransform.FindChild("AccelerateScrollList").FindChild("FomationName").GetComponent<SpriteText>();
        titleText.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21700027),
                        m_accelerateCallBackInfo.TechnologyName, m_accelerateCallBackInfo.TechnologyDegree);

        SpriteText leftTimeSprite = _mRootTransform.FindChild("AccelerateScrollList").FindChild("AccelerateLeftTime").GetComponent<SpriteText>();
        leftTimeSprite.Text = leftTimeText;

        // From here the item keeps the panel's left-time label updated until OnReturnButtonClick
        // passes null.
        techItem.setSpriteLisenter(leftTimeSprite);

        techItem.SetLeftTime(true, (int)leftTime);

        // The return button is wired only when a panel opens, so mCurrentAccerateTechItem is
        // already set whenever OnReturnButtonClick runs.
        mReturnButton.SetValueChangedDelegate(OnReturnButtonClick);
        // Old rows are cleared first so reopening the panel does not stack a second set of three.
        accelerateScrollList.ClearList(true);
        for (int i = 0; i < 3; i++)
        {
            var go = new GameObject("Container" + i);
            var container1 = go.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;
            PackedSprite acceleteSprite = (PackedSprite) Instantiate(technologyAcceleratePrefab);
            acceleteSprite.transform.parent = go.transform;
            acceleteSprite.transform.localPosition = new Vector3(0f, -15f, -1f);
            accelerateScrollList.AddItem(container1);

            UIButton btnAccelerateYuanbao = acceleteSprite.transform.FindChild("AcceleByYuanBaoBtn").GetComponent<UIButton>();
            UIButton btnAccelerateNormal = acceleteSprite.transform.FindChild("AcceleByNormalBtn").GetComponent<UIButton>();
            
            btnAccelerateYuanbao.SetValueChangedDelegate(OnYuanbaoAccelerateButton);
            // The row index goes into Data so both cost handlers can index the arrays with it.
            btnAccelerateYuanbao.Data = i;
            btnAccelerateNormal.SetValueChangedDelegate(OnNormallAccelerateButton);
            btnAccelerateNormal.Data = i;

            SpriteText speeUpText = acceleteSprite.transform.FindChild("BackgroundText9").FindChild("AcceleTimeText").GetComponent<SpriteText>();
            SpriteText yuanbaoText = acceleteSprite.transform.FindChild("BackgroundText9").FindChild("YuanbaoValueText").GetComponent<SpriteText>();
            SpriteText valueText = acceleteSprite.transform.FindChild("BackgroundText9").FindChild("ZhanliValueText").GetComponent<SpriteText>();

            string accelerateTimesText = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21700028), Diamon2TechVals[i]);
            speeUpText.Text = accelerateTimesText;
            yuanbaoText.Text = " X " + ConsumeDiamons[i];
            valueText.Text = " X " + ConsumeTechVals[i];
        }
        
        HiddenControl(accelerateScrollList, true);

        // Both tabs and lists are hidden while the panel is shown; OnReturnButtonClick undoes
        // this.
        battleBtn.Hide(true);
        formationBtn.Hide(true);
        HiddenControl(battleScrollList, false);
        HiddenControl(formationScrollList, false);

    }

    /// <summary>
    /// Restores the tab view. UpdateUIPage shows only the current page's list and rebuilds the
    /// dots, then the panel is pushed back and the entry stops mirroring its time into the panel
    /// label.
    /// </summary>
    private void OnReturnButtonClick(IUIObject obj)
    {
        battleBtn.Hide(false);
        formationBtn.Hide(false);
        UpdateUIPage();

        HiddenControl(accelerateScrollList, false);
        mCurrentAccerateTechItem.setSpriteLisenter(null);
    }

    /// <summary>
    /// Only the accelerate handlers read this flag; start and cancel are gated by pressedStartBtn
    /// instead.
    /// </summary>
    private void EnableSendBtns(bool enable)
    {
        _stateEnable = enable;
    }

    /// <summary>
    /// Sends one diamond-cost acceleration for the open entry, with the row's Data choosing the
    /// cost, so row 2 sends 72. The flag stays false until serverAccelerateResponse or
    /// serverAccelerateResponseFailed turns it back on.
    /// </summary>
    private void OnYuanbaoAccelerateButton(IUIObject obj)
    {
        if (!_stateEnable)
            return;

        EnableSendBtns(false);

        int consumeVal = ConsumeDiamons[(int)((IEZDragDrop)obj).Data];
        int id = m_accelerateCallBackInfo.TechnologyTypeId;
        int degree = m_accelerateCallBackInfo.TechnologyDegree;

        NetSender.Instance.RequestTechnologyAccelerate(id, degree, 2, consumeVal);
    }

    /// <summary>
    /// Works like the diamond handler but pays from ConsumeTechVals, so row 0 sends 10, and it
    /// sends AccelerateType.Normall as the type.
    /// </summary>
    private void OnNormallAccelerateButton(IUIObject obj)
    {
        if (!_stateEnable)
            return;

        EnableSendBtns(false);
        int consumeVal = ConsumeTechVals[(int)((IEZDragDrop)obj).Data];
        int id = m_accelerateCallBackInfo.TechnologyTypeId;
        int degree = m_accelerateCallBackInfo.TechnologyDegree;
        NetSender.Instance.RequestTechnologyAccelerate(id, degree, (int)AccelerateType.Normall, consumeVal);
    }

    /// <summary>
    /// Turns the accelerate buttons back on first so the player can retry. For error codes 30016
    /// and 53014 it re-sends the operate request for the open entry, choosing 1 or 3 by IsStudy
    /// exactly as OnSearchButton does.
    /// </summary>
    public void serverAccelerateResponseFailed(int errorCode)
    {
        EnableSendBtns(true);
        if (errorCode == 30016 || errorCode == 53014)
        {
            if (!m_accelerateCallBackInfo.IsStudy)
            {
                NetSender.Instance.RequestTechnologyOperate(m_accelerateCallBackInfo.TechnologyTypeId, 1);
            }
            else
            {
                NetSender.Instance.RequestTechnologyOperate(m_accelerateCallBackInfo.TechnologyTypeId, 3);
            }
        }
    }

    /// <summary>
    /// Runs OnAccelerateResponse first, so m_accelerateCallBackInfo already holds the updated
    /// degree when the next-level row is looked up. If that row's LearnGeneralLevel is above the
    /// player's level, it sends the same operate request 1 or 3 as OnSearchButton. A missing row
    /// logs a warning and stops.
    /// </summary>
    public void serverAccelerateResponse(GameData.Accelerate_Res res)
    {
        EnableSendBtns(true);
        OnAccelerateResponse(res);

        TechnologyConfig.TechnologyObject tableInfo = new TechnologyConfig.TechnologyObject();
        int level = m_accelerateCallBackInfo.TechnologyDegree;
        if (!m_accelerateCallBackInfo.IsMaxDegree)
        {
            level += 1;
        }
        TechnologyConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<TechnologyConfig>();
        bool state = config.GetObject(m_accelerateCallBackInfo.TechnologyTypeId, level, out tableInfo);
        if (!state)
        {
            Debug.LogWarning("Unable Find Technology type:" + m_accelerateCallBackInfo.TechnologyTypeId +
                             "degree:" + m_accelerateCallBackInfo.TechnologyDegree);
            return;
        }
        if (tableInfo.LearnGeneralLevel > Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Level)
        {
            if (!m_accelerateCallBackInfo.IsStudy)
            {
                NetSender.Instance.RequestTechnologyOperate(m_accelerateCallBackInfo.TechnologyTypeId, 1);
            }
            else
            {
                NetSender.Instance.RequestTechnologyOperate(m_accelerateCallBackInfo.TechnologyTypeId, 3);
            }
        }
    }

    /// <summary>
    /// Does nothing while a start request is pending. Otherwise it reads the entry's TechInfo
    /// through parent.parent and sends operate 2 only while that entry is being researched.
    /// </summary>
    public void OnCancelSearchButton(IUIObject obj)
    {
        UIButton btn = obj as UIButton;
        if (pressedStartBtn != null)
        {
            Debug.Log("waiting server process");
        }
        else
        {
            UIListItemContainer item = btn.transform.parent.parent.GetComponent<UIListItemContainer>();
            GameData.TechInfo info = (GameData.TechInfo)item.Data;
            if (info.IsResearch)
                NetSender.Instance.RequestTechnologyOperate(info.TechnologyTypeId, 2);
        }
    }

    /// <summary>
    /// Checks the player's level and how many techs are already studying for the VIP level, then
    /// sends operate 1 when IsStudy is false or 3 otherwise. The pressed button is disabled and
    /// kept in pressedStartBtn until a reply arrives, which blocks further start or cancel sends.
    /// </summary>
    public void OnSearchButton(IUIObject obj)
    {
        UIButton btn = obj as UIButton;
        if (pressedStartBtn != null)
        {
            Debug.Log("waiting server process");
        }
        else
        {
            UIListItemContainer item = btn.transform.parent.parent.GetComponent<UIListItemContainer>();
            GameData.TechInfo info = (GameData.TechInfo)item.Data;

            PlayerData actorData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
            int actorLevel = actorData.BasicData.Level;
            // A player at level 20 facing a need of 25 sees a tip built with 5, and nothing is
            // sent.
            if (actorLevel < info.NeedAdmiralLevel)
            {
                string tips = "再提升{0}级可研究该科技";
                int levelNum = (info.NeedAdmiralLevel - actorLevel);
                string text = string.Format(tips, levelNum);
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(GUIFontColor.NewColor8H + text, 3);

                return;
            }

            List<GameData.TechInfo> techList = Singleton<Globals>.Instance.MGameDataManager.GetStudyingList();
            
            // Study limit: below VIP 4 one running study blocks a new one, VIP 4 to 6 allow two,
            // and VIP 7 or higher has no limit here. At VIP 5 with one study running the request
            // goes through; with two it shows the normal research dialog.
            if(actorData.VipData.Level < 4 && techList.Count >= 1)
            {
                Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(
                     delegate(GUIDialog gui)
                     {
                         gui.SetTextAnchor(ETextAnchor.MiddleCenter, false);
                         gui.SetDialogType(EDialogType.TECH_NEEDVIP_RESEARCH, info);
                     }
                     ,
                     EDialogStyle.DialogOkCancelGoto, null
                     );

                return;
            }
            else if(actorData.VipData.Level >= 4 && actorData.VipData.Level < 7 && techList.Count >= 2)
            {
                Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(
                    delegate(GUIDialog gui)
                    {
                        gui.SetTextAnchor(ETextAnchor.MiddleCenter, false);
                        gui.SetDialogType(EDialogType.TECH_NORMAL_RESEARCH, info);
                    }
                    ,
                    EDialogStyle.DialogOkCancel, null 
                    );

                return;
            }

            //像服务器发送激活科技信息
            if (!info.IsStudy)
            {
                NetSender.Instance.RequestTechnologyOperate(info.TechnologyTypeId, 1);
            }
            else
            {
                NetSender.Instance.RequestTechnologyOperate(info.TechnologyTypeId, 3);
            }
            //禁用按钮等待反馈
            btn.SetControlState(UIButton.CONTROL_STATE.DISABLED);
            pressedStartBtn = btn;
            selectContainer = item;
        }
    }

    /// <summary>
    /// Acts only when a start request is pending. For error codes 30016 and 53014 it sends operate
    /// 2 for the same entry. For any code it returns the button to normal and clears
    /// pressedStartBtn so new requests can go out.
    /// </summary>
    public void ServerOperateResponseFailed(int errorCode)
    {
        if (null != pressedStartBtn)
        {
            if (errorCode == 30016 || errorCode == 53014)
            {
                GameData.TechInfo info = null;
                if (null != pressedStartBtn)
                {
                    UIListItemContainer container = pressedStartBtn.transform.parent.parent.GetComponent<UIListItemContainer>();
                    info = (GameData.TechInfo)container.Data;
                }
                else
                {
                    info = (GameData.TechInfo)selectContainer.Data;
                }
                NetSender.Instance.RequestTechnologyOperate(info.TechnologyTypeId, 2);
                selectContainer = null;
            }
     
            pressedStartBtn.SetControlState(UIButton.CONTROL_STATE.NORMAL);
            pressedStartBtn = null;
            

        }
    }

    /// <summary>
    /// Finds the entry by technology type id, searching the battle list and then the formation
    /// list, so a match in the formation list is the one used. It copies the reply into that
    /// entry's TechInfo and redraws it. It then sets the buttons from the operate type: ACTIVATION
    /// or DIAMOND show accelerate, cancel and time and hide start, and every other type does the
    /// reverse.
    /// </summary>
    public void ServerOperateResponse(GameData.Operate_Res res)
    {
        UIListItemContainer container = null;
        for (int i = 0; i < battleScrollList.Count; ++i)
        {
            UIListItemContainer item = (UIListItemContainer)battleScrollList.GetItem(i);
            GameData.TechInfo info = item.Data as GameData.TechInfo;
            if (info != null)
            {
                if (info.TechnologyTypeId == res.technologyTypeId)
                {
                    container = item;
                    break;
                }
            }
        }
        for (int i = 0; i < formationScrollList.Count; ++i)
        {
            UIListItemContainer item = (UIListItemContainer)formationScrollList.GetItem(i);
            GameData.TechInfo info = item.Data as GameData.TechInfo;
            if (info != null)
            {
                if (info.TechnologyTypeId == res.technologyTypeId)
                {
                    container = item;
                    break;
                }
            }
        }

        // pressedStartBtn serves as a temporary here and is set to null at the end, which lifts
        // the pending-request block.
        UIButton btn = container.transform.FindChild("techItem").GetComponent<UIButton>();
        pressedStartBtn = btn.transform.FindChild("StartBtn").GetComponent<UIButton>();
        UIButton accelerateBtn = btn.transform.FindChild("AcceleBtn").GetComponent<UIButton>();
        UIButton cancelBtn = btn.transform.FindChild("CancelBtn").GetComponent<UIButton>();
        SpriteText leftTime = btn.transform.FindChild("TimesText").GetComponent<SpriteText>();

        pressedStartBtn.SetControlState(UIButton.CONTROL_STATE.NORMAL);
        GameData.TechInfo info1 = container.Data as GameData.TechInfo;
        info1.TechnologyTypeId = res.technologyTypeId;
        info1.TechnologyDegree = res.technologyDegree;
        info1.IsStudy = true;
        // Only a CANCLE reply marks research as stopped; every other type marks it running.
        info1.IsResearch = (res.operateType == OperateType.CANCLE) ? false : true;
        info1.StudyPoints = res.studyPoints;
        info1.StudyStart = res.studyStart;
        info1.IsMaxDegree = res.isMaxDegree;
        UpdateTechItemGUI(info1, container);        
        
        // This overrides the layout that UpdateTechItemGUI just chose from IsResearch and the
        // level check.
        if (res.operateType == OperateType.ACTIVATION || res.operateType == OperateType.DIAMOND)
        {

            HiddenControlButton(pressedStartBtn, false);
            HiddenControlButton(accelerateBtn, true);
            HiddenControlButton(cancelBtn, true);
            HiddenControl(leftTime, true);
        }
        else
        {
            HiddenControlButton(pressedStartBtn, true);
            HiddenControlButton(accelerateBtn, false);
            HiddenControlButton(cancelBtn, false);
            HiddenControl(leftTime, false);
        }

        pressedStartBtn = null;
    }

    /// <summary>
    /// Does the same lookup and update as ServerOperateResponse for a recount record. The button
    /// layout follows the record's isResearch flag instead of an operate type, and the
    /// pending-request field is again left null.
    /// </summary>
    public void ServerRecountResponse(GS2C_Technology_Recount_Res.StudyTechnologyInfo serverInfo)
    {
        UIListItemContainer container = null;
        for (int i = 0; i < battleScrollList.Count; ++i)
        {
            UIListItemContainer item = (UIListItemContainer)battleScrollList.GetItem(i);
            GameData.TechInfo info = item.Data as GameData.TechInfo;
            if (info != null)
            {
                if (info.TechnologyTypeId == serverInfo.technologyTypeId)
                {
                    container = item;
                    break;
                }
            }
        }
        for (int i = 0; i < formationScrollList.Count; ++i)
        {
            UIListItemContainer item = (UIListItemContainer)formationScrollList.GetItem(i);
            GameData.TechInfo info = item.Data as GameData.TechInfo;
            if (info != null)
            {
                if (info.TechnologyTypeId == serverInfo.technologyTypeId)
                {
                    container = item;
                    break;
                }
            }
        }

        UIButton btn = container.transform.FindChild("techItem").GetComponent<UIButton>();
        pressedStartBtn = btn.transform.FindChild("StartBtn").GetComponent<UIButton>();

        pressedStartBtn.SetControlState(UIButton.CONTROL_STATE.NORMAL);
        UIButton accelerateBtn = btn.transform.FindChild("AcceleBtn").GetComponent<UIButton>();
        UIButton cancelBtn = btn.transform.FindChild("CancelBtn").GetComponent<UIButton>();
        SpriteText leftTime = btn.transform.FindChild("TimesText").GetComponent<SpriteText>();

        GameData.TechInfo info1 = container.Data as GameData.TechInfo;
        info1.TechnologyTypeId = serverInfo.technologyTypeId;
        info1.TechnologyDegree = serverInfo.technologyDegree;
        info1.IsStudy = true;
        info1.IsResearch = serverInfo.isResearch;
        info1.StudyPoints = serverInfo.studyPoints;
        info1.StudyStart = serverInfo.studyStart;
        info1.IsMaxDegree = serverInfo.isMaxDegree;

        UpdateTechItemGUI(info1, container);

        if (info1.IsResearch)
        {
            HiddenControlButton(pressedStartBtn, false);
            HiddenControlButton(accelerateBtn, true);
            HiddenControlButton(cancelBtn, true);
            HiddenControl(leftTime, true);
        }
        else
        {
            HiddenControlButton(pressedStartBtn, true);
            HiddenControlButton(accelerateBtn, false);
            HiddenControlButton(cancelBtn, false);
            HiddenControl(leftTime, false);
        }

        pressedStartBtn = null;
    }

    /// <summary>
    /// Close button handler that also plays the button sound.
    /// </summary>
    protected void OnClose(IUIObject obj)
    {
        Close();
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }

    /// <summary>
    /// Redraws one entry from its TechInfo and the table row for its next level, or its current
    /// level when maxed. It fills the level need, category, name and description from that row,
    /// stores the TechInfo back as Data, rewires the three buttons, sets texts and progress and
    /// picks the layout. If the row is missing it logs and returns before touching Data or the
    /// buttons.
    /// </summary>
    private void UpdateTechItemGUI(GameData.TechInfo info, UIListItemContainer container)
    {
        UIButton btn = container.transform.FindChild("techItem").GetComponent<UIButton>();
        

        TechnologyConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<TechnologyConfig>();
        TechnologyConfig.TechnologyObject tableInfo = new TechnologyConfig.TechnologyObject();
        int level = info.TechnologyDegree;
        if (!info.IsMaxDegree)
        {
            level += 1;
        }
        bool state = config.GetObject(info.TechnologyTypeId, level, out tableInfo);
        if (!state)
        {
            Debug.LogWarning("Unable Find Technology type:" + info.TechnologyTypeId +
                             "degree:" + info.TechnologyDegree);
            return;
        }
        // Later readers: OnSearchButton checks NeedAdmiralLevel, OnAccelerateResponse checks
        // TechnologyCategory, and the panel title shows TechnologyName.
        info.NeedAdmiralLevel = tableInfo.LearnGeneralLevel;
        info.TechnologyCategory = tableInfo.TechnologyCategory;
        info.TechnologyName =  Singleton<Globals>.Instance.MDataTableManager.GetWordText(tableInfo.TechnologyTypeName);
        info.TechnologyDesc = Singleton<Globals>.Instance.MDataTableManager.GetWordText(tableInfo.TechnologyDesc);

        // Every handler that finds an entry reads its TechInfo back from this Data.
        container.Data = info;
        UIButton accelerateBtn = container.transform.FindChild("techItem").FindChild("AcceleBtn").GetComponent<UIButton>();
        UIButton cancelBtn = container.transform.FindChild("techItem").FindChild("CancelBtn").GetComponent<UIButton>();
        UIButton startBtn = container.transform.FindChild("techItem").FindChild("StartBtn").GetComponent<UIButton>();

        startBtn.SetValueChangedDelegate(OnSearchButton);
        accelerateBtn.SetValueChangedDelegate(OnAccelerateButton);
        cancelBtn.SetValueChangedDelegate(OnCancelSearchButton);

        SpriteText title = container.transform.FindChild("techItem").FindChild("TitleText").GetComponent<SpriteText>();
        SpriteText needLevel = container.transform.FindChild("techItem").FindChild("NeedLevel").GetComponent<SpriteText>();
        SpriteText desc = container.transform.FindChild("techItem").FindChild("TableBeibao").FindChild("DescText").GetComponent<SpriteText>();
        SpriteText speeUpText = container.transform.FindChild("techItem").FindChild("TimesText").GetComponent<SpriteText>();
        SpriteText levelText = container.transform.FindChild("techItem").FindChild("CurrLevel").GetComponent<SpriteText>();
        GUITechItem techItem = container.transform.FindChild("techItem").GetComponent<GUITechItem>();

        title.Text = info.TechnologyName;
        // The current-level text gets the NewColor3H prefix when LearnDegree is above the player's
        // level.
        if (info.LearnDegree > Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Level)
        {
            levelText.Text = GUIFontColor.NewColor3H + string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21700022), info.TechnologyDegree.ToString());
        }
        else
        {
            levelText.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21700022), info.TechnologyDegree.ToString());
        }


        desc.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(tableInfo.TechnologyDesc);
        string needLevelColor = string.Empty;

        // state1 turns false when the player's level is below the row's LearnGeneralLevel; the
        // need text then gets the NewColor8H prefix and the running layout is not used.
        bool state1 = true;
        if (tableInfo.LearnGeneralLevel > Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Level)
        {
            needLevelColor = GUIFontColor.NewColor8H;
            state1 = false;
        }
        needLevel.Text = needLevelColor + string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21700005), tableInfo.LearnGeneralLevel);

        techItem.SetProgress(info, tableInfo);

        // Remaining seconds for the next level, for example (600 - 200) / 2 = 200; the int casts
        // below drop any fraction.
        float leftTime = (tableInfo.ConsumeStudyPoints - info.StudyPoints) / Singleton<Globals>.Instance.MGameDataManager.techStudySpeed;
        // Running layout: start and need-level hidden, accelerate, cancel and time shown, with a
        // live countdown. Otherwise start and need-level are shown and the countdown is stopped.
        if (info.IsResearch && state1)
        {
            HiddenControlButton(startBtn, false);
            HiddenControlButton(accelerateBtn, true);
            HiddenControlButton(cancelBtn, true);
            HiddenControl(needLevel, false);
            techItem.SetLeftTime(true, (int) leftTime);
            HiddenControl(speeUpText, true);
        }
        else
        {
            HiddenControlButton(startBtn, true);
            HiddenControl(needLevel, true);
            HiddenControlButton(accelerateBtn, false);
            HiddenControlButton(cancelBtn, false);
            HiddenControl(speeUpText, false);
            techItem.SetLeftTime(false, (int)leftTime);
        }

        // A running study whose level need is no longer met sends operate 2, the same request the
        // cancel button sends.
        if (info.IsResearch && !state1)
        {
            NetSender.Instance.RequestTechnologyOperate(info.TechnologyTypeId, 2);
        }
    }

    /// <summary>
    /// Adds a placeholder entry with no Data, used to pad a list up to three entries.
    /// </summary>
    private void InsertScrollItemNull(PageType _type, int idx)
    {
        var go = new GameObject("Container" + idx);
        var container = go.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;
        UIButton techBtn = Instantiate(technologyItemNullPrefab) as UIButton;
        // Named techItem like real entries, so lookups by that name work on either kind.
        techBtn.name = "techItem";
        techBtn.transform.parent = go.transform;
        techBtn.transform.localPosition = new Vector3(0f, -15f, -1f);

        if (_type == PageType.BattlePage)
        {
            battleScrollList.AddItem(container);
        }
        else if (_type == PageType.FormationPage)
        {
            formationScrollList.AddItem(container);
        }
    }

    /// <summary>
    /// Builds a real entry: the container GameObject holds a techItem button at local (0, -15, -1),
    /// which UpdateTechItemGUI fills before the container joins the list for the given page.
    /// </summary>
    private void InsertScrollItem(PageType _type, GameData.TechInfo info, int idx)
    {
        var go = new GameObject("Container" + idx);
        var container = go.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;
        UIButton techBtn = Instantiate(technologyItemPrefab) as UIButton;
        techBtn.name = "techItem";
        techBtn.transform.parent = go.transform;
        techBtn.transform.localPosition = new Vector3(0f, -15f, -1f);


        UpdateTechItemGUI(info, container);

        if (_type == PageType.BattlePage)
        {
            battleScrollList.AddItem(container);
        }
        else if (_type == PageType.FormationPage)
        {
            formationScrollList.AddItem(container);
        }
    }

    /// <summary>
    /// Shows the current page's list, hides the other, and rebuilds the dots from the number of
    /// entries under the list's Mover child, one dot per three. For 7 entries that is ceil(7/3) = 3
    /// dots. startPosX is -50 * ceil(1.5) = -100, so the dots sit at x 100, 150 and 200.
    /// </summary>
    private void UpdateUIPage()
    {
        int length = 0;
        if (currentPageType == PageType.BattlePage)
        {
            HiddenControl(battleScrollList, true);
            HiddenControl(formationScrollList, false);
            // Only the battle list is scrolled back to its first item when shown.
            battleScrollList.ScrollToItem(0, 0f);
            length = battleScrollList.transform.FindChild("Mover").transform.GetChildCount();
        }
        else if (currentPageType == PageType.FormationPage)
        {

            HiddenControl(battleScrollList, false);
            HiddenControl(formationScrollList, true);
            length = formationScrollList.transform.FindChild("Mover").transform.GetChildCount();
        }

        Transform scrollPosGroup = _mRootTransform.FindChild("ScrollPosGroup");
        // Destroy takes effect at the end of the frame, so the child count stays the same during
        // this loop and every old dot is reached.
        for (int i = 0; i < scrollPosGroup.GetChildCount(); i++)
        {
            Destroy(scrollPosGroup.GetChild(i).gameObject);
        }
        int scorllSpotCount = Mathf.CeilToInt((length / 3f));
        float startPosX = -1 * scrollSpace * Mathf.CeilToInt((scorllSpotCount / 2.0f));
        _scrollPosSprites.Clear();
        for (int i = 0; i < scorllSpotCount; i++)
        {
            PackedSprite scrollItem = Instantiate(_scrollPosPrefab) as PackedSprite;
            scrollItem.gameObject.transform.parent = scrollPosGroup;
            scrollItem.transform.localPosition = new Vector3(i * scrollSpace - startPosX, 7, 0);
            _scrollPosSprites.Add(scrollItem);
        }
        // Highlights a dot right away instead of waiting for the next Update.
        updateScrollPositionSpot();
    }

    /// <summary>
    /// Rebuilds the window contents and does nothing until InitializeGUI has run. The formation tab
    /// is selected first, then CreateAllTechList may switch to a tab with a running study, and
    /// UpdateUIPage shows the result.
    /// </summary>
    public void UpdateData()
    {
        if (!_mIsLoaded)
            return;
        GUIRadarScan.Hide();
        currentPageType = PageType.FormationPage;

        battleBtn.Value = false;
        formationBtn.Value = true;

        CreateAllTechList();

        UpdateUIPage();
    }

    /// <summary>
    /// Adds one entry per tech in warTeches to the battle list and one per tech in formationTeches
    /// to the formation list, and pads each list to three with placeholders. A running study in the
    /// battle list switches to that page. A running study in the formation list is processed later
    /// and switches back to the formation page.
    /// </summary>
    private void CreateAllTechList()
    {
        int idx = 0;

        float selectRate = 0;
        //战斗科技
        idx = 0;
        foreach (GameData.TechInfo info in Singleton<Globals>.Instance.MGameDataManager.warTeches)
        {

            InsertScrollItem(PageType.BattlePage, info, idx);

            if(info.IsResearch)
            {
                battleBtn.Value = true;
                currentPageType = PageType.BattlePage;
                selectRate = (float)idx / (float)(Singleton<Globals>.Instance.MGameDataManager.warTeches.Count);
            }
            ++idx;
        }


        // idx continues from the tech count, so 1 tech gives placeholders at 1 and 2, and 3 or
        // more techs give none.
        for (; idx < 3; idx++)
        {
            InsertScrollItemNull(PageType.BattlePage, idx);
        }

        //编制科技
        idx = 0;
        foreach (GameData.TechInfo info in Singleton<Globals>.Instance.MGameDataManager.formationTeches)
        {
            InsertScrollItem(PageType.FormationPage, info, idx);

            if (info.IsResearch)
            {
                formationBtn.Value = true;
                currentPageType = PageType.FormationPage;
                selectRate = (float)idx / (float)(Singleton<Globals>.Instance.MGameDataManager.formationTeches.Count);
            }

            ++idx;
        }

        for (; idx < 3; idx++)
        {
            InsertScrollItemNull(PageType.FormationPage, idx);
        }

        // Both lists are reset to their first item after being filled.
        battleScrollList.ScrollToItem(0, 0f);
        formationScrollList.ScrollToItem(0, 0f);
    }

    /// <summary>
    /// Exposes the last pressed accelerate button, or null before any press.
    /// </summary>
    public UIButton AccelerateBtn
    {
        get { return pressedAccelerateBtn; }
    }
}
