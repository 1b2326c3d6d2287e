// Part of the server stand-in (stubs/GameServer): copies (PvE dungeons) and the main tasks. A sea's
// copies are those of the client's FallCopyConfig; entering one costs CopyOil oil; its NPC fleets
// (CopyConfig) are fought in order with copy battles; the copy ends when a battle is lost or the
// last fleet is sunk, and its fall (money, exp, score by the life kept, an item of FallItemConfig by
// the sea it is fought in) goes to the role, its heroes in the formation (exp) and the bag. The main task (TaskConfig) in hand is passed by winning its copy and
// handed in (rewards) at the task track's button; the task after it is accepted there too, or given on
// entering the game while the tutorial is off (or once it is turned off). A passed copy can be swept (raid): the
// rounds asked for (or as many as the oil pays, CopyOil each) are paid at the start and one is done
// every RaidRoundSeconds; a done round brings the copy's fall; stopping gives back the oil of the
// rounds not done; speeding up (ingots, a minute's worth each) does them all at once.
using System.Collections.Generic;
using System.Xml.Linq;
using rennotia;

public partial class GameServer
{
    // oil a copy entry or a sweep round costs
    const int CopyOil = 5;
    const int OIL_SHORTAGE = 31002;

    partial class Account
    {
        public int CopyId;
        // the sea of the copy list asked last: its copies are fought there
        public int CopySea;
        // index of the copy's next fleet
        public int CopyFleet;
        public bool CopyWon;
        // best score of each copy passed
        public readonly Dictionary<int, int> CopyScores = new Dictionary<int, int>();
        public int TaskId;
        public bool TaskPassed;
        // the main task handed in last
        public int LastTask;
        // the sweep: its copy, rounds paid, start, and the falls of the rounds done so far
        public int RaidCopyId;
        public int RaidSea;
        public int RaidRounds;
        public System.DateTime RaidBegin;
        public readonly List<GS2C_Raid_GetRaid_Res.CopyFall> RaidFalls = new List<GS2C_Raid_GetRaid_Res.CopyFall>();
    }

    // seconds a sweep round takes (a test may shorten it)
    public int RaidRoundSeconds = 10;

