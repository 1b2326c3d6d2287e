// Part of the server stand-in (stubs/GameServer): the daily tasks. The wheel's sectors are the rows
// of the client's TaskDailyConfig, each as wide as its Task_Weights; a spin (MaxDailySpins a role)
// draws a row by weight and stops in its sector. A request of the task's feature (TaskFeatures, by
// Task_Type) counts one towards Task_Num, and reaching it is pushed (can complete). Completing, or
// finishing at once for Consume_Ingot ingots, gives money Reward_Money_Base x level and exp
// Reward_Exp_Base x level^2 (both +10% per task completed before) and Reward_Oil oil.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using rennotia;

public partial class GameServer
{
    const int MaxDailySpins = 5;
    const int NO_SPINS_LEFT = 22100015;

    // per Task_Type, the requests that count for it
    static readonly Dictionary<PacketOpcode, int> TaskFeatures = new Dictionary<PacketOpcode, int>
    {
        { PacketOpcode.C2GS_EQUIPMENT_REINFORCE_REQ, 1 },
        { PacketOpcode.Explore_Manual_Req, 9 },
        { PacketOpcode.Explore_Auto_Req, 9 },
        { PacketOpcode.Ship_Blueprint_Engineer_Draw_Req, 11 },
    };

    partial class Account
    {
        public int DailySpins, DailyCompleted, DailyTask, DailyProgress;
    }

    void RegisterTaskDaily()
    {
        On<C2GS_TaskDaily_GetList_Req>(PacketOpcode.C2GS_TASKDAILY_GETLIST_REQ, (s, req) =>
        {
            GS2C_TaskDaily_GetList_Res res = new GS2C_TaskDaily_GetList_Res { errorCode = SUCCESS };
            foreach (XElement row in ConfigRows("TaskDailyConfig"))
                res.tasks.Add(Sector(Int(row, "Task_Daily_ID")));
            Send(s, PacketOpcode.GS2C_TASKDAILY_GETLIST_RES, res);
        });
        On<C2GS_TaskDaily_GetRunning_Req>(PacketOpcode.C2GS_TASKDAILY_GETRUNNING_REQ, (s, req) =>
        {
            Account a = s.Account;
            GS2C_TaskDaily_GetList_Res.TaskDailyInfo sector = a.DailyTask > 0 ? Sector(a.DailyTask) : new GS2C_TaskDaily_GetList_Res.TaskDailyInfo();
            Send(s, PacketOpcode.GS2C_TASKDAILY_GETRUNNING_RES, new GS2C_TaskDaily_GetRunning_Res { errorCode = SUCCESS, maxNumber = MaxDailySpins, acceptNumber = a.DailySpins, completedNumber = a.DailyCompleted, taskId = a.DailyTask, taskNumber = a.DailyProgress, beginPercent = sector.beginPercent, percent = sector.percent });
        });
        On<C2GS_TaskDaily_GetRandom_Req>(PacketOpcode.C2GS_TASKDAILY_GETRANDOM_REQ, (s, req) =>
        {
            Account a = s.Account;
            GS2C_TaskDaily_GetRandom_Res res = new GS2C_TaskDaily_GetRandom_Res { errorCode = a.DailySpins >= MaxDailySpins ? NO_SPINS_LEFT : a.DailyTask > 0 ? INVALID_PARAMETER : SUCCESS, maxNumber = MaxDailySpins };
            if (res.errorCode == SUCCESS)
            {
                List<GS2C_TaskDaily_GetList_Res.TaskDailyInfo> sectors = ConfigRows("TaskDailyConfig").ConvertAll(r => Sector(Int(r, "Task_Daily_ID")));
                GS2C_TaskDaily_GetList_Res.TaskDailyInfo last = sectors[sectors.Count - 1];
                int spin = m_random.Next(last.beginPercent + last.percent);
                a.DailySpins++;
                a.DailyTask = sectors.Find(sector => sector.beginPercent + sector.percent > spin).taskId;
                a.DailyProgress = 0;
                res.taskId = a.DailyTask;
                res.randomPercent = spin;
            }
            res.acceptNumber = a.DailySpins;
            res.completedNumber = a.DailyCompleted;
            Send(s, PacketOpcode.GS2C_TASKDAILY_GETRANDOM_RES, res);
        });
        On<C2GS_TaskDaily_Complete_Req>(PacketOpcode.C2GS_TASKDAILY_COMPLETE_REQ, (s, req) =>
        {
            GS2C_TaskDaily_Complete_Res res = new GS2C_TaskDaily_Complete_Res { taskId = req.taskId };
            res.errorCode = req.taskId != s.Account.DailyTask || s.Account.DailyProgress < Int(DailyRow(req.taskId), "Task_Num") ? INVALID_PARAMETER : SUCCESS;
            if (res.errorCode == SUCCESS)
                (res.rewardMoney, res.rewardExp, res.rewardOil) = DailyReward(s);
            Send(s, PacketOpcode.GS2C_TASKDAILY_COMPLETE_RES, res);
        });
        On<C2GS_TaskDaily_Accelerate_Req>(PacketOpcode.C2GS_TASKDAILY_ACCELERATE_REQ, (s, req) =>
        {
            GS2C_TaskDaily_Accelerate_Res res = new GS2C_TaskDaily_Accelerate_Res { taskId = req.taskId };
            int cost = req.taskId == s.Account.DailyTask ? Int(DailyRow(req.taskId), "Consume_Ingot") : 0;
            res.errorCode = req.taskId != s.Account.DailyTask ? INVALID_PARAMETER : Spend(s.Account, 0, cost) ? SUCCESS : NOT_ENOUGH_INGOTS;
            if (res.errorCode == SUCCESS)
            {
                res.consumeIngot = cost;
                (res.rewardMoney, res.rewardExp, res.rewardOil) = DailyReward(s);
            }
            Send(s, PacketOpcode.GS2C_TASKDAILY_ACCELERATE_RES, res);
        });
        On<C2GS_TaskDaily_Quit_Req>(PacketOpcode.C2GS_TASKDAILY_QUIT_REQ, (s, req) =>
        {
            bool running = req.taskId == s.Account.DailyTask;
            if (running)
                s.Account.DailyTask = 0;
            Send(s, PacketOpcode.GS2C_TASKDAILY_QUIT_RES, new GS2C_TaskDaily_Quit_Res { errorCode = running ? SUCCESS : INVALID_PARAMETER, taskId = req.taskId });
        });

        // a feature's request counts for the task in hand after its own answer
        foreach (KeyValuePair<PacketOpcode, int> feature in TaskFeatures)
        {
            KeyValuePair<Type, Action<Session, object>> handler;
            if (!m_handlers.TryGetValue((int)feature.Key, out handler))
                continue;
            int type = feature.Value;
            m_handlers[(int)feature.Key] = new KeyValuePair<Type, Action<Session, object>>(handler.Key, (s, message) =>
            {
                handler.Value(s, message);
                CountDailyTask(s, type);
            });
        }
    }

