/*
 * Runs the settings window: InitializeGUI, guarded by _mIsLoaded, loads saved values from
 * GameDefines into sliders and toggles, wires the buttons and hides some of them by scale, based
 * on the output version and guest status. ShowTab moves the tab panels and records mCurrTabIndex,
 * which DefaultConfigBtnEvent uses to choose what to reset. Screen quality, gravity and prompt
 * toggles write their setting at once through ToggleBtnChangeDelegate. Volumes, camera-track and
 * shake values are copied back only in OnClose, just before WriteConfigFile. The register panel
 * runs checkValidate before it sends a bind request.
 */
using ICSharpCode.SharpZipLib;
using System;
using System.Text.RegularExpressions;
using UnityEngine;

public class GUIConfig : GUIWindowForm
{
    /// <summary>
    /// Index 0 is screen quality and index 1 is gravity. Indexes 2 and up pair with PromptDialog
    /// entries in order, so the array needs at least PromptDialog.Length + 2 = 14 entries.
    /// </summary>
    public UIStateToggleBtn[] m_arrPromptConfig;        
    /// <summary>
    /// Indexed directly by GameDefines.Setting_Language, so every stored language value must be a
    /// valid index.
    /// </summary>
    public UIRadioBtn[] m_languageRadio;                
    /// <summary>
    /// Slider values run from 0 to 1, while the stored volume runs from 0 to 100.
    /// </summary>
    public UISlider m_musicSliderVolume;   
    public UISlider m_soundSliderVolume;
    public UIRadioBtn[] m_tabsRadioBtn;
    /// <summary>
    /// One panel per tab, in the same order as the indexes stored in m_tabsRadioBtn Data.
    /// </summary>
    public GameObject[] m_settingParent;
    public GameObject m_container;
    public UIScrollList m_promptScrollList;
    public GameObject m_promptCheckParent;
    public UIButton m_defaultConfigBtn;
    public UIButton mFeedbackBtn;
    public UIStateToggleBtn mNewbieIndicatorBtn;
    public UIStateToggleBtn SkipCopyCameraTrackBtn;
    public UIStateToggleBtn ShakeEnableBtn;
    
    public UIButton mImproveInfoBtn;
    public UIButton mAccountMgrBtn;
    public UIButton mSwitchServerBtn;
    public UIButton mLogoutBtn;
    public UIButton m91CommunityBtn;
    public UIButton m91BBSLoginBtn;
	public KnightPortaitSlot rolePortaitSlot;
	public SpriteText roleNameText;
	public SpriteText roleLevelText;
	public SpriteText roleGServerText;

    public GameObject registerGameObj;
    public UIButton mRegiestEnterBtn;
    public UIButton mRegiestCancelBtn;
    public UITextField regAccountInput;
    public UITextField regPasswordInput;
    public UITextField regPasswordInputAgain;
    public UITextField regPasswordInputAdress;

    /// <summary>
    /// Set only by ShowTab. DefaultConfigBtnEvent reads it to decide which tab's values to reset.
    /// </summary>
    private int mCurrTabIndex = 0;

	#region DataDefine

    /// <summary>
    /// The order here decides which toggle, from m_arrPromptConfig[2] onward, controls which
    /// dialog's "don't show again" flag.
    /// </summary>
    private static readonly EDialogType[] PromptDialog = new EDialogType[] { 
		EDialogType.Friend_delete_ask, EDialogType.Friend_forbiddeng_ask,
		EDialogType.INGOT_ADD_BLOOD, EDialogType.SWEEP_SPEED, EDialogType.PORT_VIE_INGOT_INSPIRE, EDialogType.PORT_VIE_MONEY_INSPIRE,
		EDialogType.EXPLORATION_BuyCommand, EDialogType.EXPLORATION_BuyInspire,  
		EDialogType.LANTU_SHIP11,EDialogType.LANTU_SHIP12,EDialogType.LANTU_SHIP13,
		EDialogType.EVOLUTION_REFRESH_PLACE
		};
	#endregion

