using UnityEngine;
using Xunit;
using rennotia;

/// <summary>
/// The sect page: the player's sect, wealth and heroes, the statistics of the battles fought, and
/// the sect's rename for ingots (a name another role holds is refused).
/// </summary>
[Collection("Game")]
public class SectTests
{
    private readonly GameFixture _fixture;

    public SectTests(GameFixture fixture)
    {
        _fixture = fixture;
    }

    private static PlayerData Actor
    {
        // Read through Globals on each use, so waits see the latest data.
        get { return Globals.Instance.MGameDataManager.MActorData; }
    }

    private static string Text(string path)
    {
        // GameObject.Find returns null for a missing path, so this throws rather than returning
        // empty text.
        return GameObject.Find(path).GetComponent<SpriteText>().Text;
    }

    // the rename panel by the page's button and the cost dialog's OK, the name typed and sent
    private static void Rename(string name)
    {
        Assert.True(Client.Commands.Click("GUIMenPai/changeNameBtn"));
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find("GUIDialog/_mOkBTN"), 5f));
        Assert.Equal("Renaming the sect costs 50 ingots. Go on?", Text("GUIDialog/_mTipsTextST"));
        // the panel opens with a random name the server has checked
        Check_Player_Name_Res check = GameDataManager.GetServerData<Check_Player_Name_Res>();
        // The reply was captured first, so a fresh reply arriving right after this click is still
        // told apart from the old one.
        Assert.True(Client.Commands.Click("GUIDialog/_mOkBTN"));
        // Compares by reference: any newly stored reply object counts, even with the same
        // contents.
        Assert.True(GameFixture.RunUntil(() => check != GameDataManager.GetServerData<Check_Player_Name_Res>(), 5f));
        Assert.True(Client.Commands.Type("GUIMenPai/TextField", name));
        Assert.True(Client.Commands.Click("GUIMenPai/InputButtonOK"));
    }

    [Fact]
    public void ThePageShowsTheSectAndItsStatisticsAndRenamesIt()
    {
        string name = GameFixture.EnterPort();
        // Money stays as it is and ingots become 200, so each paid rename shows as a 50 drop: 200,
        // then 150, then 100.
        _fixture.Server.SetWealth(name, Actor.WealthData.Money, 200);
        Assert.True(GameFixture.RunUntil(() => Actor.WealthData.GoldIngot == 200, 5f));
        GameFixture.OpenFunction(GUIMain.EFunctionButtonType.MenPai);
        // Labels are read only once both the reply is stored and the label is filled.
        Assert.True(GameFixture.RunUntil(() => null != GameDataManager.GetServerData<GS2C_Information_Res>() && Text("GUIMenPai/pveWinCntText").Length > 0, 5f));
        GS2C_Information_Res statistics = GameDataManager.GetServerData<GS2C_Information_Res>();
        Assert.Equal("Victories: " + statistics.pveVictoryNum, Text("GUIMenPai/pveWinCntText"));
        Assert.Equal("Ships sunk: " + statistics.pvpTotalKillNum, Text("GUIMenPai/pvpKillCntText"));
        Assert.Equal(name, Text("GUIMenPai/menPaiTitleText"));
        Assert.Equal("Ingots: 200", Text("GUIMenPai/ignotText"));

        // The other role holds "Mate" only until the using block disposes it.
        using (new OtherPlayer("mate", "Mate"))
        {
            Rename("Mate");
            Assert.True(GameFixture.RunUntil(() => Text("SimpleCenterTips") == "That name is taken.", 5f));
            // A refused rename leaves both the title and the player's data unchanged.
            Assert.Equal(name, Text("GUIMenPai/menPaiTitleText"));
            Assert.Equal(name, Actor.BasicData.Name);
        }
        Rename("Blue Lotus");
        Assert.True(GameFixture.RunUntil(() => Actor.WealthData.GoldIngot == 150, 5f));
        Assert.Equal("Blue Lotus", Text("GUIMenPai/menPaiTitleText"));
        // The main screen's name label updates on its own, hence a separate wait.
        Assert.True(GameFixture.RunUntil(() => Text("GUIMain/TopLabel/Name") == "Blue Lotus", 5f));
        // the role's name back, for the other tests
        Rename(name);
        Assert.True(GameFixture.RunUntil(() => Actor.WealthData.GoldIngot == 100 && Actor.BasicData.Name == name, 5f));
        GameObject.Find("GUIMenPai").GetComponent<GUIMenPai>().Close();
    }

    [Fact]
    public void TheStatisticsCountTheBattlesFought()
    {
        GameFixture.EnterPort();
        using (OtherPlayer fighter = new OtherPlayer("mate", "Mate"))
        {
            fighter.Send(PacketOpcode.C2GS_Information_Req, new C2GS_Information_Req());
            GS2C_Information_Res before = fighter.Receive<GS2C_Information_Res>();
            fighter.Send(PacketOpcode.C2GS_ENTER_COPY_REQ, new C2GS_Enter_Copy_Req { roleID = 0, copyID = 1701010010 });
            Assert.Equal(10000, fighter.Receive<GS2C_Enter_Copy_Res>().errorCode);
            fighter.Send(PacketOpcode.C2GS_ENTER_BATTLE_REQ, new C2GS_Battle_Req { battleType = C2GS_Battle_Req.BattleType.COPY_BATTLE, RoleID_Attacked = 1500001 });
            GS2C_Battle_Res battle = fighter.Receive<GS2C_Battle_Res>();
            fighter.Send(PacketOpcode.C2GS_Information_Req, new C2GS_Information_Req());
            GS2C_Information_Res after = fighter.Receive<GS2C_Information_Res>();
            // Worked case: 3 victories before and a won battle give 4 after; a loss would expect
            // 3.
            int won = battle.outcomeResult == GS2C_Battle_Res.OutcomeResult.ATTACKER_WIN ? 1 : 0;
            Assert.Equal(before.pveVictoryNum + won, after.pveVictoryNum);
            // the NPC ships whose life a hit took to 0
            int sunk = battle.battleStep.FindAll(step => step.battleShip[1].Current_Life == 0 && battle.fleet[1].ship.Exists(ship => ship.ShipID == step.battleShip[1].ShipID)).Count;
            Assert.Equal(before.pveTotalKillNum + sunk, after.pveTotalKillNum);
            // This copy battle must not touch the PvP count.
            Assert.Equal(before.pvpVictoryNum, after.pvpVictoryNum);
            // The win is asserted last, after the counter checks have already run against the
            // actual outcome.
            Assert.Equal(1, won);
        }
    }
}
