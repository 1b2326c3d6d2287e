/*
 * Drives a port-defense team window: it binds scene widgets once, shows up to five teams from the
 * shared PortDefenseManager lists, shows the team the player has joined, and turns button presses
 * into NetSender requests. Awake calls InitView to cache the widgets, and InitializeGUI then runs
 * once to attach the window to the GUI camera, subscribe to worth updates and do the first
 * refresh. UpdateTeamData, UpdateJoinTeamData and UpdateInspireText only read manager state
 * (puListTeams, puListMembers, puDefenseInspire, puJoinTeamID) and redraw from it, so they can be
 * called again after each server reply. Most buttons share ButtonUpDelegate, which branches on the
 * EButtonType stored in each button's Data. Closing the window sends an exit request, and
 * destroying it drops the worth subscription.
 */
using System;
using System.Collections.Generic;
using rennotia;
using UnityEngine;

public class GUIPortDefense : GUIWindowForm
{
    /// <summary>
    /// Values stored in button Data and read back by ButtonUpDelegate to choose the action.
    /// CreateTeam and BtnExitTeam are both placed on btnCreateTeam at different times by
    /// UpdateJoinTeamData.
    /// </summary>
    public enum EButtonType
    {
        Backward,
        Forward,
        IngotWard,
        MoneyWard,

        CreateTeam,
        BtnExitTeam,
        BtnBattleStart
    }

    private UIButton btnClose;

    private UnityEngine.Transform _mPortDefenseUI;

    private UIButton btnForward;
    private UIButton btnBackward;
    private UIButton btnIngotWard;
    private UIButton btnMoneyWard;

    private UIButton btnBattleStart;

    private SpriteText textJoinInfo;

    // inspire
    private SpriteText textInspire;

    private SpriteText cTextDiamond;
    private SpriteText cTextMoney;

    /// <summary>
    /// Five team slots on the page. The parallel arrays below and btnJoin are indexed by the same
    /// slot number, 0 to 4.
    /// </summary>
    private UnityEngine.GameObject[] battleTeam = new UnityEngine.GameObject[5];

    private UIButton btnCreateTeam;
    private UIScrollList portScrollList;

    private SpriteText[] textPortNameArr = new SpriteText[5];
    private SpriteText[] textFortLevelArr = new SpriteText[5];
    private SpriteText[] textAttackAdditionArr = new SpriteText[5];
    private SpriteText[] textHeaderNameArr = new SpriteText[5];
    private SpriteText[] textPeopleCountArr = new SpriteText[5];
    private SpriteText[] textInfoArr = new SpriteText[5];

    private UIButton[] btnJoin = new UIButton[5];

    private List<UIRadioBtn> listRadio = new List<UIRadioBtn>();
    /// <summary>
    /// Worth-update subscription created in RegisterMoneyChange and released in OnDestroy.
    /// </summary>
    private ISubscriber _mWorthSub;

    private UnityEngine.GameObject MemberGroup;
    /// <summary>
    /// Three member slots of the joined team: slot 0 always shows the leader, and slots 1 and 2
    /// show the other members in list order.
    /// </summary>
    private UnityEngine.GameObject[] MemNumber = new UnityEngine.GameObject[3];


    public GUIPortDefense()
    {
    }

    protected override void Awake()
    {
        // Widgets are bound only in play mode and only once the GUI manager exists; otherwise
        // every cached field stays null.
        base.Awake();
        if (!UnityEngine.Application.isPlaying ||
            Singleton<Globals>.Instance.MGUIManager == null)
        {
            return;
        }
        InitView();

    }

    public override void InitializeGUI()
    {
        // The _mIsLoaded guard makes the setup below run once, even if InitializeGUI is called
        // again.
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;

        _mPortDefenseUI = this.gameObject.transform;
        // The window is reparented under the GUI camera and placed 800 units along its local z
        // axis.
        _mPortDefenseUI.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;
        _mPortDefenseUI.localPosition = new UnityEngine.Vector3(0, 0, 800);

        GUILevel = 10;

        // The subscription is registered before NotifyWorthUpdate is called, so the handler is
        // already in place to fill the currency labels when that update is requested.
        RegisterMoneyChange();

        Singleton<Globals>.Instance.MGameDataManager.MActorData.NotifyWorthUpdate();
        
        UpdateInspireText();
        UpdateTeamData();
        UpdateJoinTeamData();
    }

