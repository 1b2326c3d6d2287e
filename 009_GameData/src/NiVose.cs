/// <summary>
/// A skill whose effect flies from its user to the targets (torpedo, group strike, group repair):
/// it lasts the flight time at the skill's effect speed on top of the base time.
/// </summary>
public class NiVose : Skill
{
	// Distance the effect flies from the user to the targets.
	private const float FLY_DISTANCE = 100.0f;

	private WarshipL _mSkillUser;

	public NiVose(SkillDataSlot skillData, WarshipL skillUser) : base(skillData)
	{
		_mSkillUser = skillUser;
	}

	public override void Initialize()
	{
		base.Initialize();

		float flySpeed = _mSkillDataSlot.MSkillData.BasicData.EffectFlySpeed;
		if (flySpeed > 0.0f)
		{
			_mLeftTime += FLY_DISTANCE / flySpeed;
		}
	}

	public override void Release()
	{
		base.Release();
		_mSkillUser = null;
	}
}
