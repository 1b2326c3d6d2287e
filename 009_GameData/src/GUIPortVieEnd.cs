/*
 * Shows the results window of a two-camp port contest: both camp totals, up to four ranked
 * players, and any title bonuses. It then lets the player claim a reward. UpdateData fills the
 * view from a reward-result message, and the claim button sends RequestPortVieReceiveReward. The
 * receive-reward response passed to ShowReceiveRewardDialog clears the contest state held on
 * MPortVieManager, disables the claim button and plays the chest animation. When that animation
 * finishes, AnimCompleteDelegate swaps the claim button for the close button, which InitializeGUI
 * had hidden by zero scale.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using rennotia;
using UnityEngine;

public class GUIPortVieEnd : GUIWindowForm
{
    public UIButton btnGetAward;
    public UIButton btnCloseUI;
    public GameObject singleAwardItem;
    public SpriteText textAllianceValue;
    public SpriteText textAxisValue;
    public SpriteText textAwardTitle;
    public UIScrollList awardScrollList;
    public PackedSprite awardPackedSprite;
    public PackedSprite kaibaoXiangPackedSprite;
    public WealthGroup wealthGroup;
    public override void InitializeGUI()
    {
        // _mIsLoaded makes this setup run once, so a repeated call neither asks for the chat
        // window again nor re-hides the award sprite and close button.
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;
        GUILevel = 10;

        // Asks the GUI manager for the chat window and hides it in the callback.
        Globals.Instance.MGUIManager.CreateWindow<GUIChat>(delegate(GUIChat gui)
        {
            gui.SetVisible(false);
        });

        // Zero scale hides without deactivating; these two stay hidden until the reward arrives
        // and the chest animation completes.
        awardPackedSprite.transform.localScale = Vector3.zero;
        btnCloseUI.transform.localScale = Vector3.zero;

        wealthGroup.HideWeiwang(false);
    }

    protected override void Awake()
    {
        base.Awake();
        // Skips delegate wiring outside play mode or before the GUI manager exists.
        if (!Application.isPlaying || null == Globals.Instance.MGUIManager)
        {
            return;
        }
        InitView();
    }

    public void InitView()
    {
        btnGetAward.SetValueChangedDelegate(new EZValueChangedDelegate(ButtonUpDelegate));
        btnCloseUI.SetValueChangedDelegate(new EZValueChangedDelegate(onCloseBtnDelegate));
    }
    public void UpdateData(GS2C_PortContend_Get_Contend_Reward_Res res)
    {
        if (null == res)
        {
            return;
        }
        textAllianceValue.Text = res.alliesTotalFraction + "";
        textAxisValue.Text = res.axisTotalFraction + "";
        int serial = 0;
        // Clearing first lets UpdateData run again without stacking the previous rows.
        awardScrollList.ClearList(true);
        // Only the first three entries pass through this loop; each row is a new GameObject
        // holding a UIListItemContainer, with an instance of singleAwardItem parented under it.
        foreach (BI_PortContend_Reward_Mes gb in res.rewardTop)
        {
            if (serial >= 3)
            {
                break;
            }
            GameObject emptyContainer = new GameObject("Container" + serial);
            UIListItemContainer container = emptyContainer.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;

            GameObject itemInfo = UnityEngine.Object.Instantiate(singleAwardItem) as GameObject;

            PackedSprite mainUI = itemInfo.transform.FindChild("BackgroundText3").GetComponent<PackedSprite>();
            SpriteText WangString = itemInfo.transform.FindChild("SpriteTextPaiMing").GetComponent<SpriteText>();
            SpriteText nameString = itemInfo.transform.FindChild("SpriteTextName").GetComponent<SpriteText>();
            SpriteText jifengString = itemInfo.transform.FindChild("SpriteTextJiFeng").GetComponent<SpriteText>();
            SpriteText shaluString = itemInfo.transform.FindChild("SpriteTextShaLu").GetComponent<SpriteText>();

            // The BackgroundText3 highlight is hidden on every row and shown again only where
            // isSelf is set.
            mainUI.transform.localScale = Vector3.zero;
            if (gb.isSelf)
            {
                mainUI.transform.localScale = Vector3.one;
            }
            WangString.Text = gb.topSerial + "";
            nameString.Text = gb.roleName + "";
            jifengString.Text = gb.totalFraction + "";
            shaluString.Text = gb.rewardHonor + "";

            itemInfo.transform.parent = emptyContainer.transform;
            itemInfo.transform.localPosition = new Vector3(0, 0, -1);

            awardScrollList.AddItem(container);
            serial++;
        }
        // A fourth row is added only when there are more than three entries, and it always shows
        // index 3; with five entries, for example, indexes 0 to 3 appear and index 4 does not. Its
        // item sits at local y 20 instead of 0.
        if (res.rewardTop.Count > 3)
        {
            GameObject emptyContainerT = new GameObject("Container" + serial);
            UIListItemContainer containerT = emptyContainerT.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;

            GameObject itemInfoT = UnityEngine.Object.Instantiate(singleAwardItem) as GameObject;

            PackedSprite mainUIT = itemInfoT.transform.FindChild("BackgroundText3").GetComponent<PackedSprite>();
            SpriteText WangStringT = itemInfoT.transform.FindChild("SpriteTextPaiMing").GetComponent<SpriteText>();
            SpriteText nameStringT = itemInfoT.transform.FindChild("SpriteTextName").GetComponent<SpriteText>();
            SpriteText jifengStringT = itemInfoT.transform.FindChild("SpriteTextJiFeng").GetComponent<SpriteText>();
            SpriteText shaluStringT = itemInfoT.transform.FindChild("SpriteTextShaLu").GetComponent<SpriteText>();

            WangStringT.Text = res.rewardTop[3].topSerial + "";
            nameStringT.Text = res.rewardTop[3].roleName + "";
            jifengStringT.Text = res.rewardTop[3].totalFraction + "";
            shaluStringT.Text = res.rewardTop[3].rewardHonor + "";

            itemInfoT.transform.parent = emptyContainerT.transform;
            itemInfoT.transform.localPosition = new Vector3(0, 20, -1);

            awardScrollList.AddItem(containerT);
        }
        string awardString = string.Empty;
        string player = string.Empty;
        // Both camp IDs zero selects one fixed text; otherwise the camp names are looked up by
        // their IDs and placed into one of two templates, chosen by isChangeCamp, which take the
        // winner and loser names in different slot orders.
        if (res.winCampId == 0 && res.failCampId == 0)
        {
            awardString = Globals.Instance.MDataTableManager.GetWordText(23600048);
            awardString = string.Format(awardString, player, player);
        }
        else
        {
            string win = Globals.Instance.MDataTableManager.GetWordText(res.winCampId);
            string fail = Globals.Instance.MDataTableManager.GetWordText(res.failCampId);
            if (!res.isChangeCamp)
            {
                awardString = Globals.Instance.MDataTableManager.GetWordText(23600028);
                awardString = string.Format(awardString, win, player, fail, fail, player);
            }
            else
            {
                awardString = Globals.Instance.MDataTableManager.GetWordText(23600027);
                awardString = string.Format(awardString, win, player, fail, player, win);
            }
        }
        
        // No title rewards clears the label; otherwise each title appends its name plus only its
        // nonzero parts, so rewardIngot 50 with rewardHonour 0 adds the name and the ingot part
        // alone.
        if(res.titleRewards.Count==0)
        {
            textAwardTitle.Text = "";
        }
        else
        {
            string titleString="称号奖励加成 : ";
            foreach (Title_Reward reward in res.titleRewards)
            {
                string yuanbao = "";
                string sahluo = "";
                if(reward.rewardIngot!=0)
                {
                    yuanbao = "元宝" + reward.rewardIngot + "  ";
                }
                if(reward.rewardHonour!=0)
                {
                    sahluo = "杀戮" + reward.rewardHonour;
                }
                titleString += reward.titleName + " :  " + yuanbao + sahluo+"    ";
            }

            textAwardTitle.Text = titleString;
        }
    }

    private void ButtonUpDelegate(IUIObject obj)
    {
        NetSender.Instance.RequestPortVieReceiveReward();
    }

    private void onCloseBtnDelegate(IUIObject obj)
    {
        Close();
    }

    public void ShowReceiveRewardDialog(GS2C_PortContend_Receive_Reward_Res res)
    {
        // Resets the contest flag and drops the stored battle results before showing the outcome.
        Globals.Instance.MPortVieManager.sIsPortVieRewardOn = false;
        Globals.Instance.MPortVieManager.puSelfBattleResult = null;
        Globals.Instance.MPortVieManager.puAllPlayerBattleInfo = null;


        // Disabling the claim button keeps it from sending a second request while the chest
        // animation plays.
        btnGetAward.SetControlState(UIButton.CONTROL_STATE.DISABLED);

        // The tip is a word-table template filled with the received ingot and honour amounts,
        // shown for 3 seconds.
        string reward = string.Format(Globals.Instance.MDataTableManager.GetWordText(23600038),res.rewardIngot,res.rewardHonor);
        Globals.Instance.MGUIManager.ShowSimpleCenterTips(reward, 3.0f);
        awardPackedSprite.transform.localScale = Vector3.one;
        kaibaoXiangPackedSprite.PlayAnim(0);
        kaibaoXiangPackedSprite.SetAnimCompleteDelegate(AnimCompleteDelegate);
    }

    public void AnimCompleteDelegate(SpriteBase sprite)
    {
        // Hides the award sprite and swaps the claim button for the close button by scale.
        awardPackedSprite.transform.localScale = Vector3.zero;

        btnCloseUI.transform.localScale = Vector3.one;
        btnGetAward.transform.localScale = Vector3.zero;

    }

    /// <summary>
    /// Coroutine that closes the window 1.8 seconds after it is started.
    /// </summary>
    public IEnumerator ToDelayWork()
    {
        yield return new WaitForSeconds(1.8f);
        Close();
    }

    public void TextClipScroll()
    {

    }
    public override void Close()
    {
        base.Close();
    }
}
