/// <summary>
/// 竞技场君主数据
/// </summary>
public class ArenaGeneralData
{
    public int admiralDegree;
    public string admiralName;
    public string admiralAvatar;
    public int ranking;
    public int roleId;
    public int deviceModel;
    /// <summary>
    /// Starts as "bj", so the address is not null even when nothing is assigned.
    /// </summary>
    public string roleAddress = "bj";
}

/// <summary>
/// roleId and deviceModel carry the same kind of values as the fields of the same name in
/// ArenaGeneralData.
/// </summary>
public class ArenaPushData
{
	public int roleId;
	public string admiralName;
    public bool rankingTop;
    public int rankingChange;
    public int winningStreakNum;
    public int deviceModel;
}