    public override void InitializeGUI()
    {
        // The window may be initialized more than once, and this guard keeps delegates from being
        // registered twice.
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;

		// A stored volume of 70 gives a slider value of 0.7.
		m_musicSliderVolume.Value = GameDefines.Setting_MusicVol / 100.0f;
		m_soundSliderVolume.Value = GameDefines.Setting_SoundVol / 100.0f;
		m_musicSliderVolume.SetValueChangedDelegate(MusicSoundVolChange);
		m_soundSliderVolume.SetValueChangedDelegate(MusicSoundVolChange);
		
		// Only a stored quality of exactly 1 checks the toggle. Any other value leaves it
		// unchecked.
		m_arrPromptConfig[0].Checked = GameDefines.Setting_ScreenQuality == 1 ? true : false;
		m_arrPromptConfig[0].SetValueChangedDelegate(ToggleBtnChangeDelegate);
		m_arrPromptConfig[1].Checked = GameDefines.Setting_Gravity;
		m_arrPromptConfig[1].SetValueChangedDelegate(ToggleBtnChangeDelegate);
		
		SkipCopyCameraTrackBtn.Checked = GameDefines.Setting_SkipCopyCameraTrack;
		ShakeEnableBtn.Checked = GameDefines.Setting_ShakeEnable;

		for(int i=0;i<PromptDialog.Length;i++)
		{
			// Offset by 2 because the first two toggles are screen quality and gravity.
			UIStateToggleBtn _checkBtn = m_arrPromptConfig[i + 2];

			_checkBtn.Checked = GUIDialog.IsPopTipsDontShowAgain(PromptDialog[i]);
			// The dialog type is kept on the button so ToggleBtnChangeDelegate can cast it back
			// when the toggle changes.
			_checkBtn.Data = PromptDialog[i];
			_checkBtn.SetValueChangedDelegate(ToggleBtnChangeDelegate);
		}
		
        // A stored language outside the array's range throws here.
        m_languageRadio[GameDefines.Setting_Language].Value = true;
        
        for (int i = 0; i < m_tabsRadioBtn.Length; i++)
        {
            // Each tab button carries its own index, which the delegate reads back from Data
            // instead of capturing the loop variable.
            m_tabsRadioBtn[i].Data = i;
            m_tabsRadioBtn[i].SetValueChangedDelegate(delegate(IUIObject btn) { ShowTab((int)((IEZDragDrop)btn).Data)  ; });
        }

        m_tabsRadioBtn[0].Value = true;         

        base.GUILevel = 10;
        // The prompt toggles are moved into a cloned list item so they scroll inside
        // m_promptScrollList. The parent is detached and the position zeroed before MakeChild, and
        // the scale is reset once the item is added.
        GameObject go = (GameObject)GameObject.Instantiate(m_container);
        UIListItemContainer itemContainer = go.GetComponent<UIListItemContainer>();
        m_promptCheckParent.transform.parent = null;
        m_promptCheckParent.transform.localPosition = Vector3.zero;
        itemContainer.MakeChild(m_promptCheckParent);
        m_promptScrollList.AddItem(itemContainer);
        m_promptScrollList.ScrollToItem(0, 0f);
        m_promptCheckParent.transform.localScale = Vector3.one;

        m_defaultConfigBtn.SetValueChangedDelegate(DefaultConfigBtnEvent);
        mFeedbackBtn.SetValueChangedDelegate(delegate(IUIObject obj) { Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIFeedback>(); });

        // 新手指引开关
        mNewbieIndicatorBtn.SetToggleState(Singleton<Globals>.Instance.MTeachManager.IsOpenTeach ? 1 : 0);
        mNewbieIndicatorBtn.SetValueChangedDelegate(delegate(IUIObject obj) {
            // State "two" means the guide is switched on and any other state means off.
            // NewOpenFirstTeach then runs with the updated value.
            TeachManager.mMiJiNum = mNewbieIndicatorBtn.StateName.Equals("two") ? TeachManager.MI_JI_TEACH_OPEN : TeachManager.MI_JI_TEACH_CLOSE;
            Singleton<Globals>.Instance.MTeachManager.NewOpenFirstTeach();
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(24300001, 3f);
        });
        
		// Channel builds show the community button and hide improve-info. Two of them also relabel
		// the community button, and one pair also hides logout. Other builds hide the community
		// button and show improve-info only to guests. Scaling to zero hides a button while
		// leaving it active.
		if(GameDefines.OutputVerDefs == OutputVersionDefs.Nd91Android ||
		   GameDefines.OutputVerDefs == OutputVersionDefs.Nd91iPhone ||
		   GameDefines.OutputVerDefs == OutputVersionDefs.UCAndroid  ||
		   GameDefines.OutputVerDefs == OutputVersionDefs.UCiPhone ||
		   GameDefines.OutputVerDefs == OutputVersionDefs.PPiPhone ||
		   GameDefines.OutputVerDefs == OutputVersionDefs.PPAndroid)
        {
            m91CommunityBtn.transform.localScale = Vector3.one;
            mImproveInfoBtn.transform.localScale = Vector3.zero;
			if(GameDefines.OutputVerDefs == OutputVersionDefs.UCAndroid || GameDefines.OutputVerDefs == OutputVersionDefs.UCiPhone)
			{
				this.m91CommunityBtn.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(25100001);
			}else if (GameDefines.OutputVerDefs == OutputVersionDefs.PPAndroid || GameDefines.OutputVerDefs == OutputVersionDefs.PPiPhone)
            {
				this.m91CommunityBtn.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(25100002);
				this.mLogoutBtn.transform.localScale = Vector3.zero;
            }
        }
        else
        {
            m91CommunityBtn.transform.localScale = Vector3.zero;
            if (GameDefines.Setting_IsGuest)
            {
                mImproveInfoBtn.transform.localScale = Vector3.one;
            }
            else
            {
                mImproveInfoBtn.transform.localScale = Vector3.zero;
            }
        }

		// The forum button is shown only for these two builds, matching the two branches in its
		// click handler.
		if(GameDefines.OutputVerDefs == OutputVersionDefs.Nd91Android ||
		   GameDefines.OutputVerDefs == OutputVersionDefs.Nd91iPhone)
        {
            m91BBSLoginBtn.transform.localScale = Vector3.one;
        }
        else
        {
            m91BBSLoginBtn.transform.localScale = Vector3.zero;
        }

        // The register panel starts hidden and is opened only by the improve-info button.
        registerGameObj.SetActiveRecursively(false);

		mImproveInfoBtn.SetValueChangedDelegate(delegate(IUIObject obj)
		{
			// Builds with in-game accounts open the local register panel. Every other build hands
			// the guest upgrade to ThirdPartyPlatform.
			if(GameDefines.OutputVerDefs == OutputVersionDefs.None ||
			   GameDefines.OutputVerDefs == OutputVersionDefs.AppStore || 
			   GameDefines.OutputVerDefs == OutputVersionDefs.WPay )
			{
				registerGameObj.SetActiveRecursively(true);
			}
			else
			{
				ThirdPartyPlatform.Guest2Official();
			}
		});

        mAccountMgrBtn.SetValueChangedDelegate(delegate(IUIObject obj)
        {
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIAccountMgr>(delegate(GUIAccountMgr gui) { gui.UpdateGUI(); });
        });

        mRegiestCancelBtn.SetValueChangedDelegate(delegate(IUIObject obj)
        {
            registerGameObj.SetActiveRecursively(false);
        });
        
        mRegiestEnterBtn.SetValueChangedDelegate(delegate(IUIObject obj)
        {
            if (checkValidate())
            {
                // Sent with the bind request. On an OS string containing "iPhone OS 7" it is
                // replaced with an empty string.
                string udid = SystemInfo.deviceUniqueIdentifier;
                if (SystemInfo.operatingSystem.Contains("iPhone OS 7"))
                {
                    udid = string.Empty;
                }
                // The channel is "appstore" by default and "wpay" only for that build.
                string channel = "appstore";
				if(GameDefines.OutputVerDefs == OutputVersionDefs.WPay)
				{
					channel = "wpay";
				}
                // Login settings and the guest flag are changed locally before the bind request is
                // sent; a refusal puts them back (NetReceiver.OnRegisterAccountBind).
                GameDefines.Setting_LoginName = regAccountInput.Text;
                GameDefines.Setting_LoginPass = regPasswordInput.Text;
                GameDefines.Setting_IsGuest = false;

                // The current player's id travels with the request so the account is bound to this
                // character.
                int playerID = Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID;
				NetSender.Instance.C2GSRegisterAccountBind(regAccountInput.Text, regPasswordInput.Text, regPasswordInputAdress.Text, udid, channel, GameDefines.GameVersion, 3, playerID);
            }
        });

		m91CommunityBtn.SetValueChangedDelegate(delegate(IUIObject obj){
			ThirdPartyPlatform.EnterGameCenter();

		});

		// These builds also hide logout and server switch, after the visibility choices made
		// above.
		if(GameDefines.OutputVerDefs == OutputVersionDefs.None || 
		   GameDefines.OutputVerDefs == OutputVersionDefs.AppStore ||
		   GameDefines.OutputVerDefs == OutputVersionDefs.WPay)
		{
			mLogoutBtn.transform.localScale = Vector3.zero;
			mSwitchServerBtn.transform.localScale = Vector3.zero;
		}

		mSwitchServerBtn.SetValueChangedDelegate(delegate(IUIObject obj)
		{
			// Server switching asks for confirmation first. On OK it closes this window before
			// returning to the server list.
			Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(
				delegate(GUIDialog gui)
				{
					gui.SetTextAnchor(ETextAnchor.MiddleCenter, false);
					gui.SetDialogType(EDialogType.SWITCH_SERVER);
				},
				EDialogStyle.DialogOkCancel,
				delegate()
				{ 						
					this.Close();
					Singleton<Globals>.Instance.GameInsideToServerList();
                });
		});

		// In this one build the logout button opens user feedback instead of logging out.
		if(GameDefines.OutputVerDefs == OutputVersionDefs.Nd91iPhone)
		{
			mLogoutBtn.SetValueChangedDelegate(delegate(IUIObject obj)
			{
				U3dNdSender.NdUserFeedback();
			});
		}
		else
		{
			mLogoutBtn.SetValueChangedDelegate(delegate(IUIObject obj)
			{
				// A guest logout uses the three-button style with left-aligned text. Both branches
				// close this window and call Logout(true) on confirm.
				if(ThirdPartyPlatform.IsGuestLogined())
				{
					Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(
						delegate(GUIDialog gui)
						{
							gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
							gui.SetDialogType(EDialogType.LOGOUT_GUEST);
						},
						EDialogStyle.DialogOkCancelGoto,
						delegate()
						{ 
							this.Close();
							ThirdPartyPlatform.Logout(true);
		                });
				}
				else
				{
					Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(
						delegate(GUIDialog gui)
						{
							gui.SetDialogType(EDialogType.LOGOUT);
							gui.SetTextAnchor(ETextAnchor.MiddleCenter, false);
						},
						EDialogStyle.DialogOkCancel,
						delegate()
						{ 	
							this.Close();
							ThirdPartyPlatform.Logout(true);
		                });
				}
			});
		}

        // Clicks from builds other than these two do nothing.
        m91BBSLoginBtn.SetValueChangedDelegate(delegate(IUIObject obj)
        {
            if (GameDefines.OutputVerDefs == OutputVersionDefs.Nd91iPhone)
            {
                U3dNdSender.EnterAppBBS();
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Nd91Android)
            {
                NdSDKAgent.EnterNdGameBBS();
            }
        });

    }

