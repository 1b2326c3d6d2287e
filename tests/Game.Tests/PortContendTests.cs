using System;
using rennotia;
using UnityEngine;
using Xunit;
using Commands = Client.Commands;

/// <summary>
/// The port contention: the stand-in's clock opens it, the push opens GUIPortVie; the player
/// joins, fights the other camp's rivals, sees the feed and the scores, and at the end claims the
/// reward in GUIPortVieEnd.
/// </summary>
[Collection("Game")]
public class PortContendTests
{
	const string WINDOW = "GUIPortVie/";
	private readonly GameFixture _fixture;

	public PortContendTests(GameFixture fixture)
	{
		_fixture = fixture;
	}

	static PortVieManager Vie
	{
		get { return Globals.Instance.MPortVieManager; }
	}

	static string Text(string path)
	{
		return Commands.Find(path).GetComponent<SpriteText>().Text;
	}

	static PlayerData Actor
	{
		get { return Globals.Instance.MGameDataManager.MActorData; }
	}

	// the battle played to its end, without waiting
	static void PlayBattle()
	{
		Assert.True(GameFixture.RunUntil(() => null != Commands.Find("GUIBattleMain"), 5f), Commands.Show(""));
		Assert.True(RunFast(() => null == Commands.Find("GUIBattleMain")));
	}

	// frames without waiting until done() holds
	static bool RunFast(Func<bool> done)
	{
		for (int frame = 0; frame < 1000 && !done(); ++frame)
			Client.Boot.Run(0.1f, false);
		return done();
	}

	// a contention of that many seconds, opened by the stand-in's clock: its push opens GUIPortVie;
	// the player has 10000 money and 100 ingots
	void Open(string name, int seconds)
	{
		_fixture.Server.SetWealth(name, 10000, 100);
		Assert.True(GameFixture.RunUntil(() => Actor.WealthData.GoldIngot == 100 && Actor.WealthData.Money == 10000, 5f));
		_fixture.Server.SchedulePortContend(0, seconds, 0);
		Assert.True(GameFixture.RunUntil(() => null != Commands.Find("GUIPortVie"), 5f), Commands.Show(""));
	}

	void ClaimAndClose(string name, int money, int ingots)
	{
		Assert.True(GameFixture.RunUntil(() => null != Commands.Find("GUIPortVieEnd"), 12f), Commands.Show(""));
		Assert.Contains(name, Commands.Show("GUIPortVieEnd/awardScrollList"));
		int before = Actor.WealthData.GoldIngot;
		Assert.True(Commands.Click("GUIPortVieEnd/btnGetAward"));
		Assert.True(GameFixture.RunUntil(() => Commands.Show("SimpleCenterTips").Contains("Reward:"), 5f));
		Assert.True(GameFixture.RunUntil(() => Actor.WealthData.GoldIngot > before, 5f));
		Assert.True(Commands.Click("GUIPortVieEnd/btnCloseUI"));
		Assert.True(Commands.Click(WINDOW + "_mCloseBtn"));
		Assert.True(GameFixture.RunUntil(() => null == Commands.Find("GUIPortVie") && null == Commands.Find("GUIPortVieEnd"), 2f));
		_fixture.Server.SetWealth(name, money, ingots);
		Assert.True(GameFixture.RunUntil(() => Actor.WealthData.GoldIngot == ingots && Actor.WealthData.Money == money, 5f));
	}

