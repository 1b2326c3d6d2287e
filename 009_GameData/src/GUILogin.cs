/*
 * Drives the new-player creation screens: camp choice, a pick among preset male and female
 * characters, and a name entry that also serves as a fleet-rename form. GoToLoginType chooses
 * which of three panels is active and rewires the shared OK and return buttons. ButtonUpDelegate
 * routes every button by the ButtonType stored in its Data and moves between stages. Choices are
 * written straight into the global actor BasicData (camp, gender, avatar, template id, name), and
 * the create-player request later reads them back from there. Random names are built locally from
 * two comma-separated name lists and, on the login path, checked with the server, which answers
 * through RequestRandomResult.
 */
using UnityEngine;
using System;
using ProtoBuf;
using System.Text;
using System.Security.Cryptography;

/// <summary>
/// 角色，帐户等的创建
/// </summary>
public class GUILogin : GUIWindowForm
{
	/// <summary>
	/// Stages accepted by GoToLoginType; each one decides which panel is visible and how the shared
	/// input buttons are wired.
	/// </summary>
	public enum LoginType
	{
		CampSelect,
		RoleNameInput,
		RoleSelect,
		FleetNameInput
	}

	public enum EUIType
	{
		UILogin,
		UIFleetName
	}

	/// <summary>
	/// Stored in each button's Data and unpacked by ButtonUpDelegate; InputButtonOK is given either
	/// InputButtonOK or FleetInputOK depending on the stage.
	/// </summary>
	public enum ButtonType
	{
		CampSelectButtonOk,
		CampSelectBtnRandom,

		InputButtonOK,
        FleetInputOK,
		InputButtonReturn,

		RoleSelectButtonOk,
		RoleSelectButtonReturn,
	}

	public PackedSprite PortraitIconTP;

	public PackedSprite PortraitIconBG1;

	public PackedSprite PortraitIconBG2;

	public GameObject CampSelect;
	
	public GameObject RoleSelect;
	
	public GameObject TextInput;
	
	public SpriteText CampTextTop;
	public SpriteText CampTextBottom;
	
	/// <summary>
	/// Each radio has a plain button beside it whose click only sets the radio's Value, which in
	/// turn fires RadioCampSelectDelegate.
	/// </summary>
	public UIRadioBtn RadioAlliance;
	public UIButton  RadioAllianceCL;	
	public UIRadioBtn RadioAxis;
	public UIButton RadioAxisCL;

	public UIButton campButtonOK;
	public UIButton campBtnRandom;
	
	public SpriteText TextTopTitle;//头部标题
	public SpriteText TextPrompt;//提示文字
	public SpriteText TextStayInfo;
    
	public UIButton RandomNameBtn;
    public UIButton InputButtonOK;
    public UIButton InputButtonReturn;
	
	public UITextField TextField;
	
	public SpriteText RoleTextTitle;
	
	public UIButton RoleSelectButtonOk;
    public UIButton RoleSelectButtonOk1;
	public UIButton RoleSelectButtonReturn;
	public Transform RoleSelectObj;

	/// <summary>
	/// Chosen camp, mapped to a numeric camp id only when the create-player request is built;
	/// CAMP_RANDOM comes from the random button or SkipCampSelectUI.
	/// </summary>
	private CampType prSelectCampID;
	
	public KnightPortaitSlot rolePortait;
	public KnightAvatarSlot[] roleManAvatars;
	public KnightAvatarSlot[] roleWomanAvatars;
	public SpriteText rolePoem1Text;
	public SpriteText rolePoem2Text;
	public SpriteText rolePoem3Text;
	public SpriteText rolePoem4Text;
	/// <summary>
	/// Currently checked slot, kept so the previous one can be unchecked on the next pick.
	/// </summary>
	private KnightAvatarSlot selectKnightAvatar;
		
	/// <summary>
	/// Limit in Chinese characters; the validators compare against twice this value, counting a
	/// Chinese character as 2 and other characters as 1, so 6 Chinese characters or 12 Latin
	/// letters fit.
	/// </summary>
	private static readonly int InputChineseChar = 6;//输入6个汉字
	
