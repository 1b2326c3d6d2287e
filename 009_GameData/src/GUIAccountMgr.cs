/*
 * Runs the account window, which shows one of five child panels at a time. The guest and normal
 * panels lead by button to the bind and delete panels. Their confirm buttons check the input
 * locally, then send a bind or unbind request to the login server. The server's replies arrive
 * through handlers registered in Awake. On success, SetLogin stores the new credentials and guest
 * flag in GameDefines, writes the config file and redraws the window. Button handlers are attached
 * each time their panel is shown.
 */
using UnityEngine;
using System;
using rennotia;

public class GUIAccountMgr : GUIWindow
{
    /// <summary>
    /// Names the five child panels; SwitchToPanel activates the one matching the value and
    /// deactivates the other four.
    /// </summary>
    public enum ChildPanelType
    {
        GuestAccount,
        NormalAccount,
        BingAccount,
        ChangePwd,
        DelAccount
    }

    public Transform guestAccPanel;
    public Transform normalAccPanel;
    public Transform bindAccPanel;
    public Transform changePwdPanel;
    public Transform deleteAccPanel;

    public UIButton clostBtn;
    
    public SpriteText gtPromptText;
    public UIButton gtBindAccBtn;
    public UIButton gtDelRoleBtn;
    public UIButton gtChangeAccBtn;
    
    public SpriteText accountText;
    public SpriteText passwordText;
    public UIButton changePwdBtn;
    public UIButton delRoleBtn;
    public UIButton changeAccBtn;

    public UITextField bindAccInput;
    public UITextField bindPwdInput;
    public UITextField bindPwdConfirmInput;
    public SpriteText bindPropmtText;
    public UIButton bindAccBtn;
    public UIButton bindRegisterAccBtn;

    public SpriteText chaAccText;
    public UITextField chaOldPwdInput;
    public UITextField chaNewPwdInput;
    public UITextField chaNewPwdConfirmInput;
    public UIButton chaConfirmBtn;

    public SpriteText delAccText;
    public UITextField delPwdInput;
    public SpriteText delPromptText;
    public UIButton delConfirmBtn;

    protected override void Awake()
    {
        // Without a GUI manager the window does nothing on wake, skipping base.Awake, the close
        // handler and both network registrations.
        if (null == Singleton<Globals>.Instance.MGUIManager)
        {
            return;
        }

        base.Awake();  
        clostBtn.SetValueChangedDelegate(delegate(IUIObject obj)
        {
            Close();
        });
        // These registrations pair with the Unregister calls in OnDestroy, so the handlers stop
        // receiving replies once the window is destroyed.
        NetReceiver.Register<LS2C_Account_Bind_Res>(OnBindingRes);
        NetReceiver.Register<LS2C_Account_Unbind_Res>(OnUnbindingRes);
    }

    protected override void OnDestroy()
    {
        NetReceiver.Unregister<LS2C_Account_Bind_Res>(OnBindingRes);
        NetReceiver.Unregister<LS2C_Account_Unbind_Res>(OnUnbindingRes);
        base.OnDestroy();
    }

    // The login server's answers: the device now logs in by the bound account, or as a guest again.
    void OnBindingRes(LS2C_Account_Bind_Res res)
    {
        // The bound name and password are read from the bind inputs when the reply arrives, so
        // those fields must still hold what was sent.
        SetLogin(res.errorCode, bindAccInput.Text, bindPwdInput.Text, false);
    }

    void OnUnbindingRes(LS2C_Account_Unbind_Res res)
    {
        // Unbinding clears the stored name and password and marks the device as a guest.
        SetLogin(res.errorCode, string.Empty, string.Empty, true);
    }

    void SetLogin(int errorCode, string userName, string passwd, bool isGuest)
    {
        // The tip is shown for every code, success included, before the early return on failure.
        Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(errorCode);
        if (errorCode != (int)PacketErrorCode.SUCCESS)
        {
            return;
        }
        // Settings change only on success; after they are written, UpdateGUI switches to the guest
        // or normal panel to match the new flag.
        GameDefines.Setting_LoginName = userName;
        GameDefines.Setting_LoginPass = passwd;
        GameDefines.Setting_IsGuest = isGuest;
        GameDefines.WriteConfigFile();
        UpdateGUI();
    }

    public override void InitializeGUI()
    {
        // Always opens on the guest panel; only UpdateGUI chooses by the stored guest flag.
        SwitchToPanel(ChildPanelType.GuestAccount);
        GUILevel = 10;
    }

    public void UpdateGUI()
    {
        if (GameDefines.Setting_IsGuest)
        {
            SwitchToPanel(ChildPanelType.GuestAccount);
        }
        else
        {
            SwitchToPanel(ChildPanelType.NormalAccount);
        }

    }

