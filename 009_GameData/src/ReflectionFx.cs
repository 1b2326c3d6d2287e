using UnityEngine;

/// <summary>
/// Water reflection on a camera; makes the texture a camera renders into.
/// </summary>
public class ReflectionFx : MonoBehaviour
{
	public static Texture CreateTextureFor(Camera cam)
	{
		Texture texture = new Texture();
		texture.name = "__ReflectionFx" + cam.name;
		return texture;
	}
}
