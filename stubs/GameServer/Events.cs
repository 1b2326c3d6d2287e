// Part of the server stand-in: the event house (元宝楼: gifts, ingot exchange, oil purchase, month
// card) and the five login packages, from Events.txt beside it (a gift's item goes to the bag it belongs
// in, Give of Items.cs). Per account it keeps what was taken today on the stand-in's clock (a new day starts
// the counts again) and the first day it asked, which is login day 1. Nothing is ever paid through the platform stand-in, so no account holds a
// month card. What a request grants or spends changes the role, which is pushed before the reply.
using System;
using System.Collections.Generic;
using System.IO;
using rennotia;

public partial class GameServer
{
    const int NOTHING_LEFT = 22001;
    const int NOT_YET = 22002;
    const int NO_MONTH_CARD = 22003;
    const int NO_EXCHANGES = 22004;
    const int NOT_ENOUGH_INGOTS = 50004;
    const int MONTH_CARD = 70000;

    partial class Account
    {
        public DateTime EventDay;
        public DateTime FirstDay;
        public Dictionary<int, int> GiftsTaken = new Dictionary<int, int>();
        public int Exchanges;
        public bool LoginPackageTaken;
        public bool[] GrantsTaken = new bool[2];
        public int RankPackageRank;
    }

    class Gift
    {
        public int Id, Type, Claims, Money, Ingots, Oil, Item, Amount;
        public string Name, Explain;
    }

    readonly List<Gift> m_gifts = new List<Gift>();
    readonly List<int[]> m_loginPackages = new List<int[]>();
    int[] m_exchange;
    int[] m_grant;
    int m_rankPackage;
    int m_oilPrice;

