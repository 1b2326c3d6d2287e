/*
 * Drives a two-slot panel that previews and launches an exchange between two player warships: a
 * source (mChuanGongXiakeID) and a receiver (mBeiChuanXiakeID). UpdateData fixes the source when
 * the window opens, and both slots can then be changed through a shared scroll list.
 * currentSelectZone records which slot the list is filling. After each pick,
 * updateChuanGongRelataion redraws the preview. In the preview the source drops to level 1 and 0
 * exp, and the receiver gains 80% of the source's current exp. chuanGongBtnEvent hands both IDs to
 * the evolution manager and opens a confirm dialog. updateChuanGongSucess plays a chained success
 * animation.
 */
using UnityEngine;
public class GUIXiakeChuanGong : GUIWindowForm
{
    private Transform _mRootTransform;
    public UIScrollList mListShip;

    public SpriteText mBeiChuanGongDJValue;

    public SpriteText mBeiChuanGongJYValue;

    public GameObject mBeiChuanGongDengji;

    public GameObject mBeiChuanGongJingyan;

    public SpriteText mChuanGongDJValue;

    public SpriteText mChuanGongJYValue;

    public UIButton mChuanGongBtn;

    public UIButton mSelXiakeEnterBtn;

    public UIButton mSelXiakeCancelBtn;

    public UIButton mBeginSleXiakeBtn;

    public UIButton mChuanAvaterBtn;

    public UIButton mAddXiakeBtn;

    public SpriteText mDianjiXuanZeXiake;

    public KnightFullInfo knightFullInfo;

    public GameObject mXiakeListObj;

    public KnightPortaitSlot knightBeiChuanPortaitInfo;

    public KnightPortaitSlot knightPortaitInfo;

    public WealthGroup wealthGroup;

    public GameObject KnightInfoInFmtTp;

    /// <summary>
    /// 0 means no source has been chosen yet; chuanGongBtnEvent refuses to proceed while it is 0.
    /// </summary>
    int mChuanGongXiakeID = 0;

    /// <summary>
    /// 0 means no receiver has been chosen; the receiver rows stay scaled to zero until one is
    /// confirmed.
    /// </summary>
    int mBeiChuanXiakeID = 0;

    /// <summary>
    /// Entry most recently clicked in the list, or null; it stays checked until another click
    /// replaces it.
    /// </summary>
    XiakeToFmtInfo selectXiakeInfo;

    /// <summary>
    /// Which slot the list is filling: 0 none, 1 source (set by chuanAvatarEvent), 2 receiver (set
    /// by beginSelXiakeBtnEvent); selXiakeEnterEvent acts only on 1 or 2.
    /// </summary>
    int currentSelectZone = 0;

    public PackedSprite mFinishedParticle;

    public PackedSprite mFinishedParticleBackground;

    public PackedSprite mChuanGongWancheng;

    public GameObject mChuanGongWanchengEffect;

    protected override void Awake()
    {
        base.Awake();

        if (!UnityEngine.Application.isPlaying || Singleton<Globals>.Instance.MGUIManager == null)
        {
            return;
        }
        // The success background starts inactive and is only turned on for the animation in
        // updateChuanGongSucess.
        mFinishedParticleBackground.gameObject.SetActiveRecursively(false);

    }

    public override void InitializeGUI()
	{
		// Guard so that parenting and delegate wiring happen once even if InitializeGUI is called
		// again.
		if (this._mIsLoaded)
		{
			return;
		}
		this._mIsLoaded = true;
		this._mRootTransform = base.transform;
		// Parenting under the GUI camera at z 120 places this form in the camera's space.
		this._mRootTransform.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;
		this._mRootTransform.localPosition = new Vector3(0f, 0f, 120f);
		this.GUILevel = 8;
        wealthGroup.HideMoney(false);
        mBeginSleXiakeBtn.SetValueChangedDelegate(new EZValueChangedDelegate(beginSelXiakeBtnEvent));
        mChuanGongBtn.SetValueChangedDelegate(new EZValueChangedDelegate(chuanGongBtnEvent));
        mSelXiakeEnterBtn.SetValueChangedDelegate(new EZValueChangedDelegate(selXiakeEnterEvent));
        mSelXiakeCancelBtn.SetValueChangedDelegate(new EZValueChangedDelegate(selXiakeCancelEvent));
        mChuanAvaterBtn.SetValueChangedDelegate(new EZValueChangedDelegate(chuanAvatarEvent));
        mAddXiakeBtn.SetValueChangedDelegate(new EZValueChangedDelegate(addXiakeEvent));
        currentSelectZone = 0;
        
	}

