// Part of the server stand-in (stubs/GameServer): copies (PvE dungeons) and the main tasks. A sea's
// copies are those of the client's FallCopyConfig; entering one costs CopyOil oil; its NPC fleets
// (CopyConfig) are fought in order with copy battles; the copy ends when a battle is lost or the
// last fleet is sunk, and its fall (money, exp, score by the life kept, an item of FallItemConfig)
// goes to the role and the bag. The main task (TaskConfig) in hand is passed by winning its copy:
// it is finished (rewards) and the task after it is accepted.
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
        // index of the copy's next fleet
        public int CopyFleet;
        public bool CopyWon;
        // best score of each copy passed
        public readonly Dictionary<int, int> CopyScores = new Dictionary<int, int>();
        public int TaskId;
    }

    void RegisterCopies()
    {
        On<C2GS_Copy_List_Req>(PacketOpcode.C2GS_GET_COPY_LIST_REQ, (s, req) =>
        {
            GS2C_Copy_List_Res res = new GS2C_Copy_List_Res { errorCode = SUCCESS, seaID = req.seaID };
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
                GiveCopyFall(s, account.CopyId, res.copyFall.money, res.copyFall.addFleetExp);
            }
            int copyId = account.CopyId;
            account.CopyId = 0;
            Send(s, PacketOpcode.GS2C_COPY_DROP_RES, res);
            if (account.CopyWon)
                PassTask(s, copyId);
        });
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

    // money and exp to the role, and the item of the copy's fall group to the bag
    static void GiveCopyFall(Session s, int copyId, int money, int exp)
    {
        Account account = s.Account;
        account.Role.playerRoleWealth.roleMoney += money;
        account.Role.playerRoleDegree.generalExp += exp;
        XElement fall = ConfigRows("FallCopyConfig").Find(row => Int(row, "Copy_ID") == copyId);
        XElement item = fall == null ? null : ConfigRows("FallItemConfig").Find(row => Int(row, "Fall_Group_ID") == Int(fall, "Fall_Group_ID"));
        if (item != null)
            GiveItem(s, Int(item, "Item_ID"), 1);
        Send(s, PacketOpcode.G2CS_SEND_PLAYER_ROLE, new Send_Player_Role { reasonCode = SUCCESS, playerRole = account.Role });
    }

    // an item into the bag (another of the same kind adds to its amount), pushed to the client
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
        if (s.Account.TaskId == 0)
            s.Account.TaskId = Int(ConfigRows("TaskConfig").Find(row => (string)row.Attribute("Before_Task_ID") == "0"), "Task_ID");
        GS2C_Task_GetAccept_Res res = new GS2C_Task_GetAccept_Res { errorCode = SUCCESS };
        if (s.Account.TaskId > 0)
            res.tasks.Add(new GS2C_Task_GetAccept_Res.GetAccept_TaskItem { taskId = s.Account.TaskId, taskCategory = 1 });
        Send(s, PacketOpcode.GS2C_TASK_GETACCEPT_RES, res);
    }

    // winning the copy of the task in hand passes and finishes it (its rewards), and accepts the next
    void PassTask(Session s, int copyId)
    {
        Account account = s.Account;
        XElement task = ConfigRow("TaskConfig", "Task_ID", account.TaskId);
        if (task == null || Int(task, "Pass_Copy_ID") != copyId)
            return;
        GS2C_Task_Pass_Copy_Res pass = new GS2C_Task_Pass_Copy_Res { errorCode = SUCCESS };
        pass.taskIds.Add(account.TaskId);
        Send(s, PacketOpcode.GS2C_Task_PASS_COPY_RES, pass);

        GS2C_Task_Complete_Res complete = new GS2C_Task_Complete_Res { errorCode = SUCCESS, taskId = account.TaskId, rewardMoney = Int(task, "Reward_Money"), rewardExp = Int(task, "Reward_Exp") };
        account.Role.playerRoleWealth.roleMoney += complete.rewardMoney;
        account.Role.playerRoleDegree.generalExp += complete.rewardExp;
        Send(s, PacketOpcode.GS2C_TASK_GETCOMPLETE_RES, complete);
        Send(s, PacketOpcode.G2CS_SEND_PLAYER_ROLE, new Send_Player_Role { reasonCode = SUCCESS, playerRole = account.Role });

        XElement next = ConfigRows("TaskConfig").Find(row => (string)row.Attribute("Before_Task_ID") == account.TaskId.ToString());
        account.TaskId = next != null ? Int(next, "Task_ID") : -1;
        if (next != null)
            Send(s, PacketOpcode.GS2C_TASK_ACCEPT_RES, new GS2C_Task_Accept_Res { errorCode = SUCCESS, taskId = account.TaskId });
    }
}
