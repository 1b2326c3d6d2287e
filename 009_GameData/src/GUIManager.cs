using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Makes and keeps the windows (one per window class) under the GUI camera, and shows the short
/// centre-screen tips.
/// </summary>
public class GUIManager : MonoBehaviour
{
    public delegate void GUICallback<T>(T gui);

    // The screen is taken to be the size the GUI was laid out for, so the ratios stay 1.
    private const float SCREEN_WIDTH = 960f;
    private const float SCREEN_HEIGHT = 640f;

    public float widthRatio = 1f;
    public float heightRatio = 1f;

    public bool mWillShowKudoUI = false;
    public bool mReserveOpenFromYuanBaoLou = false;
    public bool mReserveFreeCard = false;

    private Dictionary<Type, GUIWindow> _mWindows = new Dictionary<Type, GUIWindow>();
    private Camera _mGUICamera;
    private UIDragDropSubscriber _mDragDropSubscriber;

    private SpriteText _mCenterTips;
    private float _mCenterTipsEndTime;

    /// <summary>
    /// The "UICamera" object every window is placed under.
    /// </summary>
    public Camera MGUICamera
    {
        get
        {
            if (null == _mGUICamera)
            {
                GameObject go = GameObject.Find("UICamera");
                if (null == go)
                {
                    Transform child = transform.FindChild("UICamera");
                    go = null != child ? child.gameObject : new GameObject("UICamera");
                }
                _mGUICamera = go.GetComponent<Camera>();
                if (null == _mGUICamera)
                    _mGUICamera = go.AddComponent<Camera>();
            }
            return _mGUICamera;
        }
    }

    public UIDragDropSubscriber DragDropSubscriber
    {
        get
        {
            if (null == _mDragDropSubscriber)
                _mDragDropSubscriber = new UIDragDropSubscriber();
            return _mDragDropSubscriber;
        }
    }

    /// <summary>
    /// Gives the window of class T to the callback, first making it if there is none: the window's
    /// prefab GUI/&lt;T&gt; is instantiated under the GUI camera, gets the component T and is set up by
    /// InitializeGUI.
    /// </summary>
    public void CreateWindow<T>(GUICallback<T> callback = null) where T : GUIWindow
    {
        T wnd = GetGUIWindow<T>();
        if (null == wnd)
        {
            string name = typeof(T).Name;
            GameObject go = null;
            GameObject prefab = Resources.Load("GUI/" + name) as GameObject;
            if (null != prefab)
                go = Object.Instantiate(prefab) as GameObject;
            if (null == go)
                go = new GameObject();
            go.name = name;
            go.layer = LayerMaskDefine.GUI;
            go.transform.parent = MGUICamera.transform;
            go.transform.localPosition = Vector3.zero;

            wnd = go.GetComponent<T>();
            if (null == wnd)
                wnd = go.AddComponent<T>();
            _mWindows[typeof(T)] = wnd;
            GUIWindow._mPublisher.NotifyCreate(wnd);

            wnd.InitializeGUI();
            wnd.LocalOriginalPos = wnd.transform.localPosition;
            GUIWindow._mPublisher.NotifyWindowInit(wnd);
        }

        if (null != callback)
            callback(wnd);
    }

    /// <summary>
    /// The window of class T, or null when none is open.
    /// </summary>
    public T GetGUIWindow<T>() where T : GUIWindow
    {
        GUIWindow wnd;
        if (_mWindows.TryGetValue(typeof(T), out wnd))
        {
            if (null != wnd)
                return (T)wnd;
            _mWindows.Remove(typeof(T));
        }
        return null;
    }

    internal void RemoveWindow(GUIWindow wnd)
    {
        GUIWindow kept;
        if (_mWindows.TryGetValue(wnd.GetType(), out kept) && ReferenceEquals(kept, wnd))
            _mWindows.Remove(wnd.GetType());
    }

    public void ShowSimpleCenterTips(int wordID, float duration)
    {
        ShowSimpleCenterTips(Singleton<Globals>.Instance.MDataTableManager.GetWordText(wordID), duration);
    }

    /// <summary>
    /// A line of text in the middle of the screen for duration seconds; a new tip replaces the one shown.
    /// </summary>
    public void ShowSimpleCenterTips(string text, float duration = 3f)
    {
        if (null == _mCenterTips)
        {
            GameObject go = new GameObject("SimpleCenterTips");
            go.transform.parent = MGUICamera.transform;
            go.transform.localPosition = new Vector3(0f, 0f, -50f);
            _mCenterTips = go.AddComponent<SpriteText>();
            _mCenterTips.SetAnchor(SpriteText.Anchor_Pos.Middle_Center);
            _mCenterTips.SetAlignment(SpriteText.Alignment_Type.Center);
        }
        _mCenterTips.Text = text;
        _mCenterTips.gameObject.SetActive(true);
        _mCenterTipsEndTime = Time.time + duration;
    }

    public void ShowErrorTips(int errorCode)
    {
        ShowSimpleCenterTips(Singleton<Globals>.Instance.MDataTableManager.GetErrorCodeText(errorCode), 3f);
    }

    /// <summary>
    /// Opens the dialog window in the given style; confirm, when given, runs after its OK.
    /// </summary>
    public void CreateGUIDialog(GUICallback<GUIDialog> callback, EDialogStyle style, GUIDialog.ConfirmDelegate confirm = null)
    {
        CreateWindow<GUIDialog>(gui =>
        {
            gui.InitializeGUI(style);
            gui.SetConfirmBtnDelegate(confirm);
            if (null != callback)
                callback(gui);
        });
    }

    /// <summary>
    /// Whether the player's money is short of price; if so, says so in a tip.
    /// </summary>
    public bool HandleNotEnoughMoney(int price)
    {
        if (Singleton<Globals>.Instance.MGameDataManager.MActorData.WealthData.Money >= price)
            return false;
        ShowSimpleCenterTips(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200008) + " " + price, 3f);
        return true;
    }

    // the main camera last seen enabled (Camera.main finds no disabled one)
    private Camera _mMainCamera;

    /// <summary>
    /// Turns the scene's main camera on or off, and the GUI camera with it when guiCamera is set.
    /// </summary>
    public void EnableDisableMainCamera(bool enable, bool guiCamera)
    {
        if (null != Camera.main)
            _mMainCamera = Camera.main;
        if (null != _mMainCamera)
            _mMainCamera.enabled = enable;
        if (guiCamera)
            MGUICamera.enabled = enable;
    }

    /// <summary>
    /// A point of the world as seen on the GUI: its place in the GUI camera's space.
    /// </summary>
    public static Vector3 WorldToGUIPoint(Camera guiCamera, Vector3 worldPos)
    {
        return worldPos - guiCamera.transform.position;
    }

    public static Vector3 WorldToGUIPoint(Vector3 worldPos)
    {
        return WorldToGUIPoint(Singleton<Globals>.Instance.MGUIManager.MGUICamera, worldPos);
    }

    /// <summary>
    /// Screen pixels (origin bottom left) to GUI units (origin at the centre of the screen).
    /// </summary>
    public static Vector3 ScreenToGUIPoint(Vector3 screenPos)
    {
        return new Vector3(screenPos.x - 0.5f * SCREEN_WIDTH, screenPos.y - 0.5f * SCREEN_HEIGHT, 0f);
    }

    void Update()
    {
        if (null != _mCenterTips && _mCenterTips.gameObject.activeSelf && Time.time >= _mCenterTipsEndTime)
            _mCenterTips.gameObject.SetActive(false);
    }
}
