/*
 * Shows the player's rank panel in one of three modes, which InitInfo picks from its flag and the
 * RankLevel in the global actor data. The modes are a plain rank and feat display, a rank-up
 * notice with stat gains and the newly gained skill, and a skill view with the current rank skill
 * and two backup skills. In skill mode the change buttons record the chosen backup slot in
 * _buttonType and send RequestSkillChange. ResponseChangeSkill later reads _buttonType, swaps the
 * skill IDs in RankData and redraws. The four skill check buttons share OnClickSkillBtn, which
 * keeps one button checked through selectSkillBtn and fills the detail panel.
 */
using System;
using UnityEngine;

public class GUIRank : GUIWindowForm
{
    public SpriteText NoSkillRankText;
    public SpriteText NoSkillFeatText;
    public SpriteText HasSkillRankText;
    public SpriteText HasSkillFeatText;
    public enum ERankUIType :int
    {
        RankUp = 0,
        SkillChange = 1,
        NoSkill = 2,
    };

    public SpriteText Text1ChangeSkill;
    public SpriteText Text1ChangeSkill1;
    public SpriteText Text1ChangeSkill2;
    public UICheckButton SkillBtn;
    public UICheckButton SkillBtn1;
    public UICheckButton SkillBtn2;
    public PackedSprite Packed1Skill;
    public PackedSprite Packed1Skill1;
    public PackedSprite Packed1Skill2;
    public UIButton Button1Change1;
    public UIButton Button1Change2;
    public PackedSprite AssistSkillIcon;
    public SpriteText AssistSkillName;
    public SpriteText AssistSkillDesc;
    public UICheckButton NextSkillBtn;
    public SpriteText NextSkillNameText;
    public SpriteText NextYongwuText;
    public SpriteText NextTongshuaiText;
    public SpriteText NextZhiliText;
    public SpriteText NextShengmingText;

    /// <summary>
    /// Check button shown as selected; OnClickSkillBtn unchecks it before checking a new one.
    /// </summary>
    UICheckButton selectSkillBtn;

    public SpriteText LvUpTitleText;
    public SpriteText TextYongwu;
    public SpriteText TextTongshuai;
    public SpriteText TextZhili;
    public SpriteText TextShengming;
    public UIButton LvUpBtn;
    public SpriteText LvUpSkillName;
    public SpriteText LvUpSkillDesc;
    public PackedSprite LvUpSkillIcon;

    public GameObject NoSkillRankObj;
    public GameObject RankUpObj;
    public GameObject SkillChangeObj;

    Transform _mPortInfoUI = null;

    /// <summary>
    /// Mode chosen by the most recent InitInfo call.
    /// </summary>
    ERankUIType _rankUIType;


    protected override void Awake()
    {
        base.Awake();

        // Only the rank-up and skill panels are deactivated here; NoSkillRankObj keeps its prefab
        // state until InitInfo picks a mode.
        RankUpObj.SetActiveRecursively(false);
        SkillChangeObj.SetActiveRecursively(false);
    }
    #region Progress UI Region

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;

