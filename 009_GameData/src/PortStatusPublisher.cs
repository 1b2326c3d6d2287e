/// <summary>
/// Announces port status events under the publisher name "PortStatus".
/// </summary>
public class PortStatusPublisher : EventManager.Publisher
{
    public static string NAME = "PortStatus";
    public static string EVENT_ENTER_PORT = "EnterPort";

    public override string Name
    {
        get
        {
            return NAME;
        }
    }
}
