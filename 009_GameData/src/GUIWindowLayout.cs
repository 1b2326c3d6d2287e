/*
 * Moves two GUI windows apart so they sit side by side, and animates the one left back to its
 * original position when the other is removed. The constructor stores the animation timing and the
 * window pair. Start spreads the pair apart, and Remove undoes that for the window that stays.
 * Each move is a linear AnimatePosition tween built in the shared _mDestPos field.
 */
using UnityEngine;
using System.Collections.Generic;

public abstract class GUIWindowLayout
{
    protected List<GUIWindow> _mGUIWindowList = new List<GUIWindow> ();

    public abstract void Start();
    public abstract bool Remove(GUIWindow w);
}

public class GUIWindowLayoutDouble : GUIWindowLayout
{
    float _mDuration;
    float _mDelay;
    Vector3 _mDestPos;

    public GUIWindowLayoutDouble(GUIWindow w1, GUIWindow w2, float duration, float delay)
    {
        _mDuration = duration;
        _mDelay = delay;
        _mGUIWindowList.Add(w1);
        _mGUIWindowList.Add(w2);
    }

    public override void Start ()
    {
        GUIWindow w1 = _mGUIWindowList[0];
        GUIWindow w2 = _mGUIWindowList[1];

        if(null == w1 || null == w2)
        {
            return;
        }
                
        // Worked example: widths 200 and 300 give 510, so each window moves 127.5 outward and the
        // two are 255 further apart.
        float newWidth = (w1.GUIWidth + w2.GUIWidth);
        newWidth += 10f;

        float offset = 0.25f * newWidth;

        //避免一个Z轴半透明遮挡另一个
        float newZ = w1.transform.localPosition.z;
        // Both windows end up on the smaller of the two z values.
        if(w2.transform.localPosition.z < newZ)
        {
            newZ = w2.transform.localPosition.z;
        }

        //move to left
        _mDestPos = w1.transform.localPosition;
        _mDestPos.x -= offset;
        _mDestPos.z = newZ;
        AnimatePosition.Do(w1.gameObject, EZAnimation.ANIM_MODE.To, _mDestPos, 
                           EZAnimation.GetInterpolator(EZAnimation.EASING_TYPE.Linear),
                           _mDuration, _mDelay, StartDelegate, EndDelegate);

        //move to right
        _mDestPos = w2.transform.localPosition;
        _mDestPos.x += offset;
        _mDestPos.z = newZ;
        AnimatePosition.Do(w2.gameObject, EZAnimation.ANIM_MODE.To, _mDestPos, 
                           EZAnimation.GetInterpolator(EZAnimation.EASING_TYPE.Linear),
                           _mDuration, _mDelay, StartDelegate, EndDelegate);
    }

    public override bool Remove(GUIWindow w)
    {
        // Once a window has been removed the count is 1, so every later Remove returns false.
        if(_mGUIWindowList.Count != 2)
        {
            return false;
        }

        // The window that stays is reset before the list entry is removed, so index 1 is still
        // valid here.
        if(w == _mGUIWindowList[0])
        {
            ResetPosition(_mGUIWindowList[1]);
            _mGUIWindowList.RemoveAt(0);
            return true;
        }
        else if(w == _mGUIWindowList[1])
        {
            ResetPosition(_mGUIWindowList[0]);
            _mGUIWindowList.RemoveAt(1);            
            return true;
        }
        return false;
    }

    protected void ResetPosition(GUIWindow w)
    {
        _mDestPos = w.LocalOriginalPos;
        AnimatePosition.Do (w.gameObject, EZAnimation.ANIM_MODE.To, _mDestPos,
                            EZAnimation.GetInterpolator (EZAnimation.EASING_TYPE.Linear),
                            _mDuration, _mDelay, StartDelegate, EndDelegate);         
    }

    protected void StartDelegate(EZAnimation anim)
    {
    }

    protected void EndDelegate(EZAnimation anim)
    {
    }
}
