// Stand-in for the Unity engine (UnityEngine): MonoBehaviour, coroutines and Invoke.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool m_Registered;
		internal bool m_Awoken;
		internal bool m_OnEnableCalled;
		internal bool m_Started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return StartCoroutine(routine, null);
		}

		public Coroutine StartCoroutine(string methodName)
		{
			MethodInfo m = EngineLoop.FindMethod(GetType(), methodName, 0);
			if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
			{
				Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
				return null;
			}
			return StartCoroutine((IEnumerator)m.Invoke(this, null), methodName);
		}

		private Coroutine StartCoroutine(IEnumerator routine, string methodName)
		{
			if (routine == null)
				return null;
			if (!m_GameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
				return null;
			}
			Coroutine co = new Coroutine(this, routine, methodName);
			EngineLoop.s_Coroutines.Add(co);
			co.Step();
			return co;
		}

		public void StopCoroutine(string methodName)
		{
			foreach (Coroutine co in EngineLoop.s_Coroutines)
				if (co.m_Owner == this && co.m_MethodName == methodName)
					co.m_Done = true;
		}

		public void Invoke(string methodName, float time)
		{
			InvokeRepeating(methodName, time, -1f);
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			EngineLoop.s_Invokes.Add(new EngineLoop.Invocation { m_Owner = this, m_Method = methodName, m_Due = Time.time + time, m_Repeat = repeatRate });
		}

		public void CancelInvoke()
		{
			EngineLoop.s_Invokes.RemoveAll(i => i.m_Owner == this);
		}

		public void CancelInvoke(string methodName)
		{
			EngineLoop.s_Invokes.RemoveAll(i => i.m_Owner == this && i.m_Method == methodName);
		}
	}

	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float m_Seconds;

		public WaitForSeconds(float seconds)
		{
			m_Seconds = seconds;
		}
	}

	// A running coroutine: a stack of enumerators (nested IEnumerators run inside their caller).
	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour m_Owner;
		internal readonly string m_MethodName;
		private readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
		internal bool m_Done;
		private int m_ResumeFrame;
		private float m_ResumeTime;
		private Coroutine m_WaitFor;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			m_Owner = owner;
			m_MethodName = methodName;
			m_Stack.Push(routine);
		}

		internal bool Ready
		{
			get
			{
				if (m_WaitFor != null && !m_WaitFor.m_Done)
					return false;
				return EngineLoop.s_FrameCount >= m_ResumeFrame && Time.time >= m_ResumeTime;
			}
		}

		internal void Step()
		{
			m_WaitFor = null;
			while (!m_Done)
			{
				IEnumerator top = m_Stack.Peek();
				bool more;
				try
				{
					more = top.MoveNext();
				}
				catch (Exception e)
				{
					Debug.LogException(e);
					m_Done = true;
					return;
				}
				if (m_Done)
					return;
				if (!more)
				{
					m_Stack.Pop();
					if (m_Stack.Count == 0)
						m_Done = true;
					continue;
				}
				object current = top.Current;
				IEnumerator nested = current as IEnumerator;
				if (nested != null)
				{
					m_Stack.Push(nested);
					continue;
				}
				// Anything yielded that is not an IEnumerator, WaitForSeconds or Coroutine resumes
				// on the next frame; Unity resumes null that way, but resumes WaitForEndOfFrame
				// and WaitForFixedUpdate at other points in the frame.
				m_ResumeFrame = EngineLoop.s_FrameCount + 1;
				m_ResumeTime = 0f;
				if (current is WaitForSeconds)
					m_ResumeTime = Time.time + ((WaitForSeconds)current).m_Seconds;
				else if (current is Coroutine)
					m_WaitFor = (Coroutine)current;
				return;
			}
		}
	}
}
