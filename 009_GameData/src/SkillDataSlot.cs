using System.Collections.Generic;

/// <summary>
/// One use of a skill in a battle step: the skill (filled from SkillConfig), its user and the
/// targets it hits, keyed by target ship ID.
/// </summary>
public class SkillDataSlot
{
	public SkillData MSkillData;
	public int _attackerID;
	public int _attackState;
	public int _primaryTargetID;
	public Dictionary<int, AttackTargetData> _attackTargetDataList = new Dictionary<int, AttackTargetData>();

	public SkillDataSlot(int skillLogicId, int attackerID, int attackState)
	{
		MSkillData = new SkillData(skillLogicId);
		MSkillData.FillDataFromConfig();
		_attackerID = attackerID;
		_attackState = attackState;
	}

	public int SkillLogicId
	{
		get { return MSkillData.BasicData.SkillLogicID; }
	}

	public class AttackTargetData
	{
		public int _targetID;
		public int _moveState;
		public int _beAttackedState;
		public int _beAttackedDamage;
		public bool _isPrimaryTarget;
	}
}
