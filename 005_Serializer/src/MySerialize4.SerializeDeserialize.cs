/*
 * Serializes and deserializes the rennotia message types through protobuf-net by an integer key
 * that stands for one concrete type. Serialize and Deserialize each switch over keys 0 through
 * 125. Each case casts the untyped object to that key's type and passes it to a per-type Write or
 * Read method kept elsewhere in this partial class. Both switches map every key to the same type,
 * so an object written under a key is read back under that key as the same type. Seven keys
 * instead read through the static OrDefault helpers at the end, which replace a null incoming
 * value with the type's default before reading.
 */
using ProtoBuf.Meta;
using ProtoBuf;
using rennotia;

public sealed partial class MySerialize4 : TypeModel
{
	/// <summary>
	/// The protobuf-net TypeModel base calls this override with the key of the object's type. It
	/// writes value to dest through the Write method for that type. value must already be an
	/// instance of the keyed type: each case casts it directly, and a mismatched object throws
	/// InvalidCastException before anything reaches dest. The method returns nothing, and all
	/// output comes from the one Write method chosen.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoWriter dest)
	{
		// Keys are dense from 0 to 125, one case each. Adding a type means adding a case here and
		// one in Deserialize under the same number. Otherwise the type is written but Deserialize
		// returns null for its key.
		switch (key)
		{
		// A key outside 0 to 125, negative or too large, ends up here. It returns without writing
		// or throwing, so an unknown key silently produces no bytes for that object.
		default:
			return;
		// Keys 14 and 15 are types nested in BattleStep, whose own key is 16. A nested type gets
		// its own key and Write method, and the method name drops the container (WriteBattleShip
		// for BattleStep.BattleShip). That makes the cast the only place the full type shows.
		case 0:
			WriteTreasure_Log_Global((rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global)value, dest);
			// Every case returns right after its call, so exactly one Write method runs per
			// Serialize call and nothing falls through to the next case.
			return;
		case 1:
			WriteTreasure_Dic((rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic)value, dest);
			return;
		case 2:
			WriteGS2C_TreasureIsland_Initial_Res((rennotia.GS2C_TreasureIsland_Initial_Res)value, dest);
			return;
		case 3:
			WriteShip_Blueprint_Engineer_Get_Cd_Time_Req((rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Req)value, dest);
			return;
		case 4:
			WriteGS2C_Gift_First_Pay_Res((rennotia.GS2C_Gift_First_Pay_Res)value, dest);
			return;
		case 5:
			WriteGS2C_Update_Role_Fleet_Name_Msg_Res((rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res)value, dest);
			return;
		case 6:
			WriteEquipment_Reinforc_Calculate_Req((rennotia.Equipment_Reinforc_Calculate_Req)value, dest);
			return;
		case 7:
			WriteC2LS_Login_Proof_New_Req((rennotia.C2LS_Login_Proof_New_Req)value, dest);
			return;
		case 8:
			WriteC2LS_Login_Challenge_Req((rennotia.C2LS_Login_Challenge_Req)value, dest);
			return;
		case 9:
			WriteC2GS_Update_Role_Fleet_Name_Msg_Req((rennotia.C2GS_Update_Role_Fleet_Name_Msg_Req)value, dest);
			return;
		case 10:
			WriteEquipment_Reinforce_Req((rennotia.Equipment_Reinforce_Req)value, dest);
			return;
		case 11:
			WriteLS2C_System_Notice_Res((rennotia.LS2C_System_Notice_Res)value, dest);
			return;
		case 12:
			WriteExplore_Start_Res((rennotia.Explore_Start_Res)value, dest);
			return;
		case 13:
			WriteC2GS_Arena_Attacked_Log_Req((rennotia.C2GS_Arena_Attacked_Log_Req)value, dest);
			return;
		case 14:
			// Key order does not follow nesting. Here the nested types come just before their
			// container, but Role_WarShip's nested types sit at 113 and 114, well after
			// Role_WarShip at 105. Each number must be checked in its own case, not inferred from
			// a neighbour.
			WriteAttackedTarget((rennotia.BattleStep.AttackedTarget)value, dest);
			return;
		case 15:
			WriteBattleShip((rennotia.BattleStep.BattleShip)value, dest);
			return;
		case 16:
			// Keys 63 to 67 are nested in GS2C_Task_Complete_Res, key 68. Names such as
			// WarShip_Info refer to these nested classes, not to the top-level Role_WarShip
			// family, so the full type in the cast decides which layout is written.
			WriteBattleStep((rennotia.BattleStep)value, dest);
			return;
		case 17:
			WriteShip((rennotia.Ship)value, dest);
			return;
		case 18:
			WriteFleet((rennotia.Fleet)value, dest);
			return;
		case 19:
			WriteItems((rennotia.NPCFall.Items)value, dest);
			return;
		case 20:
			WriteNPCFall((rennotia.NPCFall)value, dest);
			return;
		case 21:
			WriteWarShip_CurrentLife((rennotia.WarShip_CurrentLife)value, dest);
			// Keys 79 to 84 are the nested parts of Sea_Port, which itself is key 85.
			// Role_Flourish_Money belongs to this group despite its prefix, because its cast names
			// Sea_Port as the container.
			return;
		case 22:
			WriteGS2C_Battle_Res((rennotia.GS2C_Battle_Res)value, dest);
			return;
		case 23:
			WriteExplore_Refresh_Res((rennotia.Explore_Refresh_Res)value, dest);
			return;
		case 24:
			WriteLS2C_Account_Code_Res((rennotia.LS2C_Account_Code_Res)value, dest);
			return;
		case 25:
			WriteGS2C_PortContend_Msg_Res((rennotia.GS2C_PortContend_Msg_Res)value, dest);
			return;
		case 26:
			WriteC2LS_Account_Code_Req((rennotia.C2LS_Account_Code_Req)value, dest);
			return;
		case 27:
			WriteGS2C_Buy_Oil_Price_Res((rennotia.GS2C_Buy_Oil_Price_Res)value, dest);
			return;
		// These states and keys 99, 100, 102, 103, 104 and 109 are cast directly on the write
		// side. On the read side, Deserialize sends the same keys through the OrDefault helpers,
		// which handle a null incoming value.
		case 28:
			WriteLoginGameServer((rennotia.LS2C_Login_Proof_New_Res.LoginGameServer)value, dest);
			return;
		case 29:
			WriteLS2C_Login_Proof_New_Res((rennotia.LS2C_Login_Proof_New_Res)value, dest);
			return;
		case 30:
			// Role_WarShip at 105 and Role_General at 106 have their nested types at 113 to 114
			// and 115 to 120. Those keys are not adjacent to their containers, so renumbering one
			// group does not shift the others.
			WriteLS2C_Account_Register_Res((rennotia.LS2C_Account_Register_Res)value, dest);
			return;
		case 31:
			WriteC2GS_Buy_Oil_Price_Req((rennotia.C2GS_Buy_Oil_Price_Req)value, dest);
			return;
		case 32:
			WriteC2LS_Account_Register_Req((rennotia.C2LS_Account_Register_Req)value, dest);
			return;
		case 33:
			WriteC2LS_Account_Register_Bind_Req((rennotia.C2LS_Account_Register_Bind_Req)value, dest);
			return;
		case 34:
			WriteLS2C_Account_Register_Bind_Res((rennotia.LS2C_Account_Register_Bind_Res)value, dest);
			return;
		case 35:
			WriteGS2C_PortContend_Msg_Req((rennotia.GS2C_PortContend_Msg_Req)value, dest);
			// Player_Item at 121 and its nested types at 122 to 125 end the range. 125 is the
			// highest key either switch accepts, so a new type would take 126 in both switches.
			return;
		case 36:
			WritePlayer_Short_Other_Info_Res((rennotia.Player_Short_Other_Info_Res)value, dest);
			return;
		case 37:
			WritePlayer_Short_Other_Info_Req((rennotia.Player_Short_Other_Info_Req)value, dest);
			return;
		case 38:
			WriteC2GS_Battle_Log_PlayBack_Req((rennotia.C2GS_Battle_Log_PlayBack_Req)value, dest);
			return;
		case 39:
			WriteGS2C_Battle_Log_PlayBack_Res((rennotia.GS2C_Battle_Log_PlayBack_Res)value, dest);
			return;
		case 40:
			WriteRank_Detail((rennotia.Rank_Detail)value, dest);
			return;
		case 41:
			WriteGS2C_Rank_List_Res((rennotia.GS2C_Rank_List_Res)value, dest);
			return;
		case 42:
			WriteExplore_Refresh_Cost_Req((rennotia.Explore_Refresh_Cost_Req)value, dest);
			return;
		case 43:
			WriteGS2C_Rank_Worship_Reward_Res((rennotia.GS2C_Rank_Worship_Reward_Res)value, dest);
			return;
		case 44:
			WriteBattle_Log((rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log)value, dest);
			return;
		case 45:
			WriteGS2C_Arena_Battle_Log_Res((rennotia.GS2C_Arena_Battle_Log_Res)value, dest);
			return;
		case 46:
			WriteC2GS_Rank_Worship_Req((rennotia.C2GS_Rank_Worship_Req)value, dest);
			return;
		case 47:
			WriteC2GS_Rank_Worship_Reward_Req((rennotia.C2GS_Rank_Worship_Reward_Req)value, dest);
			return;
		case 48:
			WriteExplore_Refresh_Cost_Res((rennotia.Explore_Refresh_Cost_Res)value, dest);
			return;
		case 49:
			WriteGS2C_Rank_Worship_Res((rennotia.GS2C_Rank_Worship_Res)value, dest);
			return;
		case 50:
			WriteC2GS_Get_Chat_List_Req((rennotia.C2GS_Get_Chat_List_Req)value, dest);
			return;
		case 51:
			WriteGet_Chat_Detail((rennotia.Get_Chat_Detail)value, dest);
			return;
		case 52:
			WriteGS2C_Get_Chat_List_Res((rennotia.GS2C_Get_Chat_List_Res)value, dest);
			return;
		case 53:
			WriteNotice_Detail((rennotia.Notice_Detail)value, dest);
			return;
		case 54:
			WriteGS2C_System_Notice_Res((rennotia.GS2C_System_Notice_Res)value, dest);
			return;
		case 55:
			WriteC2GS_System_Notice_Req((rennotia.C2GS_System_Notice_Req)value, dest);
			return;
		case 56:
			WriteC2GS_Pay_Card_Month_Req((rennotia.C2GS_Pay_Card_Month_Req)value, dest);
			return;
		case 57:
			WriteGS2C_Vip_Func_Switch_Res((rennotia.GS2C_Vip_Func_Switch_Res)value, dest);
			return;
		case 58:
			WriteGS2C_Pay_Card_Month_Res((rennotia.GS2C_Pay_Card_Month_Res)value, dest);
			return;
		case 59:
			WriteC2GS_Vip_Func_Switch_Req((rennotia.C2GS_Vip_Func_Switch_Req)value, dest);
			return;
		case 60:
			WriteC2GS_Player_Beginners_Req((rennotia.C2GS_Player_Beginners_Req)value, dest);
			return;
		case 61:
			WriteGS2C_Vip_Get_List_Res((rennotia.GS2C_Vip_Get_List_Res)value, dest);
			return;
		case 62:
			WriteC2GS_PortContend_Enter_Req((rennotia.C2GS_PortContend_Enter_Req)value, dest);
			return;
		case 63:
			WriteReward_Item((rennotia.GS2C_Task_Complete_Res.Reward_Item)value, dest);
			return;
		case 64:
			WriteWarShip_Info((rennotia.GS2C_Task_Complete_Res.WarShip_Info)value, dest);
			return;
		case 65:
			WriteWarShip_Basic_Info((rennotia.GS2C_Task_Complete_Res.WarShip_Basic_Info)value, dest);
			return;
		case 66:
			WriteWarShip_Equipment((rennotia.GS2C_Task_Complete_Res.WarShip_Equipment)value, dest);
			return;
		case 67:
			WriteWarShip_General((rennotia.GS2C_Task_Complete_Res.WarShip_General)value, dest);
			return;
		case 68:
			WriteGS2C_Task_Complete_Res((rennotia.GS2C_Task_Complete_Res)value, dest);
			return;
		case 69:
			WriteGS2C_Technology_Operate_Res((rennotia.GS2C_Technology_Operate_Res)value, dest);
			return;
		case 70:
			WriteC2LS_Account_Bind_Req((rennotia.C2LS_Account_Bind_Req)value, dest);
			return;
		case 71:
			WriteC2GS_Ingot_Exchange_Get_Exchange_Info_Req((rennotia.C2GS_Ingot_Exchange_Get_Exchange_Info_Req)value, dest);
			return;
		case 72:
			WritePack_Arrange_Pack_Res((rennotia.Pack_Arrange_Pack_Res)value, dest);
			return;
		case 73:
			WriteGS2C_Task_GetCompleted_Res((rennotia.GS2C_Task_GetCompleted_Res)value, dest);
			return;
		case 74:
			WriteEvolution_ChuanGong_Res((rennotia.Evolution_ChuanGong_Res)value, dest);
			return;
		case 75:
			WriteGeneral_Use_Pharmacy_Res((rennotia.General_Use_Pharmacy_Res)value, dest);
			return;
		case 76:
			WriteSell_Role_Warship_Res((rennotia.Sell_Role_Warship_Res)value, dest);
			return;
		case 77:
			WriteGS2C_TaskDaily_Flush_CanComplete_Res((rennotia.GS2C_TaskDaily_Flush_CanComplete_Res)value, dest);
			return;
		case 78:
			WriteC2GS_Friend_Chat_Req((rennotia.C2GS_Friend_Chat_Req)value, dest);
			return;
		case 79:
			WriteSea_Port_Base((rennotia.Sea_Port.Sea_Port_Base)value, dest);
			return;
		case 80:
			WriteSea_Port_Flourish((rennotia.Sea_Port.Sea_Port_Flourish)value, dest);
			return;
		case 81:
			WriteSea_Port_Flourish_Money((rennotia.Sea_Port.Sea_Port_Flourish_Money)value, dest);
			return;
		case 82:
			WriteSea_Port_Change_Build((rennotia.Sea_Port.Sea_Port_Change_Build)value, dest);
			return;
		case 83:
			WriteSea_Port_Winner((rennotia.Sea_Port.Sea_Port_Winner)value, dest);
			return;
		case 84:
			WriteRole_Flourish_Money((rennotia.Sea_Port.Role_Flourish_Money)value, dest);
			return;
		case 85:
			WriteSea_Port((rennotia.Sea_Port)value, dest);
			return;
		case 86:
			WriteC2GS_Port_Defense_Create_Team_Req((rennotia.C2GS_Port_Defense_Create_Team_Req)value, dest);
			return;
		case 87:
			WriteEvolution_Description_Res((rennotia.Evolution_Description_Res)value, dest);
			return;
		case 88:
			WriteLogin_Req((rennotia.Login_Req)value, dest);
			return;
		case 89:
			WriteC2GS_Pk_Begin_Req((rennotia.C2GS_Pk_Begin_Req)value, dest);
			return;
		case 90:
			WriteC2GS_PortDefense_IsBegin_Req((rennotia.C2GS_PortDefense_IsBegin_Req)value, dest);
			return;
		case 91:
			WriteGS2C_Package_Login_Check_Res((rennotia.GS2C_Package_Login_Check_Res)value, dest);
			return;
		case 92:
			WriteC2GS_Grant_GetMoney_Req((rennotia.C2GS_Grant_GetMoney_Req)value, dest);
			return;
		case 93:
			WriteGS2C_Task_Accept_Res((rennotia.GS2C_Task_Accept_Res)value, dest);
			return;
		case 94:
			WriteRole_Buffer((rennotia.Role_Buffer)value, dest);
			return;
		case 95:
			WriteC2GS_Raid_Stop_Req((rennotia.C2GS_Raid_Stop_Req)value, dest);
			return;
		case 96:
			WriteC2GS_Information_Req((rennotia.C2GS_Information_Req)value, dest);
			return;
		case 97:
			WriteExplore_Fall((rennotia.Explore_Fall)value, dest);
			return;
		case 98:
			WriteAttackedState((rennotia.BattleStep.AttackedState)value, dest);
			return;
		case 99:
			WriteMoveState((rennotia.BattleStep.MoveState)value, dest);
			return;
		case 100:
			WriteAttackState((rennotia.BattleStep.AttackState)value, dest);
			return;
		case 101:
			WriteRole_Formation((rennotia.Role_Formation)value, dest);
			return;
		case 102:
			WriteBattleType((rennotia.GS2C_Battle_Res.BattleType)value, dest);
			return;
		case 103:
			WriteSneakAttack((rennotia.GS2C_Battle_Res.SneakAttack)value, dest);
			return;
		case 104:
			WriteOutcomeResult((rennotia.GS2C_Battle_Res.OutcomeResult)value, dest);
			return;
		case 105:
			WriteRole_WarShip((rennotia.Role_WarShip)value, dest);
			return;
		case 106:
			WriteRole_General((rennotia.Role_General)value, dest);
			return;
		case 107:
			WriteBI_Vip_Mes((rennotia.BI_Vip_Mes)value, dest);
			return;
		case 108:
			WriteItem_Pack((rennotia.Item_Pack)value, dest);
			return;
		case 109:
			WriteAccountType((rennotia.Login_Req.AccountType)value, dest);
			return;
		case 110:
			WriteItemList((rennotia.Explore_Fall.ItemList)value, dest);
			return;
		case 111:
			WriteRole_Formation_Location((rennotia.Role_Formation_Location)value, dest);
			return;
		case 112:
			WriteRole_Formation_Point((rennotia.Role_Formation_Point)value, dest);
			return;
		case 113:
			WriteRole_WarShip_Base((rennotia.Role_WarShip.Role_WarShip_Base)value, dest);
			return;
		case 114:
			WriteRole_WarShip_Property((rennotia.Role_WarShip.Role_WarShip_Property)value, dest);
			return;
		case 115:
			WriteRole_General_Base((rennotia.Role_General.Role_General_Base)value, dest);
			return;
		case 116:
			WriteRole_General_Degree((rennotia.Role_General.Role_General_Degree)value, dest);
			return;
		case 117:
			WriteRole_General_Property((rennotia.Role_General.Role_General_Property)value, dest);
			return;
		case 118:
			WriteRole_General_Skill((rennotia.Role_General.Role_General_Skill)value, dest);
			return;
		case 119:
			WriteRole_General_Culture((rennotia.Role_General.Role_General_Culture)value, dest);
			return;
		case 120:
			WriteRole_General_Pharmacy((rennotia.Role_General.Role_General_Pharmacy)value, dest);
			return;
		case 121:
			WritePlayer_Item((rennotia.Player_Item)value, dest);
			return;
		case 122:
			WritePlayer_Item_Base((rennotia.Player_Item.Player_Item_Base)value, dest);
			return;
		case 123:
			WritePlayer_Item_Property((rennotia.Player_Item.Player_Item_Property)value, dest);
			return;
		case 124:
			WritePlayer_Item_Doctrine((rennotia.Player_Item.Player_Item_Doctrine)value, dest);
			return;
		case 125:
			WritePlayer_Item_Army_Soul((rennotia.Player_Item.Player_Item_Army_Soul)value, dest);
			return;
		}
	}

