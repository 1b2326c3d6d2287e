/// <summary>
/// Plain holder of integer equipment stats: defense, life, attack values and range.
/// </summary>
public class EquipCompareData
{
	public int defense;
	public int life;

	public int Sea_Attack;
	public int Skill_Attack;
	public int Submarine_Attack;
	public int Range;
}
