using UnityEngine;
using Xunit;

/// <summary>
/// The port scene: entering a port builds its buildings under EZ3DItemParent; a tap on one, delivered
/// to the finger listeners as the touch input would, opens that building's window (NpcManager).
/// </summary>
[Collection("Game")]
public class PortTests
{
    [Fact]
    public void TappingABuildingOpensItsWindow()
    {
        GameFixture.EnterPort();
        string scene = Client.Commands.Show("EZ3DItemParent");
        Assert.Contains("BuildJuXianGuan", scene);
        Assert.Contains("BuildChuangDangJianghu", scene);

        Assert.True(Client.Commands.Click("EZ3DItemParent/BuildYanWuTang"));
        GUITechnology window = Globals.Instance.MGUIManager.GetGUIWindow<GUITechnology>();
        Assert.NotNull(window);
        Assert.Null(Globals.Instance.MGUIManager.GetGUIWindow<GUIExploration>());
        window.Close();
    }

    [Fact]
    public void ATapBesideTheBuildingsOpensNothing()
    {
        GameFixture.EnterPort();
        Vector2 empty = Camera.main.WorldToScreenPoint(new Vector3(-10f, 0f, 0f));
        FingerGestures.FingerDown(0, empty);
        FingerGestures.FingerUp(0, empty, 0.1f);
        Assert.Null(Globals.Instance.MGUIManager.GetGUIWindow<GUITechnology>());
        Assert.Null(Globals.Instance.MGUIManager.GetGUIWindow<GUIHeadQuarter>());
    }
}
