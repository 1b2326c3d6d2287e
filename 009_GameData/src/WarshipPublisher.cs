/// <summary>
/// Announces warship events under the publisher name "Warship".
/// </summary>
public class WarshipPublisher : EventManager.Publisher
{
    public static string NAME = "Warship";
    public static string EVENT_CREATE = "Create";
    public static string EVENT_ATTACK_START = "AttackStart";
    public static string EVENT_BE_ATTACKED = "BeAttacked";
    public static string EVENT_DEATH = "Death";

    public override string Name
    {
        get
        {
            return NAME;
        }
    }
}
