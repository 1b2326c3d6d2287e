using Xunit;

/// <summary>
/// Staying connected: when the game server goes away and comes back, the client notices the lost
/// connection, connects again, is taken back by the reconnection request and encrypts again. A client
/// kicked out by a second login of its account stays away.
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

    [Fact]
    public void AClientKickedOutByASecondLoginStaysAway()
    {
        GameFixture.EnterPort();
        GSNetManager net = Globals.Instance.MGSNetManager;
        string account = GameDefines.Setting_IsGuest ? UnityEngine.SystemInfo.deviceUniqueIdentifier : GameDefines.Setting_LoginName;
        using (new OtherPlayer(account, "", 1, GameDefines.Setting_LoginPass))
        {
            Assert.True(GameFixture.RunUntil(() => Client.Commands.Show("GUIDialog/_mTipsTextST").Contains("entered the game elsewhere"), 5f));
            // a lost connection would be made again after NetManager.RECONNECT_DELAY
            Assert.False(GameFixture.RunUntil(() => net.State != ConnectionState.NotConnect, 3f));
        }
        // back in through the login (the dialog's OK quits the game)
        Globals.Instance.MGUIManager.GetGUIWindow<GUIDialog>().Close();
        Globals.Instance.GameInsideToServerList();
        GameFixture.InPortAgain();
    }
}
