using Xunit;

/// <summary>
/// Staying connected: when the game server goes away and comes back, the client notices the lost
/// connection, connects again, is taken back by the reconnection request and encrypts again.
/// </summary>
[Collection("Game")]
public class StayConnectedTests
{
    private readonly GameFixture _fixture;

    public StayConnectedTests(GameFixture fixture)
    {
        _fixture = fixture;
    }

    [Fact]
    public void ClientReconnectsWhenTheServerComesBack()
    {
        GameFixture.EnterPort();
        GSNetManager net = Globals.Instance.MGSNetManager;
        Assert.True(net.HasEnterGS);

        _fixture.Server.Stop();
        Assert.True(GameFixture.RunUntil(() => !net.HasEnterGS, 5f));
        _fixture.Server.Start();
        Assert.True(GameFixture.RunUntil(() => net.HasEnterGS, 5f));
        Assert.Null(Globals.Instance.MGUIManager.GetGUIWindow<GUIDialog>());

        // the session goes on: a heartbeat on the encrypted connection is answered
        object before = GameDataManager.GetServerData<rennotia.GS2C_Heartbeat_Res>();
        net.RequestHeartBeat();
        Assert.True(GameFixture.RunUntil(() => before != GameDataManager.GetServerData<rennotia.GS2C_Heartbeat_Res>(), 5f));
    }
}
