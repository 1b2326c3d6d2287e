// Replacement for the EZGUI asset: EZAnimation and the animations the game starts (position, scale,
// sprite and text alpha). They run on the engine's frame loop, reach their end value and call their
// completion delegate.
using System.Collections.Generic;
using UnityEngine;

public class EZAnimation
{
	public enum ANIM_MODE
	{
		To,
		By,
		FromTo
	}

	public enum EASING_TYPE
	{
		Linear
	}

	public delegate float Interpolator(float time, float start, float delta, float duration);
	public delegate void CompletionDelegate(EZAnimation anim);

	protected Interpolator m_interp;
	protected float m_duration;
	protected float m_delay;
	protected float m_elapsed;
	protected bool m_started;
	protected CompletionDelegate m_startDel;
	protected CompletionDelegate m_endDel;

	public static float linear(float time, float start, float delta, float duration)
	{
		return start + delta * (duration > 0f ? time / duration : 1f);
	}

	public static float quarticInOut(float time, float start, float delta, float duration)
	{
		float t = duration > 0f ? time / duration * 2f : 2f;
		if (t < 1f)
			return start + delta / 2f * t * t * t * t;
		t -= 2f;
		return start - delta / 2f * (t * t * t * t - 2f);
	}

	public static Interpolator GetInterpolator(EASING_TYPE type)
	{
		return linear;
	}

	protected void Begin(Interpolator interp, float duration, float delay, CompletionDelegate startDel, CompletionDelegate endDel)
	{
		m_interp = interp ?? linear;
		m_duration = duration;
		m_delay = delay;
		m_startDel = startDel;
		m_endDel = endDel;
		EZAnimator.Add(this);
	}

	// Advances by dt; returns false once finished.
	internal bool Step(float dt)
	{
		if (!TargetAlive())
			return false;
		m_elapsed += dt;
		if (m_elapsed < m_delay)
			return true;
		if (!m_started)
		{
			m_started = true;
			if (m_startDel != null)
				m_startDel(this);
		}
		float time = m_elapsed - m_delay;
		bool done = time >= m_duration;
		Apply(done ? 1f : m_interp(time, 0f, 1f, m_duration));
		if (done && m_endDel != null)
			m_endDel(this);
		return !done;
	}

	protected virtual bool TargetAlive()
	{
		return true;
	}

	// f: 0 at the start value, 1 at the end value.
	protected virtual void Apply(float f)
	{
	}

	protected static Vector3 Lerp(Vector3 a, Vector3 b, float f)
	{
		return new Vector3(a.x + (b.x - a.x) * f, a.y + (b.y - a.y) * f, a.z + (b.z - a.z) * f);
	}

	protected static Color Lerp(Color a, Color b, float f)
	{
		return new Color(a.r + (b.r - a.r) * f, a.g + (b.g - a.g) * f, a.b + (b.b - a.b) * f, a.a + (b.a - a.a) * f);
	}

	protected static Color Add(Color a, Color b)
	{
		return new Color(a.r + b.r, a.g + b.g, a.b + b.b, a.a + b.a);
	}
}

// Runs the animations once a frame: a hidden object made on the first animation.
public class EZAnimator : MonoBehaviour
{
	private static EZAnimator s_instance;
	private readonly List<EZAnimation> m_anims = new List<EZAnimation>();

	internal static void Add(EZAnimation anim)
	{
		if (s_instance == null)
		{
			GameObject go = new GameObject("EZAnimator");
			DontDestroyOnLoad(go);
			s_instance = go.AddComponent<EZAnimator>();
		}
		s_instance.m_anims.Add(anim);
	}

	void Update()
	{
		foreach (EZAnimation anim in m_anims.ToArray())
			if (!anim.Step(Time.deltaTime))
				m_anims.Remove(anim);
	}
}

public class AnimatePosition : EZAnimation
{
	private Transform m_target;
	private Vector3 m_from;
	private Vector3 m_to;