    void RegisterCopies()
    {
        On<C2GS_Copy_List_Req>(PacketOpcode.C2GS_GET_COPY_LIST_REQ, (s, req) =>
        {
            GS2C_Copy_List_Res res = new GS2C_Copy_List_Res { errorCode = SUCCESS, seaID = req.seaID };
            s.Account.CopySea = req.seaID;
            foreach (XElement row in ConfigRows("FallCopyConfig"))
            {
                int copyId = Int(row, "Copy_ID");
                if (Int(row, "Sea_ID") != req.seaID || res.copyRes.Exists(c => c.copyID == copyId))
                    continue;
                int score;
                bool passed = s.Account.CopyScores.TryGetValue(copyId, out score);
                res.copyRes.Add(new Copy_Res { copyID = copyId, copyName = "", isEnter = true, isRaids = passed, copyScore = score, copyOilConsume = CopyOil });
            }
            Send(s, PacketOpcode.GS2C_GET_COPY_LIST_RES, res);
        });
        On<C2GS_Enter_Copy_Req>(PacketOpcode.C2GS_ENTER_COPY_REQ, (s, req) =>
        {
            Player_Role.Player_Role_Wealth wealth = s.Account.Role.playerRoleWealth;
            int error = CopyFleets(req.copyID).Count == 0 ? INVALID_PARAMETER : wealth.roleOil < CopyOil ? OIL_SHORTAGE : SUCCESS;
            GS2C_Enter_Copy_Res res = new GS2C_Enter_Copy_Res { errorCode = error, copyId = req.copyID };
            if (error == SUCCESS)
            {
                wealth.roleOil -= CopyOil;
                s.Account.CopyId = req.copyID;
                s.Account.CopyFleet = 0;
                s.Account.CopyWon = false;
            }
            res.roleOil = wealth.roleOil;
            res.roleMoney = wealth.roleMoney;
            res.roleIngot = wealth.roleIngot;
            foreach (Role_WarShip warship in s.Account.Warships)
                res.roleCurrentLife.Add(new GS2C_Enter_Copy_Res.RoleCurrentLife { roleWarShipId = warship.roleWarShipId, roleCurrentLife = warship.roleCurrentLife });
            Send(s, PacketOpcode.GS2C_ENTER_COPY_RES, res);
        });

        On<C2GS_Raid_GetRaid_Req>(PacketOpcode.C2GS_RAID_GETRAID_REQ, (s, req) =>
            Send(s, PacketOpcode.GS2C_RAID_GETRAID_RES, RaidState(s)));
        On<C2GS_Raid_Start_Req>(PacketOpcode.C2GS_RAID_START_REQ, (s, req) =>
        {
            Account account = s.Account;
            Player_Role.Player_Role_Wealth wealth = account.Role.playerRoleWealth;
            int rounds = req.raidNumber > 0 ? req.raidNumber : wealth.roleOil / CopyOil;
            int error = !account.CopyScores.ContainsKey(req.copyId) || account.RaidRounds > account.RaidFalls.Count ? INVALID_PARAMETER : rounds == 0 || wealth.roleOil < rounds * CopyOil ? OIL_SHORTAGE : SUCCESS;
            if (error == SUCCESS)
            {
                wealth.roleOil -= rounds * CopyOil;
                account.RaidCopyId = req.copyId;
                account.RaidSea = account.CopySea;
                account.RaidRounds = rounds;
                account.RaidBegin = System.DateTime.UtcNow;
                account.RaidFalls.Clear();
                Send(s, PacketOpcode.G2CS_SEND_PLAYER_ROLE, new Send_Player_Role { reasonCode = SUCCESS, playerRole = account.Role });
            }
            Send(s, PacketOpcode.GS2C_RAID_START_RES, new GS2C_Raid_Start_Res { errorCode = error, copyId = req.copyId, overageSecond = error == SUCCESS ? rounds * RaidRoundSeconds : 0 });
        });
        On<C2GS_Raid_Stop_Req>(PacketOpcode.C2GS_RAID_STOP_REQ, (s, req) =>
        {
            GS2C_Raid_GetRaid_Res state = RaidState(s);
            s.Account.Role.playerRoleWealth.roleOil += (s.Account.RaidRounds - s.Account.RaidFalls.Count) * CopyOil;
            s.Account.RaidRounds = s.Account.RaidFalls.Count;
            Send(s, PacketOpcode.G2CS_SEND_PLAYER_ROLE, new Send_Player_Role { reasonCode = SUCCESS, playerRole = s.Account.Role });
            Send(s, PacketOpcode.GS2C_RAID_STOP_RES, Recast<GS2C_Raid_Stop_Res>(state));
        });
        On<C2GS_Raid_Accelerate_Req>(PacketOpcode.C2GS_RAID_ACCELERATE_REQ, (s, req) =>
        {
            Account account = s.Account;
            int ingot = (RaidState(s).overageSecond + 59) / 60;
            if (account.Role.playerRoleWealth.roleIngot < ingot)
            {
                Send(s, PacketOpcode.GS2C_RAID_ACCELERATE_RES, new GS2C_Raid_Accelerate_Res { errorCode = INVALID_PARAMETER });
                return;
            }
            account.Role.playerRoleWealth.roleIngot -= ingot;
            account.RaidBegin = System.DateTime.UtcNow.AddSeconds(-account.RaidRounds * RaidRoundSeconds);
            GS2C_Raid_Accelerate_Res res = Recast<GS2C_Raid_Accelerate_Res>(RaidState(s));
            res.consumeIngot = ingot;
            Send(s, PacketOpcode.G2CS_SEND_PLAYER_ROLE, new Send_Player_Role { reasonCode = SUCCESS, playerRole = account.Role });
            Send(s, PacketOpcode.GS2C_RAID_ACCELERATE_RES, res);
        });

        On<C2GS_Task_Accept_Req>(PacketOpcode.C2GS_TASK_ACCEPT_REQ, (s, req) =>
            SendTaskAccepted(s, req.taskId, req.taskId == NextTaskId(s.Account) && GiveNextTask(s.Account, true) ? SUCCESS : INVALID_PARAMETER));
        On<C2GS_Task_Complete_Req>(PacketOpcode.C2GS_TASK_GETCOMPLETE_REQ, (s, req) => FinishPassedTask(s, req.taskId));

        // leaving a copy early: its fleets stay unfought, nothing falls
        On<C2GS_Quit_Copy_Req>(PacketOpcode.C2GS_FORCE_QUIT_COPY_REQ, (s, req) =>
        {
            Player_Role.Player_Role_Wealth wealth = s.Account.Role.playerRoleWealth;
            GS2C_Quit_Copy_Res res = new GS2C_Quit_Copy_Res { errorCode = s.Account.CopyId != 0 ? SUCCESS : INVALID_PARAMETER, roleOil = wealth.roleOil, roleMoney = wealth.roleMoney, roleIngot = wealth.roleIngot };
            s.Account.CopyId = 0;
            foreach (Role_WarShip warship in s.Account.Warships)
                res.roleCurrentLife.Add(new GS2C_Quit_Copy_Res.RoleCurrentLife { roleWarShipId = warship.roleWarShipId, roleCurrentLife = warship.roleCurrentLife });
            Send(s, PacketOpcode.GS2C_QUIT_COPY_RES, res);
        });

        // the warships' life filled up, free
        On<C2GS_Add_Role_Current_Life_Req>(PacketOpcode.C2GS_ADD_SHIP_BLOOD_REQ, (s, req) =>
        {
            GS2C_Add_Role_Current_Life_Res res = new GS2C_Add_Role_Current_Life_Res { errorCode = SUCCESS, money = s.Account.Role.playerRoleWealth.roleMoney };
            foreach (Role_WarShip warship in s.Account.Warships)
            {
                warship.roleCurrentLife = warship.roleWarShipProperty.maxLife;
                res.roleCurrentLife.Add(new GS2C_Add_Role_Current_Life_Res.RoleCurrentLife { roleWarShipId = warship.roleWarShipId, roleCurrentLife = warship.roleCurrentLife });
            }
            Send(s, PacketOpcode.GS2C_ADD_SHIP_BLOOD_RES, res);
        });

        // a copy battle is against the copy's next fleet
        m_opponents[C2GS_Battle_Req.BattleType.COPY_BATTLE] = (s, req) =>
        {
            List<int> fleets = CopyFleets(s.Account.CopyId);
            return s.Account.CopyFleet < fleets.Count && fleets[s.Account.CopyFleet] == req.RoleID_Attacked ? NpcSide(req.RoleID_Attacked) : null;
        };
        m_afterBattle[C2GS_Battle_Req.BattleType.COPY_BATTLE] = (s, res) =>
        {
            bool won = res.outcomeResult == GS2C_Battle_Res.OutcomeResult.ATTACKER_WIN;
            XElement fleet = ConfigRow("NPCFleetConfig", "NPC_Fleet_ID", CopyFleets(s.Account.CopyId)[s.Account.CopyFleet]);
            if (won)
                res.npcFall = new NPCFall { basicExp = Int(fleet, "Basic_Exp"), basicMoney = Int(fleet, "Basic_Money") };
            s.Account.CopyFleet += won ? 1 : CopyFleets(s.Account.CopyId).Count;
            s.Account.CopyWon = won;
            res.isLastBattle = s.Account.CopyFleet >= CopyFleets(s.Account.CopyId).Count;
        };

        // the copy's fall, once its last battle is over
        On<C2GS_Copy_Fall_Req>(PacketOpcode.GS2C_COPY_DROP_RES, (s, req) =>
        {
            Account account = s.Account;
            List<int> fleets = CopyFleets(account.CopyId);
            if (account.CopyId == 0 || account.CopyFleet < fleets.Count)
            {
                Send(s, PacketOpcode.GS2C_COPY_DROP_RES, new GS2C_Copy_Fall_Res { errorCode = INVALID_PARAMETER });
                return;
            }
            GS2C_Copy_Fall_Res res = new GS2C_Copy_Fall_Res { errorCode = SUCCESS, copyFall = new Copy_Fall() };
            if (account.CopyWon)
            {
                int life = 0, maxLife = 0;
                foreach (Role_WarShip warship in account.Warships)
                {
                    life += warship.roleCurrentLife;
                    maxLife += warship.roleWarShipProperty.maxLife;
                }
                res.copyScore = 100 * life / maxLife;
                foreach (int fleetId in fleets)
                {
                    XElement fleet = ConfigRow("NPCFleetConfig", "NPC_Fleet_ID", fleetId);
                    res.copyFall.money += Int(fleet, "Basic_Money");
                    res.copyFall.addFleetExp += Int(fleet, "Basic_Exp");
                }
                int best;
                account.CopyScores.TryGetValue(account.CopyId, out best);
                account.CopyScores[account.CopyId] = System.Math.Max(best, res.copyScore);
                GiveCopyFall(s, account.CopyId, account.CopySea, res.copyFall.money, res.copyFall.addFleetExp);
            }
            int copyId = account.CopyId;
            account.CopyId = 0;
            Send(s, PacketOpcode.GS2C_COPY_DROP_RES, res);
            if (account.CopyWon)
                PassTask(s, copyId);
        });
    }

