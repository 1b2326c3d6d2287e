/*
 * Drives the event windows and the main screen's reward buttons by clicking named scene objects,
 * then waits with GameFixture.RunUntil for wealth, bag counts, texts or the centre tip to reach
 * the expected values within a few seconds. Wealth is looked up on each access, so values captured
 * before a click can be compared with what the server's reply leaves afterwards. Each claim test
 * then sends the same request again straight through NetSender and expects a refusal tip with the
 * wealth unchanged. Tip is overwritten before any awaited message so that an earlier tip with the
 * same text cannot satisfy the wait.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The event house (元宝楼: gifts, ingot exchange, oil purchase, month card) and the login packages
/// (GUIKudo), against the server stand-in, through the windows' controls.
/// </summary>
[Collection("Game")]
public class EventsTests
{
    /// <summary>
    /// The format fills {0} twice, once for the container and once for its child; index 2 gives
    /// GUIEventsView/m_UISLSignList/Mover/Container2/2.
    /// </summary>
    private const string Tab = "GUIEventsView/m_UISLSignList/Mover/Container{0}/{0}";
    /// <summary>
    /// The one claim button that the oil, daily-gift and month-card tests all press.
    /// </summary>
    private const string Claim = "GUIEventsView/m_BTNLingqu";

    /// <summary>
    /// Handed in by xUnit through the Game collection; only Ingots uses it, to reach the server and
    /// set wealth.
    /// </summary>
    private readonly GameFixture _fixture;

    public EventsTests(GameFixture fixture)
    {
        _fixture = fixture;
    }

    /// <summary>
    /// Looked up through Globals on every read, so the waits below always see the current record.
    /// </summary>
    private static PlayerWealthData Wealth
    {
        get { return Globals.Instance.MGameDataManager.MActorData.WealthData; }
    }

    /// <summary>
    /// Returns null when nothing has that path, which lets a wait on a text poll before its window
    /// exists.
    /// </summary>
    private static string Text(string path)
    {
        GameObject go = GameObject.Find(path);
        return null == go ? null : go.GetComponent<SpriteText>().Text;
    }

    // the role's ingots as an operator sets them on the stand-in
    private void Ingots(int ingots)
    {
        // EnterPort returns the role name that SetWealth is keyed on, and the current money is
        // passed back so only the ingot count changes.
        _fixture.Server.SetWealth(GameFixture.EnterPort(), Wealth.Money, ingots);
        // The client only holds the new count once the server's update arrives, hence the wait.
        Assert.True(GameFixture.RunUntil(() => Wealth.GoldIngot == ingots, 5f));
    }

    // the tip in the middle of the screen, cleared before an action whose tip is awaited
    private static string Tip
    {
        // Null while no tip object is in the scene.
        get { return Text("SimpleCenterTips"); }
        // Assigning shows the given text as the tip, which is how each test replaces an old tip
        // before awaiting a new one.
        set { Globals.Instance.MGUIManager.ShowSimpleCenterTips(value); }
    }

    // the event house from the top bar's oil "+", then the tab of the list's place (0 exchange,
    // 1 oil, 2 daily gifts, 3 month card)
    private static void OpenTab(int index)
    {
        GameFixture.EnterPort();
        // The top-bar button is pressed only after the Gift_Is_Has_Res reply is held, and the test
        // fails if it takes more than five seconds.
        Assert.True(GameFixture.RunUntil(() => null != GameDataManager.GetServerData<rennotia.Gift_Is_Has_Res>(), 5f));
        Assert.True(Client.Commands.Click("GUIMain/TopLabel/BtnOilPlus"));
        // For example, index 3 clicks Container3/3, the month-card tab.
        Assert.True(Client.Commands.Click(string.Format(Tab, index)));
    }

    private static void CloseEventsView()
    {
        // Closed through the GUI manager rather than by a click, so the next test does not start
        // with the window already open.
        Globals.Instance.MGUIManager.GetGUIWindow<GUIEventsView>().Close();
    }

    [Fact]
    public void LoginPackageOfTheDayIsTakenOnce()
    {
        GameFixture.EnterPort();
        const string day1 = "GUIKudo/Panel/mDengLuManager/mDayList0/Button1Text";
        // behind the notices while they are up
        if (null != Globals.Instance.MGUIManager.GetGUIWindow<GUIAnnounce>())
        {
            // While the announcement window is up, the day's button cannot be found.
            Assert.Null(GameObject.Find(day1));
            Assert.True(Client.Commands.Click("GUIAnnounce/_mCloseBtn"));
        }
        // Show("") is the failure message: a dump of the scene if the login window never appears.
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find(day1), 5f), Client.Commands.Show(""));
        Assert.Equal("Claim", Text(day1 + "/spriteText"));
        Assert.Equal("Not yet", Text("GUIKudo/Panel/mDengLuManager/mDayList1/Button1Text/spriteText"));
        // Recorded before the claim so the reward can be checked as a difference.
        int ingots = Wealth.GoldIngot, oil = Wealth.Oil;

        Assert.True(Client.Commands.Click(day1));
        // Day one gives 5 ingots and 10 oil, so 100 ingots and 40 oil would become 105 and 50; the
        // login window is gone afterwards.
        Assert.True(GameFixture.RunUntil(() => Wealth.GoldIngot == ingots + 5 && Wealth.Oil == oil + 10, 5f));
        Assert.Null(Globals.Instance.MGUIManager.GetGUIWindow<GUIKudo>());

        // the day taken, and a day not come yet
        Tip = "";
        // Sent directly, because the window has closed; day 1 has already been taken.
        NetSender.Instance.RequestReceiveLoginPackage(1);
        Assert.True(GameFixture.RunUntil(() => Tip == "Nothing left to claim.", 5f));
        NetSender.Instance.RequestReceiveLoginPackage(2);
        Assert.True(GameFixture.RunUntil(() => Tip == "That day has not come yet.", 5f));
        // Neither refusal changed the ingots.
        Assert.Equal(ingots + 5, Wealth.GoldIngot);
    }

    [Fact]
    public void DailyMoneyRewardIsTakenFromTheMainScreenOnce()
    {
        GameFixture.EnterPort();
        const string reward = "GUIMain/RewardList/DailyMoneyReward";
        // The reward button only appears once the main screen has built its reward list.
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find(reward), 5f));
        Assert.Equal("Daily Money Reward", Text(reward + "/spriteText"));
        // The oil reward is shown alongside but is not claimed here.
        Assert.NotNull(GameObject.Find("GUIMain/RewardList/DailyOilReward"));
        int money = Wealth.Money;

        Assert.True(Client.Commands.Click(reward));
        // The claim gives 2000 money and removes its button.
        Assert.True(GameFixture.RunUntil(() => Wealth.Money == money + 2000 && null == GameObject.Find(reward), 5f));
        Tip = "";
        // Asks again without a button, to check the server's own refusal.
        NetSender.Instance.RequestReceiveMoney();
        Assert.True(GameFixture.RunUntil(() => Tip == "Nothing left to claim.", 5f));
        Assert.Equal(money + 2000, Wealth.Money);
    }

    [Fact]
    public void RankPackageGoesToTheBagOnce()
    {
        GameFixture.EnterPort();
        const string reward = "GUIMain/RewardList/RankReward";
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find(reward), 5f));
        // Counts item 1804001000 in the other bag beforehand, so one more can be expected
        // afterwards.
        int packages = ItemTests.Count(ItemSlotType.OTHER_BAG, 1804001000);

        Assert.True(Client.Commands.Click(reward));
        // A dialog announces the package and the reward button is removed.
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find("GUIDialog") && null == GameObject.Find(reward), 5f));
        Assert.Equal(packages + 1, ItemTests.Count(ItemSlotType.OTHER_BAG, 1804001000));
        // The dialog is dismissed before the repeated request so that the tip can show.
        Assert.True(Client.Commands.Click("GUIDialog/_mOkBTN"));
        Tip = "";
        NetSender.Instance.RequestReceiveRankPackage();
        Assert.True(GameFixture.RunUntil(() => Tip == "Nothing left to claim.", 5f));
        Assert.Equal(packages + 1, ItemTests.Count(ItemSlotType.OTHER_BAG, 1804001000));
    }

    [Fact]
    public void ArenaRankingRewardIsTakenFromTheMainScreenOnce()
    {
        GameFixture.EnterPort();
        const string reward = "GUIMain/RewardList/ArenaReward";
        // the reward of the place held in the arena, once the arena is opened
        Assert.True(Client.Commands.Click("EZ3DItemParent/BuildGuanShiFang"));
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find("GUIArena") && null != GameObject.Find(reward), 5f));
        Assert.True(Client.Commands.Click("GUIArena/_mCloseBtn"));
        // The rank is read after the arena has opened and the reward has appeared.
        int money = Wealth.Money, rank = Globals.Instance.MGameDataManager.MActorData.RoleRanking;

        Assert.True(Client.Commands.Click(reward));
        // The reward is 5000 divided by the rank in integer arithmetic: rank 3 gives 1666 and rank
        // 1 gives 5000.
        Assert.True(GameFixture.RunUntil(() => Wealth.Money == money + 5000 / rank && null == GameObject.Find(reward), 5f));
        Tip = "";
        NetSender.Instance.RequestRankingReward();
        // Any tip is enough here; the refusal's wording is not checked, unlike the other repeated
        // claims.
        Assert.True(GameFixture.RunUntil(() => Tip != "", 5f));
        Assert.Equal(money + 5000 / rank, Wealth.Money);
        Assert.Null(GameObject.Find(reward));
    }

    [Fact]
    public void DailyGiftsAreClaimedOneAfterTheOther()
    {
        OpenTab(2);
        // The button reads Claim once the daily-gift state has loaded.
        Assert.True(GameFixture.RunUntil(() => Text("GUIEventsView/m_BTNLingqu/spriteText") == "Claim", 5f));
        // Iron ore is counted as item 1803001000 in the ship bag.
        int money = Wealth.Money, ingots = Wealth.GoldIngot, oil = Wealth.Oil, ore = ItemTests.Count(ItemSlotType.SHIP_BAG, 1803001000);

        Tip = "";
        Assert.True(Client.Commands.Click(Claim));
        // The first claim gives the first gift, 1000 money.
        Assert.True(GameFixture.RunUntil(() => Tip == "1000 money.", 5f));
        Assert.Equal(money + 1000, Wealth.Money);
        Assert.True(Client.Commands.Click(Claim));
        // The same button then claims the second gift.
        Assert.True(GameFixture.RunUntil(() => Tip == "10 ingots, 20 action points and 5 iron ore.", 5f));
        Assert.True(Wealth.GoldIngot == ingots + 10 && Wealth.Oil == oil + 20);
        Assert.Equal(ore + 5, ItemTests.Count(ItemSlotType.SHIP_BAG, 1803001000));
        // The window's own ingot display shows the new total as text.
        Assert.Equal((ingots + 10).ToString(), Text("GUIEventsView/wealthGroup/iconDiamond/SpriteText"));

        // both taken: nothing to claim, and the server refuses one more
        Assert.Equal(UIButton.CONTROL_STATE.DISABLED, GameObject.Find(Claim).GetComponent<UIButton>().controlState);
        // Requests gift 1000001 directly, since the button can no longer be pressed.
        NetSender.Instance.RequestReceiveGift(1000001);
        Assert.True(GameFixture.RunUntil(() => Tip == "Nothing left to claim.", 5f));
        Assert.Equal(money + 1000, Wealth.Money);
        CloseEventsView();
    }

    [Fact]
    public void IngotsAreExchangedForMoneyUntilNoExchangesAreLeft()
    {
        // the event house's building glows while a gift is left, and opens on the exchange
        Ingots(100);
        // The glow effect appears as a child of the building while a gift is left.
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find("EZ3DItemParent/BuildYuanBaoLou/YuanbaolouEffect"), 5f));
        Assert.True(Client.Commands.Click("EZ3DItemParent/BuildYuanBaoLou"));
        // The counter shows the exchanges left out of the daily two.
        Assert.True(GameFixture.RunUntil(() => Text("GUIEventsView/mIngotoCount") == "2/2", 5f));
        Assert.Equal("10 ingots for 1000 money.", Text("GUIEventsView/mYuanBaoText"));
        int money = Wealth.Money, ingots = Wealth.GoldIngot;

        // Each exchange trades 10 ingots for 1000 money.
        Assert.True(Client.Commands.Click("GUIEventsView/mExChangeBtn"));
        Assert.True(GameFixture.RunUntil(() => Text("GUIEventsView/mIngotoCount") == "1/2", 5f));
        Assert.True(Client.Commands.Click("GUIEventsView/mExChangeBtn"));
        Assert.True(GameFixture.RunUntil(() => Text("GUIEventsView/mIngotoCount") == "0/2", 5f));
        Assert.Equal("No exchanges left today.", Text("GUIEventsView/mYuanBaoText"));
        // Two exchanges starting from 100 ingots leave 80, with money up by 2000.
        Assert.True(GameFixture.RunUntil(() => Wealth.Money == money + 2000 && Wealth.GoldIngot == ingots - 20, 5f));

        Tip = "";
        // The button is still clickable, and a third click brings up the refusal tip.
        Assert.True(Client.Commands.Click("GUIEventsView/mExChangeBtn"));
        Assert.True(GameFixture.RunUntil(() => Tip == "No exchanges left today.", 5f));
        Assert.Equal(money + 2000, Wealth.Money);
        // The client's count reads 0 once both exchanges are used, matching the 0/2 shown.
        Assert.Equal(0, Globals.Instance.MGUIDataManager.mIngotExData.curExchangeTimes);
        CloseEventsView();
    }

    [Fact]
    public void OilIsBoughtWithIngotsFromTheTopBar()
    {
        GameFixture.EnterPort();
        // Same precondition as OpenTab; with no tab click, the window opens on the oil page.
        Assert.True(GameFixture.RunUntil(() => null != GameDataManager.GetServerData<rennotia.Gift_Is_Has_Res>(), 5f));
        Ingots(100);
        Assert.True(Client.Commands.Click("GUIMain/TopLabel/BtnOilPlus"));
        Assert.True(GameFixture.RunUntil(() => Text("GUIEventsView/m_STExplain") == "A full tank: 100 action points for 10 ingots.", 5f));
        int ingots = Wealth.GoldIngot, oil = Wealth.Oil;

        Assert.True(Client.Commands.Click(Claim));
        // One tank adds 100 oil and costs 10 ingots.
        Assert.True(GameFixture.RunUntil(() => Wealth.Oil == oil + 100 && Wealth.GoldIngot == ingots - 10, 5f));
        // The top bar shows oil over a maximum of 100; oil at 0 beforehand would read 100/100.
        Assert.Equal((oil + 100) + "/100", Text("GUIMain/TopLabel/Oil"));

        // too few ingots for a tank: refused
        Ingots(5);
        Tip = "";
        Assert.True(Client.Commands.Click(Claim));
        Assert.True(GameFixture.RunUntil(() => Tip == "Not enough ingots.", 5f));
        Assert.Equal(oil + 100, Wealth.Oil);
        // Puts the ingots back for the tests that follow.
        Ingots(100);
        CloseEventsView();
    }

    [Fact]
    public void MonthCardClaimIsRefusedWithoutACard()
    {
        OpenTab(3);
        // The claim button is enabled even though no card has been bought.
        Assert.True(GameFixture.RunUntil(() => GameObject.Find(Claim).GetComponent<UIButton>().controlState == UIButton.CONTROL_STATE.NORMAL, 5f));
        int ingots = Wealth.GoldIngot;

        Tip = "";
        Assert.True(Client.Commands.Click(Claim));
        Assert.True(GameFixture.RunUntil(() => Tip == "No month card: none has been bought.", 5f));
        // The refusal is only a tip; no dialog opens.
        Assert.Null(Globals.Instance.MGUIManager.GetGUIWindow<GUIDialog>());
        Assert.Equal(ingots, Wealth.GoldIngot);
        CloseEventsView();
    }
}
