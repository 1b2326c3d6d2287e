/*
 * Shows the result screen after a copy ends, using the data in
 * ItemDataManager.Instance.CopyDropData. InitializeGUI must run first. It parents the window to
 * the GUI camera, checks that the three reward texts exist and disables the quit button.
 * UpdateData then sets the title, a star rating from the score, one progress bar per warship type
 * and the pickup count, and it resets a shared timer. Update uses that timer to count the money,
 * contribution and technology figures up from zero over one second, and then enables the quit
 * button. Pressing quit requests a return to port and shows the loading window.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUICopyDrop : GUIWindowForm
{
    /// <summary>
    /// Set only when all three reward texts exist. UpdateData and Update both check it because
    /// Update writes to those texts without null checks.
    /// </summary>
    private bool mInitFinish = false;

    /// <summary>
    /// Seconds elapsed in the reward count-up. UpdateData sets it to zero, and Update advances it
    /// until it reaches mBtnOkShowMaxTime.
    /// </summary>
    private float mBtnOkShowTime = 0.0f;
    /// <summary>
    /// Length of the count-up in seconds. It is also passed to each warship bar's SetValue.
    /// </summary>
    private float mBtnOkShowMaxTime = 1f;

    public SpriteText TitleText;
    public SpriteText ContributionText;
    public SpriteText MoneyText;
    public SpriteText TechnologyText;

    public SpriteText PackupNumText;
    public SpriteText PingJiaText;

    public UIButton QuitBtn;

    public List<InfoProgressBar> WarShipList = new List<InfoProgressBar>();
    public List<PackedSprite> StarList = new List<PackedSprite>();

    protected override void Awake()
    {
        base.Awake();
    }

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
            return;

        _mIsLoaded = true;

        transform.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;
        transform.localPosition = new Vector3(0f, 0f, 10f);
        GUILevel = 4;

        // If any reward text is missing, mInitFinish stays false and the window never fills in or
        // counts up. The quit button is also left unwired in that case.
        if (ContributionText == null || MoneyText == null || TechnologyText == null)
        {
            mInitFinish = false;
            return;
        }
        mInitFinish = true;

        if (QuitBtn != null)
        {
            // Quit stays disabled until Update finishes the count-up. Pressing it runs OnClose.
            QuitBtn.SetControlState(UIButton.CONTROL_STATE.DISABLED);
            QuitBtn.SetValueChangedDelegate(OnClose);
        }
    }

    public void UpdateData()
    {
        if (!mInitFinish)
            return;

        // Resetting the timer makes Update replay the count-up for the new drop data.
        mBtnOkShowTime = 0;
        DropData mCopyDrop = ItemDataManager.Instance.CopyDropData;
        if (mCopyDrop == null)
            return;

        if (TitleText != null)
        {
            CopyConfig copyConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<CopyConfig>();
            CopyElement copyElement = null;
            copyConfig.GetCopyElement(mCopyDrop.CopyID, out copyElement);
            // When TitleText is set but the copy ID has no config entry, the method returns here.
            // The stars, bars and pickup count are then left as they were.
            if (copyElement == null)
                return;

            TitleText.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(copyElement._copyNameID);
        }

        // The score maps to two to five stars: up to 25 gives 2, up to 50 gives 3, up to 75 gives
        // 4, and anything higher gives 5. For example, a score of 60 lights 4 stars.
        int evaluate = 0;
        if (mCopyDrop.CopyScore <= 25)
        {
            evaluate = 2;
        }
        else if (mCopyDrop.CopyScore <= 50)
        {
            evaluate = 3;
        }
        else if (mCopyDrop.CopyScore <= 75)
        {
            evaluate = 4;
        }
        else
        {
            evaluate = 5;
        }

        // Stars past the rating are hidden, and each shown star replays animation 0.
        for (int i = 0; i < StarList.Count; i++)
        {
            if (i < evaluate)
            {
                StarList[i].gameObject.SetActiveRecursively(true);
                StarList[i].PlayAnim(0);
            }
            else
            {
                StarList[i].gameObject.SetActiveRecursively(false);
            }
        }

        string txt = EvaluateScore(evaluate);
        if (PingJiaText != null)
        {
            PingJiaText.Text = txt;
        }

        // The largest count among the warship types becomes every bar's maximum, so the most
        // numerous type fills its bar. With an empty dictionary the maximum stays 0.
        int loopMaxVal = 0;
        foreach(var item in mCopyDrop.WarShipTypeList.Keys)
        {
            if(loopMaxVal < mCopyDrop.WarShipTypeList[item])
            {
                loopMaxVal = mCopyDrop.WarShipTypeList[item];
            }
        }

        for (int i = 0; i < WarShipList.Count; i++)
        {
            WarShipList[i].SetMaxValue(loopMaxVal);
            // Each bar is matched to a warship type by its GameObject name. A bar with no matching
            // key animates to 0.
            if (mCopyDrop.WarShipTypeList.ContainsKey(WarShipList[i].gameObject.name))
            {
                WarShipList[i].SetValue(mCopyDrop.WarShipTypeList[WarShipList[i].gameObject.name], 0, mBtnOkShowMaxTime);
            }
            else
            {
                WarShipList[i].SetValue(0, 0, mBtnOkShowMaxTime);
            }
            // Bars are restacked in list order, 35 units apart: index 0 sits at y 135 and index 2
            // at y 65.
            WarShipList[i].gameObject.transform.localPosition = new Vector3(-20f, 135 - i*35, -1);
        }

        if (PackupNumText != null)
        {
            PackupNumText.Text = string.Empty + mCopyDrop.PickupItemList.Count;
        }
    }

    private void Update()
    {
        // Runs only while the count-up is unfinished. With no drop data the timer does not
        // advance.
        if (mInitFinish && mBtnOkShowTime < mBtnOkShowMaxTime)
        {
            DropData mCopyDrop = ItemDataManager.Instance.CopyDropData;
            if (mCopyDrop == null)
                return;
            mBtnOkShowTime += Time.deltaTime;
            // On the last step the exact totals are written, so truncation during the ramp cannot
            // leave a lower final value.
            if (mBtnOkShowTime >= mBtnOkShowMaxTime)
            {
                if (QuitBtn != null)
                {
                    QuitBtn.SetControlState(UIButton.CONTROL_STATE.NORMAL);
                }

                MoneyText.Text = GUIFontColor.Yellowish + mCopyDrop.BasicMoney;
                ContributionText.Text = GUIFontColor.Purple + mCopyDrop.BasicContribution;
                TechnologyText.Text = GUIFontColor.NewColor3H + mCopyDrop.Technolegy;
            }
            else
            {
                // Linear ramp, truncated to int: a BasicMoney of 200 at 0.5 seconds shows 100.
                MoneyText.Text = GUIFontColor.Yellowish + (int)(mCopyDrop.BasicMoney * mBtnOkShowTime / mBtnOkShowMaxTime);
                ContributionText.Text = GUIFontColor.Purple + (int)(mCopyDrop.BasicContribution * mBtnOkShowTime / mBtnOkShowMaxTime);
                TechnologyText.Text = GUIFontColor.NewColor3H + (int)(mCopyDrop.Technolegy *mBtnOkShowTime / mBtnOkShowMaxTime);
            }
        }
    }

    /// <summary>
    /// Maps a star count to a word-table text. Any value outside 2 to 5 falls back to the same text
    /// as 2.
    /// </summary>
    private string EvaluateScore(int val)
    {
        string returnStr = string.Empty;
        if (val == 2)
        {
            returnStr = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20400019);
        }
        else if (val == 3)
        {
            returnStr = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20400019);
        }
        else if (val == 4)
        {
            returnStr = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20400018);
        }
        else if (val == 5)
        {
            returnStr = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20400017);
        }
        else
        {
            returnStr = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20400019);
        }

        return returnStr;
    }

    protected override void OnClose(IUIObject obj)
    {
        // The port request and loading window are set up before the base class closes the window.
        OnClickQuitBtn(null);

        base.OnClose(obj);
    }

    private void OnClickQuitBtn(IUIObject obj)
    {
        // Asks the server to enter port in the current sea area. It then shows the loading window
        // in the change-scene state for entering port, with progress reset to 0.
        int playerId = Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID;
        int mCurrentSeaAreaId = Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID;
        NetSender.Instance.RequestEnterPort(playerId, mCurrentSeaAreaId);

        GUILoading loading = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUILoading>();
        if (null != loading)
        {
            loading.SetVisible(true);
            loading.Progress = 0f;
            loading.MLoadingState = LoadingState.REQUEST_CHANGE_SCENE;
            loading.LoadingType = GUILoading.ELoadingType.ENTER_PORT;
        }

        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }
}
