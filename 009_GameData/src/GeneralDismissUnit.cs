/*
 * Row widget for one general in a dismiss list. UpdateData fills the name, level, warship,
 * portrait and stars from an HQGeneralData and keeps it for the later handlers. Holding the
 * portrait opens a tooltip after a short delay, driven by the pointer events in OnClickAvatarIcon.
 * The dismiss button sends a leave request or, for a general on a warship, opens a confirmation
 * dialog. Awake finds every child by a fixed path, so the prefab's hierarchy must match, and
 * UpdateData must run before the dismiss button is used.
 */
using System.Collections.Generic;
using UnityEngine;

public class GeneralDismissUnit : MonoBehaviour
{
	/// <summary>
	/// Seconds the portrait must be held before the tooltip opens.
	/// </summary>
	private const float DelayThreshold = 0.1f;							//延迟时间
	
	private UIButton _mRootBtn;											//根节点按钮
	private UIButton _mAvatarBG;										//头像背景按钮
	private UIButton _mAvatarIcon;										//头像按钮
	private PackedSprite _mIcon;										//头像Icon
	private UIButton _mStarBG;											//星级背景按钮
	private PackedSprite _mStar1;										//星1
	private PackedSprite _mStar2;										//星2
	private PackedSprite _mStar3;										//星3
	private PackedSprite _mStar4;										//星4
	private PackedSprite _mStar5;										//星5
	/// <summary>
	/// Stars in display order; ShowGeneralQualityStar walks the list by index.
	/// </summary>
	private List<PackedSprite> _mStarList;								//星级列表
	private UIButton _mDismissBtn;										//解散将领按钮
	private SpriteText _mNameText;										//name
	private SpriteText _mLevelText;										//level
	private SpriteText _mFromShipText;									//fromship	
	private HQGeneralData _mGeneralData;								//将领数据
	/// <summary>
	/// Adds up frame time while the portrait is held; reset on press, on release and when the
	/// tooltip opens.
	/// </summary>
	private float _mItemTipsDelay;										//ItemTip延迟显示时间
	/// <summary>
	/// True between a press and either the tooltip opening or the pointer being released.
	/// </summary>
	private bool _mActiveItemTips;										//ItemTips标记
	
	void Awake() {
		_mAvatarBG = transform.FindChild("AvatarBG").GetComponent<UIButton>();
		_mAvatarIcon = _mAvatarBG.transform.FindChild("AvatarIcon").GetComponent<UIButton>();
		_mAvatarIcon.SetValueChangedDelegate(OnClickAvatarBtn);
		// The value-changed delegate only plays a sound; the input delegate handles the
		// hold-to-show tooltip.
		_mAvatarIcon.AddInputDelegate(OnClickAvatarIcon);
		_mIcon = _mAvatarIcon.transform.FindChild("Icon").GetComponent<PackedSprite>();
		_mStarBG = _mAvatarBG.transform.FindChild("StarBG").GetComponent<UIButton>();
		_mStar1 = _mStarBG.transform.FindChild("Star1").GetComponent<PackedSprite>();
		_mStar2 = _mStarBG.transform.FindChild("Star2").GetComponent<PackedSprite>();
		_mStar3 = _mStarBG.transform.FindChild("Star3").GetComponent<PackedSprite>();
		_mStar4 = _mStarBG.transform.FindChild("Star4").GetComponent<PackedSprite>();
		_mStar5 = _mStarBG.transform.FindChild("Star5").GetComponent<PackedSprite>();	
		_mDismissBtn = transform.FindChild("DismissBtn").GetComponent<UIButton>();
		_mDismissBtn.SetValueChangedDelegate(OnClickDismissBtn);
		_mNameText = transform.FindChild("Name").GetComponent<SpriteText>();
		_mLevelText = transform.FindChild("Level").GetComponent<SpriteText>();
		_mFromShipText = transform.FindChild("FromShip").GetComponent<SpriteText>();
		
		_mStarList = new List<PackedSprite>();
		_mStarList.Add(_mStar1);
		_mStarList.Add(_mStar2);
		_mStarList.Add(_mStar3);
		_mStarList.Add(_mStar4);
		_mStarList.Add(_mStar5);

	}
	
	void OnDestroy() {
		_mStarList.Clear();
	}
	
