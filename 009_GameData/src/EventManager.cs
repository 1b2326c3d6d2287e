/*
 * Keeps one subscriber list per full event string in a static dictionary shared by every
 * publisher. Subscribe creates that list on demand. Publisher.Notify looks up Name + ":" +
 * eventName, so a subclass that overrides Name scopes its events; the base Name is empty, which
 * gives ":Event".
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Publish/subscribe by name: a publisher notifies "Name:Event", every subscriber of that string gets the arguments.
/// </summary>
public static class EventManager
{
    private static Dictionary<string, List<Subscriber>> _mSubscribers = new Dictionary<string, List<Subscriber>>();

    public static ISubscriber Subscribe(string eventName)
    {
        List<Subscriber> list;
        if (!_mSubscribers.TryGetValue(eventName, out list))
            _mSubscribers[eventName] = list = new List<Subscriber>();
        // The subscriber keeps its own list, so Unsubscribe removes it without a lookup.
        Subscriber subscriber = new Subscriber(list);
        list.Add(subscriber);
        return subscriber;
    }

    private class Subscriber : ISubscriber
    {
        private List<Subscriber> _mList;
        public Action<object[]> _mHandler;

        public Subscriber(List<Subscriber> list)
        {
            _mList = list;
        }

        public Action<object[]> Handler
        {
            // Set-only; until a handler is set, Notify skips this subscriber.
            set { _mHandler = value; }
        }

        public void Unsubscribe()
        {
            _mList.Remove(this);
        }
    }

    public class Publisher
    {
        public virtual string Name
        {
            get { return string.Empty; }
        }

        public void Notify(string eventName, params object[] args)
        {
            List<Subscriber> list;
            if (!_mSubscribers.TryGetValue(Name + ":" + eventName, out list))
                return;
            // Iterates over a copy, so handlers may unsubscribe during a notification; a
            // subscriber added meanwhile is not called this time.
            foreach (Subscriber subscriber in list.ToArray())
            {
                if (subscriber._mHandler != null)
                    subscriber._mHandler(args);
            }
        }
    }
}
