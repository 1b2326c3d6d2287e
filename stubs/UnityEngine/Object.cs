// Stand-in for the Unity engine (UnityEngine): base of everything the engine owns; Unity's null semantics for destroyed objects.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		private string m_Name = "";
		internal bool m_Destroyed;
		internal bool m_DestroyPending;

		public string name
		{
			get { Component c = this as Component; return c != null && c.m_GameObject != null ? c.m_GameObject.name : m_Name; }
			set { Component c = this as Component; if (c != null && c.m_GameObject != null) c.m_GameObject.name = value; else m_Name = value ?? ""; }
		}

		public override string ToString()
		{
			return name + " (" + GetType().FullName + ")";
		}

		public override bool Equals(object other)
		{
			if (other == null)
				return m_Destroyed;
			return ReferenceEquals(this, other);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = (object)a == null || a.m_Destroyed;
			bool bNull = (object)b == null || b.m_Destroyed;
			if (aNull || bNull)
				return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public static implicit operator bool(Object a)
		{
			return (object)a != null && !a.m_Destroyed;
		}

		// Destroyed at the end of the current frame, as Unity does.
		public static void Destroy(Object obj)
		{
			if ((object)obj == null || obj.m_Destroyed || obj.m_DestroyPending)
				return;
			obj.m_DestroyPending = true;
			EngineLoop.s_PendingDestroy.Add(obj);
		}

		public static void DestroyImmediate(Object obj)
		{
			if ((object)obj != null)
				EngineLoop.DestroyNow(obj);
		}

		// No scene is ever unloaded here, so everything already stays.
		public static void DontDestroyOnLoad(Object target)
		{
		}

		/// <summary>
		/// Only components are gathered, from active objects under each root, so asking for
		/// typeof(GameObject) gives an empty array; Unity would return the active GameObjects.
		/// </summary>
		public static Object[] FindObjectsOfType(Type type)
		{
			List<Object> found = new List<Object>();
			foreach (GameObject root in EngineLoop.s_Roots.ToArray())
				foreach (Component c in root.GetComponentsInChildren(type, false))
					found.Add(c);
			Array result = Array.CreateInstance(type, found.Count);
			for (int i = 0; i < found.Count; i++)
				result.SetValue(found[i], i);
			return (Object[])result;
		}

		public static Object Instantiate(Object original)
		{
			return Cloner.Clone(original);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			return Cloner.Clone(original, position, rotation);
		}
	}
}
