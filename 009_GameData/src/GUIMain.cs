using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The main screen in port: the function buttons (bottom list, left list, top bar) that open the
/// game's windows.
/// </summary>
public class GUIMain : GUIWindow
{
    public enum EFunctionButtonType
    {
        ZhenXing,
        BeiBao,
        ZhiZao,
        XiaKe,
        NeiGong,
        SheZhi,
        HaoYou,
        ShangCheng,
        MenPai,
        QiangHua,
        HuaShan,
        MeiRi,
    }

    /// <summary>
    /// Same values as TeachManager.ETeachGUIMainDir.
    /// </summary>
    public enum EScrollListType
    {
        ListLeft = 0,
        ListRight = 1,
    }

    public enum EScrollListVisibleType
    {
        Visible,
        Invisible,
    }

    private const string BOTTOM_LIST = "ScrollListBottom";
    private const string LEFT_LIST = "LeftLabel/ScrollList";
    private const float BUTTON_SPACING = 90f;
    // the chat entry: its button opens GUIChat, the line beside it is the newest chat line
    private const string CHAT_LABEL = "ChatLabel";

    // Bottom list first, then the left list; each button sits at <list>/Mover/Container<type>/ButtonInvisible.
    private static readonly EFunctionButtonType[] BottomButtons = new EFunctionButtonType[]
    {
        EFunctionButtonType.XiaKe,
        EFunctionButtonType.ZhenXing,
        EFunctionButtonType.BeiBao,
        EFunctionButtonType.ZhiZao,
        EFunctionButtonType.NeiGong,
        EFunctionButtonType.MenPai,
        EFunctionButtonType.HaoYou,
        EFunctionButtonType.ShangCheng,
        EFunctionButtonType.SheZhi,
    };

    private static readonly EFunctionButtonType[] LeftButtons = new EFunctionButtonType[]
    {
        EFunctionButtonType.QiangHua,
        EFunctionButtonType.HuaShan,
        EFunctionButtonType.MeiRi,
    };

    private static readonly Dictionary<EFunctionButtonType, string> ButtonLabels = new Dictionary<EFunctionButtonType, string>
    {
        { EFunctionButtonType.ZhenXing, "Formation" },
        { EFunctionButtonType.BeiBao, "Bag" },
        { EFunctionButtonType.ZhiZao, "Craft" },
        { EFunctionButtonType.XiaKe, "Heroes" },
        { EFunctionButtonType.NeiGong, "Inner Power" },
        { EFunctionButtonType.SheZhi, "Settings" },
        { EFunctionButtonType.HaoYou, "Friends" },
        { EFunctionButtonType.ShangCheng, "Shop" },
        { EFunctionButtonType.MenPai, "Sect" },
        { EFunctionButtonType.QiangHua, "Reinforce" },
        { EFunctionButtonType.HuaShan, "Arena" },
        { EFunctionButtonType.MeiRi, "Daily" },
    };

    private Dictionary<EFunctionButtonType, GameObject> _mContainers = new Dictionary<EFunctionButtonType, GameObject>();
    private Transform _mBottomMover;
    private Transform _mLeftMover;
    private List<ChatMessage> _mChatBuffer = new List<ChatMessage>();
    private ISubscriber _mWorthSub;

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;

        _mBottomMover = FindOrCreate(transform, BOTTOM_LIST + "/Mover");
        _mLeftMover = FindOrCreate(transform, LEFT_LIST + "/Mover");
        foreach (EFunctionButtonType type in BottomButtons)
        {
            CreateFunctionButton(_mBottomMover, type);
        }
        foreach (EFunctionButtonType type in LeftButtons)
        {
            CreateFunctionButton(_mLeftMover, type);
            // while the tutorial is on, its stages show them (AddLeftBtn)
            _mContainers[type].SetActive(!Singleton<Globals>.Instance.MTeachManager.IsOpenTeach);
        }
        LayoutList(_mBottomMover, BottomButtons, true);
        LayoutList(_mLeftMover, LeftButtons, false);

        UIButton diamondPlus = FindOrCreateButton(transform, "TopLabel/BtnDiamondPlus");
        diamondPlus.Data = EFunctionButtonType.ShangCheng;
        diamondPlus.Text = "+";
        diamondPlus.SetValueChangedDelegate(OnClickFunctionBtn);

