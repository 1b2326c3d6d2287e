/*
 * Holds one ship's action within a battle step: its state, the skill used and the targets it hit,
 * filled in by BattleResult.
 */
using System.Collections.Generic;

namespace GameData.BattleGameData
{
    /// <summary>
    /// 一个战斗轮次中行动的战舰及其攻击的目标
    /// </summary>
    public class BattleShip
    {
        public int ShipID;
        public int CurrentLife;
        public int CurrentPower;
        public int CurrentFillSpeed;
        public string CurrentPosition;
        public MoveState MoveState;
        public AttackState AttackState;
        public int SkillLogicID;
        /// <summary>
        /// Always allocated, so targets can be appended right away.
        /// </summary>
        public List<AttackedTarget> AttackedTargets = new List<AttackedTarget>();
        // 本轮次作用在战舰上的BUFF，战报中没有时为null
        public List<BuffData> BattleBuffersList;
    }
}
