/*
 * Plays the arena, the player dock's list (GUIPK) and its 3D scene (PlayerDock with the
 * GUIPlayerDock HUD), and looks at other players. It clicks controls, steps frames with
 * Client.Boot.Run and GameFixture.RunUntil, and checks labels, the actor's PlayerData and the game
 * state. Server data is changed through the fixture's Server.SetWealth and through OtherPlayer, a
 * second connection that sends packets as another role. Helpers find a rival by scanning rows by
 * index or by turning pages, so the tests rest on the rivals Greywater, Stormwind, Redbeard and
 * Ironhook being present. The tests share the "Game" collection, so ranking, attempts left and
 * waits carry over, and ClearWait and BuyAttempt absorb them.
 */
using System;
using UnityEngine;
using Xunit;
using Commands = Client.Commands;

/// <summary>
/// The arena, the PK at the player dock and the look at another player, through the
/// windows' controls against the server stand-in's ladder of Rivals.txt.
/// </summary>
[Collection("Game")]
public class ArenaTests
{
	const string ARENA = "GUIArena";
	/// <summary>
	/// The collection's fixture, injected by xUnit through the constructor, and used here for
	/// Server.SetWealth.
	/// </summary>
	readonly GameFixture m_fixture;

	public ArenaTests(GameFixture fixture)
	{
		m_fixture = fixture;
	}

	/// <summary>
	/// Read through Globals on every use, so it gives the data current after any re-login.
	/// </summary>
	static PlayerData Actor
	{
		get { return Globals.Instance.MGameDataManager.MActorData; }
	}

	/// <summary>
	/// Commands.Find gives null for a missing path, so reading the text of a path that is not there
	/// throws instead of returning empty.
	/// </summary>
	static string Text(string path)
	{
		return Commands.Find(path).GetComponent<SpriteText>().Text;
	}

	static void OpenArena()
	{
		GameFixture.EnterPort();
		// Cleared so that the wait below sees the list from the server's new reply, not one left
		// from an earlier test.
		Actor.MHoldArenaGeneralDataList.Clear();
		Assert.True(Commands.Click("EZ3DItemParent/BuildGuanShiFang"));
		// On failure, the message dumps the arena window through Commands.Show.
		Assert.True(GameFixture.RunUntil(() => Actor.MHoldArenaGeneralDataList.Count > 0 && null != Commands.Find(ARENA + "/mScrollList/Mover/Container"), 5f), Commands.Show(ARENA));
	}

	static void Close(string window)
	{
		Assert.True(Commands.Click(window + "/_mCloseBtn"));
		// The wait's result is not asserted, so a window that stays open does not fail the test
		// here.
		GameFixture.RunUntil(() => null == Commands.Find(window), 1f);
	}

	// the opponent's row of the arena's list
	static string Row(string name)
	{
		// Rows are Container[i], each holding GeneralInfo(i+1): for i = 0,
		// "GUIArena/mScrollList/Mover/Container[0]/GeneralInfo1". The scan stops at the first
		// missing container and gives null when no row bears the name.
		for (int i = 0; null != Commands.Find(ARENA + "/mScrollList/Mover/Container[" + i + "]"); ++i)
		{
			string row = ARENA + "/mScrollList/Mover/Container[" + i + "]/GeneralInfo" + (i + 1);
			if (Text(row + "/GeneralNameText") == name)
				return row;
		}
		return null;
	}

	// plays the battle to its end; the arena then asks for its news
	static void PlayBattle()
	{
		Assert.True(GameFixture.RunUntil(() => null != Commands.Find("GUIBattleMain"), 5f), Commands.Show("SimpleCenterTips"));
		// At most 1000 steps of 0.1f, so a battle that never ends fails the Assert.Null below
		// instead of hanging the run.
		for (int frame = 0; frame < 1000 && null != Commands.Find("GUIBattleMain"); ++frame)
			Client.Boot.Run(0.1f, false);
		Assert.Null(Commands.Find("GUIBattleMain"));
	}

	static void Challenge(string name)
	{
		// A challenge uses one attempt, so the wait below ends when the count drops by one, for
		// example from 5 to 4.
		int battles = Actor.RankingBattleNum;
		Assert.True(Commands.Click(Row(name)));
		Assert.True(Commands.Click(ARENA + "/_mStartPVPButton"));
		PlayBattle();
		Assert.True(GameFixture.RunUntil(() => Actor.RankingBattleNum == battles - 1, 5f));
	}