    /// <summary>
    /// With true, closes the open GUIDialog if there is one. With false, selects tab 1 right away
    /// and shows a dialog whose OK sets screen quality to 0 and turns the quality toggle off.
    /// </summary>
    public void HideLowPerformenceDlg(bool hide)
    {
        if(hide)
        {
            GUIDialog dlg =  Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIDialog>();
            if(null != dlg)
            {
                dlg.Close();
            }
        }
        else
        {
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(
                delegate(GUIDialog gui)
                {
                    gui.SetDialogType(EDialogType.LOGOUT);
                    gui.SetTextAnchor(ETextAnchor.MiddleCenter, false);
                },
                EDialogStyle.DialogOkCancel,
                delegate()
                {
                    GameDefines.Setting_ScreenQuality = 0;
                    m_arrPromptConfig[0].SetToggleState(0);
                });
            m_tabsRadioBtn[1].Value = true;
        }
    }


    /// <summary>
    /// Only the active tab is reset. Tab 0 has nothing to reset, and any other index does nothing.
    /// </summary>
    private void DefaultConfigBtnEvent(IUIObject btn)
    {
        if(0 == mCurrTabIndex)//玩家信息
        {
            
        }
        else if (1 == mCurrTabIndex)//设置
        {
            // Saved as 50 once OnClose scales the sliders back by 100.
            m_musicSliderVolume.Value = 0.5f;
            m_soundSliderVolume.Value = 0.5f;
			GameDefines.Setting_ScreenQuality = 1;
			// Quality 1 maps directly to toggle state 1.
			m_arrPromptConfig[0].SetToggleState(GameDefines.Setting_ScreenQuality);
			GameDefines.Setting_Gravity = true;
			m_arrPromptConfig[1].SetToggleState(GameDefines.Setting_Gravity ? 1 : 0);
			mNewbieIndicatorBtn.Checked = true;
			GameDefines.Setting_SkipCopyCameraTrack = true;
            SkipCopyCameraTrackBtn.Checked = false;
			GameDefines.Setting_ShakeEnable = true;
            ShakeEnableBtn.Checked = true;
        }
        else if (2 == mCurrTabIndex)//更多功能
        {
            // Only the prompt toggles are cleared here. Screen quality and gravity at indexes 0
            // and 1 keep their values.
            for (int i = 2; i < m_arrPromptConfig.Length; i++)
            {
                m_arrPromptConfig[i].Checked = false;
            }
        }
        
    }

