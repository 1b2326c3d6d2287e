/*
 * Builds a Unity evolution panel in which the player picks a warship whose rarity level is above 2
 * and sees its current and next-stage stats, skill, rank-place chain, required warships and
 * strength. Selecting a ship stores its ID locally and in the shared evolution manager, refreshes
 * the portrait and name, and sends a server request. The public update methods then redraw the
 * panel from values held in that manager. Three place slots can be chosen or refreshed. Each
 * choice and refresh is checked against the manager's strength fields before a request is sent;
 * otherwise a dialog is shown. InitializeGUI must run before any handler, because it builds the
 * ship list and wires the buttons.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 侠客进化页面GUI类
/// </summary>

public class GUIXiakeJinhua : GUIWindowForm
{
    /// <summary>
    /// Cached root transform. InitializeGUI parents it under the GUI camera.
    /// </summary>
    Transform _mRootTransform = null;
    /// <summary>
    /// Holds one container per eligible ship, plus blank filler containers, in the same order as
    /// listShipIconRadio.
    /// </summary>
    public UIScrollList mListShip;
    //艇
    public KnightPortaitSlot knightPortaitInfo;
    /// <summary>
    /// Wired in InitializeGUI to evolutBtnEvent, which sends an evolve request for mXiakeID.
    /// </summary>
    public UIButton mBtnJinHua; //进化按钮
    public UIButton mBtnRefreshPlace; //刷新按钮
    public GameObject cSingleShipIconPreb; //船长头像items
    public GameObject cShipIconBGPreb;

    /// <summary>
    /// Parallel to the items of mListShip, so an index here is also a list position for
    /// ScrollToItem. Each Data holds a WarShipID, or -1 for a blank filler slot.
    /// </summary>
    protected List<UICheckButton> listShipIconRadio = new List<UICheckButton>();
    /// <summary>
    /// The avatar currently highlighted, or null. It is tracked separately from the check buttons,
    /// so ClearSelAvatar can unhighlight it.
    /// </summary>
    KnightAvatarSlot selectAvatarSlot = null;
    
    /// <summary>
    /// These three place lists are indexed by slot and read together. The code reads indices 0 to
    /// 2, so each must hold at least three entries, and each server place list must fit within
    /// them.
    /// </summary>
    public List<PackedSprite> listPlacesPackedSprite = new List<PackedSprite>();//侠气
    public List<UIButton> listPlacesButtons = new List<UIButton>();//侠气
    public List<PackedSprite> listPlacesSelect = new List<PackedSprite>();//侠气

    public WealthGroup wealthGroup;

    public SpriteText mXiakeName; //侠客名字
    public SpriteText mJinJieText; //进阶阶段
    public SpriteText mDengjiText; //侠客最大等级

    public SpriteText mOldGongjiText;//当前战舰攻击力
    public SpriteText mNewGongjiText;//进阶战舰攻击力
    public SpriteText mOldShengmingText;
    public SpriteText mNewShengmingText;
    public SpriteText mOldFangyuText;
    public SpriteText mNewFangyuText;
    public SpriteText mOldSuduText;
    public SpriteText mNewSuduText;

    public SpriteText mOldJinengText;//原先侠客技能
    public SpriteText mNewJinengText;//将要进化的侠客技能

    public SpriteText mPlaceNeedText;//军衔需求
    public SpriteText mXiakeNeedText;//侠客需求
    public SpriteText mStrengthText;//体力

    /// <summary>
    /// Set only by updateXiakeInfo and holds 0 until then. The evolve, refresh and place handlers
    /// all send this value.
    /// </summary>
    private int mXiakeID; //进化页面侠客的ID
   
    public GameObject mFinishedParticle;//进化成功粒子
    public GameObject mShuaXinParticle;//刷新军衔粒子
    public PackedSprite mFinishedParticle1;//进化成功显示动画聚光灯

    /// <summary>
    /// Set to true by updateFlushPlaces when a refreshed slot matches the next unmet place. While
    /// set, refreshes are refused with tip 29000033. Clicking any place slot clears it.
    /// </summary>
    private bool hasRefreshedSuccess = false;
    /// <summary>
    /// 进化页面GUI初始化
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        // Skips the request in edit mode or when no GUI manager exists yet.
        if (!Application.isPlaying || Singleton<Globals>.Instance.MGUIManager == null)
        {
            return;
        }
        // The evolution description is requested as soon as the form wakes, before InitializeGUI
        // runs.
        NetSender.Instance.RequestEvolutionDesc();
    }

    public override void InitializeGUI()
    {
        // Makes InitializeGUI run once, so delegates and the strength subscription are not added
        // twice.
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;

        _mRootTransform = transform;
        _mRootTransform.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;
        _mRootTransform.localPosition = new Vector3(0f, 0f, 120f);

        GUILevel = (int)GRILEVEL.GRILEVEL_9;
        
        wealthGroup.HideMoney(false);
        // The ship list is built before the buttons are wired. The place buttons get their Data
        // later, from the update methods.
        UpdateScrollListShip();

        // Only the first three place buttons get the click handler.
        for (int i = 0; i < 3; i++)
        {
            listPlacesButtons[i].SetValueChangedDelegate(placeClickBtnEvent);
        }
        mBtnRefreshPlace.SetValueChangedDelegate(refreshPlaceBtnEvent);
        mBtnJinHua.SetValueChangedDelegate(evolutBtnEvent);

        //订阅体力变化的事件
        ISubscriber ro = EventManager.Subscribe(PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_WORTH_UPDATE);
        // Copies the new strength into the manager's gCurrentStrength, so the strength checks in
        // the refresh and place handlers use the latest value. The label shows current and max
        // strength through word-text format 29000011.
        ro.Handler = args =>
        {
            PlayerData data = (PlayerData)(args[0]);
            Singleton<Globals>.Instance.mEvolutionManager.gCurrentStrength = data.WealthData.StrengthValue;

            string content = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(29000011), Singleton<Globals>.Instance.mEvolutionManager.gCurrentStrength, Singleton<Globals>.Instance.mEvolutionManager.gMaxStrength);
            mStrengthText.Text = content;
        };
        // Effects start hidden. updateFlushPlaces turns on the refresh particle, and
        // updateJinHuaSucess turns on the success effects.
        mFinishedParticle.SetActiveRecursively(false);
        mShuaXinParticle.SetActiveRecursively(false);
        mFinishedParticle1.Hide(true);
    }

    private void evolutBtnEvent(IUIObject btn)
    {
        // Sends the request directly; unlike the refresh and place handlers, no local strength
        // check is made here.
        int xiakeID = mXiakeID;
        NetSender.Instance.RequestEvolutionCreateReq(xiakeID);
    }

    //刷新按钮点击事件
    private void refreshPlaceBtnEvent(IUIObject btn)
    {
        // Checks run in order: first the refreshed-success block, then the manager's in-progress
        // flag, then strength against gFlushConsumeStrength. For example, strength 5 with a cost
        // of 10 opens the EVOLUTION_REFRESH_PLACE dialog and sends no request.
        if (hasRefreshedSuccess) 
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(29000033, 3f);
            return;
        }

        if (Singleton<Globals>.Instance.mEvolutionManager.gEvolutionRefreashing)
        {
            return;
        }

        if (Singleton<Globals>.Instance.mEvolutionManager.gCurrentStrength >= Singleton<Globals>.Instance.mEvolutionManager.gFlushConsumeStrength)
        {
            NetSender.Instance.RequestEvolutionFlushPlaceReq(1, mXiakeID);
        }
        else 
        {
            // Shown when strength is below the refresh cost; the dialog type selects the
            // refresh-place variant.
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog((gui) => 
            {
                gui.SetDialogType(EDialogType.EVOLUTION_REFRESH_PLACE, null);
            }, EDialogStyle.DialogOkCancel, null);
        }
    }

    //位置按钮点击事件
    private void placeClickBtnEvent(IUIObject btn)
    {
        // Any place click re-enables refreshing, whether or not the choice request is then sent.
        if (hasRefreshedSuccess)
        {
            hasRefreshedSuccess = false;
        }
        int xiakeID = mXiakeID;
        // Data is the boxed int placed on the button by the update methods: a PlaceID, or -1 for
        // an empty slot.
        int placeID = (int)(btn as UIButton).Data;
        // The chosen place is stored in the manager before the strength check, so it is recorded
        // even when only the dialog appears.
        Singleton<Globals>.Instance.mEvolutionManager.gCurrentChoicePlaceID = placeID;
        // Uses the choice cost gChoiceCosumeStrength, which is separate from the refresh cost.
        if (Singleton<Globals>.Instance.mEvolutionManager.gCurrentStrength >= Singleton<Globals>.Instance.mEvolutionManager.gChoiceCosumeStrength)
        {
            NetSender.Instance.RequestEvolutionChoicePlaceReq(xiakeID, placeID, 1);
        }
        else 
        {
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog((gui) =>
            {
                gui.SetDialogType(EDialogType.EVOLUTION_PLACE_CHOICE, null);
            }, EDialogStyle.DialogOkCancel, null);
        }

    }

    //清除选择--用于侠客选择
    private void ClearSelAvatar()
    {
        // Unhighlights the previous avatar before the field is reset, so at most one avatar stays
        // highlighted.
        if (null != selectAvatarSlot)
        {
            selectAvatarSlot.SetChecked(false);
        }
        selectAvatarSlot = null;
    }

    /// <summary>
    /// Rebuilds the ship picker from the actor's warship dictionary.
    /// </summary>
    private void UpdateScrollListShip()
    {
        Dictionary<int, WarshipData> shipDic = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipDataList();
        // Both collections are cleared together so indices in listShipIconRadio keep matching list
        // positions.
        listShipIconRadio.Clear();
        mListShip.ClearList(true);

        foreach (WarshipData sd in shipDic.Values)
        {
            // Only ships with RarityLevel 3 or higher are listed.
            if (sd.BasicData.RarityLevel > 2) 
            {
                GameObject container = new GameObject("container");
                UIListItemContainer itemContainer = container.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;
                GameObject tempAvatarObj = UnityEngine.Object.Instantiate(cSingleShipIconPreb) as GameObject;
                KnightAvatarSlot knightAvatarSlot = tempAvatarObj.GetComponent<KnightAvatarSlot>();
                knightAvatarSlot.UpdateSlot(sd);
                UICheckButton radioButton = tempAvatarObj.GetComponent(typeof(UICheckButton)) as UICheckButton;
                // The ship ID stored here is read back by ShipItemClick and setCurrentSelectXiake.
                radioButton.Data = sd.WarShipID;
                listShipIconRadio.Add(radioButton);
                knightAvatarSlot.SetChecked(false);
                radioButton.SetInputDelegate(ShipItemClick);
                tempAvatarObj.transform.parent = itemContainer.transform;
                tempAvatarObj.transform.localPosition = new Vector3(0, 0, 0);
                mListShip.AddItem(itemContainer);
            }
        }

        // Pads the list to at least four items with blank slots. For example, one eligible ship
        // adds three blanks; five ships add none.
        int currentListSize = listShipIconRadio.Count;
        if (currentListSize < 4)
        {
            for (int j = currentListSize; j < 4; j++) 
            {
                GameObject container = new GameObject("container");
                UIListItemContainer itemContainer = container.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;
                GameObject slotAvatarObj = UnityEngine.Object.Instantiate(cShipIconBGPreb) as GameObject;
                UICheckButton radioButton = slotAvatarObj.GetComponent(typeof(UICheckButton)) as UICheckButton;
                listShipIconRadio.Add(radioButton);
                // -1 marks a blank. No input delegate is set, so blanks never reach ShipItemClick.
                radioButton.Data = -1;
                radioButton.Checked = false;
                // container.transform is the same object as itemContainer.transform, because both
                // come from the same GameObject.
                slotAvatarObj.transform.parent = container.transform;
                slotAvatarObj.transform.localPosition = Vector3.zero;
                mListShip.AddItem(itemContainer);
            }
        }
    }

    private void ShipItemClick(ref POINTER_INFO ptr)
    {
        // Ignores every pointer event except a tap.
        if (ptr.evt != POINTER_INFO.INPUT_EVENT.TAP)
        { 
            return; 
        }
        UICheckButton radio = (UICheckButton)ptr.targetObj;
        ClearSelAvatar();
        // The KnightAvatarSlot sits on the same GameObject as the tapped check button; only real
        // ship items have this delegate.
        selectAvatarSlot = radio.gameObject.GetComponent<KnightAvatarSlot>();
        selectAvatarSlot.SetChecked(true);
        // Gives radio behaviour by unchecking every other button in the list.
        foreach (UICheckButton temp in listShipIconRadio)
        {
            if (temp != radio && temp.Checked)
            {
                temp.Checked = false;
            }
        }
        int warshipID = (int)radio.Data;

        updateXiakeInfo(warshipID);
    }

    //设置要进阶选中的侠客ID
    public void setCurrentSelectXiake(int xiakeID)
    {
        // If no button matches xiakeID, selectPos stays 0 and the list scrolls to the first item.
        // If several match, the last one wins.
        int pos = 0;
        int selectPos = 0;
        foreach (UICheckButton temp in listShipIconRadio) 
        {
            int tempXiakeID = (int)temp.Data;
            if (tempXiakeID == xiakeID) 
            {
                temp.Checked = true;
                selectPos = pos;
            }
            else
            {
                temp.Checked = false;
            }
            pos++;
        }

        mListShip.ScrollToItem(selectPos, 2.0f);

        // The info update runs with the given ID even when it is not in the list.
        updateXiakeInfo(xiakeID);
    }
    //更新侠客信息
    private void updateXiakeInfo(int xiakeID)
    {
        // The ID is stored both here and in the manager. The portrait and name update at once,
        // while the other fields wait for updateCurrentXiakeInfo to read the manager after the
        // info request.
        mXiakeID = xiakeID;
        Singleton<Globals>.Instance.mEvolutionManager.gCurrentEvolutionXiakeID = mXiakeID;
        WarshipData warship = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipData(xiakeID);
        knightPortaitInfo.UpdateSlot(warship);

        mXiakeName.Text = warship.GetDisplayName();
        NetSender.Instance.RequestEvolutionXiakeGetInfo(xiakeID);
    }

    //更新当前侠客信息
    public void updateCurrentXiakeInfo()
    {
        // Both stages use format 29000000 and are joined with "  -> ".
        int jinjieCur = Singleton<Globals>.Instance.mEvolutionManager.gCurrentEvolutionDegree;
        string jinjiecurStr = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(29000000), jinjieCur);
        int jinjieNext = Singleton<Globals>.Instance.mEvolutionManager.gNextEvolutionDegree;
        string jinjiNextStr = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(29000000), jinjieNext);
        mJinJieText.Text = jinjiecurStr + "  -> " + jinjiNextStr;

        WarshipData warship = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipData(mXiakeID);
        int maxLevel = Singleton<Globals>.Instance.mEvolutionManager.gCurrentXiakeMaxDegree;
        string levelFont = Singleton<Globals>.Instance.MDataTableManager.GetWordText(29000001) + "  " + maxLevel.ToString();
        // A level below the stage's max level gets the NewColor8H prefix. A level at or above max
        // uses the default color.
        if (warship.PropertyData.Level < maxLevel)
        {
            levelFont = GUIFontColor.NewColor8H + levelFont;
        }

        mDengjiText.Text = levelFont;

        WarshipData warshipData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipData(mXiakeID);
        string oldGongji = Singleton<Globals>.Instance.MDataTableManager.GetWordText(29000002) + " " + warshipData.PropertyData.SeaAttack.ToString();
        mOldGongjiText.Text = oldGongji;

        string oldShengming = Singleton<Globals>.Instance.MDataTableManager.GetWordText(29000003) + " " + warshipData.PropertyData.Life.ToString();
        mOldShengmingText.Text = oldShengming;

        string oldFangyu = Singleton<Globals>.Instance.MDataTableManager.GetWordText(29000004) + " " + warshipData.PropertyData.Defense.ToString();
        mOldFangyuText.Text = oldFangyu;

        string oldSpeed = Singleton<Globals>.Instance.MDataTableManager.GetWordText(29000005) + " " + warshipData.PropertyData.FillSpeed.ToString();
        mOldSuduText.Text = oldSpeed;

        // Each new stat is the current value plus the manager's bonus. For example, SeaAttack 120
        // with gAddAttack 15 shows 135.
        int newSeaAttack = warshipData.PropertyData.SeaAttack + Singleton<Globals>.Instance.mEvolutionManager.gAddAttack;
        string newGongji = Singleton<Globals>.Instance.MDataTableManager.GetWordText(29000002) + " " + newSeaAttack.ToString();
        mNewGongjiText.Text = newGongji;

        int newLife = warshipData.PropertyData.Life + Singleton<Globals>.Instance.mEvolutionManager.gAddLife;
        string newShengming = Singleton<Globals>.Instance.MDataTableManager.GetWordText(29000003) + " " + newLife.ToString();
        mNewShengmingText.Text = newShengming;

        int newDefence = warshipData.PropertyData.Defense + Singleton<Globals>.Instance.mEvolutionManager.gAddDefence;
        string newFangyu = Singleton<Globals>.Instance.MDataTableManager.GetWordText(29000004) + " " + newDefence.ToString();
        mNewFangyuText.Text = newFangyu;

        int newFillSpeed = warshipData.PropertyData.FillSpeed + Singleton<Globals>.Instance.mEvolutionManager.gAddFillSpeed;
        string newSpeed = Singleton<Globals>.Instance.MDataTableManager.GetWordText(29000005) + " " + newFillSpeed.ToString();
        mNewSuduText.Text = newSpeed;

        SkillConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SkillConfig>();
        SkillConfig.SkillObject skillObject = null;
        string oldJinengStr = string.Empty;
        // Takes the first skill in the general's SkillDatas enumeration. The text stays empty if
        // the general is missing or has no skills.
        GeneralData generalData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGeneralData(warshipData.WarshipGeneralID);
        if (generalData != null)
        {
            foreach (SkillData sd in generalData.SkillDatas.Values)
            {
                oldJinengStr = sd.BasicData.SkillName;
                break;
            }
        }

        //硬编码，只显示第一技能，不考虑侠客有超过3技能的情况。
        mOldJinengText.Text = oldJinengStr;
        // A positive gNextSkillID names the next skill from SkillConfig. Otherwise the old skill
        // name is repeated.
        if (Singleton<Globals>.Instance.mEvolutionManager.gNextSkillID > 0)
        {
            config.GetSkillObject(Singleton<Globals>.Instance.mEvolutionManager.gNextSkillID, out skillObject);
            mNewJinengText.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(skillObject.SkillNameID);
        }
        else 
        {
            mNewJinengText.Text = oldJinengStr;
        }

        // Builds the place chain. Owned entries use NewColor9H and unowned ones NewColorGray, and
        // every entry after the first is preceded by "->". For example, [have A, have B, lack C]
        // gives 9H A, 9H ->B, Gray ->C.
        string mPlaceNeedString = string.Empty;
        SPlaceConfig placeConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SPlaceConfig>();
        for (int i = 0; i < Singleton<Globals>.Instance.mEvolutionManager.EvolutionPlaceRequireList.Count; i++)
        {
            EvolutionManager.RequireInfo temp = Singleton<Globals>.Instance.mEvolutionManager.EvolutionPlaceRequireList[i];
            SPlaceConfig.PlaceObject placeObject = null;
            placeConfig.GetPlaceObject(temp.requiretType, out placeObject);
            if (temp.isHave && i == 0)
            {
                mPlaceNeedString = mPlaceNeedString + GUIFontColor.NewColor9H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(placeObject.PlacelNameID);
            }
            else if (temp.isHave && i != 0)
            {
                mPlaceNeedString = mPlaceNeedString + GUIFontColor.NewColor9H + "->" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(placeObject.PlacelNameID);
            }
            else if (!temp.isHave && i == 0)
            {
                mPlaceNeedString = mPlaceNeedString + GUIFontColor.NewColorGray + Singleton<Globals>.Instance.MDataTableManager.GetWordText(placeObject.PlacelNameID);
            }
            else if (!temp.isHave && i != 0)
            {
                mPlaceNeedString = mPlaceNeedString + GUIFontColor.NewColorGray + "->" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(placeObject.PlacelNameID);
            }
        }
        mPlaceNeedText.Text = mPlaceNeedString;

        // Same chain format as the places, but for required warships, using each warship's Name
        // word ID.
        string mXiakeNeedString = string.Empty;
        WarshipConfig warshipConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<WarshipConfig>();
        for (int i = 0; i < Singleton<Globals>.Instance.mEvolutionManager.EvolutionXiakeRequireList.Count; i++)
        {
            EvolutionManager.RequireInfo temp = Singleton<Globals>.Instance.mEvolutionManager.EvolutionXiakeRequireList[i];
            WarshipConfig.WarshipObject warshipObject = warshipConfig.GetWarshipObjectByID(temp.requiretType);
            if (temp.isHave && i == 0)
            {
                mXiakeNeedString = mXiakeNeedString + GUIFontColor.NewColor9H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(warshipObject.Name);
            }
            else if (temp.isHave && i != 0)
            {
                mXiakeNeedString = mXiakeNeedString + GUIFontColor.NewColor9H + "->" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(warshipObject.Name);
            }
            else if (!temp.isHave && i == 0)
            {
                mXiakeNeedString = mXiakeNeedString + GUIFontColor.NewColorGray + Singleton<Globals>.Instance.MDataTableManager.GetWordText(warshipObject.Name);
            }
            else if (!temp.isHave && i != 0)
            {
                mXiakeNeedString = mXiakeNeedString + GUIFontColor.NewColorGray + "->" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(warshipObject.Name);
            }
        }
        mXiakeNeedText.Text = mXiakeNeedString;

        string content = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(29000011), Singleton<Globals>.Instance.mEvolutionManager.gCurrentStrength, Singleton<Globals>.Instance.mEvolutionManager.gMaxStrength);
        mStrengthText.Text = content;

        // Fills one slot per reserved place ID. With fewer than three IDs, the remaining slots
        // keep whatever they showed before.
        if (Singleton<Globals>.Instance.mEvolutionManager.ReservePlaceIDList.Count > 0)
        {

            for (int i = 0; i < Singleton<Globals>.Instance.mEvolutionManager.ReservePlaceIDList.Count; i++)
            {
                int placeID = Singleton<Globals>.Instance.mEvolutionManager.ReservePlaceIDList[i];
                SPlaceConfig.PlaceObject placeObject = null;
                placeConfig.GetPlaceObject(placeID, out placeObject);
                PackedSprite temp = listPlacesPackedSprite[i];
                temp.PlayAnim(placeObject.PlaceIconID);
                listPlacesButtons[i].Data = placeObject.PlaceID;
                // A slot is highlighted only when its place is the next unmet requirement.
                if (isRequireThisPlaceID(placeObject.PlaceID))
                {
                    listPlacesSelect[i].transform.localScale = Vector3.one;
                }
                else
                {
                    listPlacesSelect[i].transform.localScale = Vector3.zero;
                }
            }
        }
        else
        {
            // With no reserved places, all three slots reset to the "STaoyuan" animation, Data -1
            // and no highlight.
            for (int i = 0; i < 3; i++)
            {
                PackedSprite temp = listPlacesPackedSprite[i];
                temp.PlayAnim("STaoyuan");
                listPlacesButtons[i].Data = -1;
                listPlacesSelect[i].transform.localScale = Vector3.zero;
            }
        }

    }

    //更新刷新的军衔位置
    public void updateFlushPlaces() 
    {
        // Redraws the slots from FlushPlaceIdList after a refresh. A highlighted match also sets
        // hasRefreshedSuccess.
        mShuaXinParticle.SetActiveRecursively(true);
        SPlaceConfig placeConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SPlaceConfig>();

        for (int i = 0; i < Singleton<Globals>.Instance.mEvolutionManager.FlushPlaceIdList.Count; i++)
        {
            int placeID = Singleton<Globals>.Instance.mEvolutionManager.FlushPlaceIdList[i];
            SPlaceConfig.PlaceObject placeObject = null;
            placeConfig.GetPlaceObject(placeID, out placeObject);
            PackedSprite temp = listPlacesPackedSprite[i];
            temp.PlayAnim(placeObject.PlaceIconID);
            listPlacesButtons[i].Data = placeObject.PlaceID;
            if (isRequireThisPlaceID(placeObject.PlaceID))
            {
                this.listPlacesSelect[i].transform.localScale = Vector3.one;
                hasRefreshedSuccess = true;
            }
            else
            {
                this.listPlacesSelect[i].transform.localScale = Vector3.zero;
            }

        }
    }

    //判断该位置ID是否为需求之一
    private bool isRequireThisPlaceID(int placeID) 
    {
        // Only the first entry without isHave decides the result. For example, with [have A, lack
        // B, lack C], B returns true and C returns false. If every entry is owned, the result is
        // false.
        for (int i = 0; i < Singleton<Globals>.Instance.mEvolutionManager.EvolutionPlaceRequireList.Count; i++)
        {
            EvolutionManager.RequireInfo temp = Singleton<Globals>.Instance.mEvolutionManager.EvolutionPlaceRequireList[i];
            if (!temp.isHave)
            {
                if (temp.requiretType == placeID)
                {
                    return true;
                }
                else 
                {
                    return false;
                }
            }
        }
        return false;
    }

    //军衔槽点击后
    public void updateRequirePlaces(int placeID) 
    {
        // Rebuilds only the place chain text, using the same coloring rules as
        // updateCurrentXiakeInfo and the manager's current requirement list.
        string mPlaceNeedString = string.Empty;
        SPlaceConfig placeConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SPlaceConfig>();
        for (int i = 0; i < Singleton<Globals>.Instance.mEvolutionManager.EvolutionPlaceRequireList.Count; i++)
        {
            EvolutionManager.RequireInfo temp = Singleton<Globals>.Instance.mEvolutionManager.EvolutionPlaceRequireList[i];
            SPlaceConfig.PlaceObject placeObject = null;
            placeConfig.GetPlaceObject(temp.requiretType, out placeObject);
            if (temp.isHave && i == 0)
            {
                mPlaceNeedString = mPlaceNeedString + GUIFontColor.NewColor9H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(placeObject.PlacelNameID);
            }
            else if (temp.isHave && i != 0)
            {
                mPlaceNeedString = mPlaceNeedString + GUIFontColor.NewColor9H + "->" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(placeObject.PlacelNameID);
            }
            else if (!temp.isHave && i == 0)
            {
                mPlaceNeedString = mPlaceNeedString + GUIFontColor.NewColorGray + Singleton<Globals>.Instance.MDataTableManager.GetWordText(placeObject.PlacelNameID);
            }
            else if (!temp.isHave && i != 0)
            {
                mPlaceNeedString = mPlaceNeedString + GUIFontColor.NewColorGray + "->" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(placeObject.PlacelNameID);
            }
        }

        mPlaceNeedText.Text = mPlaceNeedString;
    }

    public void updateJinHuaSucess() 
    {

        // Plays the success particle and spotlight, then resets the three place slots to their
        // empty state.
        mFinishedParticle.SetActiveRecursively(true);
        mFinishedParticle1.Hide(false);
        mFinishedParticle1.PlayAnim(0);


        for (int i = 0; i < 3; i++)
        {
            PackedSprite temp = listPlacesPackedSprite[i];
            temp.PlayAnim("STaoyuan");
            listPlacesButtons[i].Data = -1;
            listPlacesSelect[i].transform.localScale = Vector3.zero;
        }
    }
}