    void RegisterEvents()
    {
        foreach (string line in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Events.txt")))
        {
            string[] f = line.Split(' ');
            if (f[0] == "gift")
            {
                string[] text = string.Join(" ", f, 9, f.Length - 9).Split('|');
                m_gifts.Add(new Gift { Id = int.Parse(f[1]), Type = int.Parse(f[2]), Claims = int.Parse(f[3]), Money = int.Parse(f[4]), Ingots = int.Parse(f[5]), Oil = int.Parse(f[6]), Item = int.Parse(f[7]), Amount = int.Parse(f[8]), Name = text[0], Explain = text[1] });
            }
            else if (f[0] == "login")
                m_loginPackages.Add(new[] { int.Parse(f[2]), int.Parse(f[3]) });
            else if (f[0] == "exchange")
                m_exchange = new[] { int.Parse(f[1]), int.Parse(f[2]), int.Parse(f[3]) };
            else if (f[0] == "oil")
                m_oilPrice = int.Parse(f[1]);
            else if (f[0] == "grant")
                m_grant = new[] { int.Parse(f[1]), int.Parse(f[2]) };
            else if (f[0] == "rank")
                m_rankPackage = int.Parse(f[1]);
        }

        // the gifts with the claims left today, good from today to tomorrow
        On<Gift_Is_Has_Req>(PacketOpcode.GIFT_IS_HAS_REQ, (s, req) =>
        {
            Gift_Is_Has_Res res = new Gift_Is_Has_Res { errorCode = SUCCESS };
            long today = new DateTimeOffset(DateTime.Today).ToUnixTimeMilliseconds();
            foreach (Gift g in m_gifts)
            {
                int left = GiftsLeft(Today(s.Account), g);
                res.giftCatalog.Add(new Gift_Is_Has_Res.Gift_Catalog { giftId = g.Id, giftType = g.Type, giftName = g.Name, giftExplain = g.Explain, currentValue = -1, thresholdValue = -1,
                    giftReceiveNum = left, isHasReceived = g.Claims > 0 && left == 0, startTime = today, endTime = today + 24 * 3600 * 1000 });
            }
            Send(s, PacketOpcode.GIFT_IS_HAS_RES, res);
        });
        On<Gift_Receive_Req>(PacketOpcode.GIFT_RECEIVE_REQ, (s, req) =>
        {
            Gift g = m_gifts.Find(x => x.Id == req.giftId);
            int error = g == null || GiftsLeft(Today(s.Account), g) <= 0 ? NOTHING_LEFT : g.Type == MONTH_CARD ? NO_MONTH_CARD : SUCCESS;
            if (g != null && g.Type == MONTH_CARD)
            {
                Send(s, PacketOpcode.PAY_CARD_MONTH_RES, new GS2C_Pay_Card_Month_Res { errorCode = error, startTime = "", endTime = "" });
                return;
            }
            if (error == SUCCESS)
            {
                s.Account.GiftsTaken[g.Id] = s.Account.GiftsTaken.GetValueOrDefault(g.Id) + 1;
                Grant(s, g.Money, g.Ingots, g.Oil);
                if (g.Item != 0)
                    PushItems(s, Give(s.Account, g.Item, g.Amount, true));
            }
            Send(s, PacketOpcode.GIFT_RECEIVE_RES, new Gift_Receive_Res { errorCode = error, giftId = req.giftId, giftExplain = g == null ? "" : g.Explain });
        });

        // exchangedNumber: the exchanges left today
        On<C2GS_Ingot_Exchange_Get_Exchange_Info_Req>(PacketOpcode.C2GS_INGOT_EXCHANGE_GET_EXCHANGE_INFO_REQ, (s, req) =>
            Send(s, PacketOpcode.GS2C_INGOT_EXCHANGE_GET_EXCHANGE_INFO_RRS, new GS2C_Ingot_Exchange_Get_Exchange_Info_Res { errorCode = SUCCESS, exchangeMaxNumber = m_exchange[0], exchangedNumber = m_exchange[0] - Today(s.Account).Exchanges, consumeIngot = m_exchange[1], getMoney = m_exchange[2] }));
        On<C2GS_Ingot_Exchange_Exchange_Req>(PacketOpcode.C2GS_INGOT_EXCHANGE_EXCHANGE_REQ, (s, req) =>
        {
            int times = Math.Max(1, req.exchangeNumber);
            int error = m_exchange[0] - Today(s.Account).Exchanges < times ? NO_EXCHANGES : s.Account.Role.playerRoleWealth.roleIngot < m_exchange[1] * times ? NOT_ENOUGH_INGOTS : SUCCESS;
            if (error == SUCCESS)
            {
                s.Account.Exchanges += times;
                Grant(s, m_exchange[2] * times, -m_exchange[1] * times, 0);
            }
            Send(s, PacketOpcode.GS2C_INGOT_EXCHANGE_EXCHANGE_RES, new GS2C_Ingot_Exchange_Exchange_Res { errorCode = error, exchangedNumber = m_exchange[0] - s.Account.Exchanges, consumeIngot = m_exchange[1], getMoney = m_exchange[2] * times, extraGetMoney = 0 });
        });

        // a full tank (the role's most oil) for the price
        On<C2GS_Buy_Oil_Price_Req>(PacketOpcode.C2GS_BUY_XINGDONG_PRICE, (s, req) =>
            Send(s, PacketOpcode.G2CS_BUY_XINGDONG_PRICE, new GS2C_Buy_Oil_Price_Res { errorCode = SUCCESS, costIngot = m_oilPrice }));
        On<C2GS_Buy_Oil_Req>(PacketOpcode.C2GS_BUY_OIL_INGOT, (s, req) =>
        {
            Player_Role.Player_Role_Wealth wealth = s.Account.Role.playerRoleWealth;
            int error = wealth.roleIngot < m_oilPrice ? NOT_ENOUGH_INGOTS : SUCCESS;
            if (error == SUCCESS)
                Grant(s, 0, -m_oilPrice, wealth.roleMostOil);
            Send(s, PacketOpcode.GS2C_BUY_OIL_INGOT, new GS2C_Buy_Oil_Res { errorCode = error });
        });

        // the day's packages: the login package (login day 1 is the first day the account asked;
        // after the fifth there is nothing to take), the daily grants not taken yet, the rank
        // package of a rank reached whose package is not taken and the arena's ranking reward
        On<C2GS_Login_Package_List_Req>(PacketOpcode.C2GS_LOGIN_PACKAGE_LIST_REQ, (s, req) =>
        {
            Send(s, PacketOpcode.GS2C_LOGIN_PACKAGE_LIST_RES, new GS2C_Login_Package_List_Res { errorCode = SUCCESS, loginPackageReceiveDay = LoginDay(s.Account), loginPackageIsReceive = s.Account.LoginPackageTaken || LoginDay(s.Account) > m_loginPackages.Count });
            Send(s, PacketOpcode.GS2C_GRANT_SEND_RES, new GS2C_Grant_Send_Res { errorCode = SUCCESS, money = s.Account.GrantsTaken[0] ? 0 : m_grant[0], oil = s.Account.GrantsTaken[1] ? 0 : m_grant[1] });
            Send(s, PacketOpcode.GS2C_RANK_PACKAGE_SEND_RES, new GS2C_Rank_Package_Send_Res { errorCode = SUCCESS, rankPackageCanReceive = s.Account.RankPackageRank < s.Account.Role.playerRoleRank.roleRank });
            SendArenaRewardCheck(s);
        });
        On<C2GS_Receive_Rank_Package_Req>(PacketOpcode.C2GS_RECEIVE_RANK_PACKAGE_REQ, (s, req) =>
        {
            int error = s.Account.RankPackageRank < s.Account.Role.playerRoleRank.roleRank ? SUCCESS : NOTHING_LEFT;
            if (error == SUCCESS)
            {
                s.Account.RankPackageRank = s.Account.Role.playerRoleRank.roleRank;
                GiveItem(s, m_rankPackage, 1);
            }
            Send(s, PacketOpcode.GS2C_RECEIVE_RANK_PACKAGE_RES, new GS2C_Receive_Rank_Package_Res { errorCode = error, rankPackageIsReceive = true });
        });
        On<C2GS_Grant_ReceiveMoney_Req>(PacketOpcode.C2GS_GRANT_RECEIVE_MONEY_REQ, (s, req) =>
            Send(s, PacketOpcode.GS2C_GRANT_RECEIVE_MONEY_RES, new GS2C_Grant_ReceiveMoney_Res { errorCode = TakeGrant(s, 0), money = m_grant[0] }));
        On<C2GS_Grant_ReceiveOil_Req>(PacketOpcode.C2GS_GRANT_RECEIVE_OIL_REQ, (s, req) =>
            Send(s, PacketOpcode.GS2C_GRANT_RECEIVE_OIL_RES, new GS2C_Grant_ReceiveOil_Res { errorCode = TakeGrant(s, 1), oil = m_grant[1] }));
        On<C2GS_Receive_Login_Package_Req>(PacketOpcode.C2GS_RECEIVE_LOGIN_PACKAGE_REQ, (s, req) =>
        {
            int day = LoginDay(s.Account);
            int error = req.loginDay > day ? NOT_YET : req.loginDay < day || s.Account.LoginPackageTaken || day > m_loginPackages.Count ? NOTHING_LEFT : SUCCESS;
            if (error == SUCCESS)
            {
                s.Account.LoginPackageTaken = true;
                Grant(s, 0, m_loginPackages[day - 1][1], m_loginPackages[day - 1][0]);
            }
            Send(s, PacketOpcode.GS2C_RECEIVE_LOGIN_PACKAGE_RES, new GS2C_Receive_Login_Package_Res { errorCode = error, loginPackageReceiveDay = day, loginPackageIsReceive = s.Account.LoginPackageTaken });
        });
    }

    // the account with its counts of today: a new day on the stand-in's clock starts them again
    static Account Today(Account account)
    {
        if (account.EventDay != DateTime.Today)
        {
            account.EventDay = DateTime.Today;
            account.GiftsTaken.Clear();
            account.Exchanges = 0;
            account.LoginPackageTaken = false;
            Array.Clear(account.GrantsTaken, 0, 2);
        }
        if (account.FirstDay == default(DateTime))
            account.FirstDay = DateTime.Today;
        return account;
    }

    // a daily grant (0 the money, 1 the oil), once a day
    int TakeGrant(Session s, int which)
    {
        if (Today(s.Account).GrantsTaken[which])
            return NOTHING_LEFT;
        s.Account.GrantsTaken[which] = true;
        Grant(s, which == 0 ? m_grant[0] : 0, 0, which == 1 ? m_grant[1] : 0);
        return SUCCESS;
    }

    static int GiftsLeft(Account account, Gift gift)
    {
        return gift.Claims - account.GiftsTaken.GetValueOrDefault(gift.Id);
    }

    static int LoginDay(Account account)
    {
        return (DateTime.Today - Today(account).FirstDay).Days + 1;
    }

    // adds to the role's wealth and pushes the role
    static void Grant(Session s, int money, int ingots, int oil)
    {
        Player_Role.Player_Role_Wealth wealth = s.Account.Role.playerRoleWealth;
        wealth.roleMoney += money;
        wealth.roleIngot += ingots;
        wealth.roleOil += oil;
        PushRole(s);
    }
}