	/// <summary>
	/// Reads an object of the keyed type from source. value is the object the caller already holds
	/// for this slot, or null. It is cast to the target type and handed to the Read method, whose
	/// return value becomes the result. An object of the wrong type makes the cast throw
	/// InvalidCastException before source is touched.
	/// </summary>
	protected override object Deserialize(int key, object value, ProtoReader source)
	{
		// Case numbers mirror Serialize one for one; for example, key 16 casts to BattleStep and
		// key 85 to Sea_Port in both methods. Changing a number on one side only makes data
		// written as one type be read as another.
		switch (key)
		{
		// An unknown key returns null rather than throwing. A caller therefore cannot tell an
		// unsupported key apart from a Read method that itself returned null.
		default:
			return null;
		// For reference types a null value passes through the cast as null, so these cases need no
		// wrapper when there is no existing object. The Read method gets null and decides what to
		// return.
		case 0:
			return ReadTreasure_Log_Global((rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global)value, source);
		case 1:
			return ReadTreasure_Dic((rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic)value, source);
		case 2:
			return ReadGS2C_TreasureIsland_Initial_Res((rennotia.GS2C_TreasureIsland_Initial_Res)value, source);
		case 3:
			return ReadShip_Blueprint_Engineer_Get_Cd_Time_Req((rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Req)value, source);
		case 4:
			return ReadGS2C_Gift_First_Pay_Res((rennotia.GS2C_Gift_First_Pay_Res)value, source);
		case 5:
			return ReadGS2C_Update_Role_Fleet_Name_Msg_Res((rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res)value, source);
		case 6:
			return ReadEquipment_Reinforc_Calculate_Req((rennotia.Equipment_Reinforc_Calculate_Req)value, source);
		case 7:
			return ReadC2LS_Login_Proof_New_Req((rennotia.C2LS_Login_Proof_New_Req)value, source);
		case 8:
			return ReadC2LS_Login_Challenge_Req((rennotia.C2LS_Login_Challenge_Req)value, source);
		case 9:
			return ReadC2GS_Update_Role_Fleet_Name_Msg_Req((rennotia.C2GS_Update_Role_Fleet_Name_Msg_Req)value, source);
		case 10:
			return ReadEquipment_Reinforce_Req((rennotia.Equipment_Reinforce_Req)value, source);
		case 11:
			return ReadLS2C_System_Notice_Res((rennotia.LS2C_System_Notice_Res)value, source);
		case 12:
			return ReadExplore_Start_Res((rennotia.Explore_Start_Res)value, source);
		case 13:
			return ReadC2GS_Arena_Attacked_Log_Req((rennotia.C2GS_Arena_Attacked_Log_Req)value, source);
		case 14:
			return ReadAttackedTarget((rennotia.BattleStep.AttackedTarget)value, source);
		case 15:
			return ReadBattleShip((rennotia.BattleStep.BattleShip)value, source);
		case 16:
			return ReadBattleStep((rennotia.BattleStep)value, source);
		case 17:
			return ReadShip((rennotia.Ship)value, source);
		case 18:
			return ReadFleet((rennotia.Fleet)value, source);
		case 19:
			// Like the write side, nested types such as NPCFall.Items at 19 read through their own
			// method, separate from the container NPCFall at 20. The container's reader is what
			// ties them together.
			return ReadItems((rennotia.NPCFall.Items)value, source);
		case 20:
			return ReadNPCFall((rennotia.NPCFall)value, source);
		case 21:
			return ReadWarShip_CurrentLife((rennotia.WarShip_CurrentLife)value, source);
		case 22:
			return ReadGS2C_Battle_Res((rennotia.GS2C_Battle_Res)value, source);
		case 23:
			return ReadExplore_Refresh_Res((rennotia.Explore_Refresh_Res)value, source);
		case 24:
			return ReadLS2C_Account_Code_Res((rennotia.LS2C_Account_Code_Res)value, source);
		case 25:
			return ReadGS2C_PortContend_Msg_Res((rennotia.GS2C_PortContend_Msg_Res)value, source);
		case 26:
			return ReadC2LS_Account_Code_Req((rennotia.C2LS_Account_Code_Req)value, source);
		case 27:
			return ReadGS2C_Buy_Oil_Price_Res((rennotia.GS2C_Buy_Oil_Price_Res)value, source);
		case 28:
			return ReadLoginGameServer((rennotia.LS2C_Login_Proof_New_Res.LoginGameServer)value, source);
		case 29:
			return ReadLS2C_Login_Proof_New_Res((rennotia.LS2C_Login_Proof_New_Res)value, source);
		case 30:
			return ReadLS2C_Account_Register_Res((rennotia.LS2C_Account_Register_Res)value, source);
		case 31:
			return ReadC2GS_Buy_Oil_Price_Req((rennotia.C2GS_Buy_Oil_Price_Req)value, source);
		case 32:
			return ReadC2LS_Account_Register_Req((rennotia.C2LS_Account_Register_Req)value, source);
		case 33:
			return ReadC2LS_Account_Register_Bind_Req((rennotia.C2LS_Account_Register_Bind_Req)value, source);
		case 34:
			return ReadLS2C_Account_Register_Bind_Res((rennotia.LS2C_Account_Register_Bind_Res)value, source);
		case 35:
			return ReadGS2C_PortContend_Msg_Req((rennotia.GS2C_PortContend_Msg_Req)value, source);
		case 36:
			return ReadPlayer_Short_Other_Info_Res((rennotia.Player_Short_Other_Info_Res)value, source);
		case 37:
			return ReadPlayer_Short_Other_Info_Req((rennotia.Player_Short_Other_Info_Req)value, source);
		case 38:
			return ReadC2GS_Battle_Log_PlayBack_Req((rennotia.C2GS_Battle_Log_PlayBack_Req)value, source);
		case 39:
			return ReadGS2C_Battle_Log_PlayBack_Res((rennotia.GS2C_Battle_Log_PlayBack_Res)value, source);
		case 40:
			return ReadRank_Detail((rennotia.Rank_Detail)value, source);
		case 41:
			return ReadGS2C_Rank_List_Res((rennotia.GS2C_Rank_List_Res)value, source);
		case 42:
			return ReadExplore_Refresh_Cost_Req((rennotia.Explore_Refresh_Cost_Req)value, source);
		case 43:
			return ReadGS2C_Rank_Worship_Reward_Res((rennotia.GS2C_Rank_Worship_Reward_Res)value, source);
		case 44:
			return ReadBattle_Log((rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log)value, source);
		case 45:
			return ReadGS2C_Arena_Battle_Log_Res((rennotia.GS2C_Arena_Battle_Log_Res)value, source);
		case 46:
			return ReadC2GS_Rank_Worship_Req((rennotia.C2GS_Rank_Worship_Req)value, source);
		case 47:
			return ReadC2GS_Rank_Worship_Reward_Req((rennotia.C2GS_Rank_Worship_Reward_Req)value, source);
		case 48:
			return ReadExplore_Refresh_Cost_Res((rennotia.Explore_Refresh_Cost_Res)value, source);
		case 49:
			return ReadGS2C_Rank_Worship_Res((rennotia.GS2C_Rank_Worship_Res)value, source);
		case 50:
			return ReadC2GS_Get_Chat_List_Req((rennotia.C2GS_Get_Chat_List_Req)value, source);
		case 51:
			return ReadGet_Chat_Detail((rennotia.Get_Chat_Detail)value, source);
		case 52:
			return ReadGS2C_Get_Chat_List_Res((rennotia.GS2C_Get_Chat_List_Res)value, source);
		case 53:
			return ReadNotice_Detail((rennotia.Notice_Detail)value, source);
		case 54:
			return ReadGS2C_System_Notice_Res((rennotia.GS2C_System_Notice_Res)value, source);
		case 55:
			return ReadC2GS_System_Notice_Req((rennotia.C2GS_System_Notice_Req)value, source);
		case 56:
			return ReadC2GS_Pay_Card_Month_Req((rennotia.C2GS_Pay_Card_Month_Req)value, source);
		case 57:
			return ReadGS2C_Vip_Func_Switch_Res((rennotia.GS2C_Vip_Func_Switch_Res)value, source);
		case 58:
			return ReadGS2C_Pay_Card_Month_Res((rennotia.GS2C_Pay_Card_Month_Res)value, source);
		case 59:
			return ReadC2GS_Vip_Func_Switch_Req((rennotia.C2GS_Vip_Func_Switch_Req)value, source);
		case 60:
			return ReadC2GS_Player_Beginners_Req((rennotia.C2GS_Player_Beginners_Req)value, source);
		case 61:
			return ReadGS2C_Vip_Get_List_Res((rennotia.GS2C_Vip_Get_List_Res)value, source);
		case 62:
			return ReadC2GS_PortContend_Enter_Req((rennotia.C2GS_PortContend_Enter_Req)value, source);
		case 63:
			return ReadReward_Item((rennotia.GS2C_Task_Complete_Res.Reward_Item)value, source);
		case 64:
			return ReadWarShip_Info((rennotia.GS2C_Task_Complete_Res.WarShip_Info)value, source);
		case 65:
			return ReadWarShip_Basic_Info((rennotia.GS2C_Task_Complete_Res.WarShip_Basic_Info)value, source);
		case 66:
			return ReadWarShip_Equipment((rennotia.GS2C_Task_Complete_Res.WarShip_Equipment)value, source);
		case 67:
			return ReadWarShip_General((rennotia.GS2C_Task_Complete_Res.WarShip_General)value, source);
		case 68:
			return ReadGS2C_Task_Complete_Res((rennotia.GS2C_Task_Complete_Res)value, source);
		case 69:
			return ReadGS2C_Technology_Operate_Res((rennotia.GS2C_Technology_Operate_Res)value, source);
		case 70:
			return ReadC2LS_Account_Bind_Req((rennotia.C2LS_Account_Bind_Req)value, source);
		case 71:
			return ReadC2GS_Ingot_Exchange_Get_Exchange_Info_Req((rennotia.C2GS_Ingot_Exchange_Get_Exchange_Info_Req)value, source);
		case 72:
			return ReadPack_Arrange_Pack_Res((rennotia.Pack_Arrange_Pack_Res)value, source);
		case 73:
			return ReadGS2C_Task_GetCompleted_Res((rennotia.GS2C_Task_GetCompleted_Res)value, source);
		case 74:
			return ReadEvolution_ChuanGong_Res((rennotia.Evolution_ChuanGong_Res)value, source);
		case 75:
			return ReadGeneral_Use_Pharmacy_Res((rennotia.General_Use_Pharmacy_Res)value, source);
		case 76:
			return ReadSell_Role_Warship_Res((rennotia.Sell_Role_Warship_Res)value, source);
		case 77:
			return ReadGS2C_TaskDaily_Flush_CanComplete_Res((rennotia.GS2C_TaskDaily_Flush_CanComplete_Res)value, source);
		case 78:
			return ReadC2GS_Friend_Chat_Req((rennotia.C2GS_Friend_Chat_Req)value, source);
		case 79:
			return ReadSea_Port_Base((rennotia.Sea_Port.Sea_Port_Base)value, source);
		case 80:
			return ReadSea_Port_Flourish((rennotia.Sea_Port.Sea_Port_Flourish)value, source);
		case 81:
			return ReadSea_Port_Flourish_Money((rennotia.Sea_Port.Sea_Port_Flourish_Money)value, source);
		case 82:
			return ReadSea_Port_Change_Build((rennotia.Sea_Port.Sea_Port_Change_Build)value, source);
		case 83:
			return ReadSea_Port_Winner((rennotia.Sea_Port.Sea_Port_Winner)value, source);
		case 84:
			return ReadRole_Flourish_Money((rennotia.Sea_Port.Role_Flourish_Money)value, source);
		case 85:
			return ReadSea_Port((rennotia.Sea_Port)value, source);
		case 86:
			return ReadC2GS_Port_Defense_Create_Team_Req((rennotia.C2GS_Port_Defense_Create_Team_Req)value, source);
		case 87:
			return ReadEvolution_Description_Res((rennotia.Evolution_Description_Res)value, source);
		case 88:
			return ReadLogin_Req((rennotia.Login_Req)value, source);
		case 89:
			return ReadC2GS_Pk_Begin_Req((rennotia.C2GS_Pk_Begin_Req)value, source);
		case 90:
			return ReadC2GS_PortDefense_IsBegin_Req((rennotia.C2GS_PortDefense_IsBegin_Req)value, source);
		case 91:
			return ReadGS2C_Package_Login_Check_Res((rennotia.GS2C_Package_Login_Check_Res)value, source);
		case 92:
			return ReadC2GS_Grant_GetMoney_Req((rennotia.C2GS_Grant_GetMoney_Req)value, source);
		case 93:
			return ReadGS2C_Task_Accept_Res((rennotia.GS2C_Task_Accept_Res)value, source);
		case 94:
			return ReadRole_Buffer((rennotia.Role_Buffer)value, source);
		case 95:
			return ReadC2GS_Raid_Stop_Req((rennotia.C2GS_Raid_Stop_Req)value, source);
		case 96:
			return ReadC2GS_Information_Req((rennotia.C2GS_Information_Req)value, source);
		case 97:
			return ReadExplore_Fall((rennotia.Explore_Fall)value, source);
		case 98:
			// This key goes through ReadAttackedStateOrDefault instead of an inline cast. The
			// helper substitutes default(AttackedState) when value is null. Keys 99, 100, 102,
			// 103, 104 and 109 follow the same route with their own helpers.
			return ReadAttackedStateOrDefault(value, source);
		case 99:
			return ReadMoveStateOrDefault(value, source);
		case 100:
			return ReadAttackStateOrDefault(value, source);
		case 101:
			return ReadRole_Formation((rennotia.Role_Formation)value, source);
		case 102:
			// BattleType, SneakAttack and OutcomeResult at 102 to 104 are nested in
			// GS2C_Battle_Res, key 22. They use wrappers while the neighbouring key 101,
			// Role_Formation, is cast inline.
			return ReadBattleTypeOrDefault(value, source);
		case 103:
			return ReadSneakAttackOrDefault(value, source);
		case 104:
			return ReadOutcomeResultOrDefault(value, source);
		case 105:
			return ReadRole_WarShip((rennotia.Role_WarShip)value, source);
		case 106:
			return ReadRole_General((rennotia.Role_General)value, source);
		case 107:
			return ReadBI_Vip_Mes((rennotia.BI_Vip_Mes)value, source);
		case 108:
			return ReadItem_Pack((rennotia.Item_Pack)value, source);
		case 109:
			// AccountType is nested in Login_Req, which is key 88 and read with a plain cast. Only
			// the nested type needs the null substitution.
			return ReadAccountTypeOrDefault(value, source);
		case 110:
			return ReadItemList((rennotia.Explore_Fall.ItemList)value, source);
		case 111:
			return ReadRole_Formation_Location((rennotia.Role_Formation_Location)value, source);
		case 112:
			return ReadRole_Formation_Point((rennotia.Role_Formation_Point)value, source);
		case 113:
			return ReadRole_WarShip_Base((rennotia.Role_WarShip.Role_WarShip_Base)value, source);
		case 114:
			return ReadRole_WarShip_Property((rennotia.Role_WarShip.Role_WarShip_Property)value, source);
		case 115:
			return ReadRole_General_Base((rennotia.Role_General.Role_General_Base)value, source);
		case 116:
			return ReadRole_General_Degree((rennotia.Role_General.Role_General_Degree)value, source);
		case 117:
			return ReadRole_General_Property((rennotia.Role_General.Role_General_Property)value, source);
		case 118:
			return ReadRole_General_Skill((rennotia.Role_General.Role_General_Skill)value, source);
		case 119:
			return ReadRole_General_Culture((rennotia.Role_General.Role_General_Culture)value, source);
		case 120:
			return ReadRole_General_Pharmacy((rennotia.Role_General.Role_General_Pharmacy)value, source);
		case 121:
			return ReadPlayer_Item((rennotia.Player_Item)value, source);
		case 122:
			return ReadPlayer_Item_Base((rennotia.Player_Item.Player_Item_Base)value, source);
		case 123:
			return ReadPlayer_Item_Property((rennotia.Player_Item.Player_Item_Property)value, source);
		case 124:
			return ReadPlayer_Item_Doctrine((rennotia.Player_Item.Player_Item_Doctrine)value, source);
		case 125:
			return ReadPlayer_Item_Army_Soul((rennotia.Player_Item.Player_Item_Army_Soul)value, source);
		}
	}

