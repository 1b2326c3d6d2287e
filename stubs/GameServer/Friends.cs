// Part of the server stand-in (stubs/GameServer): friends, chat and notices. Each account keeps the
// ids of the players it added (accounts with a role, or rivals of Rivals.txt), found by name; world
// chat goes to every account online, private chat to the one named; the notices of Notices.txt
// and the friend list follow the pushes of entering the game.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using rennotia;

public partial class GameServer
{
    // the client names 10022 (already a friend); its neighbours are the stand-in's other refusals
    const int NO_SUCH_PLAYER = 10021;
    const int ALREADY_FRIEND = 10022;
    const int NOT_ONLINE = 10023;
    const int NEARBY_PAGE = 5;
    // told to everyone online when a role is created: its name and its port's name word
    const string NEW_ROLE_NOTIFY = "{0} sets sail from {{PORT_NAME:{1}}}";

    partial class Account
    {
        public readonly List<int> Friends = new List<int>();
    }

    void RegisterFriends()
    {
        On<C2GS_Add_Friend_Req>(PacketOpcode.C2GS_Add_Friend_Req, (s, req) =>
        {
            int id = PlayerNamed(req.Admiral_Name);
            int code = id == 0 ? NO_SUCH_PLAYER : id == s.Account.Id ? INVALID_CLIENT_PARAMETER : s.Account.Friends.Contains(id) ? ALREADY_FRIEND : SUCCESS;
            if (code == SUCCESS)
                s.Account.Friends.Add(id);
            Send(s, PacketOpcode.GS2C_Add_Friend_Res, new GS2C_Add_Friend_Res { errorCode = code });
            if (code == SUCCESS)
                SendFriendList(s);
        });
        On<C2GS_Delete_Friend_Req>(PacketOpcode.C2GS_Delete_Friend_Req, (s, req) =>
        {
            int id = PlayerNamed(req.Admiral_Name);
            bool removed = s.Account.Friends.Remove(id);
            Send(s, PacketOpcode.GS2C_Delete_Friend_Res, new GS2C_Delete_Friend_Res { errorCode = removed ? SUCCESS : NO_SUCH_PLAYER, roleId = id });
        });
        On<C2GS_Nearby_Friend_List_Req>(PacketOpcode.C2GS_Nearby_Friend_List_Req, (s, req) =>
        {
            // the player is at the friends' window now: a fight from there is friendly, not a
            // challenge of the arena list shown before
            s.Account.ArenaShown.Clear();
            // the others in the same port, a page (from 1) at a time
            GS2C_Nearby_Friend_List_Res res = new GS2C_Nearby_Friend_List_Res { errorCode = SUCCESS, offset = req.offset };
            List<Friend_Res> others = Players().ConvertAll(PlayerInfo).FindAll(p => p.roleId != s.Account.Id && p.location == PortName(s.Account.Role.portId));
            for (int i = Math.Max(0, req.offset - 1) * NEARBY_PAGE; i < others.Count && res.friendRes.Count < NEARBY_PAGE; ++i)
                res.friendRes.Add(new Nearby_Friend_Res { roleId = others[i].roleId, Admiral_Name = others[i].Admiral_Name, Admiral_Avatar = others[i].Admiral_Avatar, level = others[i].level, location = others[i].location });
            Send(s, PacketOpcode.GS2C_Nearby_Friend_List_Res, res);
        });
        On<C2GS_Notify_Add_Req>(PacketOpcode.C2GS_NOTIFY_ADD_REQ, (s, req) =>
        {
            Send(s, PacketOpcode.GS2C_NOTIFY_ADD_RES, new GS2C_Notify_Add_Res { errorCode = SUCCESS });
            foreach (Session online in Online())
                Send(online, PacketOpcode.GS2C_NOTIFY_SEND_RES, new GS2C_Notify_Send_Res { roleName = s.Account.Role.playerRoleBase.admiralName, message = req.message });
        });
        On<C2GS_Friend_Chat_Req>(PacketOpcode.C2GS_Friend_Chat_Req, (s, req) =>
        {
            Session partner = Online().Find(o => o.Account.Role.playerRoleBase.admiralName == req.Admiral_Name);
            Send(s, PacketOpcode.GS2C_Friend_Chat_Res, new GS2C_Friend_Chat_Res { errorCode = partner != null ? SUCCESS : NOT_ONLINE });
            if (partner != null)
                Send(partner, PacketOpcode.GS2C_Friend_Chat_Notify_Res, new GS2C_Friend_Chat_Notify_Res { roleId = s.Account.Id, Admiral_Name = s.Account.Role.playerRoleBase.admiralName, message = req.Chat_Content });
        });

        // after the pushes of entering the game or creating the role: the friend list and the
        // notices; a new role is told to the others
        foreach (PacketOpcode entering in new[] { PacketOpcode.C2GS_LOGIN_GAME_SERVER_REQ, PacketOpcode.C2GS_CREATE_ROLE_REQ })
        {
            KeyValuePair<Type, Action<Session, object>> pushes = m_handlers[(int)entering];
            m_handlers[(int)entering] = new KeyValuePair<Type, Action<Session, object>>(pushes.Key, (s, req) =>
            {
                bool hadRole = s.Account != null && s.Account.Role != null;
                pushes.Value(s, req);
                if (s.Account == null || s.Account.Role == null || s.Crypt == null)
                    return;
                SendFriendList(s);
                Send(s, PacketOpcode.GS2C_SYSTEM_NOTICE_REQ, Notices());
                if (!hadRole)
                    foreach (Session online in Online())
                        if (online != s)
                            Send(online, PacketOpcode.GS2C_Notify_System_Send_Res, new GS2C_Notify_System_Send_Res { message = string.Format(NEW_ROLE_NOTIFY, s.Account.Role.playerRoleBase.admiralName, Int(ConfigRow("SeaAreaConfig", "Sea_ID", s.Account.Role.portId), "Port_Name")) });
            });
        }
    }

