/*
 * Shows one block of comparison text as a tooltip. Init must run first: it finds the root button
 * and the "Content" text and makes a TipsLayout over the shared tooltip. SetValue then writes the
 * text and sizes the tooltip, and DoLayout passes placement to that layout.
 */
using UnityEngine;

/// <summary>
/// Tooltip content comparing the equipment put on with the one taken off (SetValue(string): the
/// lines of the comparison).
/// </summary>
public class EquipCompareTipsContent : TipsContent
{
    private const float WIDTH = 260f;
    private const float SPACE = 16f;

    private UIButton _mRootBtn;
    private SpriteText _mContentText;

    public override void Init()
    {
        base.Init();
        _mRootBtn = transform.GetComponent<UIButton>();
        _mContentText = transform.FindChild("Content").GetComponent<SpriteText>();
        _mTipsLayout = new TipsLayout(_mToolTips);
    }

    public override void SetSize(float w, float h)
    {
        _mRootBtn.SetSize(w, h);
    }

    public override Vector2 GetSize()
    {
        return new Vector2(_mRootBtn.width, _mRootBtn.height);
    }

    public override void Destroy()
    {
    }

    public override void SetValue(params object[] args)
    {
        // args[0] must be a string, or the cast throws.
        _mContentText.Text = (string)args[0];
        _mToolTips.GUIWidth = WIDTH;
        // The height is the text height plus SPACE above and below; for example, text 100 high
        // gives 132.
        _mToolTips.GUIHeight = 2f * SPACE + _mContentText.GetHeight();
    }

    public override void DoLayout(Vector3 pos, Vector2 size)
    {
        _mTipsLayout.DoLayout(pos, size);
    }
}
