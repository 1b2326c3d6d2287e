/// <summary>
/// 副本扫荡：当前扫荡的副本、剩余时间和结果；每秒通过TimerTickPublisher通知剩余时间
/// </summary>
public class CopySweepManager
{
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

    /// <summary>
    /// 扫荡开始（或继续），剩余seconds秒
    /// </summary>
    public void StartTimer(int seconds)
    {
        TimeLeft = seconds;
        IsSweeping = true;
        if (_mTimer == null)
        {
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
        TimeLeft--;
        if (TimeLeft > 0)
        {
            _mPublisher.Notify(TimerTickPublisher.TIMER_TICK, TimeLeft);
            return;
        }
        TimeLeft = 0;
        IsSweeping = false;
        StopTimer();
        _mPublisher.Notify(TimerTickPublisher.TIMER_END, TimeLeft);
    }
}
