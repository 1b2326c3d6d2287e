/*
 * Shows a modal prompt with up to three buttons (OK, Cancel and Goto) and a "don't show again"
 * toggle, then carries out the action tied to the prompt's type. A caller first picks a style,
 * which places the buttons from three position tables and turns a subset on, and then calls
 * SetDialogType with a type and an argument array. UpdateData builds the text from those arguments
 * and from global managers. OnOk, OnCancel and OnClickGotoBtn read the same type and arguments to
 * send network requests or open windows, and then close. A per-type suppression choice lives in a
 * static list that is saved to a text file, and a suppressed type is confirmed at once without a
 * click; SetDialogType pauses the copy status in copy state and Close resumes it.
 */
using UnityEngine;
using rennotia;
using GameData;
using System.Collections.Generic;
using System;
using System.IO;


public class GUIDialog : GUIWindow
{
    /// <summary>
    /// Cached transform of this window; InitializeGUI reparents it under the GUI camera so the
    /// dialog is positioned in that camera's space.
    /// </summary>
    Transform mRootTransform;
    /// <summary>
    /// The UIButton on this same GameObject; SetSize writes its width and height directly.
    /// </summary>
    UIButton mGUIDialog;

    /// <summary>
    /// Current style, also used as the shared index into Enter_Postion, Go_Postion and
    /// Cancel_Postion.
    /// </summary>
    EDialogStyle mDialogStyle;

    public SpriteText _mTipsTextST;
    public UIButton _mOkBTN;
    public UIButton _mCancelBTN;
    public UIButton _mGotoBtn;
    /// <summary>
    /// Toggle that is read when OK is pressed: if it is checked, the current dialog type is stored
    /// as "don't show again" and later SetDialogType calls for that type confirm without showing
    /// anything.
    /// </summary>
    public UIStateToggleBtn _mCheckTipsBTN;

    /// <summary>
    /// Selects the branch taken in UpdateData, OnOk, OnCancel and OnClickGotoBtn; it is reset to
    /// Nothing on first initialization, so an OK press before any SetDialogType runs no
    /// type-specific action.
    /// </summary>
    EDialogType mDialogType;

    /// <summary>
    /// Toggle state names passed to SetToggleState; InitializeGUI puts the check toggle into the
    /// normal state.
    /// </summary>
    public static string TOGGLE_STATE_NORMAL = "one";
    public static string TOGGLE_STATE_SELECT = "two";

    /// <summary>
    /// The params array given to SetDialogType. Each dialog type reads its own positions with
    /// casts, so callers must pass exactly the expected types in order: REDUCE_BATTLE_CD unboxes
    /// index 0 as long, and passing a boxed int there throws InvalidCastException.
    /// </summary>
    object[] mDatas;
    /// <summary>
    /// Scratch slots shared between UpdateData and OnOk; only index 0 is written, by EXTEND_BAG, so
    /// the cost shown in the text is the same cost sent with the request.
    /// </summary>
    object[] mStaticticsTmpData = new object[10];
    /// <summary>
    /// Cooldown value and price are computed once in UpdateData for REDUCE_BATTLE_CD and sent
    /// unchanged by OnOk, so the request matches what the player saw.
    /// </summary>
    long mArenaReduceCD;
    int _mArenaReduceCDPrice;
    /// <summary>
    /// Price for one extra arena purchase, computed in UpdateData for ADD_BATTLE_NUM and sent by
    /// OnOk.
    /// </summary>
    int mArenaIncreasePrice;
    /// <summary>
    /// Records how the dialog was closed: OK sets true, Cancel sets false. Close reads it so that
    /// an EXIT_COPY confirmed with OK does not resume the paused copy. It starts as true, so a
    /// close that never went through either button counts as OK.
    /// </summary>
    bool mOKOrCancelClose = true;

    public static bool BattleFailedDlgPopuped = true;
    /// <summary>
    /// The three position tables are indexed by the integer value of EDialogStyle, and entry i of
    /// each table gives the OK, Goto and Cancel positions for one style. For example, entry 3 puts
    /// OK at x=-160, Goto at x=0 and Cancel at x=160, which spreads three buttons. A style value
    /// outside 0 to 3 would throw IndexOutOfRangeException in InitializeGUI(EDialogStyle).
    /// </summary>
    private static readonly Vector3[] Enter_Postion = new Vector3[4]
    {
        new Vector3(-0, -120, -3),
        new Vector3(-100, -120, -3),
        new Vector3(-100, -120, -3),
		new Vector3(-160, -120, -3)
    };

    /// <summary>
    /// Goto button positions; same index as Enter_Postion. Only entry 2 moves Goto off-centre, to
    /// x=100 beside OK at x=-100.
    /// </summary>
    private static readonly Vector3[] Go_Postion = new Vector3[4]
    {
        new Vector3(0, -120, -3),
        new Vector3(0, -120, -3),
        new Vector3(100, -120, -3),
		new Vector3(0, -120, -3)
    };

    /// <summary>
    /// Cancel button positions; same index as Enter_Postion.
    /// </summary>
    private static readonly Vector3[] Cancel_Postion = new Vector3[4]
    {
        new Vector3(100, -120, -3),
        new Vector3(100, -120, -3),
        new Vector3(100, -120, -3),
        new Vector3(160, -120, -3)
    };

    /// <summary>
    /// Appended directly to Application.dataPath, which has no trailing separator, so the leading
    /// slash is needed to form a path inside that folder.
    /// </summary>
    private static readonly string PoptipsConfigFilename = "/DialogPopupAgainConfig.txt";

    /// <summary>
    /// One suppression record per dialog type; popTips true means the dialog is still shown, and
    /// false means it is skipped and auto-confirmed.
    /// </summary>
    private class PopTips
    {
        public EDialogType dialogType;
        public bool popTips = true;
        public PopTips(EDialogType _type, bool _popuped)
        {
            dialogType = _type;
            popTips = _popuped;
        }
    }

    /// <summary>
    /// Static, so suppression is shared by every dialog instance for the life of the process. It is
    /// searched linearly by type. SetPopTipsDontShowAgain keeps one entry per type, while
    /// ReadPopTipsConfig appends one entry per valid file line.
    /// </summary>
    private static List<PopTips> _mIsPopTips = new List<PopTips>();

    /// <summary>
    /// One-shot hook checked by Close: when it is set, Close calls it and clears it instead of
    /// closing, so the next Close call does the normal close.
    /// </summary>
    public static iTween.EventDelegate AddBloodDlgEvent = null;

    /// <summary>
    /// One-time setup guarded by _mIsLoaded, so repeated calls return at once. It wires the three
    /// button handlers, colours the text, resets the toggle, applies the OK/Cancel style and clears
    /// the dialog type.
    /// </summary>
    public override void InitializeGUI()
    {
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;

        mRootTransform = transform;
        // Parents the dialog under the GUI camera before setting its local position, so the
        // position is relative to that camera.
        mRootTransform.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;
        mRootTransform.localPosition = new Vector3(0, 0, 10) ;

        mGUIDialog = GetComponent<UIButton>();

        _mTipsTextST.SetColor(GUIFontColor.ConvertColor(GUIFontColor.NewColor1H));
        // Handlers are attached once here; PopupYesNoDlg later replaces the OK and Cancel handlers
        // on the window it creates, so those dialogs bypass OnOk and OnCancel.
        _mOkBTN.SetValueChangedDelegate(OnOk);
        _mCancelBTN.SetValueChangedDelegate(OnCancel);
        // The toggle's label is anchored middle-left so it extends to the right of the check box.
        _mCheckTipsBTN.spriteText.Anchor = SpriteText.Anchor_Pos.Middle_Left;
        _mCheckTipsBTN.SetToggleState(TOGGLE_STATE_NORMAL);
        _mGotoBtn.SetValueChangedDelegate(OnClickGotoBtn);
        // Applies the default style, which also turns the check toggle on; callers that create the
        // dialog with another style call InitializeGUI(EDialogStyle) again.
        InitializeGUI(EDialogStyle.DialogOkCancel);
        GUILevel = 0;
        // Nothing is also ignored by SetPopTipsDontShowAgain, so checking the toggle before a type
        // is set stores nothing.
        mDialogType = EDialogType.Nothing;
    }

