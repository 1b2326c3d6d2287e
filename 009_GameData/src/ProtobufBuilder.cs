/*
 * Turns a server battle report message into a client BattleResult in a single pass. It copies
 * flags and enum values first, then builds buffs from config, each ship's life at battle end, and
 * the fleets with their ships. After that come the battle steps in message order, each with its
 * acting ships and their targets, and last the drop rewards and outcome fields. The whole step
 * sequence is written to the Unity console as one log entry. The drop data is not newly created:
 * it is the BattleDropData held by the ItemDataManager singleton, cleared and refilled on each
 * call whose message carries a drop section.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using GameData;
using rennotia;
using GameData.BattleGameData;
using Fleet = GameData.BattleGameData.Fleet;
using Ship = GameData.BattleGameData.Ship;
using BattleStep = GameData.BattleGameData.BattleStep;

public class ProtobufBuilder {
    /// <summary>
    /// 将服务器的战报消息协议转换为战报数据类
    /// </summary>
    public static BattleResult BattleResProtocolToClient(rennotia.GS2C_Battle_Res protocolBattleResult) {
        var result = new BattleResult();

        // Integer casts like this one keep an out-of-range value as an unnamed enum value rather
        // than rejecting it.
        result.BattleType = (BattleType)protocolBattleResult.battleType;

        // sneakAttack
        result.AttackerRoleID = protocolBattleResult.attackerId;
        result.SneakAttackType = protocolBattleResult.sneakAttack;
		
		// attackerbuff
		result.AttackerBuffDataList.Clear();
		// The list is cleared first so only this message's buffs remain; each buff ID becomes a
		// BuffData completed from config and is stored under that same ID.
		foreach(int buffId in protocolBattleResult.attackerBufferId){
			var buff = new BuffData();
			buff.ID = buffId;
			buff.FillDataFromConfig();

			result.AttackerBuffDataList.Add(buffId, buff);
		}
		
		// attackeduff
		result.AttackedBuffDataList.Clear();
		// The defending side's buffs follow the same clear, fill-from-config and add-by-ID steps.
		foreach(int buffId in protocolBattleResult.attackedBufferId){
			var buff = new BuffData();
			buff.ID = buffId;
			buff.FillDataFromConfig();

			result.AttackedBuffDataList.Add(buffId, buff);
		}
		
		// 添加战斗中战船当前血量
		result.ListWarshipBattleEndCurrLife.Clear();
		// One entry per ship in message order, pairing the ship ID with its life when the battle
		// ended.
		foreach(var warship in protocolBattleResult.warShipCurrentLife)
		{
			var tWarship = new WarshipBattleEndCurrLife();
			tWarship.ShipID = warship.roleWarShipId;
			tWarship.ShipCurrLife = warship.roleCurrentLife;
			result.ListWarshipBattleEndCurrLife.Add(tWarship);
		}
		
        #region 构建战斗舰队基础信息
        var fleets = new List<Fleet>();
        var protocolFleets = protocolBattleResult.fleet;
        for (int i = 0; i < protocolFleets.Count; i++) {
            var fleet = new Fleet();
            var protocolFleet = protocolFleets[i];

            fleet.FleetID = protocolFleet.FleetID;
            fleet.NPCFleet = protocolFleet.NPCFleet;

            fleet.IsAttacker = protocolFleet.isAttacker;

            // The formation is converted through PlayerData's helper rather than copied field by
            // field.
            fleet.CurFmtData = PlayerData.ConvertFormationDataFrom(protocolFleet.roleFormation);

            // 舰队中的战船

            var ships = new List<Ship>();
            var protocolShips = protocolFleet.ship;
            for (int j = 0; j < protocolShips.Count; j++) {
                var ship = new Ship();

                ship.ShipID = protocolShips[j].ShipID;
                ship.LogicShipID = protocolShips[j].LogicShipID;
                ship.TypeID = protocolShips[j].WarShip_TypeId;
                ship.ShipName = protocolShips[j].shipName;
                ship.GeneralLogicID = protocolShips[j].General_ID;
                ship.GeneralAvatar = protocolShips[j].Admiral_Avatar;
                ship.InitialCurrentLife = protocolShips[j].Initial_Current_Life;
                ship.MaxLife = protocolShips[j].MaxLife;
                ship.Position = protocolShips[j].Position;
                ship.IsNpc = protocolShips[j].isNpc;

                ships.Add(ship);
                // The count is added to across every fleet and never reset here, so two fleets of
                // 5 and 3 ships raise it by 8.
                result.TotalBattleShipNum++;

            }
            fleet.Ships = ships;
            fleets.Add(fleet);
        }
        result.Fleets = fleets;
        #endregion

        #region 构建战斗轮次信息
        var protocolBattleSteps = protocolBattleResult.battleStep;
        var battleSteps = new List<BattleStep>();
		
		// The header holds the step count, and every step, attacker and target line is appended
		// before one Debug.Log after the loop.
		System.Text.StringBuilder log = new System.Text.StringBuilder("\nGS2C_Battle_Res 战斗步骤：\n" + protocolBattleSteps.Count);
		
		// 根绝协议中的序列，加载战斗轮次信息
        for (int i = 0; i < protocolBattleSteps.Count; i++) {
            var battleStep = new BattleStep();
            battleStep.StepID = protocolBattleSteps[i].StepID;
            // NextStepID is copied as given, and steps keep the order they have in the message.
            battleStep.NextStepID = protocolBattleSteps[i].nextStepID;

            var protocolBattleShips = protocolBattleSteps[i].battleShip;	// 攻击轮次中的战船
            var battleShips = new List<BattleShip>();
			
			log.AppendFormat("\t第 {0} 轮 ID {1}\n", i, battleStep.StepID);
			
            for (int j = 0; j < protocolBattleShips.Count; j++) {
                var bt = protocolBattleShips[j];

                var battleShip = new BattleShip();
                battleShip.ShipID = bt.ShipID;
                battleShip.CurrentLife = bt.Current_Life;
                battleShip.CurrentPower = bt.Current_Power;
                battleShip.CurrentFillSpeed = bt.Current_FillSpeed;
                battleShip.CurrentPosition = bt.Current_Position;
                // Enum.ToObject does not check the value, so a state number with no named member
                // still converts without error.
                battleShip.MoveState = (MoveState)Enum.ToObject(typeof(MoveState), bt.moveState);
                battleShip.AttackState = (AttackState)Enum.ToObject(typeof(AttackState), bt.attackState);
                battleShip.SkillLogicID = bt.skillID;
				
				log.AppendFormat("\t\t攻击者 {0} 状态 {1} SkillID {2} 当前Life {3}\n", battleShip.ShipID, battleShip.AttackState, battleShip.SkillLogicID, battleShip.CurrentLife);
				
                // 当前攻击中目标
                var protocolTargets = bt.attackedTarget;
                var targets = new List<AttackedTarget>();
                for (int k = 0; k < protocolTargets.Count; k++) {
                    var protocolTarget = protocolTargets[k];

                    var target = new AttackedTarget();
                    target.ShipID = protocolTarget.ShipID;
                    target.AttackedState = (AttackedState)Enum.ToObject(typeof(AttackedState), protocolTarget.attackedState);
					
					// For damage-reduction and healing skills the value is forced negative
					// whatever sign the server sent, so both 120 and -120 become -120.
					if( battleShip.AttackState == AttackState.REDUCE_DAMAGE_SKILL_ATTACKED || battleShip.AttackState == AttackState.TREAT_SKILL_ATTACKED ) {
						target.Damage = -Mathf.Abs(protocolTarget.damage);
					} else {
                    	target.Damage = protocolTarget.damage;
					}
                    targets.Add(target);
					
					log.AppendFormat("\t\t\t受击者 {0} 状态 {1} Damage {2}\n", target.ShipID, target.AttackedState, target.Damage);
                }
                battleShip.AttackedTargets = targets;
                battleShips.Add(battleShip);
            }
            battleStep.BattleShips = battleShips;
            battleSteps.Add(battleStep);
        }
		Debug.Log(log.ToString());
		
        result.BattleSteps = battleSteps;
        #endregion

        #region 构建战斗掉落道具信息
        // Without a drop section, NPCDropData keeps whatever value BattleResult gave it.
        if (protocolBattleResult.npcFall != null) {
            // The shared drop data's item slots are emptied so no items from an earlier battle
            // carry over.
            ItemDataManager.Instance.BattleDropData.MItemSlotDataList.Clear();

            result.NPCDropData = ItemDataManager.Instance.BattleDropData;
            result.NPCDropData.Type = DropType.BATTLE;
            result.NPCDropData.BasicExp = protocolBattleResult.npcFall.basicExp;
            result.NPCDropData.BasicMoney = protocolBattleResult.npcFall.basicMoney;
            result.NPCDropData.BasicContribution = protocolBattleResult.npcFall.basicContribution;
            result.NPCDropData.Ingot = protocolBattleResult.npcFall.ingot;
            result.NPCDropData.Feat = protocolBattleResult.npcFall.feat;
            result.NPCDropData.Oil = protocolBattleResult.npcFall.oil;
            foreach (var item in protocolBattleResult.npcFall.items) {
            }
        }
        #endregion

        // 获取战报结果
        result.BattleWinResult = (EBattleWinResult)protocolBattleResult.outcomeResult;

        result.IsFinalBattle = protocolBattleResult.isLastBattle;

        // Nothing here checks the error code, so a full result is built even when the code reports
        // an error.
        result.ErrorCode = protocolBattleResult.errorCode;
        
        result.ChestID = protocolBattleResult.chestId;

        return result;
    }
}
