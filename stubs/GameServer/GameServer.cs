// Stand-in for the game's servers (the login server and the game server), for running the client
// on one machine: it speaks the client's framing (4-byte header: body length and opcode, 16 bits
// each, high byte first; then the protobuf body) and answers the requests of the login and
// enter-game flow from a small in-memory player per account. It is not a game server.
//
// Flow: version check (6), login challenge (1), login proof (2 or 16: m2 is the session key,
// accountID, one game server), confirm server (3). On the game server, Enter_Game_Req.roleId is the
// accountID; an account without a role gets isFirst and creates one (name check 4104, create
// 4097). Entering with a role, or creating it, is followed by the pushes of items, role, generals,
// warships and formations; from the next packet on, both directions encrypt the header with
// PacketCrypt(session key) (the client calls StartCrypt once the pushes are in). Reconnection
// (4102) turns encryption on after its reply the same way.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ProtoBuf.Meta;
using rennotia;

public partial class GameServer
{
    const int SUCCESS = 10000;
    const int LOGIN_FAILED = 10003;

    partial class Account
    {
        public int Id;
        public string Name;
        public byte[] SessionKey;
        public Player_Role Role;
        public int WarshipId;
        public Session GameSession;
        public readonly List<Role_WarShip> Warships = new List<Role_WarShip>();
        public readonly List<Role_Formation> Formations = new List<Role_Formation>();
    }

    partial class Session
    {
        public Socket Socket;
        public Account Account;
        public Cryptography.PacketCrypt Crypt;
        public readonly object SendLock = new object();
        // closed by the server itself (a second login, or the server stopping)
        public bool Closed;
    }

    static readonly TypeModel[] Models = { new MySerialize1(), new MySerialize2(), new MySerialize3(), new MySerialize4(), new MySerialize5(), new MySerialize6(), new MySerialize7() };
    static readonly Dictionary<Type, TypeModel> ModelOfType = new Dictionary<Type, TypeModel>();

    readonly string m_host;
    readonly int m_loginPort;
    readonly int m_gamePort;
    readonly Dictionary<string, Account> m_accounts = new Dictionary<string, Account>();
    readonly Dictionary<int, KeyValuePair<Type, Action<Session, object>>> m_handlers = new Dictionary<int, KeyValuePair<Type, Action<Session, object>>>();
    readonly List<TcpListener> m_listeners = new List<TcpListener>();
    readonly List<Session> m_sessions = new List<Session>();
    readonly Random m_random = new Random();

