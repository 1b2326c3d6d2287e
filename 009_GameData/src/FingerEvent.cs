using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Manager component of the global object (see TeachFirstEnterGame_GlobalScriptTest): keeps the listeners of
/// finger events on the 3D scene and hands them the fingers' events, the last added first, until one
/// consumes it.
/// </summary>
public class FingerEvent : MonoBehaviour
{
    private List<IFingerEventListener> _m3DEventListeners = new List<IFingerEventListener>();

    public void Add3DEventListener(IFingerEventListener listener)
    {
        if (!_m3DEventListeners.Contains(listener))
            _m3DEventListeners.Add(listener);
    }

    public void Remove3DEventListener(IFingerEventListener listener)
    {
        _m3DEventListeners.Remove(listener);
    }

    void OnEnable()
    {
        FingerGestures.OnFingerDown += OnFingerDown;
        FingerGestures.OnFingerUp += OnFingerUp;
    }

    void OnDisable()
    {
        FingerGestures.OnFingerDown -= OnFingerDown;
        FingerGestures.OnFingerUp -= OnFingerUp;
    }

    private void OnFingerDown(int fingerIndex, Vector2 fingerPos)
    {
        foreach (IFingerEventListener listener in ActiveListeners())
        {
            if (listener.OnFingerDownEvent(fingerIndex, fingerPos))
                return;
        }
    }

    private void OnFingerUp(int fingerIndex, Vector2 fingerPos, float timeHeldDown)
    {
        foreach (IFingerEventListener listener in ActiveListeners())
        {
            if (listener.OnFingerUpEvent(fingerIndex, fingerPos, timeHeldDown))
                return;
        }
    }

    // A copy, as a listener may remove itself while it handles an event.
    private List<IFingerEventListener> ActiveListeners()
    {
        List<IFingerEventListener> active = new List<IFingerEventListener>();
        for (int i = _m3DEventListeners.Count - 1; i >= 0; --i)
        {
            if (_m3DEventListeners[i].IsFingerEventActive())
                active.Add(_m3DEventListeners[i]);
        }
        return active;
    }
}
