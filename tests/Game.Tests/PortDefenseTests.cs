/*
 * Drives the port defense through the booted client, with extra server accounts as team members.
 * CreateTeam enters the home port through the fixture, opens the defence building's window and
 * creates a team from the first port offered. Mate logs in another account and sails it to port
 * 1600000002, and Join then puts that account into the team whose id PortDefenseManager holds in
 * puJoinTeamID. Join reads that client-side id, so it works only after CreateTeam. The client and
 * server are shared by the Game collection, and each test closes the window at its end.
 */
using System;
using rennotia;
using UnityEngine;
using Xunit;
using Commands = Client.Commands;

/// <summary>
/// The port defense from the port's defence building: a team is created, a second account
/// (OtherPlayer) joins it, inspire is bought, the leader starts the battle and sees the result.
/// </summary>
[Collection("Game")]
public class PortDefenseTests
{
	/// <summary>
	/// Control paths start at the window's CustomRoot child, except the close button, which Close
	/// finds directly under GUIPortDefense.
	/// </summary>
	const string WINDOW = "GUIPortDefense/CustomRoot/";
	/// <summary>
	/// The collection fixture is taken but not kept; the helpers reach the client and server
	/// through GameFixture's static members and Globals.
	/// </summary>
	public PortDefenseTests(GameFixture fixture)
	{
	}

	static PortDefenseManager Defense
	{
		get { return Globals.Instance.MPortDefenseManager; }
	}

	static string Text(string path)
	{
		return Commands.Find(path).GetComponent<SpriteText>().Text;
	}

	// the window, and a team of the player's own from the first port offered
	static void CreateTeam()
	{
		GameFixture.EnterPort();
		Assert.True(Commands.Click("EZ3DItemParent/BuildDefenceFacility"));
		Assert.True(GameFixture.RunUntil(() => null != Commands.Find("GUIPortDefense"), 5f), Commands.Show(""));
		Assert.True(Commands.Click(WINDOW + "RightPanel/BtnTeamCreate"));
		Assert.True(GameFixture.RunUntil(() => null != Commands.Find("GUIPortDefList/CustomRoot/ScrollList/Mover/container"), 5f), Commands.Show(""));
		Assert.True(Commands.Click("GUIPortDefList/CustomRoot/ButtonOK"));
		// The list closing is not enough: puJoinTeamID turns positive only once the creation reply
		// reaches the manager, and Join sends that id.
		Assert.True(GameFixture.RunUntil(() => null == Commands.Find("GUIPortDefList") && Defense.puJoinTeamID > 0, 5f), Commands.Show(""));
		// The count reads members over capacity, so a new team with only its leader ends in 1/3.
		Assert.EndsWith("1/3", Text(WINDOW + "RightPanel/MemberGroup/SpriteTextCount"));
	}

	// a second account, sailed to another port (so the home port's nearby players stay as they were)
	static OtherPlayer Mate(string account)
	{
		OtherPlayer mate = new OtherPlayer(account, account);
		mate.Send(PacketOpcode.C2GS_ENTER_PORT_REQ, new Enter_Port_Req { seaId = 1600000002 });
		Assert.Equal((int)PacketErrorCode.SUCCESS, mate.Receive<Enter_Port_Res>().errorCode);
		return mate;
	}

	static OtherPlayer Join(string account)
	{
		OtherPlayer mate = Mate(account);
		mate.Send(PacketOpcode.PORT_DEFENSE_ENTER_TEAM_RES, new C2GS_PortDefense_Enter_Team_Req { teamID = Defense.puJoinTeamID });
		Assert.Equal((int)PacketErrorCode.SUCCESS, mate.Receive<GS2C_PortDefense_Enter_Team_Res>().errorCode);
		return mate;
	}

	static void Close()
	{
		Assert.True(Commands.Click("GUIPortDefense/_mCloseBtn"));
		// RunUntil's result is not asserted, so the window's removal is waited for up to a second
		// but not required.
		GameFixture.RunUntil(() => null == Commands.Find("GUIPortDefense"), 1f);
	}

