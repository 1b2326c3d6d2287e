/// <summary>
/// Announces application events (focus) under the publisher name "MonoEvent".
/// </summary>
public class MonoEventPublisher : EventManager.Publisher
{
    public static string NAME = "MonoEvent";
    public static string MONO_FOCUS = "Focus";

    public override string Name
    {
        get
        {
            return NAME;
        }
    }
}
