/// <summary>
/// 战斗结束时玩家战舰的剩余生命
/// </summary>
public class WarshipBattleEndCurrLife
{
    public int ShipID;
    public int ShipCurrLife;
}