    private void beginSelXiakeBtnEvent(IUIObject btn)
    {
        // With a receiver already chosen, its details are shown and the add button is revealed so
        // the list can be opened on demand; otherwise the list opens at once.
        if (mBeiChuanXiakeID != 0)
        {
            knightFullInfo.Hide(false);
            WarshipData ws = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipData(mBeiChuanXiakeID);
            knightFullInfo.UpdateFullInfo(ws);
            mAddXiakeBtn.transform.localScale = Vector3.one;

        }
        else
        {
            addXiakeEvent(btn);
        }
        // Set after either branch, so the next confirm in selXiakeEnterEvent fills the receiver
        // slot.
        currentSelectZone = 2;

    }

    private void chuanGongBtnEvent(IUIObject btn)
    {

        // Both slots must be filled, and the same warship cannot be used for both.
        if (mChuanGongXiakeID == 0 || mBeiChuanXiakeID == 0) return;
        if (mBeiChuanXiakeID == mChuanGongXiakeID)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(29000031, 3f);
            return;
        }
        // Both IDs are stored on the shared evolution manager before the OK/Cancel dialog is
        // created; this method itself changes no warship data.
        Singleton<Globals>.Instance.mEvolutionManager.gChuanGongXiakeID = mChuanGongXiakeID;
        Singleton<Globals>.Instance.mEvolutionManager.gBeiChuanGongXiakeID = mBeiChuanXiakeID;
        Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog((GUIDialog gui) =>
        {
            gui.SetTextAnchor(ETextAnchor.MiddleLeft);
            gui.SetDialogType(EDialogType.EVOLUTION_CHUANGONG);
        }, EDialogStyle.DialogOkCancel);
 
    }

    /// <summary>
    /// Switches to choosing the source: the list is hidden, the current source's details and the
    /// add button are shown, and a later confirm writes mChuanGongXiakeID.
    /// </summary>
    private void chuanAvatarEvent(IUIObject btn)
    {
        knightFullInfo.Hide(false);
        currentSelectZone = 1;
        mXiakeListObj.transform.localScale = Vector3.zero;
        mAddXiakeBtn.transform.localScale = Vector3.one;

        WarshipData ws = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipData(mChuanGongXiakeID);
        knightFullInfo.UpdateFullInfo(ws);
        
    }
    private void addXiakeEvent(IUIObject btn)
    {
        // Rebuilds the list from every warship the player owns, one item per entry, each wired to
        // OnClickKnightBtn; the previous items are cleared first so repeated opens do not
        // duplicate rows.
        knightFullInfo.Hide(true);
        mXiakeListObj.transform.localScale = Vector3.one;
        mAddXiakeBtn.transform.localScale = Vector3.zero;
        //createXiakeList
        mListShip.ClearList();
        PlayerData playData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
        int i = 0;
        foreach (WarshipData warshipdata in playData.GetWarshipDataList().Values)
        {

            GameObject itemcontainer = new GameObject("Knight" + i);
            UIListItemContainer uilistitemcotainer = itemcontainer.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;
            GameObject literTp = Instantiate(KnightInfoInFmtTp, Vector3.zero, Quaternion.identity) as GameObject;
            XiakeToFmtInfo button = literTp.GetComponent<XiakeToFmtInfo>();
            button.SetValueChangedDelegate(OnClickKnightBtn);
            button.UpdateInfo(warshipdata);
            uilistitemcotainer.MakeChild(literTp);
            mListShip.AddItem(uilistitemcotainer);
            i++;
        }
        mListShip.ScrollToItem(0, 0);
        // Both the begin and add buttons are hidden while the list is open; selXiakeEnterEvent or
        // selXiakeCancelEvent brings the begin button back.
        mBeginSleXiakeBtn.transform.localScale = Vector3.zero;
        mAddXiakeBtn.transform.localScale = Vector3.zero;
    }

    /// <summary>
    /// selectXiakeInfo must be set by a click on a list item first. If nothing was clicked,
    /// confirming does nothing.
    /// </summary>
    private void selXiakeEnterEvent(IUIObject btn)
    {
        
        if (selectXiakeInfo == null)
        {
            return;
        }
        // Zone 1 replaces the source and zone 2 replaces the receiver; in both cases the preview
        // is redrawn and the list is closed.
        if (currentSelectZone == 1)
        {
            mChuanGongXiakeID = selectXiakeInfo.shipData.WarShipID;
            updateChuanGongRelataion();
            knightFullInfo.Hide(true);
            mXiakeListObj.transform.localScale = Vector3.zero;
            mAddXiakeBtn.transform.localScale = Vector3.zero;
            mListShip.ClearList();

            mBeginSleXiakeBtn.transform.localScale = Vector3.one;
        }
        if (currentSelectZone == 2)
        {
            mBeiChuanXiakeID = selectXiakeInfo.shipData.WarShipID;
            // The receiver rows are made visible before the preview writes their text.
            setBeiChuanZoneVisible(true);
            mBeginSleXiakeBtn.transform.localScale = Vector3.one;

            updateChuanGongRelataion();
            knightFullInfo.Hide(true);
            mXiakeListObj.transform.localScale = Vector3.zero;
            mAddXiakeBtn.transform.localScale = Vector3.zero;
            mListShip.ClearList();
            mDianjiXuanZeXiake.transform.localScale = Vector3.zero;

        }
        
    }

    /// <summary>
    /// Writes the preview for whichever slots are filled and returns early, with a tip, when both
    /// IDs are equal.
    /// </summary>
    private void updateChuanGongRelataion()
    {
        if (mBeiChuanXiakeID == mChuanGongXiakeID)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(29000031, 3f);
            return;
        }
        if (mChuanGongXiakeID != 0)
        {
            WarshipData ws = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipData(mChuanGongXiakeID);
            knightPortaitInfo.UpdateSlot(ws);
            // The source is always previewed as going to level 1 and to 0 exp.
            mChuanGongDJValue.Text = ws.PropertyData.Level.ToString() + "->" + 1;
            mChuanGongJYValue.Text = getTotalExp(mChuanGongXiakeID) + "->" + 0;
 
        }
        if (mBeiChuanXiakeID != 0)
        {
            WarshipData bChuanWs = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipData(mBeiChuanXiakeID);
            knightBeiChuanPortaitInfo.UpdateSlot(bChuanWs);
            // Example: source CurrExp 1001 and receiver CurrExp 500 at level 10 give chuanExp
            // 800.8, which the int cast truncates to 800, so beiChuanExp is 1300; the rank table
            // then turns 1300 into a level.
            float chuanExp = getTotalExp(mChuanGongXiakeID) * 0.8f;
            int beiChuanExp = getTotalExp(bChuanWs.WarShipID) + (int)chuanExp;
            WarShip_Rank shipRank = Singleton<Globals>.Instance.MDataTableManager.GetConfig<WarShip_Rank>();
            int level = shipRank.getDegreeFromExp(beiChuanExp);
            // The previewed level is never lower than the receiver's current level, even if the
            // table maps the combined exp to a lower degree.
            if (level < bChuanWs.PropertyData.Level)
            {
                level = bChuanWs.PropertyData.Level;
            }
          
            mBeiChuanGongDJValue.Text = bChuanWs.PropertyData.Level.ToString() + "->" + level;
            mBeiChuanGongJYValue.Text = getTotalExp(bChuanWs.WarShipID) + "->" + beiChuanExp;
        }
    }
    /// <summary>
    /// Cancelling clears only the receiver. The source stays, and the receiver rows are hidden
    /// again.
    /// </summary>
    private void selXiakeCancelEvent(IUIObject btn)
    {
        mBeginSleXiakeBtn.transform.localScale = Vector3.one;
        mBeiChuanXiakeID = 0;
        knightFullInfo.Hide(true);
        mXiakeListObj.transform.localScale = Vector3.zero;
        mAddXiakeBtn.transform.localScale = Vector3.zero;
        mListShip.ClearList();
        setBeiChuanZoneVisible(false);

    }
    /// <summary>
    /// Single-selection: the previous entry is unchecked before the clicked one is checked and
    /// stored.
    /// </summary>
    void OnClickKnightBtn(IUIObject obj)
    {
        ClearSelectXiake();
        selectXiakeInfo = obj.gameObject.GetComponent<XiakeToFmtInfo>();
        selectXiakeInfo.SetChecked(true);
        
    }

    void ClearSelectXiake()
    {
        if (null != selectXiakeInfo)
        {
            selectXiakeInfo.SetChecked(false);
        }
        selectXiakeInfo = null;
    }
    /// <summary>
    /// Public entry point, called when another window opens this one; it sets the source, closes
    /// the list, empties the receiver slot and resets the zone to 0.
    /// </summary>
    public void UpdateData(int xiakeID)
    {

        mChuanGongXiakeID = xiakeID;

        knightFullInfo.Hide(true);
        mXiakeListObj.transform.localScale = Vector3.zero;
        mAddXiakeBtn.transform.localScale = Vector3.zero;

        WarshipData ws = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipData(xiakeID);
        knightPortaitInfo.UpdateSlot(ws);
        mChuanGongDJValue.Text = ws.PropertyData.Level.ToString() + "->" + 1;
        mChuanGongJYValue.Text = getTotalExp(xiakeID) + "->" + 0;
        setBeiChuanZoneVisible(false);
        currentSelectZone = 0;
    }

    /// <summary>
    /// Hides or shows the receiver rows and three named children of the receiver portrait by
    /// scaling them to zero or one. Each named child must exist, because the lookups are used
    /// without checks. Hiding also blanks the two value texts.
    /// </summary>
    private void setBeiChuanZoneVisible(bool visible)
    {
        if (!visible)
        {
            mBeiChuanGongJYValue.Text = string.Empty;
            mBeiChuanGongDJValue.Text = string.Empty;
            mBeiChuanGongDengji.transform.localScale = Vector3.zero;
            mBeiChuanGongJingyan.transform.localScale = Vector3.zero;
            mBeiChuanGongDJValue.transform.localScale = Vector3.zero;
            mBeiChuanGongJYValue.transform.localScale = Vector3.zero;
            PackedSprite image1 = knightBeiChuanPortaitInfo.gameObject.transform.FindChild("Background15").GetComponent<PackedSprite>();
            image1.transform.localScale = Vector3.zero;
            PackedSprite image2 = knightBeiChuanPortaitInfo.gameObject.transform.FindChild("BackgroundText3 1").GetComponent<PackedSprite>();
            image2.transform.localScale = Vector3.zero;
            PackedSprite image3 = knightBeiChuanPortaitInfo.gameObject.transform.FindChild("PortraitPinzhiIcon").GetComponent<PackedSprite>();
            image3.transform.localScale = Vector3.zero;
        }
        else
        {
            
            mBeiChuanGongDengji.transform.localScale = Vector3.one;
            mBeiChuanGongJingyan.transform.localScale = Vector3.one;
            mBeiChuanGongDJValue.transform.localScale = Vector3.one;
            mBeiChuanGongJYValue.transform.localScale = Vector3.one;
            PackedSprite image1 = knightBeiChuanPortaitInfo.gameObject.transform.FindChild("Background15").GetComponent<PackedSprite>();
            image1.transform.localScale = Vector3.one;
            PackedSprite image2 = knightBeiChuanPortaitInfo.gameObject.transform.FindChild("BackgroundText3 1").GetComponent<PackedSprite>();
            image2.transform.localScale = Vector3.one;
            PackedSprite image3 = knightBeiChuanPortaitInfo.gameObject.transform.FindChild("PortraitPinzhiIcon").GetComponent<PackedSprite>();
            image3.transform.localScale = Vector3.one;
        }
    }

    /// <summary>
    /// Returns only the warship's CurrExp for the given ID.
    /// </summary>
    private int getTotalExp(int xiakeID)
    {
        WarshipData ws = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipData(xiakeID);
        int TotalExp = 0;
        TotalExp = TotalExp + ws.PropertyData.CurrExp;

        return TotalExp;
    }

    /// <summary>
    /// Public success handler. It shows the final values (source 1 and 0, receiver as now stored)
    /// and starts an animation chain. mFinishedParticle's completion calls AnimCompleteDelegate,
    /// which plays mChuanGongWancheng, and that completion calls AnimCompleteDelegate1, which turns
    /// the background off.
    /// </summary>
    public void updateChuanGongSucess()
    {
        mFinishedParticleBackground.gameObject.SetActiveRecursively(true);
        mFinishedParticle.Hide(false);
        mFinishedParticle.PlayAnim();
        // Kept hidden until the particle finishes, so the two animations play one after the other.
        mChuanGongWancheng.Hide(true);
        mChuanGongWanchengEffect.SetActiveRecursively(true);
        mFinishedParticle.SetAnimCompleteDelegate(AnimCompleteDelegate);

        mChuanGongDJValue.Text = 1.ToString();
        mChuanGongJYValue.Text = 0.ToString();
        WarshipData beiChuanWs = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipData(mBeiChuanXiakeID);
        mBeiChuanGongDJValue.Text = beiChuanWs.PropertyData.Level.ToString();
        mBeiChuanGongJYValue.Text = getTotalExp(beiChuanWs.WarShipID).ToString();
        Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips("传功成功", 3f);
    }

    public void AnimCompleteDelegate(SpriteBase sprite)
    {
        mChuanGongWancheng.Hide(false);
        mChuanGongWancheng.PlayAnim();
		mChuanGongWancheng.SetAnimCompleteDelegate(AnimCompleteDelegate1);
        
    }

    public void AnimCompleteDelegate1(SpriteBase sprite)
    {
        mFinishedParticleBackground.gameObject.SetActiveRecursively(false);
    }
}
