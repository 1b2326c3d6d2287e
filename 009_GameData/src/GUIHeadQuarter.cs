/*
 * Headquarters window that lists generals in one of two modes, recruit or dismiss, chosen by a
 * pair of radio buttons, and shows the selected general's details with a single action button.
 * InitializeGUI runs once, wires the buttons and blanks the detail panel; choosing a mode calls
 * CreateAvatarList, which rebuilds the scroll list from the manager's general data and selects the
 * first entry. OnItemClick fills the detail panel and stores the general on Button1, and
 * OnClickHGBtn reads it back to send a recall, recruit or leave request that matches the general's
 * state. ItemBtn holds the checked list entry so the previous one can be unchecked.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class GUIHeadQuarter : GUIWindowForm {
	
	/// <summary>
	/// Radio-button modes; the int values matter because OnClickRadioBtn casts the boxed Data
	/// through int back to State.
	/// </summary>
	public enum State {
		RECRUIT_CARRIER_GL = 0,		// 招募军团 、  招募航母军团 
		DISMISS_CARRIER_GL = 1,		// 解散军团 、  解散航母军团
	}
	
	public UIScrollList AvatarList;
	public GameObject ContainerObj;
	public GameObject ArrowLeft;
	public GameObject ArrowRight;
	
	public SpriteText AvatarName;
	public AttributeIcon AvatarType;
	public SpriteText AvatarDes;
	public SpriteText AvatarSkillName;
	public SpriteText AvatarSkillDes;
	
	public SpriteText LableNeedIngot;
	public SpriteText LableNeedMoney;
	public SpriteText LableNeedRank;
	
	public UIRadioBtn DismissCarrierGlBtn;
	public SpriteText DismissCarrierGlBtnTxt;
	public UIRadioBtn RecruitCarrierGlBtn;
	public SpriteText RecruitCarrierGlBtnTxt;
	
	public UIButton Button1;
	public SpriteText LableButton1;
	
	public List<AttributeIcon> AttributeIconList = new List<AttributeIcon>();
	
	/// <summary>
	/// Template for the recruit-success popup; UpdataPlayAni clones it on each call.
	/// </summary>
	public GeneralRecruitUnitSucc GeneralRecruitUnitSuccAni;

	/// <summary>
	/// List entry currently shown as checked; OnItemClick unchecks it before checking the new one,
	/// so through that path only one entry stays checked.
	/// </summary>
	private UICheckButton ItemBtn;
	
	protected override void Awake() {
		base.Awake();
	}

	public override void InitializeGUI()
	{
		// Guard so wiring and placement run only once, even if InitializeGUI is called again.
		if (_mIsLoaded)
			return;

		_mIsLoaded = true;

		// Parents the window under the GUI camera and places it 9 units forward in local z.
		transform.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform; 
        transform.localPosition = new Vector3(0.0f, 0.0f, 9.0f);
		GUILevel = 19;

        UIButton closeBtn = transform.FindChild("FormRoot/UICloseBtn").GetComponent<UIButton>();
        closeBtn.SetValueChangedDelegate(OnClose);

		if (null != RecruitCarrierGlBtn)
		{
			RecruitCarrierGlBtn.Data = State.RECRUIT_CARRIER_GL;
    		RecruitCarrierGlBtn.SetValueChangedDelegate(OnClickRadioBtn);
			// Recruit mode is the default selection when the window opens.
			RecruitCarrierGlBtn.Value = true;
		}
		
		if (null != DismissCarrierGlBtn)
		{
			DismissCarrierGlBtn.Data = State.DISMISS_CARRIER_GL;
			DismissCarrierGlBtn.SetValueChangedDelegate(OnClickRadioBtn);
		}
		
		if (null != Button1)
		{
			Button1.SetValueChangedDelegate(OnClickHGBtn);
		}
		
		// Starts with an empty detail panel; nothing is filled in until an entry is selected.
		DefaultSetting();
	}
	
	public void UpdateData() {
        // Rebuilds the list for whichever mode radio button is set; does nothing if either button
        // is missing.
        if (null != RecruitCarrierGlBtn && null != DismissCarrierGlBtn)
        {

            if (RecruitCarrierGlBtn.Value)
            {

                CreateAvatarList(State.RECRUIT_CARRIER_GL);
            }
            
            if (DismissCarrierGlBtn.Value)
            {

                CreateAvatarList(State.DISMISS_CARRIER_GL);
            }
        }
	}

	// 刷新数据 - 播放动画（将领招募成功）
	public void UpdataPlayAni(HQGeneralData data) {
		// Each call clones the popup template and hands it the general data; nothing happens when
		// no template is assigned.
		if ( null != GeneralRecruitUnitSuccAni ) {
			GeneralRecruitUnitSucc recrit = Instantiate ( GeneralRecruitUnitSuccAni) as GeneralRecruitUnitSucc;
			recrit.Popup(data);
		}
	}
	
	/// <summary>
	/// Resets the detail panel: sets both radio labels from the word table, clears all texts, and
	/// hides the attribute icons, the action button and the profession icon until OnItemClick shows
	/// them again.
	/// </summary>
	private void DefaultSetting()
	{
		string str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200027); // 招募军团 
		RecruitCarrierGlBtnTxt.Text = str;
		str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200028); // 解散军团 
		DismissCarrierGlBtnTxt.Text = str;
			
		AvatarName.Text = string.Empty;
		AvatarDes.Text = string.Empty;
		AvatarSkillName.Text = string.Empty;
		AvatarSkillDes.Text = string.Empty;
			
		LableNeedIngot.Text = string.Empty;
		LableNeedMoney.Text = string.Empty;
		LableNeedRank.Text = string.Empty;
			
		for (int i=0; i<AttributeIconList.Count; i++)
		{
			AttributeIconList[i].gameObject.SetActiveRecursively(false);	
		}
			
		if (null != Button1) // 招降将领
		{
			Button1.gameObject.SetActiveRecursively(false);	
		}
			
		str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200013);		// 兵种
		
		if (null != AvatarType) {
			AvatarType.gameObject.SetActiveRecursively(false); // 隐藏”兵种“
		}
			
	}

	public void UpdateGeneralRecruitUnit(HQGeneralData data) {

	}
	
	public void UpdateGeneralDismissUnit(HQGeneralData data) {
	
	}
	
	private void CreateAvatarList(State state) {
        // Clears the detail panel first, so old details don't stay on screen if the filtered list
        // turns out empty.
        DefaultSetting();

		if ( null != AvatarList && null != ContainerObj ) {

			// 清除滚动组件
			AvatarList.ClearList(true);

			// 根据当前大状态（招募军团、解散军团） 创建 列表项数据
			List<HQGeneralData> gen_list = Singleton<Globals>.Instance.MHQGeneralManager.GetHQRecruitGeneralDataList();
			if (null == gen_list || gen_list.Count == 0) {
				// 没有将领数据 不应该
				return;
			}
			
			UICheckButton firstBtn = null;
			// 根据将领个数 创建 列表项
			for ( int i=0; i < gen_list.Count; i++) {
				HQGeneralData data = gen_list[i];
				Debug.Log("-----------------------------State = " + data.State);
                // Recruit mode shows every general not yet recruited; dismiss mode shows only
                // RECRUITED ones.
                if (state == State.RECRUIT_CARRIER_GL)
                {
    				if ( data.State == GeneralState.RECRUITED ) {
						continue;
					}
                }
				else if (state == State.DISMISS_CARRIER_GL )
				{
					if ( data.State != GeneralState.RECRUITED ) {
						continue;		
					}
				}

				// create HQItemContainer 
				GameObject containerObj = Instantiate ( ContainerObj ) as GameObject;
				// Each clone's name carries the general ID, so list entries can be told apart in
				// the scene.
				containerObj.name = "Container"+ data.GeneralData.GeneralID;
				// create UIListItem 
				UIListItemContainer uiListItem = containerObj.AddComponent<UIListItemContainer>();		
			
				HQItemContainer hqItemContaienr = containerObj.GetComponent<HQItemContainer>();
				if ( null != hqItemContaienr.AvatarIconPS)
				{
					hqItemContaienr.AvatarIconPS.PlayAnim(data.GeneralData.BasicData.Avatar);					
				}
				
				// add clicked function 
				if ( null != hqItemContaienr.AvatarBGBtn) {
					hqItemContaienr.AvatarBGBtn.Data = data;
					hqItemContaienr.AvatarBGBtn.SetValueChangedDelegate(OnItemClick);
				}
				
				if ( null != hqItemContaienr.Label_General) {
					 if ( data.State == GeneralState.RECRUITED) {
						
					 	// Label frame 1 marks recruited generals and frame 2 those that cannot be
					 	// recruited; other states leave the label as the template has it.
					 	hqItemContaienr.Label_General.PlayAnim(1);
					} else if ( data.State == GeneralState.CANNOT_RECRUIT ) {
						
						hqItemContaienr.Label_General.PlayAnim(2);
					}
				}
				
				if ( null != hqItemContaienr.GeneralProfession) {
					hqItemContaienr.GeneralProfession.gameObject.SetActiveRecursively(true);
					// 设置图表的兵种类型
					// 注意：这个类型枚举 与 兵种枚举类型值 不一样
					if(data.GeneralData.BasicData.Profession == EGeneralProfession.ALL_ADAPTED)
					{
						hqItemContaienr.GeneralProfession.AttriType = AttributeIcon.AttributeType.AllGeneral;
					}else if(data.GeneralData.BasicData.Profession == EGeneralProfession.CARRIER_GENERAL)
					{
			
						hqItemContaienr.GeneralProfession.AttriType = AttributeIcon.AttributeType.CVGeneral;
					}else if(data.GeneralData.BasicData.Profession == EGeneralProfession.SUBMARINE_GENERAL)
					{

						hqItemContaienr.GeneralProfession.AttriType = AttributeIcon.AttributeType.SSGeneral;
					}else if(data.GeneralData.BasicData.Profession == EGeneralProfession.SURFACE_SHIP_GENERAL)
					{

						hqItemContaienr.GeneralProfession.AttriType = AttributeIcon.AttributeType.FireGeneral;
					}
					// Professions outside these four leave AttriType as the template set it.
					hqItemContaienr.GeneralProfession.UpdateAttributeTypeIcon();
				}
				
				AvatarList.AddItem(uiListItem);
				
				// 设置星级 - 将领品质
				
				int starCount = data.GeneralData.BasicData.QualityStar;
				int step = starCount / 2;
				int isHasHalfStar = starCount % 2;
				if (isHasHalfStar != 0)
				{
					isHasHalfStar = starCount / 2;
				}
				else
				{
					isHasHalfStar = -1;
				}
					
				for (int index=0; index<5; index++)
				{
					// Stars are looked up by the names Star0 to Star4 under the star background,
					// so the template needs all five.
					PackedSprite star = hqItemContaienr.StarBGBtn.transform.FindChild("Star"+index).GetComponent<PackedSprite>();
					if (index < step)
					{
						
						star.PlayAnim("Star");
					}
					else if (index == isHasHalfStar)
					{
						star.PlayAnim("HalfStar");	
					}
					else
					{
						star.PlayAnim("GrayStar");
						
					}
				}
				
				// The first entry that has a background button is selected at once, which fills
				// the detail panel; if an entry has no button, firstBtn stays null and the next
				// entry is tried.
				if (null == firstBtn)
				{
					firstBtn = hqItemContaienr.AvatarBGBtn;
					OnItemClick(firstBtn);
				}
			}
			
			// Arrows follow the scroll position, and the list starts at its first item.
			AvatarList.SetScrollChangeDelegate(OnScrollPos);
			AvatarList.ScrollToItem(0, 0f);
		} 
	}
	
	override protected void OnClose(IUIObject obj){
		// Destroys the object held in ContainerObj before the base class closes the window.
		if ( null != ContainerObj ) {
			Destroy(ContainerObj);
		}
		base.OnClose(obj);
	}
	
	/// <summary>
	/// 招募军团 | 解散军团
	/// 点击	
	/// </summary>
	/// <param name='obj'>
	/// Object.
	/// </param>
	private void OnClickRadioBtn(IUIObject obj){
		UIRadioBtn btn = (UIRadioBtn)obj; 
		if ( null == btn.Data) {
			return;
		}
		
		// Radio buttons report both selection and deselection; only the newly selected one
		// rebuilds the list.
		if (false == btn.Value) {
			return;
		}
		
		
		State state = (State) (int) btn.Data;
		
		
		// Create the UIScrollList Items
		CreateAvatarList(state);
	}
	
	
	private void OnScrollPos(float currPos) {
		
		 
		// Positions outside the normalized 0 to 1 range are ignored.
		if ( currPos < 0 || currPos > 1 ) 
		 	return;
		
		 
		if ( null != ArrowLeft && null != ArrowRight ) {
			
			// Splits the range into equal slices, one per item. With 4 items and position 0.6, the
			// slice is 0.25 and index is 2, so both arrows show. At 1.0 the index is 4, which
			// hides the left arrow; at 0 the right arrow is hidden.
			int totalNum = AvatarList.Count;
			float hegith = 1.0f / totalNum;
			int index = (int) ( currPos / hegith);
			
			if ( index < (totalNum -1) ) {
				ArrowLeft.SetActiveRecursively(true);
			} else {
				ArrowLeft.SetActiveRecursively(false);	
			}
			
			if ( index > 0 ) {
				ArrowRight.SetActiveRecursively(true);
			} else {
				ArrowRight.SetActiveRecursively(false);
			}
			
		}
	}
	
	private void OnItemClick(IUIObject obj) {
		// Also called directly from CreateAvatarList with the first entry's button; a null
		// argument does nothing.
		UICheckButton checkBtn = (UICheckButton)obj;
		if ( null != checkBtn) {
			
			if ( null != ItemBtn ) {
				ItemBtn.Checked = false;
			}
			ItemBtn = checkBtn;
			
			if ( null != ItemBtn) {
				ItemBtn.Checked = true;
			}
            HQGeneralData data = (HQGeneralData)checkBtn.Data;
			
			Debug.Log("------------------------- = " + data.GeneralData.BasicData.Avatar);
			// Needs at least three attribute icons: valiant, command and intelligence, in that
			// order.
			AttributeIconList[0].gameObject.SetActiveRecursively(true);
			AttributeIconList[0].SetAttribute(data.GeneralData.BasicData.BaseValiant);
			
			AttributeIconList[1].gameObject.SetActiveRecursively(true);
			AttributeIconList[1].SetAttribute(data.GeneralData.BasicData.BaseCommand);
			
			AttributeIconList[2].gameObject.SetActiveRecursively(true);
			AttributeIconList[2].SetAttribute(data.GeneralData.BasicData.BaseIntelligence);

			if ( null != LableNeedIngot) {// 所需元宝
	 
			}
			
			if ( null != LableNeedMoney) { // 所需银币
				string str = string.Empty;
				// Cost text uses NewColor1H when the player's money covers RecuitMoney and
				// NewColor8H otherwise; the rank line below follows the same rule against
				// RecuitRankRequire.
				if (Singleton<Globals>.Instance.MGameDataManager.MActorData.WealthData.Money >= data.RecuitMoney)
				{
					str = GUIFontColor.NewColor1H;
				}
				else
				{
					str = GUIFontColor.NewColor8H;
				}
	            LableNeedMoney.Text = str + Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200008) + data.RecuitMoney;
			}
			
        	if ( null != LableNeedRank) { // 所需军团等级
				string str = string.Empty;
				if (Singleton<Globals>.Instance.MGameDataManager.MActorData.RankData.RankLevel >= data.RecuitRankRequire)
				{
					str = GUIFontColor.NewColor1H;
				}
				else
				{
					str = GUIFontColor.NewColor8H;
				}
	            LableNeedRank.Text = str + Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200009) + data.RecuitRankRequire;
			}
			
			if ( null != AvatarName) { // 将领名称
				AvatarName.Text = data.GeneralData.GetDisplayName();
			}
			
			if ( null != AvatarDes) { // 将领简介
	            AvatarDes.Text = data.GeneralData.BasicData.Biography;
			}
			
			if ( null != AvatarType) { // 将领兵种
				 
				AvatarType.gameObject.SetActiveRecursively(true);
				AvatarType.SetAttributeName(data.GeneralData.BasicData.ProfessionName);
								
				if(data.GeneralData.BasicData.Profession == EGeneralProfession.ALL_ADAPTED)
				{
					AvatarType.AttriType = AttributeIcon.AttributeType.AllGeneral;
				}else if(data.GeneralData.BasicData.Profession == EGeneralProfession.CARRIER_GENERAL)
				{
		
					AvatarType.AttriType = AttributeIcon.AttributeType.CVGeneral;
				}else if(data.GeneralData.BasicData.Profession == EGeneralProfession.SUBMARINE_GENERAL)
				{
				
					AvatarType.AttriType = AttributeIcon.AttributeType.SSGeneral;
				}else if(data.GeneralData.BasicData.Profession == EGeneralProfession.SURFACE_SHIP_GENERAL)
				{

					AvatarType.AttriType = AttributeIcon.AttributeType.FireGeneral;
				}
				AvatarType.UpdateAttributeTypeIcon();
			}
	
			if ( null != AvatarSkillDes) { // 将领技能（天赋）
	            // Each skill overwrites the same two labels, so the skill enumerated last is the
	            // one that stays shown.
	            foreach (SkillData _item in data.GeneralData.SkillDatas.Values)
	            {
					AvatarSkillName.Text = _item.BasicData.SkillName;
					AvatarSkillDes.Text = _item.BasicData.SkillDesc;
	            }
			}
			
			Button1.gameObject.SetActiveRecursively(true);
			// The selected general is stored on the button so OnClickHGBtn can read it back.
			Button1.Data = data;
			
			// CANNOT_RECRUIT and NOT_RECRUIT share one caption; RECRUITED and DISMISSED each get
			// their own.
			if ( data.State == GeneralState.CANNOT_RECRUIT ) {
				string str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200001);	// 招降将领
				LableButton1.Text = str;
			} else if ( data.State == GeneralState.NOT_RECRUIT ) {
				string str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200001);	// 招降将领
				LableButton1.Text = str;
			} else if ( data.State == GeneralState.RECRUITED ) {
				string str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200012);	// 解散将领
				LableButton1.Text = str;
			} else if ( data.State == GeneralState.DISMISSED ) {
				string str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200011);	// 招募将领
				LableButton1.Text = str;
			}
		}
		
	}
	
	/// <summary>
	/// 操作将领 - 招降将领、解散将领、召回将领
	/// </summary>
	/// <param name='obj'>
	/// Object.
	/// </param>
	private void OnClickHGBtn(IUIObject obj) {

		UIButton uiBtn = (UIButton)obj;
		
		if ( null == uiBtn.Data) {
			return;
		}
		
		// The request depends on the general's state as stored by OnItemClick; the current sea
		// area ID is sent only with recruit requests.
		HQGeneralData tData = (HQGeneralData) uiBtn.Data;
		int seaAreaId = Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID;
		if ( GeneralState.DISMISSED == tData.State) { 
			// 召回将领
			NetSender.Instance.RequestGeneralRecall(tData.GeneralData.GeneralID);
		} else if (GeneralState.NOT_RECRUIT == tData.State) { 
			// 招募将领
			NetSender.Instance.RequestGeneralRecruit( seaAreaId, tData.GeneralData.BasicData.LogicID);
		} else if (tData.State == GeneralState.RECRUITED) { 
			// 解散将领
			if (-1 != tData.GeneralData.HoldWarshipID) {
				Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui) {
					// HQ_DISMISS_GENERAL 
		            gui.SetDialogType(EDialogType.HQ_DISMISS_GENERAL, tData);
					} , EDialogStyle.DialogOkCancel);
				
			} else {
				NetSender.Instance.RequestGeneralLeave(tData.GeneralData.GeneralID);
			}
			
		} else if ( GeneralState.CANNOT_RECRUIT == tData.State) {
			// 招募将领
			NetSender.Instance.RequestGeneralRecruit( seaAreaId, tData.GeneralData.BasicData.LogicID);
		}

		// The button sound plays on every click that carried data, whatever request was sent.
		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
	}		

					
}
