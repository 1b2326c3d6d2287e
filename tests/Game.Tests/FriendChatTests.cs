/*
 * Drives the friends, chat and notice windows by clicking and typing into object paths. It checks
 * what they show with Commands.Show and what the client holds in GameDataManager, and runs client
 * frames through GameFixture.RunUntil while replies come. All tests share the one role that
 * EnterPort creates once per run. So each test deletes the friends it added and closes its
 * windows. Row scans cloned list items by index, TipAfter blanks the centre tip so that new text
 * answers the wrapped action, and OtherPlayer sessions show what the server relayed.
 */
using System.IO;
using rennotia;
using UnityEngine;
using Xunit;
using Commands = Client.Commands;

/// <summary>
/// Friends, chat and notices through the windows' controls, against the server stand-in;
/// the second player is an OtherPlayer session driven by the test.
/// </summary>
[Collection("Game")]
public class FriendChatTests
{
	/// <summary>
	/// Row appends "[i]" to these prefixes to reach the i-th clone, then "/FriendsListItem(Clone)"
	/// for the row whose buttons the tests click.
	/// </summary>
	const string FRIEND_ROWS = "GUIFriend/m_friendsList/Mover/FriendsListItemUIContainer(Clone)";
	const string NEARBY_ROWS = "GUIFriend/m_nearbyList/Mover/FriendsListItemUIContainer(Clone)";
	const string WORLD = "GUIChat/m_messageArea0";
	const string PRIVATE = "GUIChat/m_messageArea2";

	static GameDataManager Data
	{
		get { return Globals.Instance.MGameDataManager; }
	}

	/// <summary>
	/// EnterPort returns its cached name after the first call, so only the first test pays for the
	/// login. The window is asserted straight after the click with no frame run, so the click must
	/// open GUIFriend at once.
	/// </summary>
	static void OpenFriends()
	{
		GameFixture.EnterPort();
		Assert.True(Commands.Click("GUIMain/ScrollListBottom/Mover/ContainerHaoYou/ButtonInvisible"));
		Assert.NotNull(Globals.Instance.MGUIManager.GetGUIWindow<GUIFriend>());
	}

	static void CloseFriends()
	{
		Assert.True(Commands.Click("GUIFriend/_mCloseBtn"));
		// Waits up to one second, in 0.1 s frames, for GUIFriend to leave the scene, so a
		// following OpenFriends or Row call does not find the closing window.
		GameFixture.RunUntil(() => null == Commands.Find("GUIFriend"), 1f);
	}

	static void OpenChat(int channel)
	{
		GameFixture.EnterPort();
		Assert.True(Commands.Click("GUIMain/ChatLabel/ButtonChat"));
		Assert.True(Commands.Click("GUIChat/m_channelBtn" + channel));
	}

	// the path of the row of that player in a list of GUIFriend, or null
	static string Row(string rows, string name)
	{
		// Stops at the first index Find does not return, so an empty list gives null at once;
		// names are compared exactly. Example: with Greywater at [0] and Redbeard at [1],
		// Row(FRIEND_ROWS, "Redbeard") skips [0] and returns FRIEND_ROWS +
		// "[1]/FriendsListItem(Clone)".
		for (int i = 0; null != Commands.Find(rows + "[" + i + "]"); ++i)
		{
			string row = rows + "[" + i + "]/FriendsListItem(Clone)";
			if (Commands.Find(row + "/SpriteTextName").GetComponent<SpriteText>().Text == name)
				return row;
		}
		return null;
	}

	static void AddByName(string name)
	{
		// Does not wait for the reply; callers wait for the new row or read the refusal through
		// TipAfter.
		Assert.True(Commands.Click("GUIFriend/m_addFriendBtn"));
		Assert.True(Commands.Type("GUIFriend/m_addFriendDlg/m_addFriendName", name));
		Assert.True(Commands.Click("GUIFriend/m_addFriendDlg/m_confirmBtn"));
	}

