/*
 * Records one ship hit by an attack, with its attacked state and damage.
 */
namespace GameData.BattleGameData
{
    /// <summary>
    /// 被攻击的战舰；治疗和减伤技能的Damage为负数
    /// </summary>
    public class AttackedTarget
    {
        public int ShipID;
        public AttackedState AttackedState;
        public int Damage;
    }
}
