/*
 * Opens the exploration window from its port building and drives it by clicks, running Client.Boot
 * frames through the battle viewer and waiting on the window's currExplorationID,
 * remainRefreshCount and texts. Each test first takes the role name returned by EnterPort and the
 * current wealth, and ends with Close and Restore so the server's money and ingots go back to what
 * they were. Tip returns the dump of the centre tip, which the tests search with Contains.
 */
using UnityEngine;
using Xunit;
using Commands = Client.Commands;

/// <summary>
/// The exploration from the port's building: a manual step whose pirate fleet is fought in the
/// battle viewer, auto exploration to the farthest stage, a refresh for ingots, the orders running out;
/// the bought command and inspire.
/// </summary>
[Collection("Game")]
public class ExplorationTests
{
	/// <summary>
	/// Ends in a slash so that child names can be appended.
	/// </summary>
	const string WINDOW = "GUIExploration/";
	/// <summary>
	/// Used for its Server, both to set wealth in one test and to restore it in both.
	/// </summary>
	readonly GameFixture _fixture;

	public ExplorationTests(GameFixture fixture)
	{
		_fixture = fixture;
	}

	/// <summary>
	/// Null until the window has been created, which is why Open checks it before IsVisible.
	/// </summary>
	static GUIExploration Window
	{
		get { return Globals.Instance.MGUIManager.GetGUIWindow<GUIExploration>(); }
	}

	static PlayerData Actor
	{
		get { return Globals.Instance.MGameDataManager.MActorData; }
	}

	static string Text(string path)
	{
		return Commands.Find(path).GetComponent<SpriteText>().Text;
	}

	static void Open()
	{
		GameFixture.EnterPort();
		Assert.True(Commands.Click("EZ3DItemParent/BuildChuangDangJianghu"));
		// Waits until the window exists and is visible; on failure the whole scene is dumped.
		Assert.True(GameFixture.RunUntil(() => null != Window && Window.IsVisible, 5f), Commands.Show(""));
	}

	static void Close()
	{
		Assert.True(Commands.Click(WINDOW + "_mCloseBtn"));
		// Closing hides the window, and the port's main camera must be back.
		Assert.False(Window.IsVisible);
		Assert.NotNull(Camera.main);
	}

	void Restore(string name, int money, int ingots)
	{
		_fixture.Server.SetWealth(name, money, ingots);
		// Waits until the client has seen both restored values.
		Assert.True(GameFixture.RunUntil(() => Actor.WealthData.Money == money && Actor.WealthData.GoldIngot == ingots, 5f));
	}

	static string Tip()
	{
		return Commands.Show("SimpleCenterTips");
	}

