/*
 * Provides the action bar and cooldown display for the player dock, acting on whichever player
 * PlayerDockStatus reports as selected. BtnEventDelegate handles every bar button: friend, PK and
 * chat are refused for the user's own name, view is allowed for anyone, and the page buttons ask
 * PlayerDockStatus to flip. RefreshPage sets the page label and hides the page buttons at either
 * end. The cooldown counts down in Update from values given to UpDateCdTime, and a clear-cooldown
 * popup is shown or parked off-screen by moving it.
 */
using UnityEngine;
using rennotia;

public class GUIPlayerDock : GUIWindow
{
    public UIButton AddFriendBtn;
    public UIButton PKBtn;
    public UIButton ChatBtn;
    public UIButton CheckBtn;

    public UIButton PageUpBtn;
    public UIButton PageDownBtn;
    public SpriteText PageLabelText;

    public Transform ButtonsParent;

    public GameObject ClearTimeTips;
    public UIButton ClearTimeTipsOKBtn;
    public UIButton ClearTimeTipsCancelBtn;
    public SpriteText LableLeftTime;
    public SpriteText LableNeedIngot;

    public SpriteText CdTimeLeftLable;

    /// <summary>
    /// Cooldown state is static, so every instance shares one countdown and it survives the window
    /// being recreated.
    /// </summary>
    private static float smCdTimeLeft = 0;
    private static float smCdTimeLast;
    private static float smCdTimeDelta;

    private int mNeedIngot = 0;

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;

        GUILevel = 50;

        AddFriendBtn.SetValueChangedDelegate(BtnEventDelegate);
        PKBtn.SetValueChangedDelegate(BtnEventDelegate);
        ChatBtn.SetValueChangedDelegate(BtnEventDelegate);
        CheckBtn.SetValueChangedDelegate(BtnEventDelegate);

        PageUpBtn.SetValueChangedDelegate(BtnEventDelegate);
        PageDownBtn.SetValueChangedDelegate(BtnEventDelegate);

        // The action buttons start hidden.
        ButtonsParent.gameObject.SetActiveRecursively(false);

        ClearTimeTipsCancelBtn.SetValueChangedDelegate(OnClearTimeCancel);
        ClearTimeTipsOKBtn.SetValueChangedDelegate(OnClearTimeOk);
    }

    public void RefreshPage(int pageIdx, int pageTotalNum)
    {
        // Example: page index 0 of 3 hides page-up, keeps page-down and passes 1 and 3 to the
        // label format.
        PageUpBtn.Hide(pageIdx == 0);
        PageDownBtn.Hide(pageIdx >= pageTotalNum - 1);
        PageLabelText.Text = string.Format(Globals.Instance.MDataTableManager.GetWordText(24000023), pageIdx + 1, pageTotalNum);
    }

    void BtnEventDelegate(IUIObject btn)
    {
        PlayerDockStatus.PlayerWarship player = Singleton<GameStatusManager>.Instance.MPlayerDockStatus.GetCurrSelectedPlayer();
        if (player != null)
        {
            // 不可操作自己
            if (player.playerInfo.admiralName != Globals.Instance.MGameDataManager.MActorData.BasicData.Name)
            {
                if (btn == AddFriendBtn)
                {
                    NetSender.Instance.RequestAddFriend(player.playerInfo.admiralName);
                }
                else if (btn == PKBtn)
                {
                    // A PK against a player of the same camp shows error 65006 and stops.
                    if ((int)Globals.Instance.MGameDataManager.MActorData.BasicData.CampID == player.playerInfo.campId)
                    {
                        Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(65006);
                        return;
                    }

                    // A running cooldown shows the clear-cooldown popup instead of starting a
                    // fight.
                    if (smCdTimeLeft > 0)
                    {
                        ClearTimeTips.gameObject.transform.localPosition =
                            new Vector3(ClearTimeTips.gameObject.transform.localPosition.x, 0,
                            ClearTimeTips.gameObject.transform.localPosition.z);
                    }
                    else
                    {
                        NetSender.Instance.RequestPkBegin(player.playerInfo.roleId);
                    }
                }
                else if (btn == ChatBtn)
                {
                    Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIChat>((gui) =>
                        {
                            gui.ChatStranger(player.playerInfo.admiralName);
                        });
                }
            }
            if (btn == CheckBtn)// 查看不受自己限制
            {
                NetSender.Instance.RequestPlayerShortInfo(player.playerInfo.roleId);
            }
        }


        // The page buttons work with or without a selected player.
        if (btn == PageUpBtn)
        {
            Singleton<GameStatusManager>.Instance.MPlayerDockStatus.FlipPage(true);
        }
        else if (btn == PageDownBtn)
        {
            Singleton<GameStatusManager>.Instance.MPlayerDockStatus.FlipPage(false);
        }
    }

    protected override void Update()
    {
        base.Update();
        // Counts down by Time.time deltas and keeps the label visible only while time remains;
        // 61.8 s gives (1:1) and a cost of 2 ingots.
        if (smCdTimeLeft > 0)
        {
            smCdTimeDelta = Time.time - smCdTimeLast;
            smCdTimeLast = Time.time;
            smCdTimeLeft -= smCdTimeDelta;
            if (smCdTimeLeft <= 0)
            {
               
                if (!CdTimeLeftLable.IsHidden())
                {
                    CdTimeLeftLable.Hide(true);
                }
            }
            else
            {
                if (CdTimeLeftLable.IsHidden())
                {
                    CdTimeLeftLable.Hide(false);
                }
                CdTimeLeftLable.Text = Globals.Instance.MDataTableManager.GetWordText(24000021) + "(" + (int)smCdTimeLeft / 60 + ":" + (int)smCdTimeLeft % 60 + ")";
                if (LableLeftTime != null && LableNeedIngot != null)
                {
                    LableLeftTime.Text = (int)smCdTimeLeft / 60 + ":" + (int)smCdTimeLeft % 60;
                    mNeedIngot = (int)smCdTimeLeft / 60 + 1;
                    LableNeedIngot.Text = string.Format(Globals.Instance.MDataTableManager.GetWordText(24000016), mNeedIngot);
                }
            }
        }
    }

    public void UpDateCdTime(int curTime)
    {
        smCdTimeLast = Time.time;
        smCdTimeLeft = curTime;
        // At zero the label is hidden at once, since Update runs the countdown only while time is
        // above zero.
        if (smCdTimeLeft == 0 && !CdTimeLeftLable.IsHidden())
        {
            CdTimeLeftLable.Hide(true);
        }
    }

    private void OnClearTimeOk(IUIObject obj)
    {
        // Sends the request only with more than a second left, then hides the popup.
        if (smCdTimeLeft > 1)
        {
            NetSender.Instance.RequestPkClearCD((int)smCdTimeLeft, mNeedIngot);
            ClearTimeTips.gameObject.transform.localPosition =
                new Vector3(ClearTimeTips.gameObject.transform.localPosition.x, 10000,
                ClearTimeTips.gameObject.transform.localPosition.z);
        }
    }

    private void OnClearTimeCancel(IUIObject obj)
    {
        ClearTimeTips.gameObject.transform.localPosition =
            new Vector3(ClearTimeTips.gameObject.transform.localPosition.x, 10000,
            ClearTimeTips.gameObject.transform.localPosition.z);
    }

}
