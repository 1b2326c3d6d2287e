/*
 * Skill logic IDs of the carrier, submarine and gunboat normal attacks, checked against
 * SkillBasicData's logic ID.
 */
using UnityEngine;

public class NormaAttackDefine
{
    //航母普通攻击ID
    public static int NORMAL_AIRCRAFT_CARRIER = 1301999000;
    //潜艇普通攻击ID
    public static int NORMAL_UNDER_WATER_CRAFT = 1301998000;
    //炮艇普通攻击ID
    public static int NORMAL_CANNON_CRAFT = 1301997000;
}