    /// <summary>
    /// Only the music slider changes live audio, and only while music is playing. The sound slider
    /// passes through without effect, and its value is saved on close.
    /// </summary>
    private void MusicSoundVolChange(IUIObject _ui)
    {
        if (_ui == m_musicSliderVolume)
        {
            if (null != SoundManager.CurrentPlayingMusicAudio)
            {
                // If the track has no config, full base volume is used. With a config volume of
                // 0.8 and the slider at 0.5, the track plays at 0.4.
                float baseVolume = 1.0f;

                if (null != SoundManager.CurrentPlayingMusicConfig)
                {
                    baseVolume = SoundManager.CurrentPlayingMusicConfig.volume;
                }

                SoundManager.CurrentPlayingMusicAudio.volume = baseVolume * m_musicSliderVolume.Value;
            }
        }
    }

    //显示第i个标签页内容
    private void ShowTab(int _index)
    {
        // Inactive panels are pushed 1000 units up rather than disabled. Each keeps its own z
        // value.
        for (int i = 0; i < m_settingParent.Length; i++)
        {
            if (i == _index)
            {
                m_settingParent[i].transform.localPosition = new Vector3(0f, 0f, m_settingParent[i].transform.localPosition.z);
            }
            else
            {
                m_settingParent[i].transform.localPosition = new Vector3(0f, 1000f, m_settingParent[i].transform.localPosition.z);
            }
        }

        mCurrTabIndex = _index;
        // The player-info tab refreshes its labels each time it opens, and it hides the default
        // and feedback buttons that the other tabs show.
        if (0 == _index)
        {
            this.UpdateUserData();
            m_defaultConfigBtn.transform.localScale = Vector3.zero;
            mFeedbackBtn.transform.localScale = Vector3.zero;
        }
        else
        {
            m_defaultConfigBtn.transform.localScale = Vector3.one;
            mFeedbackBtn.transform.localScale = Vector3.one;
        }
    }

