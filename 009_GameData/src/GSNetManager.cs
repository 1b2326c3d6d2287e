/*
 * Game-server connection on top of NetManager, adding a heartbeat, reconnect handling and packet
 * encryption. Once the socket is connected and StartCrypt has marked the game server entered,
 * Update sends a heartbeat every 10 seconds; RequestHeartBeat counts unanswered ones,
 * ReceiveHeartBeat clears the count, and too many trigger ReconnectServer. ReconnectServer drops
 * the entered flag and the cipher, so heartbeats and encryption stay off until StartCrypt runs
 * again. ReconnectDoneProc then either asks the server to resume the player's session or reports
 * the failure.
 */
using System.Net.Sockets;
using UnityEngine;

public class GSNetManager : NetManager
{
    long hbSendTime = 0; //上次心跳发送时间
    long hbReceiveTime = 0; //上次心跳返回时间

    public static readonly int RECONNECT_FAIL_LIMIT = 1; //断线重连次数限制
    public static readonly int HB_SEND_FAIL_LIMIT = 2; //心跳连续发送失败限制

    public static readonly float HB_SEND_INTERVAL = 10; //心跳发送间隔
    public static readonly float HB_C2GS_OVER_TIME = 10; //心跳发送请求从客户端 - > 服务器 的最大延时(超过会提示该语言)

    float hbIntervalTimer = 0.0f; //心跳发送时间计时器
    int hbSendCount = 0; //心跳连续发送失败计数器

    float hbConnectTimer = 0.0f; //连接专用发送心跳计时器

    public bool HasEnterGS { get; set; } //是否已进入GameServer

    public GSNetManager()
    {
        m_state = ConnectionState.NotConnect;
        m_sequencePacket = true;

        reconnectCount = 0;
        reconnectInterval = 0.0f;

        //心跳
        hbSendTime = 0;
        hbReceiveTime = 0;
        hbIntervalTimer = 0.0f;
        hbSendCount = 0;

        hbConnectTimer = 0.0f;

        HasEnterGS = false;

        isEncryptProtol = false;
    }

    public void RequestHeartBeat()
    {
        // Trace: sends raise the count 0→1→2→3; the next call finds 3 > 2 and reconnects instead
        // of sending, so the fourth interval without a reply starts a reconnect.
        if (hbSendCount > HB_SEND_FAIL_LIMIT)
        {
            ReconnectServer();
            Debug.Log("[HeartBeat:]The net connect is lost. will try reconnect the net.");
            return;
        }

        hbSendCount++;
        NetSender.Instance.RequestHeartBeat();
    }

    public void ReceiveHeartBeat()
    {
        //清除发送心跳失败的计数
        hbSendCount = 0;
    }

    protected override void ReconnectServer()
    {
        // Base runs first; the heartbeat count is then cleared so the new connection starts fresh.
        base.ReconnectServer();
        hbSendCount = 0;

        HasEnterGS = false;
        isEncryptProtol = false;
        // Discarded so StartCrypt builds a new PacketCrypt from the current sessionKey.
        packetCrypt = null;
    }

    protected override void ReconnectDoneProc(ConnectionState state)
    {
        if (state == ConnectionState.Connected)
        {
            reconnectCount = 0;
            int playerId = Globals.Instance.MGameDataManager.MActorData.PlayerID;
            NetSender.Instance.RequestReConnectGameServer(playerId);
            Debug.Log("[Reconnect:]Try reconnect game server is successful.");
        }
        else if (state == ConnectionState.ConnectFailed || state == ConnectionState.NotConnect)
        {
            reconnectCount++;

            // With RECONNECT_FAIL_LIMIT at 1, every count passes the modulo test, so each failure
            // shows the dialog.
            if (reconnectCount % RECONNECT_FAIL_LIMIT == 0 || Globals.Instance.MConnectManager.GetCurrNetworkInfo() == string.Empty)
            {
                Debug.Log("[Reconnect:]The connect time is too long. please quit game.");
                string str = Globals.Instance.MDataTableManager.GetWordText(23200002);//"23200002=\" Current net is bad, Please enter game later. \""
                // The dialog is created only when the GUI manager exists.
                if (Globals.Instance.MGUIManager)
                {
                    Globals.Instance.MGUIManager.CreateGUIDialog(delegate (GUIDialog gui)
                    {
                        gui.SetDialogType(EDialogType.CHECK_NETWORK, new object[] { str });
                    }, EDialogStyle.DialogOk);
                }
            }
            Debug.Log("[Reconnect:]The connect request is failed.");
        }

        Debug.Log("[Reconnect:]Try reconnect game server count is " + reconnectCount);
    }

    public void printKey(byte[] ar)
    {
        string outstr = string.Empty;
        for (int i = 0; i < ar.Length; i++)
        {
            // Two lower-case hex digits per byte.
            outstr += ar[i].ToString("x2");
        }
        Debug.Log(outstr);
    }

    public void StartCrypt()
    {
        HasEnterGS = true;
        isEncryptProtol = true;
        // Created once and reused until ReconnectServer clears it.
        if (packetCrypt == null)
        {
            packetCrypt = new Cryptography.PacketCrypt(sessionKey);
        }
    }

    public override void OnEncrypt(byte[] data)
    {
        // No-op until encryption is switched on; StartCrypt sets the flag together with
        // packetCrypt.
        if (!isEncryptProtol)
            return;
        packetCrypt.Encrypt(data, 0, 4);
    }

    public override void OnDecrypt(byte[] data)
    {
        if (!isEncryptProtol)
            return;
        packetCrypt.Decrypt(data, 0, 4);
    }

    public override void Update()
    {
        base.Update();

        if (((object)m_socket != null) && (m_state == ConnectionState.Connected) && HasEnterGS)
        {
            //发送心跳
            if (hbIntervalTimer >= HB_SEND_INTERVAL)
            {
                hbIntervalTimer = 0.0f;
                RequestHeartBeat();
            }
            else
            {
                hbIntervalTimer += Time.deltaTime;
            }
        }
    }
}
