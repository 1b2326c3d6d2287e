/*
 * Drives one row of the general recruitment list. Awake looks up the child widgets by name and
 * hooks up the avatar and recruit buttons. UpdateData(HQGeneralData) then fills in the name
 * colour, cost, rank requirement icons, avatar and quality stars, and sets the recruit button's
 * text and enabled state. The data passed in is kept in _mGeneralData and shared by both input
 * handlers. Holding the avatar for DelayThreshold seconds opens a tooltip for that data, and
 * releasing hides it. Clicking the recruit button sends a recall or a recruit request depending on
 * the stored state, so UpdateData must run before any click.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 武将招募界面条目
/// </summary>
public class GeneralRecruitUnit : MonoBehaviour {

  /// <summary>
  /// 设施介绍气泡延时
  /// </summary>
  private const float DelayThreshold = 0.1f;

  /// <summary>
  /// 英雄圆圈按钮
  /// </summary>
  private UIButton _mRootBtn;

  /// <summary>
  /// 英雄头像背景
  /// </summary>
  private UIButton _mAvatarBG;

  /// <summary>
  /// 英雄头像按钮
  /// </summary>
  private UIButton _mAvatarIcon;

  /// <summary>
  /// 英雄头像
  /// </summary>
  private PackedSprite _mIcon;

  /// <summary>
  /// 英雄星级背景
  /// </summary>
  private UIButton _mStarBG;

  /// <summary>
  /// 5星级之1
  /// </summary>
  private PackedSprite _mStar1;

  /// <summary>
  /// 5星级之2
  /// </summary>
  private PackedSprite _mStar2;

  /// <summary>
  /// 5星级之3
  /// </summary>
  private PackedSprite _mStar3;

  /// <summary>
  /// 5星级之4
  /// </summary>
  private PackedSprite _mStar4;

  /// <summary>
  /// 5星级之5
  /// </summary>
  private PackedSprite _mStar5;

  /// <summary>
  /// 5星级Sprite列表
  /// </summary>
  private List<PackedSprite> _mStarList;

  /// <summary>
  /// 招募按钮
  /// </summary>
  private UIButton _mRecuitBtn;

  /// <summary>
  /// 武将名称
  /// </summary>
  private SpriteText _mNameText;

  /// <summary>
  /// 招募花费
  /// </summary>
  private SpriteText _mMoneyRequire;

  /// <summary>
  /// 招募杰出度级别需求
  /// </summary>
  private SpriteText _mRankRequire;

  /// <summary>
  /// 杰出度星级1
  /// </summary>
  private PackedSprite _mRankIcon1;

  /// <summary>
  /// 杰出度星级2
  /// </summary>
  private PackedSprite _mRankIcon2;

  /// <summary>
  /// 杰出度星级3
  /// </summary>
  private PackedSprite _mRankIcon3;

  /// <summary>
  /// 铜钱图标精灵
  /// </summary>
  public GameObject MoneyIconTP;

  /// <summary>
  /// 杰出度图标精灵
  /// </summary>
  public GameObject RankIconTP;

  /// <summary>
  /// 当前被操作数据
  /// </summary>
  private HQGeneralData _mGeneralData;

  /// <summary>
  /// 提示气泡按住计时
  /// </summary>
  private float _mItemTipsDelay = 0;

  /// <summary>
  /// 提示气泡激活
  /// </summary>
  private bool _mActiveItemTips = false;

  // Use this for initialization
  void Awake() {
    // Every lookup assumes the child hierarchy AvatarBG/AvatarIcon/Icon,
    // AvatarBG/StarBG/Star1..Star5 and the direct children named below; if a name is missing,
    // FindChild returns null and the .gameObject access throws.
    _mAvatarBG = transform.FindChild("AvatarBG").gameObject.GetComponent<UIButton>();
    _mAvatarIcon = _mAvatarBG.transform.FindChild("AvatarIcon").gameObject.GetComponent<UIButton>();
    _mAvatarIcon.SetValueChangedDelegate(OnClickAvatarBtn);
    // The input delegate, not the value-changed one, drives the press-and-hold tooltip in
    // OnClickAvatarIcon.
    _mAvatarIcon.AddInputDelegate(OnClickAvatarIcon);
    _mIcon = _mAvatarIcon.transform.FindChild("Icon").gameObject.GetComponent<PackedSprite>();

    _mStarBG = _mAvatarBG.transform.FindChild("StarBG").gameObject.GetComponent<UIButton>();
    _mStar1 = _mStarBG.transform.FindChild("Star1").gameObject.GetComponent<PackedSprite>();
    _mStar2 = _mStarBG.transform.FindChild("Star2").gameObject.GetComponent<PackedSprite>();
    _mStar3 = _mStarBG.transform.FindChild("Star3").gameObject.GetComponent<PackedSprite>();
    _mStar4 = _mStarBG.transform.FindChild("Star4").gameObject.GetComponent<PackedSprite>();
    _mStar5 = _mStarBG.transform.FindChild("Star5").gameObject.GetComponent<PackedSprite>();

    _mRecuitBtn = transform.FindChild("RecuitBtn").gameObject.GetComponent<UIButton>();
    _mRecuitBtn.SetValueChangedDelegate(OnClickRecuitBtn);

    _mNameText = transform.FindChild("Name").gameObject.GetComponent<SpriteText>();
    _mMoneyRequire = transform.FindChild("MoneyRequire").gameObject.GetComponent<SpriteText>();
    _mRankRequire = transform.FindChild("RankRequire").gameObject.GetComponent<SpriteText>();

    _mRankIcon1 = transform.FindChild("RankIcon1").gameObject.GetComponent<PackedSprite>();
    _mRankIcon2 = transform.FindChild("RankIcon2").gameObject.GetComponent<PackedSprite>();
    _mRankIcon3 = transform.FindChild("RankIcon3").gameObject.GetComponent<PackedSprite>();

    // List order decides which sprite is star index 0 to 4 in ShowGeneralQualityStar, so Star1
    // fills first.
    _mStarList = new List<PackedSprite>();
    _mStarList.Add(_mStar1);
    _mStarList.Add(_mStar2);
    _mStarList.Add(_mStar3);
    _mStarList.Add(_mStar4);
    _mStarList.Add(_mStar5);
  }
  void OnDestroy() {
    // Only empties the list; the sprites themselves stay owned by the child objects.
    _mStarList.Clear();
  }

  /// <summary>
  /// 更新武将数据
  /// </summary>
  /// <param name="data">武将招募数据</param>
  public void UpdateData(HQGeneralData data) {
    // Stored first because the tooltip handler and the recruit click both read it later.
    _mGeneralData = data;
    // RarityLevel 1 gives white and 2 gives NewColor3H; every other value, including 0 or anything
    // above 2, falls through to NewColor8H.
    if (data.GeneralData.BasicData.RarityLevel == 1) {
      _mNameText.Text = GUIFontColor.White + data.GeneralData.BasicData.Name;
    } else if (data.GeneralData.BasicData.RarityLevel == 2) {
      _mNameText.Text = GUIFontColor.NewColor3H + data.GeneralData.BasicData.Name;
    } else {
      _mNameText.Text = GUIFontColor.NewColor8H + data.GeneralData.BasicData.Name;
    }
    string mony = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200008);
    // The cost line is the colour prefix, a localized word from the table, then RecuitMoney as
    // digits.
    _mMoneyRequire.Text = GUIFontColor.NewColor11H + mony + data.RecuitMoney.ToString();
    string rank = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200009);
    _mRankRequire.Text = GUIFontColor.NewColor11H + rank;

    ShowRankIcon(data.RecuitRankRequire);

    _mIcon.PlayAnim(data.GeneralData.BasicData.Avatar);
    ShowGeneralQualityStar(data.GeneralData.BasicData.QualityStar);

    // Only the four listed states change the button; any other State leaves the text and control
    // state from the previous call. NOT_RECRUIT and DISMISSED leave it enabled, which is when
    // OnClickRecuitBtn can fire.
    switch(_mGeneralData.State) {
    case GeneralState.NOT_RECRUIT:
        string recuit = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200001);
        _mRecuitBtn.Text = GUIFontColor.NewColor1H + recuit;
        _mRecuitBtn.SetControlState(UIButton.CONTROL_STATE.NORMAL);
      break;
    case GeneralState.CANNOT_RECRUIT:
        string notRecuit = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200001);
        _mRecuitBtn.Text = GUIFontColor.NewColor12H + notRecuit;
        _mRecuitBtn.SetControlState(UIButton.CONTROL_STATE.DISABLED);
      break;
    case GeneralState.RECRUITED:
        string recuited = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200010);
        _mRecuitBtn.Text = GUIFontColor.NewColor12H + recuited;
        _mRecuitBtn.SetControlState(UIButton.CONTROL_STATE.DISABLED);
      break;
    case GeneralState.DISMISSED:
        string recall = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200011);
        _mRecuitBtn.Text = GUIFontColor.NewColor1H + recall;
        _mRecuitBtn.SetControlState(UIButton.CONTROL_STATE.NORMAL);
      break;
    }
  }

  /// 星级
  private void ShowGeneralQualityStar(int quality) {
    // quality counts half stars, two to a full star. Example quality 7: fullStarNum 3, remainder
    // 1, so halfStarNum becomes index 3; stars 0-2 show Star, star 3 HalfStar, star 4 GrayStar.
    int fullStarNum = quality/2;
    int halfStarNum = quality%2;

    // -1 is an index the loop never reaches, so an even quality draws no half star; quality 4
    // gives two full and three grey stars.
    if(halfStarNum == 0) {
      // 偶数
      halfStarNum = -1;
    }else {
      // 奇数
      halfStarNum = quality/2;
    }

    int index = 0;
    // Only five sprites exist, so quality 10 or more shows five full stars, and an odd quality
    // above 10 puts its half-star index past the list.
    foreach(PackedSprite star in _mStarList) {
      if(index < fullStarNum) {
        star.PlayAnim("Star");
      }else {
        if(index == halfStarNum) {
          star.PlayAnim("HalfStar");
        }else {
          star.PlayAnim("GrayStar");
        }
      }
      index++;
    }
  }

  /// <summary>
  /// 杰出度表
  /// </summary>
  private void ShowRankIcon(int rankRequireLevel) {
    // Looks up the three icon names for the required rank level; an unknown level returns null and
    // all three slots show EmptyStar.
    RankConfig rankConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<RankConfig>();
    RankConfig.RankElement elem = rankConfig.GetRankElement(rankRequireLevel);
    if(elem != null) {
      _mRankIcon1.PlayAnim(elem.RankIcon1);
      _mRankIcon2.PlayAnim(elem.RankIcon2);
      _mRankIcon3.PlayAnim(elem.RankIcon3);
    }else {
      _mRankIcon1.PlayAnim("EmptyStar");
      _mRankIcon2.PlayAnim("EmptyStar");
      _mRankIcon3.PlayAnim("EmptyStar");
    }
  }

  private void OnClickAvatarBtn(IUIObject obj) {
  }

  /// <summary>
  /// Press-and-hold logic: PRESS arms the timer, NO_CHANGE adds time while armed, and release, tap,
  /// off-release or drag disarm it and hide any open tooltip.
  /// </summary>
  private void OnClickAvatarIcon(ref POINTER_INFO ptr) {
    switch(ptr.evt) {
      case POINTER_INFO.INPUT_EVENT.PRESS:
          _mItemTipsDelay = 0;
          _mActiveItemTips = true;
          break;
        case POINTER_INFO.INPUT_EVENT.RELEASE:
        case POINTER_INFO.INPUT_EVENT.TAP:
        case POINTER_INFO.INPUT_EVENT.RELEASE_OFF:
        case POINTER_INFO.INPUT_EVENT.DRAG:
          _mItemTipsDelay = 0;
          _mActiveItemTips = false;

          // Hiding runs whether or not a tooltip was shown; a null window is simply skipped.
          GUIToolTips guiTips = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIToolTips>();
          if(null != guiTips) {
            guiTips.SetVisible(false);
          }
          break;
        case POINTER_INFO.INPUT_EVENT.MOVE:
        case POINTER_INFO.INPUT_EVENT.MOVE_OFF:
          break;
        case POINTER_INFO.INPUT_EVENT.NO_CHANGE:
          // Before UpdateData has supplied data, holding the avatar shows nothing.
          if(null == _mGeneralData) {
            return;
          }
          if(!_mActiveItemTips) {
            return;//未激活状态则返回不显示提示
          }
          // Each NO_CHANGE event adds the frame's Time.deltaTime; with DelayThreshold 0.1, the
          // tooltip opens once about a tenth of a second has accumulated.
          _mItemTipsDelay += Time.deltaTime;
          if(_mItemTipsDelay >= DelayThreshold) {
            // Disarming here opens the tooltip only once per press; another PRESS is needed to
            // show it again.
            _mItemTipsDelay = 0;
            _mActiveItemTips = false;
            // The cast assumes the event target is a UIButton; its position and width/height
            // anchor the tooltip.
            UIButton btn = (UIButton)ptr.targetObj;
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIToolTips>( (GUIToolTips gui) => {
                gui.ShowTips(typeof(HQGeneralTipsContent), btn.gameObject.transform.position, new Vector2(btn.width, btn.height), new object[]{ _mGeneralData });
            });
          }
        break;
      }
  }

  private void OnClickRecuitBtn(IUIObject obj) {
    // Read on every click but used only by the recruit request.
    int curSeaAreaID = Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID;
    // DISMISSED generals are recalled by GeneralID; any other state sends a recruit request keyed
    // by sea area and the general's LogicID.
    if(_mGeneralData.State == GeneralState.DISMISSED) {
      // 召回
      NetSender.Instance.RequestGeneralRecall(_mGeneralData.GeneralData.GeneralID);
    }else {
      // 招募
      NetSender.Instance.RequestGeneralRecruit(curSeaAreaID, _mGeneralData.GeneralData.BasicData.LogicID);
    }
    // 音效处理
    Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
  }
}