    /// <summary>
    /// The sender is found by a linear search, and its index decides which setting changes.
    /// </summary>
    private void ToggleBtnChangeDelegate(IUIObject _ui)
    {
        UIStateToggleBtn toggleBtn = (UIStateToggleBtn)_ui;
        for (int i = 0; i < m_arrPromptConfig.Length; i++)
        {
            if (m_arrPromptConfig[i] == _ui)
            {
                switch (i)
                {
                    case 0:
                        // State "two" gives quality 1, and any other state gives 0.
                        GameDefines.Setting_ScreenQuality = (toggleBtn.StateName.Equals("two")) ? 1 : 0;
                        break;
                    case 1:
                        GameDefines.Setting_Gravity = (toggleBtn.StateName.Equals("two")) ? true : false;
                        break; 
                    default:                        
                        // Prompt toggles use Data, set in InitializeGUI, to know which dialog flag
                        // to update, and pass their checked state as that flag.
                        GUIDialog.SetPopTipsDontShowAgain((EDialogType)toggleBtn.Data, toggleBtn.Checked, true);
                        break;
                }
            }
        }
    }

    /// <summary>
    /// These settings are kept only in the controls until this point and are then written to
    /// GameDefines and the config file together.
    /// </summary>
    protected override void OnClose(IUIObject obj)
    {
        base.OnClose(obj);
        // The cast truncates, so a slider at 0.555 is saved as 55.
        GameDefines.Setting_MusicVol = (int)(m_musicSliderVolume.Value * 100);
        GameDefines.Setting_SoundVol = (int)(m_soundSliderVolume.Value * 100);
        GameDefines.Setting_SkipCopyCameraTrack = SkipCopyCameraTrackBtn.Checked;
        GameDefines.Setting_ShakeEnable = ShakeEnableBtn.Checked;
        GameDefines.WriteConfigFile();
    }