	/// <summary>
	/// Preset template ids offered on the role-select panel, one per avatar slot.
	/// </summary>
	public static readonly int[] KnightManTmpIds = new int[]{1217901000,1217902000};
	public static readonly int[] KnightWomanTmpIds = new int[]{1217903000,1217904000};
    [HideInInspector]
	public static readonly int MaxRoleCnt = KnightManTmpIds.Length;
	private Transform _mLoginUI;
    
	private ISubscriber _mInfoUpdate;
    public RoleScrollStruct roleScroll;

    private string _fleetName;



	/// <summary>
	/// Payload stored in an avatar button's Data: everything SelectRoleAvatar needs to fill the
	/// portrait and write the choice to BasicData.
	/// </summary>
	private class RoleData
	{
		public PlayerGender gender;
		public int templateId;
		public string avatar;
		public WarshipConfig.WarshipObject obj;
	}



    [HideInInspector]
    public EUIType  _uiType = EUIType.UILogin;
	/// <summary>
	/// One flag per stage (indices 0 to 3 are used), so each stage's analytics event, and the
	/// first-visit setup of the name stages, happen only once per window instance.
	/// </summary>
	private bool[] StatisticsType = new bool[10]{false,false,false,false,false,false,false,false,false,false};

    private string[] FamilyNameList = null;
    private string[] GivenNameList = null;
    /// <summary>
    /// Counts failed server checks of generated names; it is reset on a user press or when a name
    /// is accepted.
    /// </summary>
    private int mRequestSvrCheckRandomNameTime = 0;
    /// <summary>
    /// Last trimmed text the length check ran on, so the value-changed handler reruns the check
    /// only when the text really changes.
    /// </summary>
    private string lastInputText = string.Empty;
    private string mCurrentRandomName = string.Empty;
	
	protected override void Awake()
	{
        base.Awake();        

        // Outside play mode, or before the GUI manager exists, the window skips all wiring.
        if (false == UnityEngine.Application.isPlaying || null == Globals.Instance.MGUIManager)
        {
            return;
        }

        _mCloseBtn.gameObject.active = false;
        Input.imeCompositionMode = IMECompositionMode.On;

		// All three panels start hidden; GoToLoginType later shows one of them.
		TextInput.SetActiveRecursively(false);
		RoleSelect.SetActiveRecursively(false);
		CampSelect.SetActiveRecursively(false);

		RadioAlliance.Data = CampType.ALLIED_POWERS;
		RadioAlliance.SetValueChangedDelegate(RadioCampSelectDelegate);
		RadioAllianceCL.SetValueChangedDelegate(delegate(IUIObject obj){
			RadioAlliance.Value = true;
		});

		RadioAxis.Data = CampType.AXIS_POWSERS;
		RadioAxis.SetValueChangedDelegate(RadioCampSelectDelegate);
		RadioAxisCL.SetValueChangedDelegate(delegate(IUIObject obj){
			RadioAxis.Value = true;
		});
		
		campButtonOK.Data = ButtonType.CampSelectButtonOk;
		campButtonOK.SetValueChangedDelegate(ButtonUpDelegate);
		
		campBtnRandom.Data = ButtonType.CampSelectBtnRandom;
		campBtnRandom.SetValueChangedDelegate(ButtonUpDelegate);


		TextField.SetCommitDelegate(InputCommitDelegate);
		TextField.SetFocusDelegate(TextFieldFocusDelegate);
        // Validation also runs while typing, not only on focus or commit, but it skips text that
        // is unchanged after Trim.
        TextField.SetValueChangedDelegate(delegate(IUIObject obj) 
        {
		    string text = TextField.Text.Trim();
            if (!lastInputText.Equals(text))
            {
                TextFieldFocusDelegate(TextField);
            }
        });


        // Both role-select OK buttons carry the same ButtonType, so either one moves to name
        // entry.
        RoleSelectButtonOk.Data = ButtonType.RoleSelectButtonOk;
        RoleSelectButtonOk1.Data = ButtonType.RoleSelectButtonOk;
        RoleSelectButtonOk1.SetValueChangedDelegate(ButtonUpDelegate);
        RoleSelectButtonOk.SetValueChangedDelegate(ButtonUpDelegate);
        RoleSelectButtonReturn.Data = ButtonType.RoleSelectButtonReturn;
        RoleSelectButtonReturn.SetValueChangedDelegate(ButtonUpDelegate);

        TextField.spriteText.SetColor(GUIFontColor.ConvertColor(GUIFontColor.NewColor6H));

        RandomNameBtn.SetValueChangedDelegate(RandomNameBtnEvent);


		Statistics.INSTANCE.CustomEventCall(Statistics.CustomEventType.NewbieLogin,new object[]{"Step","Create"});
	}

