// Stand-in for the Unity engine (UnityEngine): colliders and rigid bodies keep their values; there is no physics
// simulation. A ray along the camera's view (+z) hits the nearest active collider whose box holds its x, y.
using System;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;

		public Bounds bounds
		{
			get { return WorldBounds(); }
		}

		internal virtual Bounds WorldBounds()
		{
			return new Bounds(transform.position, new Vector3(0f, 0f, 0f));
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center;
		public Vector3 size = new Vector3(1f, 1f, 1f);

		// World-space box of the collider (ignoring rotation).
		internal override Bounds WorldBounds()
		{
			Vector3 s = transform.lossyScale;
			return new Bounds(transform.TransformPoint(center), new Vector3(Math.Abs(size.x * s.x), Math.Abs(size.y * s.y), Math.Abs(size.z * s.z)));
		}
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
		public bool useGravity = true;
	}

	public struct Bounds
	{
		private Vector3 m_Center;
		internal Vector3 m_Extents;

		internal Bounds(Vector3 center, Vector3 size)
		{
			m_Center = center;
			m_Extents = size * 0.5f;
		}

		public Vector3 center { get { return m_Center; } }

		public bool Intersects(Bounds bounds)
		{
			return Math.Abs(m_Center.x - bounds.m_Center.x) <= m_Extents.x + bounds.m_Extents.x
				&& Math.Abs(m_Center.y - bounds.m_Center.y) <= m_Extents.y + bounds.m_Extents.y
				&& Math.Abs(m_Center.z - bounds.m_Center.z) <= m_Extents.z + bounds.m_Extents.z;
		}
	}

	public static class Physics
	{
		// No colliders are simulated, so a ray hits nothing.
		public static bool Raycast(Vector3 origin, Vector3 direction, float distance, int layerMask)
		{
			return false;
		}

		// Rays go along +z (the cameras do not turn): the nearest collider in front whose box holds the ray's x, y.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit();
			float nearest = float.MaxValue;
			foreach (Collider c in Object.FindObjectsOfType(typeof(Collider)))
			{
				Bounds b = c.bounds;
				float distance = b.center.z - ray.origin.z;
				if (c.enabled && distance >= 0f && distance < nearest
					&& Math.Abs(ray.origin.x - b.center.x) <= b.m_Extents.x && Math.Abs(ray.origin.y - b.center.y) <= b.m_Extents.y)
				{
					nearest = distance;
					hitInfo.collider = c;
					hitInfo.distance = distance;
				}
			}
			return hitInfo.collider != null;
		}
	}

	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit
	{
		public Collider collider;
		public float distance;
	}

	public struct LayerMask
	{
		private static readonly string[] s_Builtin = { "Default", "TransparentFX", "Ignore Raycast", null, "Water", "UI" };
		private static readonly System.Collections.Generic.List<string> s_User = new System.Collections.Generic.List<string>();

		// Unity's built-in layers; a project layer (its settings are not in the tree) gets the next user layer from 8 on.
		public static int NameToLayer(string layerName)
		{
			if (string.IsNullOrEmpty(layerName))
				return -1;
			int i = Array.IndexOf(s_Builtin, layerName);
			if (i >= 0)
				return i;
			i = s_User.IndexOf(layerName);
			if (i < 0 && s_User.Count < 24)
			{
				s_User.Add(layerName);
				i = s_User.Count - 1;
			}
			return i < 0 ? -1 : 8 + i;
		}
	}
}
