/// <summary>
/// 竞技场的一条战报 (GS2C_Arena_Battle_Log_Res.Battle_Log)
/// </summary>
public class ArenaBattleLogData
{
    public int logId;
    public int attackerRoleId;
    public string admiralName;
    /// <summary>
    /// Whether the player's own side won, whichever side attackerRoleId names as the attacker.
    /// </summary>
    public bool isSelfWinner;
    // 距今的秒数
    public long battleTime;
    public int rankChange;
    public int selfNowRanking;
}
