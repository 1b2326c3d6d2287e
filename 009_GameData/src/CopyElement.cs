/*
 * Holds one copy's settings from CopyConfig; CopyBasicData takes its type, name and scenes from
 * it, and CopyMonsterData takes its monster fleets.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// CopyConfig中的一个副本：名称、场景、出生点和其中的怪物舰队
/// </summary>
public class CopyElement
{
    public int _copyID = -1;
    public int _copyNameID = -1;
    public int _copyType;
    public string _copySceneName;
    public string _copyPic;
    public string _battleSceneName;
    public Vector3 _birthPosition;
    public string _chestPointsFile;
    public string _enterCameraTrack;
    public List<MonsterElement> _monsterElementList = new List<MonsterElement>();
}
