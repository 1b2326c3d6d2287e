using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// Copies, battles and the main task track: the track's button opens the copies of the task's sea,
/// entering one spends oil, its NPC fleets are fought in battles that GUIBattleMain plays step by
/// step, the copy's fall is shown in GUICopyDrop and reaches the role and the bag, and winning the
/// task's copy moves the track to the next task.
/// </summary>
[Collection("Game")]
public class CopyTests
{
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

    private static string Text(string path)
    {
        return GameObject.Find(path).GetComponent<SpriteText>().Text;
    }

    // From the port: the copy list by the task track, the copy's panel (1-based) chosen and entered.
    internal static void EnterCopy(int panel)
    {
        GameFixture.EnterPort();
        Assert.True(Client.Commands.Click("GUIMain/ButtonJiaxue"));
        Assert.True(Client.Commands.Click("GUIDialog/_mOkBTN"));
        Assert.True(GameFixture.RunUntil(() => Ship().PropertyData.Life == Ship().PropertyData.MaxLife, 5f));

        Assert.True(Client.Commands.Click("GUITaskTrack/GameObject/MainTaskButton0"));
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find("GUICopySelect/CustomRoot/ScrollList/Mover/Container2"), 5f));
        Assert.True(Client.Commands.Click("GUICopySelect/CustomRoot/ScrollList/Mover/Container" + panel + "/CopySinglePanel(Clone)/EventNullBtn"));
        Assert.True(Client.Commands.Click("GUICopySelect/CustomRoot/EnterBtn"));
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

    internal static void ReturnToPort()
    {
        Assert.True(Client.Commands.Click("GUICopyDrop/QuitBtn"));
        Assert.True(GameFixture.RunUntil(() => Singleton<GameStatusManager>.Instance.MGameState == GameState.GAME_STATE_PORT && null != GameObject.Find("GUIMain"), 5f));
        Assert.Null(GameObject.Find("GUICopyDrop"));
    }

    [Fact]
    public void TheTaskCopyIsWonAndTheTrackMovesOn()
    {
        GameFixture.EnterPort();
        Assert.True(GameFixture.RunUntil(() => Text("GUITaskTrack/GameObject/MainTaskButton0/TaskName") != "", 5f));
        Assert.Equal("Clear the Bandit Camp", Text("GUITaskTrack/GameObject/MainTaskButton0/TaskName"));
        int oil = Actor.WealthData.Oil;
        int money = Actor.WealthData.Money;
        int items = ItemDataManager.Instance.GetItemNumById(1803001000);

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
        Assert.Equal(5, Client.Commands.Show("GUICopyDrop").Split("StarList").Length - 1);
        Assert.True(Ship().PropertyData.Life < Ship().PropertyData.MaxLife);

        ReturnToPort();
        // copy fall and task reward, the dropped item in the bag, the next task on the track
        Assert.Equal(money + 100 + 100, Actor.WealthData.Money);
        Assert.Equal(items + 1, ItemDataManager.Instance.GetItemNumById(1803001000));
        Assert.Equal("Sink the Bandit Chiefs", Text("GUITaskTrack/GameObject/MainTaskButton0/TaskName"));
        Assert.True(Globals.Instance.MTaskManager.GetTaskIsFinished(1900001));
    }

    [Fact]
    public void AStrongFleetSinksTheShipsAndTheCopyIsLost()
    {
        int money = Actor.WealthData.Money;
        EnterCopy(2);
        PlayCopy();

        Assert.Equal(GameData.BattleGameData.EBattleWinResult.MONSTER_WIN, Singleton<GameStatusManager>.Instance.MBattleStatus.MBattleResult.BattleWinResult);
        Assert.Equal(0, Ship().PropertyData.Life);
        Assert.EndsWith("0", Text("GUICopyDrop/MoneyText"));
        ReturnToPort();
        Assert.Equal(money, Actor.WealthData.Money);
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