        UIButton rank = FindOrCreateButton(transform, "TopLabel/BtnRank");
        rank.Text = "Rank";
        rank.SetValueChangedDelegate(OnClickRankBtn);
        // 行动力不足：元宝楼的行动力兑换
        UIButton oilPlus = FindOrCreateButton(transform, "TopLabel/BtnOilPlus");
        oilPlus.Text = "+";
        oilPlus.SetValueChangedDelegate(delegate(IUIObject obj) { GUIDataManager.OpenEventsView(true); });

        // Leaving the port (TeachManager's ButtonXiaShan, ButtonBackMap) opens the world map; the
        // port's name opens its information.
        FindOrCreateButton(transform, "ButtonXiaShan").SetValueChangedDelegate(OnClickWorldMap);
        FindOrCreateButton(transform, "ButtonBackMap").SetValueChangedDelegate(OnClickWorldMap);
        FindOrCreateButton(transform, "TopLabel/ButtonPortInfo").SetValueChangedDelegate(OnClickPortInfo);
        // The top bar follows the player's money.
        _mWorthSub = EventManager.Subscribe(PlayerDataPublisher.NAME + ":" + PlayerDataPublisher.EVENT_WORTH_UPDATE);
        _mWorthSub.Handler = args => UpdatePlayerInfo();
        UIButton chatBtn = FindOrCreateButton(transform, CHAT_LABEL + "/ButtonChat");
        chatBtn.Text = "Chat";
        chatBtn.SetValueChangedDelegate(obj => Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIChat>(gui => gui.SetVisible(true)));
        // the warships' life filled up again, free (FREE_ADD_BLOOD)
        FindOrCreateButton(transform, "ButtonJiaxue").SetValueChangedDelegate(delegate(IUIObject obj)
        {
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(gui => gui.SetDialogType(EDialogType.FREE_ADD_BLOOD, 1), EDialogStyle.DialogOkCancel);
        });