	[Fact]
	public void ANewRoleJoinsAContentionFightsTwoBattlesAndClaimsTheReward()
	{
		string name = GameFixture.EnterPort();
		int money = Actor.WealthData.Money, ingots = Actor.WealthData.GoldIngot;
		Open(name, 8);
		Assert.Contains(name, Commands.Show(WINDOW + "scrollAlliance"));
		Assert.Contains("Redbeard", Commands.Show(WINDOW + "scrollAxis"));
		Assert.Equal("2人", Text(WINDOW + "xieCount"));
		// an account of the other camp enters too
		using (OtherPlayer axis = new OtherPlayer("vieaxis", "Blackjack", 800000002))
		{
			axis.Send(PacketOpcode.PORT_CONTEND_ENTER_RES, new C2GS_PortContend_Enter_Req());
			Assert.Equal((int)PacketErrorCode.SUCCESS, axis.Receive<GS2C_PortContend_Enter_Res>().errorCode);
			Assert.True(GameFixture.RunUntil(() => Commands.Show(WINDOW + "scrollAxis").Contains("Blackjack"), 5f));
			Assert.Equal("3人", Text(WINDOW + "xieCount"));
		}

		// inspire for money
		Assert.True(Commands.Click(WINDOW + "btnMoneyWard"));
		Assert.True(Commands.Click("GUIDialog/_mOkBTN"));
		Assert.True(GameFixture.RunUntil(() => Text(WINDOW + "huPresent") == "Inspire +20%", 5f));

		// join: the first battle against the other camp, then the second (at once after a win, after
		// the wait after a loss)
		Assert.True(Commands.Click(WINDOW + "btnInsertBattle"));
		Assert.True(GameFixture.RunUntil(() => Commands.Find(WINDOW + "btnInsertBattle").GetComponent<UIButton>().Text == "Stop", 2f));
		PlayBattle();
		Assert.Contains("Redbeard", Commands.Show(WINDOW + "scrollSelfBattleInfo"));
		if (Vie.isVieFailCD)
		{
			Assert.True(RunFast(() => !Vie.isVieFailCD));
			Assert.True(Commands.Click(WINDOW + "btnInsertBattle"));
		}
		PlayBattle();
		Assert.Equal(2, Commands.Find(WINDOW + "scrollSelfBattleInfo").GetComponent<UIScrollList>().Count);
		Assert.Contains("Ironhook", Commands.Show(WINDOW + "scrollSelfBattleInfo"));
		// the feed and both camps' points
		Assert.Contains("Ironhook", Commands.Show(WINDOW + "scrollAllBattleInfo"));
		Assert.Contains("Redbeard", Commands.Show(WINDOW + "scrollAllBattleInfo"));
		Assert.Equal(Vie.puAllPlayerBattleInfo.axisFraction.ToString(), Text(WINDOW + "xieJiFen"));
		Assert.NotEqual("0", Text(WINDOW + "xieJiFen"));

		ClaimAndClose(name, money, ingots);
	}

	[Fact]
	public void CommandStopsAt100AndWhatThePlayerCannotPayOrClaimIsRefused()
	{
		string name = GameFixture.EnterPort();
		int money = Actor.WealthData.Money, ingots = Actor.WealthData.GoldIngot;
		Open(name, 4);
		// command for 10 ingots a time, up to 100%
		for (int i = 0; i < 5; ++i)
		{
			Assert.True(Commands.Click(WINDOW + "btnIngotWard"));
			Assert.True(Commands.Click("GUIDialog/_mOkBTN"));
			Assert.True(GameFixture.RunUntil(() => Text(WINDOW + "cuiPersent") == "Command +" + (i + 1) * 20 + "%", 5f));
		}
		Assert.Equal(UIButton.CONTROL_STATE.DISABLED, Commands.Find(WINDOW + "btnIngotWard").GetComponent<UIButton>().controlState);
		Assert.True(GameFixture.RunUntil(() => Actor.WealthData.GoldIngot == 50, 5f));

		// inspire without the money
		_fixture.Server.SetWealth(name, 1000, 50);
		Assert.True(Commands.Click(WINDOW + "btnMoneyWard"));
		Assert.True(Commands.Click("GUIDialog/_mOkBTN"));
		Assert.True(GameFixture.RunUntil(() => Commands.Show("SimpleCenterTips").Contains("Refused"), 5f));
		Assert.Equal("Inspire +0%", Text(WINDOW + "huPresent"));

		// nobody fought: no points; after the end, joining is refused
		Assert.True(GameFixture.RunUntil(() => null != Commands.Find("GUIPortVieEnd"), 8f), Commands.Show(""));
		Assert.Equal("0", Text("GUIPortVieEnd/textAllianceValue"));
		Assert.True(Commands.Click(WINDOW + "btnInsertBattle"));
		Assert.True(GameFixture.RunUntil(() => Commands.Show("SimpleCenterTips").Contains("Refused"), 5f));
		ClaimAndClose(name, money, ingots);
	}
}
