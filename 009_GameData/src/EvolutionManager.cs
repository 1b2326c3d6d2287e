/*
 * Holds the client-side state of evolution and transfer: strength, costs, the current xiake's
 * evolution values and the requirement and place lists. UpdateXiakeInfo copies an
 * Evolution_Get_Info_Res into these fields. It replaces both requirement lists with new ones built
 * by GetRequireList, and ReservePlaceIDList with a copy of the reply's place ids. It leaves max
 * strength, costs, the refresh flag, the chosen place, the transfer ids and FlushPlaceIdList
 * unchanged.
 */
using System.Collections.Generic;
using rennotia;

/// <summary>
/// 侠客进化与传功：体力、消耗、当前侠客的进化信息和军衔位置
/// </summary>
public class EvolutionManager
{
    /// <summary>
    /// 进化需要的军衔或侠客，isHave为已拥有
    /// </summary>
    public class RequireInfo
    {
        public int requiretType;
        public bool isHave;
    }

    // 体力
    public int gCurrentStrength = 0;
    public int gMaxStrength = 0;
    // 刷新位置、选择位置的消耗
    public int gFlushConsumeIngot = 0;
    public int gFlushConsumeStrength = 0;
    public int gChoiceCosumeStrength = 0;
    // 已发出刷新请求，等待回复
    public bool gEvolutionRefreashing = false;

    public int gCurrentEvolutionXiakeID = 0;
    public int gCurrentChoicePlaceID = 0;
    public int gCurrentEvolutionDegree = 0;
    public int gCurrentXiakeMaxDegree = 0;
    public int gNextEvolutionDegree = 0;
    public int gNextSkillID = 0;
    public int gAddAttack = 0;
    public int gAddDefence = 0;
    public int gAddLife = 0;
    public int gAddFillSpeed = 0;

    // 传功的侠客与被传功的侠客
    public int gChuanGongXiakeID = 0;
    public int gBeiChuanGongXiakeID = 0;

    public List<RequireInfo> EvolutionPlaceRequireList = new List<RequireInfo>();
    public List<RequireInfo> EvolutionXiakeRequireList = new List<RequireInfo>();
    // 上次刷新保留下来的位置
    public List<int> ReservePlaceIDList = new List<int>();
    // 本次刷新出的位置
    public List<int> FlushPlaceIdList = new List<int>();

    /// <summary>
    /// 侠客进化信息（Evolution_Get_Info_Res）
    /// </summary>
    public void UpdateXiakeInfo(int xiakeID, Evolution_Get_Info_Res res)
    {
        // The xiake ID comes from the caller; the reply's fields are stored as belonging to it.
        gCurrentEvolutionXiakeID = xiakeID;
        gCurrentStrength = res.strength;
        gCurrentEvolutionDegree = res.roleLevel;
        gCurrentXiakeMaxDegree = res.roleMaxRank;
        gNextEvolutionDegree = res.nextLevel;
        gNextSkillID = res.newSkillId;
        gAddAttack = res.addAttack;
        gAddDefence = res.addDefense;
        gAddLife = res.addLife;
        gAddFillSpeed = res.addFillSpeed;

        // New lists are assigned rather than cleared and refilled, so a reference taken earlier
        // keeps the old contents.
        EvolutionPlaceRequireList = GetRequireList(res.places);
        EvolutionXiakeRequireList = GetRequireList(res.warShips);
        // Copied, so later changes to ReservePlaceIDList do not touch the reply's list.
        ReservePlaceIDList = new List<int>(res.lastFlushPlaceIds);
    }

    /// <summary>
    /// Builds one RequireInfo per source entry, in order; an empty source gives an empty list.
    /// </summary>
    private static List<RequireInfo> GetRequireList(List<Evolution_Get_Info_Res.RequireInfo> source)
    {
        List<RequireInfo> list = new List<RequireInfo>();
        foreach (Evolution_Get_Info_Res.RequireInfo item in source)
        {
            RequireInfo info = new RequireInfo();
            // The source id is kept in requiretType.
            info.requiretType = item.id;
            info.isHave = item.isHave;
            list.Add(info);
        }
        return list;
    }
}