	// a running wait is cleared for ingots
	static void ClearWait()
	{
		// Returns without clicking unless the start button shows a countdown; otherwise the same
		// button asks to clear the wait.
		if (!Text(ARENA + "/_mStartPVPText").StartsWith("Time left"))
			return;
		int ingots = Actor.WealthData.GoldIngot;
		Assert.True(Commands.Click(ARENA + "/_mStartPVPButton"));
		Assert.StartsWith("Clear the wait for", Text("GUIDialog/_mTipsTextST"));
		Assert.True(Commands.Click("GUIDialog/_mOkBTN"));
		Assert.True(GameFixture.RunUntil(() => Text(ARENA + "/_mStartPVPText") == "Challenge", 5f));
		// Only a drop is checked, not the cost.
		Assert.True(Actor.WealthData.GoldIngot < ingots);
		Client.Boot.Run(0.1f);
	}

	static void BuyAttempt()
	{
		// Buying adds one attempt, and the label must show the new count: from 0 the label has to
		// contain "1".
		int battles = Actor.RankingBattleNum;
		Assert.True(Commands.Click(ARENA + "/_mAddYBBTN"));
		Assert.StartsWith("Buy a challenge for", Text("GUIDialog/_mTipsTextST"));
		Assert.True(Commands.Click("GUIDialog/_mOkBTN"));
		Assert.True(GameFixture.RunUntil(() => Actor.RankingBattleNum == battles + 1, 5f));
		Assert.Contains("" + (battles + 1), Text(ARENA + "/_mRankingBattleNum"));
		Client.Boot.Run(0.1f);
	}

	/// <summary>
	/// Blanks the center tips first, so that an earlier tip is not taken for this click's result.
	/// It waits until the dump differs from that of the empty tip and returns the text even when
	/// nothing changed within 5f.
	/// </summary>
	static string TipAfter(string path)
	{
		Globals.Instance.MGUIManager.ShowSimpleCenterTips("", 3f);
		Assert.True(Commands.Click(path));
		GameFixture.RunUntil(() => Commands.Show("SimpleCenterTips") != "SimpleCenterTips  [\"\"]", 5f);
		return Commands.Show("SimpleCenterTips");
	}

	[Fact]
	public void AWonChallengeTakesThePlaceAndItsLogReplaysTheBattle()
	{
		// The role name, matched below with the list row at the player's new place.
		string me = GameFixture.EnterPort();
		OpenArena();
		// A wait left by an earlier test is cleared, and when no attempts remain one is bought, so
		// that the challenge can start.
		ClearWait();
		if (0 == Actor.RankingBattleNum)
			BuyAttempt();
		int rank = Actor.RoleRanking;
		Assert.NotNull(Row("Greywater"));
		Challenge("Greywater");
		// A won challenge lowers the rank number.
		Assert.True(Actor.RoleRanking < rank);
		Assert.True(GameFixture.RunUntil(() => Text(ARENA + "/selfRankText") == "Your rank: " + Actor.RoleRanking, 2f));
		// After the win, the player's own name appears among the arena's rows.
		Assert.Equal(me, Text(Row(me) + "/GeneralNameText"));

		Assert.True(Commands.Click(ARENA + "/_mPVPInfoBTN"));
		Assert.True(GameFixture.RunUntil(() => null != Commands.Find(ARENA + "/mInfoScrollList/Mover/Container"), 5f));
		string log = Text(ARENA + "/mInfoScrollList/Mover/Container[0]/Logline/LogText");
		Assert.Contains("Greywater", log);
		Assert.Contains("victory", log);
		// The first log line's view button replays the fought battle; after the replay the arena
		// window is back in place at y 0.
		Assert.True(Commands.Click(ARENA + "/mInfoScrollList/Mover/Container[0]/Logline/ViewBtn"));
		PlayBattle();
		Assert.Equal(0f, Commands.Find(ARENA).transform.localPosition.y);
		Assert.True(Commands.Click(ARENA + "/infoReturnBtn"));

		Assert.True(Commands.Click(ARENA + "/_mPVPListButton"));
		Assert.True(GameFixture.RunUntil(() => null != Commands.Find(ARENA + "/mTopScrollList/Mover/Container"), 5f));
		// The top list puts rank r at Container[r - 1]: rank 3 is Container[2].
		Assert.Equal(me, Text(ARENA + "/mTopScrollList/Mover/Container[" + (Actor.RoleRanking - 1) + "]/line/Menpai"));
		Assert.True(Commands.Click(ARENA + "/mTopReturnBTN"));
		Close(ARENA);
	}

