using rennotia;

/// <summary>
/// The handlers of the sect page's replies (GUIMenPai): the rename's cost, the random name's check,
/// the rename and the statistics (kept in the reply store, read by the page).
/// </summary>
public static partial class NetReceiver
{
    private static void RegisterSect()
    {
        Register<GS2C_Update_Role_Fleet_Name_Msg_Res>(delegate(GS2C_Update_Role_Fleet_Name_Msg_Res res)
        {
            if (!Refused(res.errorCode))
            {
                Globals.Instance.MGUIManager.CreateGUIDialog(gui => gui.SetDialogType(EDialogType.MODIFY_NAME_COST, res.needIngot), EDialogStyle.DialogOkCancel);
            }
        });
        Register<Check_Player_Name_Res>(res => WithWindow<GUIMenPai>(gui => gui.RequestRandomResult(res.errorCode)));
        Register<GS2C_Update_Role_Fleet_Name_Res>(res => WithWindow<GUIMenPai>(gui => gui.RequestUpdateFleetNameResult(res.errorCode)));
        Register<GS2C_Information_Res>(res => WithWindow<GUIMenPai>(gui => gui.OnStatisticsResult(res.errorCode)));
    }

    // the call on the window when it is open
    private static void WithWindow<T>(System.Action<T> call) where T : GUIWindow
    {
        T gui = Globals.Instance.MGUIManager.GetGUIWindow<T>();
        if (null != gui)
        {
            call(gui);
        }
    }
}