    void SwitchToPanel(ChildPanelType type)
    {
        // Each panel is active only when its enum value matches, so exactly one is shown; the
        // matching update method below then fills its text and attaches its button handlers.
        guestAccPanel.gameObject.SetActiveRecursively(type == ChildPanelType.GuestAccount);
        normalAccPanel.gameObject.SetActiveRecursively(type == ChildPanelType.NormalAccount);
        bindAccPanel.gameObject.SetActiveRecursively(type == ChildPanelType.BingAccount);
        changePwdPanel.gameObject.SetActiveRecursively(type == ChildPanelType.ChangePwd);
        deleteAccPanel.gameObject.SetActiveRecursively(type == ChildPanelType.DelAccount);

        if (type == ChildPanelType.GuestAccount)
        {
            UpdateGuestAccPanel();
        }
        else if (type == ChildPanelType.NormalAccount)
        {
            UpdateNormalAccPanel();
        }
        else if (type == ChildPanelType.BingAccount)
        {
            UpdateBindAccPanel();
        }
        else if (type == ChildPanelType.DelAccount)
        {
            UpdateDelAccPanel();
        }
        else if (type == ChildPanelType.ChangePwd)
        {
            UpdateChangePwdPanel();
        }
    }

    void UpdateGuestAccPanel()
    {
        gtBindAccBtn.SetValueChangedDelegate(delegate(IUIObject obj)
        {
            SwitchToPanel(ChildPanelType.BingAccount);//绑定账号
        });

        gtDelRoleBtn.SetValueChangedDelegate(delegate(IUIObject obj)
        {
            SwitchToPanel(ChildPanelType.DelAccount);//删除角色
        });

        gtChangeAccBtn.SetValueChangedDelegate(delegate(IUIObject obj)
        {
        });
    }

    void UpdateNormalAccPanel()
    {
        // Both stored credentials are shown as plain text.
        accountText.Text = GameDefines.Setting_LoginName;
        passwordText.Text = GameDefines.Setting_LoginPass;
		
		// The change-password button is hidden here although its handler is still attached below.
		changePwdBtn.Hide(true);
        changePwdBtn.SetValueChangedDelegate(delegate(IUIObject obj)
        {
            //修改密码
            SwitchToPanel(ChildPanelType.ChangePwd);
        });

        delRoleBtn.SetValueChangedDelegate(delegate(IUIObject obj)
        {
            //删除角色
            SwitchToPanel(ChildPanelType.DelAccount);
        });

        changeAccBtn.SetValueChangedDelegate(delegate(IUIObject obj)
        {
        });
    }

    void UpdateBindAccPanel()
    {
        bindAccBtn.SetValueChangedDelegate(delegate(IUIObject obj)
        {
            string userName = bindAccInput.Text;
            string passwd = bindPwdInput.Text;
            string confPasswd = bindPwdConfirmInput.Text;
            
            // Empty fields or a mismatch return silently without sending anything; string.Equals
            // compares ordinally and case-sensitively, so "Abc1" and "abc1" do not match.
            if (string.IsNullOrEmpty(userName) || string.IsNullOrEmpty(passwd) || string.IsNullOrEmpty(confPasswd))
            {
                return;
            }
            
            if (!passwd.Equals(confPasswd))
            {
                return;
            }

			NetSender.Instance.RequestUserBinding(userName, passwd);
        });

        bindRegisterAccBtn.SetValueChangedDelegate(delegate(IUIObject obj) 
        {
            ThirdPartyPlatform.Register();
        });
    }

    void UpdateDelAccPanel()
    {
        // The shown name comes from the stored settings and is the name the unbind request sends.
        delAccText.Text = GameDefines.Setting_LoginName;
        delConfirmBtn.SetValueChangedDelegate(delegate(IUIObject obj)
        {
            string username = delAccText.Text;
            string password = delPwdInput.Text;
            // Guests skip the password check entirely; a normal account must match the stored
            // password exactly, e.g. stored "pw1" with input "pw1" sends the request, while empty
            // or "PW1" returns.
            if (!GameDefines.Setting_IsGuest && (string.IsNullOrEmpty(password) || password != GameDefines.Setting_LoginPass))
            {
                return;
            }
            NetSender.Instance.RequestUserUnbinding(username);
        });
    }

    void UpdateChangePwdPanel()
    {
        // Shows the stored login name above the password fields.
        chaAccText.Text = GameDefines.Setting_LoginName;
        chaConfirmBtn.SetValueChangedDelegate(delegate(IUIObject obj)
        {
            string username = chaAccText.Text;
            string oldPasswd = chaOldPwdInput.Text;
            string newPasswd = chaNewPwdInput.Text;
            string confPasswd = chaNewPwdConfirmInput.Text;
        });
    }
}
