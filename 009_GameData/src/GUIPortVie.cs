/*
 * Runs the PortVie screen: the two camps' player counts, scores and name lists, a shared battle
 * log, the player's own result lines, two inspire buttons, and one join button that also acts as a
 * stop button. Data reaches it through fields on the MPortVieManager singleton
 * (puAllPlayerBattleInfo, puSelfBattleResult, puSelfBattleTitleResult). InitializeGUI registers
 * the window on that manager as sPortVie. FirstEnterVieData seeds the panel on entry and
 * BattleAnimationEnd appends results after each fight. Every button click goes through
 * ButtonUpDelegate, which branches on the EButtonType stored in the button's Data.
 */
using UnityEngine;
using System.Collections.Generic;

public class GUIPortVie : GUIWindowForm
{
	/// <summary>
	/// Values stored in each button's Data field and cast back in ButtonUpDelegate. btnStopBattle
	/// is never a button of its own: SetBtnBattleState writes it into btnInsertBattle's Data so the
	/// same button sends a stop request.
	/// </summary>
	public enum EButtonType
	{
		btnClose = 0,
		btnIngotWard,
		btnMoneyWard,
		btnBattleOrder,
		btnInsertBattle,
		btnStopBattle
	};
	
    /// <summary>
    /// Chooses the list that UpdatePlayerScrollList fills: Alliance maps to scrollAlliance and Axis
    /// to scrollAxis.
    /// </summary>
    public enum ECampType
    {
        Alliance = 0,
        Axis
    }
	
    /// <summary>
    /// Template cloned with Instantiate for every list row this class creates.
    /// </summary>
    public SpriteText textPreb;
	
	public SpriteText TimeLeft;
	
	private float coolingEndTime;	
	bool isTimeGoing;

    /// <summary>
    /// Filled by UpdatePanelData. zhengCount and zhengJiFen take the allies side's role count and
    /// fraction, xieCount and xieJiFen the axis side's.
    /// </summary>
    public SpriteText zhengCount;
    public SpriteText xieCount;
	public SpriteText zhengJiFen;
	public SpriteText xieJiFen;
	/// <summary>
	/// Set by UpdateAwardData: cuiPersent for type 1 and huPresent for type 2.
	/// </summary>
	public SpriteText cuiPersent;
    public SpriteText huPresent;
	
	public UIScrollList scrollAlliance;
	public UIScrollList scrollAxis;
	public UIScrollList scrollAllBattleInfo;
	public UIScrollList scrollSelfBattleInfo;
	
	public UIButton btnIngotWard;
	public UIButton btnMoneyWard;
	public UIButton btnInsertBattle;
    public SpriteText textBattleInsert;

	public WealthGroup wealthGroup;
    public UIButton btnChat;
    private Bubble mChatBubble;

    /// <summary>
    /// Index into the winTops list, advanced by one on each WinningStreak call and wrapped back to
    /// 0 once it reaches the list's count.
    /// </summary>
    private int pointerListWinTop = 0;
    private int maxInfo = 30;


	protected override void Awake()
	{
		base.Awake();
		
		// Skips wiring outside play mode or when the GUI manager is absent, so InitView's calls on
		// the serialized controls only run in a live game.
		if ( !Application.isPlaying ||  null == Singleton<Globals>.Instance.MGUIManager)
		{			
			return;
		}
	
		InitView();
	}
		
	// Use this for initialization
	public override void InitializeGUI()
	{
		// Guard flag, so registration and the reset below happen once per window instance even if
		// InitializeGUI is called again.
		if (_mIsLoaded == true)
		{
			return;
		}
		_mIsLoaded = true;
		
		GUILevel = 15;
		
		// Registers this window on the manager so manager code can call back into it.
		Singleton<Globals>.Instance.MPortVieManager.sPortVie = this;
		Singleton<Globals>.Instance.MGameDataManager.MActorData.NotifyWorthUpdate();
		
		// Starts the join button in its join state with normal control state.
		SetBtnBattleState(EButtonType.btnInsertBattle);
		
		scrollSelfBattleInfo.ClearList(true);
        wealthGroup.HideWeiwang(false);
	}
	
