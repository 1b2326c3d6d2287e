using UnityEngine;

using GameData.BattleGameData;

/// <summary>
/// Floating battle texts over a fight cell: damage or healing numbers, hit words (crit, dodge) and
/// skill names, made from the templates GUIBattleMain gives.
/// </summary>
public class BattleBloodControl
{
	public PackedSprite effectFontPreb;
	public PackedSprite numberPreb;
	public SpriteText textSkillPreb;
	public UIProgressBar progressBarBlood;

	/// <summary>
	/// Shows the damage (a negative damage heals) and the hit word; returns the objects made, to be
	/// destroyed once they have floated.
	/// </summary>
	public GameObject[] ShowDamage(Transform parent, int damage, AttackedState state)
	{
		SpriteText number = CreateText(parent);
		if (state == AttackedState.DODGE)
		{
			number.Text = string.Empty;
		}
		else
		{
			number.Text = damage < 0 ? "+" + (-damage) : "-" + damage;
		}

		PackedSprite effectFont = UnityEngine.Object.Instantiate(effectFontPreb) as PackedSprite;
		effectFont.transform.parent = parent;
		effectFont.transform.localPosition = Vector3.zero;
		effectFont.Hide(false);
		effectFont.PlayAnim(state.ToString());

		return new GameObject[] { number.gameObject, effectFont.gameObject };
	}

	public GameObject ShowSkillName(Transform parent, string skillName)
	{
		SpriteText text = CreateText(parent);
		text.Text = skillName;
		return text.gameObject;
	}

	private SpriteText CreateText(Transform parent)
	{
		SpriteText text = UnityEngine.Object.Instantiate(textSkillPreb) as SpriteText;
		text.transform.parent = parent;
		text.transform.localPosition = Vector3.zero;
		text.Hide(false);
		return text;
	}
}
