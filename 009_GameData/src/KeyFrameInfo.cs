/*
 * Serializable camera key frame holding pose, transition and delay times, and start and target
 * flags; PositionBackup is hidden in the Inspector.
 */
using UnityEngine;

/// <summary>
/// 摄像机*关键帧*信息
/// </summary>
[System.Serializable]
public class KeyFrameInfo
{
    public Vector3 Position;

    [HideInInspector]
    public Vector3 PositionBackup;

    public Vector3 EulerAngles;
    public float TransformTime;
    public float DelayTime;
    public bool isStartPoint;
    public bool isTargetPoint;
}
