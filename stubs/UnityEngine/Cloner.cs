// Stand-in for the Unity engine (UnityEngine): Instantiate, copying a hierarchy and its components' serialized fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Cloner
	{
		private static readonly Dictionary<Type, FieldInfo[]> s_Fields = new Dictionary<Type, FieldInfo[]>();

		internal static Object Clone(Object original)
		{
			return Clone(original, null, null);
		}

		internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
		{
			GameObject source = original as GameObject;
			if (source == null && original is Component)
				source = ((Component)original).m_GameObject;
			if (source == null)
			{
				Object copy = (Object)typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(original, null);
				copy.name = original.name + "(Clone)";
				return copy;
			}
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject root = CopyTree(source, null, map);
			foreach (KeyValuePair<Object, Object> pair in map)
				if (pair.Key is Component)
					CopyFields(pair.Key, pair.Value, pair.Key.GetType(), map, 0);
			root.name = source.name + "(Clone)";
			root.m_Transform.localPosition = position ?? source.m_Transform.position;
			root.m_Transform.localRotation = rotation ?? source.m_Transform.rotation;
			foreach (Object clone in new List<Object>(map.Values))
				if (clone is Component && ((Component)clone).m_GameObject.m_Placeholder)
					Placeholders.Fill((Component)clone);
			EngineLoop.Cloned(root);
			return original is GameObject ? root : map[original];
		}

		private static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject go = new GameObject(source.name);
			go.m_Building = true;
			go.m_ActiveSelf = source.m_ActiveSelf;
			go.m_Placeholder = source.m_Placeholder;
			go.layer = source.layer;
			go.tag = source.tag;
			map[source] = go;
			map[source.m_Transform] = go.m_Transform;
			if (parent != null)
				Attach(go, parent);
			foreach (Component c in source.m_Components)
			{
				if (c is Transform || c.m_Destroyed)
					continue;
				Component copy = (Component)Activator.CreateInstance(c.GetType(), true);
				copy.m_GameObject = go;
				if (c is Behaviour)
					((Behaviour)copy).m_Enabled = ((Behaviour)c).m_Enabled;
				go.m_Components.Add(copy);
				map[c] = copy;
			}
			foreach (Transform child in source.m_Transform.m_Children)
				if (!child.m_Destroyed)
					CopyTree(child.m_GameObject, go.m_Transform, map);
			return go;
		}

		// Puts a new root object under a parent, keeping its local values.
		internal static void Attach(GameObject go, Transform parent)
		{
			EngineLoop.s_Roots.Remove(go);
			go.m_Transform.m_Parent = parent;
			parent.m_Children.Add(go.m_Transform);
		}

		private static void CopyFields(object source, object target, Type type, Dictionary<Object, Object> map, int depth)
		{
			foreach (FieldInfo f in SerializedFields(type))
			{
				object value;
				if (CopyValue(f.GetValue(source), map, depth, out value))
					f.SetValue(target, value);
			}
		}

		private static bool CopyValue(object value, Dictionary<Object, Object> map, int depth, out object copy)
		{
			copy = value;
			// A null field stays null in the copy; Unity's serializer would give a field of a
			// [Serializable] class a new instance instead.
			if (value == null)
				return true;
			Object o = value as Object;
			if (o != null)
			{
				Object mapped;
				if (map.TryGetValue(o, out mapped))
					copy = mapped;
				return true;
			}
			Type t = value.GetType();
			if (t.IsValueType || t == typeof(string))
				return true;
			if (t.IsArray)
			{
				Array source = (Array)value;
				Array array = Array.CreateInstance(t.GetElementType(), source.Length);
				for (int i = 0; i < source.Length; i++)
				{
					object element;
					if (CopyValue(source.GetValue(i), map, depth, out element))
						array.SetValue(element, i);
				}
				copy = array;
				return true;
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList list = (IList)Activator.CreateInstance(t);
				foreach (object item in (IList)value)
				{
					object element;
					CopyValue(item, map, depth, out element);
					list.Add(element);
				}
				copy = list;
				return true;
			}
			if (depth >= 7)
				return false;
			copy = t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null
				? Activator.CreateInstance(t, true)
				: System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t);
			CopyFields(value, copy, t, map, depth + 1);
			return true;
		}

		// The fields Unity would serialize: public (not [NonSerialized]) or [SerializeField], of a serializable type.
		internal static FieldInfo[] SerializedFields(Type type)
		{
			FieldInfo[] fields;
			if (s_Fields.TryGetValue(type, out fields))
				return fields;
			List<FieldInfo> found = new List<FieldInfo>();
			for (Type t = type; t != null && t != typeof(object) && t != typeof(Object) && t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsInitOnly && !f.IsLiteral
						&& ((f.IsPublic && !f.IsDefined(typeof(NonSerializedAttribute), false)) || f.IsDefined(typeof(SerializeField), true))
						&& IsSerializable(f.FieldType))
						found.Add(f);
			fields = found.ToArray();
			s_Fields[type] = fields;
			return fields;
		}

		internal static bool IsSerializable(Type t)
		{
			if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t))
				return true;
			// An array or list whose elements are themselves arrays or lists counts as
			// serializable and is copied, whereas Unity's serializer skips nested arrays and
			// lists.
			if (t.IsArray)
				return t.GetArrayRank() == 1 && IsSerializable(t.GetElementType());
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
				return IsSerializable(t.GetGenericArguments()[0]);
			if (t.Assembly == typeof(Object).Assembly)
				return t.IsValueType;
			return t.IsDefined(typeof(SerializableAttribute), false) && !t.IsAbstract && !t.IsGenericType && !typeof(Delegate).IsAssignableFrom(t)
				&& t.Assembly != typeof(object).Assembly;
		}
	}
}
