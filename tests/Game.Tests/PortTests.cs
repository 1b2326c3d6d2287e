using UnityEngine;
using Xunit;

/// <summary>
/// The port scene, the world map and port information: entering a port builds its buildings under
/// EZ3DItemParent and a tap on one (delivered to the finger listeners as the touch input would)
/// opens its window; GUIMain's ButtonXiaShan opens the world map, whose port icons travel and enter
/// another port; the port's name opens its information, whose invest button offers an investment.
/// </summary>
[Collection("Game")]
public class PortTests
{
    const int Home = 1600000001, Second = 1600000002, OtherCamp = 1600000003, CopyEntry = 1610000001;

    static GameDataManager Data
    {
        get { return Globals.Instance.MGameDataManager; }
    }

    static GUIManager Gui
    {
        get { return Globals.Instance.MGUIManager; }
    }

    // the world map from GUIMain, then a tap on a port's icon
    static void TravelTo(int portId)
    {
        Assert.True(Client.Commands.Click("GUIMain/ButtonXiaShan"));
        Assert.True(GameFixture.RunUntil(() => null != Gui.GetGUIWindow<GUIWorldMap>(), 5f));
        Assert.True(Client.Commands.Click("GUIWorldMap/theMapBG/" + portId + "/EventBtn"));
    }

    [Fact]
    public void TappingABuildingOpensItsWindow()
    {
        GameFixture.EnterPort();
        string scene = Client.Commands.Show("EZ3DItemParent");
        Assert.Contains("BuildJuXianGuan", scene);
        Assert.Contains("BuildChuangDangJianghu", scene);

        Assert.True(Client.Commands.Click("EZ3DItemParent/BuildYanWuTang"));
        // the technologies' reply opens it
        Assert.True(GameFixture.RunUntil(() => null != Gui.GetGUIWindow<GUITechnology>(), 5f));
        GUITechnology window = Gui.GetGUIWindow<GUITechnology>();
        Assert.False(null != Gui.GetGUIWindow<GUIExploration>() && Gui.GetGUIWindow<GUIExploration>().IsVisible);
        window.Close();

        // a tap beside the buildings opens nothing
        Vector2 empty = Camera.main.WorldToScreenPoint(new Vector3(-10f, 0f, 0f));
        FingerGestures.FingerDown(0, empty);
        FingerGestures.FingerUp(0, empty, 0.1f);
        Assert.Null(Gui.GetGUIWindow<GUITechnology>());
        Assert.Null(Gui.GetGUIWindow<GUIHeadQuarter>());
    }

    [Fact]
    public void TheWorldMapTravelsToASecondPortAndHome()
    {
        GameFixture.EnterPort();
        TravelTo(Second);
        Assert.True(GameFixture.RunUntil(() => Data.MCurrentPortData.PortID == Second && null == Gui.GetGUIWindow<GUIWorldMap>(), 5f), Client.Commands.Show(""));
        Assert.Equal(GameState.GAME_STATE_PORT, Singleton<GameStatusManager>.Instance.MGameState);
        Assert.Contains("Lotus Harbour", Client.Commands.Show("GUIMain/TopLabel"));
        // the second port's buildings: no headquarters there
        string scene = Client.Commands.Show("EZ3DItemParent");
        Assert.Contains("BuildYanWuTang", scene);
        Assert.DoesNotContain("BuildDirectorate", scene);

        // the map's exit button sails home away from the main city
        Assert.True(Client.Commands.Click("GUIMain/ButtonXiaShan"));
        Assert.True(GameFixture.RunUntil(() => null != Gui.GetGUIWindow<GUIWorldMap>(), 5f));
        Assert.True(Client.Commands.Click("GUIWorldMap/BtnReturn"));
        Assert.True(GameFixture.RunUntil(() => Data.MCurrentPortData.PortID == Home && null == Gui.GetGUIWindow<GUIWorldMap>(), 5f));
        Assert.Contains("BuildDirectorate", Client.Commands.Show("EZ3DItemParent"));
    }

