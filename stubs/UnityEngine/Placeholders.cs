// Stand-in for the Unity engine (UnityEngine): blank objects that stand for prefab content missing from the tree.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Placeholders
	{
		private static readonly List<Type> s_Filling = new List<Type>();

		// The child of that name, made blank (as a placeholder) when it is missing.
		internal static GameObject MakeChild(GameObject parent, string name)
		{
			foreach (Transform child in parent.m_Transform.m_Children)
				if (child.m_GameObject.name == name && !child.m_Destroyed)
					return child.m_GameObject;
			GameObject go = new GameObject(name);
			go.m_Placeholder = true;
			go.m_Building = parent.m_Building;
			go.layer = parent.layer;
			Cloner.Attach(go, parent.m_Transform);
			return go;
		}

		// The prefab's arrays of objects or controls are not in the tree: an array of them gets
		// ArrayLength blank elements (children named <field>0, <field>1 ...), enough for every fixed
		// index the game's code uses, or the size the prefab content file gives; an array of anything
		// else stays empty.
		internal const int ArrayLength = 4;

		// What a blank placeholder cannot guess of a prefab, from Resources/Prefabs.txt beside the
		// program: "Type.field = N" (the size of an array or list field of the component Type) and
		// "Type: a/b/c" (a child path made when a component of Type is filled; a field named c is
		// the object there; "a/b/c = Class" gives the child a component of that class),
		// "Type.field = a/b/c" (the path of the object a field of Type points at,
		// "Type.fieldN" of an array's element; "." is the component's own object, "none" an empty field).
		private static Dictionary<string, int> s_Sizes;
		private static Dictionary<string, string> s_Paths;
		private static Dictionary<string, List<string>> s_Children;

		private static void LoadContent()
		{
			if (s_Sizes != null)
				return;
			s_Sizes = new Dictionary<string, int>();
			s_Children = new Dictionary<string, List<string>>();
			s_Paths = new Dictionary<string, string>();
			TextAsset content = Resources.Load("Prefabs") as TextAsset;
			if (content == null)
				return;
			foreach (string raw in content.text.Split('\n'))
			{
				string line = raw.Trim();
				int colon = line.IndexOf(':');
				int equals = line.IndexOf('=');
				if (line.StartsWith("#"))
					continue;
				if (colon > 0)
				{
					string type = line.Substring(0, colon).Trim();
					if (!s_Children.ContainsKey(type))
						s_Children[type] = new List<string>();
					s_Children[type].Add(line.Substring(colon + 1).Trim());
				}
				else if (equals > 0)
				{
					string value = line.Substring(equals + 1).Trim();
					int size;
					if (int.TryParse(value, out size))
						s_Sizes[line.Substring(0, equals).Trim()] = size;
					else
						s_Paths[line.Substring(0, equals).Trim()] = value;
				}
			}
		}

		private static Array MakeArray(Component c, string name, Type elementType)
		{
			bool objects = elementType == typeof(GameObject) || (typeof(Component).IsAssignableFrom(elementType) && !elementType.IsAbstract && !s_Filling.Contains(elementType));
			int size;
			if (!s_Sizes.TryGetValue(c.GetType().Name + "." + name, out size))
				size = objects ? ArrayLength : 0;
			Array array = Array.CreateInstance(elementType, size);
			for (int i = 0; objects && i < array.Length; ++i)
			{
				string path;
				GameObject child = s_Paths.TryGetValue(c.GetType().Name + "." + name + i, out path) ? c.m_GameObject.m_Transform.FindPath(path, true).m_GameObject : MakeChild(c.m_GameObject, name + i);
				array.SetValue(elementType == typeof(GameObject) ? (object)child : child.GetComponent(elementType), i);
			}
			return array;
		}

		// Fills the null serialized fields of a component on a placeholder, as the prefab would have.
		internal static void Fill(Component c)
		{
			Type type = c.GetType();
			if (s_Filling.Count > 8 || s_Filling.Contains(type))
				return;
			s_Filling.Add(type);
			LoadContent();
			try
			{
				List<string> children;
				if (s_Children.TryGetValue(type.Name, out children))
					foreach (string path in children)
					{
						// "a/b/c = Component": the child carries a component of that class
						string[] parts = path.Split('=');
						GameObject made = c.m_GameObject.m_Transform.FindPath(parts[0].Trim(), true).m_GameObject;
						if (parts.Length > 1)
							made.GetComponent(Array.Find(AppDomain.CurrentDomain.GetAssemblies(), a => a.GetType(parts[1].Trim()) != null).GetType(parts[1].Trim()));
					}
				foreach (FieldInfo f in Cloner.SerializedFields(type))
				{
					Type ft = f.FieldType;
					// a list the content file gives a size gets its elements as an array would
					IList list = f.GetValue(c) as IList;
					if (list != null && list.Count == 0 && ft.IsGenericType && s_Sizes.ContainsKey(type.Name + "." + f.Name))
						foreach (object element in MakeArray(c, f.Name, ft.GetGenericArguments()[0]))
							list.Add(element);
					if (f.GetValue(c) != null)
						continue;
					// a field's object sits at the path given for it, or at the child path listed for the
					// type that ends in its name
					string path;
					if (!s_Paths.TryGetValue(type.Name + "." + f.Name, out path))
						path = children == null ? null : children.Find(p => p.EndsWith("/" + f.Name));
					// a field the prefab leaves empty
					if (path == "none")
						continue;
					GameObject child = null;
					if (path != null)
						child = c.m_GameObject.m_Transform.FindPath(path, true).m_GameObject;
					if (ft == typeof(GameObject) || ft == typeof(Object))
						f.SetValue(c, child ?? MakeChild(c.m_GameObject, f.Name));
					else if (typeof(Component).IsAssignableFrom(ft) && !ft.IsAbstract && !s_Filling.Contains(ft))
						f.SetValue(c, (child ?? MakeChild(c.m_GameObject, f.Name)).GetComponent(ft));
					else if (ft == typeof(string))
						f.SetValue(c, "");
					else if (ft.IsArray)
						f.SetValue(c, MakeArray(c, f.Name, ft.GetElementType()));
					else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
						f.SetValue(c, Activator.CreateInstance(ft));
				}
			}
			finally
			{
				s_Filling.RemoveAt(s_Filling.Count - 1);
			}
		}
	}
}