    public override void  InitializeGUI()
    {
        // Runs once; later calls return at once.
        if (_mIsLoaded)
        {
            return;
        }

        _mIsLoaded = true;

        _mLoginUI = transform;

        // Parented under the GUI camera and centred so the window renders in the UI layer.
        _mLoginUI.parent = Globals.Instance.MGUIManager.MGUICamera.transform;
        _mLoginUI.localPosition = Vector3.zero;
        Vector3 scale = new Vector3(Globals.Instance.MGUIManager.widthRatio, Globals.Instance.MGUIManager.heightRatio, 1.0f);

        GUILevel = 19;
    }


	public void GoToLoginType(LoginType type)
	{
		switch(type)
		{			
			case LoginType.CampSelect:

				TextInput.SetActiveRecursively(false);
				RoleSelect.SetActiveRecursively(false);
				CampSelect.SetActiveRecursively(true);
				_mCloseBtn.gameObject.active = false;

				// OK stays disabled and both radios are cleared until a camp is picked again.
				campButtonOK.SetControlState(UIButton.CONTROL_STATE.DISABLED);
				RadioAlliance.Value = false;
				RadioAxis.Value = false;

				int rn = UnityEngine.Random.Range(0,100);
				
				if(!StatisticsType[0])
				{
					StatisticsType[0] = true;
					Statistics.INSTANCE.CustomEventCall(Statistics.CustomEventType.NewbieLogin,new object[]{"Step",LoginType.CampSelect.ToString()});
				}
				break;
			case LoginType.RoleNameInput:
				// Button Data and positions are set again on every entry because the fleet stage
				// gives the shared OK button a different ButtonType and position.
				TextTopTitle.Text = GUIFontColor.NewColor11H + Globals.Instance.MDataTableManager.GetWordText(20200006);
				TextInput.SetActiveRecursively(true);
				RoleSelect.SetActiveRecursively(false);
				CampSelect.SetActiveRecursively(false);
				_mCloseBtn.gameObject.active = false;
				
				TextPrompt.Text = string.Empty;

				InputButtonOK.SetControlState(UIButton.CONTROL_STATE.DISABLED);
                InputButtonOK.transform.localPosition = new Vector3(-110f, -75f, -3f);
                InputButtonOK.Data = ButtonType.InputButtonOK;
                InputButtonOK.SetValueChangedDelegate(ButtonUpDelegate);

                InputButtonReturn.transform.localPosition = new Vector3(110f, -75f, -3f);
                InputButtonReturn.Data = ButtonType.InputButtonReturn;
                InputButtonReturn.SetValueChangedDelegate(ButtonUpDelegate);

				// On the first visit the field is cleared and a random name is requested at once;
				// on later visits the typed name is kept and OK is re-enabled only when the field
				// has text.
				if(!StatisticsType[1])
				{
					StatisticsType[1] = true;
                    InputButtonOK.Enabled = true;
                    TextField.Text = string.Empty;
					Statistics.INSTANCE.CustomEventCall(Statistics.CustomEventType.NewbieLogin,new object[]{"Step",LoginType.RoleNameInput.ToString()});
                    RandomNameBtnEvent(RandomNameBtn);
				}
                else
                {
                    if (this.TextField.Text.Length > 0)
                    {
                        InputButtonOK.Enabled = true;
                    }
                    
                }

				break;
			case LoginType.RoleSelect:

				TextInput.SetActiveRecursively(false);
				RoleSelect.SetActiveRecursively(true);
				CampSelect.SetActiveRecursively(false);
				_mCloseBtn.gameObject.active = false;
				ShowRoleSelectGUI();

				if(!StatisticsType[2])
				{
					StatisticsType[2] = true;
					Statistics.INSTANCE.CustomEventCall(Statistics.CustomEventType.NewbieLogin,new object[]{"Step",LoginType.RoleSelect.ToString()});
				}

				break;
            case LoginType.FleetNameInput:
                TextInput.SetActiveRecursively(true);
                // Fleet naming has no way back, so the return button is hidden.
                InputButtonReturn.gameObject.SetActiveRecursively(false);
                RoleSelect.SetActiveRecursively(false);
                CampSelect.SetActiveRecursively(false);
                _mCloseBtn.gameObject.active = false;

                TextTopTitle.Text = GUIFontColor.NewColor11H + Globals.Instance.MDataTableManager.GetWordText(23000001);
                TextPrompt.Text = string.Empty;

                InputButtonOK.SetControlState(UIButton.CONTROL_STATE.DISABLED);
                TextField.Text = string.Empty;
                InputButtonOK.transform.localPosition = new Vector3(0f, -67.13f, -3f);
                InputButtonOK.Data = ButtonType.FleetInputOK;
                InputButtonOK.SetValueChangedDelegate(ButtonUpDelegate);

                // Passing null makes RandomNameBtnEvent build the default from the player's own
                // name instead of a random one.
                if (!StatisticsType[3])
                {
                    StatisticsType[3] = true;
                    Statistics.INSTANCE.CustomEventCall(Statistics.CustomEventType.ChangeFleetName, new object[0]);
                    RandomNameBtnEvent(null);
                }
                break;
		}
	}

