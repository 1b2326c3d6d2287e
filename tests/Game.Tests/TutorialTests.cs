using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// The tutorial: turned on in the settings, it starts with the next entry (the server's beginner
/// status, one step per stage): the opening talk on the main screen, then the first chapter's title
/// and the first stage, whose step the server keeps; the next entry holds it; the first main task is
/// accepted and its copy won by following x03's arrows, which opens x04, whose task and copy are followed
/// the same way; the hero draw (x05) and
/// formation (x06) stages are followed by taps on their arrows; the next entry shows the buttons they
/// revealed; turning the tutorial off in the settings stops it.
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

    // back to the server list and in again, as GUIConfig's switch server does, until the entry's last
    // reply (the login packages) is in and a frame has passed: the tutorial draws the arrows of a window
    // a frame after it opens, and would draw again the arrow of a step tapped before that
    private static void EnterAgain()
    {
        object packages = GameDataManager.GetServerData<rennotia.GS2C_Login_Package_List_Res>();
        Globals.Instance.GameInsideToServerList();
        GameFixture.InPortAgain();
        Assert.True(GameFixture.RunUntil(() => packages != GameDataManager.GetServerData<rennotia.GS2C_Login_Package_List_Res>(), 5f));
        Client.Boot.Run(Client.Boot.FrameTime);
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
        // a new player's start: no main task until the tutorial's first stage begins; the ships' life
        // full for its copy
        int task = _fixture.Server.SetTask(name, 0);
        CopyTests.FillLife();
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
            Assert.Null(GameObject.Find(LeftList + "ContainerQiangHua"));
            Assert.Equal(-1, Globals.Instance.MTaskManager.GetCurTaskId());

            // a tap on the talk: the first chapter's title, then the first stage begins and is saved;
            // its arrow points at the task track's button, whose tap accepts the first main task
            Assert.True(Client.Commands.Click("GUITaskTalkView/background"));
            Assert.True(GameFixture.RunUntil(() => teach.NewGetTeachStep("x03") == 1, 10f));
            const string taskButton = "GUITaskTrack/GameObject/MainTaskButton0";
            Assert.True(GameFixture.RunUntil(() => Client.Commands.Show(taskButton).Contains("Tap your task to go on."), 2f), Client.Commands.Show(taskButton));
            Follow(taskButton, "x03");
            Assert.True(GameFixture.RunUntil(() => teach.NewGetTeachStep("x03") == 3, 5f));
            Assert.True(GameFixture.RunUntil(() => Client.Commands.Show(taskButton + "/TaskName").Contains("Clear the Bandit Camp"), 2f));

            // entering again: the step the server keeps holds, and the opening talk is not played again
            EnterAgain();
            Assert.True(GameFixture.RunUntil(() => teach.NewGetTeachStep("x03") == 3 && null == GameObject.Find("GUITaskTalkView/background"), 5f));

            // x03, the first task's copy: the task, the copy, enter, the battle won, back in port; there
            // the task is finished (x04 opens and takes the second task) and a tap ends x03
            const string copies = "GUICopySelect/CustomRoot/";
            Assert.Equal(4, Follow(taskButton, "x03"));
            Assert.Equal(5, Follow(copies + "ScrollList/Mover/Container1/CopySinglePanel(Clone)/EventNullBtn", "x03"));
            // entering the copy takes the stage from 6 to 7
            Follow(copies + "EnterBtn", "x03");
            Assert.True(GameFixture.RunUntil(() => teach.NewGetTeachStep("x03") == 7, 5f));
            // the battle won (9) and the copy's result screen (10)
            CopyTests.PlayCopy();
            Assert.Equal(10, teach.NewGetTeachStep("x03"));
            CopyTests.ReturnToPort();
            Assert.True(GameFixture.RunUntil(() => teach.NewGetTeachStep("x03") == 12, 5f));
            // the task button hands the task in and ends x03; the task's end opens x04, whose first tap
            // accepts the second task
            Assert.True(GameFixture.RunUntil(() => Globals.Instance.MTaskManager.IsCurTaskPassed(), 5f));
            Follow(taskButton, "x03");
            Assert.True(GameFixture.RunUntil(() => teach.NewGetTeachStep("x03") == Finished, 5f));
            Assert.True(GameFixture.RunUntil(() => teach.NewGetTeachStep("x04") == 1, 5f));
            Follow(taskButton, "x04");
            Assert.True(GameFixture.RunUntil(() => teach.NewGetTeachStep("x04") == 3, 5f));
            Assert.True(GameFixture.RunUntil(() => Client.Commands.Show(taskButton + "/TaskName").Contains("Sink the Bandit Chiefs"), 2f));
            // its arrow is on the task button again, for the second task's copy
            Assert.True(GameFixture.RunUntil(() => HasArrow(GameObject.Find(taskButton), taskButton + "x043"), 2f));

            // x04, the second task's copy the same way; handing the task in opens x05, the hero draw, and
            // reveals the heroes button
            Follow(taskButton, "x04");
            Follow(copies + "ScrollList/Mover/Container2/CopySinglePanel(Clone)/EventNullBtn", "x04");
            Follow(copies + "EnterBtn", "x04");
            CopyTests.PlayCopy();
            CopyTests.ReturnToPort();
            Assert.True(GameFixture.RunUntil(() => Globals.Instance.MTaskManager.IsCurTaskPassed(), 5f));
            Follow(taskButton, "x04");
            Assert.True(GameFixture.RunUntil(() => teach.NewGetTeachStep("x04") == Finished, 5f));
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

            // the next start shows the base buttons and those the stages revealed, no other; a left
            // button comes with its stage (x25 Reinforce)
            teach.NewWriteSaveData("x25", 1);
            EnterAgain();
            foreach (string shown in new[] { "SheZhi", "HaoYou", "ShangCheng", "BeiBao", "MenPai", "XiaKe", "ZhenXing" })
                Assert.NotNull(GameObject.Find("GUIMain/ScrollListBottom/Mover/Container" + shown));
            Assert.Null(GameObject.Find("GUIMain/ScrollListBottom/Mover/ContainerZhiZao"));
            Assert.True(GameFixture.RunUntil(() => null != GameObject.Find(LeftList + "ContainerQiangHua"), 2f));
            Assert.Null(GameObject.Find(LeftList + "ContainerHuaShan"));
        }
        finally
        {
            // the formation and the main task as they were
            NetSender.Instance.RequestFormationChangeWarship(formation, places);
            _fixture.Server.SetTask(name, task);
            _fixture.Server.ResetFreeDraws(name);
            teach.NewWriteSaveData("x25", 0);
            ToggleTutorialInSettings();
            Assert.False(teach.IsOpenTeach);
            Assert.Equal(-1, teach.NewGetTeachStep("x03"));
            // a new main screen shows every button again
            EnterAgain();
        }
        Assert.NotNull(GameObject.Find("GUIMain/ScrollListBottom/Mover/ContainerXiaKe"));
        Assert.NotNull(GameObject.Find(LeftList + "ContainerMeiRi"));
        Assert.True(GameFixture.RunUntil(() => actor.MHoldFormationDataList[formation]._dictFormationLocationShip.Count == places.Count, 5f));
    }

    const int Finished = 1000000;
    const string LeftList = "GUIMain/LeftLabel/ScrollList/Mover/";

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
