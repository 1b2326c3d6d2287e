// Stand-in for the Unity engine (UnityEngine): GameObject, with its components, active flags and scene membership.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> m_Components = new List<Component>();
		internal Transform m_Transform;
		internal bool m_ActiveSelf = true;
		internal bool m_Placeholder;	// stands for prefab content that is not in the tree
		internal bool m_Asset;			// a loaded asset (Resources.Load), not part of the scene
		internal bool m_Building;		// being cloned; no life cycle yet

		/// <summary>
		/// Layer and tag are plain fields in this stub, so any number or string is kept, whereas
		/// Unity checks on set that a layer lies in 0 to 31 and that a tag is defined.
		/// </summary>
		public int layer;
		public string tag = "Untagged";

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name)
		{
			this.name = name;
			m_Transform = new Transform();
			m_Transform.m_GameObject = this;
			m_Components.Add(m_Transform);
			EngineLoop.s_Roots.Add(this);
		}

		public GameObject(string name, params Type[] components) : this(name)
		{
			foreach (Type t in components)
				AddComponent(t);
		}

		public Transform transform { get { return m_Transform; } }

		public GameObject gameObject { get { return this; } }

		public Collider collider { get { return GetComponent<Collider>(); } }

		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public bool activeSelf { get { return m_ActiveSelf; } }

		public bool activeInHierarchy
		{
			get
			{
				if (!m_ActiveSelf || m_Building || m_Destroyed)
					return false;
				Transform p = m_Transform.m_Parent;
				return p != null ? p.m_GameObject.activeInHierarchy : !m_Asset;
			}
		}

		public bool active
		{
			get { return m_ActiveSelf; }
			set { SetActive(value); }
		}

		public void SetActive(bool value)
		{
			EngineLoop.ChangeActive(this, value, false);
		}

		public void SetActiveRecursively(bool state)
		{
			EngineLoop.ChangeActive(this, state, true);
		}

		public static GameObject Find(string name)
		{
			bool rooted = name.StartsWith("/");
			string path = name.TrimStart('/');
			int slash = path.IndexOf('/');
			string first = slash < 0 ? path : path.Substring(0, slash);
			string rest = slash < 0 ? null : path.Substring(slash + 1);
			foreach (GameObject root in EngineLoop.s_Roots.ToArray())
			{
				GameObject found = FindActive(root, first, rest, !rooted);
				if (found != null)
					return found;
			}
			return null;
		}

		private static GameObject FindActive(GameObject go, string first, string rest, bool deep)
		{
			if (!go.activeInHierarchy)
				return null;
			if (go.name == first)
			{
				if (rest == null)
					return go;
				Transform t = go.m_Transform.FindPath(rest, false);
				if (t != null && t.m_GameObject.activeInHierarchy)
					return t.m_GameObject;
			}
			if (deep)
				foreach (Transform child in go.m_Transform.m_Children.ToArray())
				{
					GameObject found = FindActive(child.m_GameObject, first, rest, true);
					if (found != null)
						return found;
				}
			return null;
		}

		// Active flags alone, so a loaded asset can be searched like Unity searches a prefab.
		internal bool ActiveForSearch
		{
			get { return m_ActiveSelf && (m_Transform.m_Parent == null || m_Transform.m_Parent.m_GameObject.ActiveForSearch); }
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType)
		{
			if (componentType == typeof(Transform))
				return m_Transform;
			if (componentType.IsAbstract || !typeof(Component).IsAssignableFrom(componentType))
			{
				Debug.LogError("AddComponent: cannot add " + componentType.Name + " to " + name);
				return null;
			}
			foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
				if (req.m_Type0 != null && GetComponent(req.m_Type0) == null)
					AddComponent(req.m_Type0);
			Component c = (Component)Activator.CreateInstance(componentType, true);
			c.m_GameObject = this;
			m_Components.Add(c);
			if (m_Placeholder)
				Placeholders.Fill(c);
			EngineLoop.Added(c);
			return c;
		}

		public T GetComponent<T>()
		{
			return (T)(object)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in m_Components)
				if (type.IsInstanceOfType(c) && !c.m_Destroyed)
					return c;
			// On a placeholder, a missing concrete component is created here and returned; Unity's
			// GetComponent never adds a component and gives null instead.
			if (m_Placeholder && typeof(Component).IsAssignableFrom(type) && !type.IsAbstract)
				return AddComponent(type);
			return null;
		}

		public T GetComponentInChildren<T>()
		{
			return (T)(object)GetComponentInChildren(typeof(T));
		}

		public Component GetComponentInChildren(Type type)
		{
			Component c = FindInChildren(type);
			// If nothing is found, a placeholder falls back to GetComponent, which adds the
			// component, so this search can create one where Unity would return null.
			if (c == null && m_Placeholder)
				c = GetComponent(type);
			return c;
		}

		private Component FindInChildren(Type type)
		{
			if (!ActiveForSearch)
				return null;
			foreach (Component c in m_Components)
				if (type.IsInstanceOfType(c) && !c.m_Destroyed)
					return c;
			foreach (Transform child in m_Transform.m_Children)
			{
				Component c = child.m_GameObject.FindInChildren(type);
				if (c != null)
					return c;
			}
			return null;
		}

		public T[] GetComponentsInChildren<T>()
		{
			return GetComponentsInChildren<T>(false);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			List<T> found = new List<T>();
			foreach (Component c in GetComponentsInChildren(typeof(T), includeInactive))
				found.Add((T)(object)c);
			return found.ToArray();
		}

		internal List<Component> GetComponentsInChildren(Type type, bool includeInactive)
		{
			List<Component> found = new List<Component>();
			Collect(type, includeInactive, found);
			return found;
		}

		private void Collect(Type type, bool includeInactive, List<Component> found)
		{
			if (!includeInactive && !ActiveForSearch)
				return;
			foreach (Component c in m_Components)
				if (type.IsInstanceOfType(c) && !c.m_Destroyed)
					found.Add(c);
			foreach (Transform child in m_Transform.m_Children)
				child.m_GameObject.Collect(type, includeInactive, found);
		}

		public void SendMessage(string methodName)
		{
			SendMessage(methodName, null);
		}

		public void SendMessage(string methodName, object value)
		{
			bool received = false;
			foreach (Component c in m_Components.ToArray())
				if (c is MonoBehaviour && !c.m_Destroyed)
					received |= EngineLoop.Call((MonoBehaviour)c, methodName, value, true);
			if (!received)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}
	}
}
