using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Manager component of the global object (see TeachFirstEnterGame_GlobalScriptTest): keeps the listeners of
/// finger events on the 3D scene.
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
}
