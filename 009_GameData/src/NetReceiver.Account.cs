using rennotia;

/// <summary>
/// The handlers of the account: a guest's registration (GUIConfig's form) is answered here; GUIConfig
/// has already taken the name and password as the login settings, which are kept once the server agrees
/// and put back when it refuses.
/// </summary>
public static partial class NetReceiver
{
    private static void RegisterAccount()
    {
        Register<LS2C_Account_Register_Bind_Res>(OnRegisterAccountBind);
    }

    private static void OnRegisterAccountBind(LS2C_Account_Register_Bind_Res res)
    {
        Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
        if (res.errorCode != (int)PacketErrorCode.SUCCESS)
        {
            // refused: the login stays the guest's (only a guest has the form, and a guest has no name)
            GameDefines.Setting_LoginName = string.Empty;
            GameDefines.Setting_LoginPass = string.Empty;
            GameDefines.Setting_IsGuest = true;
            return;
        }
        GameDefines.WriteConfigFile();
        GUIConfig gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIConfig>();
        if (null != gui)
        {
            gui.registerGameObj.SetActiveRecursively(false);
            gui.mImproveInfoBtn.transform.localScale = UnityEngine.Vector3.zero;
        }
    }
}
