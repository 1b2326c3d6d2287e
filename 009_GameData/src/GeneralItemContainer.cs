/*
 * Exposes inspector-assigned references for one general's avatar sprite, background buttons and
 * profession icon.
 */
using UnityEngine;

public class GeneralItemContainer : MonoBehaviour {
	public PackedSprite AvatarIconPS;
	public UICheckButton AvatarBGBtn;
	public UIButton StarBGBtn;
	public AttributeIcon GeneralProfession;
}
