/*
 * Holds the client-side state behind several reward and exchange windows and keeps it in step with
 * server replies. The constructor registers one handler per reply type. Most handlers first pass
 * the reply's error code to ShowError, which shows the error tip and returns true on failure, so
 * the handler stops there. Successful replies update mIngotExData, mNewPalyerPakeageData, the
 * player's reward flags or _mRankPackage, then refresh GUIEventsView or GUIMain only when that
 * window exists. Reward-related replies end in UpdateRewardPackages, which copies four flags onto
 * mRewardPackages and hands the list to GUIMain.
 */
using System.Collections.Generic;
using rennotia;

/// <summary>
/// 界面用的服务器数据：元宝兑换、新手登录礼包、每日俸禄; the replies of the event house (元宝楼: gifts,
/// ingot exchange, oil purchase, month card) and of the login and reward packages that fill them.
/// </summary>
public class GUIDataManager
{
    /// <summary>
    /// Cast once so the int error codes in the replies can be compared directly.
    /// </summary>
    private const int SUCCESS = (int)PacketErrorCode.SUCCESS;

    public IngotExData mIngotExData = new IngotExData();
    public NewPalyerPakeageData mNewPalyerPakeageData = new NewPalyerPakeageData();
    /// <summary>
    /// 每日俸禄、军衔礼包、竞技礼包: the daily money and oil grants, the rank package and the arena's
    /// ranking reward, shown on GUIMain while they can be taken.
    /// </summary>
    public List<RewardPackageData> mRewardPackages = new List<RewardPackageData>();

    private NetRewardPackagePublisher _mRewardPublisher = new NetRewardPackagePublisher();
    /// <summary>
    /// Whether the rank package can be taken: set by the rank package send reply, cleared after a
    /// successful receive, and copied into mRewardPackages[2].
    /// </summary>
    private bool _mRankPackage;

    public GUIDataManager()
    {
        // each port's event house glows while a gift is left
        NetReceiver.Register<Enter_Port_Res>(res => NetSender.Instance.RequestGiftList());
        // The replies to the two requests above arrive here and refresh the hint and any open
        // events window.
        NetReceiver.Register<Gift_Is_Has_Res>(OnGiftList);
        NetReceiver.Register<Gift_Have_New_Res>(res => NetSender.Instance.RequestGiftList());
        NetReceiver.Register<Gift_Receive_Res>(OnGiftReceive);
        NetReceiver.Register<GS2C_Pay_Card_Month_Res>(OnCardMonth);
        NetReceiver.Register<GS2C_Ingot_Exchange_Get_Exchange_Info_Res>(OnIngotExchangeInfo);
        NetReceiver.Register<GS2C_Ingot_Exchange_Exchange_Res>(OnIngotExchange);
        NetReceiver.Register<GS2C_Buy_Oil_Price_Res>(OnBuyOilPrice);
        // This handler only shows the error of an oil purchase; it does not change any oil value
        // itself.
        NetReceiver.Register<GS2C_Buy_Oil_Res>(res => ShowError(res.errorCode));
        NetReceiver.Register<GS2C_Login_Package_List_Res>(OnLoginPackageList);
        NetReceiver.Register<GS2C_Receive_Login_Package_Res>(OnReceiveLoginPackage);
        NetReceiver.Register<GS2C_Grant_Send_Res>(OnGrantSend);
        NetReceiver.Register<GS2C_Rank_Package_Send_Res>(delegate(GS2C_Rank_Package_Send_Res res)
        {
            _mRankPackage = res.rankPackageCanReceive;
            UpdateRewardPackages();
        });
        NetReceiver.Register<GS2C_Receive_Rank_Package_Res>(OnReceiveRankPackage);
        // 竞技礼包: the arena's ranking reward, once a day
        NetReceiver.Register<GS2C_Arena_Reward_Receive_Check_Res>(delegate(GS2C_Arena_Reward_Receive_Check_Res res)
        {
            // The flag follows the check reply even when the reply carries an error, and the
            // publisher is told the error code either way.
            Actor.isCanReceiveArenaReward = res.isCanReceive;
            _mRewardPublisher.NotifyRewardCheck(res.errorCode);
            UpdateRewardPackages();
        });
        NetReceiver.Register<GS2C_Arena_Ranking_Reward_Res>(delegate(GS2C_Arena_Ranking_Reward_Res res)
        {
            // A failure shows no tip here; only success clears the flag, and the list is refreshed
            // either way.
            if (res.errorCode == SUCCESS)
            {
                Actor.isCanReceiveArenaReward = false;
            }
            UpdateRewardPackages();
        });
        NetReceiver.Register<GS2C_Grant_ReceiveMoney_Res>(delegate(GS2C_Grant_ReceiveMoney_Res res)
        {
            // ShowError returns false on success, so the flag is cleared only then;
            // OnRewardReceive still runs on failure so listeners get the error code.
            if (!ShowError(res.errorCode))
            {
                Actor.isCanReceiveDailyMoneyReward = false;
            }
            OnRewardReceive(res.errorCode);
        });
        NetReceiver.Register<GS2C_Grant_ReceiveOil_Res>(delegate(GS2C_Grant_ReceiveOil_Res res)
        {
            if (!ShowError(res.errorCode))
            {
                Actor.isCanReceiveDailyOilReward = false;
            }
            OnRewardReceive(res.errorCode);
        });
    }