    /// <summary>
    /// Places all three buttons from the position tables even when some end up inactive, and then
    /// activates the subset for the style. Only DialogOkCancel touches the check toggle (turning it
    /// on); other styles leave it as it was, so callers control it through SetTextAnchor's
    /// hasToggle argument or the per-type code in UpdateData.
    /// </summary>
    public void InitializeGUI(EDialogStyle style)
    {
        mDialogStyle = style;

		_mOkBTN.transform.localPosition = Enter_Postion[(int)mDialogStyle];
		_mGotoBtn.transform.localPosition = Go_Postion[(int)mDialogStyle];
		_mCancelBTN.transform.localPosition = Cancel_Postion[(int)mDialogStyle];

        switch (style)
        {
            case EDialogStyle.DialogOkCancel:
                _mCheckTipsBTN.gameObject.SetActiveRecursively(true);
                _mCancelBTN.gameObject.SetActiveRecursively(true);
                _mOkBTN.gameObject.SetActiveRecursively(true);
                _mGotoBtn.gameObject.SetActiveRecursively(false);
                break;
            case EDialogStyle.DialogOk:
                _mOkBTN.gameObject.SetActiveRecursively(true);
                _mCancelBTN.gameObject.SetActiveRecursively(false);
                _mGotoBtn.gameObject.SetActiveRecursively(false);
                break;
            case EDialogStyle.DialogOkGoto:
                _mOkBTN.gameObject.SetActiveRecursively(true);
                _mCancelBTN.gameObject.SetActiveRecursively(false);
                _mGotoBtn.gameObject.SetActiveRecursively(true);
                break;
            case EDialogStyle.DialogOkCancelGoto:
                _mOkBTN.gameObject.SetActiveRecursively(true);
                _mCancelBTN.gameObject.SetActiveRecursively(true);
                _mGotoBtn.gameObject.SetActiveRecursively(true);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Sets the check toggle's visibility as a side effect, and the default hides it. Both anchor
    /// choices keep the text anchored at the middle centre and differ only in line alignment.
    /// Because InitializeGUI(EDialogStyle) can turn the toggle on, the call order decides which one
    /// wins.
    /// </summary>
    public void SetTextAnchor(ETextAnchor anchor, bool hasToggle = false)
    {
        _mCheckTipsBTN.gameObject.SetActiveRecursively(hasToggle);

        switch (anchor)
        {
            case ETextAnchor.MiddleCenter:
                _mTipsTextST.Anchor = SpriteText.Anchor_Pos.Middle_Center;
                _mTipsTextST.SetAlignment(SpriteText.Alignment_Type.Center);
                break;
            case ETextAnchor.MiddleLeft:
                _mTipsTextST.Anchor = SpriteText.Anchor_Pos.Middle_Center;
                _mTipsTextST.SetAlignment(SpriteText.Alignment_Type.Left);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Builds the prompt for the current dialog type from mDatas and from global managers, and for
    /// some types also hides the toggle or relabels buttons. Types without a case leave the
    /// previous text unchanged. Some cases store values that OnOk sends later, so UpdateData must
    /// run before OnOk; SetDialogType keeps that order.
    /// </summary>
    public void UpdateData()
    {
        switch (mDialogType)
        {
            case EDialogType.SELL_ITEM:
                ItemSlotData slotData1 = (ItemSlotData)mDatas[0];
                if (slotData1 != null && slotData1.MItemData != null)
                {
                    // Shows the name in its quality colour and the total value of the stack, sell
                    // price times count; for example 25 per item and 4 items gives 100.
                    _mTipsTextST.Text = GetSellPromptText(PackageUnit.GetItemDataNameColor(slotData1.MItemData) + slotData1.MItemData.BasicData.Name, slotData1.MItemData.BasicData.SellPrice * slotData1.MItemData.BasicData.Count);
                }
                // Selling never offers "don't show again".
                _mCheckTipsBTN.gameObject.SetActiveRecursively(false);
                break;

            case EDialogType.ADD_BATTLE_NUM:
                // A TodayBuyBattleNum of -1 marks a player who cannot buy; OnOk then only logs and
                // still closes the dialog.
                if (Singleton<Globals>.Instance.MGameDataManager.MActorData.TodayBuyBattleNum == -1)
                {
                    _mTipsTextST.Text = "你还不是VIP会员，无法购买竞技次数！你确定要成为VIP吗？";
                }
                else
                {
                    // The price grows by 2 with each purchase made today: 0 bought gives 2, and 3
                    // bought gives 8.
                    mArenaIncreasePrice = (Singleton<Globals>.Instance.MGameDataManager.MActorData.TodayBuyBattleNum + 1) * 2;
                    _mTipsTextST.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900028), mArenaIncreasePrice);
                }
                break;
            case EDialogType.REDUCE_BATTLE_CD:
                // Integer division on the long value before adding 1, so 0 and 59 give 1, 60 gives
                // 2, and 150 gives 3.
                _mArenaReduceCDPrice = Mathf.FloorToInt( (long)mDatas[0] / 60 + 1);
                // The value sent to the server is 3 more than the value passed in; OnOk sends it
                // together with the price.
                mArenaReduceCD = (long)mDatas[0] + 3;
                _mTipsTextST.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900065), _mArenaReduceCDPrice);
                break;
            // mDatas[0] is the package type as int and mDatas[1] is the target slot. A null slot
            // returns before the text is set, and OnOk then sends nothing because it makes the
            // same null check.
            case EDialogType.EXTEND_BAG:
                {
                    int packageType = (int)mDatas[0];
                    ItemSlotData itemData = (ItemSlotData)mDatas[1];
                    if (itemData == null)
                    {
                        return;
                    }
                    int nextLocation = itemData.LocationID;
                    int curLocation = 0;
                    List<ItemSlotData> itemList = ItemDataManager.Instance.GetItemDataList((ItemSlotType)packageType);
                    // Finds the highest LocationID among unlocked slots of that package, or 0 if
                    // none is unlocked.
                    foreach (ItemSlotData curItemData in itemList)
                    {
                        if (curItemData.IsUnLock())
                        {
                            curLocation = curLocation > curItemData.LocationID ? curLocation : curItemData.LocationID;
                        }
                    }
                    // For example, a clicked slot at 30 with the highest unlocked slot at 25
                    // unlocks 5 slots, at a cost of CalculateUnLockIngot(30) minus
                    // CalculateUnLockIngot(25).
                    int canExtendSize = nextLocation - curLocation;
                    int cost = BagDefines.CalculateUnLockIngot(nextLocation) - BagDefines.CalculateUnLockIngot(curLocation);

                    string tips = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21000015);
                    // The template goes through ReBuildFormat against the text component before
                    // the coloured arguments are inserted; the same pattern appears in several
                    // cases below.
                    tips = GUIFontColor.ReBuildFormat(_mTipsTextST, tips);

                    // canExtendSize fills two placeholders, and the cost is suffixed with a fixed
                    // unit string.
                    string text = string.Format(tips, GUIFontColor.NewColor4H + cost.ToString() + "元宝", GUIFontColor.NewColorWhite + canExtendSize, GUIFontColor.NewColorWhite + canExtendSize);
                    _mTipsTextST.Text = text;
                    // Cached so that OnOk sends exactly the cost that was displayed.
                    mStaticticsTmpData[0] = cost;
                }
                break;

            // Concatenates three word texts around the general's name and, if the general is
            // assigned to a warship, that warship's name.
            case EDialogType.HQ_DISMISS_GENERAL:
                HQGeneralData hqData = (HQGeneralData)mDatas[0];
                string text1 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200020);
                string name = hqData.GeneralData.BasicData.Name;
                name += text1;
                WarshipData mshipData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipData(hqData.GeneralData.GeneralID);
                if (mshipData != null)
                {
                    name += mshipData.BasicData.Name;
                }
                text1 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200021);
                name += text1;
                text1 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21200022);
                name += text1;
                _mTipsTextST.Text = name;
                break;

            // mDatas[0] must be a GeneralData; the prompt inserts its display name into a fixed
            // template.
            case EDialogType.DISMISS_GENERAL:
                GeneralData data = (GeneralData)mDatas[0];
                string text3 = "是否让{0}离开舰队？军官离开后，可在指挥部召回。";
                text3 = GUIFontColor.ReBuildFormat(_mTipsTextST, text3);
                string text2 = string.Empty;
                WarshipData dData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipData(data.GeneralID); ;
                if (dData != null)
                {
                    text2 = string.Format(text3, data.GetDisplayName());
                }
                else
                {
                    text2 = string.Format(text3, (data.GetDisplayName()));
                }
                _mTipsTextST.Text = text2;
                break;
            // mDatas[0] is an int cost, reused by OnOk in the gold check and in the request.
            case EDialogType.SWEEP_SPEED:
                string txt1_7 = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(23100019), ((int)mDatas[0]));
                _mTipsTextST.Text = txt1_7;
                break;

            // Two arguments are displayed; OnOk sends only mDatas[1] together with the current sea
            // area.
            case EDialogType.PORT_INVEST:
                string txt2_4 = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22400024), mDatas[0], mDatas[1]);
                _mTipsTextST.Text = txt2_4;
                break;
            // Expects four arguments and joins four formatted word texts into one prompt.
            case EDialogType.PORT_INVEST_OK:
                string invest_str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22400020);
                string gold_award = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22400021), mDatas[0]);
                string bill_award = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22400022), mDatas[1], mDatas[2]);
                string opend_str = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22400023), mDatas[3]);
                _mTipsTextST.Text = invest_str + gold_award + bill_award + opend_str;
                break;

            // The word ids come from the daily task data, not from fixed numbers; mDatas[0] is
            // inserted and OnOk sends it as an int.
            case EDialogType.TASKDAILY_IMMEDIATELY:
                string txt3_1 = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mDefaultDesID11), mDatas[0]);
                _mTipsTextST.Text = txt3_1;
                break;
            case EDialogType.TASKDAILY_GAVEUP:
                string txt3_2 = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mDefaultDesID14));
                _mTipsTextST.Text = txt3_2;
                break;
            case EDialogType.TASKDAILY_ALLFINISHED:
                string txt3_4 = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22100015), ((int)mDatas[0]));
                _mTipsTextST.Text = txt3_4;
                break;
            case EDialogType.CARD_GOLD_REINFORCE:
                string txt3_5 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21600030);
                _mTipsTextST.Text = txt3_5;
                break;
            // Expects an int level at index 0 and a long amount at index 1; OnOk ignores both and
            // reads the selection from the reinforce manager.
            case EDialogType.REINFORCE_CACULATE:
                int level1 = (int)mDatas[0];
                long money = (long)mDatas[1];
                string tips1 = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900062), level1, money);
                _mTipsTextST.Text = tips1;
                break;

            case EDialogType.MODIFY_NAME_COST:
                int cost1 = (int)mDatas[0];
                string tips2 = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22710023), (int)cost1);
                _mTipsTextST.Text = tips2;
                break;
            case EDialogType.FIRST_RECHARGE:
                int reward = (int)mDatas[0];
                string tips3 = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(24200012), reward);
                _mTipsTextST.Text = tips3;
                break;
            // This case and several below (MULTIPLE_LOGIN, CHECK_NETWORK, BUY_OIL_INGOT,
            // BATTLE_FAILED_PROMPT) show a caller-supplied string as-is; the "as" cast yields null
            // for a non-string argument instead of throwing.
            case EDialogType.RECHARGE_TIPS:
                string tips4 = mDatas[0] as string;
                _mTipsTextST.Text = tips4;
                break;
            case EDialogType.CARD_ACTIVE_SLOT:
                string txt8_1 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21600038);
                _mTipsTextST.Text = txt8_1;
                break;
            // New players get a fixed text and no toggle; others see the template filled with
            // mDatas[0]. In both cases OnOk requests the refill with 0.
            case EDialogType.FREE_ADD_BLOOD:
                {
                    string tmpStr = null;
                    if (GameDefines.IsNewPlayer())
                    {
                        tmpStr = GUIFontColor.NewColor1H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(22900006);
                        _mCheckTipsBTN.gameObject.SetActiveRecursively(false);
                    }
                    else
                    {
                        tmpStr = string.Format(GUIFontColor.NewColor1H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(22900001), (int)mDatas[0]);
                    }
                    _mTipsTextST.Text = tmpStr;
                }
                break;

            case EDialogType.INGOT_ADD_BLOOD:
                string txt10_1 = string.Format(GUIFontColor.NewColor1H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(22900002), (int)mDatas[0]);
                _mTipsTextST.Text = txt10_1;
                break;

            case EDialogType.MULTIPLE_LOGIN:
                string tipsStr = mDatas[0] as string;
                _mTipsTextST.Text = tipsStr;
                break;

            // Shows the download URL in colour; OK opens that same URL and quits, and Cancel
            // quits.
            case EDialogType.CHECK_VERSION:
                string text1_6 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23200003);
                text1_6 = GUIFontColor.ReBuildFormat(_mTipsTextST, text1_6);
                string text2_6 = string.Format(text1_6, GUIFontColor.NewColor7H + GameDefines.DownloadSkipToUrl);
                _mTipsTextST.Text = text2_6;
                break;
            case EDialogType.CHECK_NETWORK:
                string tipsStr1 = mDatas[0] as string;
                _mTipsTextST.Text = tipsStr1;
                break;
            // The supplied string is prefixed with a colour code; OK runs no type-specific action.
            case EDialogType.QUIT_GAME:
                string res = mDatas[0] as string;
                _mTipsTextST.Text = GUIFontColor.NewColor1H + res;
                break;
            case EDialogType.BUY_OIL_INGOT:
                string tips6 = mDatas[0] as string;
                _mTipsTextST.Text = tips6;
                break;
            case EDialogType.BATTLE_FAILED_PROMPT:
                string tips7 = mDatas[0] as string;
                _mTipsTextST.Text = tips7;
                break;

            // PORT_DEFENSE_INGOT, PORT_VIE_INGOT_INSPIRE and EXPLORATION_BuyCommand share word
            // text 23400018, and the money variants share 23400019; what distinguishes them is the
            // request each sends in OnOk.
            case EDialogType.PORT_DEFENSE_INGOT:
                _mTipsTextST.Text = GUIFontColor.NewColor1H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400018);
                break;
            case EDialogType.PORT_DEFENSE_MONEY:
                _mTipsTextST.Text = GUIFontColor.NewColor1H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400019);
                break;
            case EDialogType.PORT_DEFENSE_EXIT_DEFENSE:
                _mTipsTextST.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400020);
                break;
            case EDialogType.PORT_DEFENSE_START_BATTLE_NOFULL:
                _mTipsTextST.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400017);
                break;
            case EDialogType.PORT_VIE_INGOT_INSPIRE:
                _mTipsTextST.Text = GUIFontColor.NewColor1H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400018);
                break;
            case EDialogType.PORT_VIE_MONEY_INSPIRE:
                _mTipsTextST.Text = GUIFontColor.NewColor1H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400019);
                break;
            case EDialogType.PORT_VIE_ORDER:
                _mTipsTextST.Text = GUIFontColor.NewColor1H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(23600020);
                break;
            case EDialogType.JUNHUN_UNSEAL_BAG:
                _mTipsTextST.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400019);
                break;
            // The text uses mDatas[1], while OnOk sends both mDatas[0] and mDatas[1] as ints.
            case EDialogType.JUNHUN_GOLD_DIG:
                int treasureMap = (int)mDatas[1];
                string txt = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(23700017), treasureMap);
                _mTipsTextST.Text = txt;
                break;
            case EDialogType.JUNHUN_BUY_TREASURE_MAP:
                int cost2 = (int)mDatas[0];
                string tips9 = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(23700018), cost2);
                _mTipsTextST.Text = tips9;
                break;

            case EDialogType.Friend_delete_ask:
                _mTipsTextST.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23500010);
                break;
            case EDialogType.Friend_forbiddeng_ask:
                _mTipsTextST.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23500011);
                break;
            case EDialogType.TEMP_BAG:
                _mTipsTextST.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21000012);
                break;
            // The template depends on whether one exchange is requested (1) or any other count.
            // OnOk sends a request only for counts of 1 or 10, and Cancel resets the count to 0.
            case EDialogType.INGOT_EXCHANGE:
                int cost3 = Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.consumeIngot;
                int get2 = Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.getMoney;
                string tips10 = null;
                if (Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.curExchangeTimes == 1)
                {
                    tips10 = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(23800011), cost3, get2);
                }
                else
                {
                    tips10 = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(23800012), cost3, get2);
                }
                _mTipsTextST.Text = tips10;
                break;

            // Reads the latest PK result from the server data store, and leaves the text unchanged
            // if there is none. An attacker win uses the template that includes honour and
            // reputation gains.
            case EDialogType.TASK_BATTLE:
                {
                    GS2C_Pk_Result_Res response = GameDataManager.GetServerData<GS2C_Pk_Result_Res>();
                    if (response != null)
                    {
                        string tempString = string.Empty;
                        if (response.Attacker_Is_Win == true)
                        {
                            tempString = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(24000017),response.Attacked_Admiral_Name, response.Win_Honor, response.Win_Reputation, GUIPK.TEMPTIME);
                        }
                        else
                        {
                            tempString = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(24000018),response.Attacked_Admiral_Name, GUIPK.TEMPTIME);
                        }
                        _mTipsTextST.Text = tempString;
                    }
                }
                break;
            // Uses the PK result stored on GUIPK from the defender's side: a successful defence
            // names the attacker, and a loss also shows the reputation lost.
            case EDialogType.TASK_NOBATTLE:
                {
                    if (GUIPK.data != null)
                    {
                        GS2C_Pk_Result_Res response = GUIPK.data;
                        if (response != null)
                        {
                            string tempString = string.Empty;
                            if (response.Attacked_Is_Win == true)
                            {
                                tempString = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(24000019), response.Attacker_Admiral_Name, GUIPK.TEMPTIME);
                            }
                            else
                            {
                                tempString = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(24000020), response.Attacker_Admiral_Name, response.Loss_Reputation, GUIPK.TEMPTIME);
                            }
                            _mTipsTextST.Text = tempString;
                        }
                    }
                }
                break;
            case EDialogType.TASK_TRACE_LEVELUP:
                int levelUp = (int)mDatas[0];
                _mTipsTextST.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22100017), levelUp);
                break;
            case EDialogType.JUNHUN_EXP:
                string str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23700035);
                _mTipsTextST.Text = str;
                break;

            // Expects two strings: the prompt and a replacement label for the OK button.
            case EDialogType.TEACH_WARN:
                _mTipsTextST.Text = (string)mDatas[0];
                _mOkBTN.Text = (string)mDatas[1];
                break;
            // mDatas[0] is the int cost used by OnOk and mDatas[1] is the source slot; only the
            // slot's display name appears in the text.
            case EDialogType.JUNHUN_ONEKEY:
                string tips11 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23700036);
                ItemSlotData slotData2 = mDatas[1] as ItemSlotData;
                _mTipsTextST.Text = string.Format(tips11, slotData2.MItemData.GetDisplayName());
                break;
            // Expects the move index, source slot and target slot. The level-up preview is true
            // when the source's real total exp plus the target's total exp exceeds the threshold
            // for the target's current level; for example 30 plus 80 against 100 shows level+1.
            // Only one level is ever previewed.
            case EDialogType.JUNHUN_SWALLOW:
                {
                    int moveIndex = (int)mDatas[0];
                    ItemSlotData sourceSlot = (ItemSlotData)mDatas[1];
                    ItemSlotData targetSlot = (ItemSlotData)mDatas[2];

                    ArmySoulConfig.ArmySoulElement sourseArmySoulEle = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ArmySoulConfig>().GetArmySoulElement(sourceSlot.MItemData.BasicData.LogicID, sourceSlot.MItemData.JunHunData.Level);
                    ArmySoulConfig.ArmySoulElement targetArmySoulEle = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ArmySoulConfig>().GetArmySoulElement(targetSlot.MItemData.BasicData.LogicID, targetSlot.MItemData.JunHunData.Level);

                    string targetName, sourceName;
                    int expPlus = 0;
                    int newLevel = 0;
                    targetName = targetSlot.MItemData.GetDisplayName() + GUIFontColor.NewColorEnd;
                    sourceName = sourceSlot.MItemData.GetDisplayName() + GUIFontColor.NewColorEnd;
                    expPlus = sourceSlot.MItemData.GetJunHunRealTotalExp();
                    // newLevel stays 0 unless that threshold is passed, which chooses the template
                    // without a level.
                    if (expPlus + targetSlot.MItemData.JunHunData.TotalExp > targetArmySoulEle.Exp)
                    {
                        newLevel = targetSlot.MItemData.JunHunData.Level + 1;
                    }
                    string tips;
                    if (newLevel > 0)
                    {
                        tips = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(23700033), targetName, sourceName, targetName, expPlus, newLevel);
                    }
                    else
                    {
                        tips = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(23700031), targetName, sourceName, targetName, expPlus);
                    }

                    // When both elements carry Additional_Exp, the prompt is replaced, and OnOk's
                    // inverse check sends no swallow request for the same pair.
                    if (sourseArmySoulEle.Additional_Exp != 0 && targetArmySoulEle.Additional_Exp != 0)
                    {
                        tips = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23700034);
                    }

                    _mTipsTextST.Text = tips;
                    break;
                }
            // The three blueprint types share one layout: the text is mDatas[1], and OnOk reads an
            // int id at index 0 and the engineer at index 2.
            case EDialogType.LANTU_SHIP11:
            case EDialogType.LANTU_SHIP12:
            case EDialogType.LANTU_SHIP13:
                string tips12 = (string)mDatas[1];
                _mTipsTextST.Text = tips12;
                break;
            // The price is (remaining minutes + 1) × 2: 4 minutes left shows 10, and 0 shows 2.
            case EDialogType.EQUIPMENT_REINFORCE:
                int leftTime = Singleton<Globals>.Instance.MReinForceManager.getLeftMinuterTime();
                leftTime++;
                leftTime = leftTime * 2;
                string tip = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900027), leftTime);
                _mTipsTextST.Text = tip;
                break;
            // mDatas[0] is an int count shown in colour. Confirming this type leaves the copy
            // paused on Close, because mOKOrCancelClose is true.
            case EDialogType.EXIT_COPY:
                int copyItemCount = (int)mDatas[0];
                string tips13 = GUIFontColor.ReBuildFormat(_mTipsTextST, Singleton<Globals>.Instance.MDataTableManager.GetWordText(20400015));
                string tips14 = string.Format(tips13, GUIFontColor.NewColor9H + copyItemCount);
                _mTipsTextST.Text = tips14;
                break;
            case EDialogType.FORBID_SELL_SHIP:
                string tips15 = (string)mDatas[0];
                _mTipsTextST.Text = tips15;
                break;
            // Shows the ship's display name and the sell price of that single ship through the
            // shared sell prompt.
            case EDialogType.SELL_SHIP:
                WarshipData data1 = (WarshipData)mDatas[0];
                if (data1 != null)
                {
                    _mTipsTextST.Text = GetSellPromptText(data1.GetDisplayName(), data1.BasicData.SellPrice);
                }
                break;
            // Expects three strings; the second one fills two placeholders, {1} and {2}.
            case EDialogType.USE_GOLD_POTION:
                string tips16 = "是否花费{0}使用一瓶{1}，{2}将使军官的{3}？";
                tips16 = GUIFontColor.ReBuildFormat(_mTipsTextST, tips16);
                string tips17 = (string)mDatas[0];
                string tips18 = (string)mDatas[1];
                string tips19 = (string)mDatas[2];
                string tips20 = string.Format(tips16, GUIFontColor.NewColor4H + tips17, GUIFontColor.NewColor5H + tips18, GUIFontColor.NewColor5H + tips18, GUIFontColor.NewColor5H + tips19);
                _mTipsTextST.Text = tips20;
                break;
            // TECH_SUCCESS and TECH_FORMATION_SUCCESS show the same word text; the formation
            // variant also relabels Goto, and OnClickGotoBtn then opens the formation window.
            case EDialogType.TECH_SUCCESS:
                TechInfo info = (TechInfo)mDatas[0];
                string str1 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21700018);
                str1 = GUIFontColor.ReBuildFormat(_mTipsTextST, str1);
                string str2 = str1;
                _mTipsTextST.Text = str2;
                break;
            case EDialogType.TECH_FORMATION_SUCCESS:
                TechInfo info1 = (TechInfo)mDatas[0];
                string str3 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21700018);
                str3 = GUIFontColor.ReBuildFormat(_mTipsTextST, str3);
                string str4 = str3;
                _mTipsTextST.Text = str4;
                _mGotoBtn.Text = "查看阵型";
                break;
            case EDialogType.TECH_NORMAL_RESEARCH:
                TechInfo info2 = (TechInfo)mDatas[0];
                string str5 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21700029);
                str5 = GUIFontColor.ReBuildFormat(_mTipsTextST, str5);
                string str6 = str5;
                _mTipsTextST.Text = str6;
                break;
            // Relabels Goto; OnClickGotoBtn opens the main window at the store with recharge
            // selected.
            case EDialogType.TECH_NEEDVIP_RESEARCH:
                TechInfo info3 = (TechInfo)mDatas[0];
                string str7 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21700013);
                _mTipsTextST.Text = str7;
                _mGotoBtn.Text = "提升VIP";
                break;
            case EDialogType.SWITCH_SERVER:
                string str8 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24300052);
                _mTipsTextST.Text = str8;
                break;
            // Relabels all three buttons from the word table; Goto (shared with GUEST_PAY)
            // converts the guest account.
            case EDialogType.LOGOUT_GUEST:
                string str9 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24300057);
                _mTipsTextST.Text = str9;
                _mOkBTN.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24300054);
                _mCancelBTN.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24300055);
                _mGotoBtn.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24300053);
                break;
            case EDialogType.LOGOUT:
                string str10 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24300051);
                _mTipsTextST.Text = str10;
                break;
            case EDialogType.GUEST_PAY:
                string str11 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24300056);
                _mTipsTextST.Text = str11;
                _mGotoBtn.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24300053);
                break;
            // Builds the text from a fixed template and a fixed item name; Goto opens the ship
            // info window.
            case EDialogType.RANK_REWARD:
                string str14 = "恭喜您获得{0}，请到\"舰队-其他背包\"界面打开使用。";
                str14 = GUIFontColor.ReBuildFormat(_mTipsTextST, str14);
                string str17 = string.Format(str14, GUIFontColor.NewColor9H + "军衔礼包");
                _mTipsTextST.Text = str17;
                _mGotoBtn.Text = "前往舰队";
                break;
            case EDialogType.DIAMOND_REWARD:
                string str18 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22200002);
                str18 = GUIFontColor.ReBuildFormat(_mTipsTextST, str18);
                string str19 = string.Format(str18, GUIFontColor.NewColor9H + "30");
                _mTipsTextST.Text = str19;
                break;
            // mDatas[0] is an arena log entry. A nonzero rankChange selects the template that
            // includes the new rank. The battle time is converted with JsTime2CSharp, and the
            // toggle and Goto are relabelled; Goto replays the entry's battleLogID.
            case EDialogType.ARENA_VIEW_LOG:
                {
                    GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log Log_text = (GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log)mDatas[0];
                    string str20 = string.Empty;
                    string str21 = string.Empty;
                    if (Log_text.rankChange != 0)
                    {
                        str20 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900048);
                        str20 = GUIFontColor.ReBuildFormat(_mTipsTextST,str20);
                        str21 = string.Format(str20, GUIFontColor.NewColor3H + Log_text.admiralName,Log_text.rankNumNow,
                        GUIFontColor.NewColor8H + HelpUtil.JsTime2CSharp(Log_text.battleTime));
                    }
                    else
                    {
                        str20 = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900049);
                        str20 = GUIFontColor.ReBuildFormat(_mTipsTextST, str20);
                        str21 = string.Format(str20, GUIFontColor.NewColor3H + Log_text.admiralName,
                        GUIFontColor.NewColor8H + HelpUtil.JsTime2CSharp(Log_text.battleTime));
                    }
                    _mTipsTextST.Text = str21;
                    _mCheckTipsBTN.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20500002);
                    _mGotoBtn.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23500024);
                }
                break;
            case EDialogType.ELITE_COPY_REFRESH:
                _mTipsTextST.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20000015);
                break;

            case EDialogType.USING_FORMATION:
                string tipsS1 = (string)mDatas[0];
                _mTipsTextST.Text = tipsS1;
                break;
            case EDialogType.EVOLUTION_PLACE_CHOICE:
                _mTipsTextST.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(29000017);
                break;
            // Both ids come from the evolution manager rather than mDatas, and OnOk sends the same
            // pair. Both warships must exist, because their names are read without a null check.
            case EDialogType.EVOLUTION_CHUANGONG:
                {
                    int chuanGongID = Singleton<Globals>.Instance.mEvolutionManager.gChuanGongXiakeID;
                    int beiChuanGongID = Singleton<Globals>.Instance.mEvolutionManager.gBeiChuanGongXiakeID;
                    WarshipData chuanDate = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipData(chuanGongID);
                    WarshipData beiDate = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipData(beiChuanGongID);
                    string chuanStr = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(29000032), chuanDate.BasicData.Name, beiDate.BasicData.Name);
                    _mTipsTextST.Text = chuanStr;
                }
                break;
            case EDialogType.PRODUCT_YUANBAO:
                int ingotss = Singleton<Globals>.Instance.mProduceManager.nNeedYuanbaoProduct;
                string prostr = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21600013), ingotss);
                _mTipsTextST.Text = prostr;
                break;

            case EDialogType.EVOLUTION_REFRESH_PLACE:
                int cost7 = Singleton<Globals>.Instance.mEvolutionManager.gFlushConsumeIngot;
                _mTipsTextST.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(29000018), cost7);
                break;
            case EDialogType.ND_FORCE_UPDATE:
                _mTipsTextST.Text = "《俏江湖》有了重大更新!（本次为强制更新）";
                break;
            case EDialogType.ND_NORMAL_UPDATE:
                _mTipsTextST.Text = "《俏江湖》添加了新内容，本次更新有利于您更好地进行游戏体验!";
                break;
            case EDialogType.REGISTER_ACCOUNT:
                {
                    _mTipsTextST.Text = "恭喜您账号创建成功,账号和您的硬件绑定!";
                }
                break;
            // Builds the text by concatenation instead of a word-table template.
            case EDialogType.EXPLORATION_SKIP_COST:
                int cost4 = (int)mDatas[0];
                _mTipsTextST.Text = "您是否花费" + cost4 + "钻石跳过本海域？";
                break;
            case EDialogType.EXPLORATION_REFRESH_COST:
                int cost5 = (int)mDatas[0];
                _mTipsTextST.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(29100028), cost5);
                break;
            case EDialogType.EXPLORATION_FIGHT_FAIL:
                _mTipsTextST.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24000013);
                break;
            case EDialogType.EXPLORATION_BuyCommand:
                _mTipsTextST.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400018);
                break;
            case EDialogType.EXPLORATION_BuyInspire:
                _mTipsTextST.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(23400019);
                break;
            case EDialogType.RANKWORSHIPREWARD1:
                {
                    string rankStr = (string)mDatas[0];
                    string tips = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(1230000047), rankStr);
                    _mTipsTextST.Text = tips;
                }
                break;
            case EDialogType.RANKWORSHIPREWARD2:
                {
                    string tips = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(1230000046), (int)mDatas[0]);
                    _mTipsTextST.Text = tips;
                }
                break;
            case EDialogType.MONTH_CARD_LINGQU:
                {
                    string monthCardTxt = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(22200025), (int)mDatas[0]);
                    _mTipsTextST.Text = monthCardTxt;
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Shared by SELL_ITEM and SELL_SHIP: it fills a word-table template with the given name and
    /// the price, which is formatted by GetMoneyFormattedText and shown in colour.
    /// </summary>
    private string GetSellPromptText(string name, int price)
    {
        string tips = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21600098);
        tips = GUIFontColor.ReBuildFormat(_mTipsTextST, tips);
        return string.Format(tips, name, GUIFontColor.NewColor5H + HelpUtil.GetMoneyFormattedText(price));
    }

    /// <summary>
    /// Sets the dialog's own size. Both factors are fixed at 1, so the scale helpers leave the OK
    /// button, the Cancel button and the text at their current sizes.
    /// </summary>
    public void SetSize(float width, float height)
    {
        float wFactor = 1;
        float hFactor = 1;

        mGUIDialog.width = width;
        mGUIDialog.height = height;

        SetButtonScale(_mOkBTN, wFactor, hFactor);
        SetButtonScale(_mCancelBTN, wFactor, hFactor);

        SetTextScale(_mTipsTextST, wFactor, hFactor);
    }

    /// <summary>
    /// Order matters: the type and arguments are stored first, then the copy is paused, then the
    /// text is built, and only then can the type be auto-confirmed. OnOk depends on values that
    /// UpdateData caches, and it closes the dialog, which is also what resumes the copy.
    /// </summary>
    public void SetDialogType(EDialogType type, params object[] args)
    {
        mDialogType = type;
        mDatas = args;

        // The matching Resume is in Close, which skips it for an EXIT_COPY closed through OK.
        if (Singleton<GameStatusManager>.Instance.MGameState == GameState.GAME_STATE_COPY)
        {
            Singleton<GameStatusManager>.Instance.MCopyStatus.Pause();
        }

        // UpdateData runs even when the dialog is about to be auto-confirmed, so the cached prices
        // and costs are ready for OnOk.
        UpdateData();
        //如果这个对话框不要提示，直接确定OK
        if (IsPopTipsDontShowAgain(mDialogType))
        {
            // Passes null because OnOk never reads its argument; it goes through the normal OK
            // path, including closing and the confirm delegate.
            OnOk(null);
        }
    }

    /// <summary>
    /// Multiplies the button's current size, so repeated calls with factors other than 1 would
    /// compound.
    /// </summary>
    private void SetButtonScale(UIButton btn, float wFactor, float hFactor)
    {
        btn.width = btn.width * wFactor;
        btn.height = btn.height * hFactor;
    }

    /// <summary>
    /// Scales both the wrap width and the glyph size by the width factor.
    /// </summary>
    private void SetTextScale(SpriteText text, float wFactor, float hFactor)
    {
        text.maxWidth *= wFactor;
        text.characterSize *= wFactor;
    }

    /// <summary>
    /// Common close step for all three button handlers: it closes first, then plays the button
    /// sound.
    /// </summary>
    void OnClose(IUIObject obj)
    {
        Close();
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }

    /// <summary>
    /// 关闭的时候，检查有没有弹出提示框
    /// 有的话先弹提示框
    /// </summary>
    public override void Close()
    {
        // When the hook is set, it runs and is cleared instead of closing: the window is not
        // closed by base.Close and the copy is not resumed on this call.
        if (AddBloodDlgEvent != null)
        {
            AddBloodDlgEvent();
            AddBloodDlgEvent = null;
        }
        else
        {
            // The window closes first; the copy status is resumed afterwards only if the game is
            // still in copy state.
            base.Close();

            if (Singleton<GameStatusManager>.Instance.MGameState == GameState.GAME_STATE_COPY)
            {
                // An EXIT_COPY confirmed with OK returns here, leaving the copy paused.
                if (mDialogType == EDialogType.EXIT_COPY && mOKOrCancelClose)
                {
                    return;
                }
                Singleton<GameStatusManager>.Instance.MCopyStatus.Resume();
            }
        }
    }


    /// <summary>
    /// Marks the close as OK and runs the type-specific action with the stored arguments. It then
    /// records the toggle choice, closes, and calls the confirm delegate last, after the dialog is
    /// closed. Early returns inside a case skip all three of those steps and leave the dialog open.
    /// </summary>
    void OnOk(IUIObject obj)
    {
        mOKOrCancelClose = true;
        switch (mDialogType)
        {
            case EDialogType.ADD_BATTLE_NUM:
                // A player who cannot buy is only logged; the dialog still closes below.
                if (Singleton<Globals>.Instance.MGameDataManager.MActorData.TodayBuyBattleNum == -1)
                {
                    Debug.Log("you are not vip!!!");
                }
                else
                {
                    // Sends the price that UpdateData computed and displayed.
                    NetSender.Instance.RequestAddBattleNum(Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID, mArenaIncreasePrice);
                }
                break;
            case EDialogType.REDUCE_BATTLE_CD:
                NetSender.Instance.RequestReduceBattleCD(Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID, mArenaReduceCD, _mArenaReduceCDPrice);
                break;

            // Confirming the temporary-bag prompt closes the temporary pack window if it is open.
            case EDialogType.TEMP_BAG:
                GUITempPack window = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUITempPack>();
                if (window != null)
                {
                    window.Close();
                }
                break;

            case EDialogType.SELL_ITEM:
                ItemSlotData itemData = (ItemSlotData)mDatas[0];
                if (itemData != null && itemData.MItemData != null)
                {
                    NetSender.Instance.RequestSellItem(itemData);
                }
                break;

            case EDialogType.EXTEND_BAG:
                {
                    int packageType = (int)mDatas[0];
                    ItemSlotData itemData1 = (ItemSlotData)mDatas[1];
                    if (itemData1 != null)
                    {
                        // Unboxes the cost cached by UpdateData; the stored value is an int.
                        int cost = (int)mStaticticsTmpData[0];
                        NetSender.Instance.RequestExtendBagGrid(packageType, itemData1.LocationID, itemData1.SlotType.ToString(), cost);
                    }
                }
                break;

            case EDialogType.HQ_DISMISS_GENERAL:
                HQGeneralData hqData = (HQGeneralData)mDatas[0];
                if (hqData != null)
                {
                    NetSender.Instance.RequestGeneralLeave(hqData.GeneralData.GeneralID);
                }
                break;

            case EDialogType.DISMISS_GENERAL:
                GeneralData data = (GeneralData)mDatas[0];
                if (data != null)
                {
                    NetSender.Instance.RequestGeneralLeave(data.GeneralID);
                }
                break;
            case EDialogType.SWEEP_SPEED:

                // The comparison is strict, so a player whose ingots exactly equal the cost (10
                // against 10) gets error tip 50004 instead of the speed-up.
                if (Singleton<Globals>.Instance.MGameDataManager.MActorData.WealthData.GoldIngot > (int)mDatas[0])
                {
                    // Tells the sweep window the speed-up happened and stops the sweep timer
                    // before sending the request with the same cost.
                    Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUICopySweep>().ResponseSweepSpeed(false);
                    Singleton<Globals>.Instance.MCopySweepManager.StopTimer();
                    NetSender.Instance.RequestRaidAccelerate(Singleton<Globals>.Instance.MCopySweepManager.CopyID, (int)mDatas[0]);
                    GUIRadarScan.Show();
                }
                else
                {
                    Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(50004);
                }
                Debug.Log("加速 OK ");
                break;

            // Sends the current sea area and mDatas[1]; the player id read above is not part of
            // the request.
            case EDialogType.PORT_INVEST:
                int playerID = Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID;
                int seaAreaId = Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID;
                NetSender.Instance.RequestPortInvest(seaAreaId, (int)mDatas[1]);
                Debug.Log("投资");
                break;
            case EDialogType.PORT_INVEST_OK:
                NetSender.Instance.RequestPortInvestInfo(Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID);
                break;
            case EDialogType.TASKDAILY_IMMEDIATELY:
                NetSender.Instance.RequestTaskDailyAccelerate(
                Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mCurDailyTaskId,
                (int)mDatas[0]);
                break;
            case EDialogType.TASKDAILY_GAVEUP:
                NetSender.Instance.RequestTaskDailyQuit(
                Singleton<Globals>.Instance.MTaskManager.mTaskDailyData.mCurDailyTaskId);
                break;
            case EDialogType.CARD_GOLD_REINFORCE:
                break;
            case EDialogType.EQUIPMENT_REINFORCE:
                NetSender.Instance.RequestClearReinforceCooling();
                break;
            // A selected warship id of -1 means the item is looked up in SHIP_BAG; otherwise it is
            // the equipment with the selected item id on that warship. A missing ship or item
            // returns from OnOk, leaving the dialog open.
            case EDialogType.REINFORCE_CACULATE:
                {
                    ItemSlotData itemEquipInData = null;
                    if (Singleton<Globals>.Instance.MReinForceManager.mCurrSelectWarshipID == -1)
                    {
                        itemEquipInData = ItemDataManager.Instance.GetItemData(ItemSlotType.SHIP_BAG,
                        Singleton<Globals>.Instance.MReinForceManager.mCurrSelectItemID);
                        if (itemEquipInData == null)
                        {
                            return;
                        }
                    }
                    else
                    {
                        WarshipData shipData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipData(
                        Singleton<Globals>.Instance.MReinForceManager.mCurrSelectWarshipID);

                        if (shipData == null)
                        {
                            return;
                        }
                        else if (!shipData.EquipmentDatas.ContainsKey(
                          Singleton<Globals>.Instance.MReinForceManager.mCurrSelectItemID))
                        {
                            return;
                        }
                        itemEquipInData = shipData.EquipmentDatas[
                        Singleton<Globals>.Instance.MReinForceManager.mCurrSelectItemID];
                    }
                    NetSender.Instance.RequestEquipmentReinforce(itemEquipInData,
                    Singleton<Globals>.Instance.MReinForceManager.mCurrSelectWarshipID,
                    false, true);
                }
                break;

            case EDialogType.MODIFY_NAME_COST:
                GUIMenPai menpai = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMenPai>();
                if (menpai != null)
                {
                    menpai.updateModifyNameCost();
                }
                break;
            case EDialogType.CARD_ACTIVE_SLOT:
                break;
            case EDialogType.FREE_ADD_BLOOD:
                NetSender.Instance.RequestAddShipBlood(0);
                break;
            case EDialogType.INGOT_ADD_BLOOD:
                int ingot = (int)mDatas[0];
                NetSender.Instance.RequestAddShipBlood(ingot);
                break;
            case EDialogType.MULTIPLE_LOGIN:
                Singleton<Globals>.Instance.QuitGame();
                break;
            case EDialogType.CHECK_VERSION:
                Application.OpenURL(GameDefines.DownloadSkipToUrl);
                Singleton<Globals>.Instance.QuitGame();
                break;
            case EDialogType.CHECK_NETWORK:
                Application.OpenURL(GameDefines.OfficialSkipToUrl);
                Singleton<Globals>.Instance.QuitGame();
                break;
            case EDialogType.QUIT_GAME:
                break;
            case EDialogType.BUY_OIL_INGOT:
                NetSender.Instance.RequestBuyOil();
                break;
            case EDialogType.PORT_DEFENSE_INGOT:
                NetSender.Instance.ReqPortDefBuyInspire((int)EPortDef_BattleTypeChoice.ePortDef_BattleType_Ingot);
                Debug.Log("ingot ok");
                break;
            case EDialogType.PORT_DEFENSE_MONEY:
                NetSender.Instance.ReqPortDefBuyInspire((int)EPortDef_BattleTypeChoice.ePortDef_BattleType_Gold);
                Debug.Log("money ok");
                break;
            case EDialogType.PORT_VIE_INGOT_INSPIRE:
                NetSender.Instance.RequestPortVieCommand();
                Debug.Log("ingot inspire ok");
                break;
            case EDialogType.PORT_VIE_MONEY_INSPIRE:

                NetSender.Instance.RequestPortVieInspire((int)EPortVie_BattleTypeChoice.ePortVie_BattleType_Gold);
                Debug.Log("money inspire ok");
                break;
            case EDialogType.PORT_VIE_ORDER:
                Debug.Log("battle order ok");
                NetSender.Instance.RequestPortVieCommand();
                break;
            case EDialogType.JUNHUN_UNSEAL_BAG:
                Debug.Log("JUNHUN_UNSEAL_BAG");
                break;
            case EDialogType.JUNHUN_GOLD_DIG:
                NetSender.Instance.RequestJunHunGrub(true, (int)mDatas[0], (int)mDatas[1]);
                break;
            case EDialogType.JUNHUN_ONEKEY:
                {
                    int cost = (int)mDatas[0];
                    ItemSlotData sourceSlot = mDatas[1] as ItemSlotData;
                    NetSender.Instance.RequestJunHunOneKeySwallow(cost, sourceSlot);
                }
                break;
            case EDialogType.JUNHUN_BUY_TREASURE_MAP:
                int cost3 = (int)mDatas[0];
                NetSender.Instance.RequestBuyTreasureMap(cost3);
                break;
            case EDialogType.Friend_delete_ask:
                {
                    // mDatas[0] must be the friend's name as a string; the same holds for the
                    // block case below.
                    string name = (string)mDatas[0];
                    NetSender.Instance.RequestDeleteFriend(name);
                    break;
                }
            case EDialogType.Friend_forbiddeng_ask:
                {
                    string name = (string)mDatas[0];
                    GUIChatForbiddenListDlg.ForbiddenPlayer(name);
                    break;
                }
            case EDialogType.INGOT_EXCHANGE:
                // Only exchange counts of 1 and 10 are sent; any other count is logged, and the
                // dialog still closes.
                if (Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.curExchangeTimes == 1)
                {
                    NetSender.Instance.RequestIngotExchangeExchange(1);
                }
                else if (Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.curExchangeTimes == 10)
                {
                    NetSender.Instance.RequestIngotExchangeExchange(10);
                }
                else
                {
                    Debug.Log("INGOT_EXCHANGE Error");
                }

                break;
            case EDialogType.TASK_BATTLE:
                { 
                    // Closes the battle window if it is open, returns to port state and restores
                    // the camera position. If the PK started from the player dock, it switches on
                    // to the dock state and clears that flag.
                    GUIBattle guiBattleWindow = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBattle>();
                    if (null != guiBattleWindow)
                    {
                        guiBattleWindow.Close();
                    }
                    Singleton<GameStatusManager>.Instance.SetGameState(GameState.GAME_STATE_PORT);
                    Camera.main.transform.position = BattleStatus.CamOrignalPos;

                    if (Singleton<GameStatusManager>.Instance.EnterPKBattleByPlayerDock)
                    {
                        Singleton<GameStatusManager>.Instance.SetGameState(GameState.GAME_STATE_PLAYER_DOCK);
                        Singleton<GameStatusManager>.Instance.EnterPKBattleByPlayerDock = false;
                    }

                }
                break;
            case EDialogType.JUNHUN_SWALLOW:
                {
                    int moveIndex = (int)mDatas[0];
                    ItemSlotData sourceSlot = (ItemSlotData)mDatas[1];
                    ItemSlotData targetSlot = (ItemSlotData)mDatas[2];

                    ArmySoulConfig.ArmySoulElement sourseArmySoulEle = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ArmySoulConfig>().GetArmySoulElement(sourceSlot.MItemData.BasicData.LogicID, sourceSlot.MItemData.JunHunData.Level);
                    ArmySoulConfig.ArmySoulElement targetArmySoulEle = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ArmySoulConfig>().GetArmySoulElement(targetSlot.MItemData.BasicData.LogicID, targetSlot.MItemData.JunHunData.Level);

                    // The inverse of the check in UpdateData: the swallow is requested only when
                    // at least one of the two elements has zero Additional_Exp.
                    if (sourseArmySoulEle.Additional_Exp == 0 || targetArmySoulEle.Additional_Exp == 0)
                    {
                        NetSender.Instance.RequestJunHunSwallow(moveIndex, sourceSlot.LocationID, sourceSlot.SlotType, targetSlot.LocationID, targetSlot.SlotType);
                    }
                    break;
                }
            case EDialogType.LANTU_SHIP11:
            case EDialogType.LANTU_SHIP12:
            case EDialogType.LANTU_SHIP13:
                int drawing_uid = (int)mDatas[0];
                Ship_Blueprint_Engineer engineer = (Ship_Blueprint_Engineer)mDatas[2];
                NetSender.Instance.RequestShipBlueprintEngineerDraw(drawing_uid, engineer);
                break;
            case EDialogType.TECH_NORMAL_RESEARCH:
            case EDialogType.TECH_NEEDVIP_RESEARCH:
                {
                    TechInfo info1 = (TechInfo)mDatas[0];
                    // A null TechInfo skips the research logic, but the dialog still closes.
                    if (info1 == null) break;
                    List<TechInfo> researchInfo = Singleton < Globals >.Instance.MGameDataManager.GetStudyingList();
                    // Any tech currently being researched is removed first; this request is sent
                    // before the level check, so it goes out even when the level is too low.
                    if (researchInfo.Count > 0 && researchInfo[0].IsResearch == true)
                    {
                        NetSender.Instance.RequestTechnologyOperate(
                             researchInfo[0].TechnologyTypeId, (int)TechnologyOperateType.RemoveStudy);
                    }
                    PlayerData actorData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
                    int actorLevel = actorData.BasicData.Level;
                    // Shows how many levels are missing; for example, needing 30 at level 27 shows
                    // 3.
                    if (actorLevel < info1.NeedAdmiralLevel)
                    {
                        string tips1 = "再提升{0}级可研究该科技";
                        string tips = string.Format(tips1, (info1.NeedAdmiralLevel - actorLevel).ToString());
                        Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(tips);
                    }
                    else
                    {
                        // Otherwise the request flips the study state: a tech not studied is
                        // studied, and a studied one is cancelled.
                        if (info1.IsStudy == false)
                        {
                            NetSender.Instance.RequestTechnologyOperate(
                                info1.TechnologyTypeId, (int)TechnologyOperateType.Study);
                        }
                        else if (info1.IsStudy == true)
                        {
                            NetSender.Instance.RequestTechnologyOperate(
                                 info1.TechnologyTypeId, (int)TechnologyOperateType.CancelStudy);
                        }
                    }
                }
                break;

            case EDialogType.EVOLUTION_REFRESH_PLACE:
                int xiakeID = Singleton<Globals>.Instance.mEvolutionManager.gCurrentEvolutionXiakeID;
                // Both evolution requests take the current character from the evolution manager
                // rather than from mDatas.
                NetSender.Instance.RequestEvolutionFlushPlaceReq((int)EvolutionOperateType.Third_Select, xiakeID);
                break;
            case EDialogType.EVOLUTION_PLACE_CHOICE:
                int xiakeId = Singleton<Globals>.Instance.mEvolutionManager.gCurrentEvolutionXiakeID;
                int evoId = Singleton<Globals>.Instance.mEvolutionManager.gCurrentChoicePlaceID;
                NetSender.Instance.RequestEvolutionChoicePlaceReq(xiakeId, evoId, (int)EvolutionOperateType.Third_Select);
                break;
            case EDialogType.EVOLUTION_CHUANGONG:
                int mainID = Singleton<Globals>.Instance.mEvolutionManager.gChuanGongXiakeID;
                int otherID = Singleton<Globals>.Instance.mEvolutionManager.gBeiChuanGongXiakeID;
                NetSender.Instance.RequestChuanGongReq(mainID, otherID);
                break;
            case EDialogType.PRODUCT_YUANBAO:
                // Uses the package item currently selected in the produce manager and a count of
                // 1.
                ItemSlotData itemSlotData = Singleton<Globals>.Instance.mProduceManager.packageSelectItem;
                NetSender.Instance.RequestUseItem(-1, itemSlotData, 1);
                break;
        }

		// The choice is stored for any dialog type, including types with no OK action, and the
		// file is written at once.
		if (_mCheckTipsBTN.Checked)
        {
            SetPopTipsDontShowAgain(mDialogType, true);
        }
        // Closing happens before the confirm delegate runs, so the delegate runs with the dialog
        // already closed.
        OnClose(null);

        if (m_confirmDele != null)
        {
            m_confirmDele();
        }
    }

    /// <summary>
    /// Marks the close as Cancel, runs the few cancel actions that exist, closes, and clears the
    /// confirm delegate. The toggle is not read here, so cancelling never suppresses a dialog.
    /// </summary>
    void OnCancel(IUIObject obj)
    {
        mOKOrCancelClose = false;
        switch (mDialogType)
        {
            case EDialogType.ADD_BATTLE_NUM:
                break;
            case EDialogType.CHECK_VERSION:
                Singleton<Globals>.Instance.QuitGame();
                break;
            case EDialogType.CHECK_NETWORK:
                // Cancelling the network prompt calls Application.CancelQuit instead of quitting.
                Application.CancelQuit();
                break;
            case EDialogType.INGOT_EXCHANGE:
                {
                    // Resets the requested exchange count so that the next exchange prompt starts
                    // from 0.
                    Singleton<Globals>.Instance.MGUIDataManager.mIngotExData.curExchangeTimes = 0;
                }
                break;

        }
        OnClose(null);
        m_confirmDele = null;
    }

    /// <summary>
    /// Exposes the OK and Goto buttons so that callers can relabel them or attach other delegates.
    /// </summary>
    public UIButton GetOKBtn()
    {
        return _mOkBTN;
    }
    public UIButton GetGotoBtn()
    {
        return _mGotoBtn;
    }

    /// <summary>
    /// Closes first and then acts on the stored type; the copy resume on close follows whatever
    /// mOKOrCancelClose last held. Types without a case only close.
    /// </summary>
    void OnClickGotoBtn(IUIObject obj)
    {
        OnClose(null);

        switch (mDialogType)
        {
            case EDialogType.TECH_FORMATION_SUCCESS:
                //跳转到阵型界面
                Singleton < Globals >.Instance.MGUIManager.CreateWindow<GUIFormation>(delegate(GUIFormation gui)
                {
                });
                break;

            case EDialogType.TECH_NEEDVIP_RESEARCH:
                Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIMain>(delegate(GUIMain gui)
                    {
                        GUIVipStore.OpenRecharge = true;

                        gui.FunctionBtnDelegate(GUIMain.EFunctionButtonType.ShangCheng);
                    });
                break;
            case EDialogType.RANK_REWARD:
                Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIShipInfo>((gui) =>
                {
                    gui.UpdateData();
                });
                break;

            case EDialogType.LOGOUT_GUEST:
            case EDialogType.GUEST_PAY:
                // Both guest prompts send Goto to the same account conversion.
                ThirdPartyPlatform.Guest2Official();
                break;
            case EDialogType.ARENA_VIEW_LOG:
                {
                    // Replays the log entry shown in the prompt: it shows the radar scan window,
                    // marks that a battle log is being viewed, and requests playback by the
                    // entry's id.
                    GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log Log_text = (GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log)mDatas[0];
                    GUIRadarScan.Show();
                    GUIArena.isViewBattleLog = true;
                    NetSender.Instance.RequestBattleLogPlayBack(Log_text.battleLogID);
                }
                break;
        }
    }

    /// <summary>
    /// Returns true only when a record exists for the type with popTips false; types never recorded
    /// are shown. The first matching record decides.
    /// </summary>
    public static bool IsPopTipsDontShowAgain(EDialogType _type)
    {
        foreach (var item in _mIsPopTips)
        {
            if (item.dialogType == _type)
            {
                return !item.popTips;
            }
        }
        return false;
    }

    /// <summary>
    /// 如果没有该对话框的控制就会创建一个
    /// </summary>
    public static void SetPopTipsDontShowAgain(EDialogType _type, bool _dontShow, bool _writeFile = true)
    {
        // Nothing is never recorded, so a dialog without a type cannot be suppressed.
        if (_type == EDialogType.Nothing)
        {
            return;
        }

        bool isInit = false;
        foreach (var item in _mIsPopTips)
        {
            // Updates the first matching record in place, storing the inverse of the argument,
            // because popTips means "show".
            if (item.dialogType == _type)
            {
                item.popTips = !_dontShow;
                isInit = true;
                break;
            }
        }

        // Appends a record when none exists. Passing false for _writeFile allows several changes
        // before one WritePopTipsConfig.
        if (!isInit)
        {
            _mIsPopTips.Add(new PopTips(_type, !_dontShow));
        }
        if (_writeFile)
        {
            WritePopTipsConfig();
        }
    }

    /// <summary>
    /// 写入配置文件，格式与ReadPopTipsConfig相同：EDialogType名|1显示/0不再显示
    /// </summary>
    public static void WritePopTipsConfig()
    {
        // One line per record: the enum name, "|", then 1 for show or 0 for don't show; for
        // example "SELL_ITEM|0" suppresses the sell prompt.
        List<string> lines = new List<string>();
        foreach (var item in _mIsPopTips)
        {
            lines.Add(item.dialogType + "|" + (item.popTips ? 1 : 0));
        }
        // WriteAllLines replaces the whole file. An exception here is not caught and propagates to
        // the caller, such as OnOk through SetPopTipsDontShowAgain.
        File.WriteAllLines(Application.dataPath + PoptipsConfigFilename, lines.ToArray());
    }

    /// <summary>
    /// 从配置文件读取
    /// </summary>
    public static void ReadPopTipsConfig()
    {
        // The list is cleared before reading, so a missing or unreadable file leaves every dialog
        // shown; the exception is only logged.
        _mIsPopTips.Clear();

        try
        {
            FileStream fs = File.OpenRead(Application.dataPath + PoptipsConfigFilename);
            StreamReader sr = new StreamReader(fs);
            string pn;
            while ((pn = sr.ReadLine()) != null)
            {
                string[] pn1 = pn.Split('|');
                // Blank lines and lines starting with "|" are skipped. An unknown enum name makes
                // Enum.Parse throw, which ends the read, but records added before that line stay.
                if (pn1.Length > 0 && pn1[0] != "")
                {
                    //将字符串转成枚举
                    int convertId = (int)System.Enum.Parse(typeof(EDialogType), pn1[0]);
                    // 1 means the dialog is shown, matching WritePopTipsConfig.
                    int iDontShow = int.Parse(pn1[1]);
                    PopTips t = new PopTips((EDialogType)convertId, (iDontShow == 1));
                    _mIsPopTips.Add(t);
                }
            }
            sr.Close();
            sr.Dispose();
            fs.Close();
        }
        catch (System.Exception e)
        {
            Debug.LogError(e.Message + e.StackTrace);
        }
    }

    /// <summary>
    /// Turns literal backslash-n sequences into real newlines, then opens a dialog window whose OK
    /// and Cancel handlers are replaced with ones that run the caller's delegate. No dialog type is
    /// set, so the toggle is hidden and no suppression applies. The Goto button's visibility is
    /// left as the window has it.
    /// </summary>
    public static void PopupYesNoDlg(string prompt, iTween.EventDelegate yesDelegate, iTween.EventDelegate noDelegate = null)
    {
        prompt = prompt.Replace("\\n", "\n");
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIDialog>((dlg) =>
        {
            dlg._mCancelBTN.gameObject.SetActiveRecursively(true);
            dlg._mOkBTN.gameObject.SetActiveRecursively(true);
            dlg._mTipsTextST.Text = prompt;
            dlg._mCheckTipsBTN.gameObject.SetActiveRecursively(false);
            //设置ok cancel的delegate
            dlg._mOkBTN.SetValueChangedDelegate((obj) =>
            {
                // An exception from the caller's delegate is logged and does not stop the dialog
                // from closing.
                if (yesDelegate != null)
                {
                    try
                    {
                        yesDelegate();
                    }
                    catch (Exception e)
                    {
                        Debug.LogError(e.Message + "\n" + e.StackTrace);
                    }
                }

                // The flag is set before Close so that Close's copy-resume rule treats this as an
                // OK close.
                dlg.mOKOrCancelClose = true;
                dlg.Close();
            });
            dlg._mCancelBTN.SetValueChangedDelegate((obj) =>
            {
                if (noDelegate != null)
                {
                    try
                    {
                        noDelegate();
                    }
                    catch (Exception e)
                    {
                        Debug.LogError(e.Message + "\n" + e.StackTrace);
                    }
                }

                // The flag is set before Close so that Close's copy-resume rule treats this as a
                // Cancel close.
                dlg.mOKOrCancelClose = false;
                dlg.Close();
            });
        });
    }

    public static void Destroy()
    {
        // If a dialog window exists, runs its cancel path (type actions, close, confirm delegate
        // cleared) and then calls Close on it.
        GUIDialog window = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIDialog>();
        if(window != null)
        {
        window.OnCancel(window._mCancelBTN);
        window.Close();
        }

    }

    //静态辅助函数
    public static void PopupYesNoDlg(int wordConfig, iTween.EventDelegate yesDelegate, iTween.EventDelegate noDelegate = null)
    {
        // Looks up the prompt in the word table by id and forwards it to the string overload.
        PopupYesNoDlg(Singleton<Globals>.Instance.MDataTableManager.GetWordText(wordConfig), yesDelegate, noDelegate);
    }
    public static void PopupSellItemConfigDlg(ItemSlotData itemData)
    {
        // Creates an OK/Cancel dialog with left-aligned text and no toggle; SetDialogType then
        // builds the sell prompt, and OK sends the sell request for this slot.
        Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog((gui) =>
        {
            gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
            gui.SetDialogType(EDialogType.SELL_ITEM, itemData);
        }, EDialogStyle.DialogOkCancel);
    }
    //辅助函数结束
    #region 确定按钮的回调方法
    public delegate void ConfirmDelegate();
    /// <summary>
    /// Called by OnOk after the type action and after closing; OnCancel clears it, so it runs only
    /// on an OK.
    /// </summary>
    private ConfirmDelegate m_confirmDele = null;
    public void SetConfirmBtnDelegate(ConfirmDelegate _dele)
    {
        m_confirmDele = _dele;
    }
    #endregion
}
