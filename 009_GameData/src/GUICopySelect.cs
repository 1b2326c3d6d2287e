/*
 * Lists the copies from one server reply as panels under the scroll list's mover and keeps one of
 * them selected. UpdateData rebuilds the panels and picks a starting selection, and OnClickCopy
 * changes it from the tapped panel's button Data. UpdateSelected then sets the states of both
 * buttons and the info line. The enter and sweep handlers act on _mSelected, and the enter handler
 * sends its request only when the player's oil covers the copy's cost.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The copies of a sea (GS2C_Copy_List_Res): one panel each in the list (its name, best score and
/// oil cost); tapping a panel selects the copy, the enter button enters it when the oil is enough,
/// and the sweep button opens GUICopySweep for a copy already passed.
/// </summary>
public class GUICopySelect : GUIWindow
{
    private Transform _mMover;
    private SpriteText _mCopyInfo;
    private UIButton _mEnterBtn;
    private UIButton _mSweepBtn;

    /// <summary>
    /// Kept in the reply's order, so index i here is the panel named Container(i+1); UpdateSelected
    /// relies on this to find the selected copy's name label.
    /// </summary>
    private List<rennotia.Copy_Res> _mCopies = new List<rennotia.Copy_Res>();
    /// <summary>
    /// Null until UpdateData picks a copy, and still null if the reply lists no copies; both
    /// buttons are disabled then.
    /// </summary>
    private rennotia.Copy_Res _mSelected;

    public override void InitializeGUI()
    {
        if (_mIsLoaded) return;
        _mIsLoaded = true;

        GUILevel = 10;

        transform.FindChild("ButtonClose").GetComponent<UIButton>().SetValueChangedDelegate(delegate(IUIObject obj)
        {
            Close();
        });
        Transform customRoot = transform.FindChild("CustomRoot");
        _mMover = customRoot.FindChild("ScrollList/Mover");
        _mCopyInfo = customRoot.FindChild("CopyInfo").GetComponent<SpriteText>();
        _mEnterBtn = customRoot.FindChild("EnterBtn").GetComponent<UIButton>();
        _mEnterBtn.SetValueChangedDelegate(OnClickEnterBtn);
        _mSweepBtn = customRoot.FindChild("SweepBtn").GetComponent<UIButton>();
        _mSweepBtn.SetValueChangedDelegate(OnClickSweepBtn);
    }

    /// <summary>
    /// Panels Container1, Container2 ... in the list's order; the current task's copy is selected,
    /// else the first.
    /// </summary>
    public void UpdateData(rennotia.GS2C_Copy_List_Res res)
    {
        // Counting down keeps the indices of the children still to be removed unchanged, whether
        // or not a removal takes effect at once.
        for (int i = _mMover.GetChildCount() - 1; i >= 0; --i)
        {
            HelpUtil.DestroyObject(_mMover.GetChild(i).gameObject);
        }
        _mCopies = new List<rennotia.Copy_Res>(res.copyRes);
        _mSelected = null;
        CopyConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<CopyConfig>();
        for (int i = 0; i < _mCopies.Count; ++i)
        {
            rennotia.Copy_Res copy = _mCopies[i];
            GameObject container = new GameObject("Container" + (i + 1));
            container.transform.parent = _mMover;
            // Panels stack downwards 100 units apart, so the third copy (i = 2) sits at y = -200.
            container.transform.localPosition = new Vector3(0f, -i * 100f, 0f);
            GameObject panel = Object.Instantiate(Resources.Load("GUI/CopySinglePanel")) as GameObject;
            panel.transform.parent = container.transform;
            panel.transform.localPosition = Vector3.zero;

            CopyElement element = null;
            config.GetCopyElement(copy.copyID, out element);
            // The name comes from the word table when CopyConfig knows the copy; otherwise the
            // server's copyName is shown as it is.
            panel.transform.FindChild("Name").GetComponent<SpriteText>().Text = null != element ? Singleton<Globals>.Instance.MDataTableManager.GetWordText(element._copyNameID) : copy.copyName;
            panel.transform.FindChild("Score").GetComponent<SpriteText>().Text = copy.copyScore.ToString();
            panel.transform.FindChild("Oil").GetComponent<SpriteText>().Text = copy.copyOilConsume.ToString();
            UIButton btn = panel.transform.FindChild("EventNullBtn").GetComponent<UIButton>();
            // The button carries the copy object itself, which OnClickCopy casts back.
            btn.Data = copy;
            btn.SetValueChangedDelegate(OnClickCopy);

            // The first copy is taken as a fallback, then any copy matching the current task's
            // copy replaces it. With copies A, B, C and the task on B, A is picked at i = 0, B
            // replaces it at i = 1, and B stays.
            if (null == _mSelected || copy.copyID == Singleton<Globals>.Instance.MTaskManager.GetCurTaskCopyId())
            {
                _mSelected = copy;
            }
        }
        UpdateSelected();
    }

    private void OnClickCopy(IUIObject obj)
    {
        _mSelected = (rennotia.Copy_Res)((UIButton)obj).Data;
        UpdateSelected();
    }

    private void UpdateSelected()
    {
        _mCopyInfo.Text = string.Empty;
        // Enter needs isEnter and sweep needs isRaids on the selected copy; with nothing selected
        // both are disabled and the info text stays empty.
        _mEnterBtn.SetControlState(null == _mSelected || !_mSelected.isEnter ? UIButton.CONTROL_STATE.DISABLED : UIButton.CONTROL_STATE.NORMAL);
        _mSweepBtn.SetControlState(null == _mSelected || !_mSelected.isRaids ? UIButton.CONTROL_STATE.DISABLED : UIButton.CONTROL_STATE.NORMAL);
        if (null == _mSelected)
        {
            return;
        }
        for (int i = 0; i < _mCopies.Count; ++i)
        {
            // Copies are matched by reference, so _mSelected must be an object from _mCopies;
            // CopySinglePanel(Clone) in the path is the name Instantiate gives the loaded prefab.
            if (_mCopies[i] == _mSelected)
            {
                _mCopyInfo.Text = _mMover.FindChild("Container" + (i + 1) + "/CopySinglePanel(Clone)/Name").GetComponent<SpriteText>().Text;
            }
        }
    }

    // Too little oil is refused here, as the sweep does (tip 31002).
    private void OnClickEnterBtn(IUIObject obj)
    {
        if (null == _mSelected)
        {
            return;
        }
        if (Singleton<Globals>.Instance.MGameDataManager.MActorData.WealthData.Oil < _mSelected.copyOilConsume)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(31002);
            return;
        }
        // The copy's score is stored on MCopyStatus before the enter request goes out.
        Singleton<GameStatusManager>.Instance.MCopyStatus.SetCopyScore(_mSelected.copyScore);
        NetSender.Instance.RequestEnterCopy(Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID, _mSelected.copyID);
        GUIRadarScan.Show();
    }

    private void OnClickSweepBtn(IUIObject obj)
    {
        if (null == _mSelected || !_mSelected.isRaids)
        {
            return;
        }
        // The copy id is put on MCopySweepManager before GUICopySweep is created.
        Singleton<Globals>.Instance.MCopySweepManager.CopyID = _mSelected.copyID;
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUICopySweep>((gui) =>
        {
            gui.SetVisible(true);
        });
    }
}
