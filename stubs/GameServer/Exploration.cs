// Part of the server stand-in (stubs/GameServer): the exploration (闯荡江湖). The sea's stages are the
// lines of Exploration.txt (stage, NPC fleet or 0, money, item or 0); the last one is the farthest. A
// step to the next stage costs one of the role's ExploreCommands orders; a stage with a fleet is
// passed by beating it (a manual step shows the battle, an auto step fights it unseen and stops
// there when lost); a passed stage gives its money and item (the bag, else the temporary bag).
// Skipping passes the next stage without its battle for SkipIngots; a refresh (RefreshesPerRole)
// starts over from stage 0 for RefreshIngots. The bought command and inspire (in percent, up to
// 100) raise the fleet's attack and defence in these battles.
using System;
using System.Collections.Generic;
using rennotia;

public partial class GameServer
{
    const int ExploreCommands = 10, RefreshesPerRole = 3, RefreshIngots = 10, SkipIngots = 20;
    const int ExploreBuyStep = 10, CommandIngots = 10, InspireMoney2 = 2000;
    // errors: the word ids of their texts
    const int NO_REFRESH_LEFT = 24000003, WAY_CLOSED = 24000013, NO_COMMAND_LEFT = 24000015;

    partial class Account
    {
        public int ExploreStage, ExploreUsed, ExploreRefreshes, ExploreCommand, ExploreInspire;
        // what the exploration gave so far
        public Explore_Fall ExploreTotal = new Explore_Fall();
    }

    static List<int[]> s_stages;

