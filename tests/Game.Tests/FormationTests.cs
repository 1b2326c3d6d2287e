using UnityEngine;
using Xunit;

/// <summary>
/// The formation window (GUIMain's ContainerZhenXing): heroes put on cells by taps, the formation
/// enabled; the server stand-in answers with the formation as it now holds it.
/// </summary>
[Collection("Game")]
public class FormationTests
{
    const string Root = "GUIFormation/CustomRoot/";
    const string Cells = Root + "FormationRoot/FormationCellRoot/";

    static GameData.FormationData UsedFormation()
    {
        PlayerData actor = Globals.Instance.MGameDataManager.MActorData;
        return actor.MHoldFormationDataList[actor.currSelectFormationID];
    }

    static void Open()
    {
        GameFixture.EnterPort();
        // a window closed before leaves at the end of its frame
        Client.Boot.Run(0.1f);
        // the button shows while the tutorial has not hidden it (it brings it back at its step x06);
        // hidden, its handler is what a tap runs
        if (!Client.Commands.Click("GUIMain/ScrollListBottom/Mover/ContainerZhenXing/ButtonInvisible"))
            Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>().FunctionBtnDelegate(GUIMain.EFunctionButtonType.ZhenXing);
        Assert.NotNull(GameObject.Find(Cells + "FormationCell2"));
    }

    // A tap on the cell, "add hero", a tap on the hero of the list, OK: the change goes to the server twice.
    static void PutHero(string cell, int knight)
    {
        Assert.True(Client.Commands.Click(Cells + cell + "/avatarSlot"));
        Assert.True(Client.Commands.Click(Root + "DefaultRightRoot/Button1AddKnight"));
        Assert.True(Client.Commands.Click(Root + "ChangeKnightRoot/ShipScrollList/Knight" + knight + "/XiakeToFmtInfo(Clone)"));
        Assert.True(Client.Commands.Click(Root + "ChangeKnightRoot/Button1Ok"));
        GameFixture.RunUntil(() => !GUIRadarScanShown(), 5f);
    }

    static bool GUIRadarScanShown()
    {
        GUIRadarScan scan = Globals.Instance.MGUIManager.GetGUIWindow<GUIRadarScan>();
        return null != scan && scan.IsVisible;
    }

    // the second hero on cell 2, beside the admiral on cell 1 where the new role starts
    static void FillTwoCells()
    {
        if (UsedFormation()._dictFormationLocationShip.Count < 2)
            PutHero("FormationCell2", 1);
    }

    // the role's heroes in the order of the hero list
    static int Hero(int index)
    {
        return new System.Collections.Generic.List<int>(Globals.Instance.MGameDataManager.MActorData.GetWarshipDataList().Keys)[index];
    }

    [Fact]
    public void TwoCellsFilledAndTheFormationEnabled()
    {
        Open();
        Assert.True(Client.Commands.Click(Root + "FormationRoot/FormationScrollList/Formation0/ZhenFaInfoTp(Clone)"));
        FillTwoCells();
        Assert.Contains("Heroes: 2/2", Client.Commands.Show("GUIFormation/mKnightCntText"));

        bool applied = false;
        ISubscriber sub = EventManager.Subscribe(NetReceiverPublisher.NAME + ":" + NetReceiverPublisher.EVENT_FORMATION_APPLY);
        sub.Handler = args => applied = (int)args[0] == (int)PacketErrorCode.SUCCESS;
        Assert.True(Client.Commands.Click(Root + "FormationRoot/ButtonQiYong"));
        bool done = GameFixture.RunUntil(() => applied, 5f);
        sub.Unsubscribe();
        Assert.True(done);

        GameData.FormationData used = UsedFormation();
        Assert.True(used.isUsed);
        Assert.Equal(Hero(1), used._dictFormationLocationShip[2]);
        Assert.Equal(Hero(0), used._dictFormationLocationShip[1]);
        Assert.Contains("In use", Client.Commands.Show(Root + "FormationRoot/FormationScrollList"));
        Assert.True(Client.Commands.Click("GUIFormation/FormRoot/UICloseBtn"));
        Assert.Null(Globals.Instance.MGUIManager.GetGUIWindow<GUIDialog>());
    }

    [Fact]
    public void ACopyIsFoughtWithTheEnabledFormation()
    {
        Open();
        FillTwoCells();
        Assert.True(Client.Commands.Click("GUIFormation/FormRoot/UICloseBtn"));
        if (null != Globals.Instance.MGUIManager.GetGUIWindow<GUIDialog>())
            Assert.True(Client.Commands.Click("GUIDialog/_mOkBTN"));
        Assert.True(GameFixture.RunUntil(() => UsedFormation()._dictFormationLocationShip.Count == 2, 5f));

        // the copy whose fleet sinks the player's ships: the task track stays where it is
        Client.Boot.Run(0.1f);
        CopyTests.EnterCopy(2);
        CopyTests.PlayCopy();
        CopyTests.ReturnToPort();
        rennotia.Fleet own = GameDataManager.GetServerData<rennotia.GS2C_Battle_Res>().fleet.Find(f => f.isAttacker);
        Assert.Equal(new[] { Hero(0), Hero(1) }, own.ship.ConvertAll(ship => ship.ShipID).ToArray());
    }

    [Fact]
    public void MoreHeroesThanTheLimitOrAHeroTwiceAreRefused()
    {
        Open();
        FillTwoCells();

        // an empty cell when the formation is full
        PutHero("FormationCell4", 0);
        Assert.Contains("The formation holds no more heroes", Client.Commands.Show("SimpleCenterTips"));
        Assert.False(UsedFormation()._dictFormationLocationShip.ContainsKey(4));

        // the admiral on the cell of the other hero: he stands in the formation already
        Assert.True(Client.Commands.Click(Cells + "FormationCell2/avatarSlot"));
        Assert.True(Client.Commands.Click("GUIFormation/mBtnChangeKnight"));
        Assert.True(Client.Commands.Click(Root + "ChangeKnightRoot/ShipScrollList/Knight0/XiakeToFmtInfo(Clone)"));
        Assert.True(Client.Commands.Click(Root + "ChangeKnightRoot/Button1Ok"));
        GameFixture.RunUntil(() => !GUIRadarScanShown(), 5f);
        Assert.Contains("This hero is already in the formation", Client.Commands.Show("SimpleCenterTips"));
        Assert.Equal(Hero(1), UsedFormation()._dictFormationLocationShip[2]);

        Assert.True(Client.Commands.Click("GUIFormation/FormRoot/UICloseBtn"));
    }

    [Fact]
    public void ClosingAfterAChangeAsksToUseTheFormation()
    {
        Open();
        // choosing a formation of the list is a change
        Assert.True(Client.Commands.Click(Root + "FormationRoot/FormationScrollList/Formation0/ZhenFaInfoTp(Clone)"));
        Assert.True(Client.Commands.Click("GUIFormation/FormRoot/UICloseBtn"));
        Assert.Null(Globals.Instance.MGUIManager.GetGUIWindow<GUIFormation>());
        Assert.Contains("Use the formation", Client.Commands.Show("GUIDialog"));

        bool applied = false;
        ISubscriber sub = EventManager.Subscribe(NetReceiverPublisher.NAME + ":" + NetReceiverPublisher.EVENT_FORMATION_APPLY);
        sub.Handler = args => applied = true;
        Assert.True(Client.Commands.Click("GUIDialog/_mOkBTN"));
        bool done = GameFixture.RunUntil(() => applied, 5f);
        sub.Unsubscribe();
        Assert.True(done);
        Assert.True(UsedFormation().isUsed);
    }
}