	static void Delete(string name)
	{
		// a dialog closed before is gone at the end of the frame
		Client.Boot.Run(0.1f);
		// If the name has no row, Row gives null and the path becomes just "/ButtonShanchu", so
		// the click assertion fails instead of throwing.
		Assert.True(Commands.Click(Row(FRIEND_ROWS, name) + "/ButtonShanchu"));
		Assert.True(Commands.Click("GUIDialog/_mOkBTN"));
		Assert.True(GameFixture.RunUntil(() => null == Row(FRIEND_ROWS, name), 5f), Commands.Show("GUIFriend/m_friendsList"));
	}

	// the centre tip that follows the action
	static string TipAfter(System.Action action)
	{
		// Blanking the tip first gives the known dump "SimpleCenterTips  [\"\"]" that the wait
		// compares against, so any other text is the reply. If no tip comes within 5 s, the blank
		// dump is returned and the caller's Contains fails.
		Globals.Instance.MGUIManager.ShowSimpleCenterTips("", 3f);
		action();
		GameFixture.RunUntil(() => Commands.Show("SimpleCenterTips") != "SimpleCenterTips  [\"\"]", 5f);
		return Commands.Show("SimpleCenterTips");
	}

	[Fact]
	public void AFriendIsAddedByNameAndDeleted()
	{
		OpenFriends();
		AddByName("Greywater");
		Assert.True(GameFixture.RunUntil(() => null != Row(FRIEND_ROWS, "Greywater"), 5f), Commands.Show("GUIFriend/m_friendsList"));
		// The stored friend data is checked as well as the row: Greywater must have level 2 and
		// location Peach Blossom Isle in GetFriendDataList.
		Assert.Contains(Data.GetFriendDataList(), f => f.Admiral_Name == "Greywater" && f.level == 2 && f.location == "Peach Blossom Isle");
		// the list kept since is shown when the window opens again
		CloseFriends();
		OpenFriends();
		// No wait here: the row must already exist when the reopened window is built from the kept
		// list.
		Assert.NotNull(Row(FRIEND_ROWS, "Greywater"));

		Delete("Greywater");
		Assert.DoesNotContain(Data.GetFriendDataList(), f => f.Admiral_Name == "Greywater");
		CloseFriends();
	}

	[Fact]
	public void AFriendIsViewed()
	{
		OpenFriends();
		AddByName("Redbeard");
		Assert.True(GameFixture.RunUntil(() => null != Row(FRIEND_ROWS, "Redbeard"), 5f));
		// Clicking the row itself, not one of its buttons, selects the player and fills detail
		// labels such as m_playerLV and m_playerName.
		Assert.True(Commands.Click(Row(FRIEND_ROWS, "Redbeard")));
		Assert.Contains("Lv.3", Commands.Show("GUIFriend/m_playerLV"));
		Assert.True(Commands.Click("GUIFriend/m_viewPlayerBtn"));
		Assert.True(GameFixture.RunUntil(() => null != Commands.Find("GUIViewPlayer"), 5f));
		Assert.Contains("Redbeard", Commands.Show("GUIViewPlayer/playerMenpaiText"));
		Assert.Contains("Peach Blossom Isle", Commands.Show("GUIViewPlayer/playerAddressText"));

		// a private chat from the player's view
		Assert.True(Commands.Click("GUIViewPlayer/privateChatBtn"));
		Assert.Contains("Chatting with Redbeard", Commands.Show("GUIChat/m_currPersonalChatTarget"));
		Assert.True(Commands.Click("GUIChat/_mCloseBtn"));
		Assert.True(Commands.Click("GUIViewPlayer/_mCloseBtn"));
		Delete("Redbeard");
		CloseFriends();
	}

