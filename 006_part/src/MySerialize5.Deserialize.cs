  public sealed partial class MySerialize5 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Picks one typed reader by integer key and returns that reader's result as an object. The key
    /// is treated as a position in knownTypes, which the constructor fills in the same order as the
    /// cases below, so case n handles knownTypes[n]. The caller passes __instance, which is either
    /// null or an object of that position's type, and a ProtoReader positioned on the data. Both
    /// are handed unchanged to the chosen reader, and its return value is passed straight back.
    /// </summary>
    protected override object Deserialize(int key, object __instance, ProtoBuf.ProtoReader source) {
      // The numbered cases run from 0 to 97 with no gaps, one for each of the 98 types listed in
      // the constructor. A key outside that range, including any negative key, falls through to
      // default.
      switch (key) {
        // Although default is written first, it is only taken when no numbered case matches. For
        // example, a key of 98 or of -1 ends up here.
        default: {
          // For an unmapped key the method returns null and does not throw. No reader is called,
          // so nothing is read from source and the reader position stays where it was.
          return null;
        }
        
        // Each case casts __instance to the exact type at that index before calling the reader. A
        // null __instance passes through the cast as null. A non-null object of a different type
        // makes the cast throw InvalidCastException before any data is read from source.
        case 0: return ReadC2GS_PortDefense_Delete_Member_Req((global::rennotia.C2GS_PortDefense_Delete_Member_Req)__instance, source);
        // Nested types get keys of their own. BuyGoodsInfo, nested in GS2C_ItemMall_Get_Goods_Res,
        // is key 10, and the outer response is key 11. The numbers follow the array position and
        // not the nesting.
        case 1: return ReadGS2C_Pay_Get_Dordano_Status_Res((global::rennotia.GS2C_Pay_Get_Dordano_Status_Res)__instance, source);
        case 2: return ReadGS2C_Add_Role_Current_Life_Use_Res((global::rennotia.GS2C_Add_Role_Current_Life_Use_Res)__instance, source);
        case 3: return ReadPack_Warship_Change_Equipment_Res((global::rennotia.Pack_Warship_Change_Equipment_Res)__instance, source);
        case 4: return ReadGS2C_Delete_Friend_Res((global::rennotia.GS2C_Delete_Friend_Res)__instance, source);
        case 5: return ReadC2GS_Pay_Get_Status_Req((global::rennotia.C2GS_Pay_Get_Status_Req)__instance, source);
        case 6: return ReadPack_Use_Item_Res((global::rennotia.Pack_Use_Item_Res)__instance, source);
        case 7: return ReadElite_Copy_Refresh_Res((global::rennotia.Elite_Copy_Refresh_Res)__instance, source);
        case 8: return ReadC2GS_Battle_Log_View_All_Req((global::rennotia.C2GS_Battle_Log_View_All_Req)__instance, source);
        case 9: return ReadPack_Sell_Item_Res((global::rennotia.Pack_Sell_Item_Res)__instance, source);
        case 10: return ReadBuyGoodsInfo((global::rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo)__instance, source);
        case 11: return ReadGS2C_ItemMall_Get_Goods_Res((global::rennotia.GS2C_ItemMall_Get_Goods_Res)__instance, source);
        // The reader name carries only the inner type name, RoleCurrentLife. The cast names the
        // full path through GS2C_Quit_Copy_Res, and that path is what fixes which type this key
        // expects.
        case 12: return ReadRole_Formation_Location((global::rennotia.Role_Formation_Location)__instance, source);
        case 13: return ReadEquipment_Get_Cooling_Req((global::rennotia.Equipment_Get_Cooling_Req)__instance, source);
        case 14: return ReadC2GS_Copy_List_Req((global::rennotia.C2GS_Copy_List_Req)__instance, source);
        case 15: return ReadC2GS_Technology_GetTechnology_Req((global::rennotia.C2GS_Technology_GetTechnology_Req)__instance, source);
        // Tracing key 16: knownTypes[16] is GS2C_PortDefense_Get_Ports_Res.Port_Info. Case 16
        // casts __instance to Port_Info and calls ReadPort_Info with the same source. Key 17 is
        // the outer GS2C_PortDefense_Get_Ports_Res, so here too the inner type comes just before
        // its container.
        case 16: return ReadPort_Info((global::rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info)__instance, source);
        case 17: return ReadGS2C_PortDefense_Get_Ports_Res((global::rennotia.GS2C_PortDefense_Get_Ports_Res)__instance, source);
        case 18: return ReadLS2C_Channel_And_Version_Res((global::rennotia.LS2C_Channel_And_Version_Res)__instance, source);
        case 19: return ReadPlayer_Short_Info_Res((global::rennotia.Player_Short_Info_Res)__instance, source);
        case 20: return ReadC2GS_General_Foster_Save_Req((global::rennotia.C2GS_General_Foster_Save_Req)__instance, source);
        case 21: return ReadRoleCurrentLife((global::rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife)__instance, source);
        case 22: return ReadGS2C_Quit_Copy_Res((global::rennotia.GS2C_Quit_Copy_Res)__instance, source);
        case 23: return ReadC2GS_PortDefense_Battle_Team_Req((global::rennotia.C2GS_PortDefense_Battle_Team_Req)__instance, source);
        case 24: return ReadPlayer_Dock_Info((global::rennotia.Player_Dock_Res.Player_Dock_Info)__instance, source);
        case 25: return ReadPlayer_Dock_Res((global::rennotia.Player_Dock_Res)__instance, source);
        case 26: return ReadC2GS_Grant_ReceiveOil_Req((global::rennotia.C2GS_Grant_ReceiveOil_Req)__instance, source);
        case 27: return ReadGS2C_Arena_Reduce_CD_Res((global::rennotia.GS2C_Arena_Reduce_CD_Res)__instance, source);
        case 28: return ReadEvolution_Choice_Place_Res((global::rennotia.Evolution_Choice_Place_Res)__instance, source);
        case 29: return ReadGS2C_Pay_Notify_Status_Res((global::rennotia.GS2C_Pay_Notify_Status_Res)__instance, source);
        case 30: return ReadPlayerCheckResult((global::rennotia.PlayerCheckResult)__instance, source);
        case 31: return ReadItem_Store_Buy_Item_Res((global::rennotia.Item_Store_Buy_Item_Res)__instance, source);
        case 32: return ReadGS2C_Raid_Start_Res((global::rennotia.GS2C_Raid_Start_Res)__instance, source);
        case 33: return ReadCreate_Player_Req((global::rennotia.Create_Player_Req)__instance, source);
        case 34: return ReadGift_Is_Has_Req((global::rennotia.Gift_Is_Has_Req)__instance, source);
        case 35: return ReadSend_Player_Role((global::rennotia.Send_Player_Role)__instance, source);
        case 36: return ReadC2GS_Doctrine_Reinforce_Req((global::rennotia.C2GS_Doctrine_Reinforce_Req)__instance, source);
        case 37: return ReadC2LS_Channel_And_Version_Req((global::rennotia.C2LS_Channel_And_Version_Req)__instance, source);
        case 38: return ReadGeneral_Open_Equipment_Pack_Req((global::rennotia.General_Open_Equipment_Pack_Req)__instance, source);
        case 39: return ReadC2GS_Rank_Info_Req((global::rennotia.C2GS_Rank_Info_Req)__instance, source);
        case 40: return ReadC2GS_Port_Defense_Inspire_Req((global::rennotia.C2GS_Port_Defense_Inspire_Req)__instance, source);
        case 41: return ReadC2GS_PortContend_Buy_Inspire_Req((global::rennotia.C2GS_PortContend_Buy_Inspire_Req)__instance, source);
        case 42: return ReadC2GS_Vip_Get_Player_Req((global::rennotia.C2GS_Vip_Get_Player_Req)__instance, source);
        case 43: return ReadFormation_GetRoleFormationList_Req((global::rennotia.Formation_GetRoleFormationList_Req)__instance, source);
        case 44: return ReadC2GS_PortContend_Get_Contend_Reward_Req((global::rennotia.C2GS_PortContend_Get_Contend_Reward_Req)__instance, source);
        case 45: return ReadGS2C_PortDefense_Enter_Res((global::rennotia.GS2C_PortDefense_Enter_Res)__instance, source);
        case 46: return ReadC2GS_Port_Defense_Remove_Member_Req((global::rennotia.C2GS_Port_Defense_Remove_Member_Req)__instance, source);
        // RequireInfo is nested in Evolution_Get_Info_Res. It takes key 47, and the container
        // takes 48.
        case 47: return ReadRequireInfo((global::rennotia.Evolution_Get_Info_Res.RequireInfo)__instance, source);
        case 48: return ReadEvolution_Get_Info_Res((global::rennotia.Evolution_Get_Info_Res)__instance, source);
        case 49: return ReadC2GS_Pay_Get_Goods_Req((global::rennotia.C2GS_Pay_Get_Goods_Req)__instance, source);
        case 50: return ReadGS2C_PortDefense_Enter_Team_Res((global::rennotia.GS2C_PortDefense_Enter_Team_Res)__instance, source);
        case 51: return ReadC2GS_Ingot_Exchange_Exchange_Req((global::rennotia.C2GS_Ingot_Exchange_Exchange_Req)__instance, source);
        case 52: return ReadGS2C_Recharge_Update_State_Res((global::rennotia.GS2C_Recharge_Update_State_Res)__instance, source);
        case 53: return ReadC2GS_Pk_Clear_CD_Req((global::rennotia.C2GS_Pk_Clear_CD_Req)__instance, source);
        case 54: return ReadGS2C_TaskDaily_GetRunning_Res((global::rennotia.GS2C_TaskDaily_GetRunning_Res)__instance, source);
        case 55: return ReadEnter_Game_Req((global::rennotia.Enter_Game_Req)__instance, source);
        case 56: return ReadEvolution_Create_Req((global::rennotia.Evolution_Create_Req)__instance, source);
        case 57: return ReadGS2C_Recharge_Add_Res((global::rennotia.GS2C_Recharge_Add_Res)__instance, source);
        case 58: return ReadLS2C_Confirm_Server_Res((global::rennotia.LS2C_Confirm_Server_Res)__instance, source);
        case 59: return ReadGS2C_Pay_Get_Appstore_Receipt_Status_Res((global::rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res)__instance, source);
        case 60: return ReadC2GS_Explore_Buy_Command_Req((global::rennotia.C2GS_Explore_Buy_Command_Req)__instance, source);
        case 61: return ReadGS2C_Port_Defense_Start_Res((global::rennotia.GS2C_Port_Defense_Start_Res)__instance, source);
        case 62: return ReadC2GS_TaskDaily_Accelerate_Req((global::rennotia.C2GS_TaskDaily_Accelerate_Req)__instance, source);
        case 63: return ReadLS2C_Account_Unbind_Res((global::rennotia.LS2C_Account_Unbind_Res)__instance, source);
        case 64: return ReadFormation_StartUsing_Req((global::rennotia.Formation_StartUsing_Req)__instance, source);
        case 65: return ReadC2GS_PortDefense_Exit_Req((global::rennotia.C2GS_PortDefense_Exit_Req)__instance, source);
        case 66: return ReadGS2C_PortContend_Receive_Reward_Res((global::rennotia.GS2C_PortContend_Receive_Reward_Res)__instance, source);
        case 67: return ReadGS2C_Arena_Add_Battle_Num_Res((global::rennotia.GS2C_Arena_Add_Battle_Num_Res)__instance, source);
        case 68: return ReadGS2C_PortContend_Open_Notify_Res((global::rennotia.GS2C_PortContend_Open_Notify_Res)__instance, source);
        case 69: return ReadGS2C_Vip_Get_Info_Res((global::rennotia.GS2C_Vip_Get_Info_Res)__instance, source);
        // Player_Draw_Info takes key 70, and its container Ship_Blueprint_Engineer_Get_Cd_Time_Res
        // takes 71.
        case 70: return ReadPlayer_Draw_Info((global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res.Player_Draw_Info)__instance, source);
        case 71: return ReadShip_Blueprint_Engineer_Get_Cd_Time_Res((global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res)__instance, source);
        case 72: return ReadCheck_Player_Name_Req((global::rennotia.Check_Player_Name_Req)__instance, source);
        case 73: return ReadEvolution_Flush_Place_Res((global::rennotia.Evolution_Flush_Place_Res)__instance, source);
        case 74: return ReadPack_From_Temp_To_Other_Res((global::rennotia.Pack_From_Temp_To_Other_Res)__instance, source);
        case 75: return ReadC2GS_Grant_ReceiveMoney_Req((global::rennotia.C2GS_Grant_ReceiveMoney_Req)__instance, source);
        case 76: return ReadGS2C_Technology_Accelerate_Res((global::rennotia.GS2C_Technology_Accelerate_Res)__instance, source);
        case 77: return ReadItem_Pack((global::rennotia.Item_Pack)__instance, source);
        // Role_WarShip_Base and Role_WarShip_Property are nested in Role_WarShip, yet they come
        // after it: Role_WarShip is key 79, and they are keys 87 and 88. Keys 10 and 11 put the
        // inner type first, so nesting sets no ordering rule. The only rule is the position in
        // knownTypes.
        case 78: return ReadRole_Formation((global::rennotia.Role_Formation)__instance, source);
        case 79: return ReadRole_WarShip((global::rennotia.Role_WarShip)__instance, source);
        // The five Player_Role nested types take keys 89 to 93, well after Player_Role itself at
        // key 80. Each one still needs its own entry at the matching array index.
        case 80: return ReadPlayer_Role((global::rennotia.Player_Role)__instance, source);
        case 81: return ReadBI_PortDefense_Team_Mes((global::rennotia.BI_PortDefense_Team_Mes)__instance, source);
        case 82: return ReadBI_PortDefense_Team_Member_Mes((global::rennotia.BI_PortDefense_Team_Member_Mes)__instance, source);
        case 83: return ReadBI_Vip_Mes((global::rennotia.BI_Vip_Mes)__instance, source);
        case 84: return ReadShip_Blueprint_Engineer((global::rennotia.Ship_Blueprint_Engineer)__instance, source);
        // The four Player_Item nested types take keys 94 to 97, after Player_Item at key 85.
        case 85: return ReadPlayer_Item((global::rennotia.Player_Item)__instance, source);
        case 86: return ReadRole_Formation_Point((global::rennotia.Role_Formation_Point)__instance, source);
        case 87: return ReadRole_WarShip_Base((global::rennotia.Role_WarShip.Role_WarShip_Base)__instance, source);
        // This is the highest key. To add a type, append it to the end of knownTypes and add case
        // 98 here. Inserting it anywhere else shifts every later index by one, so every later case
        // number would have to move too. Otherwise a key would cast to, and read data as, the type
        // that used to sit at that position.
        case 88: return ReadRole_WarShip_Property((global::rennotia.Role_WarShip.Role_WarShip_Property)__instance, source);
        case 89: return ReadPlayer_Role_Base((global::rennotia.Player_Role.Player_Role_Base)__instance, source);
        case 90: return ReadPlayer_Role_Wealth((global::rennotia.Player_Role.Player_Role_Wealth)__instance, source);
        case 91: return ReadPlayer_Role_Degree((global::rennotia.Player_Role.Player_Role_Degree)__instance, source);
        case 92: return ReadPlayer_Role_Vip((global::rennotia.Player_Role.Player_Role_Vip)__instance, source);
        case 93: return ReadPlayer_Role_Rank((global::rennotia.Player_Role.Player_Role_Rank)__instance, source);
        case 94: return ReadPlayer_Item_Base((global::rennotia.Player_Item.Player_Item_Base)__instance, source);
        case 95: return ReadPlayer_Item_Property((global::rennotia.Player_Item.Player_Item_Property)__instance, source);
        case 96: return ReadPlayer_Item_Doctrine((global::rennotia.Player_Item.Player_Item_Doctrine)__instance, source);
        case 97: return ReadPlayer_Item_Army_Soul((global::rennotia.Player_Item.Player_Item_Army_Soul)__instance, source);
      }
    }
    
    /// <summary>
    /// The constructor does nothing but assign knownTypes. The array is built once per instance,
    /// and nothing in this class changes it afterwards.
    /// </summary>
    public MySerialize5() {
      // The order of this array is the key table for Deserialize: position n must hold the same
      // type that case n casts to. For example, index 0 is C2GS_PortDefense_Delete_Member_Req and
      // index 97 is Player_Item_Army_Soul, matching the first and last cases. If two entries are
      // swapped here but not in the switch, a non-null __instance will fail its cast. A null one
      // will be handed to the reader of the other type.
      knownTypes = new System.Type[]{
        typeof(rennotia.C2GS_PortDefense_Delete_Member_Req), typeof(rennotia.GS2C_Pay_Get_Dordano_Status_Res), typeof(rennotia.GS2C_Add_Role_Current_Life_Use_Res), typeof(rennotia.Pack_Warship_Change_Equipment_Res), typeof(rennotia.GS2C_Delete_Friend_Res), typeof(rennotia.C2GS_Pay_Get_Status_Req), typeof(rennotia.Pack_Use_Item_Res), typeof(rennotia.Elite_Copy_Refresh_Res), typeof(rennotia.C2GS_Battle_Log_View_All_Req), typeof(rennotia.Pack_Sell_Item_Res), typeof(rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo), typeof(rennotia.GS2C_ItemMall_Get_Goods_Res), typeof(rennotia.Role_Formation_Location), typeof(rennotia.Equipment_Get_Cooling_Req), typeof(rennotia.C2GS_Copy_List_Req), typeof(rennotia.C2GS_Technology_GetTechnology_Req), typeof(rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info), typeof(rennotia.GS2C_PortDefense_Get_Ports_Res), typeof(rennotia.LS2C_Channel_And_Version_Res), typeof(rennotia.Player_Short_Info_Res), typeof(rennotia.C2GS_General_Foster_Save_Req), typeof(rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife), typeof(rennotia.GS2C_Quit_Copy_Res), typeof(rennotia.C2GS_PortDefense_Battle_Team_Req), typeof(rennotia.Player_Dock_Res.Player_Dock_Info), typeof(rennotia.Player_Dock_Res), typeof(rennotia.C2GS_Grant_ReceiveOil_Req), typeof(rennotia.GS2C_Arena_Reduce_CD_Res), typeof(rennotia.Evolution_Choice_Place_Res), typeof(rennotia.GS2C_Pay_Notify_Status_Res), typeof(rennotia.PlayerCheckResult), typeof(rennotia.Item_Store_Buy_Item_Res), typeof(rennotia.GS2C_Raid_Start_Res), typeof(rennotia.Create_Player_Req), typeof(rennotia.Gift_Is_Has_Req), typeof(rennotia.Send_Player_Role), typeof(rennotia.C2GS_Doctrine_Reinforce_Req), typeof(rennotia.C2LS_Channel_And_Version_Req), typeof(rennotia.General_Open_Equipment_Pack_Req), typeof(rennotia.C2GS_Rank_Info_Req), typeof(rennotia.C2GS_Port_Defense_Inspire_Req), typeof(rennotia.C2GS_PortContend_Buy_Inspire_Req), typeof(rennotia.C2GS_Vip_Get_Player_Req), typeof(rennotia.Formation_GetRoleFormationList_Req), typeof(rennotia.C2GS_PortContend_Get_Contend_Reward_Req), typeof(rennotia.GS2C_PortDefense_Enter_Res), typeof(rennotia.C2GS_Port_Defense_Remove_Member_Req), typeof(rennotia.Evolution_Get_Info_Res.RequireInfo), typeof(rennotia.Evolution_Get_Info_Res), typeof(rennotia.C2GS_Pay_Get_Goods_Req), typeof(rennotia.GS2C_PortDefense_Enter_Team_Res), typeof(rennotia.C2GS_Ingot_Exchange_Exchange_Req), typeof(rennotia.GS2C_Recharge_Update_State_Res), typeof(rennotia.C2GS_Pk_Clear_CD_Req), typeof(rennotia.GS2C_TaskDaily_GetRunning_Res), typeof(rennotia.Enter_Game_Req), typeof(rennotia.Evolution_Create_Req), typeof(rennotia.GS2C_Recharge_Add_Res), typeof(rennotia.LS2C_Confirm_Server_Res), typeof(rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res), typeof(rennotia.C2GS_Explore_Buy_Command_Req), typeof(rennotia.GS2C_Port_Defense_Start_Res), typeof(rennotia.C2GS_TaskDaily_Accelerate_Req), typeof(rennotia.LS2C_Account_Unbind_Res), typeof(rennotia.Formation_StartUsing_Req), typeof(rennotia.C2GS_PortDefense_Exit_Req), typeof(rennotia.GS2C_PortContend_Receive_Reward_Res), typeof(rennotia.GS2C_Arena_Add_Battle_Num_Res), typeof(rennotia.GS2C_PortContend_Open_Notify_Res), typeof(rennotia.GS2C_Vip_Get_Info_Res), typeof(rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res.Player_Draw_Info), typeof(rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res), typeof(rennotia.Check_Player_Name_Req), typeof(rennotia.Evolution_Flush_Place_Res), typeof(rennotia.Pack_From_Temp_To_Other_Res), typeof(rennotia.C2GS_Grant_ReceiveMoney_Req), typeof(rennotia.GS2C_Technology_Accelerate_Res), typeof(rennotia.Item_Pack), typeof(rennotia.Role_Formation), typeof(rennotia.Role_WarShip), typeof(rennotia.Player_Role), typeof(rennotia.BI_PortDefense_Team_Mes), typeof(rennotia.BI_PortDefense_Team_Member_Mes), typeof(rennotia.BI_Vip_Mes), typeof(rennotia.Ship_Blueprint_Engineer), typeof(rennotia.Player_Item), typeof(rennotia.Role_Formation_Point), typeof(rennotia.Role_WarShip.Role_WarShip_Base), typeof(rennotia.Role_WarShip.Role_WarShip_Property), typeof(rennotia.Player_Role.Player_Role_Base), typeof(rennotia.Player_Role.Player_Role_Wealth), typeof(rennotia.Player_Role.Player_Role_Degree), typeof(rennotia.Player_Role.Player_Role_Vip), typeof(rennotia.Player_Role.Player_Role_Rank), typeof(rennotia.Player_Item.Player_Item_Base), typeof(rennotia.Player_Item.Player_Item_Property), typeof(rennotia.Player_Item.Player_Item_Doctrine), typeof(rennotia.Player_Item.Player_Item_Army_Soul)
      };
    }
  }
