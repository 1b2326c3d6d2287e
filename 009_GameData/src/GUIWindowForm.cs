using UnityEngine;

/// <summary>
/// A window in a frame: a close button that runs OnClose, a background whose taps (outside the
/// window's own controls) go to OnClickNonFunctionalArea, and a root for the window's content.
/// </summary>
public class GUIWindowForm : GUIWindow
{
    // Frame settings (WindowFormMirror keeps a copy of them).
    public bool hasCloseBtn = true;
    public float width;
    public float height;
    public float lrBorderWidth;
    public float tbBorderHeight;
    public Vector2 CornerSize;
    public Vector2 CloseBtnSize;

    [SerializeField]
    protected UIButton _mBackground;
    [SerializeField]
    protected UIButton _mCloseBtn;
    [SerializeField]
    protected Transform _CustomRoot;

    protected override void Awake()
    {
        base.Awake();

        GUIWidth = width;
        GUIHeight = height;

        if (null != _mBackground)
        {
            _mBackground.SetValueChangedDelegate(OnClickNonFunctionalArea);
        }
        if (null != _mCloseBtn)
        {
            _mCloseBtn.SetValueChangedDelegate(OnClose);
            _mCloseBtn.gameObject.SetActive(hasCloseBtn);
        }
    }

    public void SetBackgroundVisible(bool visible)
    {
        if (null != _mBackground)
        {
            _mBackground.gameObject.SetActive(visible);
        }
    }

    protected virtual void OnClose(IUIObject obj)
    {
        Close();
    }

    /// <summary>
    /// A tap on the frame's background; windows override it to drop their selections.
    /// </summary>
    protected virtual void OnClickNonFunctionalArea(IUIObject obj)
    {
    }
}
