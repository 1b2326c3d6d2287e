using UnityEngine;

/// <summary>
/// 武将招募界面条目
/// </summary>
public class HQItemContainer : MonoBehaviour {

  /// <summary>
  /// 图标精灵
  /// </summary>
  public PackedSprite AvatarIconPS;

  /// <summary>
  /// 头像背景按钮
  /// </summary>
  public UICheckButton AvatarBGBtn;
  
  /// <summary>
  /// 星级背景按钮
  /// </summary>
  public UIButton StarBGBtn;
  
  /// <summary>
  /// "武将"字符串标签图
  /// </summary>
  public PackedSprite Label_General;

  /// <summary>
  /// 武将职业图标
  /// </summary>
  public AttributeIcon GeneralProfession;
}
