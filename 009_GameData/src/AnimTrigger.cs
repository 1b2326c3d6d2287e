/*
 * When any collider enters this trigger, cross-fades the first child Animation found to its "die"
 * clip; exiting does nothing.
 */
using UnityEngine;

/// <summary>
/// 动画播放的触发器
/// </summary>
public class AnimTrigger : MonoBehaviour {

    void OnTriggerEnter(Collider other)
    {
        Animation anim = GetComponentInChildren<Animation>();
        if (anim)
        {
            anim.CrossFade("die");
        }
    }

    void OnTriggerExit(Collider other)
    {

    }
}