	/// <summary>
	/// Treats the camp as random and jumps straight to character selection, bypassing the camp
	/// panel.
	/// </summary>
	public void SkipCampSelectUI()
	{
		prSelectCampID = CampType.CAMP_RANDOM;
        GoToLoginType(LoginType.RoleSelect);
	}


	
	public void RadioCampSelectDelegate(IUIObject obj)
	{
		UIRadioBtn radioBtn = (UIRadioBtn)obj;
		// Radio groups fire on both selection and deselection; only the newly selected button is
		// handled.
		if(!radioBtn.Value)
		{
			return;
		}

		CampType sampType = (CampType)(int)radioBtn.data;

        Debug.Log(sampType);

		prSelectCampID = sampType;
		// The camp is written to BasicData at once, and picking a camp itself advances to role
		// selection.
		Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.CampID = sampType;
		
		if (campButtonOK.controlState == UIButton.CONTROL_STATE.DISABLED)
		{
			campButtonOK.SetControlState(UIButton.CONTROL_STATE.NORMAL);
		}

		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");

        GoToLoginType(LoginType.RoleSelect);
	}

	public void RadioRoleSelectDelegate(IUIObject obj)
	{
		UIRadioBtn radioBtn = (UIRadioBtn)obj;
		if(!radioBtn.Value)
		{
			return;
		}
        Debug.Log(string.Empty + radioBtn.name);
		// Gender is chosen by the radio button's GameObject name; any other name changes nothing
		// but still plays the click sound.
		if(radioBtn.name == "RadioBtnMan")
		{
			Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Gender = PlayerGender.GENDER_MALE;
            roleScroll.ChangeSexRoleImage(0);
		}
		else if(radioBtn.name == "RadioBtnWoman")
		{
			Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Gender = PlayerGender.GENDER_FEMALE;
            roleScroll.ChangeSexRoleImage(1);
		}

		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
	}
	
	
	public void AnimationSuggestShow(bool flag,CampType type)
	{
		
	}

	private void ShowRoleSelectGUI()
	{
		InitManAvatars();
        InitWomanAvatars();

		// Slots are rebuilt on every entry and the first male slot is selected as the default, so
		// BasicData holds a pick even if the player clicks nothing.
		SelectRoleAvatar(roleManAvatars[0].eventBtn);
	}

	private void InitManAvatars()
	{
		RoleData data;
		WarshipConfig  warship = Globals.Instance.MDataTableManager.GetConfig<WarshipConfig>();
		WarshipConfig.WarshipObject obj = null;
		for(int i=0; i<MaxRoleCnt; ++i)
		{
			data = new RoleData ();
			data.gender = PlayerGender.GENDER_MALE;
			data.avatar = "AvatarMan" + (i+1).ToString ();
			data.templateId = KnightManTmpIds [i];

			// Fills data.obj with the ship entry for this template; its Name and Poem fields are
			// shown when the slot is selected.
			warship.GetWarshipElement(data.templateId,out data.obj);

			((IUIObject)roleManAvatars [i].eventBtn).Data = data;
			((IUIObject)roleManAvatars [i].eventBtn).SetValueChangedDelegate (OnClickRoleAvatar);
			roleManAvatars [i].UpdateAvatarIcon (data.avatar);
		}
	}

