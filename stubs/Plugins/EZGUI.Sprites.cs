// Replacement for the EZGUI asset: sprites (SpriteRoot and PackedSprite with its named animations). Nothing is drawn; the state is kept.
using System.Collections.Generic;
using UnityEngine;

public class SpriteMesh
{
	public bool TeachRenderEnabled = true;
}

public class SpriteRoot : MonoBehaviour
{
	public enum ANCHOR_METHOD
	{
		MIDDLE_CENTER,
		MIDDLE_LEFT
	}

	public delegate void SpriteHidedDelegate(SpriteRoot sprite, bool hide);

	public float width;
	public float height;
	[SerializeField] protected Color m_color = Color.white;
	[SerializeField] protected bool m_hidden;
	[SerializeField] protected ANCHOR_METHOD m_anchor;
	[System.NonSerialized] private SpriteMesh m_spriteMesh;
	[System.NonSerialized] private SpriteHidedDelegate m_hidedDel;

	public Color Color
	{
		get { return m_color; }
		set { m_color = value; }
	}

	public ANCHOR_METHOD Anchor
	{
		get { return m_anchor; }
		set { m_anchor = value; }
	}

	public SpriteMesh spriteMesh
	{
		get
		{
			if (m_spriteMesh == null)
				m_spriteMesh = new SpriteMesh();
			return m_spriteMesh;
		}
	}

	public virtual void SetColor(Color c)
	{
		m_color = c;
	}

	public virtual void Hide(bool tf)
	{
		m_hidden = tf;
		if (m_hidedDel != null)
			m_hidedDel(this, tf);
	}

	public bool IsHidden()
	{
		return m_hidden;
	}

	public void SetSize(float w, float h)
	{
		width = w;
		height = h;
	}

	public void SetHidedDelegate(SpriteHidedDelegate del)
	{
		m_hidedDel = del;
	}

	public SpriteHidedDelegate GetHidedDelegate()
	{
		return m_hidedDel;
	}
}

public class SpriteBase : SpriteRoot
{
	public delegate void AnimCompleteDelegate(SpriteBase sprite);
}

public class AutoSpriteBase : SpriteBase
{
}

// A named animation of a sprite. There is no art, so an animation has no frames and lasts no time.
public class UVAnimation
{
	public string name;
	public int index;

	public UVAnimation(string name, int index)
	{
		this.name = name;
		this.index = index;
	}

	public float GetLength()
	{
		return 0f;
	}
}

public class PackedSprite : AutoSpriteBase
{
	public bool playAnimOnStart;
	[System.NonSerialized] private List<UVAnimation> m_anims;
	[System.NonSerialized] private UVAnimation m_curAnim;
	[System.NonSerialized] private bool m_playing;
	[System.NonSerialized] private float m_playTime;
	[System.NonSerialized] private AnimCompleteDelegate m_animCompleteDel;

	// Any name has an animation: the art that would hold it is a blank placeholder.
	public UVAnimation GetAnim(string name)
	{
		if (m_anims == null)
			m_anims = new List<UVAnimation>();
		foreach (UVAnimation a in m_anims)
			if (a.name == name)
				return a;
		UVAnimation anim = new UVAnimation(name, m_anims.Count);
		m_anims.Add(anim);
		return anim;
	}

	public UVAnimation GetCurAnim()
	{
		return m_curAnim;
	}

	public void PlayAnim()
	{
		PlayAnim(m_curAnim != null ? m_curAnim.index : 0);
	}

	public void PlayAnim(int index)
	{
		if (m_anims == null)
			m_anims = new List<UVAnimation>();
		while (m_anims.Count <= index)
			m_anims.Add(new UVAnimation(m_anims.Count.ToString(), m_anims.Count));
		Play(m_anims[index]);
	}

	public void PlayAnim(string name)
	{
		Play(GetAnim(name));
	}

	private void Play(UVAnimation anim)
	{
		m_curAnim = anim;
		m_playing = true;
		m_playTime = 0f;
	}

	public void SetAnimCompleteDelegate(AnimCompleteDelegate del)
	{
		m_animCompleteDel = del;
	}

	void Start()
	{
		if (playAnimOnStart && !m_playing)
			PlayAnim();
	}

	// The animation ends after its length, at the earliest on the frame after it was started.
	void Update()
	{
		if (!m_playing)
			return;
		m_playTime += Time.deltaTime;
		if (m_playTime < m_curAnim.GetLength())
			return;
		m_playing = false;
		if (m_animCompleteDel != null)
			m_animCompleteDel(this);
	}
}
