/*
 * Moves this object's transform toward a target, each axis clamped to its own speed per second, so
 * an axis with less distance arrives first. MoveTo arms the move and fires onStart at once. Update
 * steps every frame and calls onComplete once on exact arrival. Stop cancels without calling it.
 */
using System;
using UnityEngine;

/// <summary>
/// Moves its object to a world position, each axis at its own speed (MoveSpeed, units a second),
/// and calls back when it starts and when it arrives.
/// </summary>
public class ObjMoveControl : MonoBehaviour
{
    public Vector3 MoveSpeed = new Vector3(50f, 50f, 50f);

    private Vector3 _mTarget;
    private bool _mMoving = false;
    private Action _mOnComplete;

    public bool IsMoving
    {
        get { return _mMoving; }
    }

    public void MoveTo(Vector3 target, Action onStart = null, Action onComplete = null)
    {
        _mTarget = target;
        _mOnComplete = onComplete;
        _mMoving = true;
        if (null != onStart)
            onStart();
    }

    public void Stop()
    {
        _mMoving = false;
        _mOnComplete = null;
    }

    void Update()
    {
        if (!_mMoving)
            return;
        float dt = Time.deltaTime;
        Vector3 pos = transform.position;
        pos.x = Step(pos.x, _mTarget.x, MoveSpeed.x * dt);
        pos.y = Step(pos.y, _mTarget.y, MoveSpeed.y * dt);
        pos.z = Step(pos.z, _mTarget.z, MoveSpeed.z * dt);
        transform.position = pos;
        // Exact equality holds because Step returns the target itself once it is within reach: 3
        // units left at speed 50 and dt 0.1 (5 units) lands on it.
        if (pos.x == _mTarget.x && pos.y == _mTarget.y && pos.z == _mTarget.z)
        {
            _mMoving = false;
            // The callback is cleared before it runs, so a callback that calls MoveTo keeps its
            // new onComplete.
            Action callback = _mOnComplete;
            _mOnComplete = null;
            if (null != callback)
                callback();
        }
    }

    private static float Step(float from, float to, float maxDelta)
    {
        if (Mathf.Abs(to - from) <= maxDelta)
            return to;
        return to > from ? from + maxDelta : from - maxDelta;
    }
}