	private void InitWomanAvatars()
	{
		RoleData data;
		WarshipConfig  warship = Globals.Instance.MDataTableManager.GetConfig<WarshipConfig>();
		WarshipConfig.WarshipObject obj = null;
		for(int i=0; i<MaxRoleCnt; ++i)
		{
			data = new RoleData ();
			data.gender = PlayerGender.GENDER_FEMALE;
			data.avatar = "AvatarWoman" + (i+1).ToString ();
			data.templateId = KnightWomanTmpIds [i];

			warship.GetWarshipElement(data.templateId,out data.obj);

			((IUIObject)roleWomanAvatars [i].eventBtn).Data = data;
			((IUIObject)roleWomanAvatars [i].eventBtn).SetValueChangedDelegate (OnClickRoleAvatar);
			roleWomanAvatars [i].UpdateAvatarIcon (data.avatar);
		}
	}

	private void CreateRoleAvatar()
	{
	}


	private void OnClickRoleAvatar(IUIObject obj)
	{
		SelectRoleAvatar (obj);
	}

	private void SelectRoleAvatar(IUIObject obj)
	{
		// Slots without RoleData are ignored and the current selection is kept.
		if (null == ((IEZDragDrop)obj).Data)
		{
			return;
		}

		if (null != selectKnightAvatar)
		{
			selectKnightAvatar.SetChecked(false);
		}
		
		// The button is expected to sit on the same GameObject as its KnightAvatarSlot.
		selectKnightAvatar = ((GameObject)obj.transform.gameObject).GetComponent<KnightAvatarSlot>();
		selectKnightAvatar.SetChecked(true);
		
		RoleData data = (RoleData)((IEZDragDrop)obj).Data;
		
		// Name holds a word-table id, resolved to display text here.
		string name = Singleton<Globals>.Instance.MDataTableManager.GetWordText(data.obj.Name);
		rolePortait.UpdateSlot(name,data.avatar);
		rolePoem1Text.Text = data.obj.Poem1;
		rolePoem2Text.Text = data.obj.Poem2;
		rolePoem3Text.Text = data.obj.Poem3;
		rolePoem4Text.Text = data.obj.Poem4;
		
		// These three values are what the InputButtonOK branch reads back to build the
		// create-player request.
		Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.AvatarName = data.avatar;
		Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Gender = data.gender;
		Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.TemplateId = data.templateId;
	}

    /// <summary>
    /// 随机名字
    /// </summary>
    /// <param name="ui"></param>
    private void RandomNameBtnEvent(IUIObject ui)
    {
        
        // Both name lists are loaded only while FamilyNameList is still null, each file's text
        // split on commas; GenerateName indexes into them.
        if (FamilyNameList == null)
        {
            Singleton<Globals>.Instance.MResourceManager.Load("Config/Family_name", (UnityEngine.Object obj, string error) =>
            {
                if (obj != null)
                {
                    TextAsset asset = (TextAsset)obj;

                    FamilyNameList = asset.text.Split(',');
                }
            });
            Singleton<Globals>.Instance.MResourceManager.Load("Config/Given_name", (UnityEngine.Object obj, string error) =>
            {
                if (obj != null)
                {
                    TextAsset asset = (TextAsset)obj;
                    
                    GivenNameList = asset.text.Split(',');
                }
            });
        }

        if (_uiType == EUIType.UIFleetName)
        {
            string suffixStr = Globals.Instance.MDataTableManager.GetWordText(22600153);
            string shortName;
            // A null argument means an automatic call, so the fleet name starts from the player's
            // own name; a button press uses a random name instead.
            if (ui == null)
            {
                shortName = Globals.Instance.MGameDataManager.MActorData.BasicData.Name;
            }
            else
            {
                shortName = this.GenerateName();
            }

            // Names of 6 or more characters are cut to their first 5 before the suffix is added; a
            // 7-character name keeps 5 characters, while a 5-character name is kept whole.
            if (shortName.Length >= 6)
            {
                shortName = shortName.Substring(0, 5);
            }
            _fleetName = shortName + suffixStr;
            this.TextField.Text = _fleetName;
            this.InputButtonOK.Enabled = true;
        }
        else
        {
            // A user press restarts the retry count; automatic retries from RequestRandomResult
            // pass null and keep it.
            if (ui != null)
            {
                mRequestSvrCheckRandomNameTime = 0;
            }
            mCurrentRandomName = this.GenerateName();
            // The name is only kept after the server replies through RequestRandomResult; the scan
            // overlay stays up meanwhile.
            NetSender.Instance.RequestCheckRandomNameRepeat(mCurrentRandomName);
            GUIRadarScan.Show();
        }
    }