    public void InitView()
    {
        // Every lookup below depends on the exact child names under CustomRoot; a renamed node
        // breaks the binding at that point.
        UnityEngine.Transform customRoot = this.transform.FindChild("CustomRoot");
        cTextDiamond = (SpriteText)customRoot.Find("Icon_Diamond/SpriteText").GetComponent(typeof(SpriteText));
        cTextMoney = (SpriteText)customRoot.Find("MoneyIcon/SpriteText").GetComponent(typeof(SpriteText));

        //TextGroup1
        UnityEngine.GameObject textGroup1 = customRoot.Find("TextGroup1").gameObject;

        SpriteText textGroupDefaultPortName = textGroup1.transform.FindChild("PortName").GetComponent<SpriteText>();
        // The header row gets fixed captions from the word table; the per-slot rows are filled
        // later by UpdateTeamData.
        textGroupDefaultPortName.Text = GUIFontColor.NewColor6H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400001);

        SpriteText textGroupDefaultFortLevel = textGroup1.transform.FindChild("FortLevel").GetComponent<SpriteText>();
        textGroupDefaultFortLevel.Text = GUIFontColor.NewColor6H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400002);

        SpriteText textGroupDefaultAttackAddition = textGroup1.transform.FindChild("AttackAddition").GetComponent<SpriteText>();
        textGroupDefaultAttackAddition.Text = GUIFontColor.NewColor6H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400003);

        SpriteText textGroupDefaultHeaderName = textGroup1.transform.FindChild("HeaderName").GetComponent<SpriteText>();
        textGroupDefaultHeaderName.Text = GUIFontColor.NewColor6H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400004);

        SpriteText textGroupDefaultPeopleCount = textGroup1.transform.FindChild("PeopleCount").GetComponent<SpriteText>();
        textGroupDefaultPeopleCount.Text = GUIFontColor.NewColor6H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400005);

        //port team arry
        for (int i = 0; i < 5; i++)
        {
            // Slot objects are named BackGround8Package1 to BackGround8Package5, so slot i maps to
            // the name suffix i + 1.
            battleTeam[i] = customRoot.FindChild("BackGround8Package" + (i + 1)).gameObject;
            btnJoin[i] = battleTeam[i].transform.FindChild("BtnJoin").GetComponent<UIButton>();
            btnJoin[i].Text = GUIFontColor.NewColor1H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400006);
            btnJoin[i].Data = (EButtonType)i;
            // This first handler is replaced in UpdateTeamData for any slot whose team is
            // joinable.
            btnJoin[i].SetValueChangedDelegate(this.ButtonUpDelegate);

            UnityEngine.GameObject textGroup = battleTeam[i].transform.FindChild("TextGroup").gameObject;
            textPortNameArr[i] = textGroup.transform.FindChild("PortName").GetComponent<SpriteText>();
            textFortLevelArr[i] = textGroup.transform.FindChild("FortLevel").GetComponent<SpriteText>();
            textAttackAdditionArr[i] = textGroup.transform.FindChild("AttackAddition").GetComponent<SpriteText>();
            textHeaderNameArr[i] = textGroup.transform.FindChild("HeaderName").GetComponent<SpriteText>();
            textHeaderNameArr[i].SetLineSpacing(1);
            textPeopleCountArr[i] = textGroup.transform.FindChild("PeopleCount").GetComponent<SpriteText>();
			textInfoArr[i] = textGroup.transform.FindChild("Info").GetComponent<SpriteText>();
        }

        // page turn
        btnBackward = customRoot.FindChild("BtnBackward").GetComponent<UIButton>();
        btnBackward.Text = GUIFontColor.NewColor1H + "上一页";
        btnBackward.Data = EButtonType.Backward;
        btnBackward.SetValueChangedDelegate(this.ButtonUpDelegate);

        btnForward = customRoot.FindChild("BtnForward").GetComponent<UIButton>();
        btnForward.Text = GUIFontColor.NewColor1H + "下一页";
        btnForward.Data = EButtonType.Forward;
        btnForward.SetValueChangedDelegate(this.ButtonUpDelegate);

        btnIngotWard = customRoot.FindChild("BtnIngotWard").GetComponent<UIButton>();
        btnIngotWard.Text = GUIFontColor.NewColor1H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400010);
        btnIngotWard.Data = EButtonType.IngotWard;
        btnIngotWard.SetValueChangedDelegate(this.ButtonUpDelegate);
        // Both inspire buttons start disabled; SetInspireBtnActive enables them when the inspire
        // value is below 100.
        btnIngotWard.SetControlState(UIButton.CONTROL_STATE.DISABLED);

        btnMoneyWard = customRoot.FindChild("BtnMoneyWard").GetComponent<UIButton>();
        btnMoneyWard.Text = GUIFontColor.NewColor1H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400011);
        btnMoneyWard.Data = EButtonType.MoneyWard;
        btnMoneyWard.SetValueChangedDelegate(this.ButtonUpDelegate);
        btnMoneyWard.SetControlState(UIButton.CONTROL_STATE.DISABLED);

        textInspire = customRoot.FindChild("TextInspire").GetComponent<SpriteText>();

        // battle start btn
        btnBattleStart = customRoot.FindChild("BtnBattleStart").GetComponent<UIButton>();
        btnBattleStart.Text = GUIFontColor.NewColor1H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400014);
        btnBattleStart.Data = EButtonType.BtnBattleStart;
        btnBattleStart.SetValueChangedDelegate(this.ButtonUpDelegate);

        UnityEngine.Transform rightPanel = customRoot.FindChild("RightPanel");
        btnCreateTeam = rightPanel.FindChild("BtnTeamCreate").GetComponent<UIButton>();
        btnCreateTeam.Text = GUIFontColor.NewColor1H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400013);
        btnCreateTeam.Data = EButtonType.CreateTeam;
        btnCreateTeam.SetValueChangedDelegate(this.ButtonUpDelegate);

        textJoinInfo = rightPanel.FindChild("JoinInfo").GetComponent<SpriteText>();
        // Caption shown while the player has no team; UpdateJoinTeamData toggles it against
        // MemberGroup.
        textJoinInfo.Text = GUIFontColor.White + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400013);

        MemberGroup = rightPanel.FindChild("MemberGroup").gameObject;

        MemNumber[0] = MemberGroup.transform.Find("Number1").gameObject;
        MemNumber[1] = MemberGroup.transform.Find("Number2").gameObject;
        MemNumber[2] = MemberGroup.transform.Find("Number3").gameObject;
    }

    private void RegisterMoneyChange()
    {
        _mWorthSub = EventManager.Subscribe(PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_WORTH_UPDATE);
        _mWorthSub.Handler = args =>
        {
            // The event's first argument is cast to PlayerData; the diamond label shows GoldIngot
            // and the money label shows the formatted money text.
            PlayerData actor = (PlayerData)args[0];

            cTextDiamond.Text = GUIFontColor.NewColor5H + actor.WealthData.GoldIngot + "";
            cTextMoney.Text = GUIFontColor.NewColor5H + actor.GetMoneyFormattedText();
        };
    }

    public void UpdatePageTeamData(PortDefenseManager.EPageTurnType type)
    {
        // Without loaded teams there are no IDs to page from, so no request is sent.
        if (Singleton<Globals>.Instance.MPortDefenseManager.puListTeams == null ||
            Singleton<Globals>.Instance.MPortDefenseManager.puListTeams.Count < 1)
        {
            return;
        }

        int count = Singleton<Globals>.Instance.MPortDefenseManager.puListTeams.Count;
        int startID = 0;
        // The start ID is one step beyond the page being shown. For example, with teams 11 to 15
        // on screen, Backward asks for 10 and Forward asks for 16; any other type sends 0. The
        // page-turn type is sent as an int beside it.
        switch (type)
        {
            case PortDefenseManager.EPageTurnType.Backward:
                startID = Singleton<Globals>.Instance.MPortDefenseManager.puListTeams[0].teamID - 1;
                break;
            case PortDefenseManager.EPageTurnType.Forward:
                startID = Singleton<Globals>.Instance.MPortDefenseManager.puListTeams[count - 1].teamID + 1;
                break;
        }

        NetSender.Instance.ReqPortDefGetTeams(startID, (int)type);
    }

    public void UpdateTeamData()
    {
        // All five slots are hidden first, so slots without a team stay hidden after the list
        // shrinks.
        for (int i = 0; i < 5; i++)
        {
            battleTeam [i].SetActiveRecursively(false);
        }
        if (Singleton<Globals>.Instance.MPortDefenseManager.puListTeams == null ||
            Singleton<Globals>.Instance.MPortDefenseManager.puListTeams.Count < 1)
        {
            return;
        }
        int index = 0;
        foreach (var singleTeam in Singleton<Globals>.Instance.MPortDefenseManager.puListTeams)
        {
            // Only five slots exist; a sixth team is logged as an error and it and all later teams
            // are skipped.
            if(index > 4)
            {
                Debug.LogError("port defense team list has more than 5 items !!!");
                break;
            }
            battleTeam[index].SetActiveRecursively(true);

            SeaAreaConfig.SeaAreaObject portDesc = null;
            // The port's name comes from the SeaAreaConfig entry for the team's portID, via its
            // PortNameID word.
            Singleton<Globals>.Instance.MDataTableManager.GetConfig<SeaAreaConfig>().GetSeaAreaElement(singleTeam.portID, out portDesc);

            textPortNameArr[index].Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(portDesc.PortNameID);
            textFortLevelArr[index].Text = GUIFontColor.NewColor10H + singleTeam.fortDegree + "";
            textAttackAdditionArr[index].Text = GUIFontColor.NewColor9H + singleTeam.attackAddition + "";
            textHeaderNameArr[index].Text = GUIFontColor.NewColor5H + singleTeam.teamLeaderName;
            // Member count is shown against a fixed maximum of 3, e.g. "2/3".
            textPeopleCountArr[index].Text = GUIFontColor.NewColor5H + singleTeam.teamMemberNumber + "/" + 3;
            // The info text is cleared each refresh; only a full team (status 1) gets a message
            // below.
            textInfoArr[index].Text = "";

            // status 0-可加入  1-满员 2-任务开始进行中 3-任务已结束
            if (singleTeam.teamStatus == 0)
            {
                // For a joinable team the slot's button gets a new handler that is bound to this
                // team.
                btnJoin[index].gameObject.SetActiveRecursively(true);
                btnJoin[index].SetControlState(UIButton.CONTROL_STATE.NORMAL);
                btnJoin[index].SetValueChangedDelegate((btn) =>
                    {
                        // A positive puJoinTeamID means the player is already in a team. After
                        // confirmation, the wanted team is stored in puJoinWantedTeamID and only
                        // the exit from the current team is requested here.
                        if (Singleton<Globals>.Instance.MPortDefenseManager.puJoinTeamID > 0)
                        {
                            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(gui =>
                                {
                                    gui.SetDialogType(EDialogType.PORT_DEFENSE_EXIT_DEFENSE);
                                    gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
                                },
                                EDialogStyle.DialogOkCancel,
                                () =>
                                {
                                    Singleton<Globals>.Instance.MPortDefenseManager.puJoinWantedTeamID = singleTeam.teamID;
                                    NetSender.Instance.ReqPortDefExitTeam(Singleton<Globals>.Instance.MPortDefenseManager.puJoinTeamID);
                                });
                        }
                        else
                        {
                            // puJoinTeamID is set to the new team before the enter request is
                            // sent, so later exit, delete and battle requests use this ID.
                            Singleton<Globals>.Instance.MPortDefenseManager.puJoinTeamID = singleTeam.teamID;
                            NetSender.Instance.ReqPortDefEnterTeam(singleTeam.teamID);
                        }
                    });
            }
            else if (singleTeam.teamStatus == 3)
            {
                // Finished teams keep a visible but disabled button.
                btnJoin[index].gameObject.SetActiveRecursively(true);
                btnJoin[index].SetControlState(UIButton.CONTROL_STATE.DISABLED);
            }
            else if(singleTeam.teamStatus == 1)
            {
                // A full team hides its button and shows a word-table message in the info field
                // instead.
                btnJoin[index].gameObject.SetActiveRecursively(false);
                textInfoArr[index].Text = GUIFontColor.NewColor8H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400007);
            }
            index++;
        }
    }

    public void UpdateJoinTeamData()
    {
        // The battle button stays hidden unless the member loop below finds the local player
        // leading a team with at least one other member.
        btnBattleStart.gameObject.SetActiveRecursively(false);

        if (Singleton<Globals>.Instance.MPortDefenseManager.puListMembers == null ||
            Singleton<Globals>.Instance.MPortDefenseManager.puListMembers.Count < 1)
        {
            // With no member list, the side panel falls back to the join caption and btnCreateTeam
            // dispatches CreateTeam.
            MemberGroup.SetActiveRecursively(false);
            textJoinInfo.gameObject.SetActiveRecursively(true);
            btnCreateTeam.Text = GUIFontColor.NewColor1H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400009);
            btnCreateTeam.Data = EButtonType.CreateTeam;
            return;
        }
        MemberGroup.SetActiveRecursively(true);
        MemNumber[0].SetActiveRecursively(false);
        MemNumber[1].SetActiveRecursively(false);
        MemNumber[2].SetActiveRecursively(false);

        textJoinInfo.gameObject.SetActiveRecursively(false);

        btnCreateTeam.Text = GUIFontColor.NewColor1H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400015);
        // With a team, the same button now dispatches BtnExitTeam, and its text comes from a
        // different word entry.
        btnCreateTeam.Data = EButtonType.BtnExitTeam;

        MemNumber[0].SetActiveRecursively(false);
        MemNumber[1].SetActiveRecursively(false);
        MemNumber[2].SetActiveRecursively(false);

        SpriteText count = MemberGroup.transform.Find("SpriteTextCount").GetComponent<SpriteText>();

        // The first pass only checks whether the local player's PlayerID matches the leader's
        // roleID; the second pass needs this before it builds the delete buttons.
        bool isLeaderForMe = false;
        foreach (var singleMember in Singleton<Globals>.Instance.MPortDefenseManager.puListMembers)
        {
            if (singleMember.isTeamLeader && singleMember.roleID == Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID)
            {
                isLeaderForMe = true;
            }
        }

        // Non-leader members fill slots from 1 upward in list order, whatever the leader's
        // position. For example, members [A, Leader, B] put Leader in slot 0, A in slot 1 and B in
        // slot 2.
        int index = 1;
        foreach (var memberInfo in Singleton<Globals>.Instance.MPortDefenseManager.puListMembers)
        {
            if (memberInfo.isTeamLeader)
            {
                MemNumber[0].SetActiveRecursively(true);
                // Leader slot child names use the fixed suffix 1; the leader's label also shows
                // the admiral level.
                PackedSprite avatar = MemNumber[0].transform.Find("PackedSprite9_1").Find("Avatar1").GetComponent<PackedSprite>();
                SpriteText memberName = MemNumber[0].transform.Find("SpriteText1").GetComponent<SpriteText>();

                avatar.PlayAnim(memberInfo.admiralAvatar);
                memberName.Text = GUIFontColor.NewColor5H + memberInfo.admiralName + "\n(LV" + memberInfo.admiralDegree + ")";
            }
            else
            {
                MemNumber[index].SetActiveRecursively(true);
                // Child names use slot index + 1, so slot 1 looks up PackedSprite9_2, Avatar2 and
                // SpriteText2.
                PackedSprite avatar = MemNumber[index].transform.Find("PackedSprite9_"+(index + 1)).Find("Avatar"+ (index + 1)).GetComponent<PackedSprite>();
                SpriteText memberName = MemNumber[index].transform.Find("SpriteText"+ (index + 1)).GetComponent<SpriteText>();

                avatar.PlayAnim(memberInfo.admiralAvatar);
                memberName.Text = GUIFontColor.NewColor5H + memberInfo.admiralName;

                UIButton delBtn = MemNumber[index].transform.Find("Button3").GetComponent<UIButton>();
                // Only the leader sees delete buttons. Each one sends a removal for that member's
                // memberID from the team in puJoinTeamID.
                if (isLeaderForMe)
                {
                    btnBattleStart.gameObject.SetActiveRecursively(true);
                    delBtn.SetValueChangedDelegate((obj) =>
                        {
                            NetSender.Instance.ReqPortDefDeleteMember(Singleton<Globals>.Instance.MPortDefenseManager.puJoinTeamID, memberInfo.memberID);
                        });
                }
                else
                {
                    // Other viewers get the delete button hidden; reactivating MemNumber
                    // recursively on a later refresh shows it again.
                    delBtn.gameObject.SetActiveRecursively(false);
                }

                index++;
            }
        }

        // The header count uses the whole member list, leader included, e.g. "3/3".
        count.Text = GUIFontColor.NewColor5H + Singleton<Globals>.Instance.MPortDefenseManager.puListMembers.Count + "/" + 3;
    }

    public void SetInspireBtnActive()
    {
        // Both inspire purchase buttons are enabled below 100 and disabled at 100 or more.
        if (Singleton<Globals>.Instance.MPortDefenseManager.puDefenseInspire < 100)
        {
            btnIngotWard.SetControlState(UIButton.CONTROL_STATE.NORMAL);
            btnMoneyWard.SetControlState(UIButton.CONTROL_STATE.NORMAL);
        }
        else
        {
            btnIngotWard.SetControlState(UIButton.CONTROL_STATE.DISABLED);
            btnMoneyWard.SetControlState(UIButton.CONTROL_STATE.DISABLED);
        }
    }

    public void UpdateInspireText()
    {
        SetInspireBtnActive();

        int inspireTemp = Singleton<Globals>.Instance.MPortDefenseManager.puDefenseInspire;
        // The shown value is capped at 100, so a stored 130 displays as "+100%".
        if (inspireTemp > 100)
        {
            inspireTemp = 100;
        }
        textInspire.Text = GUIFontColor.NewColor8H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400012) + "+" + inspireTemp + "%";
    }

    private void ButtonUpDelegate(IUIObject obj)
    {
        // Data is read through the IEZDragDrop cast and then cast to EButtonType, so every button
        // wired here must carry an EButtonType in Data.
        if (obj == null) return;

        EButtonType type = (EButtonType)(obj as IEZDragDrop).Data;
        switch (type)
        {
            case EButtonType.Backward:
                Debug.Log("Backward");
                UpdatePageTeamData(PortDefenseManager.EPageTurnType.Backward);
                break;
            case EButtonType.Forward:
                Debug.Log("Forward");
                UpdatePageTeamData(PortDefenseManager.EPageTurnType.Forward);
                break;
            case EButtonType.IngotWard:
                Debug.Log("IngotWard");
                // The ingot and money buttons only open a confirmation dialog of the matching
                // type; no request is sent from here.
                Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(gui => 
                    {
                        gui.SetTextAnchor(ETextAnchor.MiddleLeft, true);
                        gui.SetDialogType(EDialogType.PORT_DEFENSE_INGOT, null);
                    }, 
                    EDialogStyle.DialogOkCancel);
                break;
            case EButtonType.MoneyWard:
                Debug.Log("MoneyWard");
                Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(gui => 
                {
                    gui.SetTextAnchor(ETextAnchor.MiddleLeft, true);
                    gui.SetDialogType(EDialogType.PORT_DEFENSE_MONEY, null);
                }, 
                    EDialogStyle.DialogOkCancel);
                break;
            case EButtonType.CreateTeam:
                // Creating a team starts with a request for the port list.
                NetSender.Instance.ReqPortDefGetPorts();
                break;
            case EButtonType.BtnExitTeam:
                // Leaving sends the exit request for the team stored in puJoinTeamID.
                NetSender.Instance.ReqPortDefExitTeam(Singleton<Globals>.Instance.MPortDefenseManager.puJoinTeamID);
                break;
            case EButtonType.BtnBattleStart:
                Debug.Log("battle start");
                // More than two members, which with the limit of 3 means a full team, starts the
                // battle at once. A smaller team first shows a confirmation dialog, and its OK
                // action shows the radar scan and sends the same battle request.
                if (Singleton<Globals>.Instance.MPortDefenseManager.puListMembers.Count > 2)
                {
                    GUIRadarScan.Show();
                    NetSender.Instance.ReqPortDefBattleTeam(Singleton<Globals>.Instance.MPortDefenseManager.puJoinTeamID);
                }
                else
                {
                    Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(gui => {
                        gui.SetDialogType(EDialogType.PORT_DEFENSE_START_BATTLE_NOFULL);
                        gui.SetTextAnchor(ETextAnchor.MiddleLeft, true);
                    }, 
                    EDialogStyle.DialogOkCancel,
                    () => 
                    {
                        GUIRadarScan.Show();
                        NetSender.Instance.ReqPortDefBattleTeam(Singleton<Globals>.Instance.MPortDefenseManager.puJoinTeamID);
                    });   
                }
                break;
        }
    }

    public override void Close()
    {
        base.Close();
        // Closing the window also tells the server that the player has left port defense.
        NetSender.Instance.ReqPortDefExit();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // The subscription exists only if InitializeGUI ran, so the null check covers windows that
        // were destroyed before initialization.
        if (null != _mWorthSub)
        {
            _mWorthSub.Unsubscribe();
        }
    }
}
