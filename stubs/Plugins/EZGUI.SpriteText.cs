// Replacement for the EZGUI asset: SpriteText, a text label (text, colour, layout values). Nothing is drawn; the state is kept.
using System.Collections.Generic;
using UnityEngine;

public class SpriteText : MonoBehaviour
{
	public enum Alignment_Type
	{
		Left,
		Center
	}

	public enum Anchor_Pos
	{
		Upper_Left,
		Middle_Left,
		Middle_Center,
		Lower_Left,
		Lower_Center
	}

	// A coloured run of the text whose colour is in the create list: the part of the text a tap can hit.
	public class TagColorCollider
	{
		public object GameData;
		public GameObject GameObj;
		public BoxCollider GameObjCollider;
		public string Text;
		public Color Color;
	}

	public delegate void TagColorColliderDelegate(SpriteText text, TagColorCollider collider);

	[SerializeField] protected string m_text = "";
	[SerializeField] protected Color m_color = Color.white;
	[SerializeField] protected bool m_hidden;
	public Alignment_Type alignment;
	public Anchor_Pos anchor;
	public float characterSize = 1f;
	public float CharacterSpacing = 1f;
	public float lineSpacing = 1.1f;
	public float maxWidth;
	public bool multiline = true;
	public bool m_hasColorTagCollider;
	public Color underlineColor = Color.white;
	public Rect3D ClippingRect;
	[System.NonSerialized] private bool m_teachRenderEnabled = true;
	[System.NonSerialized] private List<Color> m_tagColorCreateList;
	[System.NonSerialized] private List<TagColorCollider> m_tagColorColliders;
	[System.NonSerialized] private TagColorColliderDelegate m_tagColorColliderDel;

	public string Text
	{
		get { return m_text; }
		set
		{
			m_text = value ?? "";
			if (m_hasColorTagCollider)
				BuildTagColliders();
		}
	}

	public Color Color
	{
		get { return m_color; }
		set { m_color = value; }
	}

	public Anchor_Pos Anchor
	{
		get { return anchor; }
		set { anchor = value; }
	}

	public SeaClientColorType SeaColor
	{
		set { m_color = ToColor((int)value); }
	}

	public SeaClientColorType seaColor
	{
		set { m_color = ToColor((int)value); }
	}

	public bool TeachRenderEnabled
	{
		get { return m_teachRenderEnabled; }
		set { m_teachRenderEnabled = value; }
	}

	public Vector3 TopLeft
	{
		// This stub returns the origin whatever the anchor, while EZGUI takes this corner from the
		// laid-out text, so it moves with the anchor.
		get { return new Vector3(0f, 0f, 0f); }
	}

	public Vector3 BottomRight
	{
		get { return new Vector3(GetWidth(), -GetHeight(), 0f); }
	}

	public void SetColor(Color c)
	{
		m_color = c;
	}

	public void Hide(bool tf)
	{
		m_hidden = tf;
	}

	public bool IsHidden()
	{
		return m_hidden;
	}

	public void SetAlignment(Alignment_Type a)
	{
		alignment = a;
	}

	public void SetAnchor(Anchor_Pos a)
	{
		anchor = a;
	}

	public void SetCharacterSize(float size)
	{
		characterSize = size;
	}

	public void SetLineSpacing(float spacing)
	{
		lineSpacing = spacing;
	}

	// The width and height the text takes, in the sprite's units.
	public Vector2 PixelSize
	{
		get { return new Vector2(GetWidth(), GetHeight()); }
	}

	public float GetHeight()
	{
		return Lines().Length * characterSize * lineSpacing;
	}

	private float GetWidth()
	{
		int longest = 0;
		foreach (string line in Lines())
			if (line.Length > longest)
				longest = line.Length;
		// This stub works out the width from the number of characters alone, while EZGUI measures
		// each character with its font, so widths here do not match the drawn text.
		float w = longest * characterSize * CharacterSpacing;
		return maxWidth > 0f && w > maxWidth ? maxWidth : w;
	}

