/*
 * Runs a step-by-step beginner guide. Each stage key such as "x03" holds an integer step in
 * mNewTeachDataDic, game events and player input move those steps forward, and the per-stage
 * NewTeachXnn methods turn the current step into an arrow bubble on a UI path or a building.
 * NewSetJianTouPos hands arrow creation to the WaitFind coroutine, which records each arrow as a
 * JianTouObject named path + key + step. When a control is tapped, NewTriggerSave matches the
 * tapped path against those names, advances that stage by one step (or to TeachFinishedValue) and
 * calls NewRefreshAllTeach to redraw every stage. NewWriteSaveData stores steps locally,
 * optionally sends them to the server, and refuses to change a stage that is already at
 * TeachFinishedValue. Talk windows built from TalkViewStruct lists, and the fade sequence in
 * showSectionSprite, mark larger sections and open further stages when they end; Start must run
 * first, because most lookups go through the UICamera transform it caches.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections;
using GameData;
using System.Collections.Generic;

/// <summary>
/// A MonoBehaviour whose public New...Event methods are the entry points for game events. The
/// static input hooks registered in Start feed it taps, double clicks and drags. Almost every entry
/// point returns at once while mIsOpenTeach is false.
/// </summary>
public class TeachManager : MonoBehaviour
{
    /// <summary>
    /// Arrow bubble prefab that every stage method passes to NewSetJianTouPos. WaitFind clones it
    /// and, when the clone has them, sets up its TeachBubble text and arrow direction and widens
    /// its BoxCollider for arrows that accept a click anywhere.
    /// </summary>
    public GameObject mNewJianTouA;
    public GameObject mNewJianTouB;
    /// <summary>
    /// Prefab that NewSetHighLightBox clones and places at the local origin of the arrow object it
    /// is highlighting.
    /// </summary>
    public GameObject mNewJianTouC;
    public GameObject mNewJianTouD;
    public GameObject mNewJianTouE;
    public GameObject mNewJianTouF;
    public GameObject mNewJianTouG;

    /// <summary>
    /// Prefabs cloned by showSectionSprite. mSectionPackSprite is the backing sprite scaled to the
    /// screen ratio; the other two are animated sprites that play the animation whose index equals
    /// the section id passed in.
    /// </summary>
    public GameObject mSectionPackSprite;
    public GameObject mSectionZhangPackSprite;
    public GameObject mSectionZiPackSprite;
    /// <summary>
    /// Prefabs cloned by TalkViewTapDelegate when the section 3 dialogue ends. The text is parented
    /// to the background, which is why Update later finds the background as m_scrollText.parent.
    /// </summary>
    public GameObject mScrollBackground;
    public GameObject mScrollText;

    /// <summary>
    /// Most recent zi clone made by showSectionSprite. FadeSpriteStartObj reads this field rather
    /// than the animation's own sprite, so it always acts on the clone from the latest call.
    /// </summary>
    private PackedSprite mSectionZiClone = null;
    /// <summary>
    /// Transform of the object named UICamera, found once in Start. Every path string in this class
    /// is resolved relative to it, so methods that use it without a null check depend on Start
    /// having found that object.
    /// </summary>
    private UnityEngine.Transform mRootTran = null;

    public int nXiakeLogic_ID;

    /// <summary>
    /// Talk window that one of the talk builders filled most recently; it is assigned inside each
    /// CreateWindow callback.
    /// </summary>
    private GUITaskTalkView m_teachTalkView = null;
    /// <summary>
    /// Index into m_talkViewList of the line on screen. TalkViewTapDelegate increments it and
    /// treats reaching Count as the end of the dialogue.
    /// </summary>
    private int m_curTalkView;
    private List<TalkViewStruct> m_talkViewList = new List<TalkViewStruct>();
    /// <summary>
    /// Scrolling text for section 3. Update moves it only while mSectionIdentity is 3 and this
    /// field is set; it stays null until TalkViewTapDelegate creates the text.
    /// </summary>
    private UnityEngine.Transform m_scrollText = null;
    /// <summary>
    /// Marks which section's dialogue is running. BeginThird, BeginFourth and BeginFifthSection set
    /// 3, 4 and 5, TalkViewTapDelegate reads the value when a dialogue ends, and Update sets it
    /// back to 0 once the scroll has finished.
    /// </summary>
    private int mSectionIdentity;
    private float m_scrollTextStart_y;
    private UnityEngine.Color m_scrollTextColor = UnityEngine.Color.black;
    /// <summary>
    /// Upward scroll speed in local units per second; Update multiplies it by Time.deltaTime on
    /// each frame.
    /// </summary>
    private float m_scrollSpeedScale = 30f;
    public float m_scrollEndPos_y = 24.43652f;
    /// <summary>
    /// End height that Update compares against. Text that starts at -483 travels about 507.4 units
    /// to reach it, which at 30 units per second takes about 16.9 seconds.
    /// </summary>
    private float m_scrollEndPos_y_final = 24.43652f;
    /// <summary>
    /// Seconds the text rests at the end height before the fade starts; Update adds deltaTime to
    /// m_scrollEndPauseTimer until the timer passes this value.
    /// </summary>
    public float m_scrollEndPauseTime = 2f;
    private float m_scrollEndPauseTimer;
    /// <summary>
    /// Fade colours: white with zero alpha, and fully opaque white. Every FadeSpriteAlpha call here
    /// uses them as start and end colours.
    /// </summary>
    private Color startCol = new Color(1f,1f,1f,0);
    private Color endCol = new Color(1f,1f,1f,1f);

    private string testOpenOneTeachName = "x17111";

    /// <summary>
    /// Set by stage x06 at step 4 to the WarShipID of the first listed knight that is not already
    /// in the battle formation.
    /// </summary>
    public int mTargetXiakeLogicID;
    /// <summary>
    /// Cached result of IsFirstEnterGameDone. Once it is true the file is not checked again; while
    /// it is false, each call checks the file again.
    /// </summary>
    bool m_firstEnterGameTeachingDone;
    /// <summary>
    /// The two forced values for mMiJiNum. NewOpenFirstTeach saves x64 as 0 for the first value and
    /// as -1 for the second.
    /// </summary>
    public static readonly string MI_JI_TEACH_OPEN = "Teach";
    public static readonly string MI_JI_TEACH_CLOSE = "NoTeach";
    /// <summary>
    /// Static, so the choice made in NewOpenFirstTeach holds for later calls in the same process.
    /// Any other value, including this initial one, makes NewOpenFirstTeach read the saved x64 step
    /// instead.
    /// </summary>
    public static string mMiJiNum = "...";
    /// <summary>
    /// Full UI paths of the formation cells that the x09 hand animation moves between.
    /// NewExchangeFmtCell2FmtCellEvent tests them with Contains. Stage x29 step 2 also stores a
    /// knight's path in mSrcCellName.
    /// </summary>
    string mSrcCellName = string.Empty;
    string mDestCellName = string.Empty;
    /// <summary>
    /// Step value that marks a stage finished. NewWriteSaveData never overwrites a stage holding
    /// it, and an arrow placed with this value as its step finishes its stage when tapped.
    /// </summary>
    int TeachFinishedValue = 1000000;
    /// <summary>
    /// Arrow step value that makes NewTriggerSave, on a tap, set its stage back to 0, so that
    /// NewOpenTeach can open the stage again.
    /// </summary>
    int TeachXunHuanValue = -1000000;
    /// <summary>
    /// Reset to ListNo at the start of every NewRefreshAllTeach. When it is not ListNo afterwards,
    /// it is cast to GUIMain.EScrollListType, so ListLeft and ListRight must keep the same numbers
    /// as that enum.
    /// </summary>
    private ETeachGUIMainDir mGUIMainDir = ETeachGUIMainDir.ListNo;
    public enum ETeachGUIMainDir
    {
        ListLeft = 0,
        ListRight = 1,
        ListNo = 2
    }

    /// <summary>
    /// One dialogue line: the text, an avatar name that stays empty unless it is set, and a type
    /// passed on to GUITaskTalkView.SetText. The type is 1 unless changed.
    /// </summary>
    private class TalkViewStruct
    {
        public string talkViewStr = string.Empty;
        public string talkViewAvatar = string.Empty;
        public int talkType = 1;
    }
    
    #region x03
    /// <summary>
    /// Each CMD string is either a path below UICamera, in the form that GetFullPathFrmGO builds,
    /// or a "Building:" name. A tap advances an arrow only when the tapped control's path equals
    /// the arrow's path exactly.
    /// </summary>
    string CMD_USE_OFTEN1 = "GUICopySelect/ButtonClose";
    string CMD_USE_OFTEN2 = "GUIWorldMap/BtnReturn";
    string CMD_X03_1 = "GUITaskTrack/GameObject/MainTaskButton0";
    /// <summary>
    /// Objects made with Instantiate carry a "(Clone)" suffix in their name, so paths through list
    /// entries must include it to match.
    /// </summary>
    string CMD_X03_2 = "GUICopySelect/CustomRoot/ScrollList/Mover/Container1/CopySinglePanel(Clone)/EventNullBtn";
    string CMD_X03_3 = "GUICopySelect/CustomRoot/EnterBtn";
    string CMD_X03_4 = "GUICopyStatistics/UIEventRoot/ReturnBtn";
    #endregion
    #region x04
    string CMD_X04_1 = "GUITaskTrack/GameObject/MainTaskButton0";
    string CMD_X04_2 = "GUICopySelect/CustomRoot/ScrollList/Mover/Container2/CopySinglePanel(Clone)/EventNullBtn";
    string CMD_X04_3 = "GUICopySelect/CustomRoot/EnterBtn";
    string CMD_X04_4 = "GUICopyStatistics/UIEventRoot/ReturnBtn";
    #endregion
    #region x05
    /// <summary>
    /// The "Building:" prefix makes WaitFind look the target up by name among the port's held
    /// buildings instead of below UICamera.
    /// </summary>
    string CMD_X05_1 = "Building:BuildJuXianGuan";
    string CMD_X05_2 = "GUIShipProduce/CustomRoot/ShipList/Mover/Container12/OkBtn";
    string CMD_X05_3 = "GUILanTuAni/CustomRoot/HuodePanel1/ContinueBtn";
    string CMD_X05_3_2 = "GUILanTuAni/CustomRoot/HuodePanel2/ContinueBtn";
    string CMD_X05_4 = "GUIShipProduce/FormRoot/UICloseBtn";
    #endregion
    #region x06
    string CMD_X06_1 = "GUIMain/ScrollListBottom/Mover/ContainerZhenXing/ButtonInvisible";
    string CMD_X06_2 = "GUIFormation/CustomRoot/FormationRoot/FormationCellRoot/FormationCell7";
    string CMD_X06_3 = "GUIFormation/CustomRoot/DefaultRightRoot/Button1AddKnight";
    string CMD_X06_4 = "GUIFormation/CustomRoot/ChangeKnightRoot/ShipScrollList/Mover/Knight0/XiakeToFmtInfo(Clone)";
    string CMD_X06_5 = "GUIFormation/CustomRoot/ChangeKnightRoot/Button1Ok";
    string CMD_X06_5_1 = "GUIFormation/CustomRoot/ChangeKnightRoot/Button1Cancel";
    string CMD_X06_6 = "GUIFormation/CustomRoot/FormationRoot/ButtonQiYong";
    string CMD_X06_7 = "GUIFormation/FormRoot/UICloseBtn";
    /// <summary>
    /// Path of a control chosen at run time (stages x06, x18, x19 and x35). While it is non-empty,
    /// those steps return early instead of searching again and placing the arrow again. The
    /// following step clears it.
    /// </summary>
    string mOutSideSelectName = string.Empty;
    #endregion
    #region x07
    string CMD_X07_1 = "GUITaskTrack/GameObject/MainTaskButton0";
    string CMD_X07_2 = "GUICopySelect/CustomRoot/ScrollList/Mover/Container3/CopySinglePanel(Clone)/EventNullBtn";
    string CMD_X07_3 = "GUICopySelect/CustomRoot/EnterBtn";
    string CMD_X07_4 = "GUICopyStatistics/UIEventRoot/ReturnBtn";
    #endregion
    #region x08
    string CMD_X08_1 = "GUIMain/ScrollListBottom/Mover/ContainerBeiBao/ButtonInvisible";
    string CMD_X08_2 = "GUIShipBag/CustomRoot/ShipBagPanel/PackageUnit/PackageList/Mover/Page0/ItemIcon0";
    string CMD_X08_3 = "GUIShipBag/CustomRoot/ShipBagPanel/PackageUnit/OpBtn";
    string CMD_X08_4 = "GUIShipBag/FormRoot/UICloseBtn";
    #endregion
    #region x09
    string CMD_X09_1 = "GUIMain/ScrollListBottom/Mover/ContainerZhenXing/ButtonInvisible";
    string CMD_X09_2 = "GUIFormation/CustomRoot/FormationRoot/FormationScrollList/Mover/Formation1/ZhenFaInfoTp(Clone)";
    string CMD_X09_3 = "GUIFormation/CustomRoot/FormationRoot/FormationCellRoot/FormationCell3";
    string CMD_X09_4 = "GUIFormation/CustomRoot/FormationRoot/FormationCellRoot/FormationCell5";
    string CMD_X09_5 = "GUIFormation/CustomRoot/FormationRoot/ButtonQiYong";
    string CMD_X09_6 = "GUIFormation/FormRoot/UICloseBtn";
    #endregion
    #region x10
    string CMD_X10_1 = "GUITaskTrack/GameObject/MainTaskButton0";
    string CMD_X10_2 = "GUICopySelect/CustomRoot/ScrollList/Mover/Container4/CopySinglePanel(Clone)/EventNullBtn";
    string CMD_X10_3 = "GUICopySelect/CustomRoot/EnterBtn";
    string CMD_X10_4 = "GUICopyStatistics/UIEventRoot/ReturnBtn";
    #endregion
    #region x11
    string CMD_X11_1 = "GUITaskTrack/GameObject/MainTaskButton0";
    string CMD_X11_2 = "GUICopySelect/CustomRoot/ScrollList/Mover/Container5/CopySinglePanel(Clone)/EventNullBtn";
    string CMD_X11_3 = "GUICopySelect/CustomRoot/EnterBtn";
    string CMD_X11_4 = "GUICopyStatistics/UIEventRoot/ReturnBtn";
    #endregion
    #region x12
    string CMD_X12_1 = "GUITaskTrack/GameObject/MainTaskButton0";
    string CMD_X12_2 = "GUICopySelect/CustomRoot/ScrollList/Mover/Container6/CopySinglePanel(Clone)/EventNullBtn";
    string CMD_X12_3 = "GUICopySelect/CustomRoot/EnterBtn";
    string CMD_X12_4 = "GUICopyStatistics/UIEventRoot/ReturnBtn";
    #endregion
    #region x13
    string CMD_X13_1 = "GUITaskTrack/GameObject/MainTaskButton0";
    string CMD_X13_2 = "GUICopySelect/CustomRoot/ScrollList/Mover/Container7/CopySinglePanel(Clone)/EventNullBtn";
    string CMD_X13_3 = "GUICopySelect/CustomRoot/EnterBtn";
    string CMD_X13_4 = "GUICopyStatistics/UIEventRoot/ReturnBtn";
    #endregion
    #region x14
    string CMD_X14_1 = "GUITaskTrack/GameObject/MainTaskButton0";
    string CMD_X14_2 = "GUICopySelect/CustomRoot/ScrollList/Mover/Container8/CopySinglePanel(Clone)/EventNullBtn";
    string CMD_X14_3 = "GUICopySelect/CustomRoot/EnterBtn";
    string CMD_X14_4 = "GUICopyStatistics/UIEventRoot/ReturnBtn";
    #endregion
    #region x15
    string CMD_X15_1 = "Building:BuildYanWuTang";
    string CMD_X15_2 = "GUITechnology/CustomRoot/FormationScrollList/Mover/Container0/techItem/StartBtn";
    string CMD_X15_3 = "GUITechnology/FormRoot/UICloseBtn";
    #endregion
    #region x16
    string CMD_X16_1 = "GUITaskTrack/GameObject/MainTaskButton0";
    #endregion
    #region x17
    string CMD_X17_1 = "GUITaskTrack/GameObject/MainTaskButton0";
    #endregion
    #region x18
    string CMD_X18_1 = "GUIMain/ScrollListBottom/Mover/ContainerZhiZao/ButtonInvisible";
    string CMD_X18_2 = "GUINewCard/CustomRoot/Background22/BluePrintScrollList/Mover/Container1/ItemInfoSlot(Clone)";
    string CMD_X18_3 = "GUINewCard/CustomRoot/ProduceBtn";
    #endregion
    #region x19
    string CMD_X19_1 = "GUIMain/ScrollListBottom/Mover/ContainerZhenXing/ButtonInvisible";
    string CMD_X19_2 = "GUIFormation/CustomRoot/DefaultRightRoot/Button1Equip";
    string CMD_X19_3 = "GUIShipInfo/CustomRoot/ShipMainPanel/ShipMain/Armor";
    string CMD_X19_4 = "GUIShipInfo/CustomRoot/DefaultRightPanel/AddEquipBtn";
    string CMD_X19_5 = "GUIShipInfo/CustomRoot/ChangeEquipPanel/EquipAdornList/Mover/Container0/0";
    string CMD_X19_6 = "GUIShipInfo/CustomRoot/ChangeEquipPanel/OkBtn";
    string CMD_X19_7 = "GUIShipInfo/FormRoot/UICloseBtn";
    #endregion
    #region x20
    string CMD_X20_1 = "GUITaskTrack/GameObject/MainTaskButton0";
    #endregion
    #region x21
    string CMD_X21_1 = "GUITaskTrack/GameObject/MainTaskButton0";
    #endregion
    #region x22
    string CMD_X22_1 = "GUITaskTrack/GameObject/MainTaskButton0";
    #endregion
    #region x23
    string CMD_X23_1 = "GUITaskTrack/GameObject/MainTaskButton0";
    #endregion
    #region x24
    string CMD_X24_1 = "GUITaskTrack/GameObject/MainTaskButton0";
    #endregion
    #region x25
    string CMD_X25_1 = "GUIMain/LeftLabel/ScrollList/Mover/ContainerQiangHua/ButtonInvisible";
    string CMD_X25_2 = "GUIReinforce/CustomRoot/ButtonReforce";
    string CMD_X25_3 = "GUIReinforce/FormRoot/UICloseBtn";
    #endregion
    #region x26
    string CMD_X26_1 = "GUITaskTrack/GameObject/MainTaskButton0";
    #endregion
    #region x27
    string CMD_X27_1 = "Building:BuildYanWuTang";
    string CMD_X27_2 = "GUITechnology/CustomRoot/BattleBtn";
    string CMD_X27_3 = "GUITechnology/CustomRoot/BattleScrollList/Mover/Container0/techItem/StartBtn";
    #endregion
    #region X28
    string CMD_X28_1 = "GUIMain/LeftLabel/ScrollList/Mover/ContainerHuaShan/ButtonInvisible";
    string CMD_X28_2 = "GUIArena/CustomRoot/ArenaRoot/StartPVPButton";
    #endregion
    #region X29
    string CMD_X29_1 = "GUIMain/ScrollListBottom/Mover/ContainerXiaKe/ButtonInvisible";
    string CMD_X29_2 = "GUIXiakeInfoList/CustomRoot/EvolvtBtn";
    string CMD_X29_3 = "GUIXiakeJinhua/CustomRoot/Background2R/ButtonRefresh";
    string CMD_X29_4 = "GUIXiakeJinhua/CustomRoot/Background2R/ButtonItemBG1";
    string CMD_X29_5 = "GUIXiakeJinhua/CustomRoot/ButtonJinhua";
    string CMD_X29_6 = "GUIXiakeJinhua/FormRoot/UICloseBtn";
    #endregion
    #region x30
    string CMD_X30_1 = "GUIMain/ButtonJiaxue";
    #endregion
    #region x31
    string CMD_X31_1 = "GUIMain/ScrollListBottom/Mover/ContainerNeiGong/ButtonInvisible";
    string CMD_X31_2 = "GUINeiGong/CustomRoot/NeiGongKnight/PackageItemIcon0";
    string CMD_X31_3 = "GUINeiGong/CustomRoot/NeiGongBag/ItemsList/Mover/Container0/0";
    string CMD_X31_4 = "GUINeiGong/CustomRoot/NeiGongBag/UseItemBtn";
    #endregion
    #region x32
    string CMD_X32_1 = "GUIWorldMap/WorldMap/1620000001/EventBtn";
    #endregion
    #region x33
    string CMD_X33_1 = "GUIMain/LeftLabel/ScrollList/Mover/ContainerMeiRi/ButtonInvisible";
    string CMD_X33_2 = "GUITaskDaily/CustomRoot/Background7/BackgroundZhuanPan/ButtonStart";
    string CMD_X33_3 = "GUITaskDaily/CustomRoot/Background7/BackgroundDaily/EventNullBtn164_164";
    #endregion
    #region x35
    string CMD_X35_1 = "GUIMain/ScrollListBottom/Mover/ContainerNeiGong/ButtonInvisible";
    string CMD_X35_2 = "GUINeiGong/CustomRoot/NeiGongBag/OpenFuseBtn";
    string CMD_X35_3 = "GUINeiGong/CustomRoot/NeiGongBag/UseItemBtn";
    string CMD_X35_4 = "GUINeiGong/CustomRoot/NeiGongBag/OneKeyFuseBtn";
    string CMD_X35_5 = "GUINeiGong/CustomRoot/NeiGongFuse/RongHeBtn";
    #endregion
    #region x36
    string CMD_X36_1 = "Building:BuildChuangDangJianghu";
    string CMD_X36_2 = "GUIExploration/CustomRoot/TargetLevelIconBG/EventNullBtn92_92";
    #endregion
    #region x38
    string CMD_X38_1 = "Building:BuildYuanBaoLou";
    #endregion
    #region x39
    string CMD_X39_1 = "GUIMain/TopLabel/BtnDiamondPlus";
    #endregion
    #region x40
    string CMD_X40_1 = "GUIMain/TopLabel/BtnOilPlus";
    #endregion
    /// <summary>
    /// Setting this only changes the flag. Arrows already on screen stay, while later events, step
    /// reads and arrow placements see the new value; NewGetTeachStep returns -1 for every key while
    /// the flag is false.
    /// </summary>
    public bool IsOpenTeach
    {
        get
        {
            return mIsOpenTeach;
        }
        set
        {
            mIsOpenTeach = value;
        }
    }
    /// <summary>
    /// Starts true. NewOpenFirstTeach sets it from mMiJiNum or from the saved x64 step.
    /// </summary>
    bool mIsOpenTeach = true;

    /// <summary>
    /// Names of GUIMain containers unlocked so far. NewUpdateGUIMainItem passes them to GUIMain
    /// with mLastName sent separately, and mGUIMainCurItemName records the last name sent, so an
    /// unchanged state is not sent twice.
    /// </summary>
    List<string> mGUIMainNamelist = new List<string>();
    string mLastName = string.Empty;
    string mGUIMainCurItemName = string.Empty;
    bool m_readFirstEnterGameData = true;

    [HideInInspector]
    public Packet m_bufferEnterGamePacket;
    [HideInInspector]
    public Packet m_bufferCreatePlayerPacket;
    /// <summary>
    /// Arrows registered by WaitFind. NewTriggerSave searches this list on each tap and removes the
    /// entry it advances; WaitFind removes entries with a lower step for the same key.
    /// </summary>
    List<JianTouObject> mJianTouNameList = new List<JianTouObject>();
    string FILE_NAME = "temp_TeachSave.txt";
    /// <summary>
    /// Maps a stage key to its step. A missing key reads as -1, 0 means the stage can be opened,
    /// and TeachFinishedValue means done. ReceiveOK and NewWriteSaveData are the only writers.
    /// </summary>
    Dictionary<string, int> mNewTeachDataDic = new Dictionary<string, int>();

    /// <summary>
    /// Copy battles won since the active copy stage moved from 6 to 7. One counter is shared by
    /// every copy stage, and NewBattleEndEvent maps the counts 1, 2 and 3 to steps 9, 11 and 13.
    /// </summary>
    int mCopyKillMounsterCount = 0;    
    /// <summary>
    /// Decides whether teaching is on. If stage x03 has not started, it also builds the first talk
    /// window, hidden, so that NewOpenWindowEvent can show it when GUIMain opens.
    /// </summary>
    public void NewOpenFirstTeach()
    {
        // A forced value is saved to the server as x64, so later runs that hold neither forced
        // value follow the same choice through the branch below.
        if (mMiJiNum == MI_JI_TEACH_OPEN)
        {
            NewWriteSaveData("x64", 0);
            IsOpenTeach = true;
        }
        else if (mMiJiNum == MI_JI_TEACH_CLOSE)
        {
            NewWriteSaveData("x64", -1);
            IsOpenTeach = false;
        }
        else
        {
            // Neither forced value is held: a saved x64 of 0 turns teaching on. A missing x64
            // reads as -1 and turns teaching off, and mMiJiNum takes the matching forced value
            // either way.
            int value = NewGetTeachStep("x64");
            if (value == 0)
            {
                mMiJiNum = MI_JI_TEACH_OPEN;
                IsOpenTeach = true;
            }
            else
            {
                mMiJiNum = MI_JI_TEACH_CLOSE;
                IsOpenTeach = false;
            }
        }

        // With teaching off this also reads -1, so the hidden window is built either way. It is
        // only shown through NewOpenWindowEvent, which returns early while teaching is off.
        int step = NewGetTeachStep("x03");
        if (step <= 0)
        {
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUITaskTalkView>((gui) =>
            {
                if (gui != null)
                {
                    m_teachTalkView = gui;
                    m_talkViewList.Clear();
                    TalkViewStruct view0 = new TalkViewStruct();
                    // Word text 22600076 is used as a format string, with the player's name as its
                    // only argument.
                    String s = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600076), Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Name);
                    view0.talkViewStr = s;
                    m_curTalkView = 0;
                    m_talkViewList.Add(view0);
                    gui.SetText(m_talkViewList[m_curTalkView].talkViewStr, m_talkViewList[m_curTalkView].talkViewAvatar, m_talkViewList[m_curTalkView].talkType);
                    gui.TalkAniIn();
                    // The window starts inactive. The delegate set next lets TalkViewTapDelegate
                    // step through the single line; when the line ends with x03 still below 1, the
                    // section 0 sprite sequence starts, and that sequence opens x03.
                    gui.gameObject.SetActiveRecursively(false);
                    gui.mForTZZDelegate = new GUITaskTalkView.ForTZZDelegate(TalkViewTapDelegate);
                }
            });
        }
    }
    /// <summary>
    /// Caches UICamera and subscribes to the static tap, double-click and drag hooks. These route
    /// into NewButtonTapEvent (through EZBtnClickedListener), NewButtonnDoubleEvent and
    /// NewBtnDragEvent.
    /// </summary>
    private void Start()
    {
        GameObject rootObj = GameObject.Find("UICamera");
        if (null != rootObj)
        {
            mRootTran = rootObj.transform;
        }

        AutoSpriteControlBase.AddMouseTouchPtrListener(EZBtnClickedListener);
        UIButton.AddDoubleClickDelegateListener(NewButtonnDoubleEvent);
        UIScrollKnob.AddDragDelegateListener(NewBtnDragEvent); 
    }      
    /// <summary>
    /// Only TAP events on enabled controls are passed on. Other pointer events, disabled controls
    /// and events without a target are ignored.
    /// </summary>
    public void EZBtnClickedListener(POINTER_INFO ptr)
    {
        if (ptr.targetObj == null)
        {
            return;
        }
        if (ptr.targetObj.controlIsEnabled && ptr.evt == POINTER_INFO.INPUT_EVENT.TAP)
        {
            NewButtonTapEvent(ptr.targetObj);
        }
    }
	/// <summary>
	/// Runs the section 3 scroll. After BeginThirdSection has set mSectionIdentity to 3 and
	/// TalkViewTapDelegate has created m_scrollText, the text rises each frame until it reaches the
	/// end height, pauses, fades out and is followed by showSectionSprite(2).
	/// </summary>
	void Update () 
    {
        if(!mIsOpenTeach)
        {
            return;
        }

        if (mSectionIdentity == 3)
        {
            if (m_scrollText != null)
            {
                Vector3 vector = m_scrollText.localPosition;
                // Clamping to the end height keeps a long frame from carrying the text past it, so
                // the text always rests at the same place during the pause.
                if (vector.y >= m_scrollEndPos_y_final)
                {
                    vector.y = m_scrollEndPos_y_final;
                    m_scrollEndPauseTimer += UnityEngine.Time.deltaTime;
                    // The pause uses a strict greater-than, so with the pause time at 2 the fade
                    // starts on the first frame after 2 seconds have been counted at the end
                    // height.
                    if (m_scrollEndPauseTimer > m_scrollEndPauseTime)
                    {
                        m_scrollEndPauseTimer = 0f;
                        vector.y = m_scrollEndPos_y_final;
                        // Setting the identity to 0 stops further Update work, so the fade below
                        // is started only once and the timer does not run again.
                        mSectionIdentity = 0;

                        // The scroll background is the parent of the text. It is faded to
                        // transparent white over one second; its completion callback then fades
                        // the text and destroys both.
                        var XuanZhiSpirte = m_scrollText.parent.GetComponent<PackedSprite>();

                        FadeSpriteAlpha.Do(
                            XuanZhiSpirte,
                            EZAnimation.ANIM_MODE.To,
                            startCol,
                            EZAnimation.linear,
                            1,
                            0,
                            null,
                            delegate(EZAnimation a)
                            {
                                {
                                    iTween.FadeTo(m_scrollText.gameObject, 0, 0.5f);
                                    Destroy(XuanZhiSpirte);
                                    Destroy(m_scrollText.gameObject);
                                    // Section sprite 2 follows the scroll. Its end callback opens
                                    // no stage, because showSectionSprite only opens stages for
                                    // ids 0 and 1.
                                    showSectionSprite(2);
                                }
                            });
                    }
                }
                else
                {
                    // Example: at 60 frames per second deltaTime is about 0.0167, so the text
                    // rises about 0.5 units on each frame.
                    vector.y = vector.y + UnityEngine.Time.deltaTime * m_scrollSpeedScale;
                }
                m_scrollText.localPosition = vector;
            }
        }
	}

    /// <summary>
    /// Advances stage x09 when knights are swapped between formation cells. A swap between the
    /// cells the hand animation points at moves step 3 to 4, or step 4 to 5; otherwise the occupied
    /// cells decide. All these writes are local only.
    /// </summary>
    public void NewExchangeFmtCell2FmtCellEvent(string srcName, string destName)
    {
        int step = NewGetTeachStep("x09");
        // Contains means the passed names only have to be substrings of the stored full paths.
        // Both stored names must match before the step changes.
        if (mSrcCellName.Contains(srcName) && mDestCellName.Contains(destName))
        {
            if (step == 3)
            {
                step = 4;
                NewWriteSaveData("x09", step, false);
                NewTeachX09();
                return;
            }
            else
            {
                // The step is read again, but nothing between the two reads writes it, so the step
                // 4 test sees the same value as the test above.
                step = NewGetTeachStep("x09");
                if (step == 4)
                {
                    step = 5;
                    NewWriteSaveData("x09", step, false);
                    NewTeachX09();
                    return;
                }            
            }
        }
        // Fallback for a swap that did not match: cell 3 filled at step 3, or cell 5 filled at
        // step 4, counts as done. The cell list must hold at least six cells for these indexes.
        GUIFormation gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIFormation>();
        if (gui != null)
        {
            List<FormationCell> list = gui.getFormationCellList();
            if (list[3].warshipData != null && step == 3)
            {
                NewWriteSaveData("x09", 4, false);
                NewTeachX09();
                return;
            }
            if (list[5].warshipData != null && step == 4)
            {
                NewWriteSaveData("x09", 5, false);
                NewTeachX09();
                return;
            }
        }
    }

    /// <summary>
    /// Reacts to a window opening. For GUIMain it resends the main buttons and may show the waiting
    /// talk window or start section 2; for GUICopyStatistics it raises the current copy stage to
    /// its return-button step. Every call made with teaching on ends with a full refresh.
    /// </summary>
    public void NewOpenWindowEvent(string _guiName)
    {
        if (!mIsOpenTeach)
        {
            return;
        }

        if ("GUIMain" == _guiName)
        {
            // the main screen that opens gets its buttons, even where a window its start opened (the
            // notices) had them given first, or an earlier main screen had
            mGUIMainCurItemName = string.Empty;
            NewInsertGUIMainItem("ContainerSheZhi");
            NewInsertGUIMainItem("ContainerHaoYou");
            NewInsertGUIMainItem("ContainerShangCheng");
            NewInsertGUIMainItem("ContainerBeiBao");
            NewInsertGUIMainItem("ContainerMenPai");

            // Shows the hidden first talk window built by NewOpenFirstTeach, but only while x03
            // has not started; the visibility check keeps a window already on screen untouched.
            int step = NewGetTeachStep("x03");
            if (step <= 0)
            {
                GUITaskTalkView gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUITaskTalkView>();
                if (gui != null && !gui.IsVisible)
                {
                    gui.SetVisible(true);
                }
            }

            // Section 2 starts once x26 is finished and x27 is still at 0. x27 itself is opened
            // later, at the end of section sprite 1.
            int step26 = NewGetTeachStep("x26");
            int step27 = NewGetTeachStep("x27");
            if (step26 == TeachFinishedValue && step27 == 0)
            {
                BeginSecondSection();
            }
        }
        else if ("GUICopyStatistics" == _guiName)
        {
            // Each copy id raises one stage to the step whose arrow sits on the statistics
            // ReturnBtn: 10 for x03 and x04, 12 for x07 and x10, 14 for x11 to x14. The less-than
            // test keeps a stage that is already past that step from moving back, and the writes
            // stay local.
            int taskId = Singleton<Globals>.Instance.MTaskManager.GetCurTaskCopyId();
            if (taskId == 1701010010)
            {
                int step = NewGetTeachStep("x03");
                if (step < 10)  
                {
                    step = 10;
                    NewWriteSaveData("x03", step,false);
                    NewTeachX03();
                }
            }
            taskId = Singleton<Globals>.Instance.MTaskManager.GetCurTaskCopyId();
            if (taskId == 1701010020)
            {
                int step = NewGetTeachStep("x04");
                if (step < 10)
                {
                    step = 10;
                    NewWriteSaveData("x04", step, false);
                    NewTeachX04();
                }
            }

            if (taskId == 1701010030)
            {
                int step = NewGetTeachStep("x07");
                if (step < 12)
                {
                    step = 12;
                    NewWriteSaveData("x07", step, false);
                    NewTeachX07();
                }
            }

            if (taskId == 1701010040)
            {
                int step = NewGetTeachStep("x10");
                if (step < 12)
                {
                    step = 12;
                    NewWriteSaveData("x10", step, false);
                    NewTeachX10();
                }
            }

            if (taskId == 1701010050)
            {
                int step = NewGetTeachStep("x11");
                if (step < 14)
                {
                    step = 14;
                    NewWriteSaveData("x11", step, false);
                    NewTeachX11();
                }
            }

            if (taskId == 1701010060)
            {
                int step = NewGetTeachStep("x12");
                if (step < 14)
                {
                    step = 14;
                    NewWriteSaveData("x12", step, false);
                    NewTeachX12();
                }
            }

            if (taskId == 1701010070)
            {
                int step = NewGetTeachStep("x13");
                if (step < 14)
                {
                    step = 14;
                    NewWriteSaveData("x13", step, false);
                    NewTeachX13();
                }
                
            }
            if (taskId == 1701010080)
            {
                int step = NewGetTeachStep("x14");
                if (step < 14)
                {
                    step = 14;
                    NewWriteSaveData("x14", step, false);
                    NewTeachX14();
                }
            }
        }
        // Runs for every window name, so each window that opens gets the arrows that target its
        // controls, once WaitFind can find those controls.
        NewRefreshAllTeach();
    }

    /// <summary>
    /// Called on entering the port and from NewOpenTeach. It registers the default GUIMain
    /// containers again, moves a copy stage past its return step, and shows building name labels
    /// only for the stages that have started.
    /// </summary>
    public void NewTeachEnterPort()
    {
        if (!mIsOpenTeach)
        {
            return;
        }

        NewInsertGUIMainItem("ContainerSheZhi");
        NewInsertGUIMainItem("ContainerHaoYou");
        NewInsertGUIMainItem("ContainerShangCheng");
        NewInsertGUIMainItem("ContainerBeiBao");
        NewInsertGUIMainItem("ContainerMenPai");

        int taskId = Singleton<Globals>.Instance.MTaskManager.GetCurTaskCopyId();
        Debug.Log("NewTeachEnterPort:" + taskId);
        if (taskId == 1701010010)
        {
            int step = NewGetTeachStep("x03");
            Debug.Log("NewTeachEnterPort_curStep: " + step);
            // Example: x03 at 10 (statistics shown) or 11 (ReturnBtn tapped) becomes 12, whose
            // arrow finishes the stage. The range leaves alone stages that have not yet reached
            // the statistics steps or are already at the end step, and this write is sent to the
            // server.
            if (step > 7 && step < 12)
            {
                step = 12;
                NewWriteSaveData("x03", step,true);
                NewTeachX03();
            }
           
        }

        if (taskId == 1701010020)
        {
            int step = NewGetTeachStep("x04");
            Debug.Log("NewTeachEnterPort_curStep: " + step);
            if (step > 7 && step < 12)
            {
                step = 12;
                NewWriteSaveData("x04", step, true);
                NewTeachX04();
            }
        }


        if (taskId == 1701010030)
        {
            int step = NewGetTeachStep("x07");
            Debug.Log("NewTeachEnterPort_curStep: " + step);
            if (step > 7 && step < 14)
            {
                step = 14;
                NewWriteSaveData("x07", step, true);
                NewTeachX07();
            }
        }

        if (taskId == 1701010040)
        {
            int step = NewGetTeachStep("x10");
            Debug.Log("NewTeachEnterPort_curStep: " + step);
            if (step > 7 && step < 14)
            {
                step = 14;
                NewWriteSaveData("x10", step, true);
                NewTeachX10();
            }
        }


        if (taskId == 1701010050)
        {
            int step = NewGetTeachStep("x11");
            Debug.Log("NewTeachEnterPort_curStep: " + step);
            if (step > 7 && step < 16)
            {
                step = 16;
                NewWriteSaveData("x11", step, true);
                NewTeachX11();
            }
        }

        if (taskId == 1701010060)
        {
            int step = NewGetTeachStep("x12");
            Debug.Log("NewTeachEnterPort_curStep: " + step);
            if (step > 7 && step < 16)
            {
                step = 16;
                NewWriteSaveData("x12", step, true);
                NewTeachX12();
            }
        }

        if (taskId == 1701010070)
        {
            int step = NewGetTeachStep("x13");
            Debug.Log("NewTeachEnterPort_curStep: " + step);
            if (step > 7 && step < 16)
            {
                step = 16;
                NewWriteSaveData("x13", step, true);
                NewTeachX13();
            }
        }

        if (taskId == 1701010080)
        {
            int step = NewGetTeachStep("x14");
            Debug.Log("NewTeachEnterPort_curStep: " + step);
            if (step > 7 && step < 16)
            {
                step = 16;
                NewWriteSaveData("x14", step, true);
                NewTeachX14();
            }
        }

        // All four labels are hidden first and then shown only for stages above 0, so a stage at
        // 0, or a missing one (-1), keeps its building label hidden.
        NewSetVisablBuildingObj("BuildJuXianGuan", false);
        NewSetVisablBuildingObj("BuildGuanShiFang", false);
        NewSetVisablBuildingObj("BuildYanWuTang", false);
        NewSetVisablBuildingObj("BuildChuangDangJianghu", false);

        if (NewGetTeachStep("x05") > 0)
        {
            NewSetVisablBuildingObj("BuildJuXianGuan", true);
        }
        if (NewGetTeachStep("x15") > 0)
        {
            NewSetVisablBuildingObj("BuildYanWuTang", true);
        }
        if (NewGetTeachStep("x28") > 0)
        {
            NewSetVisablBuildingObj("BuildGuanShiFang", true);
        }
        if (NewGetTeachStep("x36") > 0)
        {
            NewSetVisablBuildingObj("BuildChuangDangJianghu", true);
        }
    }

    /// <summary>
    /// Moves the matching copy stage from 6 (set by tapping its EnterBtn arrow) to 7 and restarts
    /// the shared battle counter. Only step 6 moves, so entering a copy again later changes
    /// nothing.
    /// </summary>
    public void NewTeachEnterCopy()
    {
        if (!mIsOpenTeach)
        {
            return;
        }


        int taskId = Singleton<Globals>.Instance.MTaskManager.GetCurTaskCopyId();
        if (taskId == 1701010010)
        {
            int step = NewGetTeachStep("x03");
            if (step == 6)
            {
                step++;
                NewWriteSaveData("x03", step, false);
                mCopyKillMounsterCount = 0;
                NewTeachX03();
            }
        }
        if (taskId == 1701010020)
        {
            int step = NewGetTeachStep("x04");
            if (step == 6)
            {
                step++;
                NewWriteSaveData("x04", step, false);
                mCopyKillMounsterCount = 0;
                NewTeachX04();
            }
        }

        if (taskId == 1701010030)
        {
            int step = NewGetTeachStep("x07");
            if (step == 6)
            {
                step++;
                NewWriteSaveData("x07", step, false);
                mCopyKillMounsterCount = 0;
                NewTeachX07();
            }
        }


        if (taskId == 1701010040)
        {
            int step = NewGetTeachStep("x10");
            if (step == 6)
            {
                step++;
                NewWriteSaveData("x10", step, false);
                mCopyKillMounsterCount = 0;
                NewTeachX10();
            }
        }

        if (taskId == 1701010050)
        {
            int step = NewGetTeachStep("x11");
            if (step == 6)
            {
                step++;
                NewWriteSaveData("x11", step, false);
                mCopyKillMounsterCount = 0;
                NewTeachX11();
            }
        }

        if (taskId == 1701010060)
        {
            int step = NewGetTeachStep("x12");
            if (step == 6)
            {
                step++;
                NewWriteSaveData("x12", step, false);
                mCopyKillMounsterCount = 0;
                NewTeachX12();
            }
        }

        if (taskId == 1701010070)
        {
            int step = NewGetTeachStep("x13");
            if (step == 6)
            {
                step++;
                NewWriteSaveData("x13", step, false);
                mCopyKillMounsterCount = 0;
                NewTeachX13();
            }
        
        }
        if (taskId == 1701010080)
        {
            int step = NewGetTeachStep("x14");
            if (step == 6)
            {
                step++;
                NewWriteSaveData("x14", step, false);
                mCopyKillMounsterCount = 0;
                NewTeachX14();
            }
        }   
    }

    /// <summary>
    /// Marks a stage finished and sends the result to the server. The check skips the request when
    /// the stage is already finished; a missing key is added as finished.
    /// </summary>
    public void NewQiangZhiFinishTeach(string key)
    {
        if (NewGetTeachStep(key) != TeachFinishedValue)
        {
            NewWriteSaveData(key, TeachFinishedValue);
        }
    }
 
    /// <summary>
    /// Finishes x25 once the player holds the general whose logic id matches the player's camp. For
    /// a camp that is neither of the two, the lookup uses -1.
    /// </summary>
    public void NewUpdateGeneralEvent()
    {
        string key = string.Empty;
        int value = -1;
        key = "x25";
        value = -1;
        if (Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.CampID == CampType.ALLIED_POWERS)          //联合舰队
        {
            value = 1100013000;
        }
        else if (Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.CampID == CampType.AXIS_POWSERS)    //德意轴心
        {
            value = 1100001000;
        }

        
        // The finished check comes first, so the general lookup and the server request happen only
        // while x25 is not yet done.
        if (NewGetTeachStep(key) != TeachFinishedValue && Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGeneralDataByLogicId(value) != null)
        {
            NewWriteSaveData(key, TeachFinishedValue);
        }
    }

    /// <summary>
    /// Opens x08 when technology type 630001 reaches degree 2 or more. NewOpenTeach ignores the
    /// call unless x08 is at 0, so later upgrades change nothing.
    /// </summary>
    public void NewTechnologyEvent(int technologyTypeId, int technologyDegree)
    {
        if (technologyTypeId == 630001 && technologyDegree >= 2)
        {
            NewOpenTeach("x08");
        }
    }

    /// <summary>
    /// Each of three error codes opens one stage whose arrow points at a building or at a top-bar
    /// button. Other codes are ignored.
    /// </summary>
    public void NewErrorCodeEvent(int errorCode)
    {
        if (errorCode == 20006)
        {
            NewOpenTeach("x38");
        }
        else if (errorCode == 20007)
        {
            NewOpenTeach("x39");
        }

        else if (errorCode == 31002)
        {
            NewOpenTeach("x40");
        }
    }

    /// <summary>
    /// True when the currently selected formation has at least three filled locations, counting
    /// every value other than -1. No selected formation (-1) gives 0 and false. Example: values
    /// 101, -1, 205, 330 count 3 and return true.
    /// </summary>
    public bool NewGetIsHavaFormation()
    {
        int heroCount = 0;
        PlayerData actor = Singleton<Globals>.Instance.MGameDataManager.MActorData;
        if (actor.currSelectFormationID != -1)
        {
            // currSelectFormationID is used directly as the index, so it must be a valid index
            // into MHoldFormationDataList whenever it is not -1.
            GameData.FormationData srcDataTemp = actor.MHoldFormationDataList[actor.currSelectFormationID];
            foreach (int logicShipId in srcDataTemp._dictFormationLocationShip.Values)
            {
                if (logicShipId != -1)
                {
                    heroCount++;
                }
            }
        }

        if (heroCount >= 3)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// Returns false while teaching is off, whatever the bag holds. Otherwise it returns true when
    /// the count for itemId is anything but 0.
    /// </summary>
    public bool NewGetIsHaveItem(int itemId)
    {
        if (!mIsOpenTeach)
        {
            return false;
        }

        if (ItemDataManager.Instance.GetItemNumById(itemId, null, true, true) == 0)
        {
            return false;
        }
        else
        {
            return true;
        }
    }
    /// <summary>
    /// Opens x31 the first time an item of category JUNHUN drops while x31 is at 0. The method
    /// returns false on every path.
    /// </summary>
    public bool NewAddDropItem(int itemLogicId)
    {
        if (!mIsOpenTeach)
        {
            return false;
        }

        int step = NewGetTeachStep("x31");
        if (step == TeachFinishedValue)
        {
            return false;
        }
        ItemConfig itemConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
        ItemConfig.ItemElement item = null;
        // An unknown logic id returns false before the category is read, so item must be filled
        // whenever the category is checked.
        bool ret = itemConfig.GetItemElement(itemLogicId, out item);
        if (!ret)
        {
            return false;
        }
        if ((ItemMajorType)item.ItemCategory != ItemMajorType.JUNHUN)
        {
            return false;
        }

        // A step below 1 also lets -1 through, but NewOpenTeach only acts on a step of exactly 0.
        if (step < 1)
        {
            NewOpenTeach("x31");
        }
        return false;
    }

    /// <summary>
    /// Reaching level 40 or higher opens x36 if it is at 0. The method returns false on every path.
    /// </summary>
    public bool NewLevelUpEvent(int _level)
    {
        if (!mIsOpenTeach)
        {
            return false;
        }

        if (_level >= 40)
        {
            int step = NewGetTeachStep("x36");
            if (step < 1)
            {
                NewOpenTeach("x36");
            }
        }
        return false;
    }

    /// <summary>
    /// Reaching level 25 or higher opens x29 if it is at 0. The method returns false on every path.
    /// </summary>
    public bool NewLevelUpEventAdmire(int _level)
    {
        if (!mIsOpenTeach)
        {
            return false;
        }

        if (_level >= 25)
        {
            int step = NewGetTeachStep("x29");
            if (step < 1)
            {
                NewOpenTeach("x29");
            }
        }
        return false;
    }

    #region 进入或通关副本相关
    /// <summary>
    /// Returns false whether teaching is on or off, and changes no state.
    /// </summary>
    public bool NewTaskPassCopy(int taskId)
    {
        if (!mIsOpenTeach)
        {
            return false;
        }

        return false;
    }
    #endregion

    /// <summary>
    /// Handles the end of a copy battle; other battle types return at once. A loss shows a fail
    /// dialogue and may open x30, while a win counts toward the active copy stage and sets its
    /// step. The method returns false on every path.
    /// </summary>
    public bool NewBattleEndEvent() 
    {
        if (!mIsOpenTeach)
        {
            return false;
        }

        if (Singleton<GameStatusManager>.Instance.MBattleStatus.MBattleResult.BattleType != GameData.BattleGameData.BattleType.COPY_BATTLE)
        {
            return false;
        }

        // Copy ids up to 1701010160 show fail talk 1 and open x30 if it is at 0. Ids above that
        // and below 1701010310 show fail talk 2. Higher ids show nothing.
        if (Singleton<GameStatusManager>.Instance.MBattleStatus.MBattleResult.BattleWinResult == GameData.BattleGameData.EBattleWinResult.MONSTER_WIN)
        {
            int taskId = Singleton<Globals>.Instance.MTaskManager.GetCurTaskCopyId();
            if (taskId <= 1701010160)
            {
                showFailTalk(1);
                int step = NewGetTeachStep("x30");
                if (step < 1)
                {
                    NewOpenTeach("x30");
                }
            }
            else if (taskId > 1701010160 && taskId < 1701010310)
            {
                showFailTalk(2);
            }

            return false;
        }

        // Each win increments the shared counter and then writes the stage's step: 1 win gives 9
        // for every copy stage, 2 wins give 11 from x07 onward, and 3 wins give 13 for x11 to x14.
        // Other counts write the current step back unchanged, and NewWriteSaveData leaves a
        // finished stage as it is.
        int curTaskId = Singleton<Globals>.Instance.MTaskManager.GetCurTaskCopyId();

        if (curTaskId == 1701010010)
        {
            mCopyKillMounsterCount++;
            int curStep = NewGetTeachStep("x03");
            // Example for x03: the counter is 0 after entering the copy, the first win makes it 1,
            // the step becomes 9, and NewTeachX03 shows the step 9 arrow on the task button.
            if (mCopyKillMounsterCount == 1)
            {
                curStep = 9;
            }
            NewWriteSaveData("x03", curStep, false);
            NewTeachX03();
        }
        if (curTaskId == 1701010020)
        {
            int curStep = NewGetTeachStep("x04");
            mCopyKillMounsterCount++;
            if (mCopyKillMounsterCount == 1)
            {
                curStep = 9;
            }
            NewWriteSaveData("x04", curStep, false);
            NewTeachX04();
        }

        if (curTaskId == 1701010030)
        {
            int curStep = NewGetTeachStep("x07");
            mCopyKillMounsterCount++;
            if (mCopyKillMounsterCount == 1)
            {
                curStep = 9;
            }
            else if (mCopyKillMounsterCount == 2)
            {
                curStep = 11;
            }
            NewWriteSaveData("x07", curStep, false);
            NewTeachX07();
        }

        if (curTaskId == 1701010040)
        {
            int curStep = NewGetTeachStep("x10");
            mCopyKillMounsterCount++;
            if (mCopyKillMounsterCount == 1)
            {
                curStep = 9;
            }
            else if (mCopyKillMounsterCount == 2)
            {
                curStep = 11;
            }
            NewWriteSaveData("x10", curStep, false);
            NewTeachX10();
        }

        if (curTaskId == 1701010050)
        {
            int curStep = NewGetTeachStep("x11");
            mCopyKillMounsterCount++;
            if (mCopyKillMounsterCount == 1)
            {
                curStep = 9;
            }
            else if (mCopyKillMounsterCount == 2)
            {
                curStep = 11;
            }
            else if (mCopyKillMounsterCount == 3)
            {
                curStep = 13;
            }
            NewWriteSaveData("x11", curStep, false);
            NewTeachX11();
        }

        if (curTaskId == 1701010060)
        {
            int curStep = NewGetTeachStep("x12");
            mCopyKillMounsterCount++;
            if (mCopyKillMounsterCount == 1)
            {
                curStep = 9;
            }
            else if (mCopyKillMounsterCount == 2)
            {
                curStep = 11;
            }
            else if (mCopyKillMounsterCount == 3)
            {
                curStep = 13;
            }
            NewWriteSaveData("x12", curStep, false);
            NewTeachX12();
        }

        if (curTaskId == 1701010070)
        {
            int curStep = NewGetTeachStep("x13");
            mCopyKillMounsterCount++;
            if (mCopyKillMounsterCount == 1)
            {
                curStep = 9;
            }
            else if (mCopyKillMounsterCount == 2)
            {
                curStep = 11;
            }
            else if (mCopyKillMounsterCount == 3)
            {
                curStep = 13;
            }
            NewWriteSaveData("x13", curStep, false);
            NewTeachX13();
        }

        if (curTaskId == 1701010080)
        {
            int curStep = NewGetTeachStep("x14");
            mCopyKillMounsterCount++;
            if (mCopyKillMounsterCount == 1)
            {
                curStep = 9;
            }
            else if (mCopyKillMounsterCount == 2)
            {
                curStep = 11;
            }
            else if (mCopyKillMounsterCount == 3)
            {
                curStep = 13;
            }
            NewWriteSaveData("x14", curStep, false);
            NewTeachX14();
        }
        return false;
    }

    /// <summary>
    /// Accepting the task for a copy stage sets that stage to 3, saved to the server, when it is
    /// below 3, which puts the step 3 arrow on the task button. A stage that is already further on
    /// is not touched.
    /// </summary>
    public bool NewTaskAcceptedEvent(int _taskId)
    {
        if (!mIsOpenTeach)
        {
            return false;
        }
        Debug.Log("NewTaskAcceptedEvent_taskID: " + _taskId);
        if (_taskId == 700000010)
        {
            int step = NewGetTeachStep("x03");
            // Below 3 covers 0, 1 and 2, and also -1 for a missing key, so a stage that was never
            // opened still jumps straight to 3.
            if (step < 3)
            {
                NewWriteSaveData("x03", 3, true);
                NewTeachX03();
            }
           
        }

        if (_taskId == 700000020)
        {
            int step = NewGetTeachStep("x04");
            Debug.Log("NewTaskAcceptedEvent_taskID_curStep: " + step);
            if (step < 3)
            {
                NewWriteSaveData("x04", 3, true);
                NewTeachX04();
            }
        }

        if (_taskId == 700000030)
        {
            int step = NewGetTeachStep("x07");
            Debug.Log("NewTaskAcceptedEvent_taskID_curStep: " + step);
            if (step < 3)
            {
                NewWriteSaveData("x07", 3, true);
                NewTeachX07();
            }
        }

        if (_taskId == 700000040)
        {
            int step = NewGetTeachStep("x10");
            Debug.Log("NewTaskAcceptedEvent_taskID_curStep: " + step);
            if (step < 3)
            {
                NewWriteSaveData("x10", 3, true);
                NewTeachX10();
            }
        }

        if (_taskId == 700000050)
        {
            int step = NewGetTeachStep("x11");
            Debug.Log("NewTaskAcceptedEvent_taskID_curStep: " + step);
            if (step < 3)
            {
                NewWriteSaveData("x11", 3, true);
                NewTeachX11();
            }
        }

        if (_taskId == 700000060)
        {
            int step = NewGetTeachStep("x12");
            Debug.Log("NewTaskAcceptedEvent_taskID_curStep: " + step);
            if (step < 3)
            {
                NewWriteSaveData("x12", 3, true);
                NewTeachX12();
            }
        }

        if (_taskId == 700000070)
        {
            int step = NewGetTeachStep("x13");
            Debug.Log("NewTaskAcceptedEvent_taskID_curStep: " + step);
            if (step < 3)
            {
                NewWriteSaveData("x13", 3, true);
                NewTeachX13();
            }
        }

        if (_taskId == 700000080)
        {
            int step = NewGetTeachStep("x14");
            Debug.Log("NewTaskAcceptedEvent_taskID_curStep: " + step);
            if (step < 3)
            {
                NewWriteSaveData("x14", 3, true);
                NewTeachX14();
            }
        }

        return false;
    }

    /// <summary>
    /// Chains stages off finished tasks. Most ids open the next stage if it is at 0, the ids tied
    /// to x16 to x24 and x26 first finish their own stage once it is past step 1, and three ids
    /// start talk sections 3 to 5.
    /// </summary>
    public bool NewTaskFinishedEvent(int _taskId)
    {
        if (!mIsOpenTeach)
        {
            return false;
        }
        Debug.Log("NewTaskFinishedEvent_taskID: " + _taskId);
        if (_taskId == 700000010)
        {
            int step = NewGetTeachStep("x04");
            Debug.Log("NewTaskFinishedEvent_taskID_curStep: " + step);
            if (step <= 0)
            {
                NewOpenTeach("x04");
            }
        }

        // Task 700010020 passes each of the seven checks below, so finishing it opens every stage
        // among x05, x08 and x11 to x15 that is still at 0.
        if (_taskId == 700000020 || _taskId == 700010020)
        {
            if (NewGetTeachStep("x05") <= 0)
            {
                NewOpenTeach("x05");
            }
        }

        if (_taskId == 700000030 || _taskId == 700010020)
        {
            if (NewGetTeachStep("x08") <= 0)
            {
                NewOpenTeach("x08");
            }
        }

        if (_taskId == 700000040 || _taskId == 700010020)
        {
            if (NewGetTeachStep("x11") <= 0)
            {
                NewOpenTeach("x11");
            }
        }

        if (_taskId == 700000050 || _taskId == 700010020)
        {
            if (NewGetTeachStep("x12") <= 0)
            {
                NewOpenTeach("x12");
            }
        }


        if (_taskId == 700000060 || _taskId == 700010020)
        {
            if (NewGetTeachStep("x13") <= 0)
            {
                NewOpenTeach("x13");
            }
        }

        if (_taskId == 700000070 || _taskId == 700010020)
        {
            if (NewGetTeachStep("x14") <= 0)
            {
                NewOpenTeach("x14");
            }
        }
        if (_taskId == 700000080 || _taskId == 700010020)
        {
            if (NewGetTeachStep("x15") <= 0)
            {
                NewOpenTeach("x15");
            }
        }
        if (_taskId == 700000090)
        {
            // A step above 1 means the task-button arrow of x16 was tapped; the stage is then
            // finished and the result is sent to the server.
            if (NewGetTeachStep("x16") > 1)
            {
                NewWriteSaveData("x16", TeachFinishedValue);
            }
            if (NewGetTeachStep("x17") <= 0)
            {
                NewOpenTeach("x17");
            }
        }
        if (_taskId == 700000100)
        {
            if (NewGetTeachStep("x17") > 1)
            {
                NewWriteSaveData("x17", TeachFinishedValue);
            }
            
            if (NewGetTeachStep("x18") <= 0)
            {
                NewOpenTeach("x18");
            }
        }

        if (_taskId == 700000110)
        {
            if (NewGetTeachStep("x20") > 1)
            {
                NewWriteSaveData("x20", TeachFinishedValue);
            }
            if (NewGetTeachStep("x21") <= 0)
            {
                NewOpenTeach("x21");
            }
        }
        if (_taskId == 700000120)
        {
            if (NewGetTeachStep("x21") > 1)
            {
                NewWriteSaveData("x21", TeachFinishedValue);
            }
            if (NewGetTeachStep("x22") <= 0)
            {
                NewOpenTeach("x22");
            }
        }
        if (_taskId == 700000130)
        {
            if (NewGetTeachStep("x22") > 1)
            {
                NewWriteSaveData("x22", TeachFinishedValue);
            }
            if (NewGetTeachStep("x23") <= 0)
            {
                NewOpenTeach("x23");
            }
        }
        if (_taskId == 700000140)
        {
            if (NewGetTeachStep("x23") > 1)
            {
                NewWriteSaveData("x23", TeachFinishedValue);
            }
            if (NewGetTeachStep("x24") <= 0)
            {
                NewOpenTeach("x24");
            }
        }
        if (_taskId == 700000150)
        {
            if (NewGetTeachStep("x24") > 1)
            {
                NewWriteSaveData("x24", TeachFinishedValue);
            }
            
            if (NewGetTeachStep("x25") <= 0)
            {
                NewOpenTeach("x25");
            }
        }
        if (_taskId == 700000160)
        {
            // x26 is finished first, so the check just below can start section 2 in the same call
            // when x27 is still at 0.
            if (NewGetTeachStep("x26") > 1)
            {
                NewWriteSaveData("x26", TeachFinishedValue);
            }

            int step26 = NewGetTeachStep("x26");
            int step27 = NewGetTeachStep("x27");
            if (step26 == TeachFinishedValue && step27 == 0)
            {
                BeginSecondSection();
            }
        }
        if (_taskId == 700000170 )
        {
            if (NewGetTeachStep("x28") <= 0)
            {
                NewOpenTeach("x28");
            }
        }
        if (_taskId == 700000280)
        {
            if (NewGetTeachStep("x32") <= 0)
            {
                NewOpenTeach("x32");
            }
        }
        if (_taskId == 700000360)
        {
            if (NewGetTeachStep("x33") <= 0)
            {
                NewOpenTeach("x33");
            }
        }
        if (_taskId == 700000370)
        {
            if (NewGetTeachStep("x35") <= 0)
            {
                NewOpenTeach("x35");
            }
        }

        // These ids start their sections without any step check. Each Begin...Section method still
        // does nothing unless GUIMain exists and is visible.
        if (_taskId == 700000430)
        {
            BeginThirdSection();
        }
        if (_taskId == 700001120)
        {
            BeginFourthSection();
        }
        if (_taskId == 700001480)
        {
            BeginFifthSection();
        }

        return false;
    }

    /// <summary>
    /// Gate for accepting a task. While x14 is at step 1 or 2, a formation of at least three is
    /// required. With teaching off, or with x14 at any other step, it allows the task.
    /// </summary>
    public bool checkAcceptCondition()
    {
        if (!mIsOpenTeach)
        {
            return true;
        }

        int step = NewGetTeachStep("x14");
        if (step < 3 && step > 0)
        {
            if (!NewGetIsHavaFormation())
            {
                return false;
            }
        }
        return true;
    }

    #region 新手引导部分粗略提示
    /// <summary>
    /// Builds and shows the eleven-line section 2 dialogue, alternating narrator lines with no
    /// avatar, a fixed avatar and the player's own avatar. It needs GUIMain present and visible;
    /// otherwise nothing happens, and a later GUIMain open can try again while x27 is still at 0.
    /// </summary>
    private void BeginSecondSection()
    {
        GUIMain gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
        if (gui == null)
        {
            return;
        }
        if (!gui.IsVisible)
        {
            return;
        }

        // CreateWindow passes the window to this callback. The list is filled here, so
        // m_talkViewList and m_curTalkView change only once the window exists.
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUITaskTalkView>((gui1) =>
        {
            if (gui1 != null)
            {
                m_teachTalkView = gui1;
                m_talkViewList.Clear();
                TalkViewStruct view1 = new TalkViewStruct();
                // String.Format with no arguments returns the word text as a format string, so
                // literal braces in it must be doubled.
                String s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600077));
                view1.talkViewStr = s1;
                m_talkViewList.Add(view1);

                String tar = "BigHuangrong";
                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600078));
                TalkViewStruct view2 = new TalkViewStruct();
                view2.talkViewStr = s1;
                view2.talkViewAvatar = tar;
                m_talkViewList.Add(view2);

                // The player's avatar name without its first six characters, prefixed with "Big":
                // for example "abcdefKnight" gives "BigKnight". AvatarName must be at least six
                // characters long for Substring.
                String self = Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.AvatarName;
                self = self.Substring(6);
                self = "Big" + self;
                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600079));
                TalkViewStruct view3 = new TalkViewStruct();
                view3.talkViewStr = s1;
                view3.talkViewAvatar = self;
                m_talkViewList.Add(view3);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600080));
                TalkViewStruct view4 = new TalkViewStruct();
                view4.talkViewStr = s1;
                view4.talkViewAvatar = tar;
                m_talkViewList.Add(view4);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600081));
                TalkViewStruct view5 = new TalkViewStruct();
                view5.talkViewStr = s1;
                view5.talkViewAvatar = self;
                m_talkViewList.Add(view5);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600082));
                TalkViewStruct view6 = new TalkViewStruct();
                view6.talkViewStr = s1;
                view6.talkViewAvatar = tar;
                m_talkViewList.Add(view6);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600083));
                TalkViewStruct view7 = new TalkViewStruct();
                view7.talkViewStr = s1;
                m_talkViewList.Add(view7);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600084));
                TalkViewStruct view8 = new TalkViewStruct();
                view8.talkViewStr = s1;
                view8.talkViewAvatar = self;
                m_talkViewList.Add(view8);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600085));
                TalkViewStruct view9 = new TalkViewStruct();
                view9.talkViewStr = s1;
                view9.talkViewAvatar = tar;
                m_talkViewList.Add(view9);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600086));
                TalkViewStruct view10 = new TalkViewStruct();
                view10.talkViewStr = s1;
                view10.talkViewAvatar = self;
                m_talkViewList.Add(view10);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600087));
                TalkViewStruct view11 = new TalkViewStruct();
                view11.talkViewStr = s1;
                m_talkViewList.Add(view11);

                m_curTalkView = 0;
                gui1.SetText(m_talkViewList[m_curTalkView].talkViewStr, m_talkViewList[m_curTalkView].talkViewAvatar, m_talkViewList[m_curTalkView].talkType);
                gui1.ResetData();
                gui1.TalkAniIn();
                gui1.gameObject.SetActiveRecursively(true);
                gui1.mForTZZDelegate = new GUITaskTalkView.ForTZZDelegate(TalkViewTapDelegate);
            }
        });
    }

    /// <summary>
    /// Shows a one-line dialogue and marks section 3, so that when the line is tapped away
    /// TalkViewTapDelegate builds the scrolling text that Update moves.
    /// </summary>
    private void BeginThirdSection()
    {
        GUIMain gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
        if (gui == null)
        {
            return;
        }
        if (!gui.IsVisible)
        {
            return;
        }
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUITaskTalkView>((gui1) =>
        {
            if (gui1 != null)
            {
                m_teachTalkView = gui1;
                m_talkViewList.Clear();
                TalkViewStruct view1 = new TalkViewStruct();
                String s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600088));
                view1.talkViewStr = s1;
                m_talkViewList.Add(view1);

                m_curTalkView = 0;
                gui1.SetText(m_talkViewList[m_curTalkView].talkViewStr, m_talkViewList[m_curTalkView].talkViewAvatar, m_talkViewList[m_curTalkView].talkType);
                gui1.ResetData();
                gui1.TalkAniIn();
                gui1.gameObject.SetActiveRecursively(true);
                gui1.mForTZZDelegate = new GUITaskTalkView.ForTZZDelegate(TalkViewTapDelegate);
                // Set inside the callback, so identity 3 only holds once the window exists.
                // Setting it earlier would let TalkViewTapDelegate treat a different dialogue's
                // end as section 3.
                mSectionIdentity = 3;
            }
        });
    }

    /// <summary>
    /// Builds the twelve-line section 4 dialogue and marks identity 4, which makes
    /// TalkViewTapDelegate show section sprite 3 once the last line is tapped. Like the other
    /// sections, it needs GUIMain to be visible.
    /// </summary>
    private void BeginFourthSection()
    {
        GUIMain gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
        if (gui == null)
        {
            return;
        }
        if (!gui.IsVisible)
        {
            return;
        }
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUITaskTalkView>((gui1) =>
        {
            if (gui1 != null)
            {
                m_teachTalkView = gui1;
                m_talkViewList.Clear();
                TalkViewStruct view1 = new TalkViewStruct();
                String s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600114));
                view1.talkViewStr = s1;
                m_talkViewList.Add(view1);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600115));
                TalkViewStruct view2 = new TalkViewStruct();
                view2.talkViewStr = s1;
                m_talkViewList.Add(view2);

                String self = Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.AvatarName;
                self = self.Substring(6);
                self = "Big" + self;
                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600116));
                TalkViewStruct view3 = new TalkViewStruct();
                view3.talkViewStr = s1;
                m_talkViewList.Add(view3);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600117));
                TalkViewStruct view4 = new TalkViewStruct();
                view4.talkViewStr = s1;
                view4.talkViewAvatar = self;
                m_talkViewList.Add(view4);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600118));
                TalkViewStruct view5 = new TalkViewStruct();
                view5.talkViewStr = s1;
                m_talkViewList.Add(view5);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600119));
                TalkViewStruct view6 = new TalkViewStruct();
                view6.talkViewStr = s1;
                view6.talkViewAvatar = self;
                m_talkViewList.Add(view6);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600120));
                TalkViewStruct view7 = new TalkViewStruct();
                view7.talkViewStr = s1;
                m_talkViewList.Add(view7);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600121));
                TalkViewStruct view8 = new TalkViewStruct();
                view8.talkViewStr = s1;
                view8.talkViewAvatar = self;
                m_talkViewList.Add(view8);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600122));
                TalkViewStruct view9 = new TalkViewStruct();
                view9.talkViewStr = s1;
                m_talkViewList.Add(view9);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600123));
                TalkViewStruct view10 = new TalkViewStruct();
                view10.talkViewStr = s1;
                view10.talkViewAvatar = self;
                m_talkViewList.Add(view10);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600124));
                TalkViewStruct view11 = new TalkViewStruct();
                view11.talkViewStr = s1;
                m_talkViewList.Add(view11);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600125));
                TalkViewStruct view12 = new TalkViewStruct();
                view12.talkViewStr = s1;
                m_talkViewList.Add(view12);

                m_curTalkView = 0;
                gui1.SetText(m_talkViewList[m_curTalkView].talkViewStr, m_talkViewList[m_curTalkView].talkViewAvatar, m_talkViewList[m_curTalkView].talkType);
                gui1.ResetData();
                gui1.TalkAniIn();
                gui1.gameObject.SetActiveRecursively(true);
                gui1.mForTZZDelegate = new GUITaskTalkView.ForTZZDelegate(TalkViewTapDelegate);
                mSectionIdentity = 4;
            }
        });
    }

    /// <summary>
    /// Builds the nine-line section 5 dialogue between the player's avatar and a fixed one, and
    /// marks identity 5, so section sprite 4 follows the last line.
    /// </summary>
    private void BeginFifthSection()
    {
        GUIMain gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
        if (gui == null)
        {
            return;
        }
        if (!gui.IsVisible)
        {
            return;
        }
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUITaskTalkView>((gui1) =>
        {
            if (gui1 != null)
            {
                m_teachTalkView = gui1;
                m_talkViewList.Clear();
                TalkViewStruct view1 = new TalkViewStruct();
                String s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600135));
                view1.talkViewStr = s1;
                m_talkViewList.Add(view1);

                String self = Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.AvatarName;
                self = self.Substring(6);
                self = "Big" + self;
                String tar = "BigWangyuyan";
                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600136));
                TalkViewStruct view2 = new TalkViewStruct();
                view2.talkViewStr = s1;
                view2.talkViewAvatar = self;
                m_talkViewList.Add(view2);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600137));
                TalkViewStruct view3 = new TalkViewStruct();
                view3.talkViewStr = s1;
                view3.talkViewAvatar = tar;
                m_talkViewList.Add(view3);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600138));
                TalkViewStruct view4 = new TalkViewStruct();
                view4.talkViewStr = s1;
                m_talkViewList.Add(view4);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600139));
                TalkViewStruct view5 = new TalkViewStruct();
                view5.talkViewStr = s1;
                view5.talkViewAvatar = self;
                m_talkViewList.Add(view5);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600140));
                TalkViewStruct view6 = new TalkViewStruct();
                view6.talkViewStr = s1;
                view6.talkViewAvatar = self;
                m_talkViewList.Add(view6);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600141));
                TalkViewStruct view7 = new TalkViewStruct();
                view7.talkViewStr = s1;
                m_talkViewList.Add(view7);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600142));
                TalkViewStruct view8 = new TalkViewStruct();
                view8.talkViewStr = s1;
                view8.talkViewAvatar = tar;
                m_talkViewList.Add(view8);

                s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600143));
                TalkViewStruct view9 = new TalkViewStruct();
                view9.talkViewStr = s1;
                view9.talkViewAvatar = tar;
                m_talkViewList.Add(view9);

                m_curTalkView = 0;
                gui1.SetText(m_talkViewList[m_curTalkView].talkViewStr, m_talkViewList[m_curTalkView].talkViewAvatar, m_talkViewList[m_curTalkView].talkType);
                gui1.ResetData();
                gui1.TalkAniIn();
                gui1.gameObject.SetActiveRecursively(true);
                gui1.mForTZZDelegate = new GUITaskTalkView.ForTZZDelegate(TalkViewTapDelegate);
                mSectionIdentity = 5;
            }
        });
    }

    void showFailTalk(int failType)
    {
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUITaskTalkView>((gui1) =>
        {
            if (gui1 != null)
            {
                m_teachTalkView = gui1;
                m_talkViewList.Clear();
                if (failType == 1)
                {
                    TalkViewStruct view1 = new TalkViewStruct();
                    String s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600090));
                    view1.talkViewStr = s1;
                    m_talkViewList.Add(view1);

                    TalkViewStruct view2 = new TalkViewStruct();
                    s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600091));
                    view2.talkViewStr = s1;
                    m_talkViewList.Add(view2);
                }
                else if (failType == 2)
                {
                    TalkViewStruct view1 = new TalkViewStruct();
                    String s1 = String.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600094));
                    view1.talkViewStr = s1;
                    m_talkViewList.Add(view1);
                }
                m_curTalkView = 0;
                gui1.SetText(m_talkViewList[m_curTalkView].talkViewStr, m_talkViewList[m_curTalkView].talkViewAvatar, m_talkViewList[m_curTalkView].talkType);
                gui1.ResetData();
                gui1.TalkAniIn();
                gui1.gameObject.SetActiveRecursively(true);
                gui1.mForTZZDelegate = new GUITaskTalkView.ForTZZDelegate(TalkViewTapDelegate);
            }
        });
    }

    #endregion

    /// <summary>
    /// Places the x03 arrow for the current step: task button (1, 3), copy entry panel (4),
    /// EnterBtn (5), task button again (7, 9), statistics ReturnBtn (10), and a finishing arrow at
    /// 12. Steps 2, 6, 8 and 11 show no arrow; task acceptance, entering the copy, battle wins, the
    /// statistics window and entering the port move the step past them.
    /// </summary>
    private void NewTeachX03()
    {
        string key = "x03";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
            // Step 1 is kept local (last argument false), so the tap that moves it to 2 is not
            // sent to the server. ButtonXiaShan is disabled by object name, wherever such a
            // collider is active.
            NewSetJianTouPos(key, step, CMD_X03_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
            NewSetColliderEnabled("ButtonXiaShan", false);
        }
        if (step == 3)
        {
            NewSetJianTouPos(key, step, CMD_X03_1, 22600026, 90, -200, 0, -10, mNewJianTouA,false,0f,true);
            NewSetColliderEnabled("ButtonXiaShan", false);
        }
        else if (step == 4)
        {
            // Copy panel arrow: rotation 270 selects the left-pointing bubble, placed 200 units to
            // the right of the panel. The two common close and return buttons stay disabled until
            // step 7 enables them again.
            NewSetJianTouPos(key, step, CMD_X03_2, 22600027, 270, 200, 0, -2, mNewJianTouA);
            NewSetButtonEnable(CMD_USE_OFTEN1, false);
            NewSetButtonEnable(CMD_USE_OFTEN2, false);
        }
        else if (step == 5)
        {
            // Rotation 0 selects the bottom arrow, with the bubble raised 142.5 units above
            // EnterBtn. Tapping it gives step 6, which NewTeachEnterCopy turns into 7.
            NewSetJianTouPos(key, step, CMD_X03_3, 22600028, 0, 0, 142.5f, -10, mNewJianTouA);
            NewSetButtonEnable(CMD_USE_OFTEN1, false);
            NewSetButtonEnable(CMD_USE_OFTEN2, false);
        }
        else if (step == 7)
        {
            NewSetJianTouPos(key, step, CMD_X03_1, 22600029, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
            NewSetColliderEnabled("ButtonBackMap", false);
            NewSetButtonEnable(CMD_USE_OFTEN1, true);
            NewSetButtonEnable(CMD_USE_OFTEN2, true);
        }
        else if (step == 9)
        {
            NewSetJianTouPos(key, step, CMD_X03_1, 22600032, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
            // At step 9 ButtonBackMap is disabled again, so the way on is the task button, and
            // then the statistics window that moves the step to 10.
            NewSetColliderEnabled("ButtonBackMap", false);
        }
        else if (step == 10)
        {
            NewSetJianTouPos(key, step, CMD_X03_4, 22600033, 90, -277, 0, -10, mNewJianTouA, false, 0f, true);
        }
        else if (step == 12)
        {
            NewSetColliderEnabled("ButtonXiaShan", false);
            // Passing TeachFinishedValue as the arrow's step makes the next tap write the finished
            // value instead of 13. ButtonXiaShan stays disabled until x16 starts.
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X03_1, 22600026, 90, -200, 0, -10, mNewJianTouA,false,0f,true);
        }
    }

    /// <summary>
    /// Same sequence as x03 for the second copy, with the same arrows, texts and steps. At step 9
    /// it does not disable ButtonBackMap.
    /// </summary>
    private void NewTeachX04()
    {
        string key = "x04";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
                NewSetJianTouPos(key, step, CMD_X04_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
        if (step == 3)
        {
            NewSetJianTouPos(key, step, CMD_X04_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, true);
        }
        else if (step == 4)
        {
            NewSetJianTouPos(key, step, CMD_X04_2, 22600027, 270, 200, 0, -2, mNewJianTouA);
            NewSetButtonEnable(CMD_USE_OFTEN1, false);
            NewSetButtonEnable(CMD_USE_OFTEN2, false);
        }
        else if (step == 5)
        {
            NewSetJianTouPos(key, step, CMD_X04_3, 22600028, 0, 0, 142.5f, -10, mNewJianTouA);
            NewSetButtonEnable(CMD_USE_OFTEN1, false);
            NewSetButtonEnable(CMD_USE_OFTEN2, false);
        }
        else if (step == 7)
        {
            NewSetJianTouPos(key, step, CMD_X04_1, 22600029, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
            NewSetColliderEnabled("ButtonBackMap", false);
            NewSetButtonEnable(CMD_USE_OFTEN1, true);
            NewSetButtonEnable(CMD_USE_OFTEN2, true);
        }
        else if (step == 9)
        {
            NewSetJianTouPos(key, step, CMD_X04_1, 22600032, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
        else if (step == 10)
        {
            NewSetJianTouPos(key, step, CMD_X04_4, 22600033, 90, -277, 0, -10, mNewJianTouA, false, 0f, true);
        }
        else if (step == 12)
        {
            NewSetColliderEnabled("ButtonXiaShan", false);
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X04_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, true);
        }
    }

    /// <summary>
    /// Stage x05 goes from a building to a produce list and then a result panel: building arrow
    /// (1), the Container12 OK button with its neighbours disabled (2), and the HuodePanel2
    /// continue button as the finishing arrow (3). Once finished, it points at the close button and
    /// opens x06.
    /// </summary>
    private void NewTeachX05()
    {
        string key = "x05";
        int step = NewGetTeachStep(key);
        if (step > 0)
        {
            // Any started step unlocks the ContainerXiaKe entry in the GUIMain bottom list;
            // NewUpdateGUIMainItem sends it at the end of the refresh.
            NewInsertGUIMainItem("ContainerXiaKe");
        }
        if (step == 1)
        {
                NewSetJianTouPos(key, step, CMD_X05_1, 22600041, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);

                NewSetColliderEnabled("MainTaskButton0", false);
                NewSetColliderEnabled("ButtonXiaShan", false);
      
        }
        if (step == 2)   
        {
            // Step 2 places its arrow and disables the OK buttons of Container11 and Container13
            // and the close button, which leaves Container12 as the only way on.
            NewSetJianTouPos(key, step, CMD_X05_2, 22600042, 90, -258, 0, -10, mNewJianTouA,false,0f,true);
            NewSetButtonEnable("GUIShipProduce/CustomRoot/ShipList/Mover/Container11/OkBtn", false);
            NewSetButtonEnable("GUIShipProduce/CustomRoot/ShipList/Mover/Container13/OkBtn", false);
            NewSetButtonEnable(CMD_X05_4, false);
        }
        if (step == 3)
        {
            NewSetButtonEnable(CMD_X05_4, true);
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X05_3_2, 22600043, 90, -270, 0, -10, mNewJianTouA,false,0f,true);
            // GoMenPaiBtn is hidden by setting its scale to zero rather than by disabling it, so
            // it cannot be tapped while the finishing arrow is shown.
            Transform trans = mRootTran.Find("GUILanTuAni/CustomRoot/HuodePanel2/GoMenPaiBtn");
            if (trans != null)
            {
                UIButton btn = trans.GetComponent<UIButton>();
                btn.transform.localScale = Vector3.zero;
            }
        }
        // The curStep check ends the recursion. NewOpenTeach runs every stage again, and in that
        // nested pass x06 is already at 1, so this branch does not repeat. The close-button arrow
        // carries the finished value, so tapping it only removes it and refreshes.
        if (step == TeachFinishedValue)
        {
            int curStep = NewGetTeachStep("x06");
            if (curStep < 1)
            {
                NewSetJianTouPos(key, TeachFinishedValue, CMD_X05_4, 22600040, 90, -200, 0, -10, mNewJianTouA, false, 0f, true);
                NewOpenTeach("x06");
                NewSetButtonEnable("GUIShipProduce/CustomRoot/ShipList/Mover/Container11/OkBtn", true);
                NewSetButtonEnable("GUIShipProduce/CustomRoot/ShipList/Mover/Container13/OkBtn", true);
            }
        }
    }
    /// <summary>
    /// Stage x06 teaches the formation: bottom ZhenXing button (1), formation cell 7 (2),
    /// add-knight button (3), a knight chosen at run time (4), confirm (5), and QiYong as the
    /// finishing arrow (6). Once finished, it re-enables the close button and opens x07.
    /// </summary>
    public void NewTeachX06()
    {
        string key = "x06";
        int step = NewGetTeachStep(key);
        if (step >= 1)
        {
            NewInsertGUIMainItem("ContainerZhenXing");
        }
        if (step == 1)
        {
                NewSetJianTouPos(key, step, CMD_X06_1, 22600034, 0, 0, 150, -10, mNewJianTouA, false, 0f, false);
                NewSetColliderEnabled("MainTaskButton0", false);
                NewSetColliderEnabled("ButtonXiaShan", false);
        }
        if (step == 2)
        {
            NewSetJianTouPos(key, step, CMD_X06_2, 22600035, 0, 0, 150, -10, mNewJianTouA);
            NewSetButtonEnable(CMD_X06_7, false);
        }
        if (step == 3) 
        {
            NewSetJianTouPos(key, step, CMD_X06_3, 22600036, 0, 0, 150, -10, mNewJianTouA);
            NewSetButtonEnable(CMD_X06_7, false);
        }
        if (step == 4)
        {
            // A knight already chosen keeps its arrow. Returning here stops later refreshes from
            // choosing again while the knight list changes.
            if (mOutSideSelectName != string.Empty)
            {
                return;
            }

            GUIFormation gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIFormation>();
            if (gui != null)
            {
                // The first listed knight that is not already in the battle formation is chosen;
                // its WarShipID goes to mTargetXiakeLogicID, and its path becomes the arrow
                // target. If no knight qualifies, the path stays empty.
                List<XiakeToFmtInfo> list = gui.getXiakeToFmtInfoList();
                if (list.Count > 0)
                {
                    foreach (XiakeToFmtInfo temp in list)
                    {
                        if (!HelpUtil.IsInBattleFormation(temp.shipData))
                        {
                            mTargetXiakeLogicID = temp.shipData.WarShipID;
                            mOutSideSelectName = GetFullPathFrmGO(temp.gameObject);
                            break;
                        }
                    }
                }
            }

            // Rotation 180 selects the top arrow, and the bubble sits 185 units below the knight.
            // The cancel button is disabled so the only way out is the confirm at step 5.
            NewSetJianTouPos(key, step, mOutSideSelectName, 22600037, 180, 0, -185, -10, mNewJianTouA);
            NewSetButtonEnable(CMD_X06_7, false);
            NewSetButtonEnable(CMD_X06_5_1, false);
        }
        if (step == 5)
        {
            // Clearing the chosen path here lets a later run of step 4 choose again, and frees the
            // field for the next stage that uses it.
            mOutSideSelectName = string.Empty;
            NewSetJianTouPos(key, step, CMD_X06_5, 22600038, 0, 0, 150, -10, mNewJianTouA);
            NewSetButtonEnable(CMD_X06_7, false);
        }
        if (step == 6)
        {
            // Finishing arrow on QiYong: the tap writes TeachFinishedValue, which the next refresh
            // handles in the branch below.
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X06_6, 22600039, 180, 0, -150, -10, mNewJianTouA,false,0f,true);
            NewSetButtonEnable(CMD_X06_7, false);
        }
        if (step == TeachFinishedValue)
        {
            NewSetButtonEnable(CMD_X06_7, true);
            int curStep = NewGetTeachStep("x07");
            // x07 must be exactly 0 here, so a missing x07 (-1) neither places the close-button
            // arrow nor opens anything.
            if (curStep == 0)
            {
                NewSetJianTouPos(key, TeachFinishedValue, CMD_X06_7, 22600040, 90, -200, 0, -10, mNewJianTouA, false, 0f, true);
                NewOpenTeach("x07");
            }
        }
    }
    /// <summary>
    /// Copy sequence for the third copy. Battle wins reach 9 and 11, the ReturnBtn arrow is at 12
    /// and the finishing arrow at 14, each two steps later than in x03.
    /// </summary>
    private void NewTeachX07()
    {
        string key = "x07";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
            NewSetJianTouPos(key, step, CMD_X07_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
            // Re-enables the task button collider that x05 and x06 turned off at their first step.
            NewSetColliderEnabled("MainTaskButton0", true);
        
        }
        if (step == 3)
        {
            NewSetJianTouPos(key, step, CMD_X07_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, true);
        }
        else if (step == 4)
        {
            NewSetJianTouPos(key, step, CMD_X07_2, 22600027, 270, 200, 0, -2, mNewJianTouA);
            NewSetButtonEnable(CMD_USE_OFTEN1, false);
            NewSetButtonEnable(CMD_USE_OFTEN2, false);
        }
        else if (step == 5)
        {
            NewSetJianTouPos(key, step, CMD_X07_3, 22600028, 0, 0, 142.5f, -10, mNewJianTouA);
            NewSetButtonEnable(CMD_USE_OFTEN1, false);
            NewSetButtonEnable(CMD_USE_OFTEN2, false);
        }
        else if (step == 7)
        {
            NewSetJianTouPos(key, step, CMD_X07_1, 22600029, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
            NewSetColliderEnabled("ButtonBackMap", false);
            NewSetButtonEnable(CMD_USE_OFTEN1, true);
            NewSetButtonEnable(CMD_USE_OFTEN2, true);
        }
        else if (step == 9)
        {
            NewSetJianTouPos(key, step, CMD_X07_1, 22600030, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
        else if (step == 11)
        {
            NewSetJianTouPos(key, step, CMD_X07_1, 22600032, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
        else if (step == 12)
        {
            NewSetJianTouPos(key, step, CMD_X07_4, 22600033, 90, -277, 0, -10, mNewJianTouA, false, 0f, true);
        }
        else if (step == 14)
        {
            NewSetColliderEnabled("ButtonXiaShan", false);
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X07_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, true);
        }
    }
    /// <summary>
    /// Bag stage: the bottom BeiBao button (1), the first bag icon of item 1804004000 (2), and
    /// OpBtn as the finishing arrow (3). Once finished, it points at the close button and opens
    /// x09. Step 1 also disables the formation button until x09 enables it again.
    /// </summary>
    private void NewTeachX08()
    {
        string key = "x08";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
                NewSetJianTouPos(key, step, CMD_X08_1, 22600044, 0, 0, 150, -10, mNewJianTouA, false, 0f, false);
                NewSetColliderEnabled("MainTaskButton0", false);
                NewSetColliderEnabled("ButtonXiaShan", false);
                NewSetButtonEnable("GUIMain/ScrollListBottom/Mover/ContainerZhenXing/ButtonInvisible", false);
        }
        if (step == 2)
        {
            GUIShipBag window = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIShipBag>();
            if (window != null)
            {
                List<PackageUnit.IconData> list = new List<PackageUnit.IconData>();
                // If no icon for that item is found, step 2 places no arrow and disables nothing,
                // and the stage waits at 2.
                window.BagPanel.OwnPackageUnit.FillItemIconList(1804004000, list);
                if (list.Count > 0)
                {
                    string fullPath = GetFullPathFrmGO(list[0].checkButton.gameObject);
                    NewSetJianTouPos(key, step, fullPath, 22600045, 180, 0, -150, -10, mNewJianTouA);
                    NewSetButtonEnable("GUIShipBag/CustomRoot/ShipBagPanel/PackageUnit/SellBtn", false);
                    NewSetButtonEnable(CMD_X08_4, false);
                }
            }
        }
        if (step == 3)
        {
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X08_3, 22600046, 0, 0, 150, -10, mNewJianTouA, false, 0f, true);
            NewSetButtonEnable("GUIShipBag/CustomRoot/ShipBagPanel/PackageUnit/SellBtn", false);
            NewSetButtonEnable(CMD_X08_4, false);
        }
        if (step == TeachFinishedValue)
        {
            int curStep = NewGetTeachStep("x09");
            if (curStep <= 0)
            {
                NewSetButtonEnable(CMD_X08_4, true);
                // This arrow keeps the finished step but is saved locally (false), although a tap
                // on it cannot change a finished stage anyway.
                NewSetJianTouPos(key, step, CMD_X08_4, 22600047, 90, -250, 0, -10, mNewJianTouA, false, 0f, false);
                NewOpenTeach("x09");
            }
        }
    }
    /// <summary>
    /// Formation swap stage: ZhenXing button (1), formation 1 entry (2), move a knight into cell 3
    /// (3), move a four-big knight into cell 5 (4), and QiYong as the finishing arrow (5). Steps 3
    /// and 4 advance through NewExchangeFmtCell2FmtCellEvent, not through taps.
    /// </summary>
    private void NewTeachX09()
    {
        string key = "x09";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
            NewSetButtonEnable("GUIMain/ScrollListBottom/Mover/ContainerZhenXing/ButtonInvisible", true);
            NewSetJianTouPos(key, step, CMD_X09_1, 22600034, 0, 0, 150, -10, mNewJianTouA, false, 0f, false);
            NewSetButtonEnable(CMD_X09_6, false);
        }
        if (step == 2)
        {
            NewSetJianTouPos(key, step, CMD_X09_2, 22600048, 180, 0, -150, -10, mNewJianTouA);
            NewSetButtonEnable(CMD_X09_6, false);
        }
        if (step == 3)
        {
            NewSetJianTouPos(key, step, CMD_X09_3, 22600049, 270, 238, 0, -10, mNewJianTouA);
            NewSetButtonEnable(CMD_X09_6, false);
            GUIFormation window = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIFormation>();
            if (window != null)
            {
                List<FormationCell> list = window.getFormationCellList();
                // If cell 3 already holds a ship, the stage jumps ahead to 4 locally and runs
                // again. The step 3 arrow started above is then removed by the step 4 WaitFind,
                // which clears arrows with a lower step for the same key.
                if (list[3].warshipData != null)
                {
                    NewWriteSaveData("x09", 4, false);
                    NewTeachX09();
                    return;
                }
                else
                {
                    // The loop has no break, so the last occupied cell whose ship isFourBigXiake
                    // rejects becomes the source.
                    foreach (FormationCell temp in list)
                    {
                        if (temp.warshipData != null && !HelpUtil.isFourBigXiake(temp.warshipData))
                        {
                            mSrcCellName = GetFullPathFrmGO(temp.eventBtn.gameObject);
                        }
                    }
                }
            }
            // With no source cell there is nothing to move, so the stage is finished and the
            // result is sent to the server.
            if (mSrcCellName == string.Empty)
            {
                    NewWriteSaveData("x09", TeachFinishedValue, true);
                    NewTeachX09();
                    return;
            }
            Transform srcTran = mRootTran.Find(mSrcCellName);
            mDestCellName = "GUIFormation/CustomRoot/FormationRoot/FormationCellRoot/FormationCell3";
            Transform destTran = mRootTran.Find(mDestCellName);
            if (srcTran != null && destTran != null)
            {
                window = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIFormation>();
                if (window != null)
                {
                    // The hand animation moves between the two cells' local positions, both
                    // shifted by -10 on z.
                    window.beginMoveHand(srcTran.localPosition - new Vector3(0, 0, 10), destTran.localPosition - new Vector3(0, 0, 10));
                }
            }
        }
        else if (step == 4)
        {
            GUIFormation window = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIFormation>();
            if (window != null)
            {
                List<FormationCell> list = window.getFormationCellList();
                if (list[5].warshipData != null)
                {
                        NewWriteSaveData("x09", 5, false);
                        NewTeachX09();
                        return;
                }
                else
                {
                    foreach (FormationCell temp in list)
                    {
                        // At this step the source is the last occupied cell whose ship
                        // isFourBigXiake accepts, the reverse of the test at step 3.
                        if (temp.warshipData != null && HelpUtil.isFourBigXiake(temp.warshipData))
                        {
                            mSrcCellName = GetFullPathFrmGO(temp.eventBtn.gameObject);
                        }
                    }
                }
            }
            if (mSrcCellName == string.Empty)
            {
                NewWriteSaveData("x09", TeachFinishedValue, true);
                NewTeachX09();
                return;
            }
            Transform srcTran = mRootTran.Find(mSrcCellName);
            mDestCellName = "GUIFormation/CustomRoot/FormationRoot/FormationCellRoot/FormationCell5";
            Transform destTran = mRootTran.Find(mDestCellName);
            if (srcTran != null && destTran != null)
            {
                window = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIFormation>();
                if (window != null)
                {
                    // The step 3 hand is stopped before the new one starts, so only one hand
                    // animation runs at a time.
                    window.endMoveHand();
                    window.beginMoveHand(srcTran.localPosition - new Vector3(0, 0, 10), destTran.localPosition - new Vector3(0, 0, 10));
                }
            }
            NewSetJianTouPos(key, step, CMD_X09_4, 22600050, 270, 231, 0, -10, mNewJianTouA);
            NewSetButtonEnable(CMD_X09_6, false);
        }
        else if (step == 5)
        {
            GUIFormation window = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIFormation>();
            if (window != null)
            {
                // Step 5 ends the hand animation whether or not the step 4 branch started one.
                window.endMoveHand();
            }
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X09_5, 22600039, 180, 0, -150, -10, mNewJianTouA, false, 0f, true);
            NewSetButtonEnable(CMD_X09_6, false);
        }
        if (step == TeachFinishedValue)
        {
            NewSetButtonEnable(CMD_X09_6, true);
            int curStep = NewGetTeachStep("x10");
            if (curStep == 0)
            {
                    NewSetJianTouPos(key, TeachFinishedValue, CMD_X09_6, 22600040, 90, -200, 0, -10, mNewJianTouA, false, 0f, true);
                    NewOpenTeach("x10");
            }
        }
    }
    /// <summary>
    /// Same copy sequence as x07, for the fourth copy: ReturnBtn at 12, finishing arrow at 14.
    /// </summary>
    private void NewTeachX10()
    {
        string key = "x10";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
                NewSetJianTouPos(key, step, CMD_X10_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
                NewSetColliderEnabled("MainTaskButton0", true);
        }
        if (step == 3)
        {
            NewSetJianTouPos(key, step, CMD_X10_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, true);
        }
        else if (step == 4)
        {
            NewSetJianTouPos(key, step, CMD_X10_2, 22600027, 270, 200, 0, -2, mNewJianTouA);
            NewSetButtonEnable(CMD_USE_OFTEN1, false);
            NewSetButtonEnable(CMD_USE_OFTEN2, false);
        }
        else if (step == 5)
        {
            NewSetJianTouPos(key, step, CMD_X10_3, 22600028, 0, 0, 142.5f, -10, mNewJianTouA);
            NewSetButtonEnable(CMD_USE_OFTEN1, false);
            NewSetButtonEnable(CMD_USE_OFTEN2, false);
        }
        else if (step == 7)
        {
            NewSetJianTouPos(key, step, CMD_X10_1, 22600029, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
            NewSetColliderEnabled("ButtonBackMap", false);
            NewSetButtonEnable(CMD_USE_OFTEN1, true);
            NewSetButtonEnable(CMD_USE_OFTEN2, true);
        }
        else if (step == 9)
        {
            NewSetJianTouPos(key, step, CMD_X10_1, 22600030, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
        else if (step == 11)
        {
            NewSetJianTouPos(key, step, CMD_X10_1, 22600032, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
        else if (step == 12)
        {
            NewSetJianTouPos(key, step, CMD_X10_4, 22600033, 90, -277, 0, -10, mNewJianTouA, false, 0f, true);
        }
        else if (step == 14)
        {
            NewSetColliderEnabled("ButtonXiaShan", false);
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X10_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, true);
        }
    }

    /// <summary>
    /// Copy sequence with three battle steps: wins reach 9, 11 and 13, the ReturnBtn arrow is at 14
    /// and the finishing arrow at 16.
    /// </summary>
    private void NewTeachX11()
    {
        string key = "x11";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
                NewSetJianTouPos(key, step, CMD_X11_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
                NewSetColliderEnabled("MainTaskButton0", true);
        }
        if (step == 3)
        {
            NewSetJianTouPos(key, step, CMD_X11_1, 22600026, 90, -200, 0, -10,mNewJianTouA, false, 0f, true);
        }
        else if (step == 4)
        {
            NewSetJianTouPos(key, step, CMD_X11_2, 22600027, 270, 200, 0, -2, mNewJianTouA);
            NewSetButtonEnable(CMD_USE_OFTEN1, false);
            NewSetButtonEnable(CMD_USE_OFTEN2, false);
        }
        else if (step == 5)
        {
            NewSetJianTouPos(key, step, CMD_X11_3, 22600028, 0, 0, 142.5f, -10, mNewJianTouA);
            NewSetButtonEnable(CMD_USE_OFTEN1, false);
            NewSetButtonEnable(CMD_USE_OFTEN2, false);
        }
        else if (step == 7)
        {
            NewSetJianTouPos(key, step, CMD_X11_1, 22600029, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
            NewSetColliderEnabled("ButtonBackMap", false);
            NewSetButtonEnable(CMD_USE_OFTEN1, true);
            NewSetButtonEnable(CMD_USE_OFTEN2, true);
        }
        else if (step == 9)
        {
            NewSetJianTouPos(key, step, CMD_X11_1, 22600030, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
        else if (step == 11)
        {
            NewSetJianTouPos(key, step, CMD_X11_1, 22600031, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
        else if (step == 13)
        {
            NewSetJianTouPos(key, step, CMD_X11_1, 22600032, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
        else if (step == 14)
        {
            NewSetJianTouPos(key, step, CMD_X11_4, 22600033, 90, -277, 0, -10, mNewJianTouA, false, 0f, true);
        }
        else if (step == 16)
        {
            NewSetColliderEnabled("ButtonXiaShan", false);
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X11_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, true);
        }
    }

    /// <summary>
    /// Same three-battle sequence as x11, for the next copy id.
    /// </summary>
    private void NewTeachX12()
    {
        string key = "x12";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
                NewSetJianTouPos(key, step, CMD_X12_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
                NewSetColliderEnabled("MainTaskButton0", true);
        }
        if (step == 3)
        {
            // The log text names x04 although it is logged from x12 step 3.
            Debug.Log("NewTeachX04:3");
            NewSetJianTouPos(key, step, CMD_X12_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, true);
        }
        else if (step == 4)
        {
            NewSetButtonEnable(CMD_USE_OFTEN1, false);
            NewSetButtonEnable(CMD_USE_OFTEN2, false);
            NewSetJianTouPos(key, step, CMD_X12_2, 22600027, 270, 200, 0, -2, mNewJianTouA);
        }
        else if (step == 5)
        {
            NewSetButtonEnable(CMD_USE_OFTEN1, false);
            NewSetButtonEnable(CMD_USE_OFTEN2, false);
            NewSetJianTouPos(key, step, CMD_X12_3, 22600028, 0, 0, 142.5f, -10, mNewJianTouA);
        }
        else if (step == 7)
        {
            NewSetJianTouPos(key, step, CMD_X12_1, 22600029, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
            NewSetColliderEnabled("ButtonBackMap", false);
            NewSetButtonEnable(CMD_USE_OFTEN1, true);
            NewSetButtonEnable(CMD_USE_OFTEN2, true);
        }
        else if (step == 9)
        {
            NewSetJianTouPos(key, step, CMD_X12_1, 22600030, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
        else if (step == 11)
        {
            NewSetJianTouPos(key, step, CMD_X12_1, 22600031, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
        else if (step == 13)
        {
            NewSetJianTouPos(key, step, CMD_X12_1, 22600032, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
        else if (step == 14)
        {
            NewSetJianTouPos(key, step, CMD_X12_4, 22600033, 90, -277, 0, -10, mNewJianTouA, false, 0f, true);
        }
        else if (step == 16)
        {
            NewSetColliderEnabled("ButtonXiaShan", false);
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X12_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, true);
        }
    }

    /// <summary>
    /// Same three-battle sequence as x11, for the next copy id.
    /// </summary>
    private void NewTeachX13()
    {
        string key = "x13";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
                NewSetJianTouPos(key, step, CMD_X13_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
                NewSetColliderEnabled("MainTaskButton0", true);
        }
        if (step == 3)
        {
            NewSetJianTouPos(key, step, CMD_X13_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, true);
        }
        else if (step == 4)
        {
            NewSetButtonEnable(CMD_USE_OFTEN1, false);
            NewSetButtonEnable(CMD_USE_OFTEN2, false);
            NewSetJianTouPos(key, step, CMD_X13_2, 22600027, 270, 200, 0, -2, mNewJianTouA);
        }
        else if (step == 5)
        {
            NewSetButtonEnable(CMD_USE_OFTEN1, false);
            NewSetButtonEnable(CMD_USE_OFTEN2, false);
            NewSetJianTouPos(key, step, CMD_X13_3, 22600028, 0, 0, 142.5f, -10, mNewJianTouA);
        }
        else if (step == 7)
        {
            NewSetJianTouPos(key, step, CMD_X13_1, 22600029, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
            NewSetColliderEnabled("ButtonBackMap", false);
            NewSetButtonEnable(CMD_USE_OFTEN1, true);
            NewSetButtonEnable(CMD_USE_OFTEN2, true);
        }
        else if (step == 9)
        {
            NewSetJianTouPos(key, step, CMD_X13_1, 22600030, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
        else if (step == 11)
        {
            NewSetJianTouPos(key, step, CMD_X13_1, 22600031, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
        else if (step == 13)
        {
            NewSetJianTouPos(key, step, CMD_X13_1, 22600032, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
        else if (step == 14)
        {
            NewSetJianTouPos(key, step, CMD_X13_4, 22600033, 90, -277, 0, -10, mNewJianTouA, false, 0f, true);
        }
        else if (step == 16)
        {
            NewSetColliderEnabled("ButtonXiaShan", false);
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X13_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, true);
        }
    }

    /// <summary>
    /// Same three-battle sequence as x11. Taps on its task button while the stage is at 1 or 2 are
    /// held back in NewButtonTapEvent until the formation has three members.
    /// </summary>
    private void NewTeachX14()
    {
        string key = "x14";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
            NewSetJianTouPos(key, step, CMD_X14_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
            NewSetColliderEnabled("MainTaskButton0", true);
        }
        if (step == 3)
        {
            NewSetJianTouPos(key, step, CMD_X14_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, true);
        }
        else if (step == 4)
        {
            NewSetButtonEnable(CMD_USE_OFTEN1, false);
            NewSetButtonEnable(CMD_USE_OFTEN2, false);
            // Unlike the other copy stages, this step uses rotation 90 (right arrow) with the
            // bubble 200 units to the left of the panel.
            NewSetJianTouPos(key, step, CMD_X14_2, 22600027, 90, -200, 0, -2, mNewJianTouA);
        }
        else if (step == 5)
        {
            NewSetButtonEnable(CMD_USE_OFTEN1, false);
            NewSetButtonEnable(CMD_USE_OFTEN2, false);
            NewSetJianTouPos(key, step, CMD_X14_3, 22600028, 0, 0, 142.5f, -10, mNewJianTouA);
        }
        else if (step == 7)
        {
            NewSetJianTouPos(key, step, CMD_X14_1, 22600029, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
            NewSetColliderEnabled("ButtonBackMap", false);
            NewSetButtonEnable(CMD_USE_OFTEN1, true);
            NewSetButtonEnable(CMD_USE_OFTEN2, true);
        }
        else if (step == 9)
        {
            NewSetJianTouPos(key, step, CMD_X14_1, 22600030, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
        else if (step == 11)
        {
            NewSetJianTouPos(key, step, CMD_X14_1, 22600031, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
        else if (step == 13)
        {
            NewSetJianTouPos(key, step, CMD_X14_1, 22600032, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
        else if (step == 14)
        {
            NewSetJianTouPos(key, step, CMD_X14_4, 22600033, 90, -277, 0, -10, mNewJianTouA, false, 0f, true);
        }
        else if (step == 16)
        {
            NewSetColliderEnabled("ButtonXiaShan", false);
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X14_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, true);
        }
    }

    /// <summary>
    /// YanWuTang building arrow (1), then the first technology StartBtn as the finishing arrow (2).
    /// Once finished, it points at the close button and opens x16 while x16 is at 0.
    /// </summary>
    private void NewTeachX15()
    {
        string key = "x15";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
            NewSetJianTouPos(key, step, CMD_X15_1, 22600053, 270, 300, 0, -10,mNewJianTouA, false, 0f, false);
            NewSetColliderEnabled("MainTaskButton0", false);
            NewSetColliderEnabled("ButtonXiaShan", false);
        }
        if (step == 2)
        {
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X15_2, 22600054, 270, 252.5f, 0, -10,mNewJianTouA, false, 0f, true);
        }
        if (step == TeachFinishedValue)
        {
            int curStep = NewGetTeachStep("x16");
            if (curStep == 0)
            {
                NewSetJianTouPos(key, TeachFinishedValue, CMD_X15_3, 22600055, 90, -200, -20, -10, mNewJianTouA, false, 0f, true);
                NewOpenTeach("x16");
            }
        }
    }
    /// <summary>
    /// Any started x16 enables the task button, XiaShan and BackMap colliders that earlier stages
    /// turned off; step 1 adds the task-button arrow. NewTaskFinishedEvent finishes the stage.
    /// </summary>
    private void NewTeachX16()
    {
        string key = "x16";
        int step = NewGetTeachStep(key);
        if (step >= 1)
        {
            NewSetColliderEnabled("MainTaskButton0", true);
            NewSetColliderEnabled("ButtonXiaShan", true);
            NewSetColliderEnabled("ButtonBackMap", true);
        }
        if (step == 1)
        {
                NewSetJianTouPos(key, step, CMD_X16_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
    }
    /// <summary>
    /// A single task-button arrow at step 1. Tapping it moves the stage to 2, and
    /// NewTaskFinishedEvent then finishes it.
    /// </summary>
    private void NewTeachX17()
    { 
        string key = "x17";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
            NewSetJianTouPos(key, step, CMD_X17_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
    }

    /// <summary>
    /// Crafting stage: bottom ZhiZao button (1), the blueprint chosen at run time (2), and
    /// ProduceBtn as the finishing arrow (3). Once finished, it opens x19 while x19 is at 0.
    /// </summary>
    private void NewTeachX18()
    {
        string key = "x18";
        int step = NewGetTeachStep(key);
        if (step >= 1)
        {
            NewInsertGUIMainItem("ContainerZhiZao");
        }
        if (step == 1)
        {
            NewSetJianTouPos(key, step, CMD_X18_1, 22600056, 0, 0, 150, -10, mNewJianTouA, false, 0f, false);
        }
        if (step == 2)
        {
            if (mOutSideSelectName != string.Empty)
            {
                return;
            }

            GUINewCard window = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUINewCard>();
            if (window != null)
            {
                List<UICheckButton> list = window.getBluePrintUIList();
                if (list.Count > 0)
                {
                    foreach (UICheckButton checkBtn in list)
                    {
                        // Each blueprint button carries an ItemSlotData, and the one with logic id
                        // 1807021000 becomes the target. The cast requires Data to be an
                        // ItemSlotData.
                        ItemSlotData dataSlot = (ItemSlotData)checkBtn.Data;

                        if (dataSlot.MItemData.BasicData.LogicID == 1807021000)
                        {
                            mOutSideSelectName = GetFullPathFrmGO(checkBtn.gameObject);
                            break;
                        }
                    }
                }
            }

            NewSetJianTouPos(key, step, mOutSideSelectName, 22600057, 180, 0, -150, -10, mNewJianTouA);
        }
        if (step == 3)
        {
            // Clearing the chosen path lets x19, which also chooses a control at run time, start
            // its search fresh.
            mOutSideSelectName = string.Empty;
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X18_3, 22600058, 0, 0, 150, -10, mNewJianTouA, false, 0f, true);
        }
        if (step == TeachFinishedValue)
        {
            int curStep = NewGetTeachStep("x19");
            if (curStep == 0)
            {
                NewOpenTeach("x19");
            }
        }
    }
    /// <summary>
    /// Equipment stage: ZhenXing button (1), Equip (2), Armor slot (3), AddEquipBtn (4), the
    /// equipment chosen at run time (5), and OkBtn as the finishing arrow (6). Once finished, it
    /// points at the close button and opens x20.
    /// </summary>
    private void NewTeachX19()
    {
        string key = "x19";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
            mOutSideSelectName = string.Empty;
            NewSetButtonEnable("GUIMain/ScrollListBottom/Mover/ContainerZhenXing/ButtonInvisible", true);
            NewSetJianTouPos(key, step, CMD_X19_1, 22600059, 0, 0, 150, -10, mNewJianTouA, false, 0f, false);
        }
        if (step == 2)
        {
            NewSetJianTouPos(key, step, CMD_X19_2, 22600060, 0, 0, 150, -10, mNewJianTouA, false, 0f, false);
        }
        if (step == 3)
        {
            NewSetJianTouPos(key, step, CMD_X19_3, 22600061, 0, 0, 150, -10, mNewJianTouA, false, 0f, false);
        }
        if (step == 4)
        {
            NewSetJianTouPos(key, step, CMD_X19_4, 22600062, 0, 0, 150, -10, mNewJianTouA, false, 0f, false);
        }
        if (step == 5)
        {
            if (mOutSideSelectName != string.Empty)
            {
                return;
            }

            GUIShipInfo window = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIShipInfo>();
            if (window != null)
            {
                List <UICheckButton> list = window.ChangeEquipPanel.getShipEquipmentIconRadioList();
                if (list.Count > 0)
                {
                    foreach (UICheckButton checkBtn in list)
                    {
                        ItemSlotData dataSlot = (ItemSlotData)checkBtn.Data;

                        // Only the equipment icon with logic id 1802501000 is chosen. If it is
                        // missing, the path stays empty and later refreshes at step 5 search
                        // again.
                        if (dataSlot.MItemData.BasicData.LogicID == 1802501000)
                        {
                            mOutSideSelectName = GetFullPathFrmGO(checkBtn.gameObject);
                            break;
                        }
                    }
                }
            }

            NewSetJianTouPos(key, step, mOutSideSelectName, 22600063, 180, 0, -150, -10, mNewJianTouA);
        }
        if (step == 6)
        {
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X19_6, 22600064, 0, 0, 150, -10, mNewJianTouA, false, 0f, true);
        }
        if (step == TeachFinishedValue)
        {
            int curStep = NewGetTeachStep("x20");
            if (curStep == 0)
            {
                NewSetJianTouPos(key, TeachFinishedValue, CMD_X19_7, 22600065, 90, -200, 0, -10, mNewJianTouA, false, 0f, true);
                NewOpenTeach("x20");
            }
        }
    }

    /// <summary>
    /// A single task-button arrow at step 1; NewTaskFinishedEvent finishes the stage once it is
    /// past step 1.
    /// </summary>
    private void NewTeachX20()
    {
        string key = "x20";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
                NewSetJianTouPos(key, step, CMD_X20_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
    }


    /// <summary>
    /// A single task-button arrow at step 1; NewTaskFinishedEvent finishes the stage once it is
    /// past step 1.
    /// </summary>
    private void NewTeachX21()
    {
        string key = "x21";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
                NewSetJianTouPos(key, step, CMD_X21_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
    }
    /// <summary>
    /// A single task-button arrow at step 1; NewTaskFinishedEvent finishes the stage once it is
    /// past step 1.
    /// </summary>
    private void NewTeachX22()
    {
        string key = "x22";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
            NewSetJianTouPos(key, step, CMD_X22_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
    }
    /// <summary>
    /// A single task-button arrow at step 1; NewTaskFinishedEvent finishes the stage once it is
    /// past step 1.
    /// </summary>
    private void NewTeachX23()
    {
        string key = "x23";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
                NewSetJianTouPos(key, step, CMD_X23_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
    }
    /// <summary>
    /// A single task-button arrow at step 1; NewTaskFinishedEvent finishes the stage once it is
    /// past step 1.
    /// </summary>
    private void NewTeachX24()
    {
        string key = "x24";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
                NewSetJianTouPos(key, step, CMD_X24_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
    }
    /// <summary>
    /// Reinforce stage. Any started step adds the QiangHua button to the left list;
    /// NewUpdateGeneralEvent can also finish the stage from outside.
    /// </summary>
    public void NewTeachX25()
    {

        string key = "x25";
        int step = NewGetTeachStep(key);
        if (step >= 1)
        {
            GUIMain window = NewGetGUIMain();
            if (window != null)
            {
                window.AddLeftBtn(GUIMain.EFunctionButtonType.QiangHua, false);
            }
        }

        if (step == 1)
        {
            NewSetJianTouPos(key, step, CMD_X25_1, 22600066, 270, 220, 0, -10, mNewJianTouA, false, 0f, false);
        }
        if (step == 2)
         {
             // With VIP level above 1, step 2 finishes on tap; otherwise the tap moves the stage
             // to 3, whose arrow shows a different text on the same button.
             if (Singleton<Globals>.Instance.MGameDataManager.MActorData.VipData.Level > 1)        // 达到VIP2
             {
                 NewSetJianTouPos(key, TeachFinishedValue, CMD_X25_2, 22600067, 90, -261, 0, -10, mNewJianTouA,false,0f,true);
             }
             else
             {
                 NewSetJianTouPos(key, step, CMD_X25_2, 22600067, 90, -261, 0, -10, mNewJianTouA, false, 0f, true);
             }
        }
        if (step == 3)
        {
            NewSetJianTouPos(key, step, CMD_X25_2, 22600068, 90, -250, 0, -10, mNewJianTouA, false, 0f, true);
        }

        // Once finished and while x26 is at 0, it points at the close button, with a text that
        // depends on the VIP level, and opens x26.
        if (step == TeachFinishedValue)
        {
            int curStep = NewGetTeachStep("x26");
            if (curStep == 0)
            {
                if (Singleton<Globals>.Instance.MGameDataManager.MActorData.VipData.Level > 1)
                {
                    NewSetJianTouPos(key, TeachFinishedValue, CMD_X25_3, 22600040, 90, -200, 0, -10, mNewJianTouA, false, 0f, true);
                }
                else
                {
                    NewSetJianTouPos(key, step, CMD_X25_3, 22600069, 0, 0, 200, -10, mNewJianTouA, false, 0f, true);
                }
                NewOpenTeach("x26");
            }
        }
    }
    /// <summary>
    /// A single task-button arrow at step 1; NewTaskFinishedEvent finishes the stage, and that in
    /// turn can start section 2.
    /// </summary>
    private void NewTeachX26()
    {
        string key = "x26";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
                NewSetJianTouPos(key, step, CMD_X26_1, 22600026, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
            }
    }
    /// <summary>
    /// Opened by the end of section sprite 1: YanWuTang building (1), BattleBtn (2), and the first
    /// battle technology StartBtn as the finishing arrow (3).
    /// </summary>
    private void NewTeachX27()
    {
        string key = "x27";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
            NewSetJianTouPos(key, step, CMD_X27_1, 22600070, 270, 300, 0, -10, mNewJianTouA, false, 0f, false);
        }
        if (step == 2)
        {
            NewSetJianTouPos(key, step, CMD_X27_2, 22600071, 270, 240, 0, -10, mNewJianTouA);
        }
        if (step == 3)
        {
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X27_3, 22600072, 270, 252.5f, 0, -10, mNewJianTouA, false, 0f, true);
        }
    }

    /// <summary>
    /// Shows the GuanShiFang building label and the HuaShan left button once started, then leads to
    /// the PVP start button as the finishing arrow.
    /// </summary>
    private void NewTeachX28()
    {
        string key = "x28";
        int step = NewGetTeachStep(key);
        if (step > 0)
        {
            NewSetVisablBuildingObj("BuildGuanShiFang", true);
        }
        if (step >= 1)
        {
            GUIMain window = NewGetGUIMain();
            if (window != null)
            {
                window.AddLeftBtn(GUIMain.EFunctionButtonType.HuaShan, false);
            }
        }
        if (step == 1)
        {
            NewSetJianTouPos(key, step, CMD_X28_1, 22600073, 270, 220, 0, -10, mNewJianTouA, false, 0f, false);
        }
        if (step == 2)
        {
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X28_2, 22600074, 90, -250, 0, -10, mNewJianTouA, false, 0f, true);
        }
    }

    /// <summary>
    /// Knight evolution stage: bottom XiaKe button (1), a knight found by logic id (2), EvolvtBtn
    /// (3), refresh (4), item slot (5), and the evolve button as the finishing arrow (6).
    /// </summary>
    private void NewTeachX29()
    {
        string key = "x29";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
            mOutSideSelectName = string.Empty;
            NewSetJianTouPos(key, step, CMD_X29_1, 22600104, 0, 0, 150, -10, mNewJianTouA, false, 0f, false);
        }
        if (step == 2)
        {
            GUIXiakeInfoList window = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIXiakeInfoList>();
            if (window != null)
            {
                int itemCount = 0;
                // itemCount counts the non-null items up to and including the match, and is passed
                // to ScrollToItem; a match at the third non-null item scrolls to 3. If nothing
                // matches, mSrcCellName keeps its previous value.
                for (int i = 0; i<window.xiakeInfoSList.Count; ++i)
                {
                    IUIListObject item = window.xiakeInfoSList.GetItem(i);
                    if (item != null)
                    {
                        itemCount++;
                        // Each list item's first child holds the UIButton whose XiakeToFmtInfo
                        // gives the knight data being tested.
                        Transform trans = ((IUIObject)item).transform.GetChild(0);
                        IUIObject myObj = trans.GetComponent<UIButton>();
                        XiakeToFmtInfo info = myObj.gameObject.GetComponent<XiakeToFmtInfo>();

                        if (info.shipData.BasicData.LogicID == 1217901000 || info.shipData.BasicData.LogicID == 1217902000 || info.shipData.BasicData.LogicID == 1217903000 || info.shipData.BasicData.LogicID == 1217904000)
                        {
                            mSrcCellName = GetFullPathFrmGO(myObj.gameObject);
                            window.xiakeInfoSList.ScrollToItem(itemCount, 0);
                            break;
                        }
                    }
                }
                NewSetJianTouPos(key, step, mSrcCellName, 22600105, 270, 231, 0, -10, mNewJianTouA);
            }
        }
        if (step == 3)
        {
            NewSetJianTouPos(key, step, CMD_X29_2, 22600106, 180, 0, -150, -10, mNewJianTouA);
        }
        if (step == 4)
        {
            NewSetJianTouPos(key, step, CMD_X29_3, 22600107, 180, 0, -150, -10, mNewJianTouA);
        }
        if (step == 5)
        {
            NewSetJianTouPos(key, step, CMD_X29_4, 22600108, 180, 0, -150, -10, mNewJianTouA);
        }
        if (step == 6)
        {
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X29_5, 22600109, 0, 0, 150, -10, mNewJianTouA, false, 0f, true);
        }
    }

    /// <summary>
    /// Opened by a lost copy battle; a single finishing arrow on the Jiaxue button.
    /// </summary>
    private void NewTeachX30()
    {
        string key = "x30";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
            mOutSideSelectName = string.Empty;
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X30_1, 22600103, 180, 0, -150, -10, mNewJianTouA, false, 0f, true);
        }
    }

    /// <summary>
    /// NeiGong stage: it unlocks the bottom NeiGong container once started, then leads through the
    /// knight slot, the first bag item and UseItemBtn as the finishing arrow.
    /// </summary>
    private void NewTeachX31()
    {
        string key = "x31";
        int step = NewGetTeachStep(key);
        if (step > 0)
        {
            NewInsertGUIMainItem("ContainerNeiGong");
        }
        if (step == 1)
        {
            NewSetJianTouPos(key, step, CMD_X31_1, 22600110, 0, 0, 150, -10, mNewJianTouA, false, 0f, false);
        }
        if (step == 2)
        {
            NewSetJianTouPos(key, step, CMD_X31_2, 22600111, 180, 0, -150, -10, mNewJianTouA, false, 0f, false);
        }
        if (step == 3)
        {
            NewSetJianTouPos(key, step, CMD_X31_3, 22600112, 180, 0, -150, -10, mNewJianTouA, false, 0f, false);
        }
        if (step == 4)
        {
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X31_4, 22600113, 0, 0, 150, -10, mNewJianTouA, false, 0f, true);
        }
    }

    /// <summary>
    /// A single finishing arrow on a fixed world map event button.
    /// </summary>
    private void NewTeachX32()
    {
        string key = "x32";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X32_1, 22600130, 90, -200, 0, -10, mNewJianTouA, false, 0f, true);
        }
    }

    /// <summary>
    /// Daily stage: it adds the MeiRi left button once started, then points at ButtonStart as the
    /// finishing arrow. Once finished, it points at a daily entry and opens x34.
    /// </summary>
    private void NewTeachX33()
    {
        string key = "x33";
        int step = NewGetTeachStep(key);
        if (step >= 1)
        {
            GUIMain window = NewGetGUIMain();
            if (window != null)
            {
                window.AddLeftBtn(GUIMain.EFunctionButtonType.MeiRi, false);
            }
        }
        if (step == 1)
        {
            NewSetJianTouPos(key, step, CMD_X33_1, 22600127, 270, 220, 0, -10, mNewJianTouA, false, 0f, false);
        }
        if (step == 2)
        {
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X33_2, 22600128, 270, 220, 0, -10, mNewJianTouA, false, 0f, true);
        }
        if (step == TeachFinishedValue)
        {
            int curStep = NewGetTeachStep("x34");
            if (curStep == 0)
            {
                NewSetJianTouPos(key, TeachFinishedValue, CMD_X33_3, 22600129, 90, -300, 0, -10, mNewJianTouA, false, 0f, true);
                NewOpenTeach("x34");
            }
        }
    }

    /// <summary>
    /// Reads its step but places no arrow, so opening it from x33 only records step 1.
    /// </summary>
    private void NewTeachX34()
    {
        string key = "x34";
        int step = NewGetTeachStep(key);
    }

    /// <summary>
    /// Fuse stage: NeiGong button (1), the bag item getMaxBagItem returns (2), OpenFuseBtn (3), the
    /// bag item getMinBagItem returns (4), and RongHeBtn as the finishing arrow (5).
    /// </summary>
    private void NewTeachX35()
    {
        string key = "x35";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
            mOutSideSelectName = string.Empty;
            NewSetJianTouPos(key, step, CMD_X35_1, 22600110, 0, 0, 150, -10, mNewJianTouA, false, 0f, false);
        }
        if (step == 2)
        {
            if (mOutSideSelectName != string.Empty)
            {
                return;
            }

            GUINeiGong window = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUINeiGong>();
            // At least two items are needed; otherwise the target path stays empty and the step
            // waits for a later refresh.
            if (window != null && window.getNeigongItemCount() >= 2)
            {
                mOutSideSelectName = GetFullPathFrmGO(window.getMaxBagItem());
            }

            NewSetJianTouPos(key, step, mOutSideSelectName, 22600131, 180, 0, -185, -10, mNewJianTouA);
            NewSetButtonEnable(CMD_X35_2, false);
            NewSetButtonEnable(CMD_X35_3, false);
        }
        if (step == 3)
        {
            NewSetButtonEnable(CMD_X35_3, false);
            NewSetButtonEnable(CMD_X35_2, true);
            NewSetJianTouPos(key, step, CMD_X35_2, 22600132, 0, 0, 150, -10, mNewJianTouA, false, 0f, false);
            // Clearing the path after step 3's arrow lets step 4 choose its own item instead of
            // returning early.
            mOutSideSelectName = string.Empty;
        }
        if (step == 4)
        {
            if (mOutSideSelectName != string.Empty)
            {
                return;
            }

            GUINeiGong window = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUINeiGong>();
            if (window != null && window.getNeigongItemCount() >= 2)
            {
                mOutSideSelectName = GetFullPathFrmGO(window.getMinBagItem());
            }

            NewSetJianTouPos(key, step, mOutSideSelectName, 22600133, 0, 0, 150, -10, mNewJianTouA, false, 0f, false);
        }
        if (step == 5)
        {
            NewSetButtonEnable(CMD_X35_3, false);
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X35_5, 22600134, 270, 238, 0, -10, mNewJianTouA, false, 0f, true);
        }
    }

    /// <summary>
    /// ChuangDangJianghu building arrow (1), then the target level icon as the finishing arrow (2).
    /// </summary>
    private void NewTeachX36()
    {
        string key = "x36";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
            NewSetJianTouPos(key, step, CMD_X36_1, 22600144, 90, -200, 0, -10, mNewJianTouA, false, 0f, false);
        }
        if (step == 2)
        {
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X36_2, 22600145, 270, 240, 0, -10, mNewJianTouA, false, 0f, true);
        }
    }

    private void NewTeachX37()
    {

    }

    /// <summary>
    /// A single finishing arrow on the YuanBaoLou building, opened by an error code.
    /// </summary>
    private void NewTeachX38()
    {
        string key = "x38";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
            NewSetJianTouPos(key, TeachFinishedValue, CMD_X38_1, 22600092, 0, 0, 210, -10, mNewJianTouA, false, 0f, true);
        }
    }

    private void NewTeachX39()
    {
        string key = "x39";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
            // NewSetJianTouPos returns false only before its coroutine starts, that is with
            // teaching off or mRootTran null. The stage then goes back to 0 so that a later
            // NewOpenTeach can show it again.
            if (!NewSetJianTouPos(key, TeachFinishedValue, CMD_X39_1, 22600041, 0, 0, 170, 0, mNewJianTouA, false, 0f, true))
            {
                NewWriteSaveData(key, 0);
            }
        }
    }

    private void NewTeachX40()
    {
        string key = "x40";
        int step = NewGetTeachStep(key);
        if (step == 1)
        {
            // Same reset rule as x39: if the arrow could not be started, the stage returns to 0
            // and the next matching error code opens it again.
            if (!NewSetJianTouPos(key, TeachFinishedValue, CMD_X40_1, 22600093, 180, 0, -170, 0, mNewJianTouA, false, 0f, true))
            {
                NewWriteSaveData(key, 0);
            }
        }
    }

    /// <summary>
    /// Advances the stage behind the first registered arrow that matches an input. The match is by
    /// name, by a pending drag threshold, or by a click-anywhere arrow. The arrow is destroyed, the
    /// new step is written with the arrow's server flag, and all stages are redrawn.
    /// </summary>
    private void NewTriggerSave(string _fullName, int type, float val = 0f)
    {
        string key = string.Empty;
        int step = 0;
        int toStep = 0;
        JianTouObject tCurJianTouObject = null;
        for (int i = 0; i < mJianTouNameList.Count; ++i)
        {
            JianTouObject tJianTouObject = mJianTouNameList[i];
            // An arrow matches when its name equals the tapped path plus its key plus its step, as
            // WaitFind built it; for example "GUIMain/ButtonJiaxue" + "x30" + "1000000". Any arrow
            // with a drag threshold or click-anywhere flag matches every input, and the first
            // match in list order wins.
            if (tJianTouObject.JianTouName == _fullName + tJianTouObject.Key + tJianTouObject.Value 
                || tJianTouObject.DragVal > 0f
                || tJianTouObject.CanClickAnyWhere)
            {
                tCurJianTouObject = tJianTouObject;

                // A drag arrow only passes once a drag value above its threshold arrives; the
                // threshold is then cleared, so the arrow is matched by name from then on.
                if (tJianTouObject.DragVal > 0f)
                {
                    if (val > tJianTouObject.DragVal)
                    {
                        tJianTouObject.DragVal = 0f;
                    }
                    else
                    {
                        return;
                    }
                }
                // The arrow object is found by its unique name; the entry is removed from the list
                // further down.
                GameObject go = GameObject.Find(tJianTouObject.JianTouName);
                if (null != go)
                {
                    UnityEngine.Object.Destroy(go);
                }
                key = tJianTouObject.Key;
                step = tJianTouObject.Value;
                // A finished-value arrow is turned into 999999 to 1000000, so the toStep > step
                // test passes and the stage is finished. If the stage was already finished,
                // NewWriteSaveData keeps it, and only the refresh happens.
                if (step == TeachFinishedValue)
                {
                    step = TeachFinishedValue - 1;
                    toStep = TeachFinishedValue;
                }
                else if (step == TeachXunHuanValue)
                {
                    NewWriteSaveData(key, 0);
                    mJianTouNameList.RemoveAt(i);
                    return;
                }
                else
                {
                    // Example: an x03 arrow at step 4 gives toStep 5; the write below stores 5,
                    // and the refresh shows the EnterBtn arrow.
                    toStep = step + 1;
                }
                mJianTouNameList.RemoveAt(i);
                break;
            }
        }

        // With no matching arrow, toStep stays 0 and nothing is written. A matched arrow at step
        // 0, or at -1 (which gives toStep 0), is also dropped without a save.
        if (toStep == 0 || step == 0)
        {
            return;
        }

        if (toStep > step)
        {
            NewWriteSaveData(key,toStep, null == tCurJianTouObject?false:tCurJianTouObject.IsSaveToServer);
            NewRefreshAllTeach();
        }
    }

    /// <summary>
    /// Returns -1 for a missing key and for every key while teaching is off, so all step tests
    /// written as &gt; 0 or == n fail when teaching is disabled.
    /// </summary>
    public int NewGetTeachStep(string key)
    {

        if (!mNewTeachDataDic.ContainsKey(key) || !mIsOpenTeach)
        {
            return -1;
        }
        return mNewTeachDataDic[key];
    }

    /// <summary>
    /// Opens a stage only from exactly 0; -1 (missing or teaching off), started and finished stages
    /// are left alone, so repeated triggers are harmless.
    /// </summary>
    public void NewOpenTeach(string key)
    {
        int step = NewGetTeachStep(key);
        if (step == 0)
        {
            // Step 1 is saved to the server. NewTeachEnterPort runs before the refresh, so its
            // port-side step changes and building labels take effect first.
            NewWriteSaveData(key, 1);
            NewTeachEnterPort();
            NewRefreshAllTeach();
        }
    }

    /// <summary>
    /// Each stage method reads its own step and draws its arrow. A stage at TeachFinishedValue can
    /// open the next one, so the order matters. x37 is not called here.
    /// </summary>
    private void NewRefreshAllTeach()
    {
        // Reset first, so a direction left over from an earlier refresh never scrolls the list.
        mGUIMainDir = ETeachGUIMainDir.ListNo;
        NewTeachX03();        
        NewTeachX04();
        NewTeachX05();
        NewTeachX06();
        NewTeachX07();
        NewTeachX08();
        NewTeachX09();
        NewTeachX10();
        NewTeachX11();
        NewTeachX12();
        NewTeachX13();
        NewTeachX14();
        NewTeachX15();
        NewTeachX16();
        NewTeachX17();
        NewTeachX18();
        NewTeachX19();
        NewTeachX20();
        NewTeachX21();
        NewTeachX22();
        NewTeachX23();
        NewTeachX24();
        NewTeachX25();
        NewTeachX26();
        NewTeachX27();
        NewTeachX28();
        NewTeachX29();
        NewTeachX30();
        NewTeachX31();
        NewTeachX32();
        NewTeachX33();
        NewTeachX34();
        NewTeachX35();
        NewTeachX36();
        NewTeachX38();
        NewTeachX39();
        NewTeachX40();
        // Runs after every stage has had the chance to insert its GUIMain container, so the
        // buttons are updated once per refresh.
        NewUpdateGUIMainItem();
        if (mGUIMainDir != ETeachGUIMainDir.ListNo)
        {
            GUIMain window = NewGetGUIMain();
            if (window != null)
            {
                window.DownListMoveControl((GUIMain.EScrollListType)mGUIMainDir, GUIMain.EScrollListVisibleType.Visible);
            }
        }
    }
    /// <summary>
    /// Tap handler for every talk window here. Each tap shows the next line; after the last line it
    /// hides the window and checks which section has just ended.
    /// </summary>
    private void TalkViewTapDelegate()
    {
        GUITaskTalkView window = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUITaskTalkView>();
        if (window != null)
        {
            m_curTalkView++;
            // After the last line, each end condition below is tested in turn, whichever list was
            // loaded, so more than one of them can fire from the same dialogue.
            if (m_curTalkView >= m_talkViewList.Count)
            {
                window.gameObject.SetActiveRecursively(false);
                int curStep = NewGetTeachStep("x03");
                // x03 below 1 means the opening dialogue: section sprite 0 plays, and its end
                // opens x03.
                if (curStep < 1)
                {
                    showSectionSprite(0);
                }
                int curT26Step = NewGetTeachStep("x26");
                int curT27Step = NewGetTeachStep("x27");
                // x26 finished with x27 not started means section 2 ended: section sprite 1 plays,
                // and its end opens x27.
                if (curT26Step == TeachFinishedValue && curT27Step < 1)
                {
                    showSectionSprite(1);
                }
                if (mSectionIdentity == 3)
                {
                    GUIMain mainWindow = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
                    if (mainWindow != null)
                    {
                        // Both clones are scaled by the GUI manager's width and height ratios so
                        // the background covers the screen.
                        GameObject scrollBackground = Instantiate(mScrollBackground) as GameObject;
                        scrollBackground.transform.parent = mainWindow.transform;
                        scrollBackground.transform.localPosition = new Vector3(0f, 0f, -5f);
                        scrollBackground.transform.localScale = new Vector3(Singleton<Globals>.Instance.MGUIManager.widthRatio, Singleton<Globals>.Instance.MGUIManager.heightRatio, 1);
                        GameObject scrollText = Instantiate(mScrollText) as GameObject;
                        SpriteText scrollSprite = scrollText.GetComponent<SpriteText>();
                        scrollText.transform.parent = scrollBackground.transform;
                        // Start y of -483 is where Update's scroll begins; m_scrollTextStart_y
                        // records it.
                        scrollText.transform.localPosition = new Vector3(0f, -483f, -1f);
                        m_scrollText = scrollText.transform;
                        m_scrollTextStart_y = m_scrollText.localPosition.y;
                        String s1 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600089);
                        // Literal backslash-n pairs in the word text become real line breaks
                        // before the text is wrapped at a maximum width of 400.
                        s1 = s1.Replace("\\n", "\n");
                        scrollSprite.multiline = true;
                        scrollSprite.maxWidth = 400f;
                        scrollSprite.characterSize = 32f;
                        scrollSprite.Text = s1;
                    }
                }
                if (mSectionIdentity == 4)
                {
                    showSectionSprite(3);
                }
                if (mSectionIdentity == 5)
                {
                    showSectionSprite(4);
                }
            }
            else
            {
                // Not yet at the end: the window is made active and the next line's text, avatar
                // and type are shown.
                window.gameObject.SetActiveRecursively(true);
                window.SetText(m_talkViewList[m_curTalkView].talkViewStr, m_talkViewList[m_curTalkView].talkViewAvatar, m_talkViewList[m_curTalkView].talkType);
            }
        }
    }

    /// <summary>
    /// Start delegate of the zi fade in showSectionSprite. The clone is created at zero scale and
    /// only grows to the screen ratio when its fade begins, after the 0.5 second delay.
    /// </summary>
    public void FadeSpriteStartObj(EZAnimation anim)
    {
        Vector3 vector = new Vector3(Singleton<Globals>.Instance.MGUIManager.widthRatio, Singleton<Globals>.Instance.MGUIManager.heightRatio, 1);
        mSectionZiClone.transform.localScale = vector;
    }

    /// <summary>
    /// Handles a tap on any enabled control. The task button can be held back while x14 lacks a
    /// formation, the two x09 cells are skipped, and every other tap goes to NewTriggerSave.
    /// </summary>
    public void NewButtonTapEvent(IUIObject _btn)
    {
        // Reading the name of a null or destroyed control throws; the catch logs the exception and
        // drops the tap.
        try
        {
            if (_btn.name == "GUIPreLogin")
            {
            }
        }
        catch (System.Exception err)
        {
            Debug.LogWarning(err.Message + "\n" + err.StackTrace);
            return;
        }

        if (!mIsOpenTeach)
        {
            return;
        }

        string tag = GetFullPathFrmGO(_btn.gameObject);
        // CMD_X14_1 is the same task-button path as the other copy stages, so this check applies
        // to any tap on that button while x14 is at step 1 or 2.
        if (tag == CMD_X14_1)
        { 
            int tempStep = NewGetTeachStep("x14");
            if (tempStep < 3 && tempStep > 0)
            {
                // Without a formation of three, a two-line talk window explains what is missing.
                if (!NewGetIsHavaFormation())
                {
                    Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUITaskTalkView>((gui) =>
                    {
                        if (gui != null)
                        {
                            m_teachTalkView = gui;
                            m_talkViewList.Clear();
                            TalkViewStruct view0 = new TalkViewStruct();
                            view0.talkViewStr = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600051);
                            m_talkViewList.Add(view0);
                            TalkViewStruct view1 = new TalkViewStruct();
                            view1.talkViewStr = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22600052);
                            m_talkViewList.Add(view1);
                            m_curTalkView = 0;
                            gui.SetText(m_talkViewList[m_curTalkView].talkViewStr, string.Empty, 1);
                            gui.ResetData();
                            gui.TalkAniIn();
                            gui.gameObject.SetActiveRecursively(true);
                            gui.mForTZZDelegate = new GUITaskTalkView.ForTZZDelegate(TalkViewTapDelegate);
                        }
                    });
                }
                // The return covers both cases, so while x14 is at 1 or 2 no tap on this button
                // reaches NewTriggerSave; the stage moves on through NewTaskAcceptedEvent.
                return;
            }
        }
        else if (tag == CMD_X09_3 || tag == CMD_X09_4)
        {
            // The x09 cell arrows advance through NewExchangeFmtCell2FmtCellEvent, so a plain tap
            // on those cells must not advance the stage.
            return;
        }
        NewTriggerSave(tag,1);
    }

    /// <summary>
    /// Example: clicking BuildJuXianGuan sends "Building:BuildJuXianGuan", which matches the x05
    /// step 1 arrow named "Building:BuildJuXianGuanx051".
    /// </summary>
    public void NewBuildingClickedEvent(string _name)
    {
        if (!mIsOpenTeach)
        {
            return;
        }
        // Building clicks are matched as "Building:" paths, as the arrows on buildings are kept.
        NewTriggerSave("Building:" +_name,0);
    }

    /// <summary>
    /// A double click advances arrows the same way as a tap, but only on an enabled control.
    /// </summary>
    public void NewButtonnDoubleEvent(IUIObject obj)
    {
        if (!mIsOpenTeach)
        {
            return;
        }
        if (obj.controlIsEnabled)
        {
            string _fullName = GetFullPathFrmGO(obj.gameObject);
            NewTriggerSave(_fullName, 2);
        }
    }

    /// <summary>
    /// Passes the drag value on; NewTriggerSave lets a drag-gated arrow through only when the value
    /// is greater than the arrow's DragVal.
    /// </summary>
    public void NewBtnDragEvent(IUIObject obj, float val)
    {
        if (!mIsOpenTeach)
        {
            return;
        }
        if (obj.controlIsEnabled)
        {
            string _fullName = GetFullPathFrmGO(obj.gameObject);
            NewTriggerSave(_fullName, 2, val);
        }
    }

    /// <summary>
    /// Shows or hides every sprite and text below a path, and enables or disables the sprites' box
    /// colliders to match. It returns false when UICamera or the path is missing.
    /// </summary>
    private bool NewSetVisableObj(string _fullName, bool _isShow)
    {
        if (null == mRootTran)
        {
            return false;
        }
        Transform tempTranPar = mRootTran.Find(_fullName);
        if (null != tempTranPar)
        {
            SpriteRoot[] childSprites = tempTranPar.GetComponentsInChildren<SpriteRoot>(true);

            foreach (SpriteRoot child in childSprites)
            {
                if (_isShow)
                {
                    // When showing, TeachRenderEnabled is cleared before Hide(false); when hiding,
                    // Hide(true) runs first and the flag is set afterwards. The order is kept the
                    // same for the texts below.
                    child.spriteMesh.TeachRenderEnabled = false;
                    child.Hide(false);
                }
                else
                {                   
                    child.Hide(true);
                    child.spriteMesh.TeachRenderEnabled = true;
                }

                BoxCollider _CollItem = child.gameObject.GetComponent<BoxCollider>();
                if (_CollItem != null)
                {
                    _CollItem.enabled = _isShow;
                }
            }

            SpriteText[] childTexts = tempTranPar.GetComponentsInChildren<SpriteText>(true);
            foreach (SpriteText child in childTexts)
            {
                if (_isShow)
                {
                    child.TeachRenderEnabled = false;
                    child.Hide(false);
                }
                else
                {
                    child.Hide(true);
                    child.TeachRenderEnabled = true;
                }
            }

            return true;
        }
        return false;
    }

    /// <summary>
    /// Matches colliders by object name, not by path, so every active collider with that name is
    /// switched. FindObjectsOfType returns only active objects, so inactive ones keep their state.
    /// </summary>
    private void NewSetColliderEnabled(string name, bool _isShow)
    {
        Collider[] colliders = FindObjectsOfType(typeof(Collider)) as Collider[];
        if (colliders == null)
        {
            return;
        }
        for (int i = 0; i < colliders.Length; i++)
        {
            if (colliders[i].name == name)
            {
                colliders[i].enabled = _isShow;
            }
        }
    }

    /// <summary>
    /// Sets the button at a path to DISABLED or NORMAL. A missing path is ignored; an object at
    /// that path must have a UIButton, and mRootTran must be set.
    /// </summary>
    private void NewSetButtonEnable(string _fullName, bool enabled)
    {
        Transform transform = mRootTran.Find(_fullName);
        if (transform != null)
        {
            UIButton button = transform.GetComponent<UIButton>();
            if (!enabled)
            {
                button.SetControlState(UIButton.CONTROL_STATE.DISABLED);
            }

            if (enabled)
            {
                button.SetControlState(UIButton.CONTROL_STATE.NORMAL);
            }
        }
    }

    /// <summary>
    /// Adds a sized highlight frame plus a clone of mNewJianTouC under the arrow named in
    /// tJianTouObject. It returns true when the path is missing or the frame already exists, and
    /// false only when UICamera, the prefab or the arrow object is missing.
    /// </summary>
    private bool NewSetHighLightBox(string _fullName, float _offX, float _offY, float _offZ, float _sizeX, float _sizeY, GameObject _srcJianTou,JianTouObject tJianTouObject = null)
    {
        if (null == mRootTran || null == _srcJianTou)
        {
            return false;
        }
        Transform tempTranPar = mRootTran.Find(_fullName);
        if (null != tempTranPar)
        {
            GameObject temp = null;
            if (null != _srcJianTou)
            {
                // The frame's name is the path joined with the five numbers, for example
                // "GUIMain/ButtonJiaxue" with 0, 10, -1, 120, 60 gives
                // "GUIMain/ButtonJiaxue010-112060". Finding that name means the frame is already
                // there.
                if (GameObject.Find(_fullName + _offX + _offY + _offZ + _sizeX + _sizeY) != null)
                {
                    return true;
                }

                temp = (GameObject)Instantiate(_srcJianTou);
            }
            if (null != temp && tJianTouObject != null)
            {
                GameObject mJiant = GameObject.Find(tJianTouObject.JianTouName);
                if (mJiant == null)
                {
                    return false;
                }

                temp.name = _fullName + _offX + _offY + _offZ + _sizeX + _sizeY;
                temp.transform.parent = mJiant.transform;
                temp.transform.localPosition = new Vector3(_offX, _offY, _offZ);
                temp.transform.localScale = new Vector3(1f, 1f, 1f);
                BackGroundPackage bgBorder = temp.GetComponent<BackGroundPackage>();
                bgBorder.width = _sizeX;
                bgBorder.height = _sizeY;
                bgBorder.AdjustSize();

                GameObject temp2 = (GameObject)Instantiate(mNewJianTouC);
                if (temp2 != null)
                {
                    temp2.transform.parent = mJiant.transform;
                    temp2.transform.localPosition = Vector3.zero;
                }
            }
        }
        return true;
    }
    delegate void CreateJianTouDelEvent(JianTouObject tJianTouObject);
    /// <summary>
    /// Starts WaitFind and returns true once it is started; a target that is still not found later
    /// does not change this result. It returns false only when teaching is off or UICamera was not
    /// found.
    /// </summary>
    private bool NewSetJianTouPos(string _key, int _step, string _fullName, int _worldId, int _rotate, float _offX, float _offY, float _offZ, GameObject _srcJianTou,bool _canClickAnyWhere = false, float val = 0f, bool IsSaveToServer = true, CreateJianTouDelEvent _CreateJianTouDelEvent = null)
    {
        if (!mIsOpenTeach)
        {
            return false;
        }
        if (null == mRootTran)
        {
            return false;
        }
        StartCoroutine(WaitFind(_key, _step, _fullName, _worldId, _rotate, _offX, _offY, _offZ, _srcJianTou, _canClickAnyWhere, val, IsSaveToServer, _CreateJianTouDelEvent));
        return true;
    }
    /// <summary>
    /// Creates one arrow after a frame's delay: it removes lower-step arrows of the same stage,
    /// resolves the target, skips duplicates, records a JianTouObject, then clones and places the
    /// bubble or shows a dialog.
    /// </summary>
    private IEnumerator WaitFind(string _key, int _step, string _fullName, int _worldId, int _rotate, float _offX, float _offY, float _offZ, GameObject _srcJianTou, bool _canClickAnyWhere = false, float val = 0f, bool IsSaveToServer = true, CreateJianTouDelEvent _CreateJianTouDelEvent = null)
    {
        // Waiting lets windows opened in the same frame as the refresh be created before their
        // paths are looked up.
        yield return new WaitForSeconds(0);

        JianTouObject tCurJianTouObject = null;
        // Arrows of the same key with a lower step are destroyed and dropped, with --i so the next
        // entry is not skipped. An entry whose object is already gone stays in the list.
        for (int i = 0; i < mJianTouNameList.Count; ++i)
        {
            JianTouObject tJianTouObject = mJianTouNameList[i];
            if (tJianTouObject.Value < _step && tJianTouObject.Key == _key)
            {
                GameObject go = GameObject.Find(tJianTouObject.JianTouName);
                if (null != go)
                {
                    UnityEngine.Object.Destroy(go);
                    mJianTouNameList.RemoveAt(i);
                    --i;
                }
            }
        }


        Transform targetTran = null;
        // An "item:" target parses its id but leaves targetTran null, so no arrow or dialog is
        // made. The part after the colon must be an integer, or int.Parse throws.
        if (_fullName.StartsWith("item:"))
        {
            string[] strParts = _fullName.Split(':');
            if (strParts.Length >= 2)
            {
                int itemId = int.Parse(strParts[1]);
            }
        }
        else if (_fullName.StartsWith("Building:"))
        {
            // A "Building:" target is the held building's game object, so its arrow is named with
            // the prefix included, and NewBuildingClickedEvent rebuilds the same name.
            string[] strParts = _fullName.Split(':');
            if (strParts.Length >= 2)
            {
                Building fBuild = NewGetBuildingObj(strParts[1]);
                if (fBuild != null)
                {
                    targetTran = fBuild.U3DGameObject.transform;
                }
            }
        }
        else
        {
            targetTran = mRootTran.Find(_fullName);
        }
        // With no prefab, the recorded name uses the dialog's OK button path, so tapping that
        // button in the dialog shown below is what advances the stage.
        if (null == _srcJianTou)
        {
            _fullName = "GUIDialog/Button1OK";
        }
        if (null != targetTran)
        {
            // An arrow with the same path, key and step already exists, which happens when a
            // nested refresh started two coroutines; the second one stops here.
            for (int i = 0; i < mJianTouNameList.Count; ++i)
            {
                if (mJianTouNameList[i].JianTouName == _fullName + _key + _step)
                {
                    yield break;
                }
            }
            // The entry is added before the object is cloned, so NewTriggerSave can match the name
            // even if the clone fails.
            JianTouObject tJianTouObject = new JianTouObject();
            tJianTouObject.JianTouName = _fullName + _key + _step;
            tJianTouObject.Key = _key;
            tJianTouObject.Value = _step;
            tJianTouObject.CanClickAnyWhere = _canClickAnyWhere;
            tJianTouObject.DragVal = val;
            tJianTouObject.IsSaveToServer = IsSaveToServer;
            mJianTouNameList.Add(tJianTouObject);
            
            GameObject jianTou = null;
            if (null != _srcJianTou)
            {
                jianTou = (GameObject)Instantiate(_srcJianTou);

                if (null != jianTou)
                {
                    jianTou.name = tJianTouObject.JianTouName;
                    // A click-anywhere arrow's collider is widened to 5000 by 5000 and made a
                    // trigger, and NewTriggerSave matches it on any input.
                    if (tJianTouObject.CanClickAnyWhere)
                    {
                        BoxCollider bc = jianTou.gameObject.GetComponent<BoxCollider>();
                        if (bc != null)
                        {
                            bc.size = new Vector3(5000f, 5000f, 1f);
                            bc.center = new Vector3(1f, 1f, 5f);
                            bc.isTrigger = true;
                        }
                    }
                    TeachBubble teachBubble = jianTou.GetComponent<TeachBubble>();
                    if (teachBubble != null)
                    {
                        if (_worldId != -1)
                        {
                            // With toasts enabled, the key and step are appended to the bubble
                            // text, for example "...x039".
                            if (GameDefines.ToastEnabled)
                            {
                                teachBubble.SetText(Singleton<Globals>.Instance.MDataTableManager.GetWordText(_worldId) + _key + _step);
                            }
                            else
                            {
                                teachBubble.SetText(Singleton<Globals>.Instance.MDataTableManager.GetWordText(_worldId));
                            }
                        }
                        else
                        {
                            teachBubble.SetText(null);
                        }
                        jianTou.gameObject.transform.parent = targetTran;
                        jianTou.gameObject.transform.localPosition = new Vector3(_offX, _offY, _offZ);
                        jianTou.gameObject.transform.localScale = Vector3.one;

                        // Rotations map to arrow sides in 45 degree steps from 0 (bottom) round to
                        // 315 (bottom left). Any other value, such as 30, gives a bubble with no
                        // arrow.
                        switch (_rotate)
                        {
                            case 0:
                                teachBubble.SetArrowType(TeachBubble.ArrowType.e_bottom);
                                break;
                            case 45:
                                teachBubble.SetArrowType(TeachBubble.ArrowType.e_bottomRight);
                                break;
                            case 90:
                                teachBubble.SetArrowType(TeachBubble.ArrowType.e_right);
                                break;
                            case 135:
                                teachBubble.SetArrowType(TeachBubble.ArrowType.e_topRight);
                                break;
                            case 180:
                                teachBubble.SetArrowType(TeachBubble.ArrowType.e_top);
                                break;
                            case 225:
                                teachBubble.SetArrowType(TeachBubble.ArrowType.e_topLeft);
                                break;
                            case 270:
                                teachBubble.SetArrowType(TeachBubble.ArrowType.e_left);
                                break;
                            case 315:
                                teachBubble.SetArrowType(TeachBubble.ArrowType.e_bottomLeft);
                                break;
                            default:
                                teachBubble.SetArrowType(TeachBubble.ArrowType.e_noArrow);
                                break;
                        }
                    }
                    else
                    {
                        jianTou.transform.parent = targetTran;
                        jianTou.transform.localPosition = new Vector3(_offX, _offY, _offZ);
                        jianTou.transform.localScale = Vector3.one;
                    }

                    // Close-button arrows are scaled by the screen ratios, and x is moved by 180
                    // times the excess width ratio; with a width ratio of 1.2 and an x offset of
                    // -200, the bubble goes to -236.
                    if (_fullName.Contains("UICloseBtn"))
                    {
                        jianTou.transform.localScale = new Vector3(jianTou.transform.localScale.x * Singleton<Globals>.Instance.MGUIManager.widthRatio, jianTou.transform.localScale.y * Singleton<Globals>.Instance.MGUIManager.heightRatio, jianTou.transform.localScale.z);
                        jianTou.transform.localPosition = new Vector3(_offX - 180 * (Singleton<Globals>.Instance.MGUIManager.widthRatio - 1), _offY, _offZ);
                        Debug.Log("jianTou. scale is " + jianTou.transform.localScale.ToString());
                    }
                    // The arrow follows the target's active state, so an arrow on an inactive
                    // control starts hidden.
                    jianTou.SetActiveRecursively(targetTran.gameObject.active);
                }
            }
            else
            {
                // A teach-warning dialog with the step's text is shown only when no GUIDialog is
                // open, so a dialog already on screen is not stacked.
                GUIDialog tGUIDialog = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIDialog>();
                if (tGUIDialog == null)
                {
                    Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog((gui) =>
                    {
                        gui.SetTextAnchor(ETextAnchor.MiddleCenter, false);
                        gui.SetDialogType(EDialogType.TEACH_WARN, Singleton<Globals>.Instance.MDataTableManager.GetWordText(_worldId), "我知道了");
                    }, EDialogStyle.DialogOk, null);
                }
            }

            // The optional callback receives the new entry after placement, for extras such as
            // NewSetHighLightBox.
            if (_CreateJianTouDelEvent != null)
            {
                _CreateJianTouDelEvent(tJianTouObject);
            }
        }
    }

    /// <summary>
    /// Records the name as the latest unlock even when it is already in the list, then adds it only
    /// if it is new.
    /// </summary>
    private void NewInsertGUIMainItem(string targetname)
    {
        mLastName = targetname;
        for (int i = 0; i < mGUIMainNamelist.Count; ++i)
        {
            if (mGUIMainNamelist[i] == targetname)
            {
                return;
            }
        }
        mGUIMainNamelist.Add(targetname);
    }

    /// <summary>
    /// Sends the unlocked containers to GUIMain when the latest name differs from the one last
    /// sent. The latest name is passed on its own argument, not in the list.
    /// </summary>
    private void NewUpdateGUIMainItem()
    {
        if (mGUIMainNamelist.Count > 0)
        {
            if (mLastName == mGUIMainCurItemName)
            {
                return;
            }

            // Example: with SheZhi, HaoYou, ShangCheng, BeiBao and MenPai inserted, MenPai is
            // last, so GUIMain gets the first four in the list plus MenPai. The next insert of
            // MenPai adds it back.
            mGUIMainNamelist.Remove(mLastName);
            

            Transform tempTranPar = mRootTran.Find("GUIMain");
            if (null != tempTranPar)
            {

                GUIMain window = tempTranPar.GetComponent<GUIMain>();
                if (null != window)
                {
                    // Recorded only once GUIMain was found, so a send that could not happen is
                    // tried again on the next refresh.
                    mGUIMainCurItemName = mLastName;
                    window.NewPlayerTeachFuncBtn(mGUIMainNamelist,mLastName);
                }
            }
        }
    }

    /// <summary>
    /// Looks GUIMain up as a child path of UICamera rather than through the GUI manager; it returns
    /// null when that object or its GUIMain component is absent.
    /// </summary>
    private GUIMain NewGetGUIMain()
    {
        Transform tempTranPar = mRootTran.Find("GUIMain");
        if (null != tempTranPar)
        {
            GUIMain window = tempTranPar.GetComponent<GUIMain>();
            return window;
        }
        return null;
    }

    //取路径
    private string GetFullPathFrmGO(GameObject go)
    {
        // Builds the path form that the CMD strings and arrow names use; it is null only when go
        // itself is named UICamera.
        string fullPath = null;

        // Objects with this tag are reported as "Building:" plus their name, so building clicks
        // that come through the UI hooks match building arrows too.
        if (go.tag == "Dordano_Npc")
        {
            fullPath = "Building:" + go.transform.name;
        }
        else
        {
            Transform tmp = go.transform;
            // Walks up to, but not including, UICamera: UICamera/GUIMain/ButtonJiaxue gives
            // "GUIMain/ButtonJiaxue". Without a UICamera ancestor, the path runs up to the root,
            // including the root's name.
            while (tmp.name != "UICamera")
            {
                if (fullPath != null)
                {
                    fullPath = tmp.name + "/" + fullPath;
                }
                else
                {
                    fullPath = tmp.name;
                }
                tmp = tmp.parent;
                if (tmp == null)
                {
                    break;
                }
            }
        }

        return fullPath;
    }

    /// <summary>
    /// Stores a step unconditionally. Unlike NewWriteSaveData, it can change a finished stage and
    /// sends nothing to the server.
    /// </summary>
    public void ReceiveOK(string key, int newValue)
    {
        mNewTeachDataDic[key] = newValue;
    }

    /// <summary>
    /// Writes a step unless the stage is already finished, and sends it to the server when asked.
    /// Once a stage holds TeachFinishedValue, every later write, including a reset to 0, is
    /// ignored.
    /// </summary>
    public void NewWriteSaveData(string detkey, int newValue, bool IsSaveToServer = true)
    {
        if (!mNewTeachDataDic.ContainsKey(detkey) || mNewTeachDataDic[detkey] != TeachFinishedValue)
        {
            mNewTeachDataDic[detkey] = newValue;
            if (IsSaveToServer)
            {
                NetSender.Instance.RequestPlayerBeginnerFinish(detkey, newValue);
            }
        }
    }

    private void NewSetVisablBuildingObj(string name, bool visible)
    {
        Building fBuild = NewGetBuildingObj(name);
        if (fBuild == null)
        {
            return;
        }

        // Only the BackgroundBuildingName child sprite is shown or hidden; the building itself
        // stays. Each building looked up here must have that child, since a missing one would
        // throw.
        PackedSprite image = fBuild.U3DGameObject.transform.FindChild("BackgroundBuildingName").GetComponent<PackedSprite>();
        image.Hide(!visible);
    }

    /// <summary>
    /// Linear search of the held buildings by Unity object name. The first match wins, and the
    /// result is null when there is no match or no list.
    /// </summary>
    private Building NewGetBuildingObj(string name)
    {
        Dictionary<int, Building> tDict = Singleton<GameStatusManager>.Instance.MPortStatus.GetHoldBuildingList();
        if (null == tDict)
        {
            return null;
        }
        foreach (int key in tDict.Keys)
        {
            if (tDict[key].U3DGameObject.name == name)
            {
                return tDict[key];
            }
        }
        return null;
    }

    /// <summary>
    /// Moves the main camera to the first held building whose object has this name; nothing happens
    /// when no building or list is found.
    /// </summary>
    private void MoveCameraToTargetBuilding(string name)
    {
        Dictionary<int, Building> tDict = Singleton<GameStatusManager>.Instance.MPortStatus.GetHoldBuildingList();
        if (null == tDict)
        {
            return;
        }
        foreach (int key in tDict.Keys)
        {
            if (tDict[key].U3DGameObject.name == name)
            {
                Singleton<GameStatusManager>.Instance.MPortStatus.MainCameraMoveTo(tDict[key].U3DGameObject, null);
                break;
            }
        }
    }


    /// <summary>
    /// Plays a section banner on GUIMain: the backing and zhang sprites fade in, then the zi sprite
    /// fades in, then all three fade out and are destroyed. Section 0 then opens x03 and shows the
    /// announcement window, and section 1 opens x27.
    /// </summary>
    private void showSectionSprite(int sectionId)
    {
        GUIMain mainWindow = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
        if (mainWindow != null)
        {
            GameObject secPackSprite = Instantiate(mSectionPackSprite) as GameObject;
            secPackSprite.transform.parent = mainWindow.transform;
            secPackSprite.transform.localPosition = new Vector3(0, 0, -5);
            var secPack = secPackSprite.transform.GetComponent<PackedSprite>();
            Vector3 vector = new Vector3(Singleton<Globals>.Instance.MGUIManager.widthRatio, Singleton<Globals>.Instance.MGUIManager.heightRatio, 1);
            secPack.transform.localScale = vector;

            GameObject zhangPackSprite = Instantiate(mSectionZhangPackSprite) as GameObject;
            zhangPackSprite.transform.parent = mainWindow.transform;
            // The zhang sprite sits 200 units left and 50 up, at the same depth as the backing,
            // while zi sits at z -6 in front of both.
            zhangPackSprite.transform.localPosition = new Vector3(-200, 50, -5);
            var zhangPack = zhangPackSprite.transform.GetComponent<PackedSprite>();
            zhangPack.PlayAnim(sectionId);
            zhangPack.transform.localScale = vector;


            GameObject ziPackSprite = Instantiate(mSectionZiPackSprite) as GameObject;
            ziPackSprite.transform.parent = mainWindow.transform;
            ziPackSprite.transform.localPosition = new Vector3(0, 0, -6);
            mSectionZiClone = ziPackSprite.transform.GetComponent<PackedSprite>();
            mSectionZiClone.PlayAnim(sectionId);
            // The zi clone starts at zero scale so it cannot be seen before its delayed fade
            // begins; FadeSpriteStartObj then gives it the screen ratio.
            mSectionZiClone.transform.localScale = Vector3.zero;


            // The zhang and backing fades both run for 1.5 seconds; only the backing's completion
            // continues the sequence.
            FadeSpriteAlpha.Do(
                zhangPack,
                EZAnimation.ANIM_MODE.By,
                startCol,
                endCol,
                EZAnimation.linear,
                1.5f,
                0,
                null,
                null);
            {
                FadeSpriteAlpha.Do(
                    secPack,
                    EZAnimation.ANIM_MODE.By,
                   startCol,
                    endCol,
                    EZAnimation.linear,
                    1.5f,
                    0,
                    null,
                    delegate(EZAnimation a)

                    {
                        // The zi fade lasts 2 seconds after a 0.5 second delay, starting from the
                        // mSectionZiClone field; its completion starts the three one-second fades
                        // to transparent.
                        FadeSpriteAlpha.Do(
                            mSectionZiClone,
                            EZAnimation.ANIM_MODE.By,
                            startCol,
                            endCol,
                            EZAnimation.linear,
                            2,
                            0.5f,
                            FadeSpriteStartObj,
                            delegate(EZAnimation c)
                            {
                                {
                                    FadeSpriteAlpha.Do(
                                        secPack,
                                        EZAnimation.ANIM_MODE.To,
                                        startCol,
                                        EZAnimation.linear,
                                        1,
                                        0,
                                        null,
                                        null);

                                    FadeSpriteAlpha.Do(
                                        zhangPack,
                                        EZAnimation.ANIM_MODE.To,
                                        startCol,
                                        EZAnimation.linear,
                                        1,
                                        0,
                                        null,
                                        null);

                                    // The zi fade-out's completion cleans up, so the other two
                                    // fades, which have the same length, are expected to have
                                    // ended by then.
                                    FadeSpriteAlpha.Do(
                                        mSectionZiClone,
                            EZAnimation.ANIM_MODE.To,
                            startCol,
                            EZAnimation.linear,
                            1,
                            0,
                                        null,
                                        delegate(EZAnimation b)
                                        {
                                            // The three clones are destroyed, and then only
                                            // sections 0 and 1 open a stage; other ids just end.
                                            Destroy(secPackSprite);
                                            Destroy(zhangPackSprite);
                                            Destroy(ziPackSprite);
                                            if (sectionId == 0)
                                            {
                                                NewOpenTeach("x03");
                                                GUIAnnounce announce = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIAnnounce>();
                                                if (announce != null)
                                                {
                                                    announce.SetVisible(true);
                                                }
                                            }
                                            else if (sectionId == 1)
                                            {
                                                NewOpenTeach("x27"); 
                                            }
                               
                                        });
                                }
                            });
                    });
                }
        }
    }

    /// <summary>
    /// Returns false whether teaching is on or off, and changes no state.
    /// </summary>
    public bool NewEnterBattleEvent(int _copyId)
    {
        if (!mIsOpenTeach)
        {
            return false;
        }

        return false;
    }
    /// <summary>
    /// Returns whether the marker file for the current game server exists. Opening it for reading
    /// stands in for an existence check, and any exception, such as a missing file, counts as
    /// false.
    /// </summary>
    public bool IsFirstEnterGameDone()
    {
        if (!m_firstEnterGameTeachingDone)
        {
            try
            {
                // The path is persistentDataPath, a slash, the server id and the file name joined;
                // with server id 12 the file is ".../12EnterGameTeachingDone.txt".
                string path = Application.persistentDataPath + "/" + Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.id + FIRST_ENTER_GAME_TEACHING_DONE_FILE;
                {
                    FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
                    fs.Close();
                    m_firstEnterGameTeachingDone = true;
                }
            }
            catch (System.Exception e)
            {
                m_firstEnterGameTeachingDone = false;
                Debug.Log("IsFirstEnterGameDone is false " + e.Message);
            }
        }
        return m_firstEnterGameTeachingDone;
    }
    /// <summary>
    /// Creates the empty marker file for the current server. The flag is set to true even when the
    /// file cannot be created, so the next launch would then read false again.
    /// </summary>
    public void SetFirstEnterGameDone()
    {
        try
        {
            string path = Application.persistentDataPath + "/" + Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.id + FIRST_ENTER_GAME_TEACHING_DONE_FILE;
            FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write);
            fs.Close();
        }
        catch (System.Exception e)
        {
            Debug.LogError(FIRST_ENTER_GAME_TEACHING_DONE_FILE + " create failed! Error: " + e.Message);
        }
        m_firstEnterGameTeachingDone = true;
    }
    /// <summary>
    /// Marker file name, placed after the server id in both methods above.
    /// </summary>
    static readonly string FIRST_ENTER_GAME_TEACHING_DONE_FILE = "EnterGameTeachingDone.txt";
}