        // Parents the window to the GUI camera and places it at local zero.
        _mPortInfoUI = this.gameObject.transform;
        _mPortInfoUI.parent = Globals.Instance.MGUIManager.MGUICamera.transform;
        _mPortInfoUI.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
        GUILevel = 5;

    }
    #endregion

    public void InitInfo(bool rankUp)
    {
        int level = Globals.Instance.MGameDataManager.MActorData.RankData.RankLevel;
        // The rank-up flag takes priority over level; otherwise level 1 or below gives NoSkill, so
        // rankUp false at level 3 gives SkillChange.
        if (rankUp)
        {
            _rankUIType = ERankUIType.RankUp;
        }
        else if (level <= 1)
        {
            _rankUIType = ERankUIType.NoSkill;
        }
        else
        {
            _rankUIType = ERankUIType.SkillChange;
        }

        switch (_rankUIType)
        {
            case ERankUIType.NoSkill:
                // Each case activates exactly one of the three panel objects and deactivates the
                // other two.
                NoSkillRankObj.SetActiveRecursively(true);
                RankUpObj.SetActiveRecursively(false);
                SkillChangeObj.SetActiveRecursively(false);
                NoSkillRankText.Text = Globals.Instance.MGameDataManager.MActorData.RankData.RankName + "LV" + Globals.Instance.MGameDataManager.MActorData.RankData.RankLevel;
                NoSkillFeatText.Text = Globals.Instance.MGameDataManager.MActorData.RankData.CurrentRankFeat + "/" + Globals.Instance.MGameDataManager.MActorData.RankData.MaxRankFeat;
                break;
            case ERankUIType.RankUp:
                NoSkillRankObj.SetActiveRecursively(false);
                RankUpObj.SetActiveRecursively(true);
                SkillChangeObj.SetActiveRecursively(false);
                string tmp = "恭喜您可以晋升到{0}了";
                // The template goes through ReBuildFormat for LvUpTitleText before the coloured
                // rank name, RankName followed by LV4 at level 4, fills its slot.
                tmp = GUIFontColor.ReBuildFormat(LvUpTitleText, tmp);
                string rankName = Globals.Instance.MGameDataManager.MActorData.RankData.RankName + "LV" + Globals.Instance.MGameDataManager.MActorData.RankData.RankLevel;
                LvUpTitleText.Text = string.Format(tmp,GUIFontColor.NewColor5H + rankName);
                // Each stat label is a word-table name in white, then a plus sign and the gain in
                // a second colour.
                TextYongwu.Text = GUIFontColor.NewColorWhite + Globals.Instance.MDataTableManager.GetWordText(22500005) +  GUIFontColor.NewColor9H + " +" +Globals.Instance.MGameDataManager.MActorData.RankData.chivalrousUp;
                TextTongshuai.Text = GUIFontColor.NewColorWhite + Globals.Instance.MDataTableManager.GetWordText(22500006) + GUIFontColor.NewColor9H + " +" + Globals.Instance.MGameDataManager.MActorData.RankData.commandUp;
                TextZhili.Text = GUIFontColor.NewColorWhite + Globals.Instance.MDataTableManager.GetWordText(22500007) + GUIFontColor.NewColor9H + " +" + Globals.Instance.MGameDataManager.MActorData.RankData.intelligenceUp;
                TextShengming.Text = GUIFontColor.NewColorWhite + Globals.Instance.MDataTableManager.GetWordText(22500008) + GUIFontColor.NewColor9H + " +" + Globals.Instance.MGameDataManager.MActorData.RankData.maxLifeUp;
                UpdateRankUpData();
                break;
            case ERankUIType.SkillChange:
                NoSkillRankObj.SetActiveRecursively(false);
                RankUpObj.SetActiveRecursively(false);
                SkillChangeObj.SetActiveRecursively(true);
                HasSkillRankText.Text = Globals.Instance.MGameDataManager.MActorData.RankData.RankName + "LV" + Globals.Instance.MGameDataManager.MActorData.RankData.RankLevel;
                HasSkillFeatText.Text = Globals.Instance.MGameDataManager.MActorData.RankData.CurrentRankFeat+ "/" + Globals.Instance.MGameDataManager.MActorData.RankData.MaxRankFeat;

                // Each change button stores its slot in _buttonType before sending the request, so
                // ResponseChangeSkill knows which backup ID to overwrite when the reply arrives.
                Button1Change1.SetValueChangedDelegate(delegate(IUIObject obj)
                {
                    _buttonType = EButtonType.ButtonChange1;
                    NetSender.Instance.RequestSkillChange(Globals.Instance.MGameDataManager.MActorData.PlayerID,
                        Globals.Instance.MGameDataManager.MActorData.RankData.HoldRankSkill_bak_1st);
                });
                Button1Change2.SetValueChangedDelegate(delegate(IUIObject obj)
                {
                    _buttonType = EButtonType.ButtonChange2;
                    NetSender.Instance.RequestSkillChange(Globals.Instance.MGameDataManager.MActorData.PlayerID,
                        Globals.Instance.MGameDataManager.MActorData.RankData.HoldRankSkill_bak_2nd);
                });
                // UpdateRankChangeData must fill SkillBtn.Data first, because OnClickSkillBtn
                // reads it to select the current rank skill.
                UpdateRankChangeData();
                OnClickSkillBtn(SkillBtn);
                UpdateNextLvReward();
                break;
        }
    }

    /// <summary>
    /// Fills the three skill slots, the current rank skill and two backups, by building a SkillData
    /// from each logic ID and filling it from config. An ID of -1 or 0 counts as empty: the slot's
    /// Data becomes null and its name is hidden, and for a backup slot the change button is
    /// disabled. Clicking an empty slot therefore only hides the detail panel.
    /// </summary>
    public void UpdateRankChangeData()
    {
        SkillData skillData = new SkillData();
        skillData.BasicData.SkillLogicID = Globals.Instance.MGameDataManager.MActorData.RankData.RankSkillLogicID;
        skillData.FillDataFromConfig();
        if (skillData.BasicData.SkillLogicID == -1 || skillData.BasicData.SkillLogicID == 0)
        {
            SkillBtn.Data = null;
            Text1ChangeSkill.Hide(true);
        }
        else
        {
            Text1ChangeSkill.Hide(false);
            Packed1Skill.PlayAnim(skillData.BasicData.SkillIcon);
            Text1ChangeSkill.Text = skillData.BasicData.SkillName;
            SkillBtn.Data = skillData;
        }
        // The same OnClickSkillBtn handler is set on every slot at each refresh, and it reads the
        // clicked slot's Data.
        SkillBtn.SetValueChangedDelegate(OnClickSkillBtn);

        skillData = new SkillData();
        skillData.BasicData.SkillLogicID = Globals.Instance.MGameDataManager.MActorData.RankData.HoldRankSkill_bak_1st;
        skillData.FillDataFromConfig();
        if (skillData.BasicData.SkillLogicID == -1 || skillData.BasicData.SkillLogicID == 0)
        {
            Button1Change1.Data = null;
            Button1Change1.SetControlState(UIButton.CONTROL_STATE.DISABLED);
            SkillBtn1.Data = null;
            Text1ChangeSkill1.Hide(true);
        }
        else
        {
            Button1Change1.Data = skillData;
            Button1Change1.SetControlState(UIButton.CONTROL_STATE.NORMAL);
            Text1ChangeSkill1.Hide(false);
            Packed1Skill1.PlayAnim(skillData.BasicData.SkillIcon);
            Text1ChangeSkill1.Text = skillData.BasicData.SkillName;
            SkillBtn1.Data = skillData;
        }
        SkillBtn1.SetValueChangedDelegate(OnClickSkillBtn);

        skillData = new SkillData();
        skillData.BasicData.SkillLogicID = Globals.Instance.MGameDataManager.MActorData.RankData.HoldRankSkill_bak_2nd;
        skillData.FillDataFromConfig();
        if (skillData.BasicData.SkillLogicID == -1 || skillData.BasicData.SkillLogicID == 0)
        {
            Button1Change2.Data = null;
            Button1Change2.SetControlState(UIButton.CONTROL_STATE.DISABLED);
            SkillBtn2.Data = null;
            Text1ChangeSkill2.Hide(true);
        }
        else
        {
            Button1Change2.Data = skillData;
            Button1Change2.SetControlState(UIButton.CONTROL_STATE.NORMAL);
            Text1ChangeSkill2.Hide(false);
            Packed1Skill2.PlayAnim(skillData.BasicData.SkillIcon);
            Text1ChangeSkill2.Text = skillData.BasicData.SkillName;
            SkillBtn2.Data = skillData;
        }
        SkillBtn2.SetValueChangedDelegate(OnClickSkillBtn);
    }

    /// <summary>
    /// Finds the skill gained by this rank-up and shows it on the rank-up panel; at level 1 or
    /// below the method returns and leaves the panel untouched.
    /// </summary>
    public void UpdateRankUpData()
    {
        PlayerData data = Globals.Instance.MGameDataManager.MActorData;
        if (data.RankData.RankLevel <= 1) return;

        int skillLogicID = -1;
        RankConfig config = Globals.Instance.MDataTableManager.GetConfig<RankConfig>();
        // The previous level's element holds the skill IDs from before the rank-up, to compare
        // with what the player holds now.
        RankConfig.RankElement curRankElement = config.GetRankElement(data.RankData.RankLevel - 1);
        if (curRankElement != null)
        {
            int[] CurSkillIds = new int[] { -1, -1, -1 };
            int[] HoldSkillIds = new int[] { -1, -1, -1 };
            CurSkillIds[0] = curRankElement.RankSkillLogicID;
            CurSkillIds[1] = curRankElement.RankSkill_bak_1st;
            CurSkillIds[2] = curRankElement.RankSkill_bak_2st;

            for (int i = 0; i < data.RankData.SkillIDs.Count; i++)
            {
                HoldSkillIds[i] = data.RankData.SkillIDs[i];
            }

            // The first position whose held ID differs from the previous level's and is not -1 is
            // taken as the new skill, so previous {101, -1, -1} and held {101, 102} gives 102.
            // With no difference, or no config element, -1 is still filled and shown.
            for (int i = 0; i < 3; i++)
            {
                if (CurSkillIds[i] != HoldSkillIds[i] && HoldSkillIds[i] != -1)
                {
                    skillLogicID = HoldSkillIds[i];
                    break;
                }
            }
        }


        SkillData skillData = new SkillData();
        skillData.BasicData.SkillLogicID = skillLogicID;
        skillData.FillDataFromConfig();
        LvUpSkillIcon.PlayAnim(skillData.BasicData.SkillIcon);
        LvUpSkillName.Text = GUIFontColor.NewColor9H + skillData.BasicData.SkillName;
        LvUpSkillDesc.Text = skillData.BasicData.SkillDesc;

        // Confirming switches this window to the non-rank-up view and requests fresh rank info
        // from the server.
        LvUpBtn.SetValueChangedDelegate(delegate(IUIObject obj)
        {
            this.InitInfo(false);
            int playerId = Globals.Instance.MGameDataManager.MActorData.PlayerID;
            NetSender.Instance.RequestRankInfo(playerId);
        });
    }

    /// <summary>
    /// Shows the next rank's stat gains and its first new skill, found by comparing SkillIDs with
    /// NextSkillIDs position by position as UpdateRankUpData does. With no config element for
    /// RankLevel + 1, the next-rank texts are hidden and the button's Data is nulled.
    /// </summary>
    private void UpdateNextLvReward()
    {
        PlayerData data = Globals.Instance.MGameDataManager.MActorData;

        RankConfig config = Globals.Instance.MDataTableManager.GetConfig<RankConfig>();
        RankConfig.RankElement nextRankElement = config.GetRankElement(data.RankData.RankLevel + 1);
        if (nextRankElement != null)
        {
            int skillLogicID = -1;
            int[] CurSkillIds = new int[]{-1,-1,-1};
            int[] NextSkillIds = new int[]{-1,-1,-1};

            for (int i = 0; i < data.RankData.SkillIDs.Count; i++)
            {
                CurSkillIds[i] = data.RankData.SkillIDs[i];
            }

            for (int i = 0; i < data.RankData.NextSkillIDs.Count; i++)
            {
                NextSkillIds[i] = data.RankData.NextSkillIDs[i];
            }

            for (int i = 0; i < 3; i++)
            {
                if (CurSkillIds[i] != NextSkillIds[i] && NextSkillIds[i] != -1)
                {
                    skillLogicID = NextSkillIds[i];
                    break;
                }
            }


            SkillData skillData = new SkillData();
            skillData.BasicData.SkillLogicID = skillLogicID;
            skillData.FillDataFromConfig();

            NextSkillBtn.Data = skillData;
            NextSkillBtn.SetValueChangedDelegate(OnClickSkillBtn);

            // The icon is the first PackedSprite found under the check button.
            PackedSprite Packed2Skill = NextSkillBtn.GetComponentInChildren<PackedSprite>();
            Packed2Skill.PlayAnim(skillData.BasicData.SkillIcon);
            NextSkillNameText.Hide(false);
            NextYongwuText.Hide(false);
            NextTongshuaiText.Hide(false);
            NextZhiliText.Hide(false);
            NextShengmingText.Hide(false);
            NextSkillNameText.Text = skillData.BasicData.SkillName;
            // The first stat label shows ChivalrousVal and the second CommandVal, as the
            // rank-up panel pairs these labels with chivalrousUp and commandUp.
            NextYongwuText.Text = GUIFontColor.NewColorWhite+Globals.Instance.MDataTableManager.GetWordText(22500005) + GUIFontColor.NewColor9H + " +" + nextRankElement.ChivalrousVal;
            NextTongshuaiText.Text = GUIFontColor.NewColorWhite+Globals.Instance.MDataTableManager.GetWordText(22500006) +  GUIFontColor.NewColor9H + " +" + nextRankElement.CommandVal;
            NextZhiliText.Text = GUIFontColor.NewColorWhite + Globals.Instance.MDataTableManager.GetWordText(22500007) +  GUIFontColor.NewColor9H + " +" + nextRankElement.IntelligenceVal;
            NextShengmingText.Text = GUIFontColor.NewColorWhite + Globals.Instance.MDataTableManager.GetWordText(22500008) +  GUIFontColor.NewColor9H + " +" + nextRankElement.LifeVal;
        }
        else
        {
            NextSkillBtn.Data = null;
            NextSkillNameText.Hide(true);
            NextYongwuText.Hide(true);
            NextTongshuaiText.Hide(true);
            NextZhiliText.Hide(true);
            NextShengmingText.Hide(true);
        }
    }

    /// <summary>
    /// Set by the change clicks and read in ResponseChangeSkill; ButtonOk leaves both backup IDs
    /// untouched.
    /// </summary>
    EButtonType _buttonType;
    public enum EButtonType
    {
        ButtonOk, ButtonChange1, ButtonChange2
    };
    /// <summary>
    /// Reads the skill from the clicked control's IEZDragDrop Data. Null Data hides the detail
    /// panel and keeps the current selection. Otherwise the previous button is unchecked, this one
    /// is checked and remembered, and its icon, name and description are shown.
    /// </summary>
    private void OnClickSkillBtn(IUIObject obj)
    {
        SkillData skillData = (SkillData)(obj as IEZDragDrop).Data;
        if (skillData == null)
        {
            AssistSkillIcon.Hide(true);
            AssistSkillName.Hide(true);
            AssistSkillDesc.Hide(true);
            return;
        }

        if (null != selectSkillBtn)
        {
            selectSkillBtn.Checked = false;
        }

        selectSkillBtn = obj as UICheckButton;
        selectSkillBtn.Checked = true;

        AssistSkillIcon.Hide(false);
        AssistSkillName.Hide(false);
        AssistSkillDesc.Hide(false);
        AssistSkillIcon.PlayAnim(skillData.BasicData.SkillIcon);
        AssistSkillName.Text = skillData.BasicData.SkillName;
        AssistSkillDesc.Text = skillData.BasicData.SkillDesc;

    }

    /// <summary>
    /// Maps the button's data, which must hold a boxed int for the cast to succeed, to EButtonType.
    /// ButtonOk closes the window, and the change values repeat what the change-button delegates
    /// set in InitInfo do.
    /// </summary>
    public void ButtonUpDelegate(IUIObject obj)
    {
        UIButton btn = obj as UIButton;
        EButtonType type = (EButtonType)(int)btn.data;
        switch (type)
        {
            case EButtonType.ButtonOk:
                Close();
                break;
            case EButtonType.ButtonChange1:
                Debug.Log("change1");
                _buttonType = EButtonType.ButtonChange1;
                NetSender.Instance.RequestSkillChange(Globals.Instance.MGameDataManager.MActorData.PlayerID,
                    Globals.Instance.MGameDataManager.MActorData.RankData.HoldRankSkill_bak_1st);
                break;
            case EButtonType.ButtonChange2:
                Debug.Log("change2");
                _buttonType = EButtonType.ButtonChange2;
                NetSender.Instance.RequestSkillChange(Globals.Instance.MGameDataManager.MActorData.PlayerID,
                    Globals.Instance.MGameDataManager.MActorData.RankData.HoldRankSkill_bak_2nd);
                break;
        }
    }

    /// <summary>
    /// On success, finds the first general flagged IsAdmiral and uses only the first entry of its
    /// SkillDatas, since the loop breaks after one pass.
    /// </summary>
    public void ResponseChangeSkill(bool changeOk)
    {
        if (!changeOk) return;
        GeneralData generalData = null;
        foreach (GeneralData general in Globals.Instance.MGameDataManager.MActorData.GetGeneralDataList().Values)
        {
            if (general.BasicData.IsAdmiral)
            {
                generalData = general;
                break;
            }
        }
        foreach (SkillData skillData in generalData.SkillDatas.Values)
        {
            // The current rank skill ID moves into the clicked backup slot and the admiral's skill
            // becomes the rank skill; with rank skill 201 and a change1 click,
            // HoldRankSkill_bak_1st becomes 201.
            int temp = Globals.Instance.MGameDataManager.MActorData.RankData.RankSkillLogicID;
            if(_buttonType == EButtonType.ButtonChange1)
            {
                Globals.Instance.MGameDataManager.MActorData.RankData.HoldRankSkill_bak_1st = temp;
            }
            else if(_buttonType == EButtonType.ButtonChange2)
            {
                Globals.Instance.MGameDataManager.MActorData.RankData.HoldRankSkill_bak_2nd = temp;
            }

            Globals.Instance.MGameDataManager.MActorData.RankData.RankSkillLogicID = skillData.BasicData.SkillLogicID;

            break;
        }
        // Redraws the slots from the swapped IDs and reselects the current rank skill.
        UpdateRankChangeData();
        OnClickSkillBtn(SkillBtn);
    }
}
