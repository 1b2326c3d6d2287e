using UnityEngine;

/// <summary>
/// Publishes window events under the name "GUIWindow". Each Notify method packs the window, plus
/// the level or visibility flag where there is one, into an object array and passes it to the base
/// Notify with its event name.
/// </summary>
public class GUIWindowPublisher : EventManager.Publisher
{
    //Publisher
    public static string NAME = "GUIWindow";
    public static string EVENT_CHANGE_MODAL = "ChangeModal";
    public static string EVENT_CHANGE_LEVEL = "ChangeLevel";
    public static string EVENT_CHANGE_VISIBLE = "ChangeVisible";
    public static string EVENT_WINDOW_INIT = "WindowInit";
    public static string EVENT_ALL_INSTANTIATED = "AllInstantiated";
    public static string EVENT_CREATE = "Create";
    public static string EVENT_DESTROY = "Destroy";

    public override string Name
    {
        get
        {
            return NAME;
        }
    }

    //给publisher添加API。
    public void NotifyChangeModal(GUIWindow wnd)
    {
        Notify (EVENT_CHANGE_MODAL, new object[]{wnd});
    }

    /// <summary>
    /// Subscribers get the window at index 0 and the level, boxed as int, at index 1.
    /// </summary>
    public void NotifyChangeLevel(GUIWindow wnd, int level)
    {
        Notify (EVENT_CHANGE_LEVEL, new object[]{wnd, level});
    }

    public void NotifyChangeVisible(GUIWindow wnd, bool visible)
    {
        // The visibility flag arrives boxed as bool at index 1.
        Notify (EVENT_CHANGE_VISIBLE, new object[]{wnd, visible});
    }

    public void NotifyWindowInit(GUIWindow wnd)
    {
        Notify (EVENT_WINDOW_INIT, new object[]{wnd});
    }

    public void NotifyAllInstantiated(GUIWindow wnd)
    {
        Notify (EVENT_ALL_INSTANTIATED, new object[]{wnd});
    }

    public void NotifyCreate(GUIWindow wnd)
    {
        Notify (EVENT_CREATE, new object[]{wnd});
    }

    public void NotifyDestroy(GUIWindow wnd)
    {
        Notify (EVENT_DESTROY, new object[]{wnd});
    }
}
