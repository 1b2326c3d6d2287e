/// <summary>
/// Announces timer events under the publisher name "TimerTick".
/// </summary>
public class TimerTickPublisher : EventManager.Publisher
{
    public static string NAME = "TimerTick";
    public static string TIMER_START = "Start";
    public static string TIMER_TICK = "Tick";
    public static string TIMER_REFRESH = "Refresh";
    public static string TIMER_END = "End";

    public override string Name
    {
        get
        {
            return NAME;
        }
    }
}