	[Fact]
	public void AddingIsRefusedForAnUnknownNameAFriendOneselfAndNoName()
	{
		OpenFriends();
		Assert.Contains("No player of that name.", TipAfter(() => AddByName("Nobody")));
		AddByName("Redbeard");
		Assert.True(GameFixture.RunUntil(() => null != Row(FRIEND_ROWS, "Redbeard"), 5f));
		Assert.Contains("Already your friend.", TipAfter(() => AddByName("Redbeard")));
		// EnterPort's cached name is the test's own role, so this tries to add oneself.
		Assert.Contains("You cannot add yourself as a friend.", TipAfter(() => AddByName(GameFixture.EnterPort())));
		Assert.Contains("Enter the name of the player to add.", TipAfter(() => AddByName("")));
		Delete("Redbeard");
		CloseFriends();
	}

	[Fact]
	public void NearbyPlayersOfThePortAreListedAndAdded()
	{
		OpenFriends();
		Assert.True(Commands.Click("GUIFriend/m_nearFriendBtn"));
		Assert.True(GameFixture.RunUntil(() => null != Row(NEARBY_ROWS, "Ironhook"), 5f), Commands.Show("GUIFriend"));
		Assert.NotNull(Row(NEARBY_ROWS, "Redbeard"));
		Assert.Null(Row(NEARBY_ROWS, "Stormwind"));
		// On nearby rows the button that deletes on friend rows reads "Add", and pressing it adds
		// the player.
		Assert.Contains("\"Add\"", Commands.Show(Row(NEARBY_ROWS, "Ironhook") + "/ButtonShanchu"));

		Assert.True(Commands.Click(Row(NEARBY_ROWS, "Ironhook") + "/ButtonShanchu"));
		// The wait is on the data because the nearby list is still showing. The second
		// m_nearFriendBtn click goes back to the friends list, where Delete looks for the row.
		Assert.True(GameFixture.RunUntil(() => Data.GetFriendDataList().Exists(f => f.Admiral_Name == "Ironhook"), 5f));
		Assert.True(Commands.Click("GUIFriend/m_nearFriendBtn"));
		Delete("Ironhook");
		CloseFriends();
	}

	// the fight button against the player chosen in the list shown, played to its end
	static void Fight(string name)
	{
		Assert.Contains(name, Commands.Show("GUIFriend/m_playerName"));
		Assert.True(Commands.Click("GUIFriend/m_fightBtn"));
		Assert.True(GameFixture.RunUntil(() => null != Commands.Find("GUIBattleMain"), 5f));
		// The enemy ship list must hold a ship named after the chosen player.
		Assert.Contains(Globals.Instance.MGameDataManager.MEnemyData.GetWarshipDataList().Values, ship => ship.BasicData.Name == name);
		// Runs at most 600 frames of 0.1 s, that is 60 s of game time. Run's second argument is
		// false, as in the fixture's first-entry loop, which runs frames without waiting.
		for (int frame = 0; frame < 600 && null != Commands.Find("GUIBattleMain"); ++frame)
			Client.Boot.Run(0.1f, false);
		Assert.Null(Commands.Find("GUIBattleMain"));
	}

	[Fact]
	public void AFightWithANearbyPlayerOrAFriendIsPlayed()
	{
		OpenFriends();
		Assert.True(Commands.Click("GUIFriend/m_nearFriendBtn"));
		Assert.True(GameFixture.RunUntil(() => null != Row(NEARBY_ROWS, "Greywater"), 5f));
		Assert.True(Commands.Click(Row(NEARBY_ROWS, "Greywater")));
		Fight("Greywater");

		// back on the friends list, the friend chosen there is fought, not the nearby player
		Assert.True(Commands.Click("GUIFriend/m_nearFriendBtn"));
		AddByName("Redbeard");
		Assert.True(GameFixture.RunUntil(() => null != Row(FRIEND_ROWS, "Redbeard"), 5f));
		Assert.True(Commands.Click(Row(FRIEND_ROWS, "Redbeard")));
		Fight("Redbeard");
		Delete("Redbeard");
		CloseFriends();
	}

