using UnityEngine;

/// <summary>
/// A speech bubble: its text and a background sized to it, on the BG object of a bubble prefab
/// (ParentGameObject is the prefab root shown and hidden with it).
/// </summary>
public class Bubble : MonoBehaviour
{
    private const float BORDER = 16f;

    public SpriteText text;
    public UIButton background;

    private float _mMaxWidth = 0f;
    private Vector2 _mSize = Vector2.zero;

    public GameObject ParentGameObject
    {
        get { return null != transform.parent ? transform.parent.gameObject : gameObject; }
    }

    public Vector2 Size
    {
        get { return _mSize; }
    }

    public void SetTextMaxWidth(float width)
    {
        _mMaxWidth = width;
        text.maxWidth = width;
    }

    public void SetText(string str)
    {
        text.Text = str;
        float width = text.BottomRight.x - text.TopLeft.x;
        if (_mMaxWidth > 0f && width > _mMaxWidth)
            width = _mMaxWidth;
        _mSize = new Vector2(width + 2f * BORDER, text.GetHeight() + 2f * BORDER);
        background.SetSize(_mSize.x, _mSize.y);
    }

    /// <summary>
    /// Shows the bubble with the text, placed at pos (local to the bubble's parent).
    /// </summary>
    public void PopupText(string str, Vector2 pos)
    {
        SetText(str);
        ParentGameObject.transform.localPosition = new Vector3(pos.x, pos.y, ParentGameObject.transform.localPosition.z);
        SetVisible(true);
    }

    public void SetVisible(bool visible)
    {
        ParentGameObject.SetActive(visible);
    }
}