    static XElement DailyRow(int taskId)
    {
        return ConfigRow("TaskDailyConfig", "Task_Daily_ID", taskId);
    }

    // a task's sector of the wheel, in hundredths of a turn, the rows' weights side by side
    static GS2C_TaskDaily_GetList_Res.TaskDailyInfo Sector(int taskId)
    {
        List<XElement> rows = ConfigRows("TaskDailyConfig");
        int total = 0, begin = 0;
        foreach (XElement row in rows)
        {
            total += Int(row, "Task_Weights");
            if (Int(row, "Task_Daily_ID") < taskId)
                begin += Int(row, "Task_Weights");
        }
        return new GS2C_TaskDaily_GetList_Res.TaskDailyInfo { taskId = taskId, beginPercent = begin * 100 / total, percent = Int(DailyRow(taskId), "Task_Weights") * 100 / total };
    }

    static void CountDailyTask(Session s, int type)
    {
        Account a = s.Account;
        if (a == null || a.DailyTask <= 0 || Int(DailyRow(a.DailyTask), "Task_Type") != type)
            return;
        if (++a.DailyProgress == Int(DailyRow(a.DailyTask), "Task_Num"))
            Send(s, PacketOpcode.GS2C_TASKDAILY_CANCOMPLETE_RES, new GS2C_TaskDaily_CanComplete_Res { errorCode = SUCCESS, taskId = a.DailyTask });
    }

    // the task in hand's reward, given (pushed) and the task cleared
    static (int, int, int) DailyReward(Session s)
    {
        Account a = s.Account;
        XElement row = DailyRow(a.DailyTask);
        int level = a.Role.playerRoleDegree.generalDegree;
        float more = 1f + a.DailyCompleted * 0.1f;
        int money = (int)(Int(row, "Reward_Money_Base") * level * more);
        int exp = (int)(Int(row, "Reward_Exp_Base") * level * level * more);
        int oil = Int(row, "Reward_Oil");
        a.Role.playerRoleWealth.roleMoney += money;
        a.Role.playerRoleWealth.roleOil += oil;
        a.Role.playerRoleDegree.generalExp += exp;
        a.DailyCompleted++;
        a.DailyTask = 0;
        PushRole(s);
        return (money, exp, oil);
    }
}
