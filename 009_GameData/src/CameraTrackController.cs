using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Manager component of the global object (see TeachFirstEnterGame_GlobalScriptTest): plays the camera tracks;
/// a paused track stays where it is until it is resumed.
/// </summary>
public class CameraTrackController : MonoBehaviour
{
    private HashSet<string> _mPausedTracks = new HashSet<string>();

    public void PauseTrack(string trackName)
    {
        _mPausedTracks.Add(trackName);
    }

    /// <summary>
    /// Resumes a paused track; step is the step to go on from (-1: where it was paused).
    /// </summary>
    public void ResumeTrack(string trackName, int step)
    {
        _mPausedTracks.Remove(trackName);
    }
}