    // the sweep as it stands: the rounds whose time has passed are done now, their falls given
    GS2C_Raid_GetRaid_Res RaidState(Session s)
    {
        Account account = s.Account;
        int done = System.Math.Min(account.RaidRounds, (int)((System.DateTime.UtcNow - account.RaidBegin).TotalSeconds / RaidRoundSeconds));
        while (account.RaidFalls.Count < done)
        {
            GS2C_Raid_GetRaid_Res.CopyFall round = new GS2C_Raid_GetRaid_Res.CopyFall { isFinished = true, raidNO = account.RaidFalls.Count + 1, baseInfo = new GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo() };
            List<int> fleets = CopyFleets(account.RaidCopyId);
            for (int i = 0; i < fleets.Count; ++i)
            {
                XElement fleet = ConfigRow("NPCFleetConfig", "NPC_Fleet_ID", fleets[i]);
                GS2C_Raid_GetRaid_Res.CopyFall.NPCFall npc = new GS2C_Raid_GetRaid_Res.CopyFall.NPCFall { npcNO = i + 1, baseInfo = new GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo { basicExp = Int(fleet, "Basic_Exp"), basicMoney = Int(fleet, "Basic_Money") } };
                round.baseInfo.basicExp += npc.baseInfo.basicExp;
                round.baseInfo.basicMoney += npc.baseInfo.basicMoney;
                round.npcFalls.Add(npc);
            }
            XElement item = FallItem(account.RaidCopyId, account.RaidSea);
            if (item != null && round.npcFalls.Count > 0)
                round.npcFalls[round.npcFalls.Count - 1].items.Add(new GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo { packType = BagOf(Int(item, "Item_ID")), itemId = Int(item, "Item_ID"), amount = 1 });
            account.RaidFalls.Add(round);
            GiveCopyFall(s, account.RaidCopyId, account.RaidSea, round.baseInfo.basicMoney, round.baseInfo.basicExp);
        }
        GS2C_Raid_GetRaid_Res res = new GS2C_Raid_GetRaid_Res { errorCode = SUCCESS, copyId = account.RaidCopyId, alreadyNumber = done, isFinished = done == account.RaidRounds, status = done < account.RaidRounds ? 1 : 0, consumeOil = account.RaidRounds * CopyOil };
        res.overageSecond = System.Math.Max(0, account.RaidRounds * RaidRoundSeconds - (int)(System.DateTime.UtcNow - account.RaidBegin).TotalSeconds);
        res.copyFalls.AddRange(account.RaidFalls);
        return res;
    }

