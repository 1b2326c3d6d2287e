// Stand-in for the Unity engine (UnityEngine): Transform, the hierarchy and plain position/rotation/scale values.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		internal Transform m_Parent;
		internal readonly List<Transform> m_Children = new List<Transform>();

		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		internal Transform()
		{
		}

		public Transform parent
		{
			get { return m_Parent; }
			set
			{
				if (value == m_Parent || (object)value == this)
					return;
				// Keeps the world position, rotation and scale, as Unity does.
				Vector3 pos = position;
				Quaternion rot = rotation;
				Vector3 scale = lossyScale;
				EngineLoop.ActiveSnapshot snap = EngineLoop.Snapshot(m_GameObject);
				if (m_Parent != null)
					m_Parent.m_Children.Remove(this);
				else
					EngineLoop.s_Roots.Remove(m_GameObject);
				m_Parent = value;
				if (value != null)
					value.m_Children.Add(this);
				else
					EngineLoop.s_Roots.Add(m_GameObject);
				position = pos;
				rotation = rot;
				Vector3 ps = value != null ? value.lossyScale : Vector3.one;
				localScale = new Vector3(Div(scale.x, ps.x, localScale.x), Div(scale.y, ps.y, localScale.y), Div(scale.z, ps.z, localScale.z));
				EngineLoop.SendActivation(snap);
			}
		}

		private static float Div(float a, float b, float fallback)
		{
			return b != 0f ? a / b : fallback;
		}

		internal Vector3 lossyScale
		{
			get
			{
				Vector3 ps = m_Parent != null ? m_Parent.lossyScale : Vector3.one;
				return new Vector3(ps.x * localScale.x, ps.y * localScale.y, ps.z * localScale.z);
			}
		}

		internal Vector3 TransformPoint(Vector3 p)
		{
			Vector3 local = localPosition + localRotation * new Vector3(p.x * localScale.x, p.y * localScale.y, p.z * localScale.z);
			return m_Parent != null ? m_Parent.TransformPoint(local) : local;
		}

		internal Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 local = m_Parent != null ? m_Parent.InverseTransformPoint(p) : p;
			Vector3 v = Quaternion.Inverse(localRotation) * (local - localPosition);
			return new Vector3(Div(v.x, localScale.x, 0f), Div(v.y, localScale.y, 0f), Div(v.z, localScale.z, 0f));
		}

		public Vector3 position
		{
			get { return m_Parent != null ? m_Parent.TransformPoint(localPosition) : localPosition; }
			set { localPosition = m_Parent != null ? m_Parent.InverseTransformPoint(value) : value; }
		}

		public Quaternion rotation
		{
			get { return m_Parent != null ? m_Parent.rotation * localRotation : localRotation; }
			set { localRotation = m_Parent != null ? Quaternion.Inverse(m_Parent.rotation) * value : value; }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
		}

		public void Rotate(Vector3 eulerAngles)
		{
			localRotation = localRotation * Quaternion.Euler(eulerAngles);
		}

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			Rotate(new Vector3(xAngle, yAngle, zAngle));
		}

		public void LookAt(Transform target)
		{
			Vector3 forward = target.position - position;
			if (forward.sqrMagnitude > 0f)
				rotation = Quaternion.LookRotation(forward, new Vector3(0f, 1f, 0f));
		}

		public Transform Find(string name)
		{
			return FindPath(name, m_GameObject.m_Placeholder);
		}

		public Transform FindChild(string name)
		{
			return FindPath(name, m_GameObject.m_Placeholder);
		}

		// Finds a child by name or by "a/b/c" path (inactive children too); on a placeholder the missing parts are made.
		internal Transform FindPath(string path, bool make)
		{
			Transform t = this;
			foreach (string part in path.Split('/'))
			{
				if (part.Length == 0 || part == ".")
					continue;
				Transform next = null;
				foreach (Transform child in t.m_Children)
					if (child.m_GameObject.name == part && !child.m_Destroyed)
					{
						next = child;
						break;
					}
				if (next == null)
				{
					if (!make || !t.m_GameObject.m_Placeholder)
						return null;
					next = Placeholders.MakeChild(t.m_GameObject, part).m_Transform;
				}
				t = next;
			}
			return t;
		}

		public Transform GetChild(int index)
		{
			return m_Children[index];
		}

		public int GetChildCount()
		{
			return m_Children.Count;
		}

		public IEnumerator GetEnumerator()
		{
			return m_Children.ToArray().GetEnumerator();
		}
	}
}
