using System.Collections.Generic;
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

    const string Heroes = Root + "ChangeKnightRoot/ShipScrollList/Mover/";

    // A tap on the cell, "add hero", a tap on the hero of the list, OK: the change goes to the server twice.
    static void PutHero(string cell, WarshipData hero)
    {
        Assert.True(Client.Commands.Click(Cells + cell));
        Assert.True(Client.Commands.Click(Root + "DefaultRightRoot/Button1AddKnight"));
        ChooseHero(hero);
    }

    // the hero's row of the hero list, then OK
    static void ChooseHero(WarshipData hero)
    {
        GameObject list = GameObject.Find(Heroes);
        for (int i = 0; i < list.transform.GetChildCount(); ++i)
        {
            XiakeToFmtInfo row = list.transform.GetChild(i).GetComponentInChildren<XiakeToFmtInfo>();
            if (row.shipData == hero)
                Assert.True(Client.Commands.Click(Heroes + "Knight" + i + "/XiakeToFmtInfo(Clone)"));
        }
        Assert.True(Client.Commands.Click(Root + "ChangeKnightRoot/Button1Ok"));
        GameFixture.RunUntil(() => !GUIRadarScanShown(), 5f);
    }

    // the role's hero standing on that cell of the formation in use, or (cell 0) the first standing on none
    static WarshipData Hero(int cell)
    {
        int shipId;
        foreach (WarshipData hero in Globals.Instance.MGameDataManager.MActorData.GetWarshipDataList().Values)
            if (cell == 0 ? !UsedFormation()._dictFormationLocationShip.ContainsValue(hero.WarShipID)
                : UsedFormation()._dictFormationLocationShip.TryGetValue(cell, out shipId) && shipId == hero.WarShipID)
                return hero;
        return null;
    }

    static bool GUIRadarScanShown()
    {
        GUIRadarScan scan = Globals.Instance.MGUIManager.GetGUIWindow<GUIRadarScan>();
        return null != scan && scan.IsVisible;
    }

    // a second hero on cell 2, beside the admiral on cell 1 where the new role starts
    static void FillTwoCells()
    {
        if (UsedFormation()._dictFormationLocationShip.Count < 2)
            PutHero("FormationCell2", Hero(0));
    }

    [Fact]
    public void TwoCellsFilledAndTheFormationEnabled()
    {
        Open();
        Assert.True(Client.Commands.Click(Root + "FormationRoot/FormationScrollList/Mover/Formation0/ZhenFaInfoTp(Clone)"));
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
        Assert.NotNull(Hero(1));
        Assert.NotNull(Hero(2));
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
        CopyTests.EnterCopy(3);
        CopyTests.PlayCopy();
        CopyTests.ReturnToPort();
        rennotia.Fleet own = GameDataManager.GetServerData<rennotia.GS2C_Battle_Res>().fleet.Find(f => f.isAttacker);
        Assert.Equal(new[] { Hero(1).WarShipID, Hero(2).WarShipID }, own.ship.ConvertAll(ship => ship.ShipID).ToArray());
    }

    [Fact]
    public void AHeroOnTheSeventhCellFightsThereBesideTheAdmiral()
    {
        GameFixture.EnterPort();
        PlayerData actor = Globals.Instance.MGameDataManager.MActorData;
        // Crane Wing, the new role's formation, with the admiral alone on his cell
        Dictionary<int, WarshipData> places = new Dictionary<int, WarshipData>();
        foreach (KeyValuePair<int, int> place in actor.MHoldFormationDataList[1]._dictFormationLocationShip)
            places[place.Key] = actor.GetWarshipDataList()[place.Value];
        NetSender.Instance.RequestFormationChangeWarship(1, new Dictionary<int, WarshipData> { { 1, places[1] } });
        Assert.True(GameFixture.RunUntil(() => actor.MHoldFormationDataList[1]._dictFormationLocationShip.Count == 1, 5f));
        try
        {
            Open();
            Assert.True(Client.Commands.Click(Root + "FormationRoot/FormationScrollList/Mover/Formation0/ZhenFaInfoTp(Clone)"));
            WarshipData hero = Hero(0);
            PutHero("FormationCell7", hero);
            Assert.True(Client.Commands.Click(Root + "FormationRoot/ButtonQiYong"));
            Assert.True(GameFixture.RunUntil(() => UsedFormation().formationTpyeID == 1 && Hero(7) == hero, 5f));
            Assert.True(Client.Commands.Click("GUIFormation/FormRoot/UICloseBtn"));

            // the battle shows the hero on its cell (the seventh, Cell6 of the viewer) and the admiral on the first
            Client.Boot.Run(0.1f);
            CopyTests.EnterCopy(3);
            Assert.True(GameFixture.RunUntil(() => Client.Commands.Show("GUIBattleMain/ownActorsRoot/Cell6/shipName").Contains(hero.BasicData.Name), 5f), Client.Commands.Show("GUIBattleMain/ownActorsRoot"));
            Assert.Contains(places[1].BasicData.Name, Client.Commands.Show("GUIBattleMain/ownActorsRoot/Cell0/shipName"));
            CopyTests.PlayCopy();
            CopyTests.ReturnToPort();
        }
        finally
        {
            NetSender.Instance.RequestFormationChangeWarship(1, places);
            Assert.True(GameFixture.RunUntil(() => actor.MHoldFormationDataList[1]._dictFormationLocationShip.Count == places.Count, 5f));
        }
    }

    [Fact]
    public void MoreHeroesThanTheLimitOrAHeroTwiceAreRefused()
    {
        Open();
        FillTwoCells();

        // an empty cell when the formation is full
        PutHero("FormationCell4", Hero(1));
        Assert.Contains("The formation holds no more heroes", Client.Commands.Show("SimpleCenterTips"));
        Assert.False(UsedFormation()._dictFormationLocationShip.ContainsKey(4));

        // the admiral on the cell of the other hero: he stands in the formation already
        WarshipData second = Hero(2);
        Assert.True(Client.Commands.Click(Cells + "FormationCell2"));
        Assert.True(Client.Commands.Click("GUIFormation/mBtnChangeKnight"));
        ChooseHero(Hero(1));
        Assert.Contains("This hero is already in the formation", Client.Commands.Show("SimpleCenterTips"));
        Assert.Same(second, Hero(2));

        Assert.True(Client.Commands.Click("GUIFormation/FormRoot/UICloseBtn"));
    }

    [Fact]
    public void ClosingAfterAChangeAsksToUseTheFormation()
    {
        Open();
        // choosing a formation of the list is a change
        Assert.True(Client.Commands.Click(Root + "FormationRoot/FormationScrollList/Mover/Formation0/ZhenFaInfoTp(Clone)"));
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