    public static void Main(string[] args)
    {
        string settings = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "settings.txt");
        GameServer server = FromSettings(settings);
        server.Start();
        Console.WriteLine("Stand-in servers on " + server.m_host + ": login " + server.m_loginPort + ", game " + server.m_gamePort + ". Enter or end of input stops them.");
        Console.ReadLine();
        server.Stop();
    }

    public static GameServer FromSettings(string path)
    {
        Dictionary<string, string> values = new Dictionary<string, string>();
        foreach (string line in File.ReadAllLines(path))
        {
            int split = line.IndexOf('=');
            if (split > 0)
                values[line.Substring(0, split).Trim()] = line.Substring(split + 1).Trim();
        }
        GameServer server = new GameServer(values["Host"], int.Parse(values["LoginServerPort"]), int.Parse(values["GameServerPort"]));
        if (values.ContainsKey("PortContendOpensIn"))
            server.SchedulePortContend(int.Parse(values["PortContendOpensIn"]), int.Parse(values["PortContendSeconds"]), int.Parse(values["PortContendEvery"]));
        return server;
    }

    public GameServer(string host, int loginPort, int gamePort)
    {
        m_host = host;
        m_loginPort = loginPort;
        m_gamePort = gamePort;

        On<C2LS_Channel_And_Version_Req>(PacketOpcode.CHANNEL_AND_VERSION_REQ, (s, req) =>
            Send(s, PacketOpcode.CHANNEL_AND_VERSION_RES, new LS2C_Channel_And_Version_Res { errorCode = SUCCESS, isEnforceUpgrade = false, versionDownload = "" }));
        On<C2LS_Login_Challenge_Req>(PacketOpcode.LOGIN_CHALLENGE_REQ, (s, req) =>
        {
            // A guest has no account name: the device is the account.
            string name = string.IsNullOrEmpty(req.accountName) ? req.deviceUniqueID : req.accountName;
            s.Account = string.IsNullOrEmpty(name) ? null : AccountNamed(name);
            Send(s, PacketOpcode.LOGIN_CHALLENGE_RES, new LS2C_Login_Challenge_Res { errorCode = s.Account != null ? SUCCESS : LOGIN_FAILED });
        });
        On<C2LS_Login_Proof_Req>(PacketOpcode.LOGIN_PROOF_REQ, (s, req) =>
        {
            if (s.Account != null && !PasswordProved(s.Account, req.a, req.m1))
                s.Account = null;
            LS2C_Login_Proof_Res res = new LS2C_Login_Proof_Res { errorCode = s.Account != null ? SUCCESS : LOGIN_FAILED };
            if (s.Account != null)
            {
                res.m2 = s.Account.SessionKey;
                res.accountID = s.Account.Id;
                res.allGameList.Add(new LS2C_Login_Proof_Res.LoginGameServer { id = 1, name = "Server 1", ip = m_host, port = m_gamePort, loginState = 1, recommendState = 1 });
            }
            Send(s, PacketOpcode.LOGIN_PROOF_RES, res);
        });
        On<C2LS_Login_Proof_New_Req>(PacketOpcode.LOGIN_PROOF_NEW_REQ, (s, req) =>
        {
            if (s.Account != null && !PasswordProved(s.Account, req.a, req.m1))
                s.Account = null;
            LS2C_Login_Proof_New_Res res = new LS2C_Login_Proof_New_Res { errorCode = s.Account != null ? SUCCESS : LOGIN_FAILED };
            if (s.Account != null)
            {
                res.m2 = s.Account.SessionKey;
                res.accountID = s.Account.Id;
                res.allGameList.Add(new LS2C_Login_Proof_New_Res.LoginGameServer { id = 1, name = "Server 1", ip = m_host, port = m_gamePort, loginState = 1, recommendState = 1 });
            }
            Send(s, PacketOpcode.LGGIN_PROOF_NEW_RES, res);
        });
        On<C2LS_Confirm_Server_Req>(PacketOpcode.CONFORM_SERVER_REQ, (s, req) =>
            Send(s, PacketOpcode.CONFORM_SERVER_RES, new LS2C_Confirm_Server_Res { errorCode = req.serverID == 1 ? SUCCESS : LOGIN_FAILED, serverID = req.serverID, versionNum = "1.0.0" }));

        On<Enter_Game_Req>(PacketOpcode.C2GS_LOGIN_GAME_SERVER_REQ, (s, req) =>
        {
            Account account = AccountWithId(req.roleId);
            if (account == null)
            {
                Send(s, PacketOpcode.GS2C_LOGIN_GAME_SERVER_RES, new Enter_Game_Res { errorCode = LOGIN_FAILED });
                return;
            }
            Session old = account.GameSession;
            account.GameSession = s;
            s.Account = account;
            if (old != null && old != s)
            {
                Send(old, PacketOpcode.GS2C_MULTIPLE_LOGIN, new GS2C_Multiple_Login_Res { errorCode = SUCCESS });
                Close(old);
            }
            Send(s, PacketOpcode.GS2C_LOGIN_GAME_SERVER_RES, new Enter_Game_Res { errorCode = SUCCESS, isFirst = account.Role == null, playerRole = account.Role });
            if (account.Role != null)
                PushPlayer(s);
        });
        On<Check_Player_Name_Req>(PacketOpcode.Check_Player_Name_Req, (s, req) =>
            Send(s, PacketOpcode.Check_Player_Name_Res, new Check_Player_Name_Res { errorCode = NameTaken(req.admiralName) ? LOGIN_FAILED : SUCCESS }));
        On<Create_Player_Req>(PacketOpcode.C2GS_CREATE_ROLE_REQ, (s, req) =>
        {
            if (s.Account == null || s.Account.Role != null || string.IsNullOrEmpty(req.admiralName) || NameTaken(req.admiralName))
            {
                Send(s, PacketOpcode.GS2C_CREATE_ROLE_RES, new Create_Player_Res { errorCode = LOGIN_FAILED });
                return;
            }
            s.Account.Role = NewRole(s.Account.Id, req);
            s.Account.WarshipId = req.warshipID;
            Send(s, PacketOpcode.GS2C_CREATE_ROLE_RES, new Create_Player_Res { errorCode = SUCCESS, playerRole = s.Account.Role });
            PushPlayer(s);
        });
        On<C2GS_Update_Role_Fleet_Name_Req>(PacketOpcode.C2GS_UPDATE_FLEET_NAME_REQ, (s, req) =>
        {
            int error = s.Account != null && s.Account.Role != null ? Rename(s, req.fleetName) : LOGIN_FAILED;
            Send(s, PacketOpcode.GS2C_UPDATE_FLEET_NAME_RES, new GS2C_Update_Role_Fleet_Name_Res { errorCode = error });
        });
        On<C2GS_Heartbeat_Req>(PacketOpcode.C2GS_HEARTBEAT_REQ, (s, req) =>
            Send(s, PacketOpcode.GS2C_HEARTBEAT_RES, new GS2C_Heartbeat_Res { errorCode = SUCCESS }));
        On<C2GS_Reconnection_Req>(PacketOpcode.C2GS_RECONNECT_REQ, (s, req) =>
        {
            Account account = AccountWithId(req.roleId);
            s.Account = account;
            if (account != null)
                account.GameSession = s;
            Send(s, PacketOpcode.GS2C_RECONNECT_RES, new GS2C_Reconnection_Res { errorCode = account != null && account.Role != null ? SUCCESS : LOGIN_FAILED });
            if (account != null && account.Role != null)
                s.Crypt = new Cryptography.PacketCrypt(account.SessionKey);
        });
        RegisterPorts();
        RegisterBattle();
        RegisterHeroes();
        RegisterFriends();
        RegisterEvents();
        RegisterItems();
        RegisterCopies();
        RegisterSect();
        // before the daily tasks, which count its steps
        RegisterExploration();
        RegisterTaskDaily();
        RegisterTeach();
        RegisterArena();
        RegisterAccounts();
        RegisterFormation();
        RegisterRank();
        RegisterPortDefense();
        RegisterTechnology();
        RegisterPortContend();
    }

    public void Start()
    {
        foreach (int port in new[] { m_loginPort, m_gamePort })
        {
            TcpListener listener = new TcpListener(IPAddress.Parse(m_host), port);
            listener.Start();
            m_listeners.Add(listener);
            Thread accept = new Thread(() => AcceptLoop(listener));
            accept.IsBackground = true;
            accept.Start();
        }
    }

    public void Stop()
    {
        foreach (TcpListener listener in m_listeners)
            listener.Stop();
        m_listeners.Clear();
        // the accounts are kept: a client reconnects when the server is started again
        lock (m_sessions)
        {
            foreach (Session s in m_sessions.ToArray())
                Close(s);
        }
    }

    static void Close(Session s)
    {
        s.Closed = true;
        s.Socket.Close();
    }

    void On<T>(PacketOpcode opcode, Action<Session, T> handler)
    {
        m_handlers[(int)opcode] = new KeyValuePair<Type, Action<Session, object>>(typeof(T), (s, message) => handler(s, (T)message));
    }

    void AcceptLoop(TcpListener listener)
    {
        while (true)
        {
            Socket socket;
            try
            {
                socket = listener.AcceptSocket();
            }
            catch (Exception)
            {
                return;
            }
            socket.NoDelay = true;
            Session session = new Session { Socket = socket };
            lock (m_sessions)
                m_sessions.Add(session);
            Thread reader = new Thread(() => ReadLoop(session));
            reader.IsBackground = true;
            reader.Start();
        }
    }

    void ReadLoop(Session s)
    {
        try
        {
            byte[] header = new byte[4];
            while (ReadFully(s.Socket, header))
            {
                if (s.Crypt != null)
                    s.Crypt.Decrypt(header, 0, 4);
                int length = (header[0] << 8) | header[1];
                int opcode = (header[2] << 8) | header[3];
                byte[] body = new byte[length];
                if (!ReadFully(s.Socket, body))
                    break;
                KeyValuePair<Type, Action<Session, object>> handler;
                if (!m_handlers.TryGetValue(opcode, out handler))
                {
                    Console.WriteLine("No answer for opcode " + opcode + " (" + (PacketOpcode)opcode + ")");
                    continue;
                }
                object request = ModelOf(handler.Key).Deserialize(new MemoryStream(body), null, handler.Key);
                lock (m_accounts)
                    handler.Value(s, request);
            }
        }
        catch (Exception e)
        {
            if (!s.Closed)
                Console.WriteLine("Connection closed: " + e.Message);
        }
        s.Socket.Close();
        lock (m_sessions)
            m_sessions.Remove(s);
        lock (m_accounts)
        {
            if (s.Account != null && s.Account.GameSession == s)
                s.Account.GameSession = null;
        }
    }

    static bool ReadFully(Socket socket, byte[] data)
    {
        int read = 0;
        while (read < data.Length)
        {
            int count = socket.Receive(data, read, data.Length - read, SocketFlags.None);
            if (count <= 0)
                return false;
            read += count;
        }
        return true;
    }

    static TypeModel ModelOf(Type type)
    {
        lock (ModelOfType)
        {
            TypeModel model;
            if (!ModelOfType.TryGetValue(type, out model))
            {
                model = Array.Find(Models, m => m.IsDefined(type));
                ModelOfType[type] = model;
            }
            return model;
        }
    }

    static void Send(Session s, PacketOpcode opcode, object message)
    {
        MemoryStream body = new MemoryStream();
        ModelOf(message.GetType()).Serialize(body, message);
        byte[] data = new byte[4 + body.Length];
        data[0] = (byte)(body.Length >> 8);
        data[1] = (byte)body.Length;
        data[2] = (byte)((int)opcode >> 8);
        data[3] = (byte)(int)opcode;
        body.ToArray().CopyTo(data, 4);
        lock (s.SendLock)
        {
            if (s.Crypt != null)
                s.Crypt.Encrypt(data, 0, 4);
            try
            {
                s.Socket.Send(data);
            }
            catch (Exception e)
            {
                if (!s.Closed)
                    Console.WriteLine("Send " + opcode + " failed: " + e.Message);
            }
        }
    }

    Account AccountNamed(string name)
    {
        lock (m_accounts)
        {
            Account account;
            if (!m_accounts.TryGetValue(name, out account))
            {
                byte[] key = new byte[16];
                m_random.NextBytes(key);
                account = new Account { Id = 10001 + m_accounts.Count, Name = name, SessionKey = key };
                m_accounts[name] = account;
            }
            return account;
        }
    }

    Account AccountWithId(int id)
    {
        lock (m_accounts)
        {
            foreach (Account account in m_accounts.Values)
            {
                if (account.Id == id)
                    return account;
            }
            return null;
        }
    }

    bool NameTaken(string name)
    {
        lock (m_accounts)
        {
            foreach (Account account in m_accounts.Values)
            {
                if (account.Role != null && account.Role.playerRoleBase.admiralName == name)
                    return true;
            }
            return false;
        }
    }

    static Player_Role NewRole(int id, Create_Player_Req req)
    {
        Player_Role role = new Player_Role { roleId = id, portId = HomePort };
        role.playerRoleBase = new Player_Role.Player_Role_Base { campId = CampOfCountry(req.countryId), countryId = req.countryId, admiralName = req.admiralName, admiralAvatar = req.admiralAvatar ?? "", admiralGender = req.generalSex, roleFleetName = "" };
        role.playerRoleWealth = new Player_Role.Player_Role_Wealth { roleIngot = 100, roleMoney = 10000, roleOil = 100, roleMostOil = 100, roleTechnology = 0, changeValue = 0, honour = 0, strength = 0 };
        role.playerRoleDegree = new Player_Role.Player_Role_Degree { generalDegree = 1, generalExp = 0, nextLevelExp = 100 };
        role.playerRoleVip = new Player_Role.Player_Role_Vip { vipDegree = 0, rechargeIngot = 0, nextLevelRequireIngot = 100 };
        role.playerRoleRank = new Player_Role.Player_Role_Rank { roleRank = 1, roleFeat = 0, nextLevelFeat = 100 };
        return role;
    }

    // what the game server pushes after entering: items, role, generals, warships, formations;
    // encryption starts with the packet after them (the main task in hand)
    static void PushPlayer(Session s)
    {
        Account account = s.Account;
        Player_Role role = account.Role;
        if (null == account.Generals)
        {
            StartHeroes(account);
            AddSecondHero(account);
        }
        Send_Item_Pack items = new Send_Item_Pack { reasonCode = SUCCESS };
        items.itemPackList.AddRange(BagView(account));
        Send(s, PacketOpcode.G2CS_SEND_ITEM_PACK, items);
        Send(s, PacketOpcode.G2CS_SEND_PLAYER_ROLE, new Send_Player_Role { reasonCode = SUCCESS, playerRole = role });

        Send_Role_General generals = new Send_Role_General { reasonCode = SUCCESS };
        generals.roleGeneralList.AddRange(account.Generals);
        Send(s, PacketOpcode.G2CS_SEND_ROLE_GENERAL, generals);

        Send_Role_Warship warships = new Send_Role_Warship { reasonCode = SUCCESS };
        warships.roleWarShipList.AddRange(account.Warships);
        Send(s, PacketOpcode.G2CS_SEND_ROLE_WARSHIP, warships);

        Send_Role_Formation formations = new Send_Role_Formation { reasonCode = SUCCESS };
        formations.roleFormationList.AddRange(Formations(account));
        Send(s, PacketOpcode.G2CS_SEND_ROLE_FORMATION, formations);

        s.Crypt = new Cryptography.PacketCrypt(account.SessionKey);
        PushTask(s);
    }
}
