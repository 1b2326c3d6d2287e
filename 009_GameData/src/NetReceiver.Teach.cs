using rennotia;

/// <summary>
/// The handlers of the tutorial's progress: the server's list holds one step per stage, "x01" ..
/// "x64" by position.
/// </summary>
public static partial class NetReceiver
{
    private static void RegisterTeach()
    {
        Register<GS2C_Player_Beginners_Res>(OnPlayerBeginners);
        Register<GS2C_Player_Beginner_Finish_Res>(res =>
        {
            if (res.errorCode != (int)PacketErrorCode.SUCCESS)
                Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
        });
    }

    private static void OnPlayerBeginners(GS2C_Player_Beginners_Res res)
    {
        if (res.errorCode != (int)PacketErrorCode.SUCCESS)
        {
            Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
            return;
        }
        TeachManager teach = Globals.Instance.MTeachManager;
        for (int i = 0; i < res.beginnerStatus.Count; ++i)
            teach.ReceiveOK("x" + (i + 1).ToString("00"), res.beginnerStatus[i]);
        teach.NewOpenFirstTeach();
    }
}
