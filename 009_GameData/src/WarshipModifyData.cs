/*
 * Holds a warship's stat modifiers in pairs, with a plain value and a Forever value beside it for
 * each stat. Life, defense, sea and submarine attack bounds and skill are int. Fill speed, range,
 * hit, crit, dodge and the three power gains are short, which limits them to -32768 through 32767.
 * Every field starts at zero.
 */
using UnityEngine;

public class WarshipModifyData {
    public int MaxLifeModify;
    public int MaxLifeModifyForever;
    public int DefenseModify;
    public int DefenseModifyForever;
    public int MinSeaAttackModify;
    public int MinSeaAttackModifyForever;
    public int MaxSeaAttackModify;
    public int MaxSeaAttackModifyForever;
    public int MinSubmarineAttackModify;
    public int MinSubmarineAttackModifyForever;
    public int MaxSubmarineAttackModify;
    public int MaxSubmarineAttackModifyForever;
    public int SkillModify;
    public int SkillModifyForever;
    public short FillSpeedModify;
    public short FillSpeedModifyForever;
    public short RangeModify;
    public short RangeModifyForever;
    public short HitRateModify;
    public short HitRateModifyForever;
    public short CritRateModify;
    public short CritRateModifyForever;
    public short DodgeRateModify;
    public short DodgeRateModifyForever;
    public short PowerTimeUpModify;
    public short PowerTimeUpModifyForever;
    public short PowerAttackedUpModify;
    public short PowerAttackedUpModifyForever;
    public short PowerAttackUpModify;
    public short PowerAttackUpModifyForever;
}
