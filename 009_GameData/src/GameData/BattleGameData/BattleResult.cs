/*
 * Holds one battle report and can rebuild part of it from a line-based text format. ReadFromStream
 * walks the lines in order and keeps the latest fleet, step and attack as parents for the ship,
 * attack and target records that follow, so each record must come after its parent. Fleet records
 * load formation details from the config tables through FormationData.FillDataFromConfig, so those
 * tables must be loaded first. Any parsing failure is rethrown as a FormatException that carries
 * the line number and text.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace GameData.BattleGameData
{
    /// <summary>
    /// 一场战斗的战报：参战舰队、战斗轮次、BUFF、掉落和结果。
    /// 由ProtobufBuilder从GS2C_Battle_Res生成，或由ReadFromStream从文本战报读出。
    /// </summary>
    public class BattleResult
    {
        public BattleType BattleType;
        public int AttackerRoleID;
        public rennotia.GS2C_Battle_Res.SneakAttack SneakAttackType;
        public EBattleWinResult BattleWinResult;
        public bool IsFinalBattle;
        public int ErrorCode;
        public int ChestID;

        // key为BUFF的ID
        public Dictionary<int, BuffData> AttackerBuffDataList = new Dictionary<int, BuffData>();
        public Dictionary<int, BuffData> AttackedBuffDataList = new Dictionary<int, BuffData>();
        public List<WarshipBattleEndCurrLife> ListWarshipBattleEndCurrLife = new List<WarshipBattleEndCurrLife>();

        public List<Fleet> Fleets = new List<Fleet>();
        public int TotalBattleShipNum;
        public List<BattleStep> BattleSteps = new List<BattleStep>();

        public DropData NPCDropData;

        /// <summary>
        /// 读出文本战报，每行一条记录，字段以空白分隔，#开头的行为注释：
        /// battle BattleType AttackerRoleID BattleWinResult
        /// fleet FleetID IsAttacker(0/1) NPCFleet(0/1) FormationTypeID FormationDegree
        /// ship ShipID LogicShipID TypeID Position MaxLife InitialCurrentLife IsNpc(0/1) GeneralLogicID GeneralAvatar ShipName
        /// step StepID NextStepID
        /// attack ShipID CurrentLife CurrentPower CurrentFillSpeed CurrentPosition MoveState AttackState SkillLogicID
        /// target ShipID AttackedState Damage
        /// ship属于前一个fleet，attack属于前一个step，target属于前一个attack；枚举可写名称或数值。
        /// </summary>
        public void ReadFromStream(StreamReader reader)
        {
            // Only the fleet list, the step list and the ship count are reset. The battle header
            // fields and the BUFF, life and drop members keep their values unless a record
            // overwrites them.
            Fleets.Clear();
            BattleSteps.Clear();
            TotalBattleShipNum = 0;

            Fleet fleet = null;
            BattleStep step = null;
            BattleShip battleShip = null;
            string line;
            int lineNum = 0;
            while ((line = reader.ReadLine()) != null)
            {
                // The counter moves before the skip test, so the number in error messages matches
                // the physical line, blank and comment lines included.
                lineNum++;
                // Trim also strips a trailing carriage return, so files with CRLF endings parse
                // the same.
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                // Runs of spaces and tabs count as one separator, so extra spacing between fields
                // yields the same fields.
                string[] f = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                try
                {
                    switch (f[0])
                    {
                    case "battle":
                        BattleType = ParseEnum<BattleType>(f[1]);
                        AttackerRoleID = int.Parse(f[2]);
                        BattleWinResult = ParseEnum<EBattleWinResult>(f[3]);
                        break;
                    case "fleet":
                        fleet = new Fleet();
                        fleet.FleetID = int.Parse(f[1]);
                        // Only the exact text 1 sets a flag; 0, true or any other text leaves it
                        // false.
                        fleet.IsAttacker = f[2] == "1";
                        fleet.NPCFleet = f[3] == "1";
                        FormationData fmtData = new FormationData();
                        fmtData.formationTpyeID = int.Parse(f[4]);
                        fmtData.currFormationDegree = int.Parse(f[5]);
                        fmtData.FillDataFromConfig();
                        fleet.CurFmtData = fmtData;
                        Fleets.Add(fleet);
                        break;
                    case "ship":
                        Ship ship = new Ship();
                        ship.ShipID = int.Parse(f[1]);
                        ship.LogicShipID = int.Parse(f[2]);
                        ship.TypeID = int.Parse(f[3]);
                        ship.Position = f[4];
                        ship.MaxLife = int.Parse(f[5]);
                        ship.InitialCurrentLife = int.Parse(f[6]);
                        ship.IsNpc = f[7] == "1";
                        ship.GeneralLogicID = int.Parse(f[8]);
                        ship.GeneralAvatar = f[9];
                        // The name is every field from index 10 on, rejoined with single spaces,
                        // so names may contain spaces. With exactly ten fields the name is empty;
                        // with fewer, the f[9] read above throws first.
                        ship.ShipName = string.Join(" ", f, 10, f.Length - 10);
                        // Throws NullReferenceException when no fleet record came earlier; the
                        // catch below turns that into a FormatException naming this line.
                        fleet.Ships.Add(ship);
                        TotalBattleShipNum++;
                        break;
                    case "step":
                        step = new BattleStep();
                        step.StepID = int.Parse(f[1]);
                        step.NextStepID = int.Parse(f[2]);
                        BattleSteps.Add(step);
                        break;
                    case "attack":
                        battleShip = new BattleShip();
                        battleShip.ShipID = int.Parse(f[1]);
                        battleShip.CurrentLife = int.Parse(f[2]);
                        battleShip.CurrentPower = int.Parse(f[3]);
                        battleShip.CurrentFillSpeed = int.Parse(f[4]);
                        battleShip.CurrentPosition = f[5];
                        battleShip.MoveState = ParseEnum<MoveState>(f[6]);
                        battleShip.AttackState = ParseEnum<AttackState>(f[7]);
                        battleShip.SkillLogicID = int.Parse(f[8]);
                        // Attaches to the latest step; an attack record before any step fails the
                        // same way an orphan ship does.
                        step.BattleShips.Add(battleShip);
                        break;
                    case "target":
                        AttackedTarget target = new AttackedTarget();
                        target.ShipID = int.Parse(f[1]);
                        target.AttackedState = ParseEnum<AttackedState>(f[2]);
                        target.Damage = int.Parse(f[3]);
                        // Attaches to the latest attack even after a newer step record, because
                        // step records do not reset battleShip.
                        battleShip.AttackedTargets.Add(target);
                        break;
                    default:
                        throw new FormatException("unknown record " + f[0]);
                    }
                }
                catch (Exception e)
                {
                    throw new FormatException("battle data line " + lineNum + ": " + line + " (" + e.Message + ")", e);
                }
            }
        }

        private static T ParseEnum<T>(string text)
        {
            // Case-insensitive, and accepts a member name or a numeric string, as Enum.Parse does;
            // unknown names throw ArgumentException, which ReadFromStream wraps.
            return (T)Enum.Parse(typeof(T), text, true);
        }
    }
}
