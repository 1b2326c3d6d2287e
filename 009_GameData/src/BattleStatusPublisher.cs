/// <summary>
/// Announces battle status events under the publisher name "BattleStatus".
/// </summary>
public class BattleStatusPublisher : EventManager.Publisher
{
    public static string NAME = "BattleStatus";
    public static string EVENT_LEAVE_BATTLE = "LeaveBattle";

    public override string Name
    {
        get
        {
            return NAME;
        }
    }
}
