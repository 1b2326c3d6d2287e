// Stand-in for the Unity engine (UnityEngine): animations keep their clips and states; nothing is played.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Animation : Behaviour
	{
		private readonly Dictionary<string, AnimationState> m_States = new Dictionary<string, AnimationState>();

		// Blank, as the art is not in the tree.
		public AnimationClip clip = new AnimationClip();

		public AnimationState this[string name]
		{
			get
			{
				AnimationState state;
				if (!m_States.TryGetValue(name, out state))
				{
					state = new AnimationState();
					state.length = clip != null ? clip.length : 0f;
					m_States[name] = state;
				}
				return state;
			}
		}

		public void CrossFade(string animation)
		{
		}
	}

	public class AnimationClip : Object
	{
		internal readonly List<AnimationEvent> m_Events = new List<AnimationEvent>();

		public float length;

		public void AddEvent(AnimationEvent evt)
		{
			m_Events.Add(evt);
		}
	}

	public class AnimationEvent
	{
		public float time;
		public string functionName;
	}

	public class TrackedReference
	{
	}

	public class AnimationState : TrackedReference
	{
		public float length;
		public float speed = 1f;
		public float time;
	}
}