	///<summary>
	///更新数据
	///</summary>
	public void UpdateData(HQGeneralData data) {
		_mGeneralData = data;
		
		//显示将领名字
		if (data.GeneralData.BasicData.RarityLevel == 1) {
			_mNameText.Text = GUIFontColor.White + data.GeneralData.BasicData.Name;
		}
		else if (data.GeneralData.BasicData.RarityLevel == 2) {
			_mNameText.Text = GUIFontColor.PureBlue + data.GeneralData.BasicData.Name;
		}
		else {
			_mNameText.Text = GUIFontColor.PureRed + data.GeneralData.BasicData.Name;
		}
		
		//显示等级
		string everlingTxt = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200014);				//每领
		// Level text is the first word, then the level number, then the second word, all in
		// Color2H.
		string showTxt = GUIFontColor.Color2H + everlingTxt + data.GeneralData.BasicData.Level.ToString();		
		everlingTxt = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200015);						//等级
		showTxt += everlingTxt;		
		_mLevelText.Text = showTxt;
		
		//显示fromShip
		WarshipData warshipData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipData(data.GeneralData.HoldWarshipID);
		if(warshipData == null)
		{
			string fromshipTxt = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200026);	//无战船
			_mFromShipText.Text = GUIFontColor.Color2H + fromshipTxt;
		}
		else
		{
			_mFromShipText.Text = GUIFontColor.Color2H + warshipData.BasicData.Name;
		}
		
		
		//头像显示
		_mIcon.PlayAnim(data.GeneralData.BasicData.Avatar);
		
		//显示星级 - 将领品质
		ShowGeneralQualityStar(data.GeneralData.BasicData.QualityStar);
		
		//解散按钮
		string dismissTxt = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200012);	//解雇
		_mDismissBtn.Text = GUIFontColor.Color2H + dismissTxt;
	}
	
	///<summary>
	///显示将领的星级
	///</summary>
	private void ShowGeneralQualityStar(int quality) {
		// Quality counts half stars: 5 gives two full stars, a half star at index 2 and two gray
		// ones; an even quality draws no half star.
		int step = quality / 2;
		int isHasHalfStar = quality % 2;
		if (isHasHalfStar == 0) {
			isHasHalfStar = -1;
		}
		else {
			isHasHalfStar = quality / 2;
		}
		
		int index = 0;
		foreach (PackedSprite star in _mStarList) {
			if (index < step){
				star.PlayAnim("Star");
			}
			else if (index == isHasHalfStar) {
				star.PlayAnim("HalfStar");	
			}
			else {
				star.PlayAnim("GrayStar");
			}
			index += 1;
		}
	}
	
	///<summary>
	///点击AvatarBtn事件
	///</summary>
	private void OnClickAvatarBtn(IUIObject obj) {
		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
	}	
	
	private void OnClickAvatarIcon(ref POINTER_INFO ptr)
	{
		switch(ptr.evt) 
		{
			case POINTER_INFO.INPUT_EVENT.PRESS:
				// A press starts the hold timer; release, tap, release-off and drag all cancel it
				// and hide any open tooltip.
				_mItemTipsDelay = 0f;
				_mActiveItemTips = true;
				break;
			case POINTER_INFO.INPUT_EVENT.RELEASE:
			case POINTER_INFO.INPUT_EVENT.TAP:
			case POINTER_INFO.INPUT_EVENT.RELEASE_OFF:
			case POINTER_INFO.INPUT_EVENT.DRAG:
				_mItemTipsDelay = 0f;
				_mActiveItemTips = false;
				GUIToolTips tip = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIToolTips>();
				if (null != tip)
					tip.SetVisible(false);
				break;
			// Moves leave the timer and the flag unchanged.
			case POINTER_INFO.INPUT_EVENT.MOVE:
			case POINTER_INFO.INPUT_EVENT.MOVE_OFF:
				break;
			case POINTER_INFO.INPUT_EVENT.NO_CHANGE:
				// Nothing happens before UpdateData has set a general, or when no press is
				// pending.
				if (_mGeneralData == null || !_mActiveItemTips)
					return;
				
				_mItemTipsDelay += Time.deltaTime;
				// Once the portrait has been held for DelayThreshold, the flag is cleared so the
				// tooltip opens only once per press, placed at the button's position and size.
				if (_mItemTipsDelay >= DelayThreshold) {
					_mItemTipsDelay = 0f;
					_mActiveItemTips = false;
					
					UIButton btn = (UIButton)(ptr.targetObj as UIButton);
					Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIToolTips>(
						delegate(GUIToolTips gui) {
							gui.ShowTips(typeof(HQGeneralTipsContent),
								btn.transform.position,
								new Vector2(btn.width,btn.height),
								_mGeneralData);
					});	
				}	
				break;			
		}	
	}
	
	private void OnClickDismissBtn(IUIObject obj) {
		// A general on a warship needs confirmation through the dialog; any other general leaves
		// at once.
		if ( _mGeneralData.GeneralData.HoldWarshipID != -1) {
			Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui) {
				// HQ_DISMISS_GENERAL 
				gui.SetDialogType(EDialogType.HQ_DISMISS_GENERAL, _mGeneralData);
				} , EDialogStyle.DialogOkCancel);
		}
		else {
			NetSender.Instance.RequestGeneralLeave(_mGeneralData.GeneralData.GeneralID);
		}
		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
	}
}
