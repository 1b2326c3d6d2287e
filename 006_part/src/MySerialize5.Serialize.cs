public sealed partial class MySerialize5 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Maps a type key to the writer for that message type, with the same keys as Deserialize.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
    {
        // The key is the position of the value's type in knownTypes, as returned by GetKeyImpl.
        // Case n must therefore name exactly the type stored at index n. The cases run from 0 to
        // 97 with no gaps, so inserting a type into the middle of knownTypes shifts every later
        // key by one, and the cases here have to be renumbered to match.
        switch (key)
        {
        // A key outside 0 to 97 lands here and returns without writing anything and without
        // throwing. The caller then gets no bytes for that value rather than an error.
        default: return;
        // Each case casts value to the type for its key, so a value of another type throws
        // InvalidCastException before any byte is written. The chosen writer emits only the
        // message's own fields with no outer length prefix. Writers add length prefixes only when
        // they embed one message inside another.
        case 0: WriteC2GS_PortDefense_Delete_Member_Req((global::rennotia.C2GS_PortDefense_Delete_Member_Req)value, dest); return;
        case 1: WriteGS2C_Pay_Get_Dordano_Status_Res((global::rennotia.GS2C_Pay_Get_Dordano_Status_Res)value, dest); return;
        case 2: WriteGS2C_Add_Role_Current_Life_Use_Res((global::rennotia.GS2C_Add_Role_Current_Life_Use_Res)value, dest); return;
        case 3: WritePack_Warship_Change_Equipment_Res((global::rennotia.Pack_Warship_Change_Equipment_Res)value, dest); return;
        case 4: WriteGS2C_Delete_Friend_Res((global::rennotia.GS2C_Delete_Friend_Res)value, dest); return;
        case 5: WriteC2GS_Pay_Get_Status_Req((global::rennotia.C2GS_Pay_Get_Status_Req)value, dest); return;
        case 6: WritePack_Use_Item_Res((global::rennotia.Pack_Use_Item_Res)value, dest); return;
        case 7: WriteElite_Copy_Refresh_Res((global::rennotia.Elite_Copy_Refresh_Res)value, dest); return;
        case 8: WriteC2GS_Battle_Log_View_All_Req((global::rennotia.C2GS_Battle_Log_View_All_Req)value, dest); return;
        case 9: WritePack_Sell_Item_Res((global::rennotia.Pack_Sell_Item_Res)value, dest); return;
        // Key 10 is a class nested inside the response at key 11. Nested classes get keys of their
        // own so that they can also be serialized as top-level objects, apart from their
        // container.
        case 10: WriteBuyGoodsInfo((global::rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo)value, dest); return;
        case 11: WriteGS2C_ItemMall_Get_Goods_Res((global::rennotia.GS2C_ItemMall_Get_Goods_Res)value, dest); return;
        case 12: WriteRole_Formation_Location((global::rennotia.Role_Formation_Location)value, dest); return;
        case 13: WriteEquipment_Get_Cooling_Req((global::rennotia.Equipment_Get_Cooling_Req)value, dest); return;
        case 14: WriteC2GS_Copy_List_Req((global::rennotia.C2GS_Copy_List_Req)value, dest); return;
        case 15: WriteC2GS_Technology_GetTechnology_Req((global::rennotia.C2GS_Technology_GetTechnology_Req)value, dest); return;
        case 16: WritePort_Info((global::rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info)value, dest); return;
        case 17: WriteGS2C_PortDefense_Get_Ports_Res((global::rennotia.GS2C_PortDefense_Get_Ports_Res)value, dest); return;
        case 18: WriteLS2C_Channel_And_Version_Res((global::rennotia.LS2C_Channel_And_Version_Res)value, dest); return;
        // Writing a Player_Short_Info_Res also writes its Role_Formation and Role_WarShip members.
        // It does this by calling WriteRole_Formation and WriteRole_WarShip directly, so keys 78
        // and 79 are not consulted for those nested parts.
        case 19: WritePlayer_Short_Info_Res((global::rennotia.Player_Short_Info_Res)value, dest); return;
        case 20: WriteC2GS_General_Foster_Save_Req((global::rennotia.C2GS_General_Foster_Save_Req)value, dest); return;
        // Keys 21 and 22 form such a pair. WriteGS2C_Quit_Copy_Res calls WriteRoleCurrentLife
        // directly for each list element, so this case is reached only when a RoleCurrentLife is
        // the top-level object.
        case 21: WriteRoleCurrentLife((global::rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife)value, dest); return;
        case 22: WriteGS2C_Quit_Copy_Res((global::rennotia.GS2C_Quit_Copy_Res)value, dest); return;
        case 23: WriteC2GS_PortDefense_Battle_Team_Req((global::rennotia.C2GS_PortDefense_Battle_Team_Req)value, dest); return;
        // Player_Dock_Info (key 24) is likewise embedded by the writer at key 25, once per list
        // entry, without passing through this switch.
        case 24: WritePlayer_Dock_Info((global::rennotia.Player_Dock_Res.Player_Dock_Info)value, dest); return;
        case 25: WritePlayer_Dock_Res((global::rennotia.Player_Dock_Res)value, dest); return;
        case 26: WriteC2GS_Grant_ReceiveOil_Req((global::rennotia.C2GS_Grant_ReceiveOil_Req)value, dest); return;
        case 27: WriteGS2C_Arena_Reduce_CD_Res((global::rennotia.GS2C_Arena_Reduce_CD_Res)value, dest); return;
        case 28: WriteEvolution_Choice_Place_Res((global::rennotia.Evolution_Choice_Place_Res)value, dest); return;
        case 29: WriteGS2C_Pay_Notify_Status_Res((global::rennotia.GS2C_Pay_Notify_Status_Res)value, dest); return;
        case 30: WritePlayerCheckResult((global::rennotia.PlayerCheckResult)value, dest); return;
        case 31: WriteItem_Store_Buy_Item_Res((global::rennotia.Item_Store_Buy_Item_Res)value, dest); return;
        case 32: WriteGS2C_Raid_Start_Res((global::rennotia.GS2C_Raid_Start_Res)value, dest); return;
        case 33: WriteCreate_Player_Req((global::rennotia.Create_Player_Req)value, dest); return;
        // Messages with no fields, such as this one, reach a writer that checks the type and then
        // writes zero bytes. On the wire the result looks the same as the default branch above.
        case 34: WriteGift_Is_Has_Req((global::rennotia.Gift_Is_Has_Req)value, dest); return;
        case 35: WriteSend_Player_Role((global::rennotia.Send_Player_Role)value, dest); return;
        case 36: WriteC2GS_Doctrine_Reinforce_Req((global::rennotia.C2GS_Doctrine_Reinforce_Req)value, dest); return;
        case 37: WriteC2LS_Channel_And_Version_Req((global::rennotia.C2LS_Channel_And_Version_Req)value, dest); return;
        case 38: WriteGeneral_Open_Equipment_Pack_Req((global::rennotia.General_Open_Equipment_Pack_Req)value, dest); return;
        case 39: WriteC2GS_Rank_Info_Req((global::rennotia.C2GS_Rank_Info_Req)value, dest); return;
        case 40: WriteC2GS_Port_Defense_Inspire_Req((global::rennotia.C2GS_Port_Defense_Inspire_Req)value, dest); return;
        case 41: WriteC2GS_PortContend_Buy_Inspire_Req((global::rennotia.C2GS_PortContend_Buy_Inspire_Req)value, dest); return;
        case 42: WriteC2GS_Vip_Get_Player_Req((global::rennotia.C2GS_Vip_Get_Player_Req)value, dest); return;
        case 43: WriteFormation_GetRoleFormationList_Req((global::rennotia.Formation_GetRoleFormationList_Req)value, dest); return;
        case 44: WriteC2GS_PortContend_Get_Contend_Reward_Req((global::rennotia.C2GS_PortContend_Get_Contend_Reward_Req)value, dest); return;
        case 45: WriteGS2C_PortDefense_Enter_Res((global::rennotia.GS2C_PortDefense_Enter_Res)value, dest); return;
        case 46: WriteC2GS_Port_Defense_Remove_Member_Req((global::rennotia.C2GS_Port_Defense_Remove_Member_Req)value, dest); return;
        case 47: WriteRequireInfo((global::rennotia.Evolution_Get_Info_Res.RequireInfo)value, dest); return;
        case 48: WriteEvolution_Get_Info_Res((global::rennotia.Evolution_Get_Info_Res)value, dest); return;
        case 49: WriteC2GS_Pay_Get_Goods_Req((global::rennotia.C2GS_Pay_Get_Goods_Req)value, dest); return;
        case 50: WriteGS2C_PortDefense_Enter_Team_Res((global::rennotia.GS2C_PortDefense_Enter_Team_Res)value, dest); return;
        case 51: WriteC2GS_Ingot_Exchange_Exchange_Req((global::rennotia.C2GS_Ingot_Exchange_Exchange_Req)value, dest); return;
        case 52: WriteGS2C_Recharge_Update_State_Res((global::rennotia.GS2C_Recharge_Update_State_Res)value, dest); return;
        case 53: WriteC2GS_Pk_Clear_CD_Req((global::rennotia.C2GS_Pk_Clear_CD_Req)value, dest); return;
        case 54: WriteGS2C_TaskDaily_GetRunning_Res((global::rennotia.GS2C_TaskDaily_GetRunning_Res)value, dest); return;
        case 55: WriteEnter_Game_Req((global::rennotia.Enter_Game_Req)value, dest); return;
        case 56: WriteEvolution_Create_Req((global::rennotia.Evolution_Create_Req)value, dest); return;
        case 57: WriteGS2C_Recharge_Add_Res((global::rennotia.GS2C_Recharge_Add_Res)value, dest); return;
        case 58: WriteLS2C_Confirm_Server_Res((global::rennotia.LS2C_Confirm_Server_Res)value, dest); return;
        case 59: WriteGS2C_Pay_Get_Appstore_Receipt_Status_Res((global::rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res)value, dest); return;
        case 60: WriteC2GS_Explore_Buy_Command_Req((global::rennotia.C2GS_Explore_Buy_Command_Req)value, dest); return;
        case 61: WriteGS2C_Port_Defense_Start_Res((global::rennotia.GS2C_Port_Defense_Start_Res)value, dest); return;
        case 62: WriteC2GS_TaskDaily_Accelerate_Req((global::rennotia.C2GS_TaskDaily_Accelerate_Req)value, dest); return;
        case 63: WriteLS2C_Account_Unbind_Res((global::rennotia.LS2C_Account_Unbind_Res)value, dest); return;
        case 64: WriteFormation_StartUsing_Req((global::rennotia.Formation_StartUsing_Req)value, dest); return;
        case 65: WriteC2GS_PortDefense_Exit_Req((global::rennotia.C2GS_PortDefense_Exit_Req)value, dest); return;
        case 66: WriteGS2C_PortContend_Receive_Reward_Res((global::rennotia.GS2C_PortContend_Receive_Reward_Res)value, dest); return;
        case 67: WriteGS2C_Arena_Add_Battle_Num_Res((global::rennotia.GS2C_Arena_Add_Battle_Num_Res)value, dest); return;
        case 68: WriteGS2C_PortContend_Open_Notify_Res((global::rennotia.GS2C_PortContend_Open_Notify_Res)value, dest); return;
        case 69: WriteGS2C_Vip_Get_Info_Res((global::rennotia.GS2C_Vip_Get_Info_Res)value, dest); return;
        case 70: WritePlayer_Draw_Info((global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res.Player_Draw_Info)value, dest); return;
        case 71: WriteShip_Blueprint_Engineer_Get_Cd_Time_Res((global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res)value, dest); return;
        case 72: WriteCheck_Player_Name_Req((global::rennotia.Check_Player_Name_Req)value, dest); return;
        case 73: WriteEvolution_Flush_Place_Res((global::rennotia.Evolution_Flush_Place_Res)value, dest); return;
        case 74: WritePack_From_Temp_To_Other_Res((global::rennotia.Pack_From_Temp_To_Other_Res)value, dest); return;
        case 75: WriteC2GS_Grant_ReceiveMoney_Req((global::rennotia.C2GS_Grant_ReceiveMoney_Req)value, dest); return;
        case 76: WriteGS2C_Technology_Accelerate_Res((global::rennotia.GS2C_Technology_Accelerate_Res)value, dest); return;
        // From key 77 on come types that other writers in the class embed as sub-messages.
        // Item_Pack appears inside Item_Store_Buy_Item_Res, Pack_From_Temp_To_Other_Res and
        // Role_WarShip. Role_Formation and Role_WarShip appear inside Player_Short_Info_Res.
        case 77: WriteItem_Pack((global::rennotia.Item_Pack)value, dest); return;
        case 78: WriteRole_Formation((global::rennotia.Role_Formation)value, dest); return;
        case 79: WriteRole_WarShip((global::rennotia.Role_WarShip)value, dest); return;
        // Player_Role (key 80) is what Send_Player_Role (key 35) carries under its field 2. Its
        // own writer in turn nests the five parts at keys 89 to 93.
        case 80: WritePlayer_Role((global::rennotia.Player_Role)value, dest); return;
        case 81: WriteBI_PortDefense_Team_Mes((global::rennotia.BI_PortDefense_Team_Mes)value, dest); return;
        case 82: WriteBI_PortDefense_Team_Member_Mes((global::rennotia.BI_PortDefense_Team_Member_Mes)value, dest); return;
        case 83: WriteBI_Vip_Mes((global::rennotia.BI_Vip_Mes)value, dest); return;
        case 84: WriteShip_Blueprint_Engineer((global::rennotia.Ship_Blueprint_Engineer)value, dest); return;
        case 85: WritePlayer_Item((global::rennotia.Player_Item)value, dest); return;
        case 86: WriteRole_Formation_Point((global::rennotia.Role_Formation_Point)value, dest); return;
        // Keys 87 to 97 are the inner parts of Role_WarShip, Player_Role and Player_Item. Those
        // containers call these writers directly, each inside its own length-prefixed block, so
        // these cases serve only when a part is written on its own.
        case 87: WriteRole_WarShip_Base((global::rennotia.Role_WarShip.Role_WarShip_Base)value, dest); return;
        case 88: WriteRole_WarShip_Property((global::rennotia.Role_WarShip.Role_WarShip_Property)value, dest); return;
        case 89: WritePlayer_Role_Base((global::rennotia.Player_Role.Player_Role_Base)value, dest); return;
        case 90: WritePlayer_Role_Wealth((global::rennotia.Player_Role.Player_Role_Wealth)value, dest); return;
        case 91: WritePlayer_Role_Degree((global::rennotia.Player_Role.Player_Role_Degree)value, dest); return;
        case 92: WritePlayer_Role_Vip((global::rennotia.Player_Role.Player_Role_Vip)value, dest); return;
        case 93: WritePlayer_Role_Rank((global::rennotia.Player_Role.Player_Role_Rank)value, dest); return;
        case 94: WritePlayer_Item_Base((global::rennotia.Player_Item.Player_Item_Base)value, dest); return;
        case 95: WritePlayer_Item_Property((global::rennotia.Player_Item.Player_Item_Property)value, dest); return;
        case 96: WritePlayer_Item_Doctrine((global::rennotia.Player_Item.Player_Item_Doctrine)value, dest); return;
        // Key 97 is the last case. A type appended to the end of knownTypes would take key 98 and
        // needs a matching case here; otherwise it falls into the default and nothing is written
        // for it.
        case 97: WritePlayer_Item_Army_Soul((global::rennotia.Player_Item.Player_Item_Army_Soul)value, dest); return;
        }
    }
}
