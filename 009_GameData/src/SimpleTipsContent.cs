/*
 * Shows a single string as a tooltip. Init caches the button and text components and builds the
 * layout. SetValue then sets the text, sizes the GUIToolTips box to fit it, and places the label
 * inside that box. Init must run before the size, value and layout calls.
 */
using UnityEngine;

public class SimpleTipsContent : TipsContent {

	//编辑框TOP上的间隔
	public const float TOP_SPACE = 16f;
	//编辑框Bottom处的留白
	public const float BOTTOM_SPACE = 16f;
	public const float LEFT_SPACE = 24f;
	public const float RIGHT_SPACE = 24f;

	UIButton _mRootBtn = null;
	SpriteText _mContentText = null;
	string _mText = null;

	void Awake()
	{
	}
	public override void Init()
	{
		base.Init();
		_mRootBtn = transform.GetComponent<UIButton>();
		_mContentText = transform.FindChild("Content").GetComponent<SpriteText>();
		// Built after base.Init so that _mToolTips is already set when it is passed in.
		_mTipsLayout = new SimpleTipsLayout(_mToolTips);
	}
	public override void SetSize (float w, float h)
	{
		//Resize default content component dimension
		_mRootBtn.SetSize(w, h);
	}
	public override Vector2 GetSize ()
	{
		return new Vector2(_mRootBtn.width, _mRootBtn.height);
	}
	public override void Destroy ()
	{
	}
	public override void SetValue (params object[] args)
	{
		// args[0] must be a string; the cast fails for other types.
		_mText = (string)args[0];
		BuildTips(_mText);

		//Place the label so it stays inside the box. We can only do this 
		//after the tooltip script has figured out how large it should be.
		CalculatePosition();
	}
	public override void DoLayout (Vector3 pos, Vector2 size)
	{
		_mTipsLayout.DoLayout(pos, size);
	}
	#region Private

	private void BuildTips(string text)
	{
		string showString = text;
		_mContentText.Text = showString;
		float needWidth = 0f;
		float needHeight = _mContentText.GetHeight() + 10;
		// The width is the text span plus 24 on each side, so a text 100 wide gives 148; the
		// height is the text height plus 10.
		needWidth += LEFT_SPACE;
		needWidth += (_mContentText.BottomRight.x - _mContentText.TopLeft.x);
		needWidth += RIGHT_SPACE;
		_mToolTips.GUIWidth = needWidth;
		_mToolTips.GUIHeight = needHeight;
	}
	/// <summary>
	/// 计算内容的位置
	/// </summary>
	private void CalculatePosition()
	{
		float tempHeight = 0f;
		tempHeight += TOP_SPACE;
		tempHeight += BOTTOM_SPACE;

		float halfWidth = 0.5f * _mToolTips.GUIWidth;
		float halfHeight = 0.5f * _mToolTips.GUIHeight;
		Vector3 offset = Vector3.zero;
		float contentHeight = 0.5f * (_mContentText.TopLeft.y - _mContentText.BottomRight.y);
		// For a width of 148 this is 24 - 74 = -50, relative to the parent origin.
		offset.x = LEFT_SPACE - halfWidth;
		offset.y = 0;
		offset.y += 3;
		offset.z = -0.1f;
		_mContentText.transform.localPosition = offset;
	}
	#endregion
}