    // the same fields under another reply's message type (the raid replies share their layout)
    static T Recast<T>(object message)
    {
        System.IO.MemoryStream data = new System.IO.MemoryStream();
        ModelOf(message.GetType()).Serialize(data, message);
        data.Position = 0;
        return (T)ModelOf(typeof(T)).Deserialize(data, null, typeof(T));
    }

    // the NPC fleets of a copy, in the order they are fought
    static List<int> CopyFleets(int copyId)
    {
        List<int> fleets = new List<int>();
        XElement copy = ConfigRow("CopyConfig", "Copy_ID", copyId);
        if (copy != null)
            foreach (XElement monster in copy.Elements("Monster"))
                fleets.Add(Int(monster, "NPC_Fleet_ID"));
        return fleets;
    }

    // the item of the copy's fall group in the sea it is fought in, or null
    static XElement FallItem(int copyId, int seaId)
    {
        XElement fall = ConfigRows("FallCopyConfig").Find(row => Int(row, "Copy_ID") == copyId && Int(row, "Sea_ID") == seaId);
        return fall == null ? null : ConfigRows("FallItemConfig").Find(row => Int(row, "Fall_Group_ID") == Int(fall, "Fall_Group_ID"));
    }

    // money and exp to the role, the exp to the heroes of the formation in use too (they fought), and
    // the item of the copy's fall group in that sea to the bag it belongs in
    static void GiveCopyFall(Session s, int copyId, int seaId, int money, int exp)
    {
        Account account = s.Account;
        account.Role.playerRoleWealth.roleMoney += money;
        account.Role.playerRoleDegree.generalExp += exp;
        Send_Role_Warship heroes = new Send_Role_Warship { reasonCode = SUCCESS };
        foreach (Role_Formation_Location place in account.Formations.Find(f => f.roleUsedFormaition).formationLocationList)
        {
            Role_WarShip warship = account.Warships.Find(w => w.roleWarShipId == place.roleWarShipId);
            warship.roleWarShipBase.warShipExp += exp;
            heroes.roleWarShipList.Add(warship);
        }
        Send(s, PacketOpcode.G2CS_SEND_ROLE_WARSHIP, heroes);
        XElement item = FallItem(copyId, seaId);
        if (item != null)
            PushItems(s, Give(account, Int(item, "Item_ID"), 1, true));
        Send(s, PacketOpcode.G2CS_SEND_PLAYER_ROLE, new Send_Player_Role { reasonCode = SUCCESS, playerRole = account.Role });
    }

