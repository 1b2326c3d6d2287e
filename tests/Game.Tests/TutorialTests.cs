using UnityEngine;
using Xunit;

/// <summary>
/// The tutorial: turned on in the settings, it starts with the next entry (the server's beginner
/// status, one step per stage): the opening talk on the main screen, then the first chapter's title
/// and the first stage, whose step the server keeps; the next entry holds it, and turning the
/// tutorial off in the settings stops it.
/// </summary>
[Collection("Game")]
public class TutorialTests
{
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
        GameFixture.EnterPort();
        TeachManager teach = Globals.Instance.MTeachManager;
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
        }
        finally
        {
            ToggleTutorialInSettings();
            Assert.False(teach.IsOpenTeach);
            Assert.Equal(-1, teach.NewGetTeachStep("x03"));
            // a new main screen shows every button again
            EnterAgain();
        }
        Assert.NotNull(GameObject.Find("GUIMain/ScrollListBottom/Mover/ContainerXiaKe"));
    }
}
