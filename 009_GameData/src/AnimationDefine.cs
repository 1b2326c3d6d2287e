/*
 * Gives the idle, move, attack, hurt and death animation names one shared spelling; the death
 * animation is "die".
 */
using UnityEngine;

public class AnimationDefine  {
    //播放动作

    // Idle
    public const string ANIMATION_IDLE = "idle";
    // move
    public const string ANIMATION_MOVE = "move";
    // attack
    public const string ANIMATION_ATTACK = "attack";
    // hurt
    public const string ANIMATION_HURT = "hurt";
    // die
    public const string ANIMATION_DEAD = "die";
        

}