	[Fact]
	public void WorldChatReachesEveryoneOnline()
	{
		string me = GameFixture.EnterPort();
		using (OtherPlayer mate = new OtherPlayer("mate", "Mate"))
		{
			OpenChat(0);
			Assert.True(Commands.Type("GUIChat/m_chatMsg", "Ahoy from the port"));
			Assert.True(Commands.Click("GUIChat/m_sendBtn"));
			// Receive gives the line that the server relayed to the second session, checked for
			// the sender's role name and text.
			GS2C_Notify_Send_Res heard = mate.Receive<GS2C_Notify_Send_Res>();
			Assert.Equal(me, heard.roleName);
			Assert.Equal("Ahoy from the port", heard.message);
			// World lines show as "[#u]name[#] : text", so the expected substring is built from
			// the role name.
			Assert.True(GameFixture.RunUntil(() => Commands.Show(WORLD).Contains("[#u]" + me + "[#] : Ahoy from the port"), 5f), Commands.Show(WORLD));

			mate.Send(PacketOpcode.C2GS_NOTIFY_ADD_REQ, new C2GS_Notify_Add_Req { roleName = mate.Name, message = "Ahoy back" });
			Assert.True(GameFixture.RunUntil(() => Commands.Show(WORLD).Contains("[#u]Mate[#] : Ahoy back"), 5f), Commands.Show(WORLD));

			// an empty line is not sent
			string before = Commands.Show(WORLD);
			// Send is pressed with the field empty after the earlier send, and then 0.5 s of
			// frames run. The world dump must match the one taken before.
			Assert.True(Commands.Click("GUIChat/m_sendBtn"));
			Client.Boot.Run(0.5f);
			Assert.Equal(before, Commands.Show(WORLD));
			Assert.True(Commands.Click("GUIChat/_mCloseBtn"));
		}
	}

	[Fact]
	public void PrivateChatGoesToThePartnerOnly()
	{
		string me = GameFixture.EnterPort();
		using (OtherPlayer mate = new OtherPlayer("mate", "Mate"))
		{
			mate.Send(PacketOpcode.C2GS_Friend_Chat_Req, new C2GS_Friend_Chat_Req { Admiral_Name = me, Chat_Content = "Psst, admiral" });
			Assert.True(GameFixture.RunUntil(() => Commands.Show("GUIMain/ChatLabel").Contains("[#u]Mate[#] : Psst, admiral"), 5f));
			// Opening channel 2 shows the line received before and has made its sender the current
			// partner.
			OpenChat(2);
			Assert.Contains("Psst, admiral", Commands.Show(PRIVATE));
			Assert.Contains("Chatting with Mate", Commands.Show("GUIChat/m_currPersonalChatTarget"));

			Assert.True(Commands.Type("GUIChat/m_chatMsg", "Aye"));
			Assert.True(Commands.Click("GUIChat/m_sendBtn"));
			GS2C_Friend_Chat_Notify_Res heard = mate.Receive<GS2C_Friend_Chat_Notify_Res>();
			Assert.Equal(me, heard.Admiral_Name);
			Assert.Equal("Aye", heard.message);
			Assert.Contains("\"Aye\"", Commands.Show(PRIVATE));

			// another partner's line is kept for that partner, not shown in Mate's conversation
			using (OtherPlayer scout = new OtherPlayer("scout", "Scout"))
			{
				scout.Send(PacketOpcode.C2GS_Friend_Chat_Req, new C2GS_Friend_Chat_Req { Admiral_Name = me, Chat_Content = "Over here" });
				// Waiting on the main label makes sure Scout's line has arrived before its absence
				// from the private area is checked.
				Assert.True(GameFixture.RunUntil(() => Commands.Show("GUIMain/ChatLabel").Contains("Over here"), 5f));
				Assert.DoesNotContain("Over here", Commands.Show(PRIVATE));
				Assert.Contains("Chatting with Mate", Commands.Show("GUIChat/m_currPersonalChatTarget"));
			}
			Assert.True(Commands.Click("GUIChat/_mCloseBtn"));
		}
		// the partner has left: the line is refused
		Client.Boot.Run(0.3f);
		OpenChat(2);
		// Type and Click are not asserted inside the action; only the tip text decides this check.
		Assert.Contains("That player is not online.", TipAfter(() =>
		{
			Commands.Type("GUIChat/m_chatMsg", "Still there?");
			Commands.Click("GUIChat/m_sendBtn");
		}));
		Assert.True(Commands.Click("GUIChat/_mCloseBtn"));
	}

