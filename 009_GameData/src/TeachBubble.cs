using System;
using UnityEngine;

/// <summary>
/// The tutorial's pointing bubble: a text and an arrow on one of its sides; a tap on it calls
/// mForTZZDelegate.
/// </summary>
public class TeachBubble : MonoBehaviour
{
    public enum ArrowType
    {
        e_bottom,
        e_bottomRight,
        e_right,
        e_topRight,
        e_top,
        e_topLeft,
        e_left,
        e_bottomLeft,
        e_noArrow
    }

    public SpriteText text;
    public PackedSprite arrow;
    public UIButton eventBtn;

    public Action mForTZZDelegate;

    private ArrowType _mArrowType = ArrowType.e_noArrow;

    void Awake()
    {
        eventBtn.SetValueChangedDelegate(OnTap);
    }

    public ArrowType CurrArrowType
    {
        get { return _mArrowType; }
    }

    public void SetArrowType(ArrowType type)
    {
        _mArrowType = type;
        if (type == ArrowType.e_noArrow)
        {
            arrow.Hide(true);
            return;
        }
        arrow.Hide(false);
        arrow.PlayAnim(type.ToString());
    }

    /// <summary>
    /// The bubble's text; null or empty hides the text box and leaves the arrow.
    /// </summary>
    public void SetText(string str)
    {
        if (string.IsNullOrEmpty(str))
        {
            text.Text = string.Empty;
            text.Hide(true);
            eventBtn.Hide(true);
            return;
        }
        text.Hide(false);
        eventBtn.Hide(false);
        text.Text = str;
    }

    public void SetVisible(bool visible)
    {
        gameObject.SetActive(visible);
    }

    private void OnTap(IUIObject obj)
    {
        if (null != mForTZZDelegate)
            mForTZZDelegate();
    }
}
