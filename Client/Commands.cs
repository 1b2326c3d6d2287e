using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using UnityEngine;

namespace Client
{
	/// <summary>
	/// The player's input and the screen: a tap on a control, text into a text field, and a print of
	/// the active objects with their texts and states.
	/// </summary>
	public static class Commands
	{
		/// <summary>
		/// Runs one command line; returns false on "quit".
		/// </summary>
		public static bool Execute(string line, Action<string> output)
		{
			line = line.Trim();
			if (line.Length == 0 || line.StartsWith("#"))
				return true;
			int space = line.IndexOf(' ');
			string cmd = space < 0 ? line : line.Substring(0, space);
			string arg = space < 0 ? string.Empty : line.Substring(space + 1).Trim();
			switch (cmd)
			{
				case "click":
					output(Click(arg) ? "clicked " + arg : "no control at " + arg);
					break;
				case "type":
					int split = arg.IndexOf(' ');
					string path = split < 0 ? arg : arg.Substring(0, split);
					string text = split < 0 ? string.Empty : arg.Substring(split + 1);
					output(Type(path, text) ? "typed into " + path : "no text field or slider at " + path);
					break;
				case "show":
					output(Show(arg));
					break;
				case "wait":
					float seconds;
					if (!float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
						seconds = 1f;
					Boot.Run(seconds);
					break;
				case "quit":
					return false;
				default:
					output("unknown command: " + cmd + " (click PATH, type PATH TEXT|VALUE, show [PATH], wait SECONDS, quit)");
					break;
			}
			return true;
		}

		/// <summary>
		/// The active object at a hierarchy path ("GUIMain/TopLabel/BtnDiamondPlus"), searched from
		/// every root; one part of it may be "Name[n]", the n-th (from 0) active child of that name,
		/// for the rows of a list.
		/// </summary>
		public static GameObject Find(string path)
		{
			int open = path.IndexOf('[');
			int close = path.IndexOf(']', open + 1);
			int slash = open < 0 ? -1 : path.LastIndexOf('/', open);
			int n;
			if (slash < 0 || close < 0 || !int.TryParse(path.Substring(open + 1, close - open - 1), out n))
				return GameObject.Find(path);
			GameObject parent = GameObject.Find(path.Substring(0, slash));
			string name = path.Substring(slash + 1, open - slash - 1);
			for (int i = 0; null != parent && i < parent.transform.GetChildCount(); ++i)
			{
				GameObject row = parent.transform.GetChild(i).gameObject;
				if (row.name != name || !row.activeInHierarchy || n-- > 0)
					continue;
				Transform rest = close + 1 < path.Length ? row.transform.Find(path.Substring(close + 2)) : row.transform;
				return null == rest ? null : rest.gameObject;
			}
			return null;
		}

		/// <summary>
		/// A tap on the control at path, delivered as EZGUI delivers it: PRESS then TAP; on a 3D
		/// object (one with a collider, e.g. EZ3DItemParent/BuildYanWuTang), a finger put down and
		/// lifted at its point on the main camera's screen, as the touch input delivers it.
		/// </summary>
		public static bool Click(string path)
		{
			GameObject go = Find(path);
			IUIObject control = null == go ? null : Control<IUIObject>(go);
			Collider collider = null == go ? null : Control<Collider>(go);
			if (null == control && null != collider && null != Camera.main)
			{
				Vector2 point = Camera.main.WorldToScreenPoint(collider.bounds.center);
				try
				{
					FingerGestures.FingerDown(0, point);
					FingerGestures.FingerUp(0, point, 0.1f);
				}
				catch (Exception e)
				{
					Debug.LogError(e.ToString());
				}
				return true;
			}
			if (null == control)
				return false;
			POINTER_INFO ptr = new POINTER_INFO();
			ptr.evt = POINTER_INFO.INPUT_EVENT.PRESS;
			ptr.targetObj = control;
			try
			{
				control.OnInput(ref ptr);
				ptr.evt = POINTER_INFO.INPUT_EVENT.TAP;
				control.OnInput(ref ptr);
			}
			catch (Exception e)
			{
				// As the engine does with an exception in an input handler: logged, the game goes on.
				Debug.LogError(e.ToString());
			}
			return true;
		}

		/// <summary>
		/// Text into a text field; on a slider, a drag of its knob to the value typed (0 to 1).
		/// </summary>
		public static bool Type(string path, string text)
		{
			GameObject go = Find(path);
			UITextField field = null == go ? null : Control<UITextField>(go);
			UISlider slider = null == go ? null : Control<UISlider>(go);
			float value;
			if (null != slider && float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
			{
				slider.Value = value;
				return true;
			}
			if (null == field)
				return false;
			try
			{
				field.InputText(text);
			}
			catch (Exception e)
			{
				Debug.LogError(e.ToString());
			}
			return true;
		}

		/// <summary>
		/// The active objects under path (the GUI camera's when path is empty), one a line, with
		/// their texts and states.
		/// </summary>
		public static string Show(string path)
		{
			GameObject root = Find(string.IsNullOrEmpty(path) ? "UICamera" : path);
			if (null == root)
				return "nothing active at " + path;
			StringBuilder sb = new StringBuilder();
			Print(root, 0, sb);
			return sb.ToString().TrimEnd('\n');
		}

		private static void Print(GameObject go, int depth, StringBuilder sb)
		{
			// an object scaled to nothing is out of sight, as the game hides some labels
			if (!go.activeInHierarchy || go.transform.localScale == Vector3.zero)
				return;
			sb.Append(' ', depth * 2).Append(go.name);
			foreach (Component c in Components(go))
			{
				string state = Describe(c);
				if (null != state)
					sb.Append("  [").Append(state).Append(']');
			}
			sb.Append('\n');
			for (int i = 0; i < go.transform.GetChildCount(); ++i)
				Print(go.transform.GetChild(i).gameObject, depth + 1, sb);
		}

		private static string Describe(Component c)
		{
			if (c is SpriteRoot && ((SpriteRoot)c).IsHidden())
				return c.GetType().Name + " hidden";
			if (c is UITextField)
				return "UITextField \"" + ((UITextField)c).Text + "\"";
			if (c is UIRadioBtn)
				return "UIRadioBtn " + (((UIRadioBtn)c).Value ? "on" : "off");
			if (c is UICheckButton)
				return "UICheckButton " + (((UICheckButton)c).Checked ? "on" : "off");
			if (c is UIStateToggleBtn)
				return "UIStateToggleBtn " + ((UIStateToggleBtn)c).StateName;
			if (c is UIButton)
				return "UIButton " + ((UIButton)c).controlState;
			if (c is UIProgressBar)
				return "UIProgressBar " + ((UIProgressBar)c).Value.ToString("0.##", CultureInfo.InvariantCulture);
			if (c is UISlider)
				return "UISlider " + ((UISlider)c).Value.ToString("0.##", CultureInfo.InvariantCulture);
			if (c is SpriteText)
				return ((SpriteText)c).IsHidden() ? "SpriteText hidden" : "\"" + ((SpriteText)c).Text + "\"";
			if (c is PackedSprite)
			{
				UVAnimation anim = ((PackedSprite)c).GetCurAnim();
				return null == anim ? null : "PackedSprite " + anim.name;
			}
			if (c is GUIWindow)
				return c.GetType().Name;
			return null;
		}

		// The components of the object itself (without making placeholder ones).
		private static List<Component> Components(GameObject go)
		{
			List<Component> found = new List<Component>();
			foreach (Component c in go.GetComponentsInChildren<Component>(true))
				if (c.gameObject == go)
					found.Add(c);
			return found;
		}

		// A row container that is a control itself gives way to the control it holds, and so does a
		// radio button sharing its object with another control (a black-market cell's button takes taps).
		private static T Control<T>(GameObject go) where T : class
		{
			T found = null;
			foreach (Component c in Components(go))
				if (c is T && (null == found || found is UIListItemContainer || found is UIRadioBtn))
					found = c as T;
			return found;
		}
	}
}