	[Fact]
	public void ABlockedPlayersLinesAreDropped()
	{
		string me = GameFixture.EnterPort();
		using (OtherPlayer mate = new OtherPlayer("mate", "Mate"))
		{
			OpenFriends();
			AddByName("Mate");
			Assert.True(GameFixture.RunUntil(() => null != Row(FRIEND_ROWS, "Mate"), 5f));
			Assert.True(Commands.Click(Row(FRIEND_ROWS, "Mate") + "/ButtonPingbi"));
			Assert.Contains("Player blocked.", TipAfter(() => Commands.Click("GUIDialog/_mOkBTN")));
			// The block is checked both through GUIChatForbiddenListDlg and in
			// ForbiddenChatFilename.txt under persistentDataPath, where the name must be a whole
			// line.
			Assert.True(GUIChatForbiddenListDlg.IsPlayerForbidden("Mate"));
			Assert.Contains("Mate", File.ReadAllLines(Path.Combine(Application.persistentDataPath, "ForbiddenChatFilename.txt")));
			Delete("Mate");
			CloseFriends();

			// the blocked line comes before the player's own, which shows
			mate.Send(PacketOpcode.C2GS_NOTIFY_ADD_REQ, new C2GS_Notify_Add_Req { roleName = mate.Name, message = "Can you hear me" });
			OpenChat(0);
			Commands.Type("GUIChat/m_chatMsg", "Quiet seas");
			Commands.Click("GUIChat/m_sendBtn");
			Assert.True(GameFixture.RunUntil(() => Commands.Show(WORLD).Contains("Quiet seas"), 5f));
			Assert.DoesNotContain("Can you hear me", Commands.Show(WORLD));

			// unblocked from the block list
			Assert.True(Commands.Click("GUIChat/m_forbiddenListDlgBtn"));
			Client.Boot.Run(0.1f);
			// The item path has no index, and Mate is the only player this test blocked. The tip
			// and IsPlayerForbidden both confirm the unblock.
			Assert.Contains("Player unblocked.", TipAfter(() => Commands.Click("GUIChat/ForbiddenDialog/m_playerlist/Mover/mListItemPrefab(Clone)")));
			Assert.False(GUIChatForbiddenListDlg.IsPlayerForbidden("Mate"));
			Assert.True(Commands.Click("GUIChat/_mCloseBtn"));
		}
	}

	[Fact]
	public void NoticesShowAfterEnteringAndANewRoleIsTold()
	{
		GameFixture.EnterPort();
		Assert.Contains("Welcome to the fleet, admiral.", Commands.Show("GUIAnnounce/mAnnouceList"));
		Assert.True(Commands.Click("GUIAnnounce/mAnnouceList/Mover/Container0/0"));
		Assert.Contains("Welcome aboard", Commands.Show("GUIAnnounce/mDetailNoticeTitle"));
		Assert.True(Commands.Click("GUIAnnounce/_mCloseBtn"));
		Assert.True(GameFixture.RunUntil(() => null == Commands.Find("GUIAnnounce"), 1f));

		// A new role's session is opened and disposed at once inside the action, and its
		// announcement is read as the centre tip.
		Assert.Contains("Newcomer sets sail from Peach Blossom Isle", TipAfter(() => new OtherPlayer("newcomer", "Newcomer").Dispose()));
	}
}
