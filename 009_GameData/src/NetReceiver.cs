using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Hands each packet the net managers receive (on the main thread, in order) to the handlers
/// registered for its message class.
/// </summary>
public static partial class NetReceiver
{
    // per message class: each registered handler and its call with the message as object
    private static readonly Dictionary<Type, List<KeyValuePair<Delegate, Action<object>>>> s_handlers =
        new Dictionary<Type, List<KeyValuePair<Delegate, Action<object>>>>();

    public static void Register<T>(Action<T> handler)
    {
        List<KeyValuePair<Delegate, Action<object>>> handlers;
        if (!s_handlers.TryGetValue(typeof(T), out handlers))
        {
            handlers = new List<KeyValuePair<Delegate, Action<object>>>();
            s_handlers[typeof(T)] = handlers;
        }
        if (handlers.FindIndex(h => h.Key.Equals(handler)) < 0)
            handlers.Add(new KeyValuePair<Delegate, Action<object>>(handler, message => handler((T)message)));
    }

    public static void Unregister<T>(Action<T> handler)
    {
        List<KeyValuePair<Delegate, Action<object>>> handlers;
        if (s_handlers.TryGetValue(typeof(T), out handlers))
            handlers.RemoveAll(h => h.Key.Equals(handler));
    }

    public static void Receive(Packet packet)
    {
        // every reply is kept as the last of its type, for GameDataManager.GetServerData<T>
        GameDataManager.SetServerData(packet.Message);
        List<KeyValuePair<Delegate, Action<object>>> handlers;
        if (packet.Message == null || !s_handlers.TryGetValue(packet.Message.GetType(), out handlers) || handlers.Count == 0)
        {
            Debug.Log("[Net:]No handler for " + packet.Opcode + " (" + (int)packet.Opcode + ")");
            return;
        }
        // a handler may register or unregister others while it runs
        foreach (KeyValuePair<Delegate, Action<object>> handler in handlers.ToArray())
            handler.Value(packet.Message);
    }
}
