/*
 * Shows the letter that appears after a general is recruited. In play mode with a GUI manager,
 * Start hides the stamp and close button, then scales and parents the object under the GUI camera.
 * Otherwise it calls Popup(null) itself, so in play mode Popup must be called from elsewhere.
 * Popup fills the letter from an HQGeneralData when one is given. It then chains three animations
 * through completion callbacks: the letter flies up, returns, and a stamp drops, after which the
 * close button appears. Tapping that button destroys the whole object.
 */
using UnityEngine;

/// <summary>
/// 武将信件
/// </summary>
public class GeneralRecruitUnitSucc : MonoBehaviour {

  /// <summary>
  /// 信封
  /// </summary>
  public PackedSprite Envelop;

  /// <summary>
  /// 信皮
  /// </summary>
  public PackedSprite EnvelopCover;

  /// <summary>
  /// 信签
  /// </summary>
  public Transform Letter;

  /// <summary>
  /// 武将称谓
  /// </summary>
  public SpriteText TitleID;

  /// <summary>
  /// 势力国家图标
  /// </summary>
  public PackedSprite NationalFlagIcon;

  /// <summary>
  /// 武将定位
  /// </summary>
  public SpriteText Suggest;

  /// <summary>
  /// 武将头像
  /// </summary>
  public PackedSprite Avatar;

  /// <summary>
  /// 武将姓名
  /// </summary>
  public SpriteText Name;

  /// <summary>
  /// 武将性别
  /// </summary>
  public SpriteText Gender;

  /// <summary>
  /// 武将属性
  /// </summary>
  public InfoProgressBar[] GeneralAttr;

  /// <summary>
  /// 武将简介
  /// </summary>
  public SpriteText GeneralBio;

  /// <summary>
  /// 印章
  /// </summary>
  public PackedSprite Stamp;

  /// <summary>
  /// 印章动画控制器
  /// </summary>
  public StampAni StampAnimation;

  /// <summary>
  /// 关闭按钮
  /// </summary>
  public UIButton CloseBtn;

  /// 初始化调用动作
  void Start() {
    // 初始化状态
    Stamp.Hide(true);
    // The close button stays hidden until the stamp animation completes, so the letter cannot be
    // closed mid-animation.
    CloseBtn.Hide(true);
    CloseBtn.SetInputDelegate(vs);

    // 只在游戏状态下挂到界面相机 否则直接弹出
    if(Application.isPlaying && Singleton<Globals>.Instance.MGUIManager != null) {
      // The GUI manager's width and height ratios adapt the letter to the screen; it is then
      // placed 40 units along the GUI camera's local z.
      transform.localScale = new Vector3(Singleton<Globals>.Instance.MGUIManager.widthRatio, 
                                         Singleton<Globals>.Instance.MGUIManager.heightRatio, 
                                         1f);//设置虚景缩放系数
      transform.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;
      transform.localPosition = new Vector3(0, 0, 40);
    }else {
      Popup(null);
    }
  }
  
  /// <summary>
  /// 弹窗执行动作
  /// </summary>
  public void Popup(HQGeneralData data) {
    // 数据更新
    if(null != data) {
      Avatar.PlayAnim(data.GeneralData.BasicData.Avatar);
      WordConfig wordConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<WordConfig>();
      NationalFlagIcon.PlayAnim(wordConfig.GetWordByID(data.GeneralData.BasicData.GeneralCountry, 1));
      TitleID.Text = data.GeneralData.BasicData.LogicID.ToString();
      Name.Text = data.GeneralData.BasicData.Name;
      // Gender 1 selects one word ID; any other value selects the second.
      Gender.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(data.GeneralData.BasicData.Gender == 1 ? 21200034 : 21200035);
      GeneralBio.Text = data.GeneralData.BasicData.Biography;
      // GeneralAttr needs at least three bars, in the order valiant, command, intelligence.
      GeneralAttr[0].SetValue(data.GeneralData.BasicData.BaseValiant,0,1.0f);
      GeneralAttr[1].SetValue(data.GeneralData.BasicData.BaseCommand,0,1.0f);
      GeneralAttr[2].SetValue(data.GeneralData.BasicData.BaseIntelligence,0,1.0f);

      // 设定武将定位按钮的名称
      {
        // The two arrays are parallel: a GeneralType equal to targetTypeIds[i] shows
        // saveWordIds[i] in brackets, and a type not in the list clears the text.
        int[] saveWordIds = { 21200004, 21200005, 21200006 };
        int[] targetTypeIds = { 1230000001, 1230000002, 1230000005 };
        bool found = false;
        for( int i = 0; i < targetTypeIds.Length; ++i ) {
          if( targetTypeIds[i] == data.GeneralData.BasicData.GeneralType ) {
            Suggest.Text = "(" + Singleton<Globals>.Instance.MDataTableManager.GetWordText( saveWordIds[i] ) + ")";
            found = true;
            break;
          }
        }
        if( !found ) {
          Suggest.Text = string.Empty;
        }
      }
    }

    // 信飞出
    iTween.MoveTo( Letter.gameObject,iTween.Hash(
      "position",new Vector3(0f,1000f,Letter.localPosition.z),
      "time",1,
      "easetype",iTween.EaseType.easeInOutSine,
      "islocal",true)
    ,null,new iTween.EventDelegate(()=>{
      // After the upward move, the letter is placed 1000 units above this object in world space
      // and 6 units toward negative z. It is turned by the negative of this object's local
      // rotation angles before the return move.
      Letter.transform.position = transform.position + new Vector3(0, 1000, -6);
      Vector3 rotate = this.transform.localRotation.eulerAngles;
      Letter.transform.Rotate(-rotate);

      // 信回归
      iTween.MoveTo( Letter.gameObject,iTween.Hash(
        "position",transform.position + new Vector3(0,0,-6),
        "time",1,
        "easetype",iTween.EaseType.easeInOutSine),null,new iTween.EventDelegate(()=>{
          // 印章落
          StampAni stampAnimation = (StampAni)Instantiate(StampAnimation);
          // A fresh copy of the StampAnimation prefab plays on Stamp for 0.5. Only its completion
          // callback reveals the close button and, when a teach manager exists, reports this
          // object's name to it.
          stampAnimation.Stamp(Stamp, 0.5f,new iTween.EventDelegate(()=>{
            // 关闭按钮显示
            CloseBtn.Hide(false);
            // 教学检测
            if(Singleton<Globals>.Instance.MTeachManager != null) {
              Singleton<Globals>.Instance.MTeachManager.NewOpenWindowEvent(name);
            }
          }));
        })
      );
    }));
  }

  /// <summary>
  /// Only TAP closes the letter; other pointer events on the close button are ignored.
  /// </summary>
  void vs(ref POINTER_INFO ptr) {
    if(ptr.evt == POINTER_INFO.INPUT_EVENT.TAP) {
      Destroy(gameObject);
    }
  }
}
