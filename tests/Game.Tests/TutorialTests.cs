using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// The tutorial: turned on in the settings, it starts with the next entry (the server's beginner
/// status, one step per stage): the opening talk on the main screen, then the first chapter's title
/// and the first stage, whose step the server keeps; the next entry holds it; the hero draw (x05)
/// and formation (x06) stages are followed by taps on their arrows; turning the tutorial off in the
/// settings stops it.
/// </summary>
[Collection("Game")]
public class TutorialTests
{
    private readonly GameFixture _fixture;

    public TutorialTests(GameFixture fixture)
    {
        _fixture = fixture;
    }

    private static void ToggleTutorialInSettings()
    {
        GameFixture.OpenSettings();
        Assert.True(Client.Commands.Click("GUIConfig/mNewbieIndicatorBtn"));
        Assert.True(Client.Commands.Click("GUIConfig/_mCloseBtn"));
        Assert.True(GameFixture.RunUntil(() => null == GameObject.Find("GUIConfig"), 1f));
    }

    // back to the server list and in again, as GUIConfig's switch server does
    private static void EnterAgain()
    {
        Globals.Instance.GameInsideToServerList();
        GameFixture.InPortAgain();
    }

    [Fact]
    public void TutorialStartsOnTheMainScreenAndKeepsItsSteps()
    {
        string name = GameFixture.EnterPort();
        // the hero draw's free card for the x05 stage, and again for the other tests afterwards
        _fixture.Server.ResetFreeDraws(name);
        TeachManager teach = Globals.Instance.MTeachManager;
        PlayerData actor = Globals.Instance.MGameDataManager.MActorData;
        int formation = actor.currSelectFormationID;
        Dictionary<int, WarshipData> places = new Dictionary<int, WarshipData>();
        foreach (KeyValuePair<int, int> place in actor.MHoldFormationDataList[formation]._dictFormationLocationShip)
            places[place.Key] = actor.GetWarshipDataList()[place.Value];
        ToggleTutorialInSettings();
        Assert.True(teach.IsOpenTeach);
        try
        {
            EnterAgain();
            // the opening talk, and only the first stages' function buttons
            Assert.True(GameFixture.RunUntil(() => null != GameObject.Find("GUITaskTalkView/background"), 5f), Client.Commands.Show(""));
            Assert.Contains(Globals.Instance.MGameDataManager.MActorData.BasicData.Name, Client.Commands.Show("GUITaskTalkView/talkText"));
            Assert.Null(GameObject.Find("GUIMain/ScrollListBottom/Mover/ContainerXiaKe"));
            Assert.NotNull(GameObject.Find("GUIMain/ScrollListBottom/Mover/ContainerBeiBao"));

            // a tap on the talk: the first chapter's title, then the first stage begins and is saved
            Assert.True(Client.Commands.Click("GUITaskTalkView/background"));
            Assert.True(GameFixture.RunUntil(() => teach.NewGetTeachStep("x03") == 1, 10f));
            // its arrow points at the task track's button; a tap there moves the stage on
            const string taskButton = "GUITaskTrack/GameObject/MainTaskButton0";
            Assert.True(GameFixture.RunUntil(() => Client.Commands.Show(taskButton).Contains("Tap your task to go on."), 2f), Client.Commands.Show(taskButton));
            Assert.True(Client.Commands.Click(taskButton));
            Assert.Equal(2, teach.NewGetTeachStep("x03"));
            Assert.True(GameFixture.RunUntil(() => Client.Commands.Click("GUICopySelect/ButtonClose"), 5f));

            // entering again: the step the server keeps holds (step 2 was the stage's own), and the
            // opening talk is not played again
            EnterAgain();
            Assert.True(GameFixture.RunUntil(() => teach.NewGetTeachStep("x03") == 1 && null == GameObject.Find("GUITaskTalkView/background"), 5f));

            // the second main task's end opens x05, the hero draw, and reveals the heroes button
            teach.NewTaskFinishedEvent(700000020);
            Assert.True(GameFixture.RunUntil(() => null != GameObject.Find("GUIMain/ScrollListBottom/Mover/ContainerXiaKe"), 2f));
            Assert.Null(GameObject.Find("GUIMain/ScrollListBottom/Mover/ContainerZhenXing"));
            Assert.Equal(2, Follow("EZ3DItemParent/BuildJuXianGuan", "x05", "Building:BuildJuXianGuan"));
            Assert.Equal(3, Follow("GUIShipProduce/CustomRoot/ShipList/Mover/Container12/OkBtn", "x05"));
            Assert.True(GameFixture.RunUntil(() => Client.Commands.Click("GUILanTuAni/CustomRoot/HuodePanel1/ContinueBtn"), 5f));
            Assert.Equal(Finished, Follow("GUILanTuAni/CustomRoot/HuodePanel2/ContinueBtn", "x05"));

            // x06, the formation: its button shows, a hero goes on the seventh cell and the formation is used
            Assert.Equal(1, teach.NewGetTeachStep("x06"));
            Assert.True(Client.Commands.Click("GUIShipProduce/FormRoot/UICloseBtn"));
            const string root = "GUIFormation/CustomRoot/";
            Assert.Equal(2, Follow("GUIMain/ScrollListBottom/Mover/ContainerZhenXing/ButtonInvisible", "x06"));
            Assert.Equal(3, Follow(root + "FormationRoot/FormationCellRoot/FormationCell7", "x06"));
            Assert.Equal(4, Follow(root + "DefaultRightRoot/Button1AddKnight", "x06"));
            Assert.Equal(5, Follow(root + "ChangeKnightRoot/ShipScrollList/Mover/Knight0/XiakeToFmtInfo(Clone)", "x06"));
            Assert.Equal(6, Follow(root + "ChangeKnightRoot/Button1Ok", "x06"));
            Assert.Equal(Finished, Follow(root + "FormationRoot/ButtonQiYong", "x06"));
            // closing the formation opens x07 (the third copy), whose arrow is on the task button
            Assert.True(GameFixture.RunUntil(() => Client.Commands.Click("GUIFormation/FormRoot/UICloseBtn"), 5f));
            Assert.Equal(1, teach.NewGetTeachStep("x07"));
            Assert.True(GameFixture.RunUntil(() => HasArrow(GameObject.Find("GUITaskTrack/GameObject/MainTaskButton0"), "GUITaskTrack/GameObject/MainTaskButton0x07"), 2f));
        }
        finally
        {
            // the formation as it was
            NetSender.Instance.RequestFormationChangeWarship(formation, places);
            _fixture.Server.ResetFreeDraws(name);
            ToggleTutorialInSettings();
            Assert.False(teach.IsOpenTeach);
            Assert.Equal(-1, teach.NewGetTeachStep("x03"));
            // a new main screen shows every button again
            EnterAgain();
        }
        Assert.NotNull(GameObject.Find("GUIMain/ScrollListBottom/Mover/ContainerXiaKe"));
        Assert.True(GameFixture.RunUntil(() => actor.MHoldFormationDataList[formation]._dictFormationLocationShip.Count == places.Count, 5f));
    }

    const int Finished = 1000000;

    // a tap on the control once the stage's arrow is on it (the arrow is named after the path the
    // stage gives, a building's "Building:name"); the stage's step after it
    private static int Follow(string path, string key, string arrowPath = null)
    {
        string arrow = (arrowPath ?? path) + key;
        Assert.True(GameFixture.RunUntil(() => HasArrow(GameObject.Find(path), arrow), 5f), Client.Commands.Show(path));
        Assert.True(Client.Commands.Click(path));
        Client.Boot.Run(0.1f);
        return Globals.Instance.MTeachManager.NewGetTeachStep(key);
    }

    private static bool HasArrow(GameObject target, string arrow)
    {
        for (int i = 0; null != target && i < target.transform.GetChildCount(); ++i)
            if (target.transform.GetChild(i).name.StartsWith(arrow))
                return true;
        return false;
    }
}
