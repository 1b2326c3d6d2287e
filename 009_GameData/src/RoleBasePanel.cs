using UnityEngine;

/// <summary>
/// Base of the child panels of the hero and general windows: the host window shows one panel at a
/// time (SetVisible, then UpdateGUI or HideGUI); IsNeedCreate asks the next UpdateGUI to build the
/// panel's lists again.
/// </summary>
public class RoleBasePanel : MonoBehaviour
{
    public bool IsNeedCreate = true;

    private GUIWindow _mGUIParent;

    protected virtual void Awake()
    {
    }

    public void SetVisible(bool visible)
    {
        gameObject.SetActive(visible);
    }

    public virtual void UpdateGUI()
    {
    }

    public virtual void HideGUI()
    {
    }

    public virtual void OnClickNonFunctionalArea(IUIObject obj)
    {
    }

    /// <summary>
    /// The window of type T this panel is part of (its nearest ancestor carrying a T), or null.
    /// </summary>
    public T GetGUIParentInst<T>() where T : GUIWindow
    {
        T parent = _mGUIParent as T;
        if (null != parent)
            return parent;
        for (Transform t = transform.parent; t != null; t = t.parent)
        {
            // GetComponentsInChildren does not make components on placeholder objects as GetComponent would.
            foreach (T w in t.GetComponentsInChildren<T>(true))
            {
                if (w.transform == t)
                {
                    _mGUIParent = w;
                    return w;
                }
            }
        }
        return null;
    }
}
