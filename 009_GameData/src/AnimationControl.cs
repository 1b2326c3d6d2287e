using UnityEngine;

/// <summary>
/// Slides GUI layers to a place (local position) over a time.
/// </summary>
public static class AnimationControl
{
    /// <summary>
    /// Moves the object from where it is to pos in time seconds; onFinished (may be null) is called
    /// when it is there.
    /// </summary>
    public static void DoPositionAnimate(GameObject obj, Vector3 pos, float time, EZAnimation.CompletionDelegate onFinished)
    {
        if (null == obj)
        {
            return;
        }
        AnimatePosition.Do(obj, EZAnimation.ANIM_MODE.To, pos, EZAnimation.linear, time, 0f, null, onFinished);
    }
}