	[Fact]
	public void ANewRoleExploresAStageWithABattleThenAutoRefreshesAndRunsOutOfOrders()
	{
		string name = GameFixture.EnterPort();
		int money = Actor.WealthData.Money, ingots = Actor.WealthData.GoldIngot;
		// the fleet's life filled up, as other battles left it
		Assert.True(Commands.Click("GUIMain/ButtonJiaxue"));
		Assert.True(Commands.Click("GUIDialog/_mOkBTN"));
		Assert.True(GameFixture.RunUntil(() => null == GameObject.Find("GUIDialog"), 5f));
		Open();
		// A new role starts at exploration count 1.
		Assert.Equal("Exploration: 1", Text(WINDOW + "exploreStageCount"));

		// the first stage's pirates: the battle viewer plays while the window is out of sight
		Assert.True(Commands.Click(WINDOW + "CustomRoot/TargetLevelIconBG/EventNullBtn92_92"));
		Assert.True(GameFixture.RunUntil(() => null != GameObject.Find("GUIBattleMain"), 5f), Commands.Show(""));
		// The window is hidden while the battle plays.
		Assert.True(GameFixture.RunUntil(() => !Window.IsVisible, 5f));
		// At most 2000 frames of 0.1 s each, 200 seconds of game time, stopping as soon as the
		// battle window is gone.
		for (int frame = 0; frame < 2000 && null != GameObject.Find("GUIBattleMain"); ++frame)
			Client.Boot.Run(0.1f, false);
		// Back in the port with stage 1 done.
		Assert.True(GameFixture.RunUntil(() => Window.IsVisible && Window.currExplorationID == 1, 5f), Commands.Show(""));
		Assert.Equal(GameState.GAME_STATE_PORT, Singleton<GameStatusManager>.Instance.MGameState);
		Assert.Equal("Money: 100", Text(WINDOW + "lastestExploreGet/moneyText"));
		Assert.True(GameFixture.RunUntil(() => null != Globals.Instance.MGUIManager.GetGUIWindow<GUISingleDrop>(), 5f));

		// auto: stages 2 to 6, the farthest, with their money and items
		Assert.Equal("Auto explore", Commands.Find(WINDOW + "btnRefresh").GetComponent<UIButton>().Text);
		Assert.True(Commands.Click(WINDOW + "btnRefresh"));
		// Auto mode walks through the stages one by one, so it gets ten seconds rather than five.
		Assert.True(GameFixture.RunUntil(() => Window.currExplorationID == 6, 10f), Commands.Show(WINDOW));
		Assert.Contains("The way ahead is closed.", Tip());
		// The 450 total includes the 100 from the first stage, and matches the money gained.
		Assert.Equal("Money: 450", Text(WINDOW + "totalExploreGet/moneyText"));
		Assert.StartsWith("Items: ", Text(WINDOW + "totalExploreGet/itemCountText"));
		// Once the farthest stage is reached, the button becomes Refresh.
		Assert.Equal("Refresh", Commands.Find(WINDOW + "btnRefresh").GetComponent<UIButton>().Text);
		Assert.True(GameFixture.RunUntil(() => Actor.WealthData.Money == money + 450, 5f));

		// a refresh for 10 ingots starts over; auto then runs until the ten orders are spent
		Assert.True(Commands.Click(WINDOW + "btnRefresh"));
		Assert.True(GameFixture.RunUntil(() => null != GameObject.Find("GUIDialog"), 5f));
		Assert.Contains("Start the exploration over for 10 ingots?", Commands.Show("GUIDialog"));
		Assert.True(Commands.Click("GUIDialog/_mOkBTN"));
		// The refresh resets the window to stage 0 and leaves 2 refreshes.
		Assert.True(GameFixture.RunUntil(() => Window.currExplorationID == 0 && Window.remainRefreshCount == 2, 5f));
		Assert.True(GameFixture.RunUntil(() => Actor.WealthData.GoldIngot == ingots - 10, 5f));
		Assert.True(Commands.Click(WINDOW + "btnRefresh"));
		Assert.True(GameFixture.RunUntil(() => Tip().Contains("No exploration orders left."), 10f), Commands.Show(WINDOW));
		// Auto mode stops at stage 4 when the orders run out.
		Assert.Equal(4, Window.currExplorationID);
		Close();
		Restore(name, money, ingots);
	}

	[Fact]
	public void CommandAndInspireAreBoughtAndTooLittleMoneyIsRefused()
	{
		string name = GameFixture.EnterPort();
		int money = Actor.WealthData.Money, ingots = Actor.WealthData.GoldIngot;
		Open();
		Assert.True(Commands.Click(WINDOW + "btnAddAttack"));
		Assert.True(Commands.Click("GUIDialog/_mOkBTN"));
		// Once bought, the command shows a 10% attack bonus.
		Assert.True(GameFixture.RunUntil(() => Text(WINDOW + "addAttackValue") == "Add attack value10%", 5f));
		Assert.True(GameFixture.RunUntil(() => Actor.WealthData.GoldIngot == ingots - 10, 5f));

		// Money is set to 100, too little for the inspire.
		_fixture.Server.SetWealth(name, 100, ingots);
		string inspire = Text(WINDOW + "addDefenseValue");
		Assert.True(Commands.Click(WINDOW + "btnAddDefense"));
		Assert.True(Commands.Click("GUIDialog/_mOkBTN"));
		Assert.True(GameFixture.RunUntil(() => Tip().Contains("Need money"), 5f), Commands.Show(""));
		// The refused inspire leaves the defense text unchanged.
		Assert.Equal(inspire, Text(WINDOW + "addDefenseValue"));
		Close();
		Restore(name, money, ingots);
	}
}