	public void InitView()
	{
		#region button group
		// All buttons share ButtonUpDelegate; the enum placed in Data is the only thing that tells
		// them apart.
		_mCloseBtn.Data = EButtonType.btnClose;
		_mCloseBtn.SetValueChangedDelegate( ButtonUpDelegate );
		#endregion
		
		#region scroll list
		scrollAlliance.ClearList(true);
		scrollAlliance.clipWhenMoving = true;
		scrollAxis.ClearList(true);
		scrollAxis.clipWhenMoving = true;
		scrollAllBattleInfo.ClearList(true);
		scrollSelfBattleInfo.ClearList(true);
		scrollSelfBattleInfo.clipWhenMoving = true;
		#endregion
		
		#region wards group and battleInsert group
		btnIngotWard.Data = EButtonType.btnIngotWard;
		btnIngotWard.SetValueChangedDelegate(ButtonUpDelegate);
		
		btnMoneyWard.Data = EButtonType.btnMoneyWard;
		btnMoneyWard.SetValueChangedDelegate(ButtonUpDelegate);
		
		btnInsertBattle.Data = EButtonType.btnInsertBattle;
		btnInsertBattle.SetValueChangedDelegate(ButtonUpDelegate);
		#endregion
		
        // The chat button opens a GUIChat window and makes it visible once it has been created.
        btnChat.SetValueChangedDelegate(delegate(IUIObject obj) { Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIChat>(delegate(GUIChat gui) { gui.SetVisible(true); }); });
        // The bubble is found among the chat button's children and starts hidden; PopupChatBubble
        // shows text on it later.
        mChatBubble = btnChat.gameObject.GetComponentInChildren<Bubble>();
        mChatBubble.SetVisible(false);

	}
	
	public void FirstEnterVieData(rennotia.GS2C_PortContend_Enter_Res enterRes)
	{
		// The command value goes through type 1 and the inspire value through type 2 of
		// UpdateAwardData.
		UpdateAwardData(1, enterRes.command);
		
        UpdateAwardData(2, enterRes.inspire);

		Singleton<Globals>.Instance.MPortVieManager.sPortVieRemainTime = enterRes.battleInfo.remainSecond;
        // A failure cooldown still running when the window was closed is carried over.
        // ButtonUpDelegate stamps lastCDDate on close, and the elapsed time since then is
        // subtracted here.
        if (Singleton<Globals>.Instance.MPortVieManager.isVieFailCD)
        {
            float cha = HelpUtil.GetTimeSpan(Singleton<Globals>.Instance.MPortVieManager.lastCDDate);
            // The span is divided by 1000 and rounded, so it is treated as milliseconds. Example:
            // 10 seconds left and 4300 ms elapsed gives RoundToInt(4.3) = 4, leaving 6 and a
            // disabled button. After 12000 ms the value drops to -2, so the cooldown is cleared
            // and the button is restored.
            Singleton<Globals>.Instance.MPortVieManager.vieFailCDTime -= Mathf.RoundToInt(cha / 1000.0f);
            if (Singleton<Globals>.Instance.MPortVieManager.vieFailCDTime > 0)
            {
                btnInsertBattle.SetControlState(UIButton.CONTROL_STATE.DISABLED);
            }
            else
            {
                Singleton<Globals>.Instance.MPortVieManager.isVieFailCD = false;
                Singleton<Globals>.Instance.MPortVieManager.vieFailCDTime = 0;
                SetBtnBattleState(EButtonType.btnInsertBattle);
            }
        }
        else
        {
            SetBtnBattleState(EButtonType.btnInsertBattle);
        }

		// Starts the manager's timer only after sPortVieRemainTime has been set from the response.
		Singleton<Globals>.Instance.MPortVieManager.VieTimerStart();

		UpdatePanelData();
		// Reset before the test so a value from an earlier entry does not carry over. The flag is
		// true only when the port's camp id equals the player's CampID.
		Singleton<Globals>.Instance.MPortVieManager.puFlagReverseFleetPosition = false;
		if(enterRes.battleInfo.portCampId == (int)Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.CampID)
		{ Singleton<Globals>.Instance.MPortVieManager.puFlagReverseFleetPosition = true; }
	}	