    /// <summary>
    /// Null when the events window is not open, which is why every use is guarded.
    /// </summary>
    private static GUIEventsView EventsView
    {
        get { return Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIEventsView>(); }
    }

    /// <summary>
    /// Returns true after showing the tip for a failed code, and false for SUCCESS.
    /// </summary>
    private static bool ShowError(int errorCode)
    {
        if (errorCode == SUCCESS)
        {
            return false;
        }
        Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(errorCode);
        return true;
    }

    /// <summary>
    /// 打开元宝楼: the window shows the gift list the server last sent, on the tab the opener goes to.
    /// </summary>
    public static void OpenEventsView(bool xingDong)
    {
        // Uses the last Gift_Is_Has_Res the server sent; when there is none or its catalog is
        // empty, nothing opens.
        Gift_Is_Has_Res gifts = GameDataManager.GetServerData<Gift_Is_Has_Res>();
        if (null == gifts || gifts.giftCatalog.Count == 0)
        {
            return;
        }
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIEventsView>(delegate(GUIEventsView gui)
        {
            gui.UpdateData(gifts.giftCatalog);
            // True goes to the oil exchange tab, which the top bar's oil "+" button asks for;
            // false goes to the ingot exchange tab.
            if (xingDong)
            {
                gui.gotoXiongDongLiDuiHuan();
            }
            else
            {
                gui.gotoYubaoDuiHuan();
            }
        });
    }

    private void OnGiftList(Gift_Is_Has_Res res)
    {
        if (ShowError(res.errorCode))
        {
            return;
        }
        // The hint follows the catalog whether or not the window is open.
        GUIEventsView.Tishi(GUIEventsView.HasNewGIft(res.giftCatalog));
        if (null != EventsView)
        {
            EventsView.UpdateData(res.giftCatalog);
        }
    }

    private void OnGiftReceive(Gift_Receive_Res res)
    {
        if (ShowError(res.errorCode))
        {
            return;
        }
        if (null != EventsView)
        {
            EventsView.SubItem(res.giftId);
        }
        Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(res.giftExplain);
    }