    //只负责生成名字
    private string GenerateName()
    {
        // Random.Range with int bounds excludes the maximum, so every entry of each list can be
        // picked and the index stays in range.
        string familyName = FamilyNameList[UnityEngine.Random.Range(0, FamilyNameList.Length)];
        string givenName = GivenNameList[UnityEngine.Random.Range(0, GivenNameList.Length)];
        return familyName + givenName;
    }

    public void RequestRandomResult(int errorCode)
    {
        // Code 10000 is the branch that accepts the name: it is stored as the character name,
        // shown in the field, and OK is enabled.
        if (errorCode == 10000)
        {
            mRequestSvrCheckRandomNameTime = 0;
            Globals.Instance.MGameDataManager.MActorData.BasicData.Name = this.mCurrentRandomName;
            this.TextField.Text = this.mCurrentRandomName;
            GUIRadarScan.Hide();
            this.InputButtonOK.Enabled = true;
        }
        else
        {
            // Any other code tries a new name until the count reaches 5; after a press, the first
            // request plus four retries makes five checks, then the overlay closes and the field
            // is left as it was.
            if (++mRequestSvrCheckRandomNameTime >= 5)
            {
                GUIRadarScan.Hide();                
            }
            else
            {
                RandomNameBtnEvent(null);
            }
        }
        
    }
    
	public void ButtonUpDelegate(IUIObject obj)
	{
		UIButton button = (UIButton)obj;
		if (null == button)
		{
			return;
		}
		
		// Data holds the boxed ButtonType set in Awake or GoToLoginType.
		ButtonType bType = (ButtonType)(int)button.data;
		switch(bType)
		{
		case ButtonType.CampSelectBtnRandom:

			prSelectCampID = CampType.CAMP_RANDOM;
			GoToLoginType(LoginType.RoleSelect);
			break;
		case ButtonType.CampSelectButtonOk:
		
			GoToLoginType(LoginType.RoleSelect);
			break;
        case ButtonType.InputButtonOK:

            // Maps the chosen camp to the id sent to the server: -1 for random, and 0 if
            // prSelectCampID holds any other value.
            int campId = 0;
            switch (prSelectCampID)
            {
                case CampType.CAMP_RANDOM:
                    campId = -1;
                    break;
                case CampType.ALLIED_POWERS:
                    campId = 800000001;
                    break;
                case CampType.AXIS_POWSERS:
                    campId = 800000002;
                    break;
            }
            int id = Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID;
            string name = Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Name;
            int gendr = (int)Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Gender;
            string avatarName = Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.AvatarName;
            int templeId = Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.TemplateId;
            NetSender.Instance.RequestCreatePlayer(name, gendr, campId, avatarName, templeId);
            // Both buttons are disabled after the request is sent so it cannot be repeated;
            // CanGotoRoleSelect re-enables OK.
            InputButtonOK.Enabled = false;
            InputButtonReturn.Enabled = false;
            
            Debug.Log("InputButtonOK");
			break;
        case ButtonType.FleetInputOK:
            Debug.Log("fleet input ok");
            // Sends whatever _fleetName holds, set either by the random default or by the last
            // valid text typed.
            NetSender.Instance.RequestUpdateFleetName(_fleetName);
            break;
		case ButtonType.InputButtonReturn:

            Debug.Log("InputButtonReturn");
            GoToLoginType(LoginType.RoleSelect);
			break;
			
		case ButtonType.RoleSelectButtonOk:
            
			Debug.Log("=============ok");
            GoToLoginType(LoginType.RoleNameInput);
			break;
		case ButtonType.RoleSelectButtonReturn:

            Debug.Log("=====return");
			GoToLoginType(LoginType.CampSelect);
			break;
			
		}
		
		// The click sound plays for every button type.
		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
	}
	
