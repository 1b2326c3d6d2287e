using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The tooltip window: ShowTips puts a content of the given TipsContent type (made from the prefab
/// GUI/Tips/&lt;type&gt; as a child of the window) with the given values, lays it out next to the thing
/// it is about and shows it; with IsAutoHide the tip hides itself after Duration seconds.
/// </summary>
public class GUIToolTips : GUIWindow
{
    public float Duration = 2f;
    public bool IsAutoHide = true;

    private Dictionary<Type, TipsContent> _mContents = new Dictionary<Type, TipsContent>();
    private TipsContent _mCurrContent;
    private float _mHideTime;

    public override void InitializeGUI()
    {
        base.InitializeGUI();
        GUILevel = 20;
    }

    public void ShowTips(Type contentType, Vector3 pos, Vector2 size, params object[] args)
    {
        TipsContent content = GetContent(contentType);
        foreach (TipsContent other in _mContents.Values)
            other.gameObject.SetActive(other == content);
        _mCurrContent = content;

        content.SetValue(args);
        content.SetSize(GUIWidth, GUIHeight);
        content.DoLayout(pos, size);

        SetVisible(true);
        _mHideTime = Time.time + Duration;
    }

    public TipsContent CurrContent
    {
        get { return _mCurrContent; }
    }

    private TipsContent GetContent(Type contentType)
    {
        TipsContent content;
        if (_mContents.TryGetValue(contentType, out content) && null != content)
            return content;

        GameObject go = null;
        GameObject prefab = Resources.Load("GUI/Tips/" + contentType.Name) as GameObject;
        if (null != prefab)
            go = Instantiate(prefab) as GameObject;
        if (null == go)
            go = new GameObject();
        go.name = contentType.Name;
        go.transform.parent = transform;
        go.transform.localPosition = Vector3.zero;

        content = go.GetComponent(contentType) as TipsContent;
        if (null == content)
            content = go.AddComponent(contentType) as TipsContent;
        content.Init();
        _mContents[contentType] = content;
        return content;
    }

    protected override void Update()
    {
        base.Update();
        if (IsAutoHide && IsVisible && Time.time >= _mHideTime)
            SetVisible(false);
    }
}
