// Stand-in for the Unity engine (UnityEngine): colliders and rigid bodies keep their values; there is no physics simulation.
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
		private Vector3 m_Extents;

		internal Bounds(Vector3 center, Vector3 size)
		{
			m_Center = center;
			m_Extents = size * 0.5f;
		}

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
