/*
 * Keeps a list of module and event name pairs, adding each pair only once and dropping all of a
 * module's pairs together.
 */
using System.Collections.Generic;

/// <summary>
/// 各界面登记的需要重复触发的控件事件，按模块（界面名）登记和清除
/// </summary>
public class RepeateEventManager
{
    public class EventArgs
    {
        public string ModuleName;
        public string EventName;

        public EventArgs(string moduleName, string eventName)
        {
            ModuleName = moduleName;
            EventName = eventName;
        }
    }

    private List<EventArgs> _mEventArgsList = new List<EventArgs>();

    public void AddEventArgs(EventArgs args)
    {
        // A pair already listed is ignored, so repeated registration keeps one entry; the check is
        // a linear scan over the whole list.
        foreach (EventArgs item in _mEventArgsList)
        {
            if (item.ModuleName == args.ModuleName && item.EventName == args.EventName)
            {
                return;
            }
        }
        _mEventArgsList.Add(args);
    }

    public void ClearModule(string moduleName)
    {
        // Removes every entry of that module, matched by exact string equality.
        _mEventArgsList.RemoveAll(item => item.ModuleName == moduleName);
    }
}
