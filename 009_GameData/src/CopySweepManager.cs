/// <summary>
/// 副本扫荡：当前扫荡的副本、剩余时间和结果；每秒通过TimerTickPublisher通知剩余时间。
/// 服务器的扫荡回复（结果、开始、停止、加速）在这里记下
/// </summary>
public class CopySweepManager
{
    /// <summary>
    /// Stays -1 until a caller sets it; OnSecond sends it when it asks for the results.
    /// </summary>
    public int CopyID = -1;
    public bool IsSweeping = false;
    // 服务器上有扫荡记录时，打开界面需要请求扫荡结果
    public bool ShowSweepUI = false;
    // 剩余秒数
    public int TimeLeft = 0;
    public bool autoSaleItem = false;
    public GUICopySweep.EButtonType selectConsumeRadioType = GUICopySweep.EButtonType.Null;
    public CopySweepData _copySweepData = new CopySweepData();

    private TimerTickPublisher _mPublisher = new TimerTickPublisher();
    private ManagerTimer _mTimer;

    public CopySweepManager()
    {
        NetReceiver.Register<rennotia.GS2C_Raid_GetRaid_Res>(OnGetRaid);
        NetReceiver.Register<rennotia.GS2C_Raid_Start_Res>(OnRaidStart);
        // Stop and Accelerate replies both end the sweep through OnRaidOver, which checks the
        // reply type only to answer the speed-up button.
        NetReceiver.Register<rennotia.GS2C_Raid_Stop_Res>(res => OnRaidOver(res.errorCode, res));
        NetReceiver.Register<rennotia.GS2C_Raid_Accelerate_Res>(res => OnRaidOver(res.errorCode, res));
    }

    private void OnGetRaid(rennotia.GS2C_Raid_GetRaid_Res res)
    {
        // The scan overlay is hidden first, so it closes on error as well as on success.
        GUIRadarScan.Hide();
        if (res.errorCode != (int)PacketErrorCode.SUCCESS)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(res.errorCode);
            return;
        }
        _copySweepData.UpdateFromServerData(res.copyFalls);
        // 扫荡还在进行
        if (res.overageSecond > 0 && !IsSweeping)
        {
            // The countdown starts only when none is running, so a result that arrives mid-sweep
            // does not reset TimeLeft.
            StartTimer(res.overageSecond);
        }
        // TIMER_REFRESH is sent after every successful result, whether or not a countdown started.
        _mPublisher.Notify(TimerTickPublisher.TIMER_REFRESH);
    }

    private void OnRaidStart(rennotia.GS2C_Raid_Start_Res res)
    {
        GUIRadarScan.Hide();
        if (res.errorCode != (int)PacketErrorCode.SUCCESS)
        {
            GUICopySweep gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUICopySweep>();
            if (null != gui)
            {
                gui.ShowOilShortageTips(res.errorCode);
            }
            return;
        }
        // Only set on success; on error the window just shows the shortage tips.
        ShowSweepUI = true;
        StartTimer(res.overageSecond);
    }

    /// <summary>
    /// 停止或加速后的扫荡结果（与GS2C_Raid_GetRaid_Res同样的字段）
    /// </summary>
    private void OnRaidOver(int errorCode, object res)
    {
        GUIRadarScan.Hide();
        if (errorCode != (int)PacketErrorCode.SUCCESS)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(errorCode);
            return;
        }
        byte[] data = PacketTypes.Encode(res);
        // The reply is encoded and decoded again as GS2C_Raid_GetRaid_Res, which has the same
        // fields, so UpdateFromServerData can read it.
        rennotia.GS2C_Raid_GetRaid_Res raid = (rennotia.GS2C_Raid_GetRaid_Res)PacketTypes.Decode(typeof(rennotia.GS2C_Raid_GetRaid_Res), data, 0, data.Length);
        _copySweepData.UpdateFromServerData(raid.copyFalls);
        GUICopySweep gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUICopySweep>();
        if (null != gui && res is rennotia.GS2C_Raid_Accelerate_Res)
        {
            gui.ResponseSweepSpeed(true);
        }
        // The countdown ends at once, whatever time was left; listeners get TIMER_END with 0.
        TimeLeft = 0;
        IsSweeping = false;
        StopTimer();
        _mPublisher.Notify(TimerTickPublisher.TIMER_END, TimeLeft);
    }

    /// <summary>
    /// 扫荡开始（或继续），剩余seconds秒
    /// </summary>
    public void StartTimer(int seconds)
    {
        TimeLeft = seconds;
        IsSweeping = true;
        if (_mTimer == null)
        {
            // The timer is created once and reused; each start calls Begin on the same instance.
            _mTimer = ManagerTimer.Create("CopySweepTimer", OnSecond);
        }
        _mTimer.Begin();
        _mPublisher.Notify(TimerTickPublisher.TIMER_START, TimeLeft);
    }

    public void StopTimer()
    {
        if (_mTimer != null)
        {
            _mTimer.Stop();
        }
    }

    private void OnSecond()
    {
        // With StartTimer(3) the calls give TIMER_TICK with 2, then TIMER_TICK with 1, then the
        // third call reaches 0 and ends the sweep.
        TimeLeft--;
        if (TimeLeft > 0)
        {
            _mPublisher.Notify(TimerTickPublisher.TIMER_TICK, TimeLeft);
            return;
        }
        // A start with 0 or less goes negative on the first call; it is clamped back to 0 here.
        TimeLeft = 0;
        IsSweeping = false;
        StopTimer();
        _mPublisher.Notify(TimerTickPublisher.TIMER_END, TimeLeft);
        // 扫荡完成，取回各轮的结果
        NetSender.Instance.RequestGetRaid(CopyID);
    }
}
