/*
 * Create makes a scene-surviving object carrying the timer; after Begin, OnSecond runs once a
 * second, first one second later, until Stop.
 */
using System;
using UnityEngine;

/// <summary>
/// 每秒回调一次的计时器组件，供Globals直接创建的（非MonoBehaviour）管理器使用
/// </summary>
public class ManagerTimer : MonoBehaviour
{
    public Action OnSecond;

    public static ManagerTimer Create(string name, Action onSecond)
    {
        GameObject go = new GameObject(name);
        DontDestroyOnLoad(go);
        ManagerTimer timer = go.AddComponent<ManagerTimer>();
        timer.OnSecond = onSecond;
        return timer;
    }

    public void Begin()
    {
        // Cancelling first keeps a second Begin from starting a second schedule.
        CancelInvoke("Tick");
        InvokeRepeating("Tick", 1f, 1f);
    }

    public void Stop()
    {
        CancelInvoke("Tick");
    }

    private void Tick()
    {
        if (OnSecond != null)
        {
            OnSecond();
        }
    }
}
