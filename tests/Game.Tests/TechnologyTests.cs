using GameData;
using UnityEngine;
using Xunit;
using Commands = Client.Commands;

/// <summary>
/// Technology research from the YanWuTang building: studies started (one at a time at VIP 0),
/// accelerated with ingots or points, cancelled, finished by the stand-in's clock; a formation
/// technology gives the formation.
/// </summary>
[Collection("Game")]
public class TechnologyTests
{
    const string WINDOW = "GUITechnology/CustomRoot/";
    readonly GameFixture _fixture;

    public TechnologyTests(GameFixture fixture)
    {
        _fixture = fixture;
    }

    static TechInfo Tech(int typeId)
    {
        GameDataManager data = Globals.Instance.MGameDataManager;
        return data.warTeches.Find(t => t.TechnologyTypeId == typeId) ?? data.formationTeches.Find(t => t.TechnologyTypeId == typeId);
    }

    static string Row(string list, int index)
    {
        return WINDOW + list + "/Mover/Container" + index + "/techItem/";
    }

    static string Tips()
    {
        return Commands.Show("SimpleCenterTips");
    }

    static void Open()
    {
        GameFixture.EnterPort();
        Assert.True(Commands.Click("EZ3DItemParent/BuildYanWuTang"));
        Assert.True(GameFixture.RunUntil(() => null != Commands.Find(Row("FormationScrollList", 0) + "StartBtn"), 5f), Commands.Show(""));
    }

    static void Close()
    {
        Assert.True(Commands.Click("GUITechnology/FormRoot/UICloseBtn"));
        GameFixture.RunUntil(() => null == Commands.Find("GUITechnology"), 1f);
    }

    // a start with no study running: no dialog asks, whatever was studied before
    static void StartStudy(string row, int typeId)
    {
        Assert.True(Commands.Click(row + "StartBtn"));
        Assert.True(GameFixture.RunUntil(() => Tech(typeId).IsResearch || null != Commands.Find("GUIDialog"), 5f), Tips());
        Assert.Null(Commands.Find("GUIDialog"));
    }

    // the accelerate panel of the row, then the tier's button (ingots or points)
    static void Accelerate(string row, int tier, string button)
    {
        Assert.True(Commands.Click(row + "AcceleBtn"));
        Assert.True(Commands.Click(WINDOW + "AccelerateScrollList/Mover/Container" + tier + "/technologyAcceleratePrefab(Clone)/" + button));
    }

    [Fact]
    public void ANewRoleStartsAStudyIsRefusedASecondAtVip0AcceleratesItWithIngotsAndCancelsItThenAnotherStartsUnasked()
    {
        string name = GameFixture.EnterPort();
        PlayerData actor = Globals.Instance.MGameDataManager.MActorData;
        int money = actor.WealthData.Money, ingots = actor.WealthData.GoldIngot;
        Open();
        string swordArt = Row("BattleScrollList", 0), ironBody = Row("BattleScrollList", 1);
        Assert.Equal("Sword Art", Commands.Find(swordArt + "TitleText").GetComponent<SpriteText>().Text);

        StartStudy(swordArt, 101);
        Assert.Matches(@"^0:0[01]:\d\d$", Commands.Find(swordArt + "leftTimeText").GetComponent<SpriteText>().Text);

        // a second study at VIP 0: the dialog offers a VIP instead, its cancel leaves it
        Assert.True(Commands.Click(ironBody + "StartBtn"));
        Assert.True(GameFixture.RunUntil(() => null != Commands.Find("GUIDialog"), 5f));
        Assert.Contains("VIP 4", Commands.Show("GUIDialog/_mTipsTextST"));
        Assert.True(Commands.Click("GUIDialog/_mCancelBTN"));
        GameFixture.RunUntil(() => null == Commands.Find("GUIDialog"), 1f);
        Assert.False(Tech(102).IsResearch);

        // 3 ingots: 10 more points
        int points = Tech(101).StudyPoints;
        Accelerate(swordArt, 0, "AcceleByYuanBaoBtn");
        Assert.True(GameFixture.RunUntil(() => actor.WealthData.GoldIngot == ingots - 3 && Tech(101).StudyPoints >= points + 10, 5f), Tips());
        Assert.True(Commands.Click("GUITechnology/mReturnButton"));

        Assert.True(Commands.Click(swordArt + "CancelBtn"));
        Assert.True(GameFixture.RunUntil(() => !Tech(101).IsResearch, 5f));
        Assert.Equal(0, Tech(101).TechnologyDegree);
        Assert.EndsWith("/60", Commands.Find(swordArt + "progressText").GetComponent<SpriteText>().Text);

        // with none running, another starts unasked
        StartStudy(ironBody, 102);
        Assert.True(Commands.Click(ironBody + "CancelBtn"));
        Assert.True(GameFixture.RunUntil(() => !Tech(102).IsResearch, 5f));
        Close();
        _fixture.Server.SetWealth(name, money, ingots);
    }

    [Fact]
    public void StudiesNeedTheLevelAndThePaymentAndRiseADegreeWhenTheirPointsAreReached()
    {
        string name = GameFixture.EnterPort();
        PlayerData actor = Globals.Instance.MGameDataManager.MActorData;
        int money = actor.WealthData.Money, ingots = actor.WealthData.GoldIngot;
        Open();

        // Broadside needs level 20
        Assert.True(Commands.Click(Row("BattleScrollList", 2) + "StartBtn"));
        Assert.True(GameFixture.RunUntil(() => Tips().Contains((20 - actor.BasicData.Level).ToString()), 2f), Tips());
        Assert.False(Tech(103).IsStudy);

        // the formation technology: 240 technology points are not there; 3 ingots finish its first degree,
        // which gives the role the formation, shown by the dialog's goto
        string arrowHead = Row("FormationScrollList", 0);
        StartStudy(arrowHead, 2);
        Accelerate(arrowHead, 2, "AcceleByNormalBtn");
        Assert.True(GameFixture.RunUntil(() => Tips().Contains("Not enough technology points."), 5f), Tips());
        Assert.True(Commands.Click(WINDOW + "AccelerateScrollList/Mover/Container0/technologyAcceleratePrefab(Clone)/AcceleByYuanBaoBtn"));
        Assert.True(GameFixture.RunUntil(() => Tech(2).TechnologyDegree == 1 && null != Commands.Find("GUIDialog/_mGotoBtn"), 5f), Tips());
        Assert.True(actor.MHoldFormationDataList.ContainsKey(2));
        Assert.True(Commands.Click("GUITechnology/mReturnButton"));
        // the next degree needs level 10: the window cancels the study that went on
        Assert.True(GameFixture.RunUntil(() => !Tech(2).IsResearch, 5f));
        Assert.True(Commands.Click("GUIDialog/_mGotoBtn"));
        Assert.True(GameFixture.RunUntil(() => null != Commands.Find("GUIFormation"), 5f));
        Assert.True(Commands.Click("GUIFormation/FormRoot/UICloseBtn"));
        GameFixture.RunUntil(() => null == Commands.Find("GUIFormation"), 1f);

        // Iron Body's first degree (5 points) on the stand-in's clock
        string ironBody = Row("BattleScrollList", 1);
        StartStudy(ironBody, 102);
        Assert.True(GameFixture.RunUntil(() => Tech(102).TechnologyDegree == 1, 10f));
        Assert.Equal("Level: 1", Commands.Find(ironBody + "CurrLevel").GetComponent<SpriteText>().Text);
        Assert.True(GameFixture.RunUntil(() => !Tech(102).IsResearch, 5f));
        Close();
        _fixture.Server.SetWealth(name, money, ingots);
    }
}
