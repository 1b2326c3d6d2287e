using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// Copies, battles and the main task track: the track's button opens the copies of the task's sea,
/// entering one spends oil, its NPC fleets are fought in battles that GUIBattleMain plays step by
/// step, the copy's fall is shown in GUICopyDrop and reaches the role and the bag, and winning the
/// task's copy moves the track to the next task; a passed copy is swept round after round.
/// </summary>
[Collection("Game")]
public class CopyTests
{
    private readonly GameFixture _fixture;

    public CopyTests(GameFixture fixture)
    {
        _fixture = fixture;
    }

    private static PlayerData Actor
    {
        get { return Globals.Instance.MGameDataManager.MActorData; }
    }

    // the ship the enemy hits first: on the first cell of the formation in use (the player may have
    // drawn heroes who do not fight)
    private static WarshipData Ship()
    {
        GameData.FormationData used = Actor.MHoldFormationDataList[Actor.currSelectFormationID];
        return Actor.GetWarshipData(used._dictFormationLocationShip[System.Linq.Enumerable.Min(used._dictFormationLocationShip.Keys)]);
    }

    // the exp of each hero in the formation in use
    private static List<int> HeroExp()
    {
        GameData.FormationData used = Actor.MHoldFormationDataList[Actor.currSelectFormationID];
        return new List<int>(used._dictFormationLocationShip.Values).ConvertAll(id => Actor.GetWarshipData(id).PropertyData.CurrExp);
    }

    private static string Text(string path)
    {
        return GameObject.Find(path).GetComponent<SpriteText>().Text;
    }

