using System.Collections.Generic;
using rennotia;

/// <summary>
/// The login-server connection. Keeps what the login server says about the connection: the game
/// servers of the login reply, the session key it hands out (m2 of the proof reply) and the
/// server the account confirmed (CurrGameServer).
/// </summary>
public class LSNetManager : NetManager
{
    public List<LS2C_Login_Proof_Res.LoginGameServer> GameServerList = new List<LS2C_Login_Proof_Res.LoginGameServer>();
    public LS2C_Login_Proof_Res.LoginGameServer CurrGameServer;

    public LSNetManager()
    {
        m_state = ConnectionState.NotConnect;
        m_sequencePacket = false;
        isEncryptProtol = false;

        NetReceiver.Register<LS2C_Login_Proof_Res>(OnLoginProof);
        NetReceiver.Register<LS2C_Login_Proof_New_Res>(OnLoginProofNew);
        NetReceiver.Register<LS2C_Confirm_Server_Res>(OnConfirmServer);
    }

    private void OnLoginProof(LS2C_Login_Proof_Res res)
    {
        if (res.errorCode != (int)PacketErrorCode.SUCCESS)
            return;
        sessionKey = res.m2;
        GameServerList.Clear();
        GameServerList.AddRange(res.allGameList);
    }

    private void OnLoginProofNew(LS2C_Login_Proof_New_Res res)
    {
        if (res.errorCode != (int)PacketErrorCode.SUCCESS)
            return;
        sessionKey = res.m2;
        GameServerList.Clear();
        foreach (LS2C_Login_Proof_New_Res.LoginGameServer server in res.allGameList)
        {
            LS2C_Login_Proof_Res.LoginGameServer copy = new LS2C_Login_Proof_Res.LoginGameServer();
            copy.id = server.id;
            copy.name = server.name;
            copy.ip = server.ip;
            copy.port = server.port;
            copy.loginState = server.loginState;
            copy.recommendState = server.recommendState;
            GameServerList.Add(copy);
        }
    }

    private void OnConfirmServer(LS2C_Confirm_Server_Res res)
    {
        if (res.errorCode != (int)PacketErrorCode.SUCCESS)
            return;
        CurrGameServer = GameServerList.Find(server => server.id == res.serverID);
    }
}
