using UnityEngine;

/// <summary>
/// An object that takes finger events on the 3D scene; registered with FingerEvent.Add3DEventListener.
/// A handler returns true when it consumed the event, which then reaches no other listener.
/// </summary>
public interface IFingerEventListener
{
    bool IsFingerEventActive();
    bool OnFingerDownEvent(int fingerIndex, Vector2 fingerPos);
    bool OnFingerUpEvent(int fingerIndex, Vector2 fingerPos, float timeHeldDown);
}
