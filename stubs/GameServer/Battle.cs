// Part of the server stand-in (stubs/GameServer): battles. Battle() computes one from the two sides'
// ships and gives the GS2C_Battle_Res with its steps: the ships take turns (attacker, defender,
// attacker ... by their place in the fleet), each hitting the first living enemy for its attack
// minus the enemy's defence (at least 1), until one side is sunk; after MaxBattleSteps it is a draw.
// A side is the player's ships in the formation in use (PlayerSide) or an NPC fleet (NpcSide, from
// the client's NPCFleetConfig / NPCFleetWarshipConfig / WarshipConfig beside the program). The
// battle request (C2GS_Battle_Req) finds the attacked side by its battle type in m_opponents, which
// each job that fights fills.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;
using rennotia;

public partial class GameServer
{
    const int INVALID_PARAMETER = 10002;
    // as many steps as the viewer counts (GUIBattleMain.BattleStepMaxLimit)
    const int MaxBattleSteps = 80;
    // StepID units between steps: the viewer waits 0.04 s a unit
    const int StepLength = 20;

    public class Fighter
    {
        public int ShipId;
        public int LogicId;
        public int TypeId;
        public string Name = "";
        public bool IsNpc;
        public int Life;
        public int MaxLife;
        public int Attack;
        public int Defence;
        public int FillSpeed;
        // place in the side's 3x3 formation grid
        public int X;
        public int Y;
        // the player's warship, whose life the battle changes
        public Role_WarShip Warship;
    }

    public class BattleSide
    {
        public int RoleId;
        public int FleetId;
        public bool IsNpc;
        public Role_Formation Formation;
        public List<Fighter> Ships = new List<Fighter>();
    }

    // per battle type: the side a request attacks, or null when it may not
    readonly Dictionary<C2GS_Battle_Req.BattleType, Func<Session, C2GS_Battle_Req, BattleSide>> m_opponents = new Dictionary<C2GS_Battle_Req.BattleType, Func<Session, C2GS_Battle_Req, BattleSide>>();
    // per battle type: what follows the reply (drops, pushes)
    readonly Dictionary<C2GS_Battle_Req.BattleType, Action<Session, GS2C_Battle_Res>> m_afterBattle = new Dictionary<C2GS_Battle_Req.BattleType, Action<Session, GS2C_Battle_Res>>();

    static readonly Dictionary<string, List<XElement>> s_configs = new Dictionary<string, List<XElement>>();

    void RegisterBattle()
    {
        m_opponents[C2GS_Battle_Req.BattleType.COPY_BATTLE] = (s, req) => NpcSide(req.RoleID_Attacked);
        On<C2GS_Battle_Req>(PacketOpcode.C2GS_ENTER_BATTLE_REQ, (s, req) =>
        {
            Func<Session, C2GS_Battle_Req, BattleSide> opponent;
            BattleSide attacked = m_opponents.TryGetValue(req.battleType, out opponent) ? opponent(s, req) : null;
            if (s.Account == null || s.Account.Role == null || attacked == null)
            {
                Send(s, PacketOpcode.GS2C_ENTER_BATTLE_RES, new GS2C_Battle_Res { errorCode = INVALID_PARAMETER });
                return;
            }
            GS2C_Battle_Res res = Battle((GS2C_Battle_Res.BattleType)(int)req.battleType, PlayerSide(s.Account), attacked);
            Action<Session, GS2C_Battle_Res> after;
            m_afterBattle.TryGetValue(req.battleType, out after);
            if (after != null)
                after(s, res);
            Send(s, PacketOpcode.GS2C_ENTER_BATTLE_RES, res);
        });
    }