    /// <summary>
    /// 进入战斗动画结束回调
    /// </summary>
    public void BattleAnimationEnd()
    {
        // Appends the player's result line and any title line to the personal log, then refreshes
        // the shared panel.
        SelfBattleInsert();
        this.SelfBattleTitleInsert();
        UpdatePanelData();
        // battleResult 1 counts as a win. The button switches to its stop state and another
        // start-battle request goes out at once. Any other result, or no result, starts a
        // 10-second cooldown with the join button disabled.
        if (Singleton<Globals>.Instance.MPortVieManager.puSelfBattleResult != null && Singleton<Globals>.Instance.MPortVieManager.puSelfBattleResult.battleResult == 1)
        {
            SetBtnBattleState(EButtonType.btnStopBattle);
            NetSender.Instance.RequestPortVieStartBattle();
        }
        else
        {
            Singleton<Globals>.Instance.MPortVieManager.isVieFailCD = true;
            Singleton<Globals>.Instance.MPortVieManager.vieFailCDTime = 10;
            btnInsertBattle.SetControlState(UIButton.CONTROL_STATE.DISABLED);
        }
    }

    public void VieFailCDControl(int timeCD, bool isVieFailCD)
    {
        // timeCD is inserted into the word-text template. When the cooldown flag is false,
        // SetBtnBattleState then overwrites this text with the normal join hint and re-enables the
        // button.
        textBattleInsert.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(23600047), timeCD);
        if (!isVieFailCD)
        { 
            SetBtnBattleState(EButtonType.btnInsertBattle);
        }
    }
	
	public void UpdatePanelData()
	{
		// No refresh while a battle is in progress or before any panel data has arrived.
		if(Singleton<Globals>.Instance.MPortVieManager.sIsVieBattling)
		{
			return;
		}
		if(null == Singleton<Globals>.Instance.MPortVieManager.puAllPlayerBattleInfo)
		{
			return;
		}
		
		rennotia.BI_PortContend_Mes info = Singleton<Globals>.Instance.MPortVieManager.puAllPlayerBattleInfo;
        SeaAreaConfig.SeaAreaObject data = null;
		Singleton<Globals>.Instance.MDataTableManager.GetConfig<SeaAreaConfig>().GetSeaAreaElement(info.seaId,out data);
		
        int allianceCount = 0;
        int axisCount = 0;
        // A null role list counts as zero players in the headcount.
        if (info.axisCampRoles != null)
        {
            axisCount = info.axisCampRoles.Count; 
        }
        if (info.alliesCampRoles != null)
        {
            allianceCount = info.alliesCampRoles.Count;
        }

        //联盟、轴心玩家人数
        zhengCount.Text = allianceCount.ToString() + "人";
        xieCount.Text = axisCount.ToString() + "人";
		
        //玩家列表
        UpdatePlayerScrollList(info.alliesCampRoles, ECampType.Alliance, GUIFontColor.NewColor5H);
        UpdatePlayerScrollList(info.axisCampRoles, ECampType.Axis, GUIFontColor.NewColor7H);
        
		//联盟、轴心积分
		zhengJiFen.Text = info.alliesFraction.ToString();
		xieJiFen.Text = info.axisFraction.ToString();
			
        //Log : 战斗播报
		int itemCount = scrollAllBattleInfo.Count;
		int pointer = 0;
        // Reversed on a copy, so the shared list keeps its order and repeated refreshes of the
        // same message show the same order.
        List<rennotia.BI_PortContend_Mes.BattlePublish> publishes = new List<rennotia.BI_PortContend_Mes.BattlePublish>(info.battlePublishes);
        publishes.Reverse();
        foreach (rennotia.BI_PortContend_Mes.BattlePublish onePublish in publishes)
		{
			if(pointer >= itemCount)
			{
				PlayerBattleInsert(onePublish);
			}
			else
			{
				IUIListObject item = scrollAllBattleInfo.GetItem(pointer);
	            // Reused rows are found through their child named "Text", which PlayerBattleInsert
	            // sets on creation.
	            SpriteText text = item.transform.Find("Text").GetComponent(typeof(SpriteText)) as SpriteText;
				UpdateTextValue(text, onePublish);
			}
			
			++pointer;
		}
		// Scrolls to the newest entry, which is the last row after the reversal.
		scrollAllBattleInfo.ScrollToItem(scrollAllBattleInfo.Count-1, 0);

        //top
		WinningStreak(info.winTops);
	}
	
	public void UpdateAwardData(int type, int value)
	{
		// Type 1 stores puVieDiamondInspire and drives btnIngotWard and cuiPersent. Type 2 stores
		// puVieDiamondOrder and drives btnMoneyWard and huPresent. Other types change nothing.
		switch(type)
		{
			case 1:
				Singleton<Globals>.Instance.MPortVieManager.puVieDiamondInspire = value;
                // The button is disabled at 100 or more and re-enabled below it, so 99 leaves it
                // clickable and 100 locks it.
                if (value >= 100)
                {
                    btnIngotWard.SetControlState(UIButton.CONTROL_STATE.DISABLED);
                }
                else
                {
                    btnIngotWard.SetControlState(UIButton.CONTROL_STATE.NORMAL);
                }
                cuiPersent.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(23600049), value.ToString());
				break;
			case 2:
				Singleton<Globals>.Instance.MPortVieManager.puVieDiamondOrder = value;
                huPresent.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(23600050), value.ToString());
                if (value >= 100)
                {
                    btnMoneyWard.SetControlState(UIButton.CONTROL_STATE.DISABLED);
                }
                else
                {
                    btnMoneyWard.SetControlState(UIButton.CONTROL_STATE.NORMAL);
                }
				break;
			default:
				break;
		}
	}

	public void UpdateRemainTime()
	{
        int tempTime = Singleton<Globals>.Instance.MPortVieManager.sPortVieRemainTime;

        // Splits the remaining seconds into hours, minutes and seconds. Example: 3725 gives shi 1,
        // fen 2, miao 5, shown as 01:02:05. Values of 9 or less get a leading zero; hours above 99
        // simply print more digits.
        int shi = (int)(tempTime / 3600);
        int fen = (int)((tempTime - shi * 3600) / 60);
        int miao = tempTime - shi * 3600 - fen * 60;
        TimeLeft.Text = GUIFontColor.NewColor8H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23600010) + " " + (shi > 9 ? "" + shi : "0" + shi) + ":" + (fen > 9 ? "" + fen : "0" + fen) + ":" + (miao > 9 ? "" + miao : "0" + miao);
	}

    public void PopupChatBubble(string text)
    {
        // The text is shown only when the bubble exists and its parent object is active. The chat
        // button's size is passed along with it.
        if (mChatBubble != null && mChatBubble.ParentGameObject.active)
        {
            mChatBubble.PopupText(text, new Vector2(btnChat.width, btnChat.height));
        }
    }

    #region 业务内部逻辑
    //更新玩家当前战船列表
    private void UpdatePlayerScrollList(List<rennotia.BI_PortContend_Mes.RoleInfo> listRoles, ECampType iCampType, string iFontColor)
    {
        UIScrollList listScrollList = null;
        switch (iCampType)
        {
            case ECampType.Alliance:
                listScrollList = scrollAlliance;
                break;
            case ECampType.Axis:
                listScrollList = scrollAxis;
                break;
            default:
                break;
        }

        // Rows are reused by index and new ones are created only past the current count. A new
        // row's text is named "Text" so the reuse branch can find it later.
        int i = 0;
        foreach (rennotia.BI_PortContend_Mes.RoleInfo oneRoleInfo in listRoles)
        {
            if (i >= listScrollList.Count)
            {
                SpriteText text = (SpriteText)Instantiate(textPreb);
				text.SetCharacterSize(18f);
                text.name = "Text";
                GameObject containerGO = new GameObject("container");
                UIListItemContainer container = containerGO.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;
                text.transform.parent = container.transform;
                text.transform.localPosition = new Vector3(0, 0, 0);
                text.Text = iFontColor + oneRoleInfo.roleName;
                listScrollList.AddItem(container);
            }
            else
            {
                IUIListObject item = listScrollList.GetItem(i);
                SpriteText text = item.transform.Find("Text").GetComponent(typeof(SpriteText)) as SpriteText;
                text.Text = iFontColor + oneRoleInfo.roleName;
            }
            ++i;
        }

        // Trims surplus rows from the end down to the role count. Example: 5 rows and 3 roles
        // removes rows 4 and 3.
        for (int j = listScrollList.Count - 1; j >= listRoles.Count; --j)
        {
            listScrollList.RemoveItem(j, true);
        }
        // Scrolls the player list back to the top after each refresh.
        listScrollList.ScrollToItem(0, 0);
    }

    /// <summary>
    /// Adds a new row on every call and never reuses one, so the personal log grows with each
    /// battle.
    /// </summary>
    public void SelfBattleInsert()
    {
        rennotia.BI_PortContend_Battle_Result_Mes selfInfo = Singleton<Globals>.Instance.MPortVieManager.puSelfBattleResult;
        if (null == selfInfo)
        {
            return;
        }
        SpriteText text = (SpriteText)Instantiate(textPreb);
        text.name = "text";
		text.SetCharacterSize(18f);
        // The left anchor, the offset of -230 and the 480 maximum width place multi-line text
        // starting at the row's left side.
        text.Anchor = SpriteText.Anchor_Pos.Middle_Left;
        text.multiline = true;
        text.maxWidth = 480;
        GameObject containerGO = new GameObject("container");
        UIListItemContainer container = containerGO.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;
        text.transform.parent = container.transform;
        text.transform.localPosition = new Vector3(-230f, 0, 0);
        string str = string.Empty;
        string strCampColor = string.Empty;
        // Camp id 1 and 2 get the two camp colours; any other id leaves the opponent's name in the
        // template's own colour.
        switch (selfInfo.opponentCampId)
        {
            case 1:
                strCampColor = GUIFontColor.NewColor5H;
                break;
            case 2:
                strCampColor = GUIFontColor.NewColor7H;
                break;
            default:
                break;
        }
        // 1 picks the single-win or streak template depending on winNumber, -1 and 0 have their
        // own templates, and 0 passes no contribution value. Any other result leaves str empty,
        // and an empty row is still added. The "\n" argument lets each template place its own line
        // break.
        switch (selfInfo.battleResult)
        {
            case 1:
                if (selfInfo.winNumber > 1)
                {
                    str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23600015);
                    str = string.Format(str, GUIFontColor.White, strCampColor + "[" + selfInfo.opponentRoleName + "]" + GUIFontColor.White, selfInfo.winNumber, "\n", selfInfo.rewardHonor, selfInfo.rewardFraction, selfInfo.rewardContribution);
                }
                else
                {
                    str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23600014);
                    str = string.Format(str, new object[] {GUIFontColor.White, strCampColor + "[" + selfInfo.opponentRoleName + "]" + GUIFontColor.White, "\n", selfInfo.rewardHonor, selfInfo.rewardFraction, selfInfo.rewardContribution });
                }
                break;
            case -1:
                str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23600016);
                str = string.Format(str, new object[] { GUIFontColor.White, strCampColor + "[" + selfInfo.opponentRoleName + "]" + GUIFontColor.White, "\n", selfInfo.rewardHonor, selfInfo.rewardFraction, selfInfo.rewardContribution });
                break;
            case 0:
                str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23600042);
                str = string.Format(str, new object[] { GUIFontColor.White, strCampColor + "[" + selfInfo.opponentRoleName + "]" + GUIFontColor.White, "\n", selfInfo.rewardHonor, selfInfo.rewardFraction});
                break;
            default:
                break;
        }


        text.Text = str;

        scrollSelfBattleInfo.AddItem(container);
		
        scrollSelfBattleInfo.ScrollToItem(scrollSelfBattleInfo.Count-1, 0);
    }

    public void SelfBattleTitleInsert()
    {
        //称号
        rennotia.GS2C_Title_Res selfInfo = Singleton<Globals>.Instance.MPortVieManager.puSelfBattleTitleResult;
        // Returns early when there is no pending title.
        if (null == selfInfo)
        {
            return;
        }
        SpriteText text = (SpriteText)Instantiate(textPreb);
		text.SetCharacterSize(18f);
        text.Anchor = SpriteText.Anchor_Pos.Middle_Left;
        text.multiline = true;
        text.maxWidth = 480;
        GameObject containerGO = new GameObject("container");
        UIListItemContainer container = containerGO.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;
        text.transform.parent = container.transform;
        text.transform.localPosition = new Vector3(-230f, 0, 0);
        string str = string.Empty;
        string strCampColor = GUIFontColor.PureGreen;
        str = selfInfo.condition;
        text.Text = strCampColor + str;
        text.maxWidth = 480;
        scrollSelfBattleInfo.AddItem(container);

        scrollSelfBattleInfo.ScrollToItem(scrollSelfBattleInfo.Count - 1, 0);
        // The pending title is cleared after it is written, so a later BattleAnimationEnd does not
        // add the same title line again.
        Singleton<Globals>.Instance.MPortVieManager.puSelfBattleTitleResult = null;
    }

	public void PlayerBattleInsert(rennotia.BI_PortContend_Mes.BattlePublish info)
	{
		
         SpriteText text = (SpriteText)Instantiate(textPreb);
         // The name "Text" is what UpdatePanelData searches for when it rewrites this row on a
         // later refresh.
         text.name = "Text";
		 text.SetCharacterSize(18f);
		 
         text.Anchor = SpriteText.Anchor_Pos.Middle_Left;
         GameObject containerGO = new GameObject("container");
         UIListItemContainer container = containerGO.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;
         text.transform.parent = container.transform;
		 text.transform.localPosition = new Vector3( -230f, 0, 0);
         text.maxWidth = 480;
		 
         UpdateTextValue(text, info);

         // Only appends the row; UpdatePanelData scrolls once after its whole loop.
         scrollAllBattleInfo.AddItem(container);
	}
	
	private void UpdateTextValue(SpriteText text, rennotia.BI_PortContend_Mes.BattlePublish info)
	{
		string str = string.Empty;
		
		string winCampColor = string.Empty;
		string failCampColor = string.Empty;
        string normalColor = GUIFontColor.NewColorWhite;
		// Camp id 1 gives the winner the allies colour and the loser the axis colour. Any other id
		// swaps them.
		if(info.winCampId == 1)
		{
			winCampColor = GUIFontColor.NewColor5H;
			failCampColor = GUIFontColor.NewColor7H;
		}
		else
		{
			winCampColor = GUIFontColor.NewColor7H;
			failCampColor = GUIFontColor.NewColor5H;
		}
        string winRoleNameTitle = string.Empty;
        string failRoleNameTitle = string.Empty;
        // A title is wrapped in 【】 brackets only when it is not the empty string; otherwise no
        // prefix is added.
        if (info.winRoleTitleName != string.Empty)
        {
            winRoleNameTitle = "【" + info.winRoleTitleName + "】";
        }
        if (info.failRoleTitleName != string.Empty)
        {
            failRoleNameTitle = "【" + info.failRoleTitleName + "】";
        }
		//平局标志
        if (info.isFlat)
        {
            string pingjuStr = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23600041);
            str = string.Format(pingjuStr, winCampColor + winRoleNameTitle + info.winRoleName + normalColor, failCampColor + failRoleNameTitle + info.failRoleName + normalColor, info.rewardFraction);
			text.Text = str;
        }
        else
        {
            if (info.winNumber > 1)
            {
                string mutilStr = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23600012);
                // The winner's camp name is looked up by passing winCampId straight to GetWordText
                // as a word-text id. The streak template also receives winNumber.
                str = string.Format(mutilStr, winCampColor + winRoleNameTitle + info.winRoleName + normalColor, failCampColor + failRoleNameTitle + info.failRoleName + normalColor, info.winNumber, Singleton<Globals>.Instance.MDataTableManager.GetWordText(info.winCampId), info.rewardFraction);
                text.Text = str;
            }
            else
            {
                string singleStr = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23600013);
                str = string.Format(singleStr, winCampColor + winRoleNameTitle + info.winRoleName + normalColor, failCampColor + failRoleNameTitle + info.failRoleName + normalColor, Singleton<Globals>.Instance.MDataTableManager.GetWordText(info.winCampId), info.rewardFraction);
                text.Text = str;
            }
        }
	}

    //滚动字幕条
    public void WinningStreak(List<rennotia.BI_PortContend_Mes.WinTop> listWinTops)
    {
        // An empty list returns without moving the pointer.
        if (listWinTops.Count < 1)
        {
            return;
        }

        // Wraps the pointer when the list has shrunk or been fully walked. Example: with 3
        // entries, successive calls pick indices 0, 1, 2 and then 0 again.
        if (pointerListWinTop >= listWinTops.Count)
        {
            pointerListWinTop = 0;
        }

        rennotia.BI_PortContend_Mes.WinTop info = listWinTops[pointerListWinTop];
        if (null != info)
        {
            string order = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23600011);
            // The campId is used as a word-text id to get the camp's name.
            string camp = Singleton<Globals>.Instance.MDataTableManager.GetWordText(info.campId);
            string campColor = string.Empty;
            switch(info.campId)
            {
                case 1:
                    campColor = GUIFontColor.NewColor5H;
                    break;
                case 2:
                    campColor = GUIFontColor.NewColor7H;
                    break;
                default:
                    break;
            }
            string content = string.Format(order, camp, campColor + info.roleName + GUIFontColor.NewColorWhite, info.winNumber).ToString();
        }
        
        ++pointerListWinTop;
    }
	#endregion
	
	#region 按钮回调
	private void ButtonUpDelegate( IUIObject obj )
	{
		// A null sender is ignored. Otherwise Data must hold an EButtonType, since it is cast
		// without a check.
		if( obj == null ){ return; }
        GUIPortVie.EButtonType objType = (GUIPortVie.EButtonType)((IEZDragDrop)obj).Data;
		switch( objType )
		{
		case GUIPortVie.EButtonType.btnBattleOrder:
            {
				Debug.Log(new object[]{"btnBattleOrder"});
                Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(
                    delegate(GUIDialog gui)
                    {
                        gui.SetDialogType(EDialogType.PORT_VIE_ORDER);
                        gui.SetTextAnchor(ETextAnchor.MiddleLeft);
                    }, EDialogStyle.DialogOkCancel);
            }
			break;
		case GUIPortVie.EButtonType.btnIngotWard:
            {
				Debug.Log(new object[]{"btnIngotWard"});
                Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(
                    delegate(GUIDialog gui)
                    {
                        gui.SetDialogType(EDialogType.PORT_VIE_INGOT_INSPIRE);
                    }, EDialogStyle.DialogOkCancel);
            }

			break;
		case GUIPortVie.EButtonType.btnInsertBattle:
            {
				Debug.Log(new object[]{"btnInsertBattle"});
                // Only sends the request; the button change and the cooldown happen later in
                // BattleAnimationEnd.
                NetSender.Instance.RequestPortVieStartBattle();
            }
            break;
		case GUIPortVie.EButtonType.btnMoneyWard:
            {
				Debug.Log(new object[]{"btnMoneyWard"});
                Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(
                    delegate(GUIDialog gui)
                    {
                        gui.SetDialogType(EDialogType.PORT_VIE_MONEY_INSPIRE);
                    }, EDialogStyle.DialogOkCancel);
            }
			break;
		case GUIPortVie.EButtonType.btnStopBattle:
			{
				NetSender.Instance.RequestPortVieStopBattle();
			}
			break;
		case GUIPortVie.EButtonType.btnClose:
			{
                // Stamps the close time only while a failure cooldown runs, so FirstEnterVieData
                // can subtract the elapsed time when the window is next entered.
                if (Singleton<Globals>.Instance.MPortVieManager.isVieFailCD)
                {
                    Singleton<Globals>.Instance.MPortVieManager.lastCDDate = System.DateTime.Now;
                }
              // Stops the manager's scheduled calls and sends the exit request before the window
              // is closed.
              Singleton<Globals>.Instance.MPortVieManager.MCancelInvoke();
        	NetSender.Instance.RequestPortVieExit();

        	//destory(delete) gui
			Close();
			}
			break;
		default:
			break;
		}
	}

	/// <summary>
	/// btnInsertBattle serves both roles. Rewriting its Data decides which case ButtonUpDelegate
	/// runs on the next click. Both states set NORMAL, which also lifts a cooldown's disabled
	/// state.
	/// </summary>
	public void SetBtnBattleState(EButtonType type)
	{
		switch(type)
		{
			case EButtonType.btnInsertBattle:
				{
					btnInsertBattle.SetControlState( UIButton.CONTROL_STATE.NORMAL );
					btnInsertBattle.Data = EButtonType.btnInsertBattle;
					btnInsertBattle.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23600017);
					
					textBattleInsert.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23600018);
				}break;
			case EButtonType.btnStopBattle:
				{
					btnInsertBattle.SetControlState( UIButton.CONTROL_STATE.NORMAL );

					// Later clicks on this button now reach the btnStopBattle case and send the
					// stop request.
					btnInsertBattle.Data = EButtonType.btnStopBattle;
					
                    btnInsertBattle.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23600043);
					textBattleInsert.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23600019);
				}break;
			default:break;
		}
	}

	#endregion

	public override void Close()
	{
		// Only forwards to the base window's Close; no state of this class is reset here.
		base.Close();
	}
}
