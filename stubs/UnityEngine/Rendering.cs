// Stand-in for the Unity engine (UnityEngine): cameras, renderers, materials and meshes; they keep their values and draw nothing.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public Color backgroundColor;
		public Texture targetTexture;

		// The first enabled, active camera tagged "MainCamera".
		public static Camera main
		{
			get
			{
				foreach (Camera c in Object.FindObjectsOfType(typeof(Camera)))
					if (c.enabled && c.gameObject.tag == "MainCamera")
						return c;
				return null;
			}
		}

		public void Render()
		{
		}

		// The screen is the camera's view plane, centred on it, one unit a point; the camera does not turn.
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 eye = transform.position;
			return new Vector3(position.x - eye.x, position.y - eye.y, position.z - eye.z);
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 eye = transform.position;
			return new Ray(new Vector3(eye.x + position.x, eye.y + position.y, eye.z), new Vector3(0f, 0f, 1f));
		}
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public bool castShadows = true;
		public bool receiveShadows = true;
		public Material sharedMaterial;

		public Material material
		{
			get
			{
				// Unity gives each renderer its own copy; here the shared material is returned, so
				// edits reach every renderer sharing it.
				if (sharedMaterial == null)
					sharedMaterial = new Material((Shader)null);
				return sharedMaterial;
			}
			set { sharedMaterial = value; }
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class SkinnedMeshRenderer : Renderer
	{
	}

	public class LineRenderer : Renderer
	{
	}

	public class MeshFilter : Component
	{
		private Mesh m_Mesh;

		public Mesh mesh
		{
			get
			{
				if (m_Mesh == null)
					m_Mesh = new Mesh();
				return m_Mesh;
			}
		}
	}

	public class Mesh : Object
	{
		public Vector3[] vertices = new Vector3[0];
		public Vector2[] uv = new Vector2[0];
		public int[] triangles = new int[0];
	}

	public class Shader : Object
	{
		private static readonly Dictionary<string, Shader> s_Shaders = new Dictionary<string, Shader>();

		public static Shader Find(string name)
		{
			Shader shader;
			// An unknown name makes a new shader here; Unity gives null.
			if (!s_Shaders.TryGetValue(name, out shader))
			{
				shader = new Shader();
				shader.name = name;
				s_Shaders[name] = shader;
			}
			return shader;
		}
	}

	public class Material : Object
	{
		private readonly Dictionary<string, object> m_Properties = new Dictionary<string, object>();
		internal Shader m_Shader;
		public Texture mainTexture;

		public Material(Shader shader)
		{
			m_Shader = shader;
		}

		public void SetColor(string propertyName, Color color) { m_Properties[propertyName] = color; }
		public void SetFloat(string propertyName, float value) { m_Properties[propertyName] = value; }
		public void SetTexture(string propertyName, Texture texture) { m_Properties[propertyName] = texture; }
		public void SetVector(string propertyName, Vector4 vector) { m_Properties[propertyName] = vector; }
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}
}