	private string[] Lines()
	{
		return StripTags(m_text).Split('\n');
	}

	public List<Color> GetTagColorCreateList()
	{
		if (m_tagColorCreateList == null)
			m_tagColorCreateList = new List<Color>();
		return m_tagColorCreateList;
	}

	public List<TagColorCollider> GetTagColorColliderList()
	{
		if (m_tagColorColliders == null)
			m_tagColorColliders = new List<TagColorCollider>();
		return m_tagColorColliders;
	}

	public void SetTagColorColliderDelegate(TagColorColliderDelegate del)
	{
		m_tagColorColliderDel = del;
	}

	// A tap on a coloured run of the text.
	public void TapTagColor(TagColorCollider collider)
	{
		if (m_tagColorColliderDel != null)
			m_tagColorColliderDel(this, collider);
	}

	// Colour tags are written [#RRGGBB] or [#RRGGBBAA]; each run after a tag whose colour is in the
	// create list gets a collider object, a child of this text named after the run.
	private void BuildTagColliders()
	{
		List<TagColorCollider> list = GetTagColorColliderList();
		foreach (TagColorCollider old in list)
			if (old.GameObj != null)
				Destroy(old.GameObj);
		list.Clear();
		int pos = 0;
		while (pos < m_text.Length)
		{
			Color tagColor;
			int tagEnd = ReadTag(m_text, pos, out tagColor);
			if (tagEnd < 0)
			{
				pos++;
				continue;
			}
			int runEnd = tagEnd;
			while (runEnd < m_text.Length && m_text[runEnd] != '\n')
			{
				Color dummy;
				if (ReadTag(m_text, runEnd, out dummy) >= 0)
					break;
				runEnd++;
			}
			string run = m_text.Substring(tagEnd, runEnd - tagEnd).Trim();
			if (run.Length > 0 && InCreateList(tagColor))
			{
				TagColorCollider c = new TagColorCollider();
				c.Text = run;
				c.Color = tagColor;
				c.GameObj = new GameObject(run);
				c.GameObj.transform.parent = transform;
				c.GameObjCollider = c.GameObj.AddComponent<BoxCollider>();
				list.Add(c);
			}
			pos = runEnd;
		}
	}

	private bool InCreateList(Color c)
	{
		foreach (Color k in GetTagColorCreateList())
			if (Mathf.Abs(k.r - c.r) < 0.01f && Mathf.Abs(k.g - c.g) < 0.01f && Mathf.Abs(k.b - c.b) < 0.01f)
				return true;
		return false;
	}

	// Returns the index after a colour tag starting at pos, or -1.
	private static int ReadTag(string s, int pos, out Color color)
	{
		color = Color.white;
		if (pos + 2 >= s.Length || s[pos] != '[' || s[pos + 1] != '#')
			return -1;
		int close = s.IndexOf(']', pos);
		if (close < 0)
			return -1;
		string hex = s.Substring(pos + 2, close - pos - 2);
		int v;
		if ((hex.Length != 6 && hex.Length != 8) || !int.TryParse(hex.Substring(0, 6), System.Globalization.NumberStyles.HexNumber, null, out v))
			return -1;
		color = ToColor(v);
		return close + 1;
	}

	private static string StripTags(string s)
	{
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		int pos = 0;
		while (pos < s.Length)
		{
			Color c;
			int end = ReadTag(s, pos, out c);
			if (end >= 0)
			{
				pos = end;
				continue;
			}
			sb.Append(s[pos]);
			pos++;
		}
		return sb.ToString();
	}

	private static Color ToColor(int rgb)
	{
		return new Color(((rgb >> 16) & 0xFF) / 255f, ((rgb >> 8) & 0xFF) / 255f, (rgb & 0xFF) / 255f, 1f);
	}
}