	[Fact]
	public void ATeamWithASecondMemberBuysInspireAndItsLeaderFightsThePortsRaiders()
	{
		CreateTeam();
		using (OtherPlayer mate = Join("defmate"))
		{
			Assert.True(GameFixture.RunUntil(() => Text(WINDOW + "RightPanel/MemberGroup/SpriteTextCount").EndsWith("2/3"), 5f));
			Assert.Contains("defmate", Text(WINDOW + "RightPanel/MemberGroup/Number2/SpriteText2"));

			int money = Globals.Instance.MGameDataManager.MActorData.WealthData.Money;
			Assert.True(Commands.Click(WINDOW + "BtnMoneyWard"));
			Assert.True(Commands.Click("GUIDialog/_mOkBTN"));
			Assert.True(GameFixture.RunUntil(() => Text(WINDOW + "TextInspire").EndsWith("+20%"), 5f));
			// One inspire step gives +20% and costs 2000 money, checked against the balance read
			// before the click.
			Assert.True(GameFixture.RunUntil(() => Globals.Instance.MGameDataManager.MActorData.WealthData.Money == money - 2000, 5f));

			// a member who does not lead may not start the battle
			mate.Send(PacketOpcode.PORT_DEFENSE_BATTLE_TEAM_RES, new C2GS_PortDefense_Battle_Team_Req { teamID = Defense.puJoinTeamID });
			// Receive reads the mate's own socket and passes over other pushes until the battle
			// reply arrives.
			Assert.NotEqual((int)PacketErrorCode.SUCCESS, mate.Receive<GS2C_PortDefense_Battle_Team_Res>().errorCode);

			// the team is not full: the leader confirms, and the battle is played
			Assert.True(Commands.Click(WINDOW + "BtnBattleStart"));
			Assert.True(Commands.Click("GUIDialog/_mOkBTN"));
			Assert.True(GameFixture.RunUntil(() => null != Commands.Find("GUIBattleMain"), 5f), Commands.Show("SimpleCenterTips"));
			Assert.True(GameFixture.RunUntil(() => Commands.Show("SimpleCenterTips").Contains("Reward feats"), 5f));
			// Up to 1000 frames of 0.1 s run without waiting until the battle window is gone; the
			// asserts after it show that the client dropped the team.
			for (int frame = 0; frame < 1000 && null != Commands.Find("GUIBattleMain"); ++frame)
				Client.Boot.Run(0.1f, false);
			Assert.Equal(0, Defense.puJoinTeamID);
			Assert.Empty(Defense.puListMembers);
			Assert.True(Commands.Find(WINDOW + "RightPanel/JoinInfo").activeSelf);
			// The mate, still a member, is pushed the battle result; the member updates received
			// before it are skipped.
			Assert.Equal((int)PacketErrorCode.SUCCESS, mate.Receive<GS2C_PortDefense_Notify_Battle_Result_Res>().errorCode);
		}
		Close();
	}

	[Fact]
	public void AFullTeamRefusesAFourthAndTheLeaderRemovesAMember()
	{
		CreateTeam();
		using (OtherPlayer first = Join("defmate1"))
		using (OtherPlayer second = Join("defmate2"))
		using (OtherPlayer third = Mate("defmate3"))
		{
			// The id is kept before the leader leaves, because leaving sets puJoinTeamID to 0
			// while first still exits by this id.
			int team = Defense.puJoinTeamID;
			Assert.True(GameFixture.RunUntil(() => Text(WINDOW + "RightPanel/MemberGroup/SpriteTextCount").EndsWith("3/3"), 5f));
			third.Send(PacketOpcode.PORT_DEFENSE_ENTER_TEAM_RES, new C2GS_PortDefense_Enter_Team_Req { teamID = Defense.puJoinTeamID });
			Assert.NotEqual((int)PacketErrorCode.SUCCESS, third.Receive<GS2C_PortDefense_Enter_Team_Res>().errorCode);

			// The third slot holds second, who joined after first, so its button removes second,
			// who is then pushed a member status.
			Assert.True(Commands.Click(WINDOW + "RightPanel/MemberGroup/Number3/Button3"));
			Assert.True(GameFixture.RunUntil(() => Text(WINDOW + "RightPanel/MemberGroup/SpriteTextCount").EndsWith("2/3"), 5f));
			Assert.Equal(1, second.Receive<GS2C_PortDefense_Notify_Member_Status_Res>().status);

			// the leader leaves: the team goes on under the other member
			Assert.True(Commands.Click(WINDOW + "RightPanel/BtnTeamCreate"));
			Assert.True(GameFixture.RunUntil(() => Defense.puJoinTeamID == 0, 5f));
			Assert.True(Commands.Find(WINDOW + "RightPanel/JoinInfo").activeSelf);
			first.Send(PacketOpcode.PORT_DEFENSE_EXIT_TEAM_RES, new C2GS_PortDefense_Exit_Team_Req { teamID = team });
			Assert.Equal((int)PacketErrorCode.SUCCESS, first.Receive<GS2C_PortDefense_Exit_Team_Res>().errorCode);
		}
		// The label is looked up before Close, while the window can still be found.
		SpriteText money = Commands.Find(WINDOW + "MoneyIcon/SpriteText").GetComponent<SpriteText>();
		Close();
		// the closed window no longer follows the player's wealth
		money.Text = string.Empty;
		// If any listener were still attached, this update would write the money back into the
		// cleared label, so the empty text shows that none is.
		Globals.Instance.MGameDataManager.MActorData.NotifyWorthUpdate();
		Assert.Equal(string.Empty, money.Text);
	}
}