	[Fact]
	public void ALossStartsAWaitThatIngotsClearAndWithoutAttemptsOneIsBought()
	{
		OpenArena();
		int ingotsBefore = Actor.WealthData.GoldIngot;
		// Ingots are set to 100 at the server, with money unchanged, and the wait lasts until the
		// client shows them; the starting amount is restored at the end.
		m_fixture.Server.SetWealth(Actor.BasicData.Name, Actor.WealthData.Money, 100);
		Assert.True(GameFixture.RunUntil(() => Actor.WealthData.GoldIngot == 100, 5f));
		ClearWait();
		// Stormwind is expected to beat the player, so each challenge starts a wait that is
		// cleared at once. Five rounds at most: starting with more than five attempts would fail
		// the next assert.
		for (int i = 0; i < 5 && Actor.RankingBattleNum > 0; ++i)
		{
			Challenge("Stormwind");
			Assert.True(GameFixture.RunUntil(() => Text(ARENA + "/_mStartPVPText").StartsWith("Time left"), 2f));
			ClearWait();
		}
		Assert.Equal(0, Actor.RankingBattleNum);
		Assert.True(Commands.Click(Row("Stormwind")));
		Assert.True(Commands.Click(ARENA + "/_mStartPVPButton"));
		// With no attempts left, the start button shows a tooltip instead of a battle.
		Assert.Contains("No challenges left today.", Commands.Show("GUIToolTips"));
		BuyAttempt();

		// with no ingots the purchase is refused
		m_fixture.Server.SetWealth(Actor.BasicData.Name, Actor.WealthData.Money, 0);
		Assert.True(GameFixture.RunUntil(() => Actor.WealthData.GoldIngot == 0, 5f));
		Client.Boot.Run(0.1f);
		// With no ingots, the purchase dialog still opens, and its OK is refused with a tip; the
		// attempts stay at 1.
		Assert.True(Commands.Click(ARENA + "/_mAddYBBTN"));
		Assert.Contains("Not enough ingots.", TipAfter("GUIDialog/_mOkBTN"));
		Assert.Equal(1, Actor.RankingBattleNum);
		// Restores the ingots held before the test for the tests that follow.
		m_fixture.Server.SetWealth(Actor.BasicData.Name, Actor.WealthData.Money, ingotsBefore);
		Close(ARENA);
	}

	// the row of the dock that shows the player, on the page turned to (from the first)
	static string DockRow(string name)
	{
		// Presses previous-page until the click fails, so the scan starts from the first page.
		// RunUntil with a condition that never holds just runs frames for 0.5f.
		while (Commands.Click("GUIPK/PerPageBtn"))
			GameFixture.RunUntil(() => false, 0.5f);
		do
		{
			for (int i = 0; i < 5; ++i)
			{
				string row = "GUIPK/PlayerInfoObjList/Mover/Page1/item" + i;
				// A row at z 10 or beyond is taken as not shown and skipped.
				if (Commands.Find(row).transform.localPosition.z < 10 && Text(row + "/PlayerNameLable") == name)
					return row;
			}
		}
		while (Commands.Click("GUIPK/NextPageBtn") && !GameFixture.RunUntil(() => false, 0.5f));
		return null;
	}

