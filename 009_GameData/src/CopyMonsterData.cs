/*
 * Indexes the monster fleets of copy CopyID by fleet ID, taken from that copy's CopyConfig entry.
 */
using System.Collections.Generic;

/// <summary>
/// 副本中的怪物舰队
/// </summary>
public class CopyMonsterData
{
    public int CopyID = -1;
    // key为怪物舰队ID
    public Dictionary<int, MonsterElement> MonsterList = new Dictionary<int, MonsterElement>();

    public void FillDataFromConfig()
    {
        // Cleared first, so an unknown CopyID leaves an empty list, not the fleets of an earlier
        // copy.
        MonsterList.Clear();
        CopyConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<CopyConfig>();
        CopyElement element = null;
        if (!config.GetCopyElement(CopyID, out element))
        {
            return;
        }

        foreach (MonsterElement monster in element._monsterElementList)
        {
            // A fleet ID listed twice keeps the later entry.
            MonsterList[monster._monsterFleetID] = monster;
        }
    }
}
