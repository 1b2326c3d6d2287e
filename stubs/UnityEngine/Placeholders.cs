// Stand-in for the Unity engine (UnityEngine): blank objects that stand for prefab content missing from the tree.
using System;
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
		// index the game's code uses; an array of anything else stays empty.
		internal const int ArrayLength = 4;

		private static Array MakeArray(Component c, string name, Type elementType)
		{
			bool objects = elementType == typeof(GameObject) || (typeof(Component).IsAssignableFrom(elementType) && !elementType.IsAbstract && !s_Filling.Contains(elementType));
			Array array = Array.CreateInstance(elementType, objects ? ArrayLength : 0);
			for (int i = 0; i < array.Length; ++i)
			{
				GameObject child = MakeChild(c.m_GameObject, name + i);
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
			try
			{
				foreach (FieldInfo f in Cloner.SerializedFields(type))
				{
					if (f.GetValue(c) != null)
						continue;
					Type ft = f.FieldType;
					if (ft == typeof(GameObject))
						f.SetValue(c, MakeChild(c.m_GameObject, f.Name));
					else if (typeof(Component).IsAssignableFrom(ft) && !ft.IsAbstract && !s_Filling.Contains(ft))
						f.SetValue(c, MakeChild(c.m_GameObject, f.Name).GetComponent(ft));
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
