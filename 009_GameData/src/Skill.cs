using UnityEngine;

/// <summary>
/// A skill being played: it lasts until its effect has reached the targets. SkillManager updates it
/// every frame and releases it once _mSkillIsEnd is set.
/// </summary>
public class Skill
{
	// Time of release and hit effects when nothing has to fly to the target.
	protected const float BASE_DURATION = 0.5f;

	public bool _mSkillIsEnd = false;

	protected SkillDataSlot _mSkillDataSlot;
	protected float _mLeftTime = 0.0f;

	public Skill(SkillDataSlot skillData)
	{
		_mSkillDataSlot = skillData;
	}

	public virtual void Initialize()
	{
		_mSkillIsEnd = false;
		_mLeftTime = BASE_DURATION;
	}

	public virtual void Update()
	{
		if (_mSkillIsEnd)
		{
			return;
		}

		_mLeftTime -= Time.deltaTime;
		if (_mLeftTime <= 0.0f)
		{
			_mSkillIsEnd = true;
		}
	}

	public virtual void Release()
	{
		_mSkillIsEnd = true;
		_mLeftTime = 0.0f;
	}
}
