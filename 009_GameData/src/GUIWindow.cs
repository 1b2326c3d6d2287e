using UnityEngine;

/// <summary>
/// Base of every window: made once per type by GUIManager.CreateWindow, set up by InitializeGUI,
/// shown/hidden by SetVisible and destroyed by Close. Visibility, level and destruction are announced
/// through GUIWindowPublisher.
/// </summary>
public class GUIWindow : MonoBehaviour
{
    internal static readonly GUIWindowPublisher _mPublisher = new GUIWindowPublisher();

    protected bool _mIsLoaded = false;

    public float GUIWidth;
    public float GUIHeight;

    /// <summary>
    /// Set by windows that move themselves off screen instead of hiding.
    /// </summary>
    public bool isOutOfCamera = false;

    private int _mGUILevel = 0;
    private bool _mIsVisible = true;
    private Vector3 _mLocalOriginalPos = Vector3.zero;

    public int GUILevel
    {
        get { return _mGUILevel; }
        set
        {
            if (_mGUILevel == value)
                return;
            _mGUILevel = value;
            _mPublisher.NotifyChangeLevel(this, value);
        }
    }

    public bool IsVisible
    {
        get { return null != this && _mIsVisible && gameObject.activeSelf && !isOutOfCamera; }
    }

    /// <summary>
    /// Where InitializeGUI placed the window; layouts slide it back here.
    /// </summary>
    public Vector3 LocalOriginalPos
    {
        get { return _mLocalOriginalPos; }
        internal set { _mLocalOriginalPos = value; }
    }

    protected virtual void Awake()
    {
    }

    protected virtual void Start()
    {
    }

    protected virtual void Update()
    {
    }

    public virtual void InitializeGUI()
    {
    }

    public virtual void SetVisible(bool visible)
    {
        _mIsVisible = visible;
        gameObject.SetActive(visible);
        _mPublisher.NotifyChangeVisible(this, visible);
    }

    /// <summary>
    /// Takes the window out of GUIManager at once (a new one can be made in the same frame) and destroys it.
    /// </summary>
    public virtual void Close()
    {
        GUIManager manager = Singleton<Globals>.Instance.MGUIManager;
        if (manager)
            manager.RemoveWindow(this);
        Destroy(gameObject);
    }

    protected virtual void OnDestroy()
    {
        GUIManager manager = Singleton<Globals>.Instance.MGUIManager;
        if (manager)
            manager.RemoveWindow(this);
        _mPublisher.NotifyDestroy(this);
    }
}