	//限制用户输入6个汉字
	public void TextFieldFocusDelegate(IKeyFocusable obj)
	{
	    // lastInputText is updated first so the value-changed handler won't rerun the check for
	    // the same text.
	    string text = TextField.Text.Trim();
        lastInputText = text;
		int chineseCnt = text.Length;
		int chineseLen = System.Text.Encoding.UTF8.GetByteCount(text);

        // UTF-8 stores a Chinese character in 3 bytes and ASCII in 1, so (bytes - length) / 2
        // counts the Chinese characters; the sum weights them 2 and the rest 1. For example, two
        // Chinese characters plus "ab" give length 4, bytes 8, 2 Chinese, so charCnt = 2*2 + 2 =
        // 6.
        int charCnt = (chineseLen - chineseCnt) / 2 * 2 + (chineseCnt - (chineseLen - chineseCnt) / 2);
        Debug.Log("charCnt "+ charCnt);
		// Empty or all-space input only disables OK, with no prompt; a count over 12 shows the
		// too-long prompt.
		if (charCnt <= 0)
		{
			TextPrompt.Text = string.Empty;
			InputButtonOK.SetControlState(UIButton.CONTROL_STATE.DISABLED);
		}
		else if (charCnt > InputChineseChar * 2)
		{
			TextPrompt.Text = GUIFontColor.NewColor8H + Globals.Instance.MDataTableManager.GetWordText(20200008);
			InputButtonOK.SetControlState(UIButton.CONTROL_STATE.DISABLED);
		}
		else
		{
			TextPrompt.Text = string.Empty;
            if (InputButtonOK.controlState != UIButton.CONTROL_STATE.NORMAL)
            {
                InputButtonOK.SetControlState(UIButton.CONTROL_STATE.NORMAL);
            }
            // Valid text goes to the character name or the fleet name, depending on _uiType.
            if (this._uiType == EUIType.UILogin)
            {
                Globals.Instance.MGameDataManager.MActorData.BasicData.Name = text;
            }
            else if (this._uiType == EUIType.UIFleetName)
            {
                _fleetName = text;
            }
		}
	}

	public void InputCommitDelegate(IKeyFocusable obj)
	{
		string text = TextField.Text.Trim();
		int chineseCnt = text.Length;
		int chineseLen = System.Text.Encoding.UTF8.GetByteCount(text);
		
		// Same weighting as TextFieldFocusDelegate, split into the two counts.
		int nickChinese = (chineseLen - chineseCnt) / 2;
		int nickEnglish = chineseCnt - nickChinese;
		
		Debug.Log(nickChinese + "----" + nickEnglish + "   " + text);
		
		if (nickChinese * 2 + nickEnglish > InputChineseChar * 2)
		{
			TextPrompt.Text = GUIFontColor.NewColor8H + Globals.Instance.MDataTableManager.GetWordText(20200008);
			InputButtonOK.SetControlState(UIButton.CONTROL_STATE.DISABLED);
			return;
		}
		
		// Unlike the focus check, empty input on commit shows a prompt.
		if (nickChinese * 2 + nickEnglish <= 0)
		{
			TextPrompt.Text = GUIFontColor.NewColor8H + Globals.Instance.MDataTableManager.GetWordText(20100012);
			InputButtonOK.SetControlState(UIButton.CONTROL_STATE.DISABLED);
		}
		else
		{
			InputButtonOK.SetControlState(UIButton.CONTROL_STATE.NORMAL);
			TextPrompt.Text = string.Empty;
			
			if(this._uiType == EUIType.UILogin)
            {
                Globals.Instance.MGameDataManager.MActorData.BasicData.Name = text;
            }
			else if(this._uiType == EUIType.UIFleetName)
			{
				_fleetName = text;
			}
		}
	}

	public void GUIClose()
	{
		Close();
	}
	
	
	/// <summary>
	/// Clears the prompt and re-enables the name OK button after it was disabled by a create
	/// request.
	/// </summary>
	public void CanGotoRoleSelect()
	{
		TextPrompt.Text = string.Empty;
		InputButtonOK.SetControlState(UIButton.CONTROL_STATE.NORMAL);
	}

    public string FleetName 
    { 
        get { return _fleetName; }
    }
}
