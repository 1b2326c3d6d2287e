/// <summary>
/// A warship as the user of a skill (SkillManager.CreateSkill).
/// </summary>
public class WarshipL
{
}