    private void OnCardMonth(GS2C_Pay_Card_Month_Res res)
    {
        if (ShowError(res.errorCode))
        {
            return;
        }
        if (null != EventsView)
        {
            EventsView.RefreshYueKaLingQu(res);
        }
        Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
        {
            gui.SetDialogType(EDialogType.MONTH_CARD_LINGQU, new object[] { res.rewardIngot });
        }, EDialogStyle.DialogOk);
    }

    private void OnIngotExchangeInfo(GS2C_Ingot_Exchange_Get_Exchange_Info_Res res)
    {
        if (ShowError(res.errorCode))
        {
            return;
        }
        mIngotExData.exchangeMaxNumber = res.exchangeMaxNumber;
        UpdateIngotEx(res.exchangedNumber, res.consumeIngot, res.getMoney, false);
    }

    private void OnIngotExchange(GS2C_Ingot_Exchange_Exchange_Res res)
    {
        // Reset before the error check, so a failed exchange clears it too.
        mIngotExData.curExchangeTimes = 0;
        if (ShowError(res.errorCode))
        {
            return;
        }
        mIngotExData.extraGetMoney = res.extraGetMoney;
        UpdateIngotEx(res.exchangedNumber, res.consumeIngot, res.getMoney, true);
    }

    /// <summary>
    /// exchangedNumber: the exchanges left today.
    /// </summary>
    private void UpdateIngotEx(int exchangedNumber, int consumeIngot, int getMoney, bool exchanged)
    {
        mIngotExData.exchangedNumber = exchangedNumber;
        mIngotExData.consumeIngot = consumeIngot;
        mIngotExData.getMoney = getMoney;
        if (null == EventsView)
        {
            return;
        }
        // After an exchange the result is shown before the data refresh. The refresh's flag tells
        // whether any exchanges remain, so an exchangedNumber of 0 passes false.
        if (exchanged)
        {
            EventsView.UpdateResult();
        }
        EventsView.UpdateData(exchangedNumber > 0);
    }

    /// <summary>
    /// 行动力: the price of one full tank.
    /// </summary>
    private void OnBuyOilPrice(GS2C_Buy_Oil_Price_Res res)
    {
        if (ShowError(res.errorCode))
        {
            return;
        }
        mIngotExData.exchangeXingDongIngotCosted = res.costIngot;
        // The amount bought is the player's current MaxOil, that is, a full tank at the present
        // maximum.
        mIngotExData.exchangeXingDongValue = Singleton<Globals>.Instance.MGameDataManager.MActorData.WealthData.MaxOil;
        if (null != EventsView)
        {
            EventsView.UpdateXingDongPrice();
        }
    }

    /// <summary>
    /// 新手五日福利: shown after entering the game while today's package is not taken; behind the
    /// announcements when they are up (GUIAnnounce shows it as it closes).
    /// </summary>
    private void OnLoginPackageList(GS2C_Login_Package_List_Res res)
    {
        if (ShowError(res.errorCode))
        {
            return;
        }
        // The day is stored even when today's package has already been taken.
        mNewPalyerPakeageData.loginPackageReceiveDay = res.loginPackageReceiveDay;
        if (res.loginPackageIsReceive)
        {
            return;
        }
        GUIManager manager = Singleton<Globals>.Instance.MGUIManager;
        GUIAnnounce announce = manager.GetGUIWindow<GUIAnnounce>();
        // GUIKudo is still created and filled now; only its visibility depends on mWillShowKudoUI.
        manager.mWillShowKudoUI = null != announce && announce.IsVisible;
        manager.CreateWindow<GUIKudo>(delegate(GUIKudo gui)
        {
            gui.UpdateData();
            gui.SetVisible(!manager.mWillShowKudoUI);
        });
    }

    private static PlayerData Actor
    {
        get { return Singleton<Globals>.Instance.MGameDataManager.MActorData; }
    }

    private void OnGrantSend(GS2C_Grant_Send_Res res)
    {
        // Any positive grant makes its package takeable: money 0 and oil 50 leaves only the oil
        // package shown.
        Actor.isCanReceiveDailyMoneyReward = res.money > 0;
        Actor.isCanReceiveDailyOilReward = res.oil > 0;
        UpdateRewardPackages();
    }

    /// <summary>
    /// 军衔礼包: the package goes to the other bag, where the dialog sends the player.
    /// </summary>
    private void OnReceiveRankPackage(GS2C_Receive_Rank_Package_Res res)
    {
        if (!ShowError(res.errorCode))
        {
            // Only a successful receive clears the flag and opens the dialog; OnRewardReceive runs
            // either way.
            _mRankPackage = false;
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
            {
                gui.SetDialogType(EDialogType.RANK_REWARD, null);
            }, EDialogStyle.DialogOkGoto);
        }
        OnRewardReceive(res.errorCode);
    }

    /// <summary>
    /// What a package gave reaches the player with the role or the bag.
    /// </summary>
    private void OnRewardReceive(int errorCode)
    {
        _mRewardPublisher.NotifyRewardReceive(errorCode);
        UpdateRewardPackages();
    }

    private void UpdateRewardPackages()
    {
        // The four packages are made on the first call and never reordered, because the indices
        // below tie each one to its flag: 0 money, 1 oil, 2 rank, 3 arena.
        if (mRewardPackages.Count == 0)
        {
            mRewardPackages.Add(new DailyMoneyReward());
            mRewardPackages.Add(new DailyOilReward());
            mRewardPackages.Add(new RankReward());
            mRewardPackages.Add(new ArenaReward());
        }
        mRewardPackages[0].isCanReceive = Actor.isCanReceiveDailyMoneyReward;
        mRewardPackages[1].isCanReceive = Actor.isCanReceiveDailyOilReward;
        mRewardPackages[2].isCanReceive = _mRankPackage;
        mRewardPackages[3].isCanReceive = Actor.isCanReceiveArenaReward;
        // GUIMain gives each package its own button, named after the package's type; without an
        // open GUIMain only the list is updated.
        GUIMain main = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
        if (null != main)
        {
            main.UpdateRewardPackages(mRewardPackages);
        }
    }

    private void OnReceiveLoginPackage(GS2C_Receive_Login_Package_Res res)
    {
        if (ShowError(res.errorCode))
        {
            return;
        }
        // Only the stored day changes; nothing is shown or asked for again here.
        mNewPalyerPakeageData.loginPackageReceiveDay = res.loginPackageReceiveDay;
    }
}
