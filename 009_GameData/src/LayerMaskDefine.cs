using UnityEngine;

/// <summary>
/// The layers the scene objects are put on, and putting a whole hierarchy on one.
/// </summary>
public static class LayerMaskDefine
{
	public static int DEFAULT = LayerMask.NameToLayer("Default");
	public static int IGNORE_RAYCAST = LayerMask.NameToLayer("Ignore Raycast");
	public static int GUI = LayerMask.NameToLayer("GUI");

	public static void SetLayerRecursively(GameObject obj, int layer)
	{
		obj.layer = layer;
		foreach (Transform child in obj.transform)
		{
			SetLayerRecursively(child.gameObject, layer);
		}
	}
}