	[Fact]
	public void APkAtTheDockIsPlayedAndItsWaitIsClearedForIngots()
	{
		GameFixture.EnterPort();
		Assert.True(Commands.Click("EZ3DItemParent/BuildPlayerPort"));
		// DockRow runs inside the wait, so the pages are scanned again each time until Redbeard's
		// row appears.
		Assert.True(GameFixture.RunUntil(() => null != Commands.Find("GUIPK") && null != DockRow("Redbeard"), 5f), Commands.Show("GUIPK"));
		Assert.StartsWith("Players in port: ", Text("GUIPK/LablePeopleCount"));
		// a player of one's own camp is not fought
		Assert.Contains("DISABLED", Commands.Show(DockRow("Greywater") + "/PKBtn"));

		Assert.True(Commands.Click(DockRow("Redbeard") + "/PKBtn"));
		PlayBattle();
		Assert.True(GameFixture.RunUntil(() => null != Commands.Find("GUIDialog"), 5f));
		Assert.Contains("Redbeard", Text("GUIDialog/_mTipsTextST"));
		Assert.True(Commands.Click("GUIDialog/_mOkBTN"));
		// After the result dialog, the cooldown label counts down as "PK(...".
		Assert.True(GameFixture.RunUntil(() => Text("GUIPK/CdTimeLeftLable").StartsWith("PK("), 2f));

		int ingots = Actor.WealthData.GoldIngot;
		// A PK during the wait brings up the clear-wait tip at y 0 instead of a battle; its OK
		// costs exactly the 5 ingots the label shows.
		Assert.True(Commands.Click(DockRow("Ironhook") + "/PKBtn"));
		Assert.Equal(0f, Commands.Find("GUIPK/ClearTimeTips").transform.localPosition.y);
		Assert.Equal("Need ingot: 5", Text("GUIPK/LableNeedIngot"));
		Assert.True(Commands.Click("GUIPK/ClearTimeTipsOKBtn"));
		Assert.True(GameFixture.RunUntil(() => Text("GUIPK/CdTimeLeftLable") == "PK", 5f));
		Assert.Equal(ingots - 5, Actor.WealthData.GoldIngot);

		Assert.True(Commands.Click(DockRow("Ironhook") + "/LookBtn"));
		Assert.Equal("Ironhook", Text("GUIPK/PlayerInfoTips/LableName"));
		Assert.Equal("Axis Powers", Text("GUIPK/PlayerInfoTips/LableTongMeng"));
		Assert.True(Commands.Click("GUIPK/FormRoot/UICloseBtn"));
		GameFixture.RunUntil(() => null == Commands.Find("GUIPK"), 1f);
	}

	const string HUD = "GUIPlayerDock";

	// the dock from its building: its list (GUIPK) and its scene, the players' ships under PlayerDock
	static void EnterDock()
	{
		GameFixture.EnterPort();
		Assert.True(Commands.Click("EZ3DItemParent/BuildPlayerPort"));
		// On failure the message dumps every window, Show("").
		Assert.True(GameFixture.RunUntil(() => null != Commands.Find("GUIPK") && null != Commands.Find("PlayerDock/Ship0") && null != Commands.Find(HUD), 5f), Commands.Show(""));
		Assert.Equal(GameState.GAME_STATE_PLAYER_DOCK, Singleton<GameStatusManager>.Instance.MGameState);
	}

	// leaving the dock's list leaves the dock
	static void LeaveDock()
	{
		Assert.True(Commands.Click("GUIPK/FormRoot/UICloseBtn"));
		Assert.True(GameFixture.RunUntil(() => null == Commands.Find(HUD) && null == Commands.Find("PlayerDock/Ship0"), 1f));
		Assert.Equal(GameState.GAME_STATE_PORT, Singleton<GameStatusManager>.Instance.MGameState);
	}

	// turns the dock's page when there is one that way
	static bool Turn(string button)
	{
		// A hidden button means there is no page that way; after a click, one 0.1f step lets the
		// page change before the ships are read.
		if (Commands.Find(HUD + "/" + button).GetComponent<UIButton>().IsHidden())
			return false;
		Assert.True(Commands.Click(HUD + "/" + button));
		Client.Boot.Run(0.1f);
		return true;
	}

	// taps the player's ship, turning the dock's pages from the first
	static void PickShip(string name)
	{
		while (Turn("PageUpBtn"))
			;
		do
		{
			for (int i = 0; null != Commands.Find("PlayerDock/Ship" + i); ++i)
			{
				// Headers read "Name(...)", and matching on the name plus "(" keeps "Red" from
				// matching "Redbeard(".
				if (Text("PlayerDock/Ship" + i + "/PlayerDockHeader/PlayerName").StartsWith(name + "("))
				{
					Assert.True(Commands.Click("PlayerDock/Ship" + i));
					Assert.NotNull(Commands.Find(HUD + "/ButtonsParent/PKBtn"));
					return;
				}
			}
		}
		while (Turn("PageDownBtn"));
		// Reached only when no page shows the name.
		Assert.Fail(name + " is not in the dock");
	}

