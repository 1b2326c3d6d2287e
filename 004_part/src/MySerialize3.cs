/*
 * Maps an integer key to one concrete message type and passes the boxed object to the typed writer
 * or reader for that type, which is how this protobuf-net TypeModel subclass serializes and
 * deserializes 109 types. Serialize casts the object to the type bound to its key and calls the
 * matching Write method with the ProtoWriter. Deserialize casts the existing object, which may be
 * null, and returns whatever the matching Read method produces from the ProtoReader. The two
 * switches bind the same key to the same type, so an object written under a key is read back under
 * that same key. A key outside 0 to 108 writes nothing and reads back null.
 */
using ProtoBuf;
using ProtoBuf.Serializers;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MySerialize3 : TypeModel
{
    /// <summary>
    /// The TypeModel base calls this with the key it resolved for the value's type. Each case casts
    /// directly. If the object's runtime type is not the type bound to that key,
    /// InvalidCastException is thrown before the Write method is reached, so nothing reaches dest.
    /// No value is returned, and all output goes into dest.
    /// </summary>
    protected override void Serialize(int callbackIndex, object value, ProtoWriter dest)
    {
        // The switch has no default branch. An unknown key falls out of the switch and the method
        // returns without touching dest or raising an error. A new type therefore needs a case
        // here and a matching case in Deserialize under the same number, or it is silently
        // skipped.
        switch (callbackIndex)
        {
            
        // The nested GrubTop type has the key just before the message that contains it. The same
        // order holds at 6–8, 21–22, 24–25, 31–32, 34–35, 38–39, 50–51 and 84–86. It does not hold
        // for Defense_Team at 57 with Team_Status at 95, or for Player_Role at 91 with its nested
        // types at 98–102. Nothing in either switch depends on this order, because a key only has
        // to match in both switches.
        case 0:
            WriteGrubTop((rennotia.GS2C_ArmySoul_Get_Grub_Top_Res.GrubTop)value, dest);
            break;
        case 1:
            WriteGS2C_ArmySoul_Get_Grub_Top_Res((rennotia.GS2C_ArmySoul_Get_Grub_Top_Res)value, dest);
            break;
        // Worked case: with key 2, a GS2C_Port_Invest_Res instance is cast and handed to
        // WriteGS2C_Port_Invest_Res together with dest. A Login_Res passed with key 2 would throw
        // at the cast, because Login_Res is bound to key 71.
        case 2:
            WriteGS2C_Port_Invest_Res((rennotia.GS2C_Port_Invest_Res)value, dest);
            break;
        case 3:
            WriteExplore_Skip_Cost_Req((rennotia.Explore_Skip_Cost_Req)value, dest);
            break;
        case 4:
            WriteC2GS_PortDefense_Enter_Team_Req((rennotia.C2GS_PortDefense_Enter_Team_Req)value, dest);
            break;
        case 5:
            WriteGS2C_PortDefense_Notify_Team_Status_Res((rennotia.GS2C_PortDefense_Notify_Team_Status_Res)value, dest);
            break;
        // Port_Invest and Port_Fight are nested in GS2C_Fight_Port_Info_Res. They are written
        // through their own keys 6 and 7, separately from the container at 8.
        case 6:
            WritePort_Invest((rennotia.GS2C_Fight_Port_Info_Res.Port_Invest)value, dest);
            break;
        case 7:
            WritePort_Fight((rennotia.GS2C_Fight_Port_Info_Res.Port_Fight)value, dest);
            break;
        case 8:
            WriteGS2C_Fight_Port_Info_Res((rennotia.GS2C_Fight_Port_Info_Res)value, dest);
            break;
        case 9:
            WriteC2GS_Arena_Battle_Log_Req((rennotia.C2GS_Arena_Battle_Log_Req)value, dest);
            break;
        case 10:
            WriteGS2C_Notify_Send_Res((rennotia.GS2C_Notify_Send_Res)value, dest);
            break;
        case 11:
            WriteGS2C_General_Foster_Saved_Res((rennotia.GS2C_General_Foster_Saved_Res)value, dest);
            break;
        case 12:
            WriteEquipment_Reinforce_Calculate_Res((rennotia.Equipment_Reinforce_Calculate_Res)value, dest);
            break;
        case 13:
            WriteC2GS_TaskDaily_GetRunning_Req((rennotia.C2GS_TaskDaily_GetRunning_Req)value, dest);
            break;
        case 14:
            WriteC2GS_Recharge_Add_Req((rennotia.C2GS_Recharge_Add_Req)value, dest);
            break;
        case 15:
            WriteGS2C_TaskDaily_Quit_Res((rennotia.GS2C_TaskDaily_Quit_Res)value, dest);
            break;
        case 16:
            WriteC2GS_Port_Defense_Start_Req((rennotia.C2GS_Port_Defense_Start_Req)value, dest);
            break;
        case 17:
            WriteGS2C_Pay_Add_Order_Res((rennotia.GS2C_Pay_Add_Order_Res)value, dest);
            break;
        case 18:
            WriteGS2C_Pay_Confirm_Notify_Res((rennotia.GS2C_Pay_Confirm_Notify_Res)value, dest);
            break;
        case 19:
            WriteEnter_Port_Req((rennotia.Enter_Port_Req)value, dest);
            break;
        case 20:
            WriteCreate_Player_Res((rennotia.Create_Player_Res)value, dest);
            break;
        case 21:
            WriteGift_Catalog((rennotia.Gift_Is_Has_Res.Gift_Catalog)value, dest);
            break;
        case 22:
            WriteGift_Is_Has_Res((rennotia.Gift_Is_Has_Res)value, dest);
            break;
        case 23:
            WriteSend_Role_Formation((rennotia.Send_Role_Formation)value, dest);
            break;
        case 24:
            WriteGetRunning_TaskItem((rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem)value, dest);
            break;
        case 25:
            WriteGS2C_Task_GetRunning_Res((rennotia.GS2C_Task_GetRunning_Res)value, dest);
            break;
        case 26:
            WriteC2GS_PortContend_Receive_Reward_Req((rennotia.C2GS_PortContend_Receive_Reward_Req)value, dest);
            break;
        case 27:
            WriteGeneral_Open_Equipment_Pack_Res((rennotia.General_Open_Equipment_Pack_Res)value, dest);
            break;
        case 28:
            WriteC2GS_Arena_Add_Battle_Num_Req((rennotia.C2GS_Arena_Add_Battle_Num_Req)value, dest);
            break;
        case 29:
            WriteMember_Battle_Info((rennotia.Member_Battle_Info)value, dest);
            break;
        case 30:
            WritePlayer_Assisted_Info((rennotia.Player_Assisted_Info)value, dest);
            break;
        case 31:
            WritePlayer_Info((rennotia.Battle_Wave_Result.Player_Info)value, dest);
            break;
        case 32:
            WriteBattle_Wave_Result((rennotia.Battle_Wave_Result)value, dest);
            break;
        case 33:
            WriteGS2C_Port_Defense_Battle_Res((rennotia.GS2C_Port_Defense_Battle_Res)value, dest);
            break;
        case 34:
            WriteWarShip_Basic_Info((rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info)value, dest);
            break;
        case 35:
            WriteGS2C_Send_Degree_Up_Res((rennotia.GS2C_Send_Degree_Up_Res)value, dest);
            break;
        case 36:
            WriteGeneral_Leave_Req((rennotia.General_Leave_Req)value, dest);
            break;
        case 37:
            WriteGS2C_Manager_Item_Delete_Res((rennotia.GS2C_Manager_Item_Delete_Res)value, dest);
            break;
        case 38:
            WriteRoleCurrentLife((rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife)value, dest);
            break;
        case 39:
            WriteGS2C_Add_Role_Current_Life_Res((rennotia.GS2C_Add_Role_Current_Life_Res)value, dest);
            break;
        case 40:
            WriteFormation_GetRoleFormationList_Res((rennotia.Formation_GetRoleFormationList_Res)value, dest);
            break;
        case 41:
            WriteGS2C_TaskDaily_Complete_Res((rennotia.GS2C_TaskDaily_Complete_Res)value, dest);
            break;
        case 42:
            WriteGS2C_Add_Friend_Res((rennotia.GS2C_Add_Friend_Res)value, dest);
            break;
        case 43:
            WriteGS2C_Notify_Add_Res((rennotia.GS2C_Notify_Add_Res)value, dest);
            break;
        case 44:
            WriteFormation_ChangeWarship_Req((rennotia.Formation_ChangeWarship_Req)value, dest);
            break;
        case 45:
            WriteC2GS_Technology_Accelerate_Req((rennotia.C2GS_Technology_Accelerate_Req)value, dest);
            break;
        case 46:
            WriteC2GS_TaskDaily_GetRandom_Req((rennotia.C2GS_TaskDaily_GetRandom_Req)value, dest);
            break;
        case 47:
            WriteC2GS_Rank_List_Req((rennotia.C2GS_Rank_List_Req)value, dest);
            break;
        case 48:
            WriteExplore_Skip_Req((rennotia.Explore_Skip_Req)value, dest);
            break;
        case 49:
            WriteC2GS_Raid_Accelerate_Req((rennotia.C2GS_Raid_Accelerate_Req)value, dest);
            break;
        case 50:
            WriteKill_NPC_TaskItem((rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem)value, dest);
            break;
        case 51:
            WriteGS2C_Task_Kill_NPC_Number_Res((rennotia.GS2C_Task_Kill_NPC_Number_Res)value, dest);
            break;
        case 52:
            WriteGS2C_PortDefense_Buy_Inspire_Res((rennotia.GS2C_PortDefense_Buy_Inspire_Res)value, dest);
            break;
        case 53:
            WriteC2GS_Arena_Reward_Receive_Check_Req((rennotia.C2GS_Arena_Reward_Receive_Check_Req)value, dest);
            break;
        case 54:
            WriteEnter_Game_Res((rennotia.Enter_Game_Res)value, dest);
            break;
        case 55:
            WriteC2GS_ArmySoul_Grub_Req((rennotia.C2GS_ArmySoul_Grub_Req)value, dest);
            break;
        case 56:
            WriteEvolution_Create_Res((rennotia.Evolution_Create_Res)value, dest);
            break;
        // Defense_Team has key 57, but its nested Team_Status has key 95. A change to either type
        // has to keep both numbers paired with the same cases in Deserialize.
        case 57:
            WriteDefense_Team((rennotia.Defense_Team)value, dest);
            break;
        case 58:
            WriteTeam_Member_Info((rennotia.Team_Member_Info)value, dest);
            break;
        case 59:
            WriteLS2C_Account_Bind_Res((rennotia.LS2C_Account_Bind_Res)value, dest);
            break;
        case 60:
            WriteGS2C_Friend_Chat_Notify_Res((rennotia.GS2C_Friend_Chat_Notify_Res)value, dest);
            break;
        // GeneralPackUseItemRes (61) and RoleWarShip (62) come right before their container
        // GS2C_Random_Copy_Chest_Res (63). The third nested type from that container,
        // FallGroupTreasureType, has key 96 instead.
        case 61:
            WriteGeneralPackUseItemRes((rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes)value, dest);
            break;
        case 62:
            WriteRoleWarShip((rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip)value, dest);
            break;
        case 63:
            WriteGS2C_Random_Copy_Chest_Res((rennotia.GS2C_Random_Copy_Chest_Res)value, dest);
            break;
        case 64:
            WriteGS2C_Buy_Oil_Res((rennotia.GS2C_Buy_Oil_Res)value, dest);
            break;
        case 65:
            WriteBI_ArmySoul_Mes((rennotia.BI_ArmySoul_Mes)value, dest);
            break;
        case 66:
            WriteFormation_StartUsing_Res((rennotia.Formation_StartUsing_Res)value, dest);
            break;
        case 67:
            WriteGS2C_PortContend_Start_Battle_Res((rennotia.GS2C_PortContend_Start_Battle_Res)value, dest);
            break;
        case 68:
            WriteC2GS_PortContend_Buy_Command_Req((rennotia.C2GS_PortContend_Buy_Command_Req)value, dest);
            break;
        case 69:
            WriteCheck_Player_Name_Res((rennotia.Check_Player_Name_Res)value, dest);
            break;
        case 70:
            WriteC2GS_PortDefense_Exit_Team_Req((rennotia.C2GS_PortDefense_Exit_Team_Req)value, dest);
            break;
        case 71:
            WriteLogin_Res((rennotia.Login_Res)value, dest);
            break;
        case 72:
            WritePackage_Items((rennotia.Package_Items)value, dest);
            break;
        case 73:
            WriteGS2C_Login_Package_List_Res((rennotia.GS2C_Login_Package_List_Res)value, dest);
            break;
        case 74:
            WriteSend_Item_Pack((rennotia.Send_Item_Pack)value, dest);
            break;
        case 75:
            WriteC2GS_Arena_Ranking_Top_Req((rennotia.C2GS_Arena_Ranking_Top_Req)value, dest);
            break;
        case 76:
            WriteC2GS_Raid_GetStatus_Req((rennotia.C2GS_Raid_GetStatus_Req)value, dest);
            break;
        case 77:
            WriteTaskDailyInfo((rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo)value, dest);
            break;
        case 78:
            WriteGS2C_TaskDaily_GetList_Res((rennotia.GS2C_TaskDaily_GetList_Res)value, dest);
            break;
        case 79:
            WriteSend_Role_Warship((rennotia.Send_Role_Warship)value, dest);
            break;
        case 80:
            WriteC2GS_ItemMall_Buy_Req((rennotia.C2GS_ItemMall_Buy_Req)value, dest);
            break;
        case 81:
            WriteC2GS_Skill_Change_Req((rennotia.C2GS_Skill_Change_Req)value, dest);
            break;
        case 82:
            WriteC2GS_Receive_Login_Package_Req((rennotia.C2GS_Receive_Login_Package_Req)value, dest);
            break;
        case 83:
            WriteC2GS_Reconnection_Req((rennotia.C2GS_Reconnection_Req)value, dest);
            break;
        // Role_WarShip_Base and Role_WarShip_Property are nested in Role_WarShip and take keys 84
        // and 85. The container follows at 86.
        case 84:
            WriteRole_WarShip_Base((rennotia.Role_WarShip.Role_WarShip_Base)value, dest);
            break;
        case 85:
            WriteRole_WarShip_Property((rennotia.Role_WarShip.Role_WarShip_Property)value, dest);
            break;
        case 86:
            WriteRole_WarShip((rennotia.Role_WarShip)value, dest);
            break;
        case 87:
            WriteC2GS_TreasureIsland_Lottery_Req((rennotia.C2GS_TreasureIsland_Lottery_Req)value, dest);
            break;
        case 88:
            WriteC2GS_TreasureIsland_Initial_Req((rennotia.C2GS_TreasureIsland_Initial_Req)value, dest);
            break;
        case 89:
            WriteTreasureLog((rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog)value, dest);
            break;
        case 90:
            WriteGS2C_TreasureIsland_Lottery_Res((rennotia.GS2C_TreasureIsland_Lottery_Res)value, dest);
            break;
        case 91:
            WritePlayer_Role((rennotia.Player_Role)value, dest);
            break;
        // Player_Role has key 91. Its nested Base, Wealth, Degree, Vip and Rank types take the
        // consecutive keys 98 to 102, after the container.
        case 92:
            WriteRole_Formation((rennotia.Role_Formation)value, dest);
            break;
        // Here Battle_Status is cast like every other key. In Deserialize, this key and keys 95
        // and 96 take a separate path that checks for null first.
        case 93:
            WriteBattle_Status((rennotia.Battle_Status)value, dest);
            break;
        case 94:
            WriteRole_Formation_Location((rennotia.Role_Formation_Location)value, dest);
            break;
        case 95:
            WriteTeam_Status((rennotia.Defense_Team.Team_Status)value, dest);
            break;
        case 96:
            WriteFallGroupTreasureType((rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType)value, dest);
            break;
        case 97:
            WriteItem_Pack((rennotia.Item_Pack)value, dest);
            break;
        case 98:
            WritePlayer_Role_Base((rennotia.Player_Role.Player_Role_Base)value, dest);
            break;
        case 99:
            WritePlayer_Role_Wealth((rennotia.Player_Role.Player_Role_Wealth)value, dest);
            break;
        case 100:
            WritePlayer_Role_Degree((rennotia.Player_Role.Player_Role_Degree)value, dest);
            break;
        case 101:
            WritePlayer_Role_Vip((rennotia.Player_Role.Player_Role_Vip)value, dest);
            break;
        case 102:
            WritePlayer_Role_Rank((rennotia.Player_Role.Player_Role_Rank)value, dest);
            break;
        case 103:
            WriteRole_Formation_Point((rennotia.Role_Formation_Point)value, dest);
            break;
        // Player_Item has key 104. Its nested Base, Property, Doctrine and Army_Soul types follow
        // at 105 to 108.
        case 104:
            WritePlayer_Item((rennotia.Player_Item)value, dest);
            break;
        case 105:
            WritePlayer_Item_Base((rennotia.Player_Item.Player_Item_Base)value, dest);
            break;
        case 106:
            WritePlayer_Item_Property((rennotia.Player_Item.Player_Item_Property)value, dest);
            break;
        case 107:
            WritePlayer_Item_Doctrine((rennotia.Player_Item.Player_Item_Doctrine)value, dest);
            break;
        // 108 is the highest key in both switches. The full range is therefore 0 to 108 with no
        // gaps, which gives 109 types.
        case 108:
            WritePlayer_Item_Army_Soul((rennotia.Player_Item.Player_Item_Army_Soul)value, dest);
            break;
        }
    }
    /// <summary>
    /// value is the instance to read into, or null when the caller has none. Each case casts it to
    /// the key's type and returns the Read method's result boxed as object. Callers should use that
    /// return value and not assume value was filled in place. For a reference type, a null value
    /// passes through the cast unchanged, so the Read method receives null.
    /// </summary>
    protected override object Deserialize(int callbackIndex, object value, ProtoReader source)
    {
        // Every case returns at once, so no case falls through to the next. A key with no case
        // leaves the switch and reaches the final return.
        switch (callbackIndex)
        {
            
        // Worked case: for key 0 with value null, the cast yields a null GrubTop and
        // ReadGrubTop(null, source) runs. With an existing GrubTop, that instance is passed on as
        // it is. Either way, the returned object goes back to the caller.
        case 0:
            return ReadGrubTop((rennotia.GS2C_ArmySoul_Get_Grub_Top_Res.GrubTop)value, source);
        case 1:
            return ReadGS2C_ArmySoul_Get_Grub_Top_Res((rennotia.GS2C_ArmySoul_Get_Grub_Top_Res)value, source);
        case 2:
            return ReadGS2C_Port_Invest_Res((rennotia.GS2C_Port_Invest_Res)value, source);
        case 3:
            return ReadExplore_Skip_Cost_Req((rennotia.Explore_Skip_Cost_Req)value, source);
        case 4:
            return ReadC2GS_PortDefense_Enter_Team_Req((rennotia.C2GS_PortDefense_Enter_Team_Req)value, source);
        case 5:
            return ReadGS2C_PortDefense_Notify_Team_Status_Res((rennotia.GS2C_PortDefense_Notify_Team_Status_Res)value, source);
        case 6:
            return ReadPort_Invest((rennotia.GS2C_Fight_Port_Info_Res.Port_Invest)value, source);
        case 7:
            return ReadPort_Fight((rennotia.GS2C_Fight_Port_Info_Res.Port_Fight)value, source);
        case 8:
            return ReadGS2C_Fight_Port_Info_Res((rennotia.GS2C_Fight_Port_Info_Res)value, source);
        case 9:
            return ReadC2GS_Arena_Battle_Log_Req((rennotia.C2GS_Arena_Battle_Log_Req)value, source);
        case 10:
            return ReadGS2C_Notify_Send_Res((rennotia.GS2C_Notify_Send_Res)value, source);
        case 11:
            return ReadGS2C_General_Foster_Saved_Res((rennotia.GS2C_General_Foster_Saved_Res)value, source);
        case 12:
            return ReadEquipment_Reinforce_Calculate_Res((rennotia.Equipment_Reinforce_Calculate_Res)value, source);
        case 13:
            return ReadC2GS_TaskDaily_GetRunning_Req((rennotia.C2GS_TaskDaily_GetRunning_Req)value, source);
        case 14:
            return ReadC2GS_Recharge_Add_Req((rennotia.C2GS_Recharge_Add_Req)value, source);
        case 15:
            return ReadGS2C_TaskDaily_Quit_Res((rennotia.GS2C_TaskDaily_Quit_Res)value, source);
        case 16:
            return ReadC2GS_Port_Defense_Start_Req((rennotia.C2GS_Port_Defense_Start_Req)value, source);
        case 17:
            return ReadGS2C_Pay_Add_Order_Res((rennotia.GS2C_Pay_Add_Order_Res)value, source);
        case 18:
            return ReadGS2C_Pay_Confirm_Notify_Res((rennotia.GS2C_Pay_Confirm_Notify_Res)value, source);
        case 19:
            return ReadEnter_Port_Req((rennotia.Enter_Port_Req)value, source);
        case 20:
            return ReadCreate_Player_Res((rennotia.Create_Player_Res)value, source);
        case 21:
            // Gift_Catalog is nested in Gift_Is_Has_Res and takes the key before it, matching the
            // pairing in Serialize.
            return ReadGift_Catalog((rennotia.Gift_Is_Has_Res.Gift_Catalog)value, source);
        case 22:
            return ReadGift_Is_Has_Res((rennotia.Gift_Is_Has_Res)value, source);
        case 23:
            return ReadSend_Role_Formation((rennotia.Send_Role_Formation)value, source);
        case 24:
            return ReadGetRunning_TaskItem((rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem)value, source);
        case 25:
            return ReadGS2C_Task_GetRunning_Res((rennotia.GS2C_Task_GetRunning_Res)value, source);
        case 26:
            return ReadC2GS_PortContend_Receive_Reward_Req((rennotia.C2GS_PortContend_Receive_Reward_Req)value, source);
        case 27:
            return ReadGeneral_Open_Equipment_Pack_Res((rennotia.General_Open_Equipment_Pack_Res)value, source);
        case 28:
            return ReadC2GS_Arena_Add_Battle_Num_Req((rennotia.C2GS_Arena_Add_Battle_Num_Req)value, source);
        case 29:
            return ReadMember_Battle_Info((rennotia.Member_Battle_Info)value, source);
        case 30:
            return ReadPlayer_Assisted_Info((rennotia.Player_Assisted_Info)value, source);
        case 31:
            return ReadPlayer_Info((rennotia.Battle_Wave_Result.Player_Info)value, source);
        case 32:
            return ReadBattle_Wave_Result((rennotia.Battle_Wave_Result)value, source);
        case 33:
            return ReadGS2C_Port_Defense_Battle_Res((rennotia.GS2C_Port_Defense_Battle_Res)value, source);
        case 34:
            return ReadWarShip_Basic_Info((rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info)value, source);
        case 35:
            return ReadGS2C_Send_Degree_Up_Res((rennotia.GS2C_Send_Degree_Up_Res)value, source);
        case 36:
            return ReadGeneral_Leave_Req((rennotia.General_Leave_Req)value, source);
        case 37:
            return ReadGS2C_Manager_Item_Delete_Res((rennotia.GS2C_Manager_Item_Delete_Res)value, source);
        case 38:
            return ReadRoleCurrentLife((rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife)value, source);
        case 39:
            return ReadGS2C_Add_Role_Current_Life_Res((rennotia.GS2C_Add_Role_Current_Life_Res)value, source);
        case 40:
            return ReadFormation_GetRoleFormationList_Res((rennotia.Formation_GetRoleFormationList_Res)value, source);
        case 41:
            return ReadGS2C_TaskDaily_Complete_Res((rennotia.GS2C_TaskDaily_Complete_Res)value, source);
        case 42:
            return ReadGS2C_Add_Friend_Res((rennotia.GS2C_Add_Friend_Res)value, source);
        case 43:
            return ReadGS2C_Notify_Add_Res((rennotia.GS2C_Notify_Add_Res)value, source);
        case 44:
            return ReadFormation_ChangeWarship_Req((rennotia.Formation_ChangeWarship_Req)value, source);
        case 45:
            return ReadC2GS_Technology_Accelerate_Req((rennotia.C2GS_Technology_Accelerate_Req)value, source);
        case 46:
            return ReadC2GS_TaskDaily_GetRandom_Req((rennotia.C2GS_TaskDaily_GetRandom_Req)value, source);
        case 47:
            return ReadC2GS_Rank_List_Req((rennotia.C2GS_Rank_List_Req)value, source);
        case 48:
            return ReadExplore_Skip_Req((rennotia.Explore_Skip_Req)value, source);
        case 49:
            return ReadC2GS_Raid_Accelerate_Req((rennotia.C2GS_Raid_Accelerate_Req)value, source);
        case 50:
            return ReadKill_NPC_TaskItem((rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem)value, source);
        case 51:
            return ReadGS2C_Task_Kill_NPC_Number_Res((rennotia.GS2C_Task_Kill_NPC_Number_Res)value, source);
        case 52:
            return ReadGS2C_PortDefense_Buy_Inspire_Res((rennotia.GS2C_PortDefense_Buy_Inspire_Res)value, source);
        case 53:
            return ReadC2GS_Arena_Reward_Receive_Check_Req((rennotia.C2GS_Arena_Reward_Receive_Check_Req)value, source);
        case 54:
            return ReadEnter_Game_Res((rennotia.Enter_Game_Res)value, source);
        case 55:
            return ReadC2GS_ArmySoul_Grub_Req((rennotia.C2GS_ArmySoul_Grub_Req)value, source);
        case 56:
            return ReadEvolution_Create_Res((rennotia.Evolution_Create_Res)value, source);
        case 57:
            return ReadDefense_Team((rennotia.Defense_Team)value, source);
        case 58:
            return ReadTeam_Member_Info((rennotia.Team_Member_Info)value, source);
        case 59:
            return ReadLS2C_Account_Bind_Res((rennotia.LS2C_Account_Bind_Res)value, source);
        case 60:
            return ReadGS2C_Friend_Chat_Notify_Res((rennotia.GS2C_Friend_Chat_Notify_Res)value, source);
        case 61:
            return ReadGeneralPackUseItemRes((rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes)value, source);
        case 62:
            return ReadRoleWarShip((rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip)value, source);
        case 63:
            return ReadGS2C_Random_Copy_Chest_Res((rennotia.GS2C_Random_Copy_Chest_Res)value, source);
        case 64:
            return ReadGS2C_Buy_Oil_Res((rennotia.GS2C_Buy_Oil_Res)value, source);
        case 65:
            return ReadBI_ArmySoul_Mes((rennotia.BI_ArmySoul_Mes)value, source);
        case 66:
            return ReadFormation_StartUsing_Res((rennotia.Formation_StartUsing_Res)value, source);
        case 67:
            return ReadGS2C_PortContend_Start_Battle_Res((rennotia.GS2C_PortContend_Start_Battle_Res)value, source);
        case 68:
            return ReadC2GS_PortContend_Buy_Command_Req((rennotia.C2GS_PortContend_Buy_Command_Req)value, source);
        case 69:
            return ReadCheck_Player_Name_Res((rennotia.Check_Player_Name_Res)value, source);
        case 70:
            return ReadC2GS_PortDefense_Exit_Team_Req((rennotia.C2GS_PortDefense_Exit_Team_Req)value, source);
        case 71:
            return ReadLogin_Res((rennotia.Login_Res)value, source);
        case 72:
            return ReadPackage_Items((rennotia.Package_Items)value, source);
        case 73:
            return ReadGS2C_Login_Package_List_Res((rennotia.GS2C_Login_Package_List_Res)value, source);
        case 74:
            return ReadSend_Item_Pack((rennotia.Send_Item_Pack)value, source);
        case 75:
            return ReadC2GS_Arena_Ranking_Top_Req((rennotia.C2GS_Arena_Ranking_Top_Req)value, source);
        case 76:
            return ReadC2GS_Raid_GetStatus_Req((rennotia.C2GS_Raid_GetStatus_Req)value, source);
        case 77:
            return ReadTaskDailyInfo((rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo)value, source);
        case 78:
            return ReadGS2C_TaskDaily_GetList_Res((rennotia.GS2C_TaskDaily_GetList_Res)value, source);
        case 79:
            return ReadSend_Role_Warship((rennotia.Send_Role_Warship)value, source);
        case 80:
            return ReadC2GS_ItemMall_Buy_Req((rennotia.C2GS_ItemMall_Buy_Req)value, source);
        case 81:
            return ReadC2GS_Skill_Change_Req((rennotia.C2GS_Skill_Change_Req)value, source);
        case 82:
            return ReadC2GS_Receive_Login_Package_Req((rennotia.C2GS_Receive_Login_Package_Req)value, source);
        case 83:
            return ReadC2GS_Reconnection_Req((rennotia.C2GS_Reconnection_Req)value, source);
        case 84:
            return ReadRole_WarShip_Base((rennotia.Role_WarShip.Role_WarShip_Base)value, source);
        case 85:
            return ReadRole_WarShip_Property((rennotia.Role_WarShip.Role_WarShip_Property)value, source);
        case 86:
            return ReadRole_WarShip((rennotia.Role_WarShip)value, source);
        case 87:
            return ReadC2GS_TreasureIsland_Lottery_Req((rennotia.C2GS_TreasureIsland_Lottery_Req)value, source);
        case 88:
            return ReadC2GS_TreasureIsland_Initial_Req((rennotia.C2GS_TreasureIsland_Initial_Req)value, source);
        case 89:
            return ReadTreasureLog((rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog)value, source);
        case 90:
            return ReadGS2C_TreasureIsland_Lottery_Res((rennotia.GS2C_TreasureIsland_Lottery_Res)value, source);
        // Player_Role is read through key 91. Its nested parts have their own keys from 98 onward,
        // so each one can be passed to its own Read method.
        case 91:
            return ReadPlayer_Role((rennotia.Player_Role)value, source);
        case 92:
            return ReadRole_Formation((rennotia.Role_Formation)value, source);
        case 93:
            // The null check runs before the cast. If Battle_Status is a value type, casting a
            // null object to it throws NullReferenceException. A missing value is therefore
            // replaced by default(Battle_Status), and that default is passed to the Read method. A
            // non-null value is unboxed normally, and the result is boxed again on return.
            return (value == null) ? ReadBattle_Status(default(rennotia.Battle_Status), source) : ReadBattle_Status((rennotia.Battle_Status)value, source);
        case 94:
            return ReadRole_Formation_Location((rennotia.Role_Formation_Location)value, source);
        case 95:
            // Same null guard for Team_Status, the type nested in Defense_Team (key 57). Without
            // the guard, a null value would throw at the cast whenever the type is a value type.
            return (value == null) ? ReadTeam_Status(default(rennotia.Defense_Team.Team_Status), source) : ReadTeam_Status((rennotia.Defense_Team.Team_Status)value, source);
        case 96:
            // Same null guard for FallGroupTreasureType, nested in GS2C_Random_Copy_Chest_Res (key
            // 63). This is the last of the three keys that check for null before casting.
            return (value == null) ? ReadFallGroupTreasureType(default(rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType), source) : ReadFallGroupTreasureType((rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType)value, source);
        case 97:
            return ReadItem_Pack((rennotia.Item_Pack)value, source);
        case 98:
            return ReadPlayer_Role_Base((rennotia.Player_Role.Player_Role_Base)value, source);
        case 99:
            return ReadPlayer_Role_Wealth((rennotia.Player_Role.Player_Role_Wealth)value, source);
        case 100:
            return ReadPlayer_Role_Degree((rennotia.Player_Role.Player_Role_Degree)value, source);
        case 101:
            return ReadPlayer_Role_Vip((rennotia.Player_Role.Player_Role_Vip)value, source);
        case 102:
            return ReadPlayer_Role_Rank((rennotia.Player_Role.Player_Role_Rank)value, source);
        case 103:
            return ReadRole_Formation_Point((rennotia.Role_Formation_Point)value, source);
        case 104:
            return ReadPlayer_Item((rennotia.Player_Item)value, source);
        case 105:
            return ReadPlayer_Item_Base((rennotia.Player_Item.Player_Item_Base)value, source);
        case 106:
            return ReadPlayer_Item_Property((rennotia.Player_Item.Player_Item_Property)value, source);
        case 107:
            return ReadPlayer_Item_Doctrine((rennotia.Player_Item.Player_Item_Doctrine)value, source);
        // The last key, 108, returns the result of ReadPlayer_Item_Army_Soul. It mirrors the final
        // case of Serialize.
        case 108:
            return ReadPlayer_Item_Army_Soul((rennotia.Player_Item.Player_Item_Army_Soul)value, source);
        }
        // Reached only when the key matches no case. The caller receives null rather than an
        // exception, so a key that does not match shows up as a missing object and not as an error
        // here.
        return null;
    }
}
