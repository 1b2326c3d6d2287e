// Stand-in for the Unity engine (UnityEngine): Input holds what the host gives it, for the next frame.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		private static readonly HashSet<int> s_MouseUp = new HashSet<int>();
		private static readonly HashSet<string> s_ButtonDown = new HashSet<string>();
		private static Touch[] s_Touches = new Touch[0];

		public static IMECompositionMode imeCompositionMode { get; set; }

		// Set by the host; cleared after the next frame.
		public static Touch[] touches
		{
			get { return (Touch[])s_Touches.Clone(); }
			set { s_Touches = value ?? new Touch[0]; }
		}

		public static int touchCount { get { return s_Touches.Length; } }

		public static bool GetMouseButtonUp(int button)
		{
			return s_MouseUp.Contains(button);
		}

		public static bool GetButtonDown(string buttonName)
		{
			return s_ButtonDown.Contains(buttonName);
		}

		// The host reports a mouse button released; it holds for the next frame.
		public static void SetMouseButtonUp(int button)
		{
			s_MouseUp.Add(button);
		}

		// The host reports a virtual button pressed ("Fire1" ...); it holds for the next frame.
		public static void SetButtonDown(string buttonName)
		{
			s_ButtonDown.Add(buttonName);
		}

		internal static void EndFrame()
		{
			s_MouseUp.Clear();
			s_ButtonDown.Clear();
			s_Touches = new Touch[0];
		}
	}

	public struct Touch
	{
		public TouchPhase phase;
	}

	public enum TouchPhase
	{
		Ended = 3,
		Canceled = 4
	}

	public enum IMECompositionMode
	{
		Auto = 0,
		On = 1
	}
}
