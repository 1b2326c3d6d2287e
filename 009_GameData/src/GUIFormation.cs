/*
 * Drives a formation-editing window with three parts: a grid of formation cells, a scroll list of
 * held formations, and a knight list for placing warships into cells. Edits go into
 * tempFmtShipDatas, a working line-up keyed by 1-based cell logic index, and never into the
 * player's stored formation. Cell clicks, knight selection, drag-and-drop between cells and
 * formation switching all read and write this line-up. The OK, start-using and close buttons send
 * it to the server through NetSender. The Response methods then reload the cells and lists from
 * player data, and InitializeGUI must run first because it fills the cell slot list everything
 * else indexes.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUIFormation : GUIWindowForm
{
    /// <summary>
    /// Values double as indexes into uiPanelRoots, so the panel roots must be ordered Formation,
    /// DefaultRight, ChangeKnight.
    /// </summary>
    public enum UIPanelType
    {
        Formation = 0,   // 阵型
        DefaultRight,   // 右边默认界面
        ChangeKnight,   // 更换侠客界面
    }

    public enum ELoadType
    {
        Null = 0,
        Load,
        UnLoadOrChange,
    }

    #region 阵型每个cell拥有的状态(图形显示),当前这些状态态是基于GUIFormation.prefab的一些索引
    /// <summary>
    /// Holds one formation cell's on-screen parts and state. Every setter works through the child
    /// components bound by Init, so Init must run before any of them.
    /// </summary>
    public class CellSprite
    {
        public enum ECellSpriteVisibleType
        {
            Invisible = 0,
            FirstSelect,
            HighLight,//高亮
            SecondSelect,
        }

        public enum ECellAvailableType
        {
            NotAvailable = 0,   // 不可用
            Locked,                 // 锁住的(在可用格子中，有些格子未解锁，显示特定的图标，表示锁住的格子未开放)
            Available,              // 可用
        }

        public enum ELocationType
        {
            InShipScrollList = 0, // 侠客列表中
            InFormationCell,        // 在阵图中
        }

        /// <summary>
        /// Last status passed to SetStatus; it reads NotAvailable until that is first called.
        /// </summary>
        public ECellAvailableType availableType = ECellAvailableType.NotAvailable;
        public int locationID = -1;

        public UIButton btn;
        public PackedSprite glory_First;
        public PackedSprite glory_HighLight;
        public PackedSprite glory_Second;
        public PackedSprite shipSprite;
        public PackedSprite typeFlag;
        public SpriteText typeFlagText;
        public UIProgressBar blood;
        public WarshipData warshipData;

        /// <summary>
        /// Set by SetStatus to true only for Available cells; Locked cells stay clickable but are
        /// false here.
        /// </summary>
        public bool canBeChanged;
        public ECellSpriteVisibleType cellVisibleType = ECellSpriteVisibleType.Invisible;
        public ELocationType locationType = ELocationType.InShipScrollList;

        /// <summary>
        /// Each flag records whether its sprite currently sits at its shown depth. Starting at true
        /// assumes the prefab places all three sprites in their visible position.
        /// </summary>
        private bool glory_FirstVisible = true;  // glory_First可见状态，每个格子出现的原因太复杂
        private bool typeFlagVisible = true;      // 可见性状态
        private bool bloodVisible = true;            // 可见性状态

        /// <summary>
        /// Looks children up by fixed prefab names and requires those names to exist, since Find
        /// returns null for a missing child and the chained GetComponent call would then throw.
        /// </summary>
        public void Init(Transform formationCell)
        {
            btn = formationCell.GetComponent(typeof(UIButton)) as UIButton;

            glory_First = formationCell.Find("PackedSprite11").GetComponent(typeof(PackedSprite)) as PackedSprite;
            glory_HighLight = formationCell.Find("PackedSprite12").GetComponent(typeof(PackedSprite)) as PackedSprite;
            glory_Second = formationCell.Find("PackedSprite13").GetComponent(typeof(PackedSprite)) as PackedSprite;
            shipSprite = formationCell.Find("SingleSprite").GetComponent(typeof(PackedSprite)) as PackedSprite;
            typeFlag = formationCell.Find("BackGround4").GetComponent(typeof(PackedSprite)) as PackedSprite;
            typeFlagText = formationCell.Find("BackGround4").Find("SpriteText").GetComponent(typeof(SpriteText)) as SpriteText;
            blood = formationCell.Find("ProgressBar3").GetComponent(typeof(UIProgressBar)) as UIProgressBar;
        }

        /// <summary>
        /// 设置阵型格子的状态
        /// </summary>
        /// <param name="status"></param>
        public void SetStatus(ECellAvailableType status)
        {
            // Every state plays its own shipSprite animation and hides the glow, blood bar and
            // type flag. The states differ only in canBeChanged and in whether the button collider
            // takes clicks. For example, Locked gives canBeChanged false but leaves the collider
            // enabled, so the cell still reacts to taps, while NotAvailable disables the collider.
            // A value outside the enum falls to default and changes only availableType.
            availableType = status;

            switch (status)
            {
                case ECellAvailableType.Available:
                    // 可以开放（已经开放或钻石开放）
                    canBeChanged = true;
                    btn.collider.enabled = true;						// 充许可点击

                    // shipSprite background should be change (see alse bindFormation() in GUIPlayer.cs)
                    shipSprite.PlayAnim("UnLocked");	// 设置侠客显示为未加锁状态
                    SetGloryVisible(ECellSpriteVisibleType.Invisible);

                    // hide blood and typeFlag,see alse bindFormation() in GUIPlayer.cs
                    blood.gameObject.SetActiveRecursively(false);
                    typeFlag.gameObject.SetActiveRecursively(false);

                    break;
                case ECellAvailableType.Locked:
                    // 表示锁住的
                    canBeChanged = false;
                    // 前六个格子不可更换,这里表示开放了,但对应的精元阵图格子没解锁
                    // shipSprite background should be change (see alse bindFormation() in GUIPlayer.cs)
                    shipSprite.PlayAnim("Locked");	// 设置侠客显示为加锁状态
                    SetGloryVisible(ECellSpriteVisibleType.Invisible);
                    btn.collider.enabled = true;						// 充许可点击

                    // hide blood and typeFlag,see alse bindFormation() in GUIPlayer.cs
                    blood.gameObject.SetActiveRecursively(false);
                    typeFlag.gameObject.SetActiveRecursively(false);
                    break;
                case ECellAvailableType.NotAvailable:
                    // 不可用,根本没开放
                    canBeChanged = false;
                    // 前六个格子的显示，其中，唯一例外的是前排第三列
                    // shipSprite background should be change (see alse bindFormation() in GUIPlayer.cs)
                    shipSprite.PlayAnim("UnAvailable");	// 设置侠客显示为不可用状态
                    SetGloryVisible(ECellSpriteVisibleType.Invisible);
                    btn.collider.enabled = false;					// 不充许点击

                    // hide blood and typeFlag,see alse bindFormation() in GUIPlayer.cs
                    blood.gameObject.SetActiveRecursively(false);
                    typeFlag.gameObject.SetActiveRecursively(false);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 设置一个cell图标是否可见
        /// </summary>
        /// <param name="visible">【true/false】</param>
        public void SetSpriteVisible(bool visible)
        {
            btn.gameObject.SetActiveRecursively(visible);
        }

        /// <summary>
        /// 设置选中状态
        /// </summary>
        /// <param name="type">【选中状态/光辉/二次选中】-目前美术只提供了三种状态</param>
        public void SetGloryVisible(ECellSpriteVisibleType type)
        {
            // Stores the requested state, then hides all three glow sprites before showing at most
            // one. This way, switching from FirstSelect to SecondSelect never leaves both lit, and
            // Invisible leaves all hidden. Each sprite is null-checked, so a missing one is simply
            // skipped.
            cellVisibleType = type;
            if (glory_First != null)
                glory_First.gameObject.SetActiveRecursively(false);
            if (glory_HighLight != null)
                glory_HighLight.gameObject.SetActiveRecursively(false);
            if (glory_Second != null)
                glory_Second.gameObject.SetActiveRecursively(false);
            switch (type)
            {
                case ECellSpriteVisibleType.FirstSelect:
                    if (glory_First != null)
                        glory_First.gameObject.SetActiveRecursively(true);
                    break;
                case ECellSpriteVisibleType.HighLight:
                    if (glory_HighLight != null)
                        glory_HighLight.gameObject.SetActiveRecursively(true);
                    break;
                case ECellSpriteVisibleType.SecondSelect:
                    if (glory_Second != null)
                        glory_Second.gameObject.SetActiveRecursively(true);
                    break;
                default:
                    break;
            }
        }

        // 基于格子所拥有的多状态，判断当前格子可见状态(目认只有选中状态，图形特殊，需要处理)
        public void SetGloryFirstVisible(bool visible)
        {
            // is not change ,return
            if (glory_FirstVisible == visible)
                return;

            // set the state
            glory_FirstVisible = visible;
            // Hides the sprite by pushing it 1 unit back along local z and shows it by pulling it
            // 1 unit forward, instead of deactivating it. The cached flag turns repeat calls into
            // no-ops, so calling with false twice moves it back only once and the offsets never
            // pile up.
            if (!visible)
            {
                if (glory_First == null)
                {
                    Debug.Log("null");
                }
                glory_First.transform.localPosition += new Vector3(0, 0, 1);   // move back,hide cell
            }
            else
            {
                glory_First.transform.localPosition += new Vector3(0, 0, -1);   // move front
            }
        }

        // 基于格子所拥有的多状态，判断当前格子可见状态(目认只有选中状态，图形特殊，需要处理)
        public void SetBloodFirstVisible(bool visible)
        {
            // is not change ,return
            if (bloodVisible == visible)
                return;

            // set the state
            bloodVisible = visible;
            // Same z-shift scheme as SetGloryFirstVisible, applied to the blood bar and tracked by
            // its own bloodVisible flag.
            if (!visible)
            {
                blood.transform.localPosition += new Vector3(0, 0, 1);   // move back,hide cell
            }
            else
            {
                blood.transform.localPosition += new Vector3(0, 0, -1);   // move front
            }
        }

        // 基于格子所拥有的多状态，判断当前格子可见状态(目认只有选中状态，图形特殊，需要处理)
        public void SetTypeFlagFirstVisible(bool visible)
        {
            // is not change ,return
            if (typeFlagVisible == visible)
                return;

            // set the state
            typeFlagVisible = visible;
            // Same z-shift scheme, applied to the type flag and tracked by typeFlagVisible.
            if (!visible)
            {
                typeFlag.transform.localPosition += new Vector3(0, 0, 1);   // move back,hide cell
            }
            else
            {
                typeFlag.transform.localPosition += new Vector3(0, 0, -1);   // move front
            }
        }
    }

    #endregion

    public GameObject FormationInfoTp;
    public GameObject KnightInfoInFmtTp;
    /// <summary>
    /// Indexed by UIPanelType value, so the array needs at least three entries.
    /// </summary>
    public Transform[] uiPanelRoots;
    public KnightFullInfo knightFullInfo;
    public UIButton mBtnAddKnight;
    public UIButton mBtnChangeKnight;
    public UIButton mBtnChangeEquip;
    public SpriteText opPromptText;
    public SpriteText formationNumTips;

    // 阵图
    public Transform mFmtCellsRoot;
    /// <summary>
    /// Filled by InitSetEvents from the children of mFmtCellsRoot in hierarchy order, skipping
    /// IconMoveHand. The cell with logic index n is expected at position n-1.
    /// </summary>
    private List<FormationCell> fmtCellSlots = new List<FormationCell>();
    private FormationCell currFirstFmtSlot = null;
    private FormationCell currSecondFmtSlot = null;
    /// <summary>
    /// The grid cell currently checked; the right panel and the OK button act on it.
    /// </summary>
    private FormationCell selectFmtCell = null;
    public FormationCell SelectFmtCell { get { return selectFmtCell; } }

    /// <summary>
    /// Knight picked in the ChangeKnight list; mBtnOk places it into selectFmtCell.
    /// </summary>
    private XiakeToFmtInfo selectXiakeInfo = null;
    /// <summary>
    /// Every XiakeToFmtInfo built by CreateKnightList, kept so UpdateKnightList can refresh them
    /// without rebuilding the list.
    /// </summary>
    private List<XiakeToFmtInfo> xiakeFmtInfos = new List<XiakeToFmtInfo>();
    /// <summary>
    /// Formation being edited, set by formation selection and by UpdateTempFormationMap. Requests
    /// send its roleFormationId, and its shipLimit caps how many knights can be placed.
    /// </summary>
    private GameData.FormationData currOpFormationData = null;
    private GameData.FormationData nextOpFormationData = null;
    /// <summary>
    /// Working line-up mapping cell logic index to warship. A swap with an empty cell can store
    /// null, so the counters only count non-null values. UpdateCurrFmtCell resets it from player
    /// data.
    /// </summary>
    private Dictionary<int, WarshipData> tempFmtShipDatas = new Dictionary<int, WarshipData>();

    public UIButton mBtnOk;
    public UIButton mBtnCancel;

    // 侠客列表
    public UIScrollList mShipScrollList;

    // 阵型信息
    public SpriteText mFmtNameText;
    public SpriteText mKnightCntText;
    public UIButton mBtnQiyong;

    // 阵型列表
    public UIScrollList mFmtScrollList;

    // 右边主界面类型
    private UIPanelType rightPanelType = UIPanelType.DefaultRight;

    // used for UIDrag
    private float zDragOffset = -7.0f;
    /// <summary>
    /// Scratch position reused by every drag event.
    /// </summary>
    private Vector3 dragingObjPos = Vector3.zero;

    /// <summary>
    /// Number of change-warship replies still expected before ResponseFormationShipChange reloads.
    /// </summary>
    private int sendWarshipChangeCnt = 0;

    // 移动手
    public GameObject mHandMoveObj;
    public Vector3 mSrcHandMovePostion;
    public Vector3 mDestHandMovePostion;
    /// <summary>
    /// Loop guard for the hand tween; the finish callbacks restart the tween only while it is true.
    /// </summary>
    private bool mCanMoveHand = false;

    protected override void Awake()
    {
        base.Awake();

        // Skips setup in edit mode or when no GUI manager exists yet.
        if (!Application.isPlaying || null == Singleton<Globals>.Instance.MGUIManager)
        {
            return;
        }
        tempFmtShipDatas.Clear();
    }

    /// <summary>
    /// Set only by ButtonUpDelegate, when the close control is tapped while a formation is open.
    /// </summary>
    bool is2CloseUI = false;
    /// <summary>
    /// Raised by every accepted edit and by clicking a formation in the list. While true, closing
    /// asks whether to start using the edited formation, and mBtnQiyong sends it.
    /// </summary>
    bool isChanged = false;

    /// <summary>
    /// Depth the dragged avatar had before DragBegin moved it; restored on Drop and DragEnd.
    /// </summary>
    private float zOriginal = 0;
    public override void InitializeGUI()
    {
        // Runs once per window instance; later calls return at once.
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;

        _mFormationUI = gameObject.transform;
        _mFormationUI.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;
        GUILevel = 10;
        // InitSetEvents must come before UpdateUsingFmtCell, because it fills the fmtCellSlots
        // list that UpdateCurrFmtCell indexes.
        InitSetEvents();
        ShowPanelIndex(UIPanelType.Formation);
        ShowPanelIndex(UIPanelType.DefaultRight);
        ResetDefaultRight();
        CreateZhenfaList();
        // Runs after CreateZhenfaList, so the cells and tempFmtShipDatas end up showing the
        // formation the player currently uses.
        UpdateUsingFmtCell();
        updateFormationNumTips();
    }

    private Transform _mFormationUI;
    ISubscriber _mWarshipBeAttacked;
    ISubscriber _mFormationUpdate;

    protected override void OnClose(IUIObject obj)
    {
        base.OnClose(obj);
        // Unsubscribes the formation-update subscriber if one was set, then clears the field so a
        // second close does nothing more with it.
        if (_mFormationUpdate != null)
        {
            _mFormationUpdate.Unsubscribe();
        }
        _mFormationUpdate = null;
    }

    #region UI界面处理
    private void ShowPanelIndex(UIPanelType type)
    {
        // DefaultRight and ChangeKnight share the right side: showing one hides the other and
        // records it in rightPanelType. Formation is only switched on and hides nothing.
        if (type == UIPanelType.DefaultRight)
        {
            uiPanelRoots[(int)type].gameObject.SetActiveRecursively(true);
            uiPanelRoots[(int)UIPanelType.ChangeKnight].gameObject.SetActiveRecursively(false);
            rightPanelType = type;
        }
        else if (type == UIPanelType.ChangeKnight)
        {
            uiPanelRoots[(int)type].gameObject.SetActiveRecursively(true);
            uiPanelRoots[(int)UIPanelType.DefaultRight].gameObject.SetActiveRecursively(false);
            rightPanelType = type;
        }
        else
        {
            uiPanelRoots[(int)type].gameObject.SetActiveRecursively(true);
        }
    }

    private void InitSetEvents()
    {
        // If the working line-up changed, this raises a confirm dialog whose OK callback sends a
        // start-using request with tempFmtShipDatas. The window then closes straight away and
        // resets isChanged without waiting for the dialog's answer.
        _mCloseBtn.SetValueChangedDelegate((obj) =>
        {
            if (isChanged && currOpFormationData != null)
            {
                Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog((gui) =>
                {
                    gui.SetTextAnchor(ETextAnchor.MiddleCenter, false);
                    string word = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20800015);
                    string word2 = GUIFontColor.NewColor6H +
                        Singleton<Globals>.Instance.MDataTableManager.GetWordText(currOpFormationData.formationNameID);
                    gui.SetDialogType(EDialogType.USING_FORMATION, string.Format(word, word2));
                }, EDialogStyle.DialogOkCancel, () =>
                {
                    NetSender.Instance.RequestFormationStartUsing(currOpFormationData.roleFormationId, tempFmtShipDatas);
                });
            }
            isChanged = false;
            Close();// 关闭
        });

        // 添加侠客
        mBtnAddKnight.SetValueChangedDelegate((obj) =>
        {
            // Add and change open the same knight list, because ExchangeKnight2FmtCell handles
            // empty and occupied target cells alike.
            ShowPanelIndex(UIPanelType.ChangeKnight);	// 显示“更换侠客”界面
            CreateKnightList();
        });

        // 更换侠客
        mBtnChangeKnight.SetValueChangedDelegate((obj) =>
        {
            ShowPanelIndex(UIPanelType.ChangeKnight);
            CreateKnightList();
        });

        // 更换装备
        mBtnChangeEquip.SetValueChangedDelegate((obj) =>
        {
            // Opens the ship info window at GUI level 10 and lifts this window to level 11 once
            // that window is created.
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIShipInfo>((GUIShipInfo gui) =>
            {
                gui.GUILevel = 10;
                gui.UpdateData();
                GUILevel = 11;
            });
        });

        // 启用阵型
        mBtnQiyong.SetValueChangedDelegate((obj) =>
        {
            // Sends the working line-up only when something changed. GUIRadarScan stays shown
            // until ResponseFormationUsingOK hides it.
            if (isChanged && currOpFormationData != null)
            {
                GUIRadarScan.Show();
                NetSender.Instance.RequestFormationStartUsing(currOpFormationData.roleFormationId, tempFmtShipDatas);
            }
            isChanged = false;
            // Flags the ship info window, if one is open, to rebuild its main panel.
            GUIShipInfo guiship = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIShipInfo>() as GUIShipInfo;
            if (null != guiship)
            {
                guiship.ShipMainPanel.IsNeedCreate = true;
            }
            ClearSelectFmtCell();
        });
        // 初始化每个阵型格子的Cell,包括background-slotX,checked下的光圈特效-salotsParticles,以及格子上的CellSprite-XShipSprite
        // 补充阵图格子对应控件，绑定事件
        fmtCellSlots.Clear();
        // Every child except IconMoveHand must carry a FormationCell, since the delegate setup
        // runs on whatever GetComponent returns.
        foreach (Transform cell in mFmtCellsRoot)
        {
            if (cell.transform.name == "IconMoveHand")
            {
                continue;
            }
            FormationCell formationSlotCell = cell.gameObject.GetComponent<FormationCell>();
            formationSlotCell.SetValueChangedDelegate(FormationCellClick);
            formationSlotCell.AddDragDropDelegate(OnCellDragDropDel);

            fmtCellSlots.Add(formationSlotCell);
        }

        // OK starts disabled; SelectTheKnight enables it once a knight is picked.
        mBtnOk.SetControlState(UIButton.CONTROL_STATE.DISABLED);

        // Needs a selected formation. The order matters: one change request is sent with the
        // line-up as it stands, ExchangeKnight2FmtCell then applies the selected knight, and a
        // second request carries the updated line-up. Setting sendWarshipChangeCnt to 2 makes
        // ResponseFormationShipChange reload only on the second reply. If the exchange is refused
        // by the limit or duplicate check, both requests carry the same line-up.
        mBtnOk.SetValueChangedDelegate((obj) =>
        {
            GUIRadarScan.Show();
            NetSender.Instance.RequestFormationChangeWarship(currOpFormationData.roleFormationId, tempFmtShipDatas);

            ExchangeKnight2FmtCell(selectXiakeInfo, selectFmtCell);

            ClearSelectFmtCell();
            ClearSelectXiake();
            ShowPanelIndex(UIPanelType.DefaultRight);
            ResetDefaultRight();
            NetSender.Instance.RequestFormationChangeWarship(currOpFormationData.roleFormationId, tempFmtShipDatas);
            sendWarshipChangeCnt = (2);
        });

        // Cancel leaves the working line-up untouched and only returns to the default right panel.
        mBtnCancel.SetValueChangedDelegate((obj) =>
        {
            ClearSelectXiake();
            ShowPanelIndex(UIPanelType.DefaultRight);
            ResetDefaultRight();
        });
    }

    private void ResetDefaultRight()
    {
        // With no cell selected, the prompt texts show and all knight controls hide. With a cell
        // selected, the prompts hide and the panel shows either the change button plus full info
        // for an occupied cell or the add button for an empty one. FormationCellClick applies the
        // same rule directly.
        if (null == selectFmtCell)
        {
            opPromptText.Hide(false);
            formationNumTips.Hide(false);
            mBtnAddKnight.Hide(true);
            mBtnChangeKnight.Hide(true);
            knightFullInfo.Hide(true);
        }
        else
        {
            opPromptText.Hide(true);
            formationNumTips.Hide(true);
            if (selectFmtCell.warshipData != null)
            {
                mBtnAddKnight.Hide(true);
                mBtnChangeKnight.Hide(false);
                knightFullInfo.Hide(false);
                knightFullInfo.UpdateFullInfo(selectFmtCell.warshipData, true);
            }
            else
            {
                mBtnAddKnight.Hide(false);
                mBtnChangeKnight.Hide(true);
                knightFullInfo.Hide(true);
            }
        }
    }

    public void UpdateShipScrollList()
    {
    }

    private void UpdateUsingFmtCell()
    {
        PlayerData playerData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
        // Looks up the formation the player currently uses; if it is not in the held list, the
        // cells are left as they are.
        int currUsingFmt = playerData.currSelectFormationID;
        GameData.FormationData fmtData = null;
        if (playerData.MHoldFormationDataList.TryGetValue(currUsingFmt, out fmtData))
        {
            UpdateCurrFmtCell(fmtData);
        }
    }

    private void UpdateCurrFmtCell(GameData.FormationData fmtData)
    {
        WarshipData shipData = null;
        GameData.FormationData.SingleLocation location = null;

        int locationID = -1;
        // This first pass clears every grid slot by passing the still-null location and ship.
        // Slots are addressed column by column as row + col * MaxCellRow, so with MaxCellRow 3,
        // row 1 of column 2 is slot 7. fmtCellSlots must therefore hold at least MaxCellRow *
        // MaxCellCol entries.
        for (int j = 0; j < GameData.FormationData.MaxCellRow; j++)
        {
            for (int k = 0; k < GameData.FormationData.MaxCellCol; k++)
            {
                locationID = j + k * GameData.FormationData.MaxCellRow;
                fmtCellSlots[locationID].UpdateCellData(location, shipData);
            }
        }

        // tempFmtShipDatas is rebuilt from the stored formation, which drops any unsent edits.
        // logicIndex is 1-based, so logicIndex 4 fills slot 3, and only occupied cells get an
        // entry.
        tempFmtShipDatas.Clear();
        int i = 0;
        int index = 0;
        for (i = 0; i < fmtData.formationLocationList.Count; i++)
        {
            location = fmtData.formationLocationList[i];
            shipData = GetShipDataInFmtCell(fmtData, location.logicIndex);
            index = location.logicIndex - 1;
            fmtCellSlots[index].UpdateCellData(location, shipData);
            if (shipData != null)
            {
                tempFmtShipDatas[location.logicIndex] = shipData;
            }
        }

        UpdateKnightCntText(fmtData.shipLimit);
    }

    private WarshipData GetShipDataInFmtCell(GameData.FormationData fmtData, int cellLogicId)
    {
        // Maps a cell logic index to the warship id the formation stores there and resolves it
        // through player data. Returns null when the cell has no assignment.
        if (fmtData._dictFormationLocationShip.ContainsKey(cellLogicId))
        {
            int warshipId = fmtData._dictFormationLocationShip[cellLogicId];
            WarshipData warshipDataObj = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipData(warshipId);
            return warshipDataObj;
        }

        return null;
    }

    public bool IsInTempFmtShipDatas(WarshipData srcData)
    {
        // Matches by WarShipID instead of reference and skips null entries left by swaps; srcData
        // itself must not be null.
        foreach (WarshipData shipData in tempFmtShipDatas.Values)
        {
            if (shipData != null && shipData.WarShipID == srcData.WarShipID)
            {
                return true;
            }
        }

        return false;
    }

    public void ExchangeKnight2FmtCell(XiakeToFmtInfo source, FormationCell dest)
    {
        if (null == source || null == dest)
        {
            return;
        }

        // 若要交换的的值是空，而交换的目标值个数已无余额，则返回
        if (dest.warshipData == null)
        {
            // The limit only applies when filling an empty cell, since replacing an occupied one
            // keeps the count unchanged. For example, with shipLimit 3 and three non-null entries,
            // an empty target is refused but any occupied one can be replaced.
            int fmtKnightCnt = 0;
            foreach (KeyValuePair<int, WarshipData> kvpair in tempFmtShipDatas)
            {
                if (kvpair.Value != null)
                    fmtKnightCnt++;
            }
            if (fmtKnightCnt >= currOpFormationData.shipLimit)
            {
                Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(20800009, 3.0f);
                return;
            }
        }

        // Refuses a knight already placed anywhere in the working line-up, including the cell
        // being replaced, so one ship never appears twice.
        if (IsInTempFmtShipDatas(source.shipData))
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(20800014, 3.0f);
            return;
        }

        // Only after both checks pass are the line-up marked changed and the cell, knight list and
        // count refreshed.
        isChanged = true;
        tempFmtShipDatas[dest.singleCellData.logicIndex] = source.shipData;
        dest.UpdateCellData(dest.singleCellData, tempFmtShipDatas[dest.singleCellData.logicIndex]);
        UpdateKnightList();
        UpdateKnightCntText(currOpFormationData.shipLimit);
    }

    public void ExchangeFmtCell2FmtCell(FormationCell source, FormationCell dest)
    {
        if (null == source || null == dest || source == dest)
        {
            return;
        }

        // Swaps the two cells' ships in the working line-up. An empty cell writes null into the
        // other's entry, which the counters ignore, so dragging onto an empty cell moves the
        // knight there. Selection then moves to the destination cell.
        isChanged = true;
        tempFmtShipDatas[source.singleCellData.logicIndex] = dest.warshipData;
        tempFmtShipDatas[dest.singleCellData.logicIndex] = source.warshipData;

        source.UpdateCellData(source.singleCellData, tempFmtShipDatas[source.singleCellData.logicIndex]);
        dest.UpdateCellData(dest.singleCellData, tempFmtShipDatas[dest.singleCellData.logicIndex]);

        ClearSelectFmtCell();
        selectFmtCell = dest;
        selectFmtCell.SetChecked(true);
    }

    private void UpdateKnightCntText(int knightLimit)
    {
        // Counts only non-null entries, so cells emptied by a swap are not counted. The word-table
        // text is then formatted with the count and the limit, for example 2 and 5.
        int fmtKnightCnt = 0;
        foreach (KeyValuePair<int, WarshipData> kvpair in tempFmtShipDatas)
        {
            if (kvpair.Value != null)
                fmtKnightCnt++;
        }
        string numTips = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20800003);
        mKnightCntText.Text = string.Format(numTips, fmtKnightCnt, knightLimit);
    }
    #endregion

    #region 阵型列表
    // 创建阵型列表
    private void CreateZhenfaList()
    {
        //  玩家阵型总数，是否可用
        mFmtScrollList.ClearList(true);
        PlayerData playerData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
        // 创建阵型列表利用FormationInfo.prefab-克隆方法
        int idx = 0;
        // Builds one list item per held formation, each wrapping a clone of FormationInfoTp whose
        // button calls OnClickZhenfaBtn.
        foreach (GameData.FormationData playerFmtData in playerData.MHoldFormationDataList.Values)
        {
            GameObject go = new GameObject("Formation" + idx.ToString());
            UIListItemContainer li = go.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;

            GameObject tempGo = Instantiate(FormationInfoTp, Vector3.zero, Quaternion.identity) as GameObject;
            ZhenfaInfo zhenfaInfo = tempGo.GetComponent<ZhenfaInfo>();
            zhenfaInfo.eventBtn.SetValueChangedDelegate(OnClickZhenfaBtn);
            zhenfaInfo.UpdateZhenfaInfo(playerFmtData);

            li.MakeChild(tempGo);
            mFmtScrollList.AddItem(li as IUIListObject);
            idx++;
        }
        // Snapping the list selects the formation on the snapped item. The button is expected on
        // the item's first child, which is the clone added by MakeChild.
        mFmtScrollList.AddItemSnappedDelegate((IUIListObject item) =>
        {
            Transform cci = item.transform.GetChild(0);
            IUIObject iuio = cci.GetComponent<UIButton>();
            // 阵型滚动选中后,就应该切换到对应的阵型
            SelectTheZhenfa(iuio);
        });
        mFmtScrollList.ScrollToItem(0, 0);	// 默认显示第一个阵型

        // 阵型列表滚动事件
        mFmtScrollList.AddScrollChangeDelegate((float _currPos) =>
        {
            // Each scroll refreshes the visible formation items from player data.
            UpdateZhenfaList();
        });
    }

    // 刷新"阵型列表"中阵型
    private void UpdateZhenfaList()
    {
        // 阵型类型和激活状态
        PlayerData playerData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
        for (int i = 0; i < mFmtScrollList.Count; i++)
        {
            IUIListObject item = mFmtScrollList.GetItem(i);
            // Inactive items are skipped, so only items currently shown are refreshed. Each item
            // is matched to a held formation by the formationTpyeID in its button's Data.
            if (!item.gameObject.active)
                continue;
            ZhenfaInfo zhenfaInfo = item.gameObject.GetComponentInChildren<ZhenfaInfo>();
            GameData.FormationData itemFmtData = (GameData.FormationData)zhenfaInfo.eventBtn.Data;
            foreach (GameData.FormationData playerFmtData in playerData.MHoldFormationDataList.Values)
            {
                if (null != itemFmtData &&
                    itemFmtData.formationTpyeID == playerFmtData.formationTpyeID)
                {
                    zhenfaInfo.UpdateZhenfaInfo(playerFmtData);
                    break;
                }
            }
        }
    }
    #endregion

    #region 事件回调
    private void OnClickZhenfaBtn(IUIObject obj)
    {
        // Clicking any formation, even the current one, marks the line-up changed, so closing will
        // prompt.
        isChanged = true;
        SelectTheZhenfa(obj);
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }

    private ZhenfaInfo selectFmtInfo = null;
    private void SelectTheZhenfa(IUIObject obj)
    {
        // 反选之前阵型
        if (null != selectFmtInfo)
        {
            // Keeps only one formation button checked at a time.
            selectFmtInfo.eventBtn.Checked = false;
        }

        // 选中当前阵型
        selectFmtInfo = obj.transform.GetComponent<ZhenfaInfo>();
        selectFmtInfo.eventBtn.Checked = true;
        // 获取选中阵型数据，并改变表示当前阵形的文字内容
        GameData.FormationData fmtData = ((IEZDragDrop)obj).Data as GameData.FormationData;
        currOpFormationData = fmtData;
        mFmtNameText.Text = fmtData.GetDisplayName();

        // 更新阵型预览图
        UpdateTempFormationMap(fmtData);
    }

    // -----------------------------------------------------------
    // 创建侠客列表 
    private void CreateKnightList()
    {
        // The list is built once; later opens only rebind the items created by that first pass.
        if (mShipScrollList.Count > 0)
        {
            UpdateKnightList();
            return;
        }

        mShipScrollList.ClearList(true);
        // 得到玩家角色对应的侠客，以进行数据绑定
        PlayerData playerData = Singleton<Globals>.Instance.MGameDataManager.MActorData;

        int idx = 0;
        foreach (WarshipData warshipData in playerData.GetWarshipDataList().Values)
        {
            GameObject go = new GameObject("Knight" + idx.ToString());
            UIListItemContainer li = go.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;

            GameObject tempGo = Instantiate(KnightInfoInFmtTp, Vector3.zero, Quaternion.identity) as GameObject;
            XiakeToFmtInfo xiakeToFmtInfo = tempGo.GetComponent<XiakeToFmtInfo>();
            xiakeToFmtInfo.SetValueChangedDelegate(OnClickKnightBtn);
            xiakeToFmtInfo.UpdateInfo(warshipData);
            xiakeFmtInfos.Add(xiakeToFmtInfo);
            li.MakeChild(tempGo);
            mShipScrollList.AddItem(li as IUIListObject);

            // 判断添加武将栏
            int k02 = Singleton<Globals>.Instance.MTeachManager.NewGetTeachStep("x06");
            if (k02 == 4)
            {
                Singleton<Globals>.Instance.MTeachManager.NewTeachX06();
            }
            idx++;
        }
        mShipScrollList.ScrollToItem(0, 0);
    }

    private void UpdateKnightList()
    {
        // Rebinds each item to the ship it already holds, redrawing it from current data.
        foreach (XiakeToFmtInfo xiakeFmtInfo in xiakeFmtInfos)
        {
            // 进行绑定数据
            xiakeFmtInfo.UpdateInfo(xiakeFmtInfo.shipData);
        }
    }

    // 得到阵型界面准备list中已经创建的所有XiakeToFmtInfo，主要供引导系统使用
    public List<XiakeToFmtInfo> getXiakeToFmtInfoList()
    {
        // Returns the live list, not a copy, so a caller that changes it changes this window's
        // list.
        return xiakeFmtInfos;
    }

    // 得到阵型界面阵型list中已经创建的所有FormationCell，主要供引导系统使用
    public List<FormationCell> getFormationCellList()
    {
        return fmtCellSlots;
    }

    private void OnClickKnightBtn(IUIObject obj)
    {
        SelectTheKnight(obj);
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }

    private void SelectTheKnight(IUIObject obj)
    {
        ClearSelectXiake();
        selectXiakeInfo = obj.gameObject.GetComponent<XiakeToFmtInfo>();
        selectXiakeInfo.SetChecked(true);

        // While the tutorial is open and the x06 step is between 1 and 1000000 exclusive, OK is
        // enabled only for the tutorial's target knight. For example, at step 3 picking any other
        // knight disables OK. Otherwise every selection enables OK.
        if (Singleton<Globals>.Instance.MTeachManager.IsOpenTeach &&
            Singleton<Globals>.Instance.MTeachManager.NewGetTeachStep("x06") < 1000000 &&
            Singleton<Globals>.Instance.MTeachManager.NewGetTeachStep("x06") > 1)
        {
            if (selectXiakeInfo.shipData.WarShipID == Singleton<Globals>.Instance.MTeachManager.mTargetXiakeLogicID)
            {
                mBtnOk.SetControlState(UIButton.CONTROL_STATE.NORMAL);
            }
            else
            {
                mBtnOk.SetControlState(UIButton.CONTROL_STATE.DISABLED);
            }
        }
        else
            mBtnOk.SetControlState(UIButton.CONTROL_STATE.NORMAL);
    }

    private void ClearSelectXiake()
    {
        if (null != selectXiakeInfo)
        {
            selectXiakeInfo.SetChecked(false);
        }
        selectXiakeInfo = null;
    }

    private void ClearSelectFmtCell()
    {
        if (null != selectFmtCell)
        {
            selectFmtCell.SetChecked(false);
        }
        selectFmtCell = null;
    }

    private void ResetFormationState()
    {
        // Unchecks every cell visually but leaves selectFmtCell set.
        for (int i = 0; i < fmtCellSlots.Count; i++)
        {
            fmtCellSlots[i].SetChecked(false);
        }
    }

    /// <summary>
    /// 根据传入的阵型数据来刷新阵型预览图
    /// </summary>
    /// <param name="fmtData">新的阵型数据</param>
    public void UpdateTempFormationMap(GameData.FormationData fmtData)
    {
        currOpFormationData = fmtData;

        GameData.FormationData.SingleLocation location = null;
        WarshipData shipData;
        int index = 0;

        // heroes on cells the new formation does not have leave the line-up
        for (int i = 0; i < fmtCellSlots.Count; i++)
        {
            // Cells the new formation lacks lose their working entry and are cleared. For example,
            // if the old line-up used cell 5 and the new formation has no logic index 5, that
            // knight leaves the line-up. Cells both formations share keep their knights.
            if (!fmtData.formationLocationList.Exists(l => l.logicIndex == i + 1))
            {
                tempFmtShipDatas.Remove(i + 1);
                fmtCellSlots[i].UpdateCellData(null, null);
            }
        }

        for (int i = 0; i < fmtData.formationLocationList.Count; i++)
        {
            location = fmtData.formationLocationList[i];
            // A missing entry leaves shipData null, which shows the cell as empty.
            tempFmtShipDatas.TryGetValue(location.logicIndex, out shipData);
            index = location.logicIndex - 1;
            fmtCellSlots[index].UpdateCellData(location, shipData);
        }

        UpdateKnightCntText(fmtData.shipLimit);
    }

    public void UnResponsableClick(IUIObject obj)
    {
        // Clears the knight selection and every cell's check, but keeps selectFmtCell.
        ClearSelectXiake();
        // 阵型格子的选中状态
        ResetFormationState();
    }

    protected virtual void OnClickNonFunctionalArea(IUIObject obj)
    {
        UnResponsableClick(obj);
    }

    public void FormationCellClick(IUIObject obj)
    {
        // Ignores a click whose Data is not a SingleLocation.
        GameData.FormationData.SingleLocation data = ((IEZDragDrop)obj).Data as GameData.FormationData.SingleLocation;
        if (data == null)
        {
            return;
        }

        ClearSelectFmtCell();
        // Selection goes to the slot matching the clicked cell's 1-based logic index.
        int index = data.logicIndex - 1;
        selectFmtCell = fmtCellSlots[index];
        selectFmtCell.SetChecked(true);

        // Updates the right panel only while the default panel is showing; in the knight list, a
        // click just changes the target cell for OK.
        if (rightPanelType == UIPanelType.DefaultRight)
        {
            // 左边出师提示
            opPromptText.Hide(true);
            formationNumTips.Hide(true);

            if (selectFmtCell.warshipData != null)
            {
                mBtnAddKnight.Hide(true);
                mBtnChangeKnight.Hide(false);
                knightFullInfo.Hide(false);
                knightFullInfo.UpdateFullInfo(selectFmtCell.warshipData, true);
            }
            else
            {
                mBtnAddKnight.Hide(false);
                mBtnChangeKnight.Hide(true);
                knightFullInfo.Hide(true);
            }
        }
    }

    public void OnCellDragDropDel(EZDragDropParams parms)
    {
        IUIObject iuio = parms.dragObj;
        KnightAvatarSlot dragSlot = iuio.transform.GetComponent<KnightAvatarSlot>();
        // Only avatars that hold a warship can be dragged.
        if (null == dragSlot || dragSlot.warshipData == null)
        {
            return;
        }
        switch (parms.evt)
        {
            case EZDragDropEvent.DragBegin:
                // Remembers the original depth and moves the avatar to zDragOffset while dragging;
                // DragHover reapplies that depth on each hover.
                dragingObjPos = dragSlot.transform.localPosition;
                zOriginal = dragingObjPos.z;
                dragingObjPos.z = zDragOffset;
                dragSlot.transform.localPosition = dragingObjPos;
                break;
            case EZDragDropEvent.DragHover:
                dragingObjPos = dragSlot.transform.localPosition;
                dragingObjPos.z = zDragOffset;
                dragSlot.transform.localPosition = dragingObjPos;
                break;
            case EZDragDropEvent.Drop:
                // A drop with no target returns without changing depth.
                GameObject go = (parms.dragObj as IEZDragDrop).DropTarget;
                if (go == null)
                    return;

                KnightAvatarSlot destSlot = go.transform.GetComponent<KnightAvatarSlot>();
                FormationCell srcFmtCell = dragSlot.transform.parent.GetComponent<FormationCell>();
                FormationCell destFmtCell = null;

                // The target may be another avatar, whose parent holds the FormationCell, or the
                // cell itself; anything else cancels the drag.
                if (null != destSlot)
                {
                    destFmtCell = go.transform.parent.GetComponent<FormationCell>();
                }
                else
                {
                    destFmtCell = go.transform.GetComponent<FormationCell>();
                }

                if (null == destFmtCell)
                {
                    (parms.dragObj as IEZDragDrop).CancelDrag();
                    return;
                }

                ExchangeFmtCell2FmtCell(srcFmtCell, destFmtCell);
                // The tutorial manager receives both cell names after the swap.
                Singleton<Globals>.Instance.MTeachManager.NewExchangeFmtCell2FmtCellEvent(srcFmtCell.transform.name, destFmtCell.transform.name);
                dragingObjPos = dragSlot.transform.localPosition;
                dragingObjPos.z = zOriginal;
                dragSlot.transform.localPosition = dragingObjPos;
                break;
            case EZDragDropEvent.DragEnd:
                dragingObjPos = dragSlot.transform.localPosition;
                dragingObjPos.z = zOriginal;
                dragSlot.transform.localPosition = dragingObjPos;
                break;
            default:
                break;
        }

    }

    public void ShipListClick(IUIObject obj)
    {
    }

    /// <summary>
    /// 重置阵型状态
    /// </summary>
    public void ResetLoadFormationData()
    {
        // 重设阵型界面选中状态
        ResetFormationState();
    }

    /// <summary>
    /// 响应阵型的更换侠客信息
    /// </summary>
    public void ResponseFormationShipChange(int errorID, bool isSucceed)
    {
        // Replies count down from sendWarshipChangeCnt. With mBtnOk setting it to 2, the first
        // reply just lowers it to 1, and the second reloads the cells and both lists and hides the
        // radar. The count stays at 1 afterwards, so any later reply also reloads. The lookup uses
        // currOpFormationData.formationTpyeID as the held-list key.
        if (sendWarshipChangeCnt == 1)
        {
            PlayerData playerData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
            GameData.FormationData fmtData = null;
            if (playerData.MHoldFormationDataList.TryGetValue(currOpFormationData.formationTpyeID, out fmtData))
            {
                UpdateCurrFmtCell(fmtData);
            }
            UpdateKnightList();
            UpdateZhenfaList();
            GUIRadarScan.Hide();
        }
        else
        {
            sendWarshipChangeCnt--;
        }
    }

    /// <summary>
    /// 响应开始阵型成功的信息
    /// </summary>
    public void ResponseFormationUsingOK(int errorID, bool isSucceed)
    {
        // Reloads from the formation the player currently uses, which also resets the working
        // line-up.
        UpdateUsingFmtCell();
        UpdateKnightList();
        UpdateZhenfaList();
        GUIRadarScan.Hide();
    }

    /// <summary>
    /// 点击响应
    /// </summary>
    /// <param name="obj"></param>
    public void ButtonUpDelegate(IUIObject obj)
    {
        //判断当前响应回调的控件类别
        ESpriteData controlType = (ESpriteData)(int)((IEZDragDrop)obj).Data;
        // Data must hold an int convertible to ESpriteData. Only BtnClose does anything, setting
        // is2CloseUI when a formation is open, and the click sound plays for every case.
        switch (controlType)
        {
            //关闭
            case ESpriteData.BtnClose:
                if (currOpFormationData != null)
                {
                    is2CloseUI = true;
                }
                break;
            case ESpriteData.BtnFormationOK: //确定按钮
                break;
            case ESpriteData.BtnEquipControl:   //点击装备
                break;
            case ESpriteData.BtnLoad2Formation:    //装载一个侠客liste---->cell
                break;
            case ESpriteData.BtnUnLoad:    //卸载阵型中的一个侠客,其实就是交换一个cell和listCell;
                break;
            case ESpriteData.BtnChangePosition:    //交换2个格子的侠客
                break;
        }

        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }
    #endregion

    #region Hand
    /// <summary>
    /// 移动手・开始移动
    /// </summary>
    /// <param name="srcPos"></param>
    /// <param name="destPos"></param>
    public void beginMoveHand(Vector3 srcPos, Vector3 destPos)
    {
        // Starts a loop in which the hand jumps to srcPos and moves linearly to destPos in one
        // second. onMoveHandleFinished1 and onMoveHandleFinished2 restart it from srcPos on each
        // arrival until endMoveHand clears mCanMoveHand.
        mCanMoveHand = true;
        mHandMoveObj.SetActiveRecursively(true);
        mHandMoveObj.transform.localPosition = srcPos;
        mSrcHandMovePostion = srcPos;
        mDestHandMovePostion = destPos;

        iTween.MoveTo(mHandMoveObj, iTween.Hash(
            "isLocal", true,
            "position", mDestHandMovePostion,
            "time", 1.0f,
            "easetype", iTween.EaseType.linear
            ), null, onMoveHandleFinished1);


    }

    /// <summary>
    /// 移动手・停止移动
    /// </summary>
    public void endMoveHand()
    {
        mCanMoveHand = false;
        // The flag is only read in the finish callbacks, so Stop is what ends a tween already
        // running; the hand is then hidden.
        iTween.Stop(mHandMoveObj);
        mHandMoveObj.SetActiveRecursively(false);
    }

    public void onMoveHandleFinished1()
    {
        // Both callbacks reset the hand to the start before moving, so each pass begins at srcPos.
        if (mCanMoveHand)
        {
            mHandMoveObj.transform.localPosition = mSrcHandMovePostion;
            iTween.MoveTo(mHandMoveObj, iTween.Hash(
                "isLocal", true,
                "position", mDestHandMovePostion,
                "time", 1.0f,
                "easetype", iTween.EaseType.linear
                ), null, onMoveHandleFinished2);
        }
    }

    public void onMoveHandleFinished2()
    {
        // Calls back into onMoveHandleFinished1 to start the next pass, so the two callbacks
        // alternate.
        if (mCanMoveHand)
        {
            mHandMoveObj.transform.localPosition = mSrcHandMovePostion;
            onMoveHandleFinished1();
        }
    }
    #endregion

    #region 阵型格子数提示文字
    private void updateFormationNumTips()
    {
        int playerLevel = Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Level;
        int openLvl = 0;
        int fmtCellCount = 0;
        string t = string.Empty;
        // Maps the player's level to the next unlock level and the cell count it opens: up to 7
        // gives 8 and 3, 8 to 18 gives 19 and 4, 19 to 39 gives 40 and 5, and 40 to 69 gives 70
        // and 6. For example, level 25 shows the tip formatted with 40 and 5, and levels of 0 or
        // below fall in the first bracket.
        if (playerLevel <= 7)
        {
            openLvl = 8;
            fmtCellCount = 3;
        }
        else if (playerLevel > 7 && playerLevel <= 18)
        {
            openLvl = 19;
            fmtCellCount = 4;

        }
        else if (playerLevel > 18 && playerLevel <= 39)
        {
            openLvl = 40;
            fmtCellCount = 5;

        }
        else if (playerLevel > 39 && playerLevel <= 69)
        {
            openLvl = 70;
            fmtCellCount = 6;
        }

        // Above 69 no further unlock is shown, and a fixed word-table text is used instead.
        if (playerLevel > 69)
        {
            t = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20800018);
        }
        else
        {
            string tempStr = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20800017);
            t = string.Format(tempStr, openLvl, fmtCellCount);
        }
        formationNumTips.Text = t;
    }
    #endregion
}