        GUILevel = 0;
        ShowBufferedNotice();
    }

    private void OnClickWorldMap(IUIObject obj)
    {
        GUIRadarScan.Show();
        NetSender.Instance.RequestMapInfo(Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID);
    }

    private void OnClickPortInfo(IUIObject obj)
    {
        GUIRadarScan.Show();
        NetSender.Instance.RequestFightPortInfo(Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID);
    }

    // The object at path under root, made (with the missing objects on the way) when the layout has none.
    private static Transform FindOrCreate(Transform root, string path)
    {
        Transform current = root;
        foreach (string part in path.Split('/'))
        {
            Transform next = current.Find(part);
            if (null == next)
            {
                GameObject go = new GameObject(part);
                go.transform.parent = current;
                next = go.transform;
            }
            current = next;
        }
        return current;
    }

    private static UIButton FindOrCreateButton(Transform root, string path)
    {
        Transform trans = FindOrCreate(root, path);
        UIButton btn = trans.GetComponent<UIButton>();
        if (null == btn)
        {
            btn = trans.gameObject.AddComponent<UIButton>();
        }
        return btn;
    }

    private void CreateFunctionButton(Transform mover, EFunctionButtonType type)
    {
        Transform container = FindOrCreate(mover, "Container" + type);
        UIButton btn = FindOrCreateButton(container, "ButtonInvisible");
        btn.Data = type;
        btn.Text = ButtonLabels[type];
        btn.SetValueChangedDelegate(OnClickFunctionBtn);
        _mContainers[type] = container.gameObject;
    }

    // The shown buttons side by side (bottom) or one under the other (left), in list order.
    private void LayoutList(Transform mover, EFunctionButtonType[] types, bool horizontal)
    {
        int i = 0;
        foreach (EFunctionButtonType type in types)
        {
            GameObject container = _mContainers[type];
            if (!container.activeSelf)
            {
                continue;
            }
            container.transform.localPosition = horizontal ? new Vector3(i * BUTTON_SPACING, 0f, 0f) : new Vector3(0f, -i * BUTTON_SPACING, 0f);
            ++i;
        }
    }

    private void OnClickFunctionBtn(IUIObject obj)
    {
        FunctionBtnDelegate((EFunctionButtonType)obj.Data);
    }

    // The rank window opens with the server's rank info.
    private void OnClickRankBtn(IUIObject obj)
    {
        GUIRadarScan.Show();
        NetSender.Instance.RequestRankInfo(Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID);
    }

    /// <summary>
    /// Opens the window of a function button.
    /// </summary>
    public void FunctionBtnDelegate(EFunctionButtonType type)
    {
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
        GUIManager manager = Singleton<Globals>.Instance.MGUIManager;
        switch (type)
        {
            case EFunctionButtonType.ZhenXing: manager.CreateWindow<GUIFormation>(); break;
            case EFunctionButtonType.BeiBao: manager.CreateWindow<GUIShipBag>(gui => { gui.UpdateData(); RequestShop(); }); break;
            case EFunctionButtonType.ZhiZao: manager.CreateWindow<GUINewCard>(); break;
            case EFunctionButtonType.XiaKe: manager.CreateWindow<GUIXiakeInfoList>(); break;
            case EFunctionButtonType.NeiGong: manager.CreateWindow<GUINeiGong>(gui => gui.UpdateData()); NetSender.Instance.RequestJunHunGetOperateData(); break;
            case EFunctionButtonType.SheZhi: manager.CreateWindow<GUIConfig>(); break;
            case EFunctionButtonType.HaoYou: manager.CreateWindow<GUIFriend>(gui => gui.UpdateData(true, 0)); break;
            case EFunctionButtonType.ShangCheng: manager.CreateWindow<GUINewShop>(gui => RequestShop()); break;
            case EFunctionButtonType.MenPai: manager.CreateWindow<GUIMenPai>(gui => gui.UpdateData()); break;
            case EFunctionButtonType.QiangHua: manager.CreateWindow<GUIReinforce>(gui => gui.SetVisible(true)); break;
            case EFunctionButtonType.HuaShan:
                // the arena's reply opens GUIArena
                GUIRadarScan.Show();
                NetSender.Instance.RequestArenaInfo(Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID);
                break;
            case EFunctionButtonType.MeiRi: manager.CreateWindow<GUITaskDaily>(gui => RequestTaskDaily()); break;
            default:
                Debug.Log("GUIMain: no window for " + type);
                break;
        }
    }

    // The wheel's sectors and the task in hand come with the replies (NetReceiver shows them in the open window).
    private static void RequestTaskDaily()
    {
        NetSender.Instance.RequestTaskDailyGetList();
        NetSender.Instance.RequestTaskDailyGetRunning();
    }

    // The shop's stock comes with the reply (NetReceiver shows it in the open shop or bag).
    private static void RequestShop()
    {
        GUIRadarScan.Show();
        NetSender.Instance.RequestBlackMarketFlushLeftTime(Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID, 0);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        if (null != _mWorthSub)
        {
            _mWorthSub.Unsubscribe();
        }
    }

    /// <summary>
    /// Chat messages that arrived while the chat window was not open; GUIChat replays them when it opens.
    /// </summary>
    public List<ChatMessage> GetChatBufferredMessage()
    {
        return _mChatBuffer;
    }

    public void ShowChatLine(ChatMessage msg)
    {
        SetTopText(CHAT_LABEL + "/LastMessage", msg.GetComposedMessage());
    }

    /// <summary>
    /// The notices that came after entering the game (GUIAnnounce.bufferSystemMessage) open once the port is shown.
    /// </summary>
    public void ShowBufferedNotice()
    {
        Packet notice = GUIAnnounce.bufferSystemMessage;
        GUIAnnounce.bufferSystemMessage = null;
        if (null != notice)
        {
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIAnnounce>(gui => gui.UpdateData(((rennotia.GS2C_System_Notice_Res)notice.Message).noticeDetail));
        }
    }

    /// <summary>
    /// The top bar: the player's name, level, money, ingots and oil, and the port's name.
    /// </summary>
    public void UpdatePlayerInfo()
    {
        PlayerData actor = Singleton<Globals>.Instance.MGameDataManager.MActorData;
        SetTopText("TopLabel/Name", actor.BasicData.Name);
        SetTopText("TopLabel/Level", "Lv " + actor.BasicData.Level);
        SetTopText("TopLabel/Money", HelpUtil.GetMoneyFormattedText(actor.WealthData.Money));
        SetTopText("TopLabel/Ingot", HelpUtil.GetMoneyFormattedText(actor.WealthData.GoldIngot));
        SetTopText("TopLabel/Oil", actor.WealthData.Oil + "/" + actor.WealthData.MaxOil);
        FindOrCreateButton(transform, "TopLabel/ButtonPortInfo").Text = Singleton<Globals>.Instance.MGameDataManager.MCurrentPortData.BasicData.PortName;
    }

    /// <summary>
    /// The reward packages, one button each under RewardList, shown while the package can be taken.
    /// </summary>
    public void UpdateRewardPackages(List<RewardPackageData> packages)
    {
        foreach (RewardPackageData package in packages)
        {
            RewardPackageData taken = package;
            UIButton btn = FindOrCreateButton(transform, "RewardList/" + package.GetType().Name);
            btn.Text = package.name;
            btn.SetValueChangedDelegate(obj => taken.OnReceiveReward());
            btn.gameObject.SetActive(package.isCanReceive);
        }
    }

    private void SetTopText(string path, string text)
    {
        Transform trans = FindOrCreate(transform, path);
        SpriteText label = trans.GetComponent<SpriteText>();
        if (null == label)
        {
            label = trans.gameObject.AddComponent<SpriteText>();
        }
        label.Text = text;
    }

    /// <summary>
    /// The tutorial's reveal of the bottom buttons: only the named containers are shown, the
    /// newest one last in its place.
    /// </summary>
    public void NewPlayerTeachFuncBtn(List<string> names, string newest)
    {
        foreach (EFunctionButtonType type in BottomButtons)
        {
            string name = "Container" + type;
            _mContainers[type].SetActive(names.Contains(name) || name == newest);
        }
        foreach (EFunctionButtonType type in LeftButtons)
        {
            string name = "Container" + type;
            if (names.Contains(name) || name == newest)
            {
                _mContainers[type].SetActive(true);
            }
        }
        LayoutList(_mBottomMover, BottomButtons, true);
        LayoutList(_mLeftMover, LeftButtons, false);
    }

    /// <summary>
    /// Shows a button of the left list (the tutorial unlocks them one by one).
    /// </summary>
    public void AddLeftBtn(EFunctionButtonType type, bool scrollTo)
    {
        GameObject container;
        if (!_mContainers.TryGetValue(type, out container))
        {
            return;
        }
        container.SetActive(true);
        LayoutList(_mLeftMover, LeftButtons, false);
        if (scrollTo)
        {
            _mLeftMover.localPosition = new Vector3(0f, -container.transform.localPosition.y, 0f);
        }
    }

    /// <summary>
    /// Scrolls the bottom list to its left or right end and shows or hides it.
    /// </summary>
    public void DownListMoveControl(EScrollListType dir, EScrollListVisibleType visible)
    {
        _mBottomMover.parent.gameObject.SetActive(visible == EScrollListVisibleType.Visible);
        float width = 0f;
        foreach (EFunctionButtonType type in BottomButtons)
        {
            if (_mContainers[type].activeSelf)
            {
                width = System.Math.Max(width, _mContainers[type].transform.localPosition.x);
            }
        }
        _mBottomMover.localPosition = dir == EScrollListType.ListLeft ? Vector3.zero : new Vector3(-width, 0f, 0f);
    }

    /// <summary>
    /// Rank insignia: ranks come in threes (one wing background each), the place in the three is the
    /// number of insignia shown.
    /// </summary>
    public static void SetRankIconImpl(int rank, PackedSprite icon1, PackedSprite icon2, PackedSprite icon3)
    {
        PackedSprite[] icons = new PackedSprite[] { icon1, icon2, icon3 };
        int shown = rank < 0 ? 0 : rank % 3 + 1;
        for (int i = 0; i < icons.Length; ++i)
        {
            if (null == icons[i])
            {
                continue;
            }
            icons[i].Hide(i >= shown);
            if (i < shown)
            {
                icons[i].PlayAnim("Rank" + (rank / 3));
            }
        }
    }

    public static void SetCampIcon(CampType camp, PackedSprite icon)
    {
        if (null == icon)
        {
            return;
        }
        bool hasCamp = camp == CampType.ALLIED_POWERS || camp == CampType.AXIS_POWSERS;
        icon.Hide(!hasCamp);
        if (hasCamp)
        {
            icon.PlayAnim("camp" + (int)camp);
        }
    }
}