	/// <summary>
	/// Takes the untyped value so Deserialize can call it without casting first. Being static, it
	/// can only call a static ReadAttackedState, and it returns that method's result as object.
	/// </summary>
	internal static object ReadAttackedStateOrDefault(object value, ProtoReader source)
	{
		// A non-null value is passed through as the existing state. The cast here only runs when
		// there is something to cast. If AttackedState is a value type, unboxing null at this
		// point would throw NullReferenceException.
		if (value != null)
		{
			return ReadAttackedState((rennotia.BattleStep.AttackedState)value, source);
		}
		// Example: Deserialize(98, null, source) reaches this line. It calls ReadAttackedState
		// with default(AttackedState), which is the zero value for an enum or other value type, or
		// null for a class. Whatever is read is returned to Deserialize unchanged.
		return ReadAttackedState(default(rennotia.BattleStep.AttackedState), source);
	}

	/// <summary>
	/// Same pattern for BattleStep.MoveState, key 99. An existing value is passed through, and null
	/// becomes default(MoveState) before ReadMoveState runs.
	/// </summary>
	internal static object ReadMoveStateOrDefault(object value, ProtoReader source)
	{
		if (value != null)
		{
			return ReadMoveState((rennotia.BattleStep.MoveState)value, source);
		}
		// With no incoming value, reading starts from default(MoveState). If source holds nothing
		// for the value, the result is whatever ReadMoveState returns for that starting point.
		return ReadMoveState(default(rennotia.BattleStep.MoveState), source);
	}

