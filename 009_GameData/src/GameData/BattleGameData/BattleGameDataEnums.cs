/*
 * Holds the battle enums: what an attacker does, what a target suffers, the kind of battle, who
 * won, how a unit moves and who launched a sneak attack.
 */
namespace GameData.BattleGameData
{
    /// <summary>
    /// AttackedState shares values 5 and 6 with matching names, but 0 to 4 differ (4 is IDLE here,
    /// DODGE there), so casting between the two keeps its meaning only at 5 and 6.
    /// </summary>
    public enum AttackState
    {
        NORMAL_ATTACK = 0,
        SKILL_ATTACK = 1,
        NORMAL_ATTACK_CRIT = 2,
        SKILL_ATTACK_CRIT = 3,
        IDLE = 4,
        TREAT_SKILL_ATTACKED = 5,
        REDUCE_DAMAGE_SKILL_ATTACKED = 6,
    }

    public enum AttackedState
    {
        NORMAL_ATTACKED = 0,
        NORMAL_CRIT = 1,
        SKILL_ATTACKED = 2,
        SKILL_CRIT = 3,
        DODGE = 4,
        TREAT_SKILL_ATTACKED = 5,
        REDUCE_DAMAGE_SKILL_ATTACKED = 6,
    }

    public enum BattleType
    {
        COPY_BATTLE = 0,
        ARENA_BATTLE = 1,
        PORT_VIE_BATTLE = 2,
        PROT_DEFENSE_BATTLE = 3,
        TASK_BATTLE = 4,
        EXPLORE_BATTLE = 5,
        UNION_BATTLE = 6,
        /// <summary>
        /// TASK_TEACH jumps to 11, so 7 to 10 name no member.
        /// </summary>
        TASK_TEACH = 11,
    }

    public enum EBattleWinResult
    {
        ACTOR_WIN = 0,
        MONSTER_WIN = 1,
        DOGFALL = 2,
    }

    public enum MoveState
    {
        /// <summary>
        /// Starts at 1, so a default MoveState of 0 matches no member.
        /// </summary>
        MOVE = 1,
        STOP = 2,
        SINK = 3,
    }

    public enum SneakAttackType
    {
        ROLE_ATTACK = 0,
        NPC_ATTACK = 1,
        FACE_ATTACK = 2,
    }
}