    // rows of a config table of the client's, copied beside the program (Config/<name>.xml)
    static List<XElement> ConfigRows(string name)
    {
        lock (s_configs)
        {
            List<XElement> rows;
            if (!s_configs.TryGetValue(name, out rows))
            {
                rows = new List<XElement>(XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Config", name + ".xml")).Root.Elements());
                s_configs[name] = rows;
            }
            return rows;
        }
    }

    static int Int(XElement row, string attribute)
    {
        return int.Parse((string)row.Attribute(attribute));
    }

    static XElement ConfigRow(string name, string key, int id)
    {
        return ConfigRows(name).Find(row => Int(row, key) == id);
    }

    static void Place(Fighter ship, int formationType, int location)
    {
        XElement place = ConfigRows("FormationLocationConfig").Find(row => Int(row, "Formation_Type_ID") == formationType && Int(row, "Formation_Location_ID") == location);
        ship.X = place != null ? Int(place, "Location_X") : 0;
        ship.Y = place != null ? Int(place, "Location_Y") : 0;
    }

    // the player's living ships in the formation in use
    BattleSide PlayerSide(Account account)
    {
        Role_Formation formation = account.Formations.Find(f => f.roleUsedFormaition);
        BattleSide side = new BattleSide { RoleId = account.Id, FleetId = account.Id, Formation = formation };
        foreach (Role_Formation_Location place in formation.formationLocationList)
        {
            Role_WarShip warship = account.Warships.Find(w => w.roleWarShipId == place.roleWarShipId);
            if (warship == null || warship.roleCurrentLife <= 0)
                continue;
            Role_WarShip.Role_WarShip_Property property = warship.roleWarShipProperty;
            Fighter ship = new Fighter { ShipId = warship.roleWarShipId, LogicId = warship.roleWarShipBase.warShipId, TypeId = warship.roleWarShipBase.warShipTypeId, Name = warship.roleWarShipBase.warShipName, Life = warship.roleCurrentLife, MaxLife = property.maxLife, Attack = (property.minSeaAttack + property.maxSeaAttack) / 2, Defence = property.warShipDefense, FillSpeed = property.fillSpeed, Warship = warship };
            // the cell's number as the client numbers it: x + 3y + 1
            ship.X = (place.roleFormationLocationId - 1) % 3;
            ship.Y = (place.roleFormationLocationId - 1) / 3;
            side.Ships.Add(ship);
        }
        return side;
    }

    // an NPC fleet of NPCFleetConfig, its ships from NPCFleetWarshipConfig and WarshipConfig
    public static BattleSide NpcSide(int npcFleetId)
    {
        XElement fleet = ConfigRow("NPCFleetConfig", "NPC_Fleet_ID", npcFleetId);
        if (fleet == null)
            return null;
        BattleSide side = new BattleSide { FleetId = npcFleetId, IsNpc = true };
        side.Formation = new Role_Formation { formationTypeId = Int(fleet, "Formation_Type_ID"), formationDegree = Int(fleet, "Formation_Degree"), aiTacticsId = Int(fleet, "AI_Tactics_ID") };
        foreach (XElement row in ConfigRows("NPCFleetWarshipConfig"))
        {
            if (Int(row, "NPC_Fleet_ID") != npcFleetId)
                continue;
            int location = Int(row, "NPC_Formation_Laction_No");
            XElement warship = ConfigRow("WarshipConfig", "WarShip_ID", Int(row, "NPC_WarShip_ID"));
            Fighter ship = new Fighter { ShipId = npcFleetId * 10 + location, LogicId = Int(warship, "WarShip_ID"), TypeId = Int(warship, "WarShip_Type_ID"), IsNpc = true, Life = Int(warship, "WarShip_Max_Life"), MaxLife = Int(warship, "WarShip_Max_Life"), Attack = (Int(warship, "Min_Sea_Attack") + Int(warship, "Max_Sea_Attack")) / 2, Defence = Int(warship, "WarShip_Defense"), FillSpeed = Int(warship, "Fill_Speed") };
            Place(ship, side.Formation.formationTypeId, location);
            side.Ships.Add(ship);
        }
        return side;
    }

    static bool Afloat(BattleSide side)
    {
        return side.Ships.Exists(ship => ship.Life > 0);
    }

    // the defender's grid is mirrored on the right of the battle field (columns 6 - x)
    static string Position(Fighter ship, bool attacker)
    {
        return (attacker ? ship.X : 6 - ship.X) + "," + ship.Y;
    }

    static Fleet FleetOf(BattleSide side, bool attacker)
    {
        Fleet fleet = new Fleet { FleetID = side.FleetId, NPCFleet = side.IsNpc, isAttacker = attacker, roleFormation = side.Formation };
        foreach (Fighter ship in side.Ships)
            fleet.ship.Add(new Ship { ShipID = ship.ShipId, LogicShipID = ship.LogicId, WarShip_TypeId = ship.TypeId, shipName = ship.Name, isNpc = ship.IsNpc, MaxLife = ship.MaxLife, Initial_Current_Life = ship.Life, Position = Position(ship, attacker), Admiral_Avatar = "" });
        return fleet;
    }

    static BattleStep.BattleShip StepShip(Fighter ship, bool attacker, BattleStep.AttackState state)
    {
        return new BattleStep.BattleShip { ShipID = ship.ShipId, Current_Life = ship.Life, Current_FillSpeed = ship.FillSpeed, Current_Position = Position(ship, attacker), moveState = ship.Life > 0 ? BattleStep.MoveState.MOVE : BattleStep.MoveState.SINK, attackState = state };
    }

    public GS2C_Battle_Res Battle(GS2C_Battle_Res.BattleType type, BattleSide attacker, BattleSide attacked)
    {
        GS2C_Battle_Res res = new GS2C_Battle_Res { errorCode = SUCCESS, battleType = type, attackerId = attacker.RoleId, sneakAttack = GS2C_Battle_Res.SneakAttack.FACE_ATTACK };
        res.fleet.Add(FleetOf(attacker, true));
        res.fleet.Add(FleetOf(attacked, false));

        // turns alternate between the sides
        List<Fighter> turns = new List<Fighter>();
        for (int i = 0; i < Math.Max(attacker.Ships.Count, attacked.Ships.Count); ++i)
        {
            if (i < attacker.Ships.Count)
                turns.Add(attacker.Ships[i]);
            if (i < attacked.Ships.Count)
                turns.Add(attacked.Ships[i]);
        }
        for (int turn = 0; res.battleStep.Count < MaxBattleSteps && Afloat(attacker) && Afloat(attacked); ++turn)
        {
            Fighter ship = turns[turn % turns.Count];
            if (ship.Life <= 0)
                continue;
            bool isAttacker = attacker.Ships.Contains(ship);
            Fighter target = (isAttacker ? attacked : attacker).Ships.Find(enemy => enemy.Life > 0);
            int damage = Math.Min(target.Life, Math.Max(1, ship.Attack - target.Defence));
            target.Life -= damage;

            int stepId = (res.battleStep.Count + 1) * StepLength;
            BattleStep step = new BattleStep { StepID = stepId, nextStepID = stepId + StepLength };
            BattleStep.BattleShip hitter = StepShip(ship, isAttacker, BattleStep.AttackState.NORMAL_ATTACK);
            hitter.attackedTarget.Add(new BattleStep.AttackedTarget { ShipID = target.ShipId, attackedState = BattleStep.AttackedState.NORMAL_ATTACKED, damage = damage });
            step.battleShip.Add(hitter);
            step.battleShip.Add(StepShip(target, !isAttacker, BattleStep.AttackState.IDLE));
            res.battleStep.Add(step);
        }
        res.outcomeResult = !Afloat(attacked) ? GS2C_Battle_Res.OutcomeResult.ATTACKER_WIN : !Afloat(attacker) ? GS2C_Battle_Res.OutcomeResult.ATTAKCED_WIN : GS2C_Battle_Res.OutcomeResult.DRAW;

        // the players' warships keep the life they end with
        foreach (Fighter ship in turns.FindAll(ship => ship.Warship != null))
        {
            ship.Warship.roleCurrentLife = ship.Life;
            res.warShipCurrentLife.Add(new WarShip_CurrentLife { roleWarShipId = ship.ShipId, roleCurrentLife = ship.Life });
        }
        Count(attacker, attacked, res);
        return res;
    }
}