    // an item into the other bag (another of the same kind adds to its amount), pushed to the client
    static void GiveItem(Session s, int itemId, int amount)
    {
        Item_Pack pack = s.Account.Items.Find(p => p.packType == (int)ItemBag.OTHER_BAG && null != p.playerItem && p.playerItem.playerItemBase.itemId == itemId);
        if (pack == null)
        {
            pack = FreePlace(s.Account, (int)ItemBag.OTHER_BAG);
            pack.playerItem = NewItem(itemId, 0);
        }
        pack.playerItem.playerItemBase.amount += amount;
        Send_Item_Pack items = new Send_Item_Pack { reasonCode = SUCCESS };
        items.itemPackList.Add(pack);
        Send(s, PacketOpcode.G2CS_SEND_ITEM_PACK, items);
    }

    // the main task in hand, told after entering the game
    static void PushTask(Session s)
    {
        GiveNextTask(s.Account, false);
        GS2C_Task_GetAccept_Res res = new GS2C_Task_GetAccept_Res { errorCode = SUCCESS };
        if (s.Account.TaskId > 0)
            res.tasks.Add(new GS2C_Task_GetAccept_Res.GetAccept_TaskItem { taskId = s.Account.TaskId, taskCategory = 1 });
        Send(s, PacketOpcode.GS2C_TASK_GETACCEPT_RES, res);
        // a task passed before this entry is still passed
        if (s.Account.TaskPassed)
            Send(s, PacketOpcode.GS2C_Task_PASS_COPY_RES, new GS2C_Task_Pass_Copy_Res { errorCode = SUCCESS, taskIds = { s.Account.TaskId } });
    }

