using UnityEngine;

/// <summary>
/// Tagging a whole hierarchy (triggers compare the tag of whatever enters them).
/// </summary>
public static class TagMaskDefine
{
	public static void SetTagRecuisively(GameObject obj, string tag)
	{
		obj.tag = tag;
		foreach (Transform child in obj.transform)
		{
			SetTagRecuisively(child.gameObject, tag);
		}
	}
}