    static List<int[]> Stages
    {
        get
        {
            if (s_stages == null)
            {
                List<int[]> stages = new List<int[]>();
                foreach (string line in System.IO.File.ReadAllLines(System.IO.Path.Combine(AppContext.BaseDirectory, "Exploration.txt")))
                {
                    string[] parts = line.Split('#')[0].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length == 4)
                        stages.Add(Array.ConvertAll(parts, int.Parse));
                }
                s_stages = stages;
            }
            return s_stages;
        }
    }

    void RegisterExploration()
    {
        On<Explore_Start_Req>(PacketOpcode.Explore_Start_Req, (s, req) =>
        {
            Account a = s.Account;
            Send(s, PacketOpcode.Explore_Start_Req, new Explore_Start_Res { errorCode = SUCCESS, currentExploreId = a.ExploreStage, farthestExploreId = Stages.Count, refreshCount = RefreshesPerRole - a.ExploreRefreshes, buyCommand = a.ExploreCommand, buyInspire = a.ExploreInspire, exploreFall = Fall(a, null) });
        });
        On<Explore_Manual_Req>(PacketOpcode.Explore_Manual_Req, (s, req) =>
        {
            Account a = s.Account;
            int[] stage = a.ExploreStage < Stages.Count ? Stages[a.ExploreStage] : null;
            Explore_Manual_Res res = new Explore_Manual_Res { errorCode = stage == null ? WAY_CLOSED : a.ExploreUsed >= ExploreCommands ? NO_COMMAND_LEFT : SUCCESS, isBattle = stage != null && stage[1] != 0 };
            if (res.errorCode == SUCCESS)
            {
                a.ExploreUsed++;
                res.isBattleWin = !res.isBattle || ExploreBattle(s, stage[1], true);
                if (res.isBattleWin)
                    res.exploreFall = PassStage(s);
            }
            res.currentExploreId = a.ExploreStage;
            res.farthestExploreId = Stages.Count;
            Send(s, PacketOpcode.Explore_Manual_Req, res);
        });
        // stages from..to, as far as the orders and the unseen battles allow; none passed is refused
        On<Explore_Auto_Req>(PacketOpcode.Explore_Auto_Req, (s, req) =>
        {
            Account a = s.Account;
            Explore_Auto_Res res = new Explore_Auto_Res { errorCode = SUCCESS };
            if (req.startExploreId != a.ExploreStage + 1 || req.endExploreId > Stages.Count)
                res.errorCode = req.startExploreId > Stages.Count ? WAY_CLOSED : INVALID_PARAMETER;
            while (res.errorCode == SUCCESS && a.ExploreStage < req.endExploreId)
            {
                int fleet = Stages[a.ExploreStage][1];
                if (a.ExploreUsed >= ExploreCommands)
                    res.errorCode = NO_COMMAND_LEFT;
                else
                {
                    a.ExploreUsed++;
                    if (fleet != 0 && !ExploreBattle(s, fleet, false))
                        res.errorCode = WAY_CLOSED;
                    else
                        res.exploreFall.Add(PassStage(s));
                }
            }
            if (res.exploreFall.Count > 0)
                res.errorCode = SUCCESS;
            res.currentExploreId = a.ExploreStage;
            res.farthestExploreId = Stages.Count;
            Send(s, PacketOpcode.Explore_Auto_Req, res);
        });
        On<Explore_Refresh_Cost_Req>(PacketOpcode.Explore_Refresh_Cost_Req, (s, req) =>
        {
            int left = RefreshesPerRole - s.Account.ExploreRefreshes;
            Send(s, PacketOpcode.Explore_Refresh_Cost_Res, new Explore_Refresh_Cost_Res { errorCode = left > 0 ? SUCCESS : NO_REFRESH_LEFT, refreshNum = left, skipCost = RefreshIngots });
        });
        On<Explore_Refresh_Req>(PacketOpcode.Explore_Refresh_Req, (s, req) =>
        {
            Account a = s.Account;
            Explore_Refresh_Res res = new Explore_Refresh_Res { errorCode = a.ExploreRefreshes >= RefreshesPerRole ? NO_REFRESH_LEFT : Spend(a, 0, RefreshIngots) ? SUCCESS : NOT_ENOUGH_INGOTS };
            if (res.errorCode == SUCCESS)
            {
                a.ExploreRefreshes++;
                a.ExploreStage = 0;
                PushRole(s);
            }
            res.currentExploreId = a.ExploreStage;
            res.farthestExploreId = Stages.Count;
            res.buyCommand = a.ExploreCommand;
            res.buyInspire = a.ExploreInspire;
            res.refreshNum = RefreshesPerRole - a.ExploreRefreshes;
            Send(s, PacketOpcode.Explore_Refresh_Req, res);
        });
        On<Explore_Skip_Cost_Req>(PacketOpcode.Explore_Skip_Cost_Req, (s, req) =>
            Send(s, PacketOpcode.Explore_Skip_Cost_Req, new Explore_Skip_Cost_Res { errorCode = s.Account.ExploreStage < Stages.Count ? SUCCESS : WAY_CLOSED, currentExploreId = s.Account.ExploreStage, skipCost = SkipIngots }));
        On<Explore_Skip_Req>(PacketOpcode.Explore_Skip_Req, (s, req) =>
        {
            Account a = s.Account;
            Explore_Skip_Res res = new Explore_Skip_Res { errorCode = a.ExploreStage >= Stages.Count ? WAY_CLOSED : Spend(a, 0, SkipIngots) ? SUCCESS : NOT_ENOUGH_INGOTS };
            if (res.errorCode == SUCCESS)
                res.exploreFall = PassStage(s);
            res.currentExploreId = a.ExploreStage;
            res.farthestExploreId = Stages.Count;
            Send(s, PacketOpcode.Explore_Skip_Req, res);
        });
        // command for CommandIngots ingots, inspire for InspireMoney2 money (as the dialogs ask); at 100 refused
        On<C2GS_Explore_Buy_Command_Req>(PacketOpcode.Explore_BuyCommand_Req, (s, req) =>
        {
            bool paid = s.Account.ExploreCommand < 100 && Spend(s.Account, 0, CommandIngots);
            s.Account.ExploreCommand += paid ? ExploreBuyStep : 0;
            if (paid)
                PushRole(s);
            Send(s, PacketOpcode.Explore_BuyCommand_Res, new GS2C_Explore_Buy_Command_Res { errorCode = paid ? SUCCESS : NOT_ENOUGH_INGOTS, totalCommand = s.Account.ExploreCommand });
        });
        On<C2GS_Explore_Buy_Inspire_Req>(PacketOpcode.Explore_BuyInspire_Req, (s, req) =>
        {
            bool paid = s.Account.ExploreInspire < 100 && Spend(s.Account, InspireMoney2, 0);
            s.Account.ExploreInspire += paid ? ExploreBuyStep : 0;
            if (paid)
                PushRole(s);
            Send(s, PacketOpcode.Explore_BuyInspire_Res, new GS2C_Explore_Buy_Inspire_Res { errorCode = paid ? SUCCESS : NOT_ENOUGH, totalInspire = s.Account.ExploreInspire });
        });
    }

    // the role's fleet, raised by the bought command and inspire, against the stage's fleet
    bool ExploreBattle(Session s, int fleet, bool shown)
    {
        BattleSide side = PlayerSide(s.Account);
        foreach (Fighter ship in side.Ships)
        {
            ship.Attack = ship.Attack * (100 + s.Account.ExploreCommand) / 100;
            ship.Defence = ship.Defence * (100 + s.Account.ExploreInspire) / 100;
        }
        GS2C_Battle_Res battle = Battle(GS2C_Battle_Res.BattleType.EXPLORE_BATTLE, side, NpcSide(fleet));
        if (shown)
            Send(s, PacketOpcode.GS2C_ENTER_BATTLE_RES, battle);
        return battle.outcomeResult == GS2C_Battle_Res.OutcomeResult.ATTACKER_WIN;
    }

    // the next stage passed: its money and item given, the fall with the totals so far
    Explore_Fall PassStage(Session s)
    {
        Account a = s.Account;
        int[] stage = Stages[a.ExploreStage++];
        Explore_Fall fall = new Explore_Fall { money = stage[2] };
        a.Role.playerRoleWealth.roleMoney += stage[2];
        PushRole(s);
        if (stage[3] != 0)
        {
            fall.itemList.Add(new Explore_Fall.ItemList { itemId = stage[3], itemNum = 1 });
            fall.dropItemNum = 1;
            PushItems(s, Give(a, stage[3], 1, true));
        }
        a.ExploreTotal.totalMoney += fall.money;
        a.ExploreTotal.totalDropItemNum += fall.dropItemNum;
        return Fall(a, fall);
    }

    static Explore_Fall Fall(Account a, Explore_Fall fall)
    {
        fall = fall ?? new Explore_Fall();
        fall.totalMoney = a.ExploreTotal.totalMoney;
        fall.totalDropItemNum = a.ExploreTotal.totalDropItemNum;
        return fall;
    }
}
