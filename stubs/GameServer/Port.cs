// Part of the server stand-in for the game's servers (see GameServer.cs): the ports, from ports.txt
// beside it (sea ids of SeaAreaConfig.xml), entering one, the world map, a port's information and
// investment. A port's prosperity is the money invested in it by all accounts; each account keeps
// what it invested in each port.
using System;
using System.Collections.Generic;
using System.IO;
using rennotia;

public partial class GameServer
{
    const int INVALID_CLIENT_PARAMETER = 10002;
    // prosperity a port needs for each level
    const long FlourishPerLevel = 10000;
    // sea ids of the map's copy entries start here (GUIWorldMap.CopyEntryBaseId)
    const int CopyEntryBaseId = 1610000001;

    partial class Account
    {
        public readonly Dictionary<int, long> Invested = new Dictionary<int, long>();
    }

    class PortRow
    {
        public int SeaId, CampId, LevelRequire, CampRequire, InvestMoney;
    }

    static readonly List<PortRow> Ports = ReadPorts(Path.Combine(AppContext.BaseDirectory, "ports.txt"));
    // a new role's port: the first of ports.txt
    static readonly int HomePort = Ports[0].SeaId;

    static List<PortRow> ReadPorts(string path)
    {
        List<PortRow> rows = new List<PortRow>();
        foreach (string line in File.ReadAllLines(path))
        {
            string[] f = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (f.Length < 5 || f[0].StartsWith("#"))
                continue;
            rows.Add(new PortRow { SeaId = int.Parse(f[0]), CampId = int.Parse(f[1]), LevelRequire = int.Parse(f[2]), CampRequire = int.Parse(f[3]), InvestMoney = int.Parse(f[4]) });
        }
        return rows;
    }

    // the client sends the chosen side's country (800000001, 800000002; -1 random); the role's camp is 1 or 2
    static int CampOfCountry(int countryId)
    {
        return countryId == 800000002 ? 2 : 1;
    }

    void RegisterPorts()
    {
        On<Enter_Port_Req>(PacketOpcode.C2GS_ENTER_PORT_REQ, (s, req) =>
        {
            PortRow row = Ports.Find(p => p.SeaId == req.seaId);
            if (row == null || s.Account == null || s.Account.Role == null || !CanEnter(s.Account.Role, row))
            {
                Send(s, PacketOpcode.GS2C_ENTER_PORT_RES, new Enter_Port_Res { errorCode = INVALID_CLIENT_PARAMETER });
                return;
            }
            s.Account.Role.portId = row.SeaId;
            Send(s, PacketOpcode.GS2C_ENTER_PORT_RES, new Enter_Port_Res { errorCode = SUCCESS, seaPort = SeaPort(row) });
        });
        On<C2GS_Map_Port_Info_Req>(PacketOpcode.C2GS_MAP_PORT_INFO_REQ, (s, req) =>
        {
            GS2C_Map_Port_Info_Res res = new GS2C_Map_Port_Info_Res { errorCode = SUCCESS };
            foreach (PortRow row in Ports)
            {
                long flourish = Flourish(row.SeaId);
                res.portInfo.Add(new GS2C_Map_Port_Info_Res.PortInfo { seaId = row.SeaId, isCanEnter = s.Account != null && s.Account.Role != null && CanEnter(s.Account.Role, row), campId = row.CampId, campIdOriginal = row.CampId, flourishLevel = FlourishLevel(flourish), flourishValue = flourish, maxFlourishMoneyName = TopInvestor(row.SeaId), winnerPlayerName = "", levelRequire = row.LevelRequire });
            }
            Send(s, PacketOpcode.GS2C_MAP_PORT_INFO_RES, res);
        });
        On<C2GS_Fight_Port_Info_Req>(PacketOpcode.C2GS_FIGHT_PORT_INFO_REQ, (s, req) =>
        {
            PortRow row = Ports.Find(p => p.SeaId == req.seaId);
            if (row == null)
            {
                Send(s, PacketOpcode.GS2C_FIGHT_PORT_INFO_RES, new GS2C_Fight_Port_Info_Res { errorCode = INVALID_CLIENT_PARAMETER });
                return;
            }
            long flourish = Flourish(row.SeaId);
            GS2C_Fight_Port_Info_Res res = new GS2C_Fight_Port_Info_Res { errorCode = SUCCESS, portName = "", campId = row.CampId, Flourish_Level = FlourishLevel(flourish), Flourish_Value = FlourishLevel(flourish) * FlourishPerLevel, Current_Flourishi_Value = flourish };
            foreach (Account account in Investors(row.SeaId))
                res.portInvest.Add(new GS2C_Fight_Port_Info_Res.Port_Invest { roleName = account.Role.playerRoleBase.admiralName, totalMoney = account.Invested[row.SeaId], affect = (int)(account.Invested[row.SeaId] / 100) });
            Send(s, PacketOpcode.GS2C_FIGHT_PORT_INFO_RES, res);
        });
        On<C2GS_Port_Invest_Info_Req>(PacketOpcode.C2GS_PORT_INVERT_INFO_REQ, (s, req) =>
        {
            PortRow row = Ports.Find(p => p.SeaId == req.seaId);
            if (row == null || s.Account == null || s.Account.Role == null)
            {
                Send(s, PacketOpcode.GS2C_PORT_INVERT_INFO_RES, new GS2C_Port_Invest_Info_Res { errorCode = INVALID_CLIENT_PARAMETER });
                return;
            }
            long flourish = Flourish(row.SeaId);
            long mine = InvestedBy(s.Account, row.SeaId);
            GS2C_Port_Invest_Info_Res res = new GS2C_Port_Invest_Info_Res { errorCode = SUCCESS, roleId = s.Account.Id, seaId = row.SeaId, portName = "", campId = row.CampId, Flourish_Level = FlourishLevel(flourish), Flourish_Value = flourish, Port_Money = flourish };
            res.rolePortInvest = new GS2C_Port_Invest_Info_Res.Role_Port_Invest { Role_Invest = mine, Role_Influence = (int)(mine / 100), Most_Money = row.InvestMoney, Contribution = mine };
            foreach (Account account in Investors(row.SeaId))
                res.allPortInvest.Add(new GS2C_Port_Invest_Info_Res.All_Port_Invest { campId = account.Role.playerRoleBase.campId, roleName = account.Role.playerRoleBase.admiralName, money = (int)account.Invested[row.SeaId], Flourish = (int)account.Invested[row.SeaId], Influence = (int)(account.Invested[row.SeaId] / 100) });
            Send(s, PacketOpcode.GS2C_PORT_INVERT_INFO_RES, res);
        });
        On<C2GS_Port_Invest_Req>(PacketOpcode.C2GS_PORT_INVERT_REQ, (s, req) =>
        {
            PortRow row = Ports.Find(p => p.SeaId == req.seaId);
            Player_Role role = s.Account == null ? null : s.Account.Role;
            // money the player does not have is refused
            if (row == null || role == null || req.money <= 0 || req.money > role.playerRoleWealth.roleMoney)
            {
                Send(s, PacketOpcode.GS2C_PORT_INVERT_RES, new GS2C_Port_Invest_Res { errorCode = INVALID_CLIENT_PARAMETER });
                return;
            }
            role.playerRoleWealth.roleMoney -= req.money;
            s.Account.Invested[row.SeaId] = InvestedBy(s.Account, row.SeaId) + req.money;
            Send(s, PacketOpcode.GS2C_PORT_INVERT_RES, new GS2C_Port_Invest_Res { errorCode = SUCCESS, money = req.money, reputation = req.money / 100, influence = (int)(s.Account.Invested[row.SeaId] / 100), portFlourish = (int)Flourish(row.SeaId) });
            Send(s, PacketOpcode.G2CS_SEND_PLAYER_ROLE, new Send_Player_Role { reasonCode = SUCCESS, playerRole = role });
        });
    }

