/*
 * Exercises daily tasks in two ways. The first test uses the client window: it spins the wheel,
 * follows the trace to the task's feature, pays ingots to finish one task and gives up another.
 * The second acts as an OtherPlayer straight on the protocol: it spins, performs the drawn task's
 * feature Task_Num times, completes the task once, then quits every later draw until the server
 * refuses a spin. Row reads the TaskDailyConfig table, which gives each drawn task's type, count,
 * cost and reward base.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using rennotia;

/// <summary>
/// Daily tasks: the wheel is spun for a task, which is traced to its feature, finished for ingots
/// (its reward shown and given) or given up; the stand-in counts the feature's use towards the task,
/// completes it, and refuses a spin when none is left.
/// </summary>
[Collection("Game")]
public class TaskDailyTests
{
    private const string WINDOW = "GUITaskDaily";
    private readonly GameFixture _fixture;

    public TaskDailyTests(GameFixture fixture)
    {
        _fixture = fixture;
    }

    private static PlayerData Actor
    {
        get { return Globals.Instance.MGameDataManager.MActorData; }
    }

    private static TaskDailyData Daily
    {
        get { return Globals.Instance.MTaskManager.mTaskDailyData; }
    }

    /// <summary>
    /// Throws KeyNotFoundException if the server draws a task ID that is not in the client's table.
    /// </summary>
    private static TaskDailyConfig.TaskDailyObject Row(int taskId)
    {
        Dictionary<int, TaskDailyConfig.TaskDailyObject> rows;
        Globals.Instance.MDataTableManager.GetConfig<TaskDailyConfig>().GeTaskDailyObjectList(out rows);
        return rows[taskId];
    }

    private static string Text(string path)
    {
        return GameObject.Find(path).GetComponent<SpriteText>().Text;
    }

    private static void OpenDaily()
    {
        // Waits for the stored reply object to be replaced by a new one, so opening is not done
        // until a fresh running-task reply arrives.
        GS2C_TaskDaily_GetRunning_Res before = GameDataManager.GetServerData<GS2C_TaskDaily_GetRunning_Res>();
        GameFixture.OpenFunction(GUIMain.EFunctionButtonType.MeiRi);
        Assert.True(GameFixture.RunUntil(() => before != GameDataManager.GetServerData<GS2C_TaskDaily_GetRunning_Res>(), 5f));
    }

    // the start button, the server's draw, and the pointer turned to its end (frames without waiting)
    private static void Spin()
    {
        GS2C_TaskDaily_GetRandom_Res before = GameDataManager.GetServerData<GS2C_TaskDaily_GetRandom_Res>();
        Assert.True(Client.Commands.Click(WINDOW + "/mStartButton"));
        Assert.True(GameFixture.RunUntil(() => before != GameDataManager.GetServerData<GS2C_TaskDaily_GetRandom_Res>(), 5f));
        // The pointer animation is stepped at most 200 times by 0.1 s, until the description ends
        // with "once.", the wording of a drawn task's text.
        for (int frame = 0; frame < 200 && !Text(WINDOW + "/mDescriptionText").EndsWith("once."); ++frame)
            Client.Boot.Run(0.1f, false);
    }

    /// <summary>
    /// Waits up to 5 seconds for the dialog's OK button, checks the exact question text and
    /// accepts.
    /// </summary>
    private static void Confirm(string question)
    {
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find("GUIDialog/_mOkBTN"), 5f));
        Assert.Equal(question, Text("GUIDialog/_mTipsTextST"));
        Assert.True(Client.Commands.Click("GUIDialog/_mOkBTN"));
    }

    [Fact]
    public void ATaskIsDrawnTracedFinishedForItsRewardAndAnotherGivenUp()
    {
        string name = GameFixture.EnterPort();
        // Money is kept as it is and ingots are set to 500, so the cost can be checked exactly.
        _fixture.Server.SetWealth(name, Actor.WealthData.Money, 500);
        Assert.True(GameFixture.RunUntil(() => Actor.WealthData.GoldIngot == 500, 5f));
        OpenDaily();
        int left = Daily.mLeftTimes;
        Assert.Equal(TaskDailyData.DAILYTASKSTATE.NO, Daily.mCurDailyState);
        Spin();
        TaskDailyConfig.TaskDailyObject task = Row(Daily.mCurDailyTaskId);
        Assert.Equal(TaskDailyData.DAILYTASKSTATE.ACCEPTED, Daily.mCurDailyState);
        Assert.Equal(Globals.Instance.MDataTableManager.GetWordText(task.Des), Text(WINDOW + "/mDescriptionText"));
        // One spin uses one try: with 5 left before the spin, the label reads 4.
        Assert.Contains("Times left:  [#FFD800]" + (left - 1), Text(WINDOW + "/mTimesText"));

        // the trace closes the wheel and opens the task's feature
        Assert.True(Client.Commands.Click(WINDOW + "/mTraceBtn"));
        // Task_Type 1 maps to reinforcing and 9 to exploration; any other type is taken to be ship
        // production.
        string feature = task.Task_Type == 1 ? "GUIReinforce" : task.Task_Type == 9 ? "GUIExploration" : "GUIShipProduce";
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find(feature) && null == GameObject.Find(WINDOW), 5f));
        GameObject.Find(feature).GetComponent<GUIWindow>().Close();

        OpenDaily();
        int money = Actor.WealthData.Money;
        Assert.True(Client.Commands.Click(WINDOW + "/mImmediatelyCompletBtn"));
        Confirm("Finish this task now for " + task.Consume_Ingot + " ingots?");
        // With Consume_Ingot 20, the wait ends at 480 ingots, once the reward window is open.
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find("GUISingleDrop") && Actor.WealthData.GoldIngot == 500 - task.Consume_Ingot, 5f));
        // mRewardMoney is read after the completion, so it is the reward the client recorded for
        // this task.
        Assert.Equal(money + Daily.mRewardMoney, Actor.WealthData.Money);
        Assert.Contains("Money +" + Daily.mRewardMoney, Client.Commands.Show("GUISingleDrop"));
        Assert.Equal(TaskDailyData.DAILYTASKSTATE.NO, Daily.mCurDailyState);
        GameObject.Find("GUISingleDrop").GetComponent<GUIWindow>().Close();

        Spin();
        Assert.True(Client.Commands.Click(WINDOW + "/mGaveUpBtn"));
        Confirm("Give up this task?");
        Assert.True(GameFixture.RunUntil(() => Daily.mCurDailyState == TaskDailyData.DAILYTASKSTATE.NO, 5f));
        Assert.Equal("[#000000]Spin the wheel to get a daily task.", Text(WINDOW + "/mDescriptionText"));
        Assert.True(Client.Commands.Click(WINDOW + "/FormRoot/UICloseBtn"));
    }

    [Fact]
    public void TheFeaturesUseCompletesTheTaskAndNoSpinIsLeftAtLast()
    {
        GameFixture.EnterPort();
        using (OtherPlayer mate = new OtherPlayer("mate", "Mate"))
        {
            GS2C_TaskDaily_GetRandom_Res spin;
            bool completed = false;
            // Draws until the server answers with any code other than 10000, the code every
            // successful reply here carries.
            while (true)
            {
                mate.Send(PacketOpcode.C2GS_TASKDAILY_GETRANDOM_REQ, new C2GS_TaskDaily_GetRandom_Req());
                spin = mate.Receive<GS2C_TaskDaily_GetRandom_Res>();
                if (spin.errorCode != 10000)
                    break;
                // not done yet: refused
                mate.Send(PacketOpcode.C2GS_TASKDAILY_COMPLETE_REQ, new C2GS_TaskDaily_Complete_Req { taskId = spin.taskId });
                // Completing before the feature has been used must be refused.
                Assert.NotEqual(10000, mate.Receive<GS2C_TaskDaily_Complete_Res>().errorCode);
                // After one completion, each further task is quit at once, only to use up the
                // remaining spins.
                if (completed)
                {
                    mate.Send(PacketOpcode.C2GS_TASKDAILY_QUIT_REQ, new C2GS_TaskDaily_Quit_Req { taskId = spin.taskId });
                    Assert.Equal(10000, mate.Receive<GS2C_TaskDaily_Quit_Res>().errorCode);
                    continue;
                }
                // Row is looked up again on every pass; the third branch always draws with
                // blueprint engineer 11.
                for (int i = 0; i < Row(spin.taskId).Task_Num; ++i)
                {
                    if (Row(spin.taskId).Task_Type == 1)
                        mate.Send(PacketOpcode.C2GS_EQUIPMENT_REINFORCE_REQ, new Equipment_Reinforce_Req());
                    else if (Row(spin.taskId).Task_Type == 9)
                        mate.Send(PacketOpcode.Explore_Manual_Req, new Explore_Manual_Req());
                    else
                        mate.Send(PacketOpcode.Ship_Blueprint_Engineer_Draw_Req, new Ship_Blueprint_Engineer_Draw_Req { shipBlueprintEngineerId = 11 });
                }
                // After Task_Num uses, the server pushes a can-complete notice for the drawn task.
                Assert.Equal(spin.taskId, mate.Receive<GS2C_TaskDaily_CanComplete_Res>().taskId);
                mate.Send(PacketOpcode.C2GS_TASKDAILY_COMPLETE_REQ, new C2GS_TaskDaily_Complete_Req { taskId = spin.taskId });
                GS2C_TaskDaily_Complete_Res done = mate.Receive<GS2C_TaskDaily_Complete_Res>();
                Assert.Equal(10000, done.errorCode);
                // Integer division makes the bonus step every 10 completions: a base of 300 gives
                // 300 for completedNumber 0 to 9, and 600 from 10 to 19.
                Assert.Equal(Row(spin.taskId).Reward_Money_Base * (1 + spin.completedNumber / 10), done.rewardMoney);
                completed = true;
            }
            Assert.True(completed);
            // The refusal that ends the loop must carry 22100015, and at that point acceptNumber
            // must equal maxNumber.
            Assert.Equal(22100015, spin.errorCode);
            Assert.Equal(spin.maxNumber, spin.acceptNumber);
        }
    }
}
