/*
 * Plain data holder for a camera track point's pose and timing values.
 */
using UnityEngine;

public class CameraTrackPoint
{
    public Vector3 Position;
    public Vector3 EulerAngles; 
    public float SpeedTimes;
    public float DelayTimes;
    public float Speed;
}
