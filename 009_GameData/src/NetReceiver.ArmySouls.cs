using rennotia;

/// <summary>
/// The handlers of the treasure maps' replies: the operate data opens GUINeiGong (or refreshes its
/// map); after a map is bought or a soul dug up (it comes into the soul bag by the item push) the
/// map is asked for again.
/// </summary>
public static partial class NetReceiver
{
    private static void RegisterArmySouls()
    {
        Register<GS2C_ArmySoul_Get_Map_Info_Res>(delegate(GS2C_ArmySoul_Get_Map_Info_Res res)
        {
            GUIRadarScan.Hide();
            if (ShowError(res.errorCode))
            {
                bool opening = null == Globals.Instance.MGUIManager.GetGUIWindow<GUINeiGong>();
                Globals.Instance.MGUIManager.CreateWindow<GUINeiGong>(delegate(GUINeiGong gui)
                {
                    if (opening)
                    {
                        gui.UpdateData();
                    }
                    gui.UpdateMap(res);
                });
            }
        });
        Register<GS2C_ArmySoul_Buy_Map_Res>(res => AskMapAgain(res.errorCode));
        Register<GS2C_ArmySoul_Grub_Res>(res => AskMapAgain(res.errorCode));
    }

    private static void AskMapAgain(int errorCode)
    {
        if (ShowError(errorCode))
        {
            NetSender.Instance.RequestJunHunGetOperateData();
        }
    }
}