	[Fact]
	public void AShipOfTheDockIsLookedAtAddedTalkedToAndFought()
	{
		EnterDock();
		PickShip("Redbeard");
		Assert.True(Commands.Click(HUD + "/ButtonsParent/CheckBtn"));
		Assert.True(GameFixture.RunUntil(() => null != Commands.Find("GUIPlayerShort"), 5f));
		Assert.Equal("Redbeard", Text("GUIPlayerShort/PlayerName"));
		Assert.Equal("3 lv", Text("GUIPlayerShort/GeneralLevel"));
		// a ship of the formation shows its attributes
		Assert.True(Commands.Click("GUIPlayerShort/ShipFormations0"));
		Assert.Equal("90", Text("GUIPlayerShort/ShipAttributes0/attributeText"));
		Assert.True(Commands.Click("GUIPlayerShort/OKBtn"));
		Client.Boot.Run(0.1f);

		Assert.True(Commands.Click(HUD + "/ButtonsParent/AddFriendBtn"));
		Assert.True(GameFixture.RunUntil(() => Globals.Instance.MGameDataManager.GetFriendDataList().Exists(f => f.Admiral_Name == "Redbeard"), 5f));
		// Removes the friend at once, without waiting, so that later tests do not start with
		// Redbeard as a friend.
		NetSender.Instance.RequestDeleteFriend("Redbeard");
		Assert.True(Commands.Click(HUD + "/ButtonsParent/ChatBtn"));
		Assert.True(GameFixture.RunUntil(() => null != Commands.Find("GUIChat"), 2f));
		Assert.Contains("Redbeard", Commands.Show("GUIChat"));
		Close("GUIChat");

		// the PK returns to the dock and starts a wait that ingots clear
		Assert.True(Commands.Click(HUD + "/ButtonsParent/PKBtn"));
		PlayBattle();
		Assert.True(GameFixture.RunUntil(() => null != Commands.Find("GUIDialog"), 5f));
		Assert.Contains("Redbeard", Text("GUIDialog/_mTipsTextST"));
		Assert.True(Commands.Click("GUIDialog/_mOkBTN"));
		// Confirming the result keeps the player in the dock rather than sending them back to
		// port.
		Assert.Equal(GameState.GAME_STATE_PLAYER_DOCK, Singleton<GameStatusManager>.Instance.MGameState);
		Assert.True(GameFixture.RunUntil(() => Text(HUD + "/CdTimeLeftLable").StartsWith("PK("), 2f));
		int ingots = Actor.WealthData.GoldIngot;
		PickShip("Ironhook");
		Assert.True(Commands.Click(HUD + "/ButtonsParent/PKBtn"));
		Assert.Equal(0f, Commands.Find(HUD + "/ClearTimeTips").transform.localPosition.y);
		Assert.Equal("Need ingot: 5", Text(HUD + "/LableNeedIngot"));
		Assert.True(Commands.Click(HUD + "/ClearTimeTipsOKBtn"));
		// Once the wait is cleared, the HUD hides its cooldown label, where GUIPK instead shows
		// "PK".
		Assert.True(GameFixture.RunUntil(() => Commands.Find(HUD + "/CdTimeLeftLable").GetComponent<SpriteText>().IsHidden(), 5f));
		Assert.Equal(ingots - 5, Actor.WealthData.GoldIngot);
		LeaveDock();
	}

	[Fact]
	public void AtTheDockOnesOwnCampIsNotFoughtAndOneselfOnlyLookedAt()
	{
		string me = GameFixture.EnterPort();
		EnterDock();
		Assert.StartsWith("Page 1/", Text(HUD + "/PageLabelText"));
		PickShip("Greywater");
		// The tips are blanked, so the text read right after the click is the refusal itself,
		// shown with no wait.
		Globals.Instance.MGUIManager.ShowSimpleCenterTips("", 3f);
		Assert.True(Commands.Click(HUD + "/ButtonsParent/PKBtn"));
		Assert.Equal("You cannot challenge a player of your own camp.", Text("SimpleCenterTips"));

		// On one's own ship, add friend and chat do nothing: after the profile has opened there is
		// no chat window and no friend entry for oneself.
		PickShip(me);
		Assert.True(Commands.Click(HUD + "/ButtonsParent/AddFriendBtn"));
		Assert.True(Commands.Click(HUD + "/ButtonsParent/ChatBtn"));
		Assert.True(Commands.Click(HUD + "/ButtonsParent/CheckBtn"));
		Assert.True(GameFixture.RunUntil(() => null != Commands.Find("GUIPlayerShort"), 5f));
		Assert.Null(Commands.Find("GUIChat"));
		Assert.False(Globals.Instance.MGameDataManager.GetFriendDataList().Exists(f => f.Admiral_Name == me));
		Assert.Equal(me, Text("GUIPlayerShort/PlayerName"));
		Assert.True(Commands.Click("GUIPlayerShort/OKBtn"));
		LeaveDock();
	}

