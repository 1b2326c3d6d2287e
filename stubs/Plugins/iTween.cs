// Replacement for iTween: the tweens the game starts (move, scale, rotate-add, fade, value) with their
// arguments in a Hashtable (keys in any case). A tween is a component added to its target; its Update
// advances it on the engine's frame loop to the end state over "time" seconds (after "delay"), then it
// calls its completion: the EventDelegate given, and "oncomplete" sent by name to "oncompletetarget"
// (default: the target) with "oncompleteparams".
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType
	{
		linear,
		easeOutExpo,
		easeInOutSine
	}

	public delegate void EventDelegate();

	private enum Kind
	{
		Move,
		Scale,
		Rotate,
		Fade,
		Value
	}

	private Kind m_kind;
	private Hashtable m_args;
	private EaseType m_ease;
	private float m_time;
	private float m_delay;
	private float m_elapsed;
	private bool m_started;
	private bool m_isLocal;
	private Vector3 m_fromV;
	private Vector3 m_toV;
	private Color m_toColor;
	private bool m_hasColor;
	private float m_fromF;
	private float m_toF;
	private SpriteRoot[] m_sprites;
	private SpriteText[] m_texts;
	private Color[] m_spriteFrom;
	private Color[] m_textFrom;
	private EventDelegate m_onStart;
	private EventDelegate m_onComplete;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable h = new Hashtable();
		// An odd count drops the last argument without notice; iTween's Hash reports an error
		// instead.
		for (int i = 0; i + 1 < args.Length; i += 2)
			h[args[i]] = args[i + 1];
		return h;
	}

	public static void MoveTo(GameObject target, Hashtable args, EventDelegate onStart, EventDelegate onComplete)
	{
		Launch(target, Kind.Move, args, onStart, onComplete);
	}

	public static void ScaleTo(GameObject target, Hashtable args, EventDelegate onStart, EventDelegate onComplete)
	{
		Launch(target, Kind.Scale, args, onStart, onComplete);
	}

	public static void RotateAdd(GameObject target, Hashtable args)
	{
		Launch(target, Kind.Rotate, args, null, null);
	}

	public static void FadeTo(GameObject target, Hashtable args)
	{
		Launch(target, Kind.Fade, args, null, null);
	}

	public static void FadeTo(GameObject target, float alpha, float time)
	{
		FadeTo(target, Hash("alpha", alpha, "time", time));
	}

	public static void ValueTo(GameObject target, Hashtable args)
	{
		Launch(target, Kind.Value, args, null, null);
	}

	// Ends the target's tweens where they are, without their completion.
	public static void Stop(GameObject target)
	{
		foreach (iTween t in target.GetComponentsInChildren<iTween>(true))
		{
			if (t.gameObject != target)
				continue;
			t.enabled = false;
			Destroy(t);
		}
	}

	private static void Launch(GameObject target, Kind kind, Hashtable args, EventDelegate onStart, EventDelegate onComplete)
	{
		Hashtable h = new Hashtable();
		foreach (DictionaryEntry e in args)
			h[e.Key.ToString().ToLowerInvariant()] = e.Value;
		iTween t = target.AddComponent<iTween>();
		t.m_kind = kind;
		t.m_args = h;
		// Only time, delay, easetype, islocal and the keys read in Begin and Update are used; keys
		// iTween supports, such as speed or looptype, are ignored, so every tween runs once.
		t.m_time = Float(h, "time", 1f);
		t.m_delay = Float(h, "delay", 0f);
		t.m_ease = h.ContainsKey("easetype") ? (EaseType)h["easetype"] : EaseType.easeOutExpo;
		t.m_isLocal = h.ContainsKey("islocal") && (bool)h["islocal"];
		t.m_onStart = onStart;
		t.m_onComplete = onComplete;
	}

	private static float Float(Hashtable h, string key, float def)
	{
		return h.ContainsKey(key) ? System.Convert.ToSingle(h[key]) : def;
	}

	// Start values are read when the tween starts (after its delay).
	private void Begin()
	{
		Transform tr = transform;
		switch (m_kind)
		{
			case Kind.Move:
				m_fromV = m_isLocal ? tr.localPosition : tr.position;
				m_toV = (Vector3)m_args["position"];
				break;
			case Kind.Scale:
				m_fromV = tr.localScale;
				m_toV = (Vector3)m_args["scale"];
				break;
			case Kind.Rotate:
				m_fromV = tr.localRotation.eulerAngles;
				m_toV = m_fromV + (Vector3)m_args["amount"];
				break;
			case Kind.Fade:
				m_hasColor = m_args.ContainsKey("color");
				m_toColor = m_hasColor ? (Color)m_args["color"] : Color.white;
				m_toF = Float(m_args, "alpha", 0f);
				// Fades the colours of the EZGUI sprites and texts in the whole subtree, inactive
				// ones included, where iTween fades renderer materials.
				m_sprites = GetComponentsInChildren<SpriteRoot>(true);
				m_texts = GetComponentsInChildren<SpriteText>(true);
				m_spriteFrom = new Color[m_sprites.Length];
				for (int i = 0; i < m_sprites.Length; i++)
					m_spriteFrom[i] = m_sprites[i].Color;
				m_textFrom = new Color[m_texts.Length];
				for (int i = 0; i < m_texts.Length; i++)
					m_textFrom[i] = m_texts[i].Color;
				break;
			case Kind.Value:
				m_fromF = Float(m_args, "from", 0f);
				m_toF = Float(m_args, "to", 0f);
				break;
		}
		// Only the delegate is called here; an "onstart" key, which iTween sends by name, is
		// ignored.
		if (m_onStart != null)
			m_onStart();
	}

	void Update()
	{
		if (m_args == null)
		{
			Destroy(this);
			return;
		}
		m_elapsed += Time.deltaTime;
		if (m_elapsed < m_delay)
			return;
		if (!m_started)
		{
			m_started = true;
			Begin();
		}
		float t = m_time > 0f ? Mathf.Clamp01((m_elapsed - m_delay) / m_time) : 1f;
		Apply(Ease(m_ease, t));
		if (t < 1f)
			return;
		enabled = false;
		Destroy(this);
		if (m_onComplete != null)
			m_onComplete();
		if (m_args.ContainsKey("oncomplete"))
		{
			GameObject receiver = m_args.ContainsKey("oncompletetarget") ? (GameObject)m_args["oncompletetarget"] : gameObject;
			Send(receiver, (string)m_args["oncomplete"], m_args["oncompleteparams"]);
		}
	}

	private void Apply(float f)
	{
		Transform tr = transform;
		switch (m_kind)
		{
			case Kind.Move:
				if (m_isLocal)
					tr.localPosition = Lerp(m_fromV, m_toV, f);
				else
					tr.position = Lerp(m_fromV, m_toV, f);
				break;
			case Kind.Scale:
				tr.localScale = Lerp(m_fromV, m_toV, f);
				break;
			case Kind.Rotate:
				tr.localRotation = Quaternion.Euler(Lerp(m_fromV, m_toV, f));
				break;
			case Kind.Fade:
				for (int i = 0; i < m_sprites.Length; i++)
					if (m_sprites[i] != null)
						m_sprites[i].SetColor(FadeColor(m_spriteFrom[i], f));
				for (int i = 0; i < m_texts.Length; i++)
					if (m_texts[i] != null)
						m_texts[i].SetColor(FadeColor(m_textFrom[i], f));
				break;
			case Kind.Value:
				if (m_args.ContainsKey("onupdate"))
				{
					GameObject receiver = m_args.ContainsKey("onupdatetarget") ? (GameObject)m_args["onupdatetarget"] : gameObject;
					Send(receiver, (string)m_args["onupdate"], m_fromF + (m_toF - m_fromF) * f);
				}
				break;
		}
	}

	// To "color" when given, else to "alpha" keeping the colour.
	private Color FadeColor(Color from, float f)
	{
		Color to = m_hasColor ? m_toColor : new Color(from.r, from.g, from.b, m_toF);
		return new Color(from.r + (to.r - from.r) * f, from.g + (to.g - from.g) * f, from.b + (to.b - from.b) * f, from.a + (to.a - from.a) * f);
	}

	private static void Send(GameObject receiver, string method, object arg)
	{
		if (receiver == null)
			return;
		if (arg == null)
			receiver.SendMessage(method);
		else
			receiver.SendMessage(method, arg);
	}

	private static Vector3 Lerp(Vector3 a, Vector3 b, float f)
	{
		return new Vector3(a.x + (b.x - a.x) * f, a.y + (b.y - a.y) * f, a.z + (b.z - a.z) * f);
	}

	private static float Ease(EaseType type, float t)
	{
		switch (type)
		{
			case EaseType.easeOutExpo:
				return t >= 1f ? 1f : 1f - Mathf.Pow(2f, -10f * t);
			case EaseType.easeInOutSine:
				return 0.5f * (1f - Mathf.Cos(Mathf.PI * t));
			default:
				return t;
		}
	}
}
