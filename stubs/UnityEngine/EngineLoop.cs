// Stand-in for the Unity engine (UnityEngine): the frame loop the host drives, the scene and the life cycle messages.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class EngineLoop
	{
		internal static readonly List<GameObject> s_Roots = new List<GameObject>();
		internal static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
		internal static readonly List<Object> s_PendingDestroy = new List<Object>();
		internal static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
		internal static readonly List<Invocation> s_Invokes = new List<Invocation>();
		internal static int s_FrameCount;

		internal class Invocation
		{
			internal MonoBehaviour m_Owner;
			internal string m_Method;
			internal float m_Due;
			internal float m_Repeat;
		}

		// The host calls this once a frame: Start, Update, Invoke, coroutines, LateUpdate, then the frame's Destroy calls.
		public static void Frame(float deltaTime)
		{
			// Nothing is rendered, and no FixedUpdate, OnGUI or physics messages are sent in a
			// frame, unlike Unity's player loop.
			s_FrameCount++;
			Time.Advance(deltaTime);

			MonoBehaviour[] behaviours = s_Behaviours.ToArray();
			foreach (MonoBehaviour mb in behaviours)
				if (!mb.m_Started && IsLive(mb))
					CallStart(mb);
			foreach (MonoBehaviour mb in behaviours)
				if (mb.m_Started && IsLive(mb))
					Call(mb, "Update", null, false);

			foreach (Invocation inv in s_Invokes.ToArray())
			{
				if (inv.m_Due > Time.time || !s_Invokes.Contains(inv))
					continue;
				if (inv.m_Owner.m_Destroyed)
				{
					s_Invokes.Remove(inv);
					continue;
				}
				if (inv.m_Repeat >= 0f)
					inv.m_Due += Math.Max(inv.m_Repeat, 0.0001f);
				else
					s_Invokes.Remove(inv);
				if (!Call(inv.m_Owner, inv.m_Method, null, false))
					Debug.LogError("Trying to Invoke method: " + inv.m_Owner.GetType().Name + "." + inv.m_Method + " couldn't be called.");
			}

			foreach (Coroutine co in s_Coroutines.ToArray())
				if (!co.m_Done && co.Ready)
					co.Step();
			s_Coroutines.RemoveAll(co => co.m_Done);

			foreach (MonoBehaviour mb in behaviours)
				if (mb.m_Started && IsLive(mb))
					Call(mb, "LateUpdate", null, false);

			Input.EndFrame();
			while (s_PendingDestroy.Count > 0)
			{
				Object[] pending = s_PendingDestroy.ToArray();
				s_PendingDestroy.Clear();
				foreach (Object o in pending)
					DestroyNow(o);
			}
		}

		private static bool IsLive(MonoBehaviour mb)
		{
			return !mb.m_Destroyed && mb.m_Enabled && mb.m_OnEnableCalled && mb.m_GameObject.activeInHierarchy;
		}

		private static void CallStart(MonoBehaviour mb)
		{
			mb.m_Started = true;
			MethodInfo m = FindMethod(mb.GetType(), "Start", 0);
			if (m == null)
				return;
			object result = Invoke(mb, m, null);
			if (result is System.Collections.IEnumerator)
				mb.StartCoroutine((System.Collections.IEnumerator)result);
		}

		// Called when a component joins a GameObject.
		internal static void Added(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb == null || c.m_GameObject.m_Building)
				return;
			mb.m_Registered = true;
			s_Behaviours.Add(mb);
			if (c.m_GameObject.activeInHierarchy)
				Activate(mb);
		}

		private static void Activate(MonoBehaviour mb)
		{
			if (!mb.m_Awoken)
			{
				mb.m_Awoken = true;
				Call(mb, "Awake", null, false);
			}
			if (mb.m_Enabled && !mb.m_OnEnableCalled && !mb.m_Destroyed && mb.m_GameObject.activeInHierarchy)
			{
				mb.m_OnEnableCalled = true;
				Call(mb, "OnEnable", null, false);
			}
		}

		private static void Deactivate(MonoBehaviour mb)
		{
			if (mb.m_OnEnableCalled)
			{
				mb.m_OnEnableCalled = false;
				Call(mb, "OnDisable", null, false);
			}
		}

		internal static void EnabledChanged(MonoBehaviour mb)
		{
			if (mb.m_Destroyed || mb.m_GameObject == null || !mb.m_GameObject.activeInHierarchy || !mb.m_Registered)
				return;
			if (mb.m_Enabled)
				Activate(mb);
			else
				Deactivate(mb);
		}

		// activeInHierarchy of a subtree before a change, so the messages of what changed can be sent after it.
		internal sealed class ActiveSnapshot
		{
			internal readonly List<GameObject> m_Objects = new List<GameObject>();
			internal readonly List<bool> m_Was = new List<bool>();
		}

		internal static ActiveSnapshot Snapshot(GameObject go)
		{
			ActiveSnapshot snap = new ActiveSnapshot();
			Gather(go, snap);
			return snap;
		}

		private static void Gather(GameObject go, ActiveSnapshot snap)
		{
			snap.m_Objects.Add(go);
			snap.m_Was.Add(go.activeInHierarchy);
			foreach (Transform child in go.m_Transform.m_Children)
				Gather(child.m_GameObject, snap);
		}

		// Sets activeSelf (on the whole subtree when recursive) and sends the messages of every object whose activeInHierarchy changed.
		internal static void ChangeActive(GameObject go, bool value, bool recursive)
		{
			ActiveSnapshot snap = Snapshot(go);
			go.m_ActiveSelf = value;
			if (recursive)
				foreach (GameObject g in snap.m_Objects)
					g.m_ActiveSelf = value;
			SendActivation(snap);
		}

		internal static void SendActivation(ActiveSnapshot snap)
		{
			for (int i = 0; i < snap.m_Objects.Count; i++)
			{
				GameObject g = snap.m_Objects[i];
				bool now = g.activeInHierarchy;
				if (now == snap.m_Was[i] || g.m_Destroyed)
					continue;
				foreach (Component c in g.m_Components.ToArray())
				{
					MonoBehaviour mb = c as MonoBehaviour;
					if (mb == null || mb.m_Destroyed || !mb.m_Registered)
						continue;
					if (now && g.activeInHierarchy)
						Activate(mb);
					else if (!now)
					{
						Deactivate(mb);
						s_Coroutines.ForEach(co => { if (co.m_Owner == mb) co.m_Done = true; });
					}
				}
			}
		}

		// Registers a finished clone: its behaviours join the scene and wake if the clone is active.
		internal static void Cloned(GameObject root)
		{
			ActiveSnapshot snap = Snapshot(root);
			foreach (GameObject g in snap.m_Objects)
				g.m_Building = false;
			foreach (GameObject g in snap.m_Objects)
				foreach (Component c in g.m_Components)
					if (c is MonoBehaviour && !((MonoBehaviour)c).m_Registered)
					{
						((MonoBehaviour)c).m_Registered = true;
						s_Behaviours.Add((MonoBehaviour)c);
					}
			SendActivation(snap);
		}

		internal static void DestroyNow(Object obj)
		{
			if (obj.m_Destroyed)
				return;
			GameObject go = obj as GameObject;
			if (go != null)
			{
				if (go.activeInHierarchy)
				{
					ActiveSnapshot snap = Snapshot(go);
					go.m_ActiveSelf = false;
					SendActivation(snap);
					go.m_ActiveSelf = true;
				}
				foreach (Transform child in go.m_Transform.m_Children.ToArray())
					DestroyNow(child.m_GameObject);
				foreach (Component c in go.m_Components.ToArray())
					DestroyComponent(c);
				if (go.m_Transform.m_Parent != null)
					go.m_Transform.m_Parent.m_Children.Remove(go.m_Transform);
				else
					s_Roots.Remove(go);
				go.m_Destroyed = true;
				return;
			}
			Component comp = obj as Component;
			if (comp is Transform)
			{
				Debug.LogError("Destroying the transform component is not allowed; destroy the GameObject instead.");
				return;
			}
			if (comp != null)
			{
				MonoBehaviour mb = comp as MonoBehaviour;
				if (mb != null)
					Deactivate(mb);
				DestroyComponent(comp);
				comp.m_GameObject.m_Components.Remove(comp);
				return;
			}
			obj.m_Destroyed = true;
		}

		private static void DestroyComponent(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null)
			{
				s_Coroutines.ForEach(co => { if (co.m_Owner == mb) co.m_Done = true; });
				s_Invokes.RemoveAll(i => i.m_Owner == mb);
				if (mb.m_Awoken)
					Call(mb, "OnDestroy", null, false);
				s_Behaviours.Remove(mb);
				mb.m_Registered = false;
			}
			c.m_Destroyed = true;
		}

		private static readonly Dictionary<(Type, string, int), MethodInfo> s_Methods = new Dictionary<(Type, string, int), MethodInfo>();

		// Finds a message method the way Unity names it: any visibility, declared on the type or a base class.
		internal static MethodInfo FindMethod(Type type, string name, int args)
		{
			(Type, string, int) key = (type, name, args);
			MethodInfo found;
			if (s_Methods.TryGetValue(key, out found))
				return found;
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length == args && !m.ContainsGenericParameters)
					{
						found = m;
						break;
					}
			s_Methods[key] = found;
			return found;
		}

		// Calls a message on a behaviour; with a value, a one-parameter method is preferred. Returns whether a method was found.
		internal static bool Call(MonoBehaviour mb, string name, object value, bool allowArg)
		{
			MethodInfo m = null;
			if (allowArg)
				m = FindMethod(mb.GetType(), name, 1);
			if (m != null)
			{
				Invoke(mb, m, new object[] { value });
				return true;
			}
			m = FindMethod(mb.GetType(), name, 0);
			if (m == null)
				return false;
			Invoke(mb, m, null);
			return true;
		}

		private static object Invoke(MonoBehaviour mb, MethodInfo m, object[] args)
		{
			try
			{
				return m.Invoke(mb, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException ?? e);
			}
			catch (ArgumentException e)
			{
				Debug.LogException(e);
			}
			return null;
		}
	}
}