	[Fact]
	public void AnotherPlayerIsLookedAtAddedAsFriendAndTalkedTo()
	{
		OpenArena();
		Assert.True(Commands.Click(Row("Stormwind") + "/ViewBtn"));
		Assert.True(GameFixture.RunUntil(() => null != Commands.Find("GUIViewPlayer"), 5f));
		Assert.Equal("Stormwind", Text("GUIViewPlayer/playerMenpaiText"));
		Assert.Equal("Arena rank: 1", Text("GUIViewPlayer/playerRankingText"));
		Assert.Equal("Level 8", Text("GUIViewPlayer/playerLevelText"));
		// the three ships of the formation
		Assert.Equal(3, Commands.Show("GUIViewPlayer/fmtCellsRoot").Split("levelText  [\"1\"]").Length - 1);

		Assert.True(Commands.Click("GUIViewPlayer/addFriendBtn"));
		Assert.True(GameFixture.RunUntil(() => Globals.Instance.MGameDataManager.GetFriendDataList().Exists(f => f.Admiral_Name == "Stormwind"), 5f));
		Assert.True(Commands.Click("GUIViewPlayer/privateChatBtn"));
		Assert.True(GameFixture.RunUntil(() => null != Commands.Find("GUIChat"), 2f));
		Assert.Contains("Stormwind", Commands.Show("GUIChat"));
		Close("GUIChat");
		Close("GUIViewPlayer");
		Close(ARENA);

		// the friend is looked at from the friend list, and deleted
		Assert.True(Commands.Click("GUIMain/ScrollListBottom/Mover/ContainerHaoYou/ButtonInvisible"));
		string row = null;
		// Scans the friend rows until Stormwind is found or the containers run out.
		for (int i = 0; null == row && null != Commands.Find("GUIFriend/m_friendsList/Mover/FriendsListItemUIContainer(Clone)[" + i + "]"); ++i)
		{
			string item = "GUIFriend/m_friendsList/Mover/FriendsListItemUIContainer(Clone)[" + i + "]/FriendsListItem(Clone)";
			if (Text(item + "/SpriteTextName") == "Stormwind")
				row = item;
		}
		Assert.True(Commands.Click(row));
		Assert.True(Commands.Click("GUIFriend/m_viewPlayerBtn"));
		Assert.True(GameFixture.RunUntil(() => null != Commands.Find("GUIViewPlayer"), 5f));
		Close("GUIViewPlayer");
		Client.Boot.Run(0.1f);
		// Deletion is confirmed in a dialog; the wait lasts until the server's update removes the
		// friend.
		Assert.True(Commands.Click(row + "/ButtonShanchu"));
		Assert.True(Commands.Click("GUIDialog/_mOkBTN"));
		Assert.True(GameFixture.RunUntil(() => !Globals.Instance.MGameDataManager.GetFriendDataList().Exists(f => f.Admiral_Name == "Stormwind"), 5f));
		Close("GUIFriend");
	}

	[Fact]
	public void APlayerChallengedWhileOnlineIsToldAndWatchesTheBattle()
	{
		OpenArena();
		// Leaves the player in port, with the arena closed, when the challenge comes in.
		Close(ARENA);
		// The using block drops the second connection even when an assert fails.
		using (OtherPlayer rival = new OtherPlayer("challenger", "Challenger"))
		{
			// The rival asks for arena info and reads the reply before it challenges.
			rival.Send(PacketOpcode.C2GS_ARENA_INFO_REQ, new rennotia.C2GS_Arena_Info_Req());
			rival.Receive<rennotia.GS2C_Arena_Info_Res>();
			rival.Send(PacketOpcode.C2GS_ENTER_BATTLE_REQ, new rennotia.C2GS_Battle_Req { RoleID_Attacked = Actor.PlayerID, battleType = rennotia.C2GS_Battle_Req.BattleType.ARENA_BATTLE });
			Assert.Equal(10000, rival.Receive<rennotia.GS2C_Battle_Res>().errorCode);
			Assert.True(GameFixture.RunUntil(() => null != Commands.Find("GUIDialog"), 5f));
			Assert.Contains("Challenger[#FFF2D0] challenged you", Text("GUIDialog/_mTipsTextST"));
			// Accepting through the dialog's go button lets the challenged player watch the battle
			// to its end.
			Assert.True(Commands.Click("GUIDialog/_mGotoBtn"));
			PlayBattle();

			// a PK of a player of one's own camp is refused
			rival.Send(PacketOpcode.C2GS_Pk_Begin_Req, new rennotia.C2GS_Pk_Begin_Req { Attacked_RoleId = Actor.PlayerID });
			Assert.Equal(65006, rival.Receive<rennotia.GS2C_Pk_Begin_Res>().errorCode);
		}
	}
}
