/*
 * Maps integer type keys to the read and write routines for the rennotia message types, so that
 * MySerialize6, a protobuf-net TypeModel, can handle those types. protobuf-net calls the
 * overridden Serialize with a key, a boxed object and a ProtoWriter. A switch casts the object to
 * the type bound to that key and hands it to the matching Write overload. Deserialize works the
 * other way with a ProtoReader and returns whatever the Read routine produces. Keys 94, 95, 99,
 * 100, 104, 114, 119 and 120 go through the ...OrDefault helpers at the top, which replace a null
 * boxed value with default(T). Both switches must bind each key to the same type, or data written
 * under one key is read back as another.
 */
using ProtoBuf.Meta;

public sealed partial class MySerialize6 : TypeModel
{
    /// <summary>
    /// Reads the C2GS_Battle_Req.BattleType value for key 94. Deserialize passes the raw object
    /// here instead of casting it inline. If BattleType is a value type, an inline cast of null
    /// would throw NullReferenceException, so a null input is swapped for default(BattleType)
    /// before the typed call. The result comes back boxed as object.
    /// </summary>
    internal static object ReadC2GS_Battle_Req_BattleTypeOrDefault(object _object, global::ProtoBuf.ProtoReader reader) {
        // Example: Deserialize(94, null, reader) takes the false branch and reads starting from
        // default(BattleType). Deserialize(94, someBoxedBattleType, reader) takes the true branch
        // and passes the cast value. A non-null object of any other type throws
        // InvalidCastException at the cast.
        return null != _object ? ReadBattleType((rennotia.C2GS_Battle_Req.BattleType)_object, reader) : ReadBattleType(default(rennotia.C2GS_Battle_Req.BattleType), reader);
    }

    /// <summary>
    /// Key 95 counterpart of the helper above, for C2GS_Battle_Req.SneakAttack. Null becomes
    /// default(SneakAttack). Anything else must be a boxed SneakAttack of this exact nested type,
    /// or the cast throws.
    /// </summary>
    internal static object ReadC2GS_Battle_Req_SneakAttackOrDefault(object _object, global::ProtoBuf.ProtoReader reader) {
        return null != _object ? ReadSneakAttack((rennotia.C2GS_Battle_Req.SneakAttack)_object, reader) : ReadSneakAttack(default(rennotia.C2GS_Battle_Req.SneakAttack), reader);
    }

    /// <summary>
    /// Same pattern as the two above, but for the BattleType and SneakAttack nested in
    /// GS2C_Battle_Res. These are distinct types from the ones nested in C2GS_Battle_Req, so a
    /// value read under key 94 cannot be passed to key 99, or 95 to 100.
    /// </summary>
    internal static object ReadGS2C_Battle_Res_BattleTypeOrDefault(object _object, global::ProtoBuf.ProtoReader reader) {
        // Both branches pass a GS2C_Battle_Res.BattleType, so the compiler picks the
        // ReadBattleType overload for this nested type by the static argument type, not the
        // C2GS_Battle_Req overload.
        return null != _object ? ReadBattleType((rennotia.GS2C_Battle_Res.BattleType)_object, reader) : ReadBattleType(default(rennotia.GS2C_Battle_Res.BattleType), reader);
    }

    /// <summary>
    /// Key 100: the same null-to-default step for GS2C_Battle_Res.SneakAttack. The static argument
    /// type again selects its own ReadSneakAttack overload.
    /// </summary>
    internal static object ReadGS2C_Battle_Res_SneakAttackOrDefault(object _object, global::ProtoBuf.ProtoReader reader) {
        return null != _object ? ReadSneakAttack((rennotia.GS2C_Battle_Res.SneakAttack)_object, reader) : ReadSneakAttack(default(rennotia.GS2C_Battle_Res.SneakAttack), reader);
    }

    /// <summary>
    /// Key 104: GS2C_Battle_Res.OutcomeResult is the only key for this type, but it gets the same
    /// guard: a null input becomes default(OutcomeResult) as the starting value.
    /// </summary>
    internal static object ReadOutcomeResultOrDefault(object _object, global::ProtoBuf.ProtoReader reader) {
        return null != _object ? ReadOutcomeResult((rennotia.GS2C_Battle_Res.OutcomeResult)_object, reader) : ReadOutcomeResult(default(rennotia.GS2C_Battle_Res.OutcomeResult), reader);
    }

    /// <summary>
    /// Key 114: Defense_Team.Team_Status, read with the same null guard before the typed
    /// ReadTeam_Status call.
    /// </summary>
    internal static object ReadTeam_StatusOrDefault(object _object, global::ProtoBuf.ProtoReader reader) {
        return null != _object ? ReadTeam_Status((rennotia.Defense_Team.Team_Status)_object, reader) : ReadTeam_Status(default(rennotia.Defense_Team.Team_Status), reader);
    }

    /// <summary>
    /// Keys 119 and 120 route BattleStep.MoveState and BattleStep.AttackState through this helper
    /// and the next one. Each swaps a null boxed value for default(T) before handing it to the
    /// typed Read method.
    /// </summary>
    internal static object ReadMoveStateOrDefault(object _object, global::ProtoBuf.ProtoReader reader) {
        return null != _object ? ReadMoveState((rennotia.BattleStep.MoveState)_object, reader) : ReadMoveState(default(rennotia.BattleStep.MoveState), reader);
    }

    /// <summary>
    /// Returns the AttackState built by ReadAttackState as object. The caller cannot tell from the
    /// result whether the input was null or an existing value.
    /// </summary>
    internal static object ReadAttackStateOrDefault(object _object, global::ProtoBuf.ProtoReader reader) {
        return null != _object ? ReadAttackState((rennotia.BattleStep.AttackState)_object, reader) : ReadAttackState(default(rennotia.BattleStep.AttackState), reader);
    }