    void SendFriendList(Session s)
    {
        GS2C_Friend_List_Res res = new GS2C_Friend_List_Res { errorCode = SUCCESS };
        res.friendRes.AddRange(s.Account.Friends.ConvertAll(PlayerInfo));
        Send(s, PacketOpcode.GS2C_Friend_List_Res, res);
    }

    static GS2C_System_Notice_Res Notices()
    {
        GS2C_System_Notice_Res res = new GS2C_System_Notice_Res { errorCode = SUCCESS };
        foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Notices.txt")))
        {
            string[] fields = line.Split('|');
            if (fields.Length == 4 && !line.StartsWith("#"))
                res.noticeDetail.Add(new Notice_Detail { id = int.Parse(fields[0]), title = fields[1], contentShort = fields[2], content = fields[3], isUrl = false, type = 0 });
        }
        return res;
    }

    // the ids of the players: accounts with a role, then the rivals
    List<int> Players()
    {
        List<int> ids = new List<int>();
        foreach (Account account in m_accounts.Values)
            if (account.Role != null)
                ids.Add(account.Id);
        ids.AddRange(Rivals.ConvertAll(r => r.Id));
        return ids;
    }

    int PlayerNamed(string name)
    {
        return Players().Find(id => PlayerInfo(id).Admiral_Name == name);
    }

    Friend_Res PlayerInfo(int id)
    {
        Account account = AccountWithId(id);
        if (account != null)
            return new Friend_Res { roleId = id, Admiral_Name = account.Role.playerRoleBase.admiralName, Admiral_Avatar = account.Role.playerRoleBase.admiralAvatar, level = account.Role.playerRoleDegree.generalDegree, location = PortName(account.Role.portId) };
        Rival rival = RivalWithId(id);
        return new Friend_Res { roleId = id, Admiral_Name = rival.Name, level = rival.Level, location = PortName(rival.Port) };
    }

    // the port's name as the client's tables give it
    static string PortName(int seaId)
    {
        XElement sea = ConfigRow("SeaAreaConfig", "Sea_ID", seaId);
        XElement word = sea == null ? null : ConfigRow("WordConfig", "ID", Int(sea, "Port_Name"));
        return word == null ? "" : (string)word.Attribute("Word1");
    }

    // the game sessions of the accounts in the game
    List<Session> Online()
    {
        List<Session> sessions = new List<Session>();
        foreach (Account account in m_accounts.Values)
            if (account.Role != null && account.GameSession != null && account.GameSession.Socket.Connected)
                sessions.Add(account.GameSession);
        return sessions;
    }
}