    static bool CanEnter(Player_Role role, PortRow row)
    {
        return row.SeaId < CopyEntryBaseId && role.playerRoleDegree.generalDegree >= row.LevelRequire && (row.CampRequire == 0 || row.CampRequire == role.playerRoleBase.campId);
    }

    static long InvestedBy(Account account, int seaId)
    {
        long money;
        return account.Invested.TryGetValue(seaId, out money) ? money : 0;
    }

    List<Account> Investors(int seaId)
    {
        return new List<Account>(m_accounts.Values).FindAll(a => a.Role != null && InvestedBy(a, seaId) > 0);
    }

    long Flourish(int seaId)
    {
        long sum = 0;
        foreach (Account account in m_accounts.Values)
            sum += InvestedBy(account, seaId);
        return sum;
    }

    static int FlourishLevel(long flourish)
    {
        return 1 + (int)(flourish / FlourishPerLevel);
    }

    string TopInvestor(int seaId)
    {
        Account top = null;
        foreach (Account account in Investors(seaId))
            if (top == null || account.Invested[seaId] > top.Invested[seaId])
                top = account;
        return top == null ? "" : top.Role.playerRoleBase.admiralName;
    }

    Sea_Port SeaPort(PortRow row)
    {
        long flourish = Flourish(row.SeaId);
        Sea_Port port = new Sea_Port { seaId = row.SeaId };
        port.seaPortBase = new Sea_Port.Sea_Port_Base { countryId = 0, seaName = "", portName = "", campId = row.CampId, campChange = false, levelRequire = row.LevelRequire, featRequire = 0, taskRequire = 0, campRequire = row.CampRequire };
        port.seaPortFlourish = new Sea_Port.Sea_Port_Flourish { flourishValue = flourish, flourishLevel = FlourishLevel(flourish), nextLevelFlourishValue = FlourishLevel(flourish) * FlourishPerLevel, alliesReputation = 0, axisReputation = 0, neutralReputation = 0, flourishMoneyCount = flourish };
        return port;
    }
}