	/// <summary>
	/// Same pattern for BattleStep.AttackState, key 100. Despite the similar name, it is a
	/// different type from AttackedState at key 98 and has its own Read method.
	/// </summary>
	internal static object ReadAttackStateOrDefault(object value, ProtoReader source)
	{
		if (value != null)
		{
			return ReadAttackState((rennotia.BattleStep.AttackState)value, source);
		}
		return ReadAttackState(default(rennotia.BattleStep.AttackState), source);
	}

	/// <summary>
	/// Same pattern for GS2C_Battle_Res.BattleType, key 102. A supplied value is cast and read
	/// into, and a null one is replaced by default(BattleType).
	/// </summary>
	internal static object ReadBattleTypeOrDefault(object value, ProtoReader source)
	{
		if (value != null)
		{
			return ReadBattleType((rennotia.GS2C_Battle_Res.BattleType)value, source);
		}
		return ReadBattleType(default(rennotia.GS2C_Battle_Res.BattleType), source);
	}

	/// <summary>
	/// Same pattern for GS2C_Battle_Res.SneakAttack, key 103. Only the null check differs from an
	/// inline cast, so a non-null value of another type still throws InvalidCastException here.
	/// </summary>
	internal static object ReadSneakAttackOrDefault(object value, ProtoReader source)
	{
		if (value != null)
		{
			return ReadSneakAttack((rennotia.GS2C_Battle_Res.SneakAttack)value, source);
		}
		return ReadSneakAttack(default(rennotia.GS2C_Battle_Res.SneakAttack), source);
	}

	/// <summary>
	/// Same pattern for GS2C_Battle_Res.OutcomeResult, key 104. The two return paths differ only in
	/// the starting value handed to ReadOutcomeResult.
	/// </summary>
	internal static object ReadOutcomeResultOrDefault(object value, ProtoReader source)
	{
		if (value != null)
		{
			return ReadOutcomeResult((rennotia.GS2C_Battle_Res.OutcomeResult)value, source);
		}
		return ReadOutcomeResult(default(rennotia.GS2C_Battle_Res.OutcomeResult), source);
	}

	/// <summary>
	/// Same pattern for Login_Req.AccountType, key 109, the last of the seven keys Deserialize
	/// sends through these helpers.
	/// </summary>
	internal static object ReadAccountTypeOrDefault(object value, ProtoReader source)
	{
		if (value != null)
		{
			return ReadAccountType((rennotia.Login_Req.AccountType)value, source);
		}
		// With no existing value, default(AccountType) is the starting point for ReadAccountType.
		// A new wrapped key would need its own helper of this form and a matching case in
		// Deserialize.
		return ReadAccountType(default(rennotia.Login_Req.AccountType), source);
	}
}
