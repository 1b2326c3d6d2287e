using System.Collections.Generic;
using rennotia;

/// <summary>
/// 守港：当前一页的队伍、自己所在队伍的成员和鼓舞值
/// </summary>
public class PortDefenseManager
{
    // 翻页方向，随请求发给服务器
    public enum EPageTurnType
    {
        Backward = 0,
        Forward = 1,
    }

    public List<BI_PortDefense_Team_Mes> puListTeams = new List<BI_PortDefense_Team_Mes>();
    public List<BI_PortDefense_Team_Member_Mes> puListMembers = new List<BI_PortDefense_Team_Member_Mes>();
    // 自己所在的队伍，未加入时为0
    public int puJoinTeamID = 0;
    // 退出当前队伍后要加入的队伍
    public int puJoinWantedTeamID = 0;
    // 鼓舞百分比，最高100
    public int puDefenseInspire = 0;
}