	// To: to dest; By: moved by dest. Local position.
	public static AnimatePosition Do(GameObject sub, ANIM_MODE mode, Vector3 dest, Interpolator interp, float duration, float delay, CompletionDelegate startDel, CompletionDelegate del)
	{
		AnimatePosition a = new AnimatePosition();
		a.m_target = sub.transform;
		a.m_from = sub.transform.localPosition;
		a.m_to = mode == ANIM_MODE.By ? a.m_from + dest : dest;
		a.Begin(interp, duration, delay, startDel, del);
		return a;
	}

	protected override bool TargetAlive()
	{
		return m_target != null;
	}

	protected override void Apply(float f)
	{
		m_target.localPosition = Lerp(m_from, m_to, f);
	}
}

public class AnimateScale : EZAnimation
{
	private Transform m_target;
	private Vector3 m_from;
	private Vector3 m_to;

	// From start to dest (the callers give both values in By and FromTo mode alike).
	public static AnimateScale Do(GameObject sub, ANIM_MODE mode, Vector3 start, Vector3 dest, Interpolator interp, float duration, float delay, CompletionDelegate startDel, CompletionDelegate del)
	{
		AnimateScale a = new AnimateScale();
		a.m_target = sub.transform;
		a.m_from = start;
		a.m_to = dest;
		a.Begin(interp, duration, delay, startDel, del);
		return a;
	}

	protected override bool TargetAlive()
	{
		return m_target != null;
	}

	protected override void Apply(float f)
	{
		m_target.localScale = Lerp(m_from, m_to, f);
	}
}

public class FadeSpriteAlpha : EZAnimation
{
	private SpriteRoot m_target;
	private Color m_from;
	private Color m_to;

	// To: to dest; By: changed by dest. From the sprite's colour when the animation starts.
	public static FadeSpriteAlpha Do(SpriteRoot sprite, ANIM_MODE mode, Color dest, Interpolator interp, float duration, float delay, CompletionDelegate startDel, CompletionDelegate del = null)
	{
		FadeSpriteAlpha a = new FadeSpriteAlpha();
		a.m_target = sprite;
		a.m_from = sprite.Color;
		a.m_to = mode == ANIM_MODE.By ? Add(sprite.Color, dest) : dest;
		a.Begin(interp, duration, delay, startDel, del);
		return a;
	}

	// From start to dest (the callers give both values in By and FromTo mode alike).
	public static FadeSpriteAlpha Do(SpriteRoot sprite, ANIM_MODE mode, Color start, Color dest, Interpolator interp, float duration, float delay, CompletionDelegate startDel, CompletionDelegate del)
	{
		FadeSpriteAlpha a = new FadeSpriteAlpha();
		a.m_target = sprite;
		a.m_from = start;
		a.m_to = dest;
		a.Begin(interp, duration, delay, startDel, del);
		return a;
	}

	protected override bool TargetAlive()
	{
		return m_target != null;
	}

	protected override void Apply(float f)
	{
		m_target.SetColor(Lerp(m_from, m_to, f));
	}
}

public class FadeTextAlpha : EZAnimation
{
	private SpriteText m_target;
	private Color m_from;
	private Color m_to;

	// From start to dest (the callers give both values in By and FromTo mode alike).
	public static FadeTextAlpha Do(SpriteText text, ANIM_MODE mode, Color start, Color dest, Interpolator interp, float duration, float delay, CompletionDelegate startDel, CompletionDelegate del)
	{
		FadeTextAlpha a = new FadeTextAlpha();
		a.m_target = text;
		a.m_from = start;
		a.m_to = dest;
		a.Begin(interp, duration, delay, startDel, del);
		return a;
	}

	protected override bool TargetAlive()
	{
		return m_target != null;
	}

	protected override void Apply(float f)
	{
		m_target.SetColor(Lerp(m_from, m_to, f));
	}
}