    /// <summary>
    /// Writes one value of the type bound to key into dest. The key picks a case, the case casts
    /// value to that type and calls the Write overload for it, then returns. An unknown key falls
    /// to default and writes nothing, with no error. A known key with a value of the wrong type
    /// throws InvalidCastException at the cast, before anything is written.
    /// </summary>
    protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter dest) {
        switch(key) {
        // Any key without a case lands here and returns silently, so an unregistered key shows up
        // only as nothing being written.
        default:
        	return;
        // Key 0 is the first of the consecutive keys 0 through 122. Each key is bound to exactly
        // one rennotia type in this switch.
        case 0: {
        	WriteLS2C_Create_Account_Res(((rennotia.LS2C_Create_Account_Res)value), dest);
        	return;
        }
        case 1: {
        	WriteGS2C_TaskDaily_GetRandom_Res(((rennotia.GS2C_TaskDaily_GetRandom_Res)value), dest);
        	return;
        }
        case 2: {
        	WriteC2LS_Confirm_Server_Req(((rennotia.C2LS_Confirm_Server_Req)value), dest);
        	return;
        }
        case 3: {
        	WriteC2GS_Statistics_Client_Req(((rennotia.C2GS_Statistics_Client_Req)value), dest);
        	return;
        }
        case 4: {
        	// Keys 4 and 5 show a pattern that recurs: the nested Arena_Attacked_Log has its own
        	// key, placed just before its container GS2C_Arena_Attacked_Log_Res.
        	WriteArena_Attacked_Log(((rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log)value), dest);
        	return;
        }
        case 5: {
        	WriteGS2C_Arena_Attacked_Log_Res(((rennotia.GS2C_Arena_Attacked_Log_Res)value), dest);
        	return;
        }
        case 6: {
        	// Key 6 writes GS2C_Raid_Accelerate_Res.CopyFall.NPCFall, a different type from the
        	// top-level rennotia.NPCFall under key 103. Both calls are spelled WriteNPCFall, so
        	// the cast alone decides which overload, and which layout, is used.
        	WriteNPCFall(((rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall)value), dest);
        	return;
        }
        case 7: {
        	WriteBaseInfo(((rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo)value), dest);
        	return;
        }
        case 8: {
        	WriteItemInfo(((rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo)value), dest);
        	return;
        }
        case 9: {
        	// CopyFall (key 9) follows its three nested types at keys 6 to 8 and precedes its own
        	// container GS2C_Raid_Accelerate_Res at key 10. The innermost types take the lowest
        	// keys in this group.
        	WriteCopyFall(((rennotia.GS2C_Raid_Accelerate_Res.CopyFall)value), dest);
        	return;
        }
        case 10: {
        	WriteGS2C_Raid_Accelerate_Res(((rennotia.GS2C_Raid_Accelerate_Res)value), dest);
        	return;
        }
        case 11: {
        	WriteGS2C_Arena_Reward_Receive_Check_Res(((rennotia.GS2C_Arena_Reward_Receive_Check_Res)value), dest);
        	return;
        }
        case 12: {
        	WriteC2GS_Port_Defense_Choice_Port_Req(((rennotia.C2GS_Port_Defense_Choice_Port_Req)value), dest);
        	return;
        }
        case 13: {
        	WriteGS2C_ArmySoul_Grub_Res(((rennotia.GS2C_ArmySoul_Grub_Res)value), dest);
        	return;
        }
        case 14: {
        	// HarborGeneralItem at key 14 is nested in General_GetHarborGeneral_Res at key 15, in
        	// the same inner-before-outer order.
        	WriteHarborGeneralItem(((rennotia.General_GetHarborGeneral_Res.HarborGeneralItem)value), dest);
        	return;
        }
        case 15: {
        	WriteGeneral_GetHarborGeneral_Res(((rennotia.General_GetHarborGeneral_Res)value), dest);
        	return;
        }
        case 16: {
        	WritePack_Arrange_Pack_Req(((rennotia.Pack_Arrange_Pack_Req)value), dest);
        	return;
        }
        case 17: {
        	WriteEvolution_ChuanGong_Req(((rennotia.Evolution_ChuanGong_Req)value), dest);
        	return;
        }
        case 18: {
        	WriteGeneral_Use_Pharmacy_Req(((rennotia.General_Use_Pharmacy_Req)value), dest);
        	return;
        }
        case 19: {
        	WriteSell_Role_Warship_Req(((rennotia.Sell_Role_Warship_Req)value), dest);
        	return;
        }
        case 20: {
        	WriteC2LS_Account_Unbind_Req(((rennotia.C2LS_Account_Unbind_Req)value), dest);
        	return;
        }
        case 21: {
        	WriteC2GS_Arena_Info_Req(((rennotia.C2GS_Arena_Info_Req)value), dest);
        	return;
        }
        case 22: {
        	// Keys 22 to 27 are the six types nested in GS2C_PortDefense_Notify_Battle_Result_Res,
        	// which itself takes key 28.
        	WriteRole_To_NPC_Info(((rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_To_NPC_Info)value), dest);
        	return;
        }
        case 23: {
        	WriteWave_Info(((rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Info)value), dest);
        	return;
        }
        case 24: {
        	WriteMember_Battle_Info(((rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Member_Battle_Info)value), dest);
        	return;
        }
        case 25: {
        	WriteRole_Info(((rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_Info)value), dest);
        	return;
        }
        case 26: {
        	WriteOutput_Top(((rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Output_Top)value), dest);
        	return;
        }
        case 27: {
        	WriteWave_Account_Info(((rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Account_Info)value), dest);
        	return;
        }
        case 28: {
        	WriteGS2C_PortDefense_Notify_Battle_Result_Res(((rennotia.GS2C_PortDefense_Notify_Battle_Result_Res)value), dest);
        	return;
        }
        case 29: {
        	WriteC2GS_Nearby_Friend_List_Req(((rennotia.C2GS_Nearby_Friend_List_Req)value), dest);
        	return;
        }
        case 30: {
        	WriteC2GS_Arena_Ranking_Reward_Req(((rennotia.C2GS_Arena_Ranking_Reward_Req)value), dest);
        	return;
        }
        case 31: {
        	WriteGS2C_PortContend_Contend_Notify_Res(((rennotia.GS2C_PortContend_Contend_Notify_Res)value), dest);
        	return;
        }
        case 32: {
        	// Role_Formation (32) and the similarly named Role_Formation_Point (86) and
        	// Role_Formation_Location (93) are separate top-level types with widely spaced keys.
        	// Key order is not grouped by name.
        	WriteRole_Formation(((rennotia.Role_Formation)value), dest);
        	return;
        }
        case 33: {
        	WriteC2GS_Receive_Rank_Package_Req(((rennotia.C2GS_Receive_Rank_Package_Req)value), dest);
        	return;
        }
        case 34: {
        	WriteEvolution_Description_Req(((rennotia.Evolution_Description_Req)value), dest);
        	return;
        }
        case 35: {
        	// C2GS_Battle_Req is key 35, while its nested BattleType and SneakAttack sit at keys
        	// 94 and 95. Nesting does not always mean adjacent keys.
        	WriteC2GS_Battle_Req(((rennotia.C2GS_Battle_Req)value), dest);
        	return;
        }
        case 36: {
        	WriteC2GS_Grant_GetOil_Req(((rennotia.C2GS_Grant_GetOil_Req)value), dest);
        	return;
        }
        case 37: {
        	WriteGS2C_PortContend_Buy_Command_Res(((rennotia.GS2C_PortContend_Buy_Command_Res)value), dest);
        	return;
        }
        case 38: {
        	WriteGift_Receive_Res(((rennotia.Gift_Receive_Res)value), dest);
        	return;
        }
        case 39: {
        	WriteGS2C_PortDefense_Exit_Team_Res(((rennotia.GS2C_PortDefense_Exit_Team_Res)value), dest);
        	return;
        }
        case 40: {
        	WriteSend_Role_General(((rennotia.Send_Role_General)value), dest);
        	return;
        }
        case 41: {
        	WriteArena_Ranking_Top(((rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top)value), dest);
        	return;
        }
        case 42: {
        	WriteGS2C_Arena_Ranking_Top_Res(((rennotia.GS2C_Arena_Ranking_Top_Res)value), dest);
        	return;
        }
        case 43: {
        	WriteC2GS_ArmySoul_Swallow_Req(((rennotia.C2GS_ArmySoul_Swallow_Req)value), dest);
        	return;
        }
        case 44: {
        	WriteGeneral_Recall_Res(((rennotia.General_Recall_Res)value), dest);
        	return;
        }
        case 45: {
        	WriteC2GS_Pay_Get_Appstore_Receipt_Status_Req(((rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req)value), dest);
        	return;
        }
        case 46: {
        	WriteC2LS_Create_Account_Req(((rennotia.C2LS_Create_Account_Req)value), dest);
        	return;
        }
        case 47: {
        	WriteGS2C_Raid_GetStatus_Res(((rennotia.GS2C_Raid_GetStatus_Res)value), dest);
        	return;
        }
        case 48: {
        	WriteGS2C_ItemMall_Buy_Res(((rennotia.GS2C_ItemMall_Buy_Res)value), dest);
        	return;
        }
        case 49: {
        	WriteItem_Pack(((rennotia.Item_Pack)value), dest);
        	return;
        }
        case 50: {
        	WriteGS2C_Skill_Change_Res(((rennotia.GS2C_Skill_Change_Res)value), dest);
        	return;
        }
        case 51: {
        	WriteGS2C_Grant_Send_Res(((rennotia.GS2C_Grant_Send_Res)value), dest);
        	return;
        }
        case 52: {
        	WriteGS2C_Notify_System_Send_Res(((rennotia.GS2C_Notify_System_Send_Res)value), dest);
        	return;
        }
        case 53: {
        	// Keys 53 to 58 are the six Role_General nested types, and Role_General itself is key
        	// 59.
        	WriteRole_General_Base(((rennotia.Role_General.Role_General_Base)value), dest);
        	return;
        }
        case 54: {
        	WriteRole_General_Degree(((rennotia.Role_General.Role_General_Degree)value), dest);
        	return;
        }
        case 55: {
        	WriteRole_General_Property(((rennotia.Role_General.Role_General_Property)value), dest);
        	return;
        }
        case 56: {
        	WriteRole_General_Skill(((rennotia.Role_General.Role_General_Skill)value), dest);
        	return;
        }
        case 57: {
        	WriteRole_General_Culture(((rennotia.Role_General.Role_General_Culture)value), dest);
        	return;
        }
        case 58: {
        	WriteRole_General_Pharmacy(((rennotia.Role_General.Role_General_Pharmacy)value), dest);
        	return;
        }
        case 59: {
        	WriteRole_General(((rennotia.Role_General)value), dest);
        	return;
        }
        case 60: {
        	WriteGS2C_Receive_Login_Package_Res(((rennotia.GS2C_Receive_Login_Package_Res)value), dest);
        	return;
        }
        case 61: {
        	WriteC2GS_PortContend_Exit_Req(((rennotia.C2GS_PortContend_Exit_Req)value), dest);
        	return;
        }
        case 62: {
        	WriteGS2C_Reconnection_Res(((rennotia.GS2C_Reconnection_Res)value), dest);
        	return;
        }
        case 63: {
        	WritePack_Warship_Change_Equipment_Req(((rennotia.Pack_Warship_Change_Equipment_Req)value), dest);
        	return;
        }
        case 64: {
        	WriteGS2C_Player_Beginners_Res(((rennotia.GS2C_Player_Beginners_Res)value), dest);
        	return;
        }
        case 65: {
        	WritePack_Use_Item_Req(((rennotia.Pack_Use_Item_Req)value), dest);
        	return;
        }
        case 66: {
        	WriteGS2C_Manager_Player_Modify_Value_Res(((rennotia.GS2C_Manager_Player_Modify_Value_Res)value), dest);
        	return;
        }
        case 67: {
        	WriteElite_Copy_Refresh_Req(((rennotia.Elite_Copy_Refresh_Req)value), dest);
        	return;
        }
        case 68: {
        	WritePack_Sell_Item_Req(((rennotia.Pack_Sell_Item_Req)value), dest);
        	return;
        }
        case 69: {
        	WriteGS2C_PortContend_Enter_Res(((rennotia.GS2C_PortContend_Enter_Res)value), dest);
        	return;
        }
        case 70: {
        	WriteExplore_Manual_Res(((rennotia.Explore_Manual_Res)value), dest);
        	return;
        }
        case 71: {
        	WriteGS2C_Manager_Technology_Complete_Res(((rennotia.GS2C_Manager_Technology_Complete_Res)value), dest);
        	return;
        }
        case 72: {
        	WriteC2GS_PortContend_IsBegin_Req(((rennotia.C2GS_PortContend_IsBegin_Req)value), dest);
        	return;
        }
        case 73: {
        	WritePack_General_Change_ArmySoul_Res(((rennotia.Pack_General_Change_ArmySoul_Res)value), dest);
        	return;
        }
        case 74: {
        	WriteGS2C_Ingot_Exchange_Get_Exchange_Info_Res(((rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res)value), dest);
        	return;
        }
        case 75: {
        	WriteGS2C_Friend_Chat_Res(((rennotia.GS2C_Friend_Chat_Res)value), dest);
        	return;
        }
        case 76: {
        	WriteC2GS_Copy_Fall_Req(((rennotia.C2GS_Copy_Fall_Req)value), dest);
        	return;
        }
        case 77: {
        	WriteGS2C_Port_Defense_Create_Team_Res(((rennotia.GS2C_Port_Defense_Create_Team_Res)value), dest);
        	return;
        }
        case 78: {
        	WritePlayer_Short_Info_Req(((rennotia.Player_Short_Info_Req)value), dest);
        	return;
        }
        case 79: {
        	WriteGS2C_Pk_Result_Res(((rennotia.GS2C_Pk_Result_Res)value), dest);
        	return;
        }
        case 80: {
        	WriteWarShip_Info_Req(((rennotia.WarShip_Info_Req)value), dest);
        	return;
        }
        case 81: {
        	WriteBI_PortDefense_Team_Mes(((rennotia.BI_PortDefense_Team_Mes)value), dest);
        	return;
        }
        case 82: {
        	WriteGS2C_Add_Role_Oil_Res(((rennotia.GS2C_Add_Role_Oil_Res)value), dest);
        	return;
        }
        case 83: {
        	WritePlayer_Dock_Req(((rennotia.Player_Dock_Req)value), dest);
        	return;
        }
        case 84: {
        	WriteGS2C_Pk_Begin_Res(((rennotia.GS2C_Pk_Begin_Res)value), dest);
        	return;
        }
        case 85: {
        	WriteGS2C_PortDefense_IsBegin_Res(((rennotia.GS2C_PortDefense_IsBegin_Res)value), dest);
        	return;
        }
        case 86: {
        	WriteRole_Formation_Point(((rennotia.Role_Formation_Point)value), dest);
        	return;
        }
        case 87: {
        	WriteBI_PortContend_Battle_Result_Mes(((rennotia.BI_PortContend_Battle_Result_Mes)value), dest);
        	return;
        }
        case 88: {
        	WriteLS2C_Login_Challenge_Res(((rennotia.LS2C_Login_Challenge_Res)value), dest);
        	return;
        }
        case 89: {
        	WriteC2GS_Update_Role_Fleet_Name_Req(((rennotia.C2GS_Update_Role_Fleet_Name_Req)value), dest);
        	return;
        }
        case 90: {
        	WriteBI_ArmySoul_Mes(((rennotia.BI_ArmySoul_Mes)value), dest);
        	return;
        }
        case 91: {
        	// GS2C_Battle_Res is key 91. Its nested BattleType, SneakAttack and OutcomeResult are
        	// at keys 99, 100 and 104.
        	WriteGS2C_Battle_Res(((rennotia.GS2C_Battle_Res)value), dest);
        	return;
        }
        case 92: {
        	WriteBI_PortContend_Mes(((rennotia.BI_PortContend_Mes)value), dest);
        	return;
        }
        case 93: {
        	WriteRole_Formation_Location(((rennotia.Role_Formation_Location)value), dest);
        	return;
        }
        case 94: {
        	// WriteBattleType is overloaded. The cast to C2GS_Battle_Req.BattleType here selects
        	// one overload, and key 99 casts to GS2C_Battle_Res.BattleType to select the other.
        	// Serialize has no null guard for these keys, so if BattleType is a value type, a null
        	// value makes this unboxing cast throw.
        	WriteBattleType(((rennotia.C2GS_Battle_Req.BattleType)value), dest);
        	return;
        }
        case 95: {
        	WriteSneakAttack(((rennotia.C2GS_Battle_Req.SneakAttack)value), dest);
        	return;
        }
        case 96: {
        	WritePlayer_Item(((rennotia.Player_Item)value), dest);
        	return;
        }
        case 97: {
        	WriteExplore_Fall(((rennotia.Explore_Fall)value), dest);
        	return;
        }
        case 98: {
        	WriteDefense_Team(((rennotia.Defense_Team)value), dest);
        	return;
        }
        case 99: {
        	// Key 99 mirrors key 94 with the response-side type. The Write overload used is fixed
        	// by this cast, not by the runtime type of value.
        	WriteBattleType(((rennotia.GS2C_Battle_Res.BattleType)value), dest);
        	return;
        }
        case 100: {
        	WriteSneakAttack(((rennotia.GS2C_Battle_Res.SneakAttack)value), dest);
        	return;
        }
        case 101: {
        	WriteFleet(((rennotia.Fleet)value), dest);
        	return;
        }
        case 102: {
        	WriteBattleStep(((rennotia.BattleStep)value), dest);
        	return;
        }
        case 103: {
        	// Key 103 is the top-level rennotia.NPCFall, and its nested Items type is key 118. The
        	// other NPCFall, at key 6, belongs to the CopyFall group.
        	WriteNPCFall(((rennotia.NPCFall)value), dest);
        	return;
        }
        case 104: {
        	WriteOutcomeResult(((rennotia.GS2C_Battle_Res.OutcomeResult)value), dest);
        	return;
        }
        case 105: {
        	WriteWarShip_CurrentLife(((rennotia.WarShip_CurrentLife)value), dest);
        	return;
        }
        case 106: {
        	// Keys 106 to 108 are the types nested in BI_PortContend_Mes, which is key 92.
        	WriteRoleInfo(((rennotia.BI_PortContend_Mes.RoleInfo)value), dest);
        	return;
        }
        case 107: {
        	WriteBattlePublish(((rennotia.BI_PortContend_Mes.BattlePublish)value), dest);
        	return;
        }
        case 108: {
        	WriteWinTop(((rennotia.BI_PortContend_Mes.WinTop)value), dest);
        	return;
        }
        case 109: {
        	// Keys 109 to 112 are Player_Item's nested types. Player_Item itself is key 96, so
        	// here the container comes first.
        	WritePlayer_Item_Base(((rennotia.Player_Item.Player_Item_Base)value), dest);
        	return;
        }
        case 110: {
        	WritePlayer_Item_Property(((rennotia.Player_Item.Player_Item_Property)value), dest);
        	return;
        }
        case 111: {
        	WritePlayer_Item_Doctrine(((rennotia.Player_Item.Player_Item_Doctrine)value), dest);
        	return;
        }
        case 112: {
        	WritePlayer_Item_Army_Soul(((rennotia.Player_Item.Player_Item_Army_Soul)value), dest);
        	return;
        }
        case 113: {
        	// Explore_Fall.ItemList at key 113 belongs to Explore_Fall at key 97.
        	WriteItemList(((rennotia.Explore_Fall.ItemList)value), dest);
        	return;
        }
        case 114: {
        	// Team_Status at key 114 is nested in Defense_Team at key 98. In Deserialize this key
        	// goes through ReadTeam_StatusOrDefault, but here it is cast directly.
        	WriteTeam_Status(((rennotia.Defense_Team.Team_Status)value), dest);
        	return;
        }
        case 115: {
        	WriteTeam_Member_Info(((rennotia.Team_Member_Info)value), dest);
        	return;
        }
        case 116: {
        	WriteShip(((rennotia.Ship)value), dest);
        	return;
        }
        case 117: {
        	// Keys 117 and 119 to 122 are all nested in BattleStep (key 102). Key 118, in between,
        	// belongs to NPCFall.
        	WriteBattleShip(((rennotia.BattleStep.BattleShip)value), dest);
        	return;
        }
        case 118: {
        	WriteItems(((rennotia.NPCFall.Items)value), dest);
        	return;
        }
        case 119: {
        	WriteMoveState(((rennotia.BattleStep.MoveState)value), dest);
        	return;
        }
        case 120: {
        	WriteAttackState(((rennotia.BattleStep.AttackState)value), dest);
        	return;
        }
        case 121: {
        	WriteAttackedTarget(((rennotia.BattleStep.AttackedTarget)value), dest);
        	return;
        }
        case 122: {
        	// Key 122 is the last case. A new type needs a new case here and the same key, bound
        	// to the same type, in Deserialize.
        	WriteAttackedState(((rennotia.BattleStep.AttackedState)value), dest);
        	return;
        }
        }
    }

    /// <summary>
    /// Reads one value of the type bound to key from source and returns it boxed as object. Most
    /// keys cast value directly before the call, and for a reference type a null value survives
    /// that cast as null. The ...OrDefault keys hand over the raw object so that null never meets
    /// an unboxing cast. An unknown key returns null and reads nothing.
    /// </summary>
    protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source) {
        switch(key) {
        // Key 0 here must name the same type as key 0 in Serialize. The two switches are kept in
        // step by key number only.
        case 0: {
        	return ReadLS2C_Create_Account_Res((rennotia.LS2C_Create_Account_Res)value, source);
        }
        case 1: {
        	return ReadGS2C_TaskDaily_GetRandom_Res((rennotia.GS2C_TaskDaily_GetRandom_Res)value, source);
        }
        case 2: {
        	return ReadC2LS_Confirm_Server_Req((rennotia.C2LS_Confirm_Server_Req)value, source);
        }
        case 3: {
        	return ReadC2GS_Statistics_Client_Req((rennotia.C2GS_Statistics_Client_Req)value, source);
        }
        case 4: {
        	// The cast is evaluated before the call, so a value of the wrong type fails with
        	// InvalidCastException before the Read method runs.
        	return ReadArena_Attacked_Log((rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log)value, source);
        }
        case 5: {
        	return ReadGS2C_Arena_Attacked_Log_Res((rennotia.GS2C_Arena_Attacked_Log_Res)value, source);
        }
        case 6: {
        	// As in Serialize, key 6 uses the CopyFall-nested NPCFall and key 103 the top-level
        	// one. The ReadNPCFall overload is chosen by the cast.
        	return ReadNPCFall((rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall)value, source);
        }
        case 7: {
        	return ReadBaseInfo((rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo)value, source);
        }
        case 8: {
        	return ReadItemInfo((rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo)value, source);
        }
        case 9: {
        	return ReadCopyFall((rennotia.GS2C_Raid_Accelerate_Res.CopyFall)value, source);
        }
        case 10: {
        	return ReadGS2C_Raid_Accelerate_Res((rennotia.GS2C_Raid_Accelerate_Res)value, source);
        }
        case 11: {
        	return ReadGS2C_Arena_Reward_Receive_Check_Res((rennotia.GS2C_Arena_Reward_Receive_Check_Res)value, source);
        }
        case 12: {
        	return ReadC2GS_Port_Defense_Choice_Port_Req((rennotia.C2GS_Port_Defense_Choice_Port_Req)value, source);
        }
        case 13: {
        	return ReadGS2C_ArmySoul_Grub_Res((rennotia.GS2C_ArmySoul_Grub_Res)value, source);
        }
        case 14: {
        	return ReadHarborGeneralItem((rennotia.General_GetHarborGeneral_Res.HarborGeneralItem)value, source);
        }
        case 15: {
        	return ReadGeneral_GetHarborGeneral_Res((rennotia.General_GetHarborGeneral_Res)value, source);
        }
        case 16: {
        	return ReadPack_Arrange_Pack_Req((rennotia.Pack_Arrange_Pack_Req)value, source);
        }
        case 17: {
        	return ReadEvolution_ChuanGong_Req((rennotia.Evolution_ChuanGong_Req)value, source);
        }
        case 18: {
        	return ReadGeneral_Use_Pharmacy_Req((rennotia.General_Use_Pharmacy_Req)value, source);
        }
        case 19: {
        	return ReadSell_Role_Warship_Req((rennotia.Sell_Role_Warship_Req)value, source);
        }
        case 20: {
        	return ReadC2LS_Account_Unbind_Req((rennotia.C2LS_Account_Unbind_Req)value, source);
        }
        case 21: {
        	return ReadC2GS_Arena_Info_Req((rennotia.C2GS_Arena_Info_Req)value, source);
        }
        case 22: {
        	return ReadRole_To_NPC_Info((rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_To_NPC_Info)value, source);
        }
        case 23: {
        	return ReadWave_Info((rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Info)value, source);
        }
        case 24: {
        	return ReadMember_Battle_Info((rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Member_Battle_Info)value, source);
        }
        case 25: {
        	return ReadRole_Info((rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_Info)value, source);
        }
        case 26: {
        	return ReadOutput_Top((rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Output_Top)value, source);
        }
        case 27: {
        	return ReadWave_Account_Info((rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Account_Info)value, source);
        }
        case 28: {
        	return ReadGS2C_PortDefense_Notify_Battle_Result_Res((rennotia.GS2C_PortDefense_Notify_Battle_Result_Res)value, source);
        }
        case 29: {
        	return ReadC2GS_Nearby_Friend_List_Req((rennotia.C2GS_Nearby_Friend_List_Req)value, source);
        }
        case 30: {
        	return ReadC2GS_Arena_Ranking_Reward_Req((rennotia.C2GS_Arena_Ranking_Reward_Req)value, source);
        }
        case 31: {
        	return ReadGS2C_PortContend_Contend_Notify_Res((rennotia.GS2C_PortContend_Contend_Notify_Res)value, source);
        }
        case 32: {
        	return ReadRole_Formation((rennotia.Role_Formation)value, source);
        }
        case 33: {
        	return ReadC2GS_Receive_Rank_Package_Req((rennotia.C2GS_Receive_Rank_Package_Req)value, source);
        }
        case 34: {
        	return ReadEvolution_Description_Req((rennotia.Evolution_Description_Req)value, source);
        }
        case 35: {
        	// Key 35 reads C2GS_Battle_Req itself. Its BattleType and SneakAttack have their own
        	// keys, 94 and 95, further down.
        	return ReadC2GS_Battle_Req((rennotia.C2GS_Battle_Req)value, source);
        }
        case 36: {
        	return ReadC2GS_Grant_GetOil_Req((rennotia.C2GS_Grant_GetOil_Req)value, source);
        }
        case 37: {
        	return ReadGS2C_PortContend_Buy_Command_Res((rennotia.GS2C_PortContend_Buy_Command_Res)value, source);
        }
        case 38: {
        	return ReadGift_Receive_Res((rennotia.Gift_Receive_Res)value, source);
        }
        case 39: {
        	return ReadGS2C_PortDefense_Exit_Team_Res((rennotia.GS2C_PortDefense_Exit_Team_Res)value, source);
        }
        case 40: {
        	return ReadSend_Role_General((rennotia.Send_Role_General)value, source);
        }
        case 41: {
        	return ReadArena_Ranking_Top((rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top)value, source);
        }
        case 42: {
        	return ReadGS2C_Arena_Ranking_Top_Res((rennotia.GS2C_Arena_Ranking_Top_Res)value, source);
        }
        case 43: {
        	return ReadC2GS_ArmySoul_Swallow_Req((rennotia.C2GS_ArmySoul_Swallow_Req)value, source);
        }
        case 44: {
        	return ReadGeneral_Recall_Res((rennotia.General_Recall_Res)value, source);
        }
        case 45: {
        	return ReadC2GS_Pay_Get_Appstore_Receipt_Status_Req((rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req)value, source);
        }
        case 46: {
        	return ReadC2LS_Create_Account_Req((rennotia.C2LS_Create_Account_Req)value, source);
        }
        case 47: {
        	return ReadGS2C_Raid_GetStatus_Res((rennotia.GS2C_Raid_GetStatus_Res)value, source);
        }
        case 48: {
        	return ReadGS2C_ItemMall_Buy_Res((rennotia.GS2C_ItemMall_Buy_Res)value, source);
        }
        case 49: {
        	return ReadItem_Pack((rennotia.Item_Pack)value, source);
        }
        case 50: {
        	return ReadGS2C_Skill_Change_Res((rennotia.GS2C_Skill_Change_Res)value, source);
        }
        case 51: {
        	return ReadGS2C_Grant_Send_Res((rennotia.GS2C_Grant_Send_Res)value, source);
        }
        case 52: {
        	return ReadGS2C_Notify_System_Send_Res((rennotia.GS2C_Notify_System_Send_Res)value, source);
        }
        case 53: {
        	return ReadRole_General_Base((rennotia.Role_General.Role_General_Base)value, source);
        }
        case 54: {
        	return ReadRole_General_Degree((rennotia.Role_General.Role_General_Degree)value, source);
        }
        case 55: {
        	return ReadRole_General_Property((rennotia.Role_General.Role_General_Property)value, source);
        }
        case 56: {
        	return ReadRole_General_Skill((rennotia.Role_General.Role_General_Skill)value, source);
        }
        case 57: {
        	return ReadRole_General_Culture((rennotia.Role_General.Role_General_Culture)value, source);
        }
        case 58: {
        	return ReadRole_General_Pharmacy((rennotia.Role_General.Role_General_Pharmacy)value, source);
        }
        case 59: {
        	// Role_General at key 59 is cast like any other key. Its six nested parts have their
        	// own keys, 53 to 58.
        	return ReadRole_General((rennotia.Role_General)value, source);
        }
        case 60: {
        	return ReadGS2C_Receive_Login_Package_Res((rennotia.GS2C_Receive_Login_Package_Res)value, source);
        }
        case 61: {
        	return ReadC2GS_PortContend_Exit_Req((rennotia.C2GS_PortContend_Exit_Req)value, source);
        }
        case 62: {
        	return ReadGS2C_Reconnection_Res((rennotia.GS2C_Reconnection_Res)value, source);
        }
        case 63: {
        	return ReadPack_Warship_Change_Equipment_Req((rennotia.Pack_Warship_Change_Equipment_Req)value, source);
        }
        case 64: {
        	return ReadGS2C_Player_Beginners_Res((rennotia.GS2C_Player_Beginners_Res)value, source);
        }
        case 65: {
        	return ReadPack_Use_Item_Req((rennotia.Pack_Use_Item_Req)value, source);
        }
        case 66: {
        	return ReadGS2C_Manager_Player_Modify_Value_Res((rennotia.GS2C_Manager_Player_Modify_Value_Res)value, source);
        }
        case 67: {
        	return ReadElite_Copy_Refresh_Req((rennotia.Elite_Copy_Refresh_Req)value, source);
        }
        case 68: {
        	return ReadPack_Sell_Item_Req((rennotia.Pack_Sell_Item_Req)value, source);
        }
        case 69: {
        	return ReadGS2C_PortContend_Enter_Res((rennotia.GS2C_PortContend_Enter_Res)value, source);
        }
        case 70: {
        	return ReadExplore_Manual_Res((rennotia.Explore_Manual_Res)value, source);
        }
        case 71: {
        	return ReadGS2C_Manager_Technology_Complete_Res((rennotia.GS2C_Manager_Technology_Complete_Res)value, source);
        }
        case 72: {
        	return ReadC2GS_PortContend_IsBegin_Req((rennotia.C2GS_PortContend_IsBegin_Req)value, source);
        }
        case 73: {
        	return ReadPack_General_Change_ArmySoul_Res((rennotia.Pack_General_Change_ArmySoul_Res)value, source);
        }
        case 74: {
        	return ReadGS2C_Ingot_Exchange_Get_Exchange_Info_Res((rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res)value, source);
        }
        case 75: {
        	return ReadGS2C_Friend_Chat_Res((rennotia.GS2C_Friend_Chat_Res)value, source);
        }
        case 76: {
        	return ReadC2GS_Copy_Fall_Req((rennotia.C2GS_Copy_Fall_Req)value, source);
        }
        case 77: {
        	return ReadGS2C_Port_Defense_Create_Team_Res((rennotia.GS2C_Port_Defense_Create_Team_Res)value, source);
        }
        case 78: {
        	return ReadPlayer_Short_Info_Req((rennotia.Player_Short_Info_Req)value, source);
        }
        case 79: {
        	return ReadGS2C_Pk_Result_Res((rennotia.GS2C_Pk_Result_Res)value, source);
        }
        case 80: {
        	return ReadWarShip_Info_Req((rennotia.WarShip_Info_Req)value, source);
        }
        case 81: {
        	return ReadBI_PortDefense_Team_Mes((rennotia.BI_PortDefense_Team_Mes)value, source);
        }
        case 82: {
        	return ReadGS2C_Add_Role_Oil_Res((rennotia.GS2C_Add_Role_Oil_Res)value, source);
        }
        case 83: {
        	return ReadPlayer_Dock_Req((rennotia.Player_Dock_Req)value, source);
        }
        case 84: {
        	return ReadGS2C_Pk_Begin_Res((rennotia.GS2C_Pk_Begin_Res)value, source);
        }
        case 85: {
        	return ReadGS2C_PortDefense_IsBegin_Res((rennotia.GS2C_PortDefense_IsBegin_Res)value, source);
        }
        case 86: {
        	return ReadRole_Formation_Point((rennotia.Role_Formation_Point)value, source);
        }
        case 87: {
        	return ReadBI_PortContend_Battle_Result_Mes((rennotia.BI_PortContend_Battle_Result_Mes)value, source);
        }
        case 88: {
        	return ReadLS2C_Login_Challenge_Res((rennotia.LS2C_Login_Challenge_Res)value, source);
        }
        case 89: {
        	return ReadC2GS_Update_Role_Fleet_Name_Req((rennotia.C2GS_Update_Role_Fleet_Name_Req)value, source);
        }
        case 90: {
        	return ReadBI_ArmySoul_Mes((rennotia.BI_ArmySoul_Mes)value, source);
        }
        case 91: {
        	// GS2C_Battle_Res at key 91 is cast directly. Its three nested types at keys 99, 100
        	// and 104 go through OrDefault helpers instead.
        	return ReadGS2C_Battle_Res((rennotia.GS2C_Battle_Res)value, source);
        }
        case 92: {
        	return ReadBI_PortContend_Mes((rennotia.BI_PortContend_Mes)value, source);
        }
        case 93: {
        	return ReadRole_Formation_Location((rennotia.Role_Formation_Location)value, source);
        }
        case 94: {
        	// Key 94 passes value uncast. ReadC2GS_Battle_Req_BattleTypeOrDefault casts it only
        	// when it is non-null.
        	return ReadC2GS_Battle_Req_BattleTypeOrDefault(value, source);
        }
        case 95: {
        	return ReadC2GS_Battle_Req_SneakAttackOrDefault(value, source);
        }
        case 96: {
        	return ReadPlayer_Item((rennotia.Player_Item)value, source);
        }
        case 97: {
        	return ReadExplore_Fall((rennotia.Explore_Fall)value, source);
        }
        case 98: {
        	return ReadDefense_Team((rennotia.Defense_Team)value, source);
        }
        case 99: {
        	// Keys 99 and 100 use the response-side helpers, which pick the GS2C_Battle_Res
        	// overloads of ReadBattleType and ReadSneakAttack.
        	return ReadGS2C_Battle_Res_BattleTypeOrDefault(value, source);
        }
        case 100: {
        	return ReadGS2C_Battle_Res_SneakAttackOrDefault(value, source);
        }
        case 101: {
        	return ReadFleet((rennotia.Fleet)value, source);
        }
        case 102: {
        	return ReadBattleStep((rennotia.BattleStep)value, source);
        }
        case 103: {
        	return ReadNPCFall((rennotia.NPCFall)value, source);
        }
        case 104: {
        	// OutcomeResult (key 104) uses the helper scheme, unlike its neighbours 103 and 105,
        	// which are cast directly.
        	return ReadOutcomeResultOrDefault(value, source);
        }
        case 105: {
        	return ReadWarShip_CurrentLife((rennotia.WarShip_CurrentLife)value, source);
        }
        case 106: {
        	return ReadRoleInfo((rennotia.BI_PortContend_Mes.RoleInfo)value, source);
        }
        case 107: {
        	return ReadBattlePublish((rennotia.BI_PortContend_Mes.BattlePublish)value, source);
        }
        case 108: {
        	return ReadWinTop((rennotia.BI_PortContend_Mes.WinTop)value, source);
        }
        case 109: {
        	return ReadPlayer_Item_Base((rennotia.Player_Item.Player_Item_Base)value, source);
        }
        case 110: {
        	return ReadPlayer_Item_Property((rennotia.Player_Item.Player_Item_Property)value, source);
        }
        case 111: {
        	return ReadPlayer_Item_Doctrine((rennotia.Player_Item.Player_Item_Doctrine)value, source);
        }
        case 112: {
        	return ReadPlayer_Item_Army_Soul((rennotia.Player_Item.Player_Item_Army_Soul)value, source);
        }
        case 113: {
        	return ReadItemList((rennotia.Explore_Fall.ItemList)value, source);
        }
        case 114: {
        	// Team_Status (key 114) is the only Defense_Team nested type with a key, and it gets
        	// the null guard.
        	return ReadTeam_StatusOrDefault(value, source);
        }
        case 115: {
        	return ReadTeam_Member_Info((rennotia.Team_Member_Info)value, source);
        }
        case 116: {
        	return ReadShip((rennotia.Ship)value, source);
        }
        case 117: {
        	return ReadBattleShip((rennotia.BattleStep.BattleShip)value, source);
        }
        case 118: {
        	return ReadItems((rennotia.NPCFall.Items)value, source);
        }
        case 119: {
        	// Keys 119 and 120 use the MoveState and AttackState helpers. Keys 117 and 121 from
        	// the same BattleStep group are cast directly.
        	return ReadMoveStateOrDefault(value, source);
        }
        case 120: {
        	return ReadAttackStateOrDefault(value, source);
        }
        case 121: {
        	return ReadAttackedTarget((rennotia.BattleStep.AttackedTarget)value, source);
        }
        case 122: {
        	// Key 122 also passes the raw value, through ReadAttackedStateOrDefault, while
        	// Serialize casts it to BattleStep.AttackedState directly.
        	return ReadAttackedStateOrDefault(value, source);
        }
        // Any key without a case returns null and leaves source unread, matching the silent
        // default in Serialize.
        default:
        	return null;
        }
    }
}
