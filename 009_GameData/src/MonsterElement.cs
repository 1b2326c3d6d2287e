using UnityEngine;

/// <summary>
/// 副本中的一支怪物舰队 (a Monster row of a Copy in CopyConfig).
/// </summary>
public class MonsterElement
{
    public int _monsterFleetID;
    public string _monsterModelName;
    public int _monsterNameID;
    public int _monsterDialogID;
    public Vector3 _monsterPosition;
    public string _pathPointsFile;
    public float _detectionRangeFactor = 1.0f;
    public float _battleRangeFactor = 1.0f;
}
