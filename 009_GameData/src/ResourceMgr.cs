using System;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Loads an asset by its path under Resources and hands it to the callback, with an error text when
/// nothing could be loaded.
/// </summary>
public class ResourceMgr : MonoBehaviour
{
    public void Load(string path, Action<Object, string> callback)
    {
        Object obj = Resources.Load(path);
        string error = null == obj ? "Resource not found: " + path : null;
        if (null != callback)
            callback(obj, error);
    }
}
