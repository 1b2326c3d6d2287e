/*
 * Plays a page-flip animation one way or the other, one click at a time. Awake adds an event at
 * the clip's end that calls FlipDoneEvent, which freezes the 'flip' state by setting its speed to
 * zero. The first such call also adds an event at time 0, so backward playback stops as well.
 */
using UnityEngine;

[RequireComponent(typeof(Animation))]
public class FlipPage : MonoBehaviour {

    private float mBackOrgSpeed;
    private AnimationState mFlipAnimState;
    private bool mAddBackward = false;
    /// <summary>
    /// Starts true, so the first accepted click toggles it to false and plays the flip backward
    /// from the end.
    /// </summary>
    private bool mForwardOrBackward = true;
	// Use this for initialization
	void Awake () {
        AnimationEvent e = new AnimationEvent();
        e.time = animation.clip.length;
        e.functionName = "FlipDoneEvent";
        animation.clip.AddEvent(e);
        mFlipAnimState = animation["flip"];
	}

    void FlipDoneEvent() {
        mFlipAnimState.speed = 0;
        if (!mAddBackward)
        { 
            mAddBackward = true;
            
            AnimationEvent e = new AnimationEvent();
            e.time = 0;
            e.functionName = "FlipDoneEvent";
            animation.clip.AddEvent(e);
        }
    }

	// Update is called once per frame
	void Update () {
        // Speed 0 is the idle signal set by FlipDoneEvent. While the state still plays at its
        // default speed, clicks are ignored.
        if (Input.GetButtonDown("Fire1") && mFlipAnimState.speed == 0) {
            mForwardOrBackward = !mForwardOrBackward;
            if (mForwardOrBackward)
            {
                mFlipAnimState.speed = 1;
                // Both start times sit just inside the clip, away from the event times at 0 and at
                // the clip length.
                mFlipAnimState.time = 0.0001f;
            }
            else { 
                mFlipAnimState.speed = -1;
                mFlipAnimState.time = mFlipAnimState.length * 0.9999f;
            }
        }
	}
}