    private void UpdateUserData()
    {
        // Each label fills its word-table format string with one field of the current actor data.
        PlayerData playerData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
        rolePortaitSlot.UpdateSlot(string.Empty, playerData.BasicData.AvatarName);
        string text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24300005);
        roleNameText.Text = string.Format(text, playerData.BasicData.Name);
        text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24300006);
        roleLevelText.Text = string.Format(text, playerData.BasicData.Level);
        text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24300007);
        roleGServerText.Text = string.Format(text, playerData.PresentServerName);
    }

    /// <summary>
    /// Checks run in order, and the first failure shows its tip and returns false. For example,
    /// "ab@" passes the character check but fails the 4–20 length check.
    /// </summary>
    private bool checkValidate()
    {
        if (string.IsNullOrEmpty(regAccountInput.Text))
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(21300001, 3f);
            return false;
        }

        // Accounts may use only ASCII letters, digits, '.' and '@'.
        if(!Regex.IsMatch(regAccountInput.Text, @"^[A-Za-z0-9\.\@]+$"))
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(21300002, 3f);
            return false;
        }

        if(regAccountInput.Text.Length < 4 || regAccountInput.Text.Length > 20)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(21300003, 3f);
            return false;    
        }

        if (string.IsNullOrEmpty(regPasswordInput.Text))
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(21300004, 3f);
            return false;
        }
        
        // Passwords must be ASCII letters and digits, 4 to 16 characters long.
        if (!Regex.IsMatch(regPasswordInput.Text, @"^[0-9a-zA-Z]+$"))
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(21300006, 3f);
            return false;
        }

        if (regPasswordInput.Text.Length < 4 || regPasswordInput.Text.Length > 16)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(21300007, 3f);
            return false;
        }

        if (regPasswordInput.Text != regPasswordInputAgain.Text)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(21300008, 3f);
            return false;
        }

        // The third field must be non-empty and no longer than 50 characters.
        if (regPasswordInputAdress.Text == string.Empty)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(21300009, 3f);
            return false;
        }

        if (regPasswordInputAdress.Text.Length > 50)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(21300010, 3f);
            return false;
        }

        return true;
    }
}