    // the main task after the one handed in last (the first one before any); 0 when none is left
    static int NextTaskId(Account account)
    {
        XElement next = ConfigRows("TaskConfig").Find(row => (string)row.Attribute("Before_Task_ID") == account.LastTask.ToString());
        return next != null ? Int(next, "Task_ID") : 0;
    }

    // the next main task into hand, when none is: asked for at the task track, or given while the tutorial is off
    static bool GiveNextTask(Account account, bool asked)
    {
        if (account.TaskId != 0 || NextTaskId(account) == 0 || !asked && account.Beginners[TeachStages - 1] == 0)
            return false;
        account.TaskId = NextTaskId(account);
        return true;
    }

    static void SendTaskAccepted(Session s, int taskId, int error)
    {
        Send(s, PacketOpcode.GS2C_TASK_ACCEPT_RES, new GS2C_Task_Accept_Res { errorCode = error, taskId = taskId });
    }

    // winning the copy of the task in hand passes it
    void PassTask(Session s, int copyId)
    {
        Account account = s.Account;
        XElement task = ConfigRow("TaskConfig", "Task_ID", account.TaskId);
        if (task == null || Int(task, "Pass_Copy_ID") != copyId)
            return;
        account.TaskPassed = true;
        GS2C_Task_Pass_Copy_Res pass = new GS2C_Task_Pass_Copy_Res { errorCode = SUCCESS };
        pass.taskIds.Add(account.TaskId);
        Send(s, PacketOpcode.GS2C_Task_PASS_COPY_RES, pass);
    }

    // a passed task handed in: finished, its rewards given; the next waits to be accepted
    static void FinishPassedTask(Session s, int taskId)
    {
        Account account = s.Account;
        XElement task = ConfigRow("TaskConfig", "Task_ID", account.TaskId);
        if (!account.TaskPassed || task == null || taskId != account.TaskId)
        {
            Send(s, PacketOpcode.GS2C_TASK_GETCOMPLETE_RES, new GS2C_Task_Complete_Res { errorCode = INVALID_PARAMETER, taskId = taskId });
            return;
        }
        account.TaskPassed = false;
        GS2C_Task_Complete_Res complete = new GS2C_Task_Complete_Res { errorCode = SUCCESS, taskId = account.TaskId, rewardMoney = Int(task, "Reward_Money"), rewardExp = Int(task, "Reward_Exp") };
        account.Role.playerRoleWealth.roleMoney += complete.rewardMoney;
        account.Role.playerRoleDegree.generalExp += complete.rewardExp;
        account.LastTask = account.TaskId;
        account.TaskId = 0;
        Send(s, PacketOpcode.GS2C_TASK_GETCOMPLETE_RES, complete);
        Send(s, PacketOpcode.G2CS_SEND_PLAYER_ROLE, new Send_Player_Role { reasonCode = SUCCESS, playerRole = account.Role });
    }

    // the main task of an account (a test's reset); the one it had
    public int SetTask(string admiralName, int taskId)
    {
        int had = 0;
        lock (m_accounts)
            foreach (Account account in m_accounts.Values)
                if (account.Role != null && account.Role.playerRoleBase.admiralName == admiralName)
                {
                    had = account.TaskId;
                    account.TaskId = taskId;
                    account.TaskPassed = false;
                    account.LastTask = taskId > 0 ? Int(ConfigRow("TaskConfig", "Task_ID", taskId), "Before_Task_ID") : 0;
                }
        return had;
    }
}
