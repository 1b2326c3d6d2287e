using UnityEngine;

/// <summary>
/// Places a tooltip next to the thing it is about: pos is that thing's centre and size its size;
/// the tip goes above it, or below when it would leave the top of the screen. A zero size puts the
/// tip at the centre of the screen.
/// </summary>
public class TipsLayout
{
    protected const float SCREEN_HALF_HEIGHT = 320f;
    protected const float TIPS_Z = -100f;

    protected GUIToolTips _mToolTips;

    public TipsLayout(GUIToolTips toolTips)
    {
        _mToolTips = toolTips;
    }

    public virtual void DoLayout(Vector3 pos, Vector2 size)
    {
        Vector3 place;
        if (size == Vector2.zero)
        {
            place = new Vector3(0f, 0f, TIPS_Z);
        }
        else
        {
            float offset = 0.5f * (size.y + _mToolTips.GUIHeight);
            place = new Vector3(pos.x, pos.y + offset, TIPS_Z);
            if (place.y + 0.5f * _mToolTips.GUIHeight > SCREEN_HALF_HEIGHT)
                place.y = pos.y - offset;
        }
        _mToolTips.transform.localPosition = place;
    }
}

/// <summary>
/// The layout of the one-line tips: as TipsLayout.
/// </summary>
public class SimpleTipsLayout : TipsLayout
{
    public SimpleTipsLayout(GUIToolTips toolTips)
        : base(toolTips)
    {
    }
}
