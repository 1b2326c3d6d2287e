/*
 * An announcement window with two panels: a list of short notice summaries and a detail view of
 * one notice. UpdateData replaces the stored notices and rebuilds the list, and clicking a row
 * fills the detail panel with that notice's title and full content. Panels are switched by setting
 * one panel's scale to zero and the other's to one; the return button switches back. Closing the
 * window can also reveal the GUIKudo window when the GUI manager's flag asks for it.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

public class GUIAnnounce : GUIWindowForm
{
    public GameObject mAnnouceItem;
    public SpriteText mDetailItem;

    public UIScrollList mAnnouceList;
    public UIScrollList mDetailAnnouceList;

    public GameObject mFirstObj;
    public GameObject mSecondObj;
    public UIButton mReturnBtn;

    public SpriteText mDetailNoticeContent;
    public SpriteText mDetailNoticeTitle;

    [HideInInspector]
    public static Packet bufferSystemMessage = null;

    /// <summary>
    /// Notices keyed by id; each list row's button carries this id so the click handler can look up
    /// the notice.
    /// </summary>
    private Dictionary<int, Notice_Detail> _mItemElementList = new Dictionary<int, Notice_Detail>();
    private UIRadioBtn mCurSelectRadioBtn;

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
        {
            return;
        }

        _mIsLoaded = true;
        GUILevel = 4;

        // Scales the detail panel to zero and the list panel to one, which returns to the list
        // without rebuilding it.
        mReturnBtn.SetValueChangedDelegate((obj) =>
        {
            mSecondObj.transform.localScale = Vector3.zero;
            mFirstObj.transform.localScale = Vector3.one;
        });
    }

    public void UpdateData(List<Notice_Detail> noticeCatalog)
    {
        _mItemElementList.Clear();
        foreach (Notice_Detail current in noticeCatalog)
        {
            // Indexing rather than Add means a duplicate id overwrites the earlier entry, so two
            // notices with id 5 produce one row showing the second.
            _mItemElementList[current.id] = current;
        }

        Refresh();
    }

    private void Refresh()
    {
        mSecondObj.transform.localScale = Vector3.zero;
        mFirstObj.transform.localScale = Vector3.one;
        mAnnouceList.ClearList(true);
        mAnnouceList.itemSpacing = 50;
        int index = 0;
        // Row order follows the dictionary's key enumeration, which is not guaranteed to match the
        // order of the incoming list.
        foreach (int type in _mItemElementList.Keys)
        {
            GameObject itemObj = new GameObject("Container" + index);
            UIListItemContainer containerItem = itemObj.AddComponent<UIListItemContainer>();
            GameObject item = (GameObject)Object.Instantiate(mAnnouceItem, Vector3.zero, Quaternion.identity);
            item.transform.localPosition = new Vector3(0, 0, -1);
            UIButton btn = item.GetComponent<UIButton>();
            // The notice id is stored on the button; BTnDelegate later unboxes it with an int
            // cast.
            btn.Data = type;
            btn.SetValueChangedDelegate(BTnDelegate);
            SpriteText shortContent = item.transform.FindChild("SpriteTextShortContent").GetComponent<SpriteText>();
            shortContent.Text = _mItemElementList[type].contentShort;
            item.name = index.ToString();
            item.transform.parent = containerItem.transform;
            containerItem.MakeChild(item);
            mAnnouceList.AddItem(containerItem);
            index++;
        }
        mAnnouceList.ScrollToItem(0, 0);
    }
    private void BTnDelegate(IUIObject _btn)
    {
        UIButton btn = _btn as UIButton;
        mSecondObj.transform.localScale = Vector3.one;
        mFirstObj.transform.localScale = Vector3.zero;
        int type = (int)btn.Data;
        mDetailNoticeTitle.Text = _mItemElementList[type].title;
        // The detail list is cleared on each click, so it always holds exactly one container with
        // the selected notice.
        mDetailAnnouceList.ClearList(true);
        GameObject itemObj = new GameObject("ContainerDetail");
        UIListItemContainer containerItem = itemObj.AddComponent<UIListItemContainer>();
        SpriteText detailText = (SpriteText)Object.Instantiate(mDetailItem, Vector3.zero, Quaternion.identity);
        detailText.transform.localPosition = new Vector3(0, 0, -1);
        detailText.multiline = true;
        // Multiline text with a maximum width of 800 wraps long content into lines, so the scroll
        // list can scroll through it vertically.
        detailText.maxWidth = 800;
        detailText.Anchor = SpriteText.Anchor_Pos.Upper_Left;
        detailText.Text = _mItemElementList[type].content;
        detailText.transform.parent = containerItem.transform;
        containerItem.MakeChild(detailText.gameObject);
        mDetailAnnouceList.AddItem(containerItem);
        mDetailAnnouceList.ScrollToItem(0, 0);
    }

    public override void Close()
    {
        base.Close();
        // The base close runs first; the GUIKudo window is then shown if the flag is set.
        if (Singleton<Globals>.Instance.MGUIManager.mWillShowKudoUI)
        {
            GUIKudo guiKudo = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIKudo>();
            if (guiKudo != null)
            {
                guiKudo.SetVisible(true);
            }
            // The flag is reset even when the GUIKudo window was not found, so the reveal is
            // attempted only once.
            Singleton<Globals>.Instance.MGUIManager.mWillShowKudoUI = false;
        }
    }
}