    // From the port: the copy list by the task track, the copy's panel (1-based) chosen and entered.
    internal static void EnterCopy(int panel)
    {
        GameFixture.EnterPort();
        FillLife();

        Assert.True(Client.Commands.Click("GUITaskTrack/GameObject/MainTaskButton0"));
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find("GUICopySelect/CustomRoot/ScrollList/Mover/Container2"), 5f));
        Assert.True(Client.Commands.Click("GUICopySelect/CustomRoot/ScrollList/Mover/Container" + panel + "/CopySinglePanel(Clone)/EventNullBtn"));
        Assert.True(Client.Commands.Click("GUICopySelect/CustomRoot/EnterBtn"));
    }

    // the ships' life filled up from the main screen
    internal static void FillLife()
    {
        Assert.True(Client.Commands.Click("GUIMain/ButtonJiaxue"));
        Assert.True(Client.Commands.Click("GUIDialog/_mOkBTN"));
        Assert.True(GameFixture.RunUntil(() => Ship().PropertyData.Life == Ship().PropertyData.MaxLife, 5f));
    }

    // Plays the copy to its result screen (the viewer's frames without waiting for the network);
    // returns the life bar of the enemy's first ship each time it changed.
    internal static List<string> PlayCopy()
    {
        List<string> lives = new List<string>();
        for (int frame = 0; frame < 1000 && null == GameObject.Find("GUICopyDrop"); ++frame)
        {
            bool viewer = null != GameObject.Find("GUIBattleMain");
            string cell = viewer ? Client.Commands.Show("GUIBattleMain/enemyActorsRoot/Cell2/lifeBar") : "";
            if (viewer && !cell.Contains("hidden") && (lives.Count == 0 || lives[lives.Count - 1] != cell))
                lives.Add(cell);
            Client.Boot.Run(0.1f, !viewer);
        }
        Assert.True(GameFixture.RunUntil(() => GameObject.Find("GUICopyDrop/QuitBtn").GetComponent<UIButton>().controlState == UIButton.CONTROL_STATE.NORMAL, 3f));
        return lives;
    }

    private static void ReturnToPortWhenReady()
    {
        Assert.True(GameFixture.RunUntil(() => GameObject.Find("GUICopyDrop/QuitBtn").GetComponent<UIButton>().controlState == UIButton.CONTROL_STATE.NORMAL, 3f));
        ReturnToPort();
    }

    internal static void ReturnToPort()
    {
        Assert.True(Client.Commands.Click("GUICopyDrop/QuitBtn"));
        Assert.True(GameFixture.RunUntil(() => Singleton<GameStatusManager>.Instance.MGameState == GameState.GAME_STATE_PORT && null != GameObject.Find("GUIMain"), 5f));
        Assert.Null(GameObject.Find("GUICopyDrop"));
    }

    [Fact]
    public void TheTaskCopyIsWonAndSweptAndTheTrackMovesOn()
    {
        GameFixture.EnterPort();
        Assert.True(GameFixture.RunUntil(() => Text("GUITaskTrack/GameObject/MainTaskButton0/TaskName") != "", 5f));
        Assert.Equal("Clear the Bandit Camp", Text("GUITaskTrack/GameObject/MainTaskButton0/TaskName"));
        int oil = Actor.WealthData.Oil;
        int money = Actor.WealthData.Money;
        int items = ItemTests.Count(ItemSlotType.SHIP_BAG, 1803001000);
        List<int> exp = HeroExp();

        EnterCopy(1);
        List<string> lives = PlayCopy();

        // the first enemy ship's life went down hit by hit to nothing
        Assert.True(lives.Count >= 3, string.Join("|", lives));
        Assert.Contains("UIProgressBar 1]", lives[0]);
        Assert.Contains("UIProgressBar 0]", lives[lives.Count - 1]);
        Assert.Equal(oil - 5, Actor.WealthData.Oil);
        Assert.Equal("Bandit Camp", Text("GUICopyDrop/TitleText"));
        Assert.EndsWith("100", Text("GUICopyDrop/MoneyText"));
        Assert.Equal("Excellent", Text("GUICopyDrop/PingJiaText"));
        Assert.Equal("1", Text("GUICopyDrop/PackupNumText"));
        Assert.Equal(5, Client.Commands.Show("GUICopyDrop").Split("StarList").Length - 1);
        Assert.True(Ship().PropertyData.Life < Ship().PropertyData.MaxLife);

        ReturnToPort();
        // the copy's fall, its exp to the heroes that fought and the dropped item in the bag; the task button hands the passed task in (its
        // reward), then accepts the next one
        Assert.Equal(money + 100, Actor.WealthData.Money);
        Assert.Equal(exp.ConvertAll(e => e + 50), HeroExp());
        Assert.Equal(items + 1, ItemTests.Count(ItemSlotType.SHIP_BAG, 1803001000));
        // entering the game again keeps the task passed
        Globals.Instance.GameInsideToServerList();
        GameFixture.InPortAgain();
        Assert.True(GameFixture.RunUntil(() => Globals.Instance.MTaskManager.IsCurTaskPassed(), 5f));
        Assert.True(Client.Commands.Click("GUITaskTrack/GameObject/MainTaskButton0"));
        Assert.True(GameFixture.RunUntil(() => Actor.WealthData.Money == money + 100 + 100, 2f), Actor.WealthData.Money.ToString());
        Assert.True(Globals.Instance.MTaskManager.GetTaskIsFinished(700000010));
        Assert.Equal("", Text("GUITaskTrack/GameObject/MainTaskButton0/TaskName"));
        Assert.True(Client.Commands.Click("GUITaskTrack/GameObject/MainTaskButton0"));
        Assert.True(GameFixture.RunUntil(() => Text("GUITaskTrack/GameObject/MainTaskButton0/TaskName") == "Sink the Bandit Chiefs", 2f));

        // the passed copy swept: 4 rounds paid, stopped when 2 are done
        _fixture.Server.RaidRoundSeconds = 1;
        oil = Actor.WealthData.Oil;
        money = Actor.WealthData.Money;
        Assert.True(Client.Commands.Click("GUITaskTrack/GameObject/MainTaskButton0"));
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find("GUICopySelect/CustomRoot/ScrollList/Mover/Container2"), 5f));
        Assert.True(Client.Commands.Click("GUICopySelect/CustomRoot/ScrollList/Mover/Container1/CopySinglePanel(Clone)/EventNullBtn"));
        Assert.True(Client.Commands.Click("GUICopySelect/CustomRoot/SweepBtn"));
        Assert.True(Client.Commands.Click("GUICopySweep/ButtonSweep"));
        Assert.True(GameFixture.RunUntil(() => Globals.Instance.MCopySweepManager.IsSweeping && Actor.WealthData.Oil == oil - 20, 5f));
        Assert.True(GameFixture.RunUntil(() => Globals.Instance.MCopySweepManager.TimeLeft <= 2, 5f));
        GameFixture.RunUntil(() => false, 0.5f);
        Assert.True(Client.Commands.Click("GUICopySweep/ButtonEndSweep"));
        Assert.True(GameFixture.RunUntil(() => !Globals.Instance.MCopySweepManager.IsSweeping, 5f));
        // the rounds done (2, or 3 on a slow run) are listed with their fall; the others' oil is back
        int rounds = Globals.Instance.MCopySweepManager._copySweepData.DictSingleCopyData.Count;
        Assert.InRange(rounds, 2, 3);
        Assert.True(GameFixture.RunUntil(() => Actor.WealthData.Oil == oil - 5 * rounds, 5f));
        string sweep = Client.Commands.Show("GUICopySweep/ScrollList");
        Assert.Contains("Round " + rounds, sweep);
        Assert.DoesNotContain("Round " + (rounds + 1), sweep);
        Assert.Equal(money + 100 * rounds, Actor.WealthData.Money);
        Assert.Equal(exp.ConvertAll(e => e + 50 + 50 * rounds), HeroExp());
        Assert.True(Client.Commands.Click("GUICopySweep/_mCloseBtn"));
        Assert.True(Client.Commands.Click("GUICopySelect/ButtonClose"));

        // a copy already won: a while into its battle the quick battle button ends it at once
        EnterCopy(1);
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find("GUIBattleMain"), 5f));
        Client.Boot.Run(6.3f, false);
        int played = int.Parse(Text("GUIBattleMain/currBattleStepIndexText").Split('/')[0]);
        Assert.InRange(played, 1, Singleton<GameStatusManager>.Instance.MBattleStatus.MBattleResult.BattleSteps.Count - 1);
        Assert.True(Client.Commands.Click("GUIBattleMain/fastFightBtn"));
        Client.Boot.Run(0.1f, false);
        Assert.Null(GameObject.Find("GUIBattleMain"));
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find("GUICopyDrop"), 5f));
        ReturnToPortWhenReady();
    }

    [Fact]
    public void AStrongFleetSinksTheShipsAndTheCopyIsLost()
    {
        int money = Actor.WealthData.Money;
        EnterCopy(3);
        // a copy never won: the quick battle button only says when it opens
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find("GUIBattleMain"), 5f));
        Assert.True(Client.Commands.Click("GUIBattleMain/fastFightBtn"));
        Assert.Contains("Quick battle opens at VIP 2", Client.Commands.Show("GUIBattleMain/chatBubbleTf"));
        Assert.NotNull(GameObject.Find("GUIBattleMain"));
        PlayCopy();

        Assert.Equal(GameData.BattleGameData.EBattleWinResult.MONSTER_WIN, Singleton<GameStatusManager>.Instance.MBattleStatus.MBattleResult.BattleWinResult);
        Assert.Equal(0, Ship().PropertyData.Life);
        Assert.EndsWith("0", Text("GUICopyDrop/MoneyText"));
        ReturnToPort();
        Assert.Equal(money, Actor.WealthData.Money);
    }

    [Fact]
    public void ACopyIsLeftEarly()
    {
        EnterCopy(3);
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find("GUIBattleMain"), 5f));
        Client.Boot.Run(4f, false);

        // the confirmation pauses the battle; cancelled, it goes on
        Assert.True(Client.Commands.Click("GUIBattle/leaveCopyBtn"));
        Assert.Contains("Leave the copy?", Text("GUIDialog/_mTipsTextST"));
        string step = Text("GUIBattleMain/currBattleStepIndexText");
        Client.Boot.Run(2f, false);
        Assert.Equal(step, Text("GUIBattleMain/currBattleStepIndexText"));
        Assert.True(Client.Commands.Click("GUIDialog/_mCancelBTN"));
        Client.Boot.Run(2f, false);
        Assert.NotEqual(step, Text("GUIBattleMain/currBattleStepIndexText"));

        // confirmed, the copy is left for the port without a result
        Assert.True(Client.Commands.Click("GUIBattle/leaveCopyBtn"));
        Assert.True(Client.Commands.Click("GUIDialog/_mOkBTN"));
        Assert.True(GameFixture.RunUntil(() => Singleton<GameStatusManager>.Instance.MGameState == GameState.GAME_STATE_PORT && null != GameObject.Find("GUIMain"), 5f));
        Assert.Null(GameObject.Find("GUIBattleMain"));
        Assert.Null(GameObject.Find("GUICopyDrop"));
    }

    [Fact]
    public void TheWorldMapsCopyEntryListsItsCopiesWhichDropTheirSeasItem()
    {
        string name = GameFixture.EnterPort();
        FillLife();
        int crystals = ItemTests.Count(ItemSlotType.SHIP_BAG, 1803002000);
        Assert.True(Client.Commands.Click("GUIMain/ButtonXiaShan"));
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find("GUIWorldMap/theMapBG/1610000001/EventBtn"), 5f));
        Assert.True(Client.Commands.Click("GUIWorldMap/theMapBG/1610000001/EventBtn"));
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find("GUICopySelect/CustomRoot/ScrollList/Mover/Container1"), 10f));

        Assert.Equal("Black Wind Ridge", Text("GUICopySelect/CustomRoot/ScrollList/Mover/Container1/CopySinglePanel(Clone)/Name"));
        Assert.Null(GameObject.Find("GUICopySelect/CustomRoot/ScrollList/Mover/Container2"));

        // won there (no main task in hand meanwhile), it drops the item of its fall group in that sea
        int task = _fixture.Server.SetTask(name, 0);
        try
        {
            Assert.True(Client.Commands.Click("GUICopySelect/CustomRoot/EnterBtn"));
            PlayCopy();
            Assert.Equal("1", Text("GUICopyDrop/PackupNumText"));
            ReturnToPort();
        }
        finally
        {
            _fixture.Server.SetTask(name, task);
        }
        Assert.Equal(crystals + 1, ItemTests.Count(ItemSlotType.SHIP_BAG, 1803002000));
    }

    [Fact]
    public void TooLittleOilIsRefused()
    {
        GameFixture.EnterPort();
        Assert.True(Client.Commands.Click("GUITaskTrack/GameObject/MainTaskButton0"));
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find("GUICopySelect/CustomRoot/ScrollList/Mover/Container2"), 5f));
        int oil = Actor.WealthData.Oil;
        Actor.WealthData.Oil = 4;
        Assert.True(Client.Commands.Click("GUICopySelect/CustomRoot/ScrollList/Mover/Container1/CopySinglePanel(Clone)/EventNullBtn"));
        Assert.True(Client.Commands.Click("GUICopySelect/CustomRoot/EnterBtn"));
        GameFixture.RunUntil(() => false, 0.5f);
        Actor.WealthData.Oil = oil;

        Assert.Equal("Not enough action points.", Text("SimpleCenterTips"));
        Assert.NotNull(GameObject.Find("GUICopySelect"));
        Assert.Equal(GameState.GAME_STATE_PORT, Singleton<GameStatusManager>.Instance.MGameState);
        Assert.True(Client.Commands.Click("GUICopySelect/ButtonClose"));
    }
}