    [Fact]
    public void APortOfTheOtherCampIsNotEntered()
    {
        GameFixture.EnterPort();
        int before = Data.MCurrentPortData.PortID;
        TravelTo(OtherCamp);
        Assert.False(Data.MSeaAreaDataList[OtherCamp].MPortData.BasicData.IsCanEnter);
        GameFixture.RunUntil(() => false, 1f);
        Assert.Equal(before, Data.MCurrentPortData.PortID);
        Assert.NotNull(Gui.GetGUIWindow<GUIWorldMap>());

        Assert.True(Client.Commands.Click("GUIWorldMap/BtnReturn"));
        Assert.True(GameFixture.RunUntil(() => null == Gui.GetGUIWindow<GUIWorldMap>(), 5f));
    }

    [Fact]
    public void ACopyEntryOfTheMapAsksForItsCopies()
    {
        GameFixture.EnterPort();
        int before = Data.MCurrentPortData.PortID;
        TravelTo(CopyEntry);
        Assert.Contains("Pirate Cove", Client.Commands.Show("GUIWorldMap/theMapBG/" + CopyEntry));
        // the copy list is asked for (the radar shows until its reply opens the copy list)
        Assert.True(GameFixture.RunUntil(() => Gui.GetGUIWindow<GUIRadarScan>().IsVisible || null != GameObject.Find("GUICopySelect"), 5f));
        Assert.Equal(before, Data.MCurrentPortData.PortID);
        GUIRadarScan.Hide();
        Gui.GetGUIWindow<GUIWorldMap>().Close();
    }

    [Fact]
    public void InvestingTakesMoneyUntilThePlayerHasTooLittle()
    {
        GameFixture.EnterPort();
        Assert.True(Client.Commands.Click("GUIMain/TopLabel/ButtonPortInfo"));
        Assert.True(GameFixture.RunUntil(() => null != Gui.GetGUIWindow<GUIPortInfo>(), 5f));
        Assert.Contains(Data.MCurrentPortData.BasicData.PortName, Client.Commands.Show("GUIPortInfo/TextPortName"));
        Assert.True(Client.Commands.Click("GUIPortInfo/btnInvest"));
        Assert.True(GameFixture.RunUntil(() => null != Data.MCurrentSeaAreaData.MPortData.InvestArrayData.rolePortInvest, 5f));
        PortInvestArrayData.RolePortInvest mine = Data.MCurrentSeaAreaData.MPortData.InvestArrayData.rolePortInvest;
        long invested = mine.RoleInvest;
        int step = mine.RoleMostMoney;

        // each offer confirmed takes one investment's money; the result's OK offers the next one
        int times = 0;
        while (null != Gui.GetGUIWindow<GUIDialog>())
        {
            Assert.Contains("Invest " + step, Client.Commands.Show("GUIDialog/_mTipsTextST"));
            long money = Data.MActorData.WealthData.Money;
            Assert.True(Client.Commands.Click("GUIDialog/_mOkBTN"));
            Assert.True(GameFixture.RunUntil(() => Data.MActorData.WealthData.Money == money - step, 5f));
            Assert.Contains(HelpUtil.GetMoneyFormattedText(money - step), Client.Commands.Show("GUIMain/TopLabel/Money"));
            Assert.True(Client.Commands.Click("GUIDialog/_mOkBTN"));
            Assert.True(GameFixture.RunUntil(() => Data.MCurrentSeaAreaData.MPortData.InvestArrayData.rolePortInvest.RoleInvest == invested + step * (times + 1), 5f));
            ++times;
        }
        Assert.True(Data.MActorData.WealthData.Money < step);
        Assert.Contains("Need money " + step, Client.Commands.Show("SimpleCenterTips"));

        // the port's information lists the player's investment
        Assert.True(Client.Commands.Click("GUIMain/TopLabel/ButtonPortInfo"));
        Assert.True(GameFixture.RunUntil(() => null != Gui.GetGUIWindow<GUIPortInfo>(), 5f));
        Assert.Contains((invested + step * times).ToString(), Client.Commands.Show("GUIPortInfo/TextPortInvest"));
        Gui.GetGUIWindow<GUIPortInfo>().Close();
    }
}
