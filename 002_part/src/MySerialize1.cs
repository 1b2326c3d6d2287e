public sealed partial class MySerialize1 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes one object by its model key. The switch picks the Write method for that key and
    /// passes it the object, cast to that key's type, along with the same ProtoWriter. All wire
    /// output comes from that method. The caller must pass a key that matches value's type. For
    /// example, key 24 casts to rennotia.Port_Info, and a non-null value of any other type makes
    /// the cast throw InvalidCastException before anything reaches dest.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
    {
        // Keys run from 0 to 97 with no gaps, one per entry of knownTypes in the constructor. Each
        // case number and the array index with the same number name the same type, so key 2 here
        // and knownTypes[2] are both rennotia.C2GS_Map_Port_Info_Req.
        switch(key)
        {
        // Any key outside 0 to 97, such as -1 or 98, lands here and returns without writing
        // anything and without raising an error. A wrong key therefore shows up only as missing
        // output in dest, not as an exception at this point.
        default: return;
        // Every case follows one pattern: cast value, call the Write method named after the type,
        // then return so no other case runs. Worked trace for key 0: an Explore_Auto_Res instance
        // is cast, handed with dest to WriteExplore_Auto_Res, and the method returns once that
        // writer finishes.
        case 0: WriteExplore_Auto_Res((rennotia.Explore_Auto_Res)value, dest); return;
        case 1: WriteGeneral_GetHarborGeneral_Req((rennotia.General_GetHarborGeneral_Req)value, dest); return;
        case 2: WriteC2GS_Map_Port_Info_Req((rennotia.C2GS_Map_Port_Info_Req)value, dest); return;
        case 3: WriteGS2C_Explore_Buy_Command_Res((rennotia.GS2C_Explore_Buy_Command_Res)value, dest); return;
        case 4: WriteGS2C_TaskDaily_Accelerate_Res((rennotia.GS2C_TaskDaily_Accelerate_Res)value, dest); return;
        case 5: WriteC2GS_Friend_List_Req((rennotia.C2GS_Friend_List_Req)value, dest); return;
        case 6: WriteWarship_Change_General_Res((rennotia.Warship_Change_General_Res)value, dest); return;
        case 7: WritePlayer_Dock_Chest_Get_Res((rennotia.Player_Dock_Chest_Get_Res)value, dest); return;
        // Keys 8 and 9 name types spelled differently, PortDefense and Port_Defense. The cast and
        // the writer must use the exact spelling of each type, so these two cases cannot be merged
        // or renamed to match each other.
        case 8: WriteC2GS_PortDefense_Get_Teams_Req((rennotia.C2GS_PortDefense_Get_Teams_Req)value, dest); return;
        case 9: WriteC2GS_Port_Defense_List_Req((rennotia.C2GS_Port_Defense_List_Req)value, dest); return;
        case 10: WriteGS2C_Rank_Package_Send_Res((rennotia.GS2C_Rank_Package_Send_Res)value, dest); return;
        case 11: WriteGS2C_PortDefense_Exit_Res((rennotia.GS2C_PortDefense_Exit_Res)value, dest); return;
        case 12: WriteC2GS_ArmySoul_Get_Grub_Top_Req((rennotia.C2GS_ArmySoul_Get_Grub_Top_Req)value, dest); return;
        case 13: WriteC2GS_Port_Invest_Req((rennotia.C2GS_Port_Invest_Req)value, dest); return;
        case 14: WriteGift_Receive_Req((rennotia.Gift_Receive_Req)value, dest); return;
        case 15: WriteC2GS_Fight_Port_Info_Req((rennotia.C2GS_Fight_Port_Info_Req)value, dest); return;
        case 16: WriteGeneral_Recall_Req((rennotia.General_Recall_Req)value, dest); return;
        case 17: WriteGS2C_Multiple_Login_Res((rennotia.GS2C_Multiple_Login_Res)value, dest); return;
        case 18: WriteItem_Store_Get_All_Res((rennotia.Item_Store_Get_All_Res)value, dest); return;
        case 19: WriteGS2C_Grant_ReceiveMoney_Res((rennotia.GS2C_Grant_ReceiveMoney_Res)value, dest); return;
        case 20: WriteC2GS_TaskDaily_Quit_Req((rennotia.C2GS_TaskDaily_Quit_Req)value, dest); return;
        case 21: WriteGS2C_Statistics_Client_Res((rennotia.GS2C_Statistics_Client_Res)value, dest); return;
        case 22: WriteC2GS_Pay_Add_Order_Req((rennotia.C2GS_Pay_Add_Order_Req)value, dest); return;
        case 23: WritePack_General_Change_ArmySoul_Req((rennotia.Pack_General_Change_ArmySoul_Req)value, dest); return;
        // Port_Info at key 24 is a separate entry from Sea_Port at key 83 and from Sea_Port's
        // nested types. Each has its own writer, so only the key decides which layout is written,
        // even when the types look related.
        case 24: WritePort_Info((rennotia.Port_Info)value, dest); return;
        case 25: WriteGS2C_Port_Defense_Choice_Port_Res((rennotia.GS2C_Port_Defense_Choice_Port_Res)value, dest); return;
        case 26: WriteExplore_Manual_Req((rennotia.Explore_Manual_Req)value, dest); return;
        case 27: WriteGeneral_Recruit_Res((rennotia.General_Recruit_Res)value, dest); return;
        case 28: WriteC2GS_Pay_Confirm_Notify_Req((rennotia.C2GS_Pay_Confirm_Notify_Req)value, dest); return;
        case 29: WriteC2GS_Task_GetRunning_Req((rennotia.C2GS_Task_GetRunning_Req)value, dest); return;
        // Keys 30 to 33 belong to types nested inside GS2C_Arena_Info_Res and come before that
        // outer type's own key, 34. A nested type is dispatched by its own key just like a
        // top-level type, so its writer can be reached directly without going through the outer
        // type.
        case 30: WriteArena_Role_Ranking((rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking)value, dest); return;
        case 31: WriteArena_Role_Reward((rennotia.GS2C_Arena_Info_Res.Arena_Role_Reward)value, dest); return;
        case 32: WriteArena_Push((rennotia.GS2C_Arena_Info_Res.Arena_Push)value, dest); return;
        case 33: WriteArena_Battle_Reward((rennotia.GS2C_Arena_Info_Res.Arena_Battle_Reward)value, dest); return;
        // The outer arena response has a key of its own, separate from its nested types. A
        // GS2C_Arena_Info_Res passed with any of the keys 30 to 33 fails the cast instead of being
        // written as the outer type.
        case 34: WriteGS2C_Arena_Info_Res((rennotia.GS2C_Arena_Info_Res)value, dest); return;
        case 35: WriteBI_PortDefense_Team_Member_Mes((rennotia.BI_PortDefense_Team_Member_Mes)value, dest); return;
        case 36: WriteNearby_Friend_Res((rennotia.Nearby_Friend_Res)value, dest); return;
        case 37: WriteGS2C_Nearby_Friend_List_Res((rennotia.GS2C_Nearby_Friend_List_Res)value, dest); return;
        case 38: WriteGS2C_Arena_Ranking_Reward_Res((rennotia.GS2C_Arena_Ranking_Reward_Res)value, dest); return;
        case 39: WriteC2GS_Port_Defense_Battle_Req((rennotia.C2GS_Port_Defense_Battle_Req)value, dest); return;
        case 40: WritePack_Add_Pack_Res((rennotia.Pack_Add_Pack_Res)value, dest); return;
        case 41: WriteC2GS_Add_Role_Current_Life_Req((rennotia.C2GS_Add_Role_Current_Life_Req)value, dest); return;
        case 42: WriteGS2C_Receive_Rank_Package_Res((rennotia.GS2C_Receive_Rank_Package_Res)value, dest); return;
        case 43: WriteGS2C_Title_Res((rennotia.GS2C_Title_Res)value, dest); return;
        case 44: WriteC2GS_TaskDaily_Complete_Req((rennotia.C2GS_TaskDaily_Complete_Req)value, dest); return;
        case 45: WriteC2GS_Add_Friend_Req((rennotia.C2GS_Add_Friend_Req)value, dest); return;
        case 46: WriteGS2C_Grant_GetOil_Res((rennotia.GS2C_Grant_GetOil_Res)value, dest); return;
        case 47: WriteC2GS_Notify_Add_Req((rennotia.C2GS_Notify_Add_Req)value, dest); return;
        case 48: WriteExplore_Skip_Cost_Res((rennotia.Explore_Skip_Cost_Res)value, dest); return;
        case 49: WriteGS2C_PortContend_Battle_Notify_Res((rennotia.GS2C_PortContend_Battle_Notify_Res)value, dest); return;
        case 50: WriteGS2C_ArmySoul_Swallow_Res((rennotia.GS2C_ArmySoul_Swallow_Res)value, dest); return;
        case 51: WriteC2GS_PortDefense_Buy_Inspire_Req((rennotia.C2GS_PortDefense_Buy_Inspire_Req)value, dest); return;
        case 52: WriteEquipment_Reinforce_Res((rennotia.Equipment_Reinforce_Res)value, dest); return;
        case 53: WritePack_General_Change_Equipment_Req((rennotia.Pack_General_Change_Equipment_Req)value, dest); return;
        case 54: WriteGift_Have_New_Res((rennotia.Gift_Have_New_Res)value, dest); return;
        case 55: WriteGS2C_PortContend_Exit_Res((rennotia.GS2C_PortContend_Exit_Res)value, dest); return;
        case 56: WriteShip_Blueprint_Engineer((rennotia.Ship_Blueprint_Engineer)value, dest); return;
        case 57: WriteGS2C_PortDefense_Notify_Close_Res((rennotia.GS2C_PortDefense_Notify_Close_Res)value, dest); return;
        case 58: WriteC2GS_Random_Copy_Chest_Req((rennotia.C2GS_Random_Copy_Chest_Req)value, dest); return;
        case 59: WriteGS2C_PortContend_IsBegin_Res((rennotia.GS2C_PortContend_IsBegin_Res)value, dest); return;
        // Key 60 is a type nested in GS2C_Manager_Item_Add_Res and again comes before its outer
        // type at key 61. The same order holds for Explore_Fall.ItemList at 66 and Explore_Fall at
        // 67.
        case 60: WriteDoctrineAdditionAttibute((rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute)value, dest); return;
        case 61: WriteGS2C_Manager_Item_Add_Res((rennotia.GS2C_Manager_Item_Add_Res)value, dest); return;
        case 62: WriteWarShip_Info_Res((rennotia.WarShip_Info_Res)value, dest); return;
        case 63: WriteC2GS_Buy_Oil_Req((rennotia.C2GS_Buy_Oil_Req)value, dest); return;
        case 64: WriteShip_Blueprint_Engineer_Draw_Req((rennotia.Ship_Blueprint_Engineer_Draw_Req)value, dest); return;
        case 65: WriteEnter_Port_Res((rennotia.Enter_Port_Res)value, dest); return;
        // The writer's name uses only the nested type's simple name. The writer for
        // Explore_Fall.ItemList is therefore WriteItemList, not a name that includes Explore_Fall.
        case 66: WriteItemList((rennotia.Explore_Fall.ItemList)value, dest); return;
        case 67: WriteExplore_Fall((rennotia.Explore_Fall)value, dest); return;
        case 68: WriteC2GS_PortContend_Start_Battle_Req((rennotia.C2GS_PortContend_Start_Battle_Req)value, dest); return;
        case 69: WriteCopy_Fall((rennotia.Copy_Fall)value, dest); return;
        case 70: WriteGS2C_Copy_Fall_Res((rennotia.GS2C_Copy_Fall_Res)value, dest); return;
        case 71: WriteGeneral_Info_Req((rennotia.General_Info_Req)value, dest); return;
        case 72: WriteBI_Pay_HandselResources_Mes((rennotia.BI_Pay_HandselResources_Mes)value, dest); return;
        case 73: WriteGeneral_Leave_Res((rennotia.General_Leave_Res)value, dest); return;
        case 74: WriteExplore_Start_Req((rennotia.Explore_Start_Req)value, dest); return;
        case 75: WriteC2GS_Login_Package_List_Req((rennotia.C2GS_Login_Package_List_Req)value, dest); return;
        case 76: WriteExplore_Refresh_Req((rennotia.Explore_Refresh_Req)value, dest); return;
        case 77: WriteC2GS_TaskDaily_GetList_Req((rennotia.C2GS_TaskDaily_GetList_Req)value, dest); return;
        case 78: WritePlayer_Dock_Chest_Num_Req((rennotia.Player_Dock_Chest_Num_Req)value, dest); return;
        case 79: WriteGS2C_ArmySoul_Get_Map_Info_Res((rennotia.GS2C_ArmySoul_Get_Map_Info_Res)value, dest); return;
        case 80: WriteItem_Pack((rennotia.Item_Pack)value, dest); return;
        case 81: WriteBI_PortContend_Battle_Result_Mes((rennotia.BI_PortContend_Battle_Result_Mes)value, dest); return;
        // Keys 82 to 85 are outer types whose nested types get the highest keys, 86 to 97. Here
        // the nested types come after their outer types, unlike the arena and manager-item groups
        // earlier in the switch.
        case 82: WriteRole_WarShip((rennotia.Role_WarShip)value, dest); return;
        case 83: WriteSea_Port((rennotia.Sea_Port)value, dest); return;
        case 84: WriteBI_ArmySoul_Mes((rennotia.BI_ArmySoul_Mes)value, dest); return;
        case 85: WritePlayer_Item((rennotia.Player_Item)value, dest); return;
        // From here to the end, each case casts to a type nested in Role_WarShip, Sea_Port or
        // Player_Item. Keys 86 and 87 fall under Role_WarShip, 88 to 93 under Sea_Port, and 94 to
        // 97 under Player_Item.
        case 86: WriteRole_WarShip_Base((rennotia.Role_WarShip.Role_WarShip_Base)value, dest); return;
        case 87: WriteRole_WarShip_Property((rennotia.Role_WarShip.Role_WarShip_Property)value, dest); return;
        case 88: WriteSea_Port_Base((rennotia.Sea_Port.Sea_Port_Base)value, dest); return;
        case 89: WriteSea_Port_Flourish((rennotia.Sea_Port.Sea_Port_Flourish)value, dest); return;
        case 90: WriteSea_Port_Flourish_Money((rennotia.Sea_Port.Sea_Port_Flourish_Money)value, dest); return;
        case 91: WriteSea_Port_Change_Build((rennotia.Sea_Port.Sea_Port_Change_Build)value, dest); return;
        case 92: WriteSea_Port_Winner((rennotia.Sea_Port.Sea_Port_Winner)value, dest); return;
        // Role_Flourish_Money is nested in Sea_Port even though its name starts with Role. The
        // cast therefore names Sea_Port.Role_Flourish_Money, while the writer is
        // WriteRole_Flourish_Money.
        case 93: WriteRole_Flourish_Money((rennotia.Sea_Port.Role_Flourish_Money)value, dest); return;
        case 94: WritePlayer_Item_Base((rennotia.Player_Item.Player_Item_Base)value, dest); return;
        case 95: WritePlayer_Item_Property((rennotia.Player_Item.Player_Item_Property)value, dest); return;
        case 96: WritePlayer_Item_Doctrine((rennotia.Player_Item.Player_Item_Doctrine)value, dest); return;
        // 97 is the highest key. Adding a type means adding a case 98 here, a matching case 98 in
        // Deserialize, and a new last entry in knownTypes, all naming the same type.
        case 97: WritePlayer_Item_Army_Soul((rennotia.Player_Item.Player_Item_Army_Soul)value, dest); return;
        }
    }

    /// <summary>
    /// Reads one object of the type chosen by key from source and returns whatever the matching
    /// Read method returns. value is the object to read into and is cast to the key's type before
    /// the call. A null value casts to null without error, so each Read method decides what happens
    /// for null. A non-null value of another type throws InvalidCastException before any bytes are
    /// read.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
    {
        // Uses the same numbering as Serialize, so an object written under key k has to be read
        // back under the same key k. For example, data written by case 85 for Player_Item is read
        // by case 85 here.
        switch (key)
        {
        // Unknown keys return null rather than throwing, and nothing is consumed from source. The
        // reader's position stays where it was, and the caller gets no object.
        default: return null;
        // Each case returns the Read method's result directly as object, so no separate return
        // statement is needed as it is in Serialize. Worked trace for key 0: value is cast to
        // Explore_Auto_Res, passed with source to ReadExplore_Auto_Res, and that method's result
        // is returned.
        case 0: return ReadExplore_Auto_Res((rennotia.Explore_Auto_Res)value, source);
        case 1: return ReadGeneral_GetHarborGeneral_Req((rennotia.General_GetHarborGeneral_Req)value, source);
        case 2: return ReadC2GS_Map_Port_Info_Req((rennotia.C2GS_Map_Port_Info_Req)value, source);
        case 3: return ReadGS2C_Explore_Buy_Command_Res((rennotia.GS2C_Explore_Buy_Command_Res)value, source);
        case 4: return ReadGS2C_TaskDaily_Accelerate_Res((rennotia.GS2C_TaskDaily_Accelerate_Res)value, source);
        case 5: return ReadC2GS_Friend_List_Req((rennotia.C2GS_Friend_List_Req)value, source);
        case 6: return ReadWarship_Change_General_Res((rennotia.Warship_Change_General_Res)value, source);
        case 7: return ReadPlayer_Dock_Chest_Get_Res((rennotia.Player_Dock_Chest_Get_Res)value, source);
        // Keys 8 and 9 read the differently spelled PortDefense and Port_Defense types. Each keeps
        // the same number it has in Serialize, so the two switches stay paired case by case.
        case 8: return ReadC2GS_PortDefense_Get_Teams_Req((rennotia.C2GS_PortDefense_Get_Teams_Req)value, source);
        case 9: return ReadC2GS_Port_Defense_List_Req((rennotia.C2GS_Port_Defense_List_Req)value, source);
        case 10: return ReadGS2C_Rank_Package_Send_Res((rennotia.GS2C_Rank_Package_Send_Res)value, source);
        case 11: return ReadGS2C_PortDefense_Exit_Res((rennotia.GS2C_PortDefense_Exit_Res)value, source);
        case 12: return ReadC2GS_ArmySoul_Get_Grub_Top_Req((rennotia.C2GS_ArmySoul_Get_Grub_Top_Req)value, source);
        case 13: return ReadC2GS_Port_Invest_Req((rennotia.C2GS_Port_Invest_Req)value, source);
        case 14: return ReadGift_Receive_Req((rennotia.Gift_Receive_Req)value, source);
        case 15: return ReadC2GS_Fight_Port_Info_Req((rennotia.C2GS_Fight_Port_Info_Req)value, source);
        case 16: return ReadGeneral_Recall_Req((rennotia.General_Recall_Req)value, source);
        case 17: return ReadGS2C_Multiple_Login_Res((rennotia.GS2C_Multiple_Login_Res)value, source);
        case 18: return ReadItem_Store_Get_All_Res((rennotia.Item_Store_Get_All_Res)value, source);
        case 19: return ReadGS2C_Grant_ReceiveMoney_Res((rennotia.GS2C_Grant_ReceiveMoney_Res)value, source);
        case 20: return ReadC2GS_TaskDaily_Quit_Req((rennotia.C2GS_TaskDaily_Quit_Req)value, source);
        case 21: return ReadGS2C_Statistics_Client_Res((rennotia.GS2C_Statistics_Client_Res)value, source);
        case 22: return ReadC2GS_Pay_Add_Order_Req((rennotia.C2GS_Pay_Add_Order_Req)value, source);
        case 23: return ReadPack_General_Change_ArmySoul_Req((rennotia.Pack_General_Change_ArmySoul_Req)value, source);
        case 24: return ReadPort_Info((rennotia.Port_Info)value, source);
        case 25: return ReadGS2C_Port_Defense_Choice_Port_Res((rennotia.GS2C_Port_Defense_Choice_Port_Res)value, source);
        case 26: return ReadExplore_Manual_Req((rennotia.Explore_Manual_Req)value, source);
        case 27: return ReadGeneral_Recruit_Res((rennotia.General_Recruit_Res)value, source);
        case 28: return ReadC2GS_Pay_Confirm_Notify_Req((rennotia.C2GS_Pay_Confirm_Notify_Req)value, source);
        case 29: return ReadC2GS_Task_GetRunning_Req((rennotia.C2GS_Task_GetRunning_Req)value, source);
        // The nested arena types keep keys 30 to 33 here too. Any renumbering must be applied to
        // both switches and to knownTypes together. Otherwise a key written by one switch casts to
        // a different type in the other.
        case 30: return ReadArena_Role_Ranking((rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking)value, source);
        case 31: return ReadArena_Role_Reward((rennotia.GS2C_Arena_Info_Res.Arena_Role_Reward)value, source);
        case 32: return ReadArena_Push((rennotia.GS2C_Arena_Info_Res.Arena_Push)value, source);
        case 33: return ReadArena_Battle_Reward((rennotia.GS2C_Arena_Info_Res.Arena_Battle_Reward)value, source);
        // The outer arena response is read under key 34 through its own Read method. Keys 30 to 33
        // are separate entry points that read only the nested parts.
        case 34: return ReadGS2C_Arena_Info_Res((rennotia.GS2C_Arena_Info_Res)value, source);
        case 35: return ReadBI_PortDefense_Team_Member_Mes((rennotia.BI_PortDefense_Team_Member_Mes)value, source);
        case 36: return ReadNearby_Friend_Res((rennotia.Nearby_Friend_Res)value, source);
        case 37: return ReadGS2C_Nearby_Friend_List_Res((rennotia.GS2C_Nearby_Friend_List_Res)value, source);
        case 38: return ReadGS2C_Arena_Ranking_Reward_Res((rennotia.GS2C_Arena_Ranking_Reward_Res)value, source);
        case 39: return ReadC2GS_Port_Defense_Battle_Req((rennotia.C2GS_Port_Defense_Battle_Req)value, source);
        case 40: return ReadPack_Add_Pack_Res((rennotia.Pack_Add_Pack_Res)value, source);
        case 41: return ReadC2GS_Add_Role_Current_Life_Req((rennotia.C2GS_Add_Role_Current_Life_Req)value, source);
        case 42: return ReadGS2C_Receive_Rank_Package_Res((rennotia.GS2C_Receive_Rank_Package_Res)value, source);
        case 43: return ReadGS2C_Title_Res((rennotia.GS2C_Title_Res)value, source);
        case 44: return ReadC2GS_TaskDaily_Complete_Req((rennotia.C2GS_TaskDaily_Complete_Req)value, source);
        case 45: return ReadC2GS_Add_Friend_Req((rennotia.C2GS_Add_Friend_Req)value, source);
        case 46: return ReadGS2C_Grant_GetOil_Res((rennotia.GS2C_Grant_GetOil_Res)value, source);
        case 47: return ReadC2GS_Notify_Add_Req((rennotia.C2GS_Notify_Add_Req)value, source);
        case 48: return ReadExplore_Skip_Cost_Res((rennotia.Explore_Skip_Cost_Res)value, source);
        case 49: return ReadGS2C_PortContend_Battle_Notify_Res((rennotia.GS2C_PortContend_Battle_Notify_Res)value, source);
        case 50: return ReadGS2C_ArmySoul_Swallow_Res((rennotia.GS2C_ArmySoul_Swallow_Res)value, source);
        case 51: return ReadC2GS_PortDefense_Buy_Inspire_Req((rennotia.C2GS_PortDefense_Buy_Inspire_Req)value, source);
        case 52: return ReadEquipment_Reinforce_Res((rennotia.Equipment_Reinforce_Res)value, source);
        case 53: return ReadPack_General_Change_Equipment_Req((rennotia.Pack_General_Change_Equipment_Req)value, source);
        case 54: return ReadGift_Have_New_Res((rennotia.Gift_Have_New_Res)value, source);
        case 55: return ReadGS2C_PortContend_Exit_Res((rennotia.GS2C_PortContend_Exit_Res)value, source);
        case 56: return ReadShip_Blueprint_Engineer((rennotia.Ship_Blueprint_Engineer)value, source);
        case 57: return ReadGS2C_PortDefense_Notify_Close_Res((rennotia.GS2C_PortDefense_Notify_Close_Res)value, source);
        case 58: return ReadC2GS_Random_Copy_Chest_Req((rennotia.C2GS_Random_Copy_Chest_Req)value, source);
        case 59: return ReadGS2C_PortContend_IsBegin_Res((rennotia.GS2C_PortContend_IsBegin_Res)value, source);
        // As in Serialize, the nested manager-item type at 60 precedes its outer type at 61, and
        // the two are read through separate methods under their own keys.
        case 60: return ReadDoctrineAdditionAttibute((rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute)value, source);
        case 61: return ReadGS2C_Manager_Item_Add_Res((rennotia.GS2C_Manager_Item_Add_Res)value, source);
        case 62: return ReadWarShip_Info_Res((rennotia.WarShip_Info_Res)value, source);
        case 63: return ReadC2GS_Buy_Oil_Req((rennotia.C2GS_Buy_Oil_Req)value, source);
        case 64: return ReadShip_Blueprint_Engineer_Draw_Req((rennotia.Ship_Blueprint_Engineer_Draw_Req)value, source);
        case 65: return ReadEnter_Port_Res((rennotia.Enter_Port_Res)value, source);
        // ReadItemList handles Explore_Fall.ItemList under key 66, while Explore_Fall itself is
        // read under 67. Both keys must keep these positions to match the data written by the same
        // cases in Serialize.
        case 66: return ReadItemList((rennotia.Explore_Fall.ItemList)value, source);
        case 67: return ReadExplore_Fall((rennotia.Explore_Fall)value, source);
        case 68: return ReadC2GS_PortContend_Start_Battle_Req((rennotia.C2GS_PortContend_Start_Battle_Req)value, source);
        case 69: return ReadCopy_Fall((rennotia.Copy_Fall)value, source);
        case 70: return ReadGS2C_Copy_Fall_Res((rennotia.GS2C_Copy_Fall_Res)value, source);
        case 71: return ReadGeneral_Info_Req((rennotia.General_Info_Req)value, source);
        case 72: return ReadBI_Pay_HandselResources_Mes((rennotia.BI_Pay_HandselResources_Mes)value, source);
        case 73: return ReadGeneral_Leave_Res((rennotia.General_Leave_Res)value, source);
        case 74: return ReadExplore_Start_Req((rennotia.Explore_Start_Req)value, source);
        case 75: return ReadC2GS_Login_Package_List_Req((rennotia.C2GS_Login_Package_List_Req)value, source);
        case 76: return ReadExplore_Refresh_Req((rennotia.Explore_Refresh_Req)value, source);
        case 77: return ReadC2GS_TaskDaily_GetList_Req((rennotia.C2GS_TaskDaily_GetList_Req)value, source);
        case 78: return ReadPlayer_Dock_Chest_Num_Req((rennotia.Player_Dock_Chest_Num_Req)value, source);
        case 79: return ReadGS2C_ArmySoul_Get_Map_Info_Res((rennotia.GS2C_ArmySoul_Get_Map_Info_Res)value, source);
        case 80: return ReadItem_Pack((rennotia.Item_Pack)value, source);
        case 81: return ReadBI_PortContend_Battle_Result_Mes((rennotia.BI_PortContend_Battle_Result_Mes)value, source);
        // The outer types Role_WarShip, Sea_Port and Player_Item are read under keys 82, 83 and
        // 85. Their nested parts have keys 86 to 97 and are read through their own methods below.
        case 82: return ReadRole_WarShip((rennotia.Role_WarShip)value, source);
        case 83: return ReadSea_Port((rennotia.Sea_Port)value, source);
        case 84: return ReadBI_ArmySoul_Mes((rennotia.BI_ArmySoul_Mes)value, source);
        case 85: return ReadPlayer_Item((rennotia.Player_Item)value, source);
        case 86: return ReadRole_WarShip_Base((rennotia.Role_WarShip.Role_WarShip_Base)value, source);
        case 87: return ReadRole_WarShip_Property((rennotia.Role_WarShip.Role_WarShip_Property)value, source);
        case 88: return ReadSea_Port_Base((rennotia.Sea_Port.Sea_Port_Base)value, source);
        case 89: return ReadSea_Port_Flourish((rennotia.Sea_Port.Sea_Port_Flourish)value, source);
        case 90: return ReadSea_Port_Flourish_Money((rennotia.Sea_Port.Sea_Port_Flourish_Money)value, source);
        case 91: return ReadSea_Port_Change_Build((rennotia.Sea_Port.Sea_Port_Change_Build)value, source);
        case 92: return ReadSea_Port_Winner((rennotia.Sea_Port.Sea_Port_Winner)value, source);
        // Role_Flourish_Money is read as a nested type of Sea_Port, matching the cast used for key
        // 93 in Serialize.
        case 93: return ReadRole_Flourish_Money((rennotia.Sea_Port.Role_Flourish_Money)value, source);
        case 94: return ReadPlayer_Item_Base((rennotia.Player_Item.Player_Item_Base)value, source);
        case 95: return ReadPlayer_Item_Property((rennotia.Player_Item.Player_Item_Property)value, source);
        case 96: return ReadPlayer_Item_Doctrine((rennotia.Player_Item.Player_Item_Doctrine)value, source);
        // The last case mirrors case 97 in Serialize, and both switches must cover the same keys.
        // A key present only in Serialize writes data that reads back as null here. A key present
        // only here has nothing written for it, because Serialize silently ignores it.
        case 97: return ReadPlayer_Item_Army_Soul((rennotia.Player_Item.Player_Item_Army_Soul)value, source);
        }
    }

    /// <summary>
    /// Builds the model's type table. knownTypes is the only field this constructor sets, and its
    /// order has to agree with the case numbers in both switches above.
    /// </summary>
    public MySerialize1()
    {
        // Holds all 98 types in key order: the type at index k is the one that case k casts to in
        // both Serialize and Deserialize. For example, index 24 is rennotia.Port_Info and index 97
        // is Player_Item.Player_Item_Army_Soul. Nested types appear as Outer.Inner entries at the
        // same positions as their cases. Entries should only be appended at the end unless both
        // switches are renumbered to match, because moving or removing one shifts every later
        // index away from its case.
        knownTypes = new System.Type[] {typeof(rennotia.Explore_Auto_Res), typeof(rennotia.General_GetHarborGeneral_Req), typeof(rennotia.C2GS_Map_Port_Info_Req), typeof(rennotia.GS2C_Explore_Buy_Command_Res), typeof(rennotia.GS2C_TaskDaily_Accelerate_Res), typeof(rennotia.C2GS_Friend_List_Req), typeof(rennotia.Warship_Change_General_Res), typeof(rennotia.Player_Dock_Chest_Get_Res), typeof(rennotia.C2GS_PortDefense_Get_Teams_Req), typeof(rennotia.C2GS_Port_Defense_List_Req), typeof(rennotia.GS2C_Rank_Package_Send_Res), typeof(rennotia.GS2C_PortDefense_Exit_Res), typeof(rennotia.C2GS_ArmySoul_Get_Grub_Top_Req), typeof(rennotia.C2GS_Port_Invest_Req), typeof(rennotia.Gift_Receive_Req), typeof(rennotia.C2GS_Fight_Port_Info_Req), typeof(rennotia.General_Recall_Req), typeof(rennotia.GS2C_Multiple_Login_Res), typeof(rennotia.Item_Store_Get_All_Res), typeof(rennotia.GS2C_Grant_ReceiveMoney_Res), typeof(rennotia.C2GS_TaskDaily_Quit_Req), typeof(rennotia.GS2C_Statistics_Client_Res), typeof(rennotia.C2GS_Pay_Add_Order_Req), typeof(rennotia.Pack_General_Change_ArmySoul_Req), typeof(rennotia.Port_Info), typeof(rennotia.GS2C_Port_Defense_Choice_Port_Res), typeof(rennotia.Explore_Manual_Req), typeof(rennotia.General_Recruit_Res), typeof(rennotia.C2GS_Pay_Confirm_Notify_Req), typeof(rennotia.C2GS_Task_GetRunning_Req), typeof(rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking), typeof(rennotia.GS2C_Arena_Info_Res.Arena_Role_Reward), typeof(rennotia.GS2C_Arena_Info_Res.Arena_Push), typeof(rennotia.GS2C_Arena_Info_Res.Arena_Battle_Reward), typeof(rennotia.GS2C_Arena_Info_Res), typeof(rennotia.BI_PortDefense_Team_Member_Mes), typeof(rennotia.Nearby_Friend_Res), typeof(rennotia.GS2C_Nearby_Friend_List_Res), typeof(rennotia.GS2C_Arena_Ranking_Reward_Res), typeof(rennotia.C2GS_Port_Defense_Battle_Req), typeof(rennotia.Pack_Add_Pack_Res), typeof(rennotia.C2GS_Add_Role_Current_Life_Req), typeof(rennotia.GS2C_Receive_Rank_Package_Res), typeof(rennotia.GS2C_Title_Res), typeof(rennotia.C2GS_TaskDaily_Complete_Req), typeof(rennotia.C2GS_Add_Friend_Req), typeof(rennotia.GS2C_Grant_GetOil_Res), typeof(rennotia.C2GS_Notify_Add_Req), typeof(rennotia.Explore_Skip_Cost_Res), typeof(rennotia.GS2C_PortContend_Battle_Notify_Res), typeof(rennotia.GS2C_ArmySoul_Swallow_Res), typeof(rennotia.C2GS_PortDefense_Buy_Inspire_Req), typeof(rennotia.Equipment_Reinforce_Res), typeof(rennotia.Pack_General_Change_Equipment_Req), typeof(rennotia.Gift_Have_New_Res), typeof(rennotia.GS2C_PortContend_Exit_Res), typeof(rennotia.Ship_Blueprint_Engineer), typeof(rennotia.GS2C_PortDefense_Notify_Close_Res), typeof(rennotia.C2GS_Random_Copy_Chest_Req), typeof(rennotia.GS2C_PortContend_IsBegin_Res), typeof(rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute), typeof(rennotia.GS2C_Manager_Item_Add_Res), typeof(rennotia.WarShip_Info_Res), typeof(rennotia.C2GS_Buy_Oil_Req), typeof(rennotia.Ship_Blueprint_Engineer_Draw_Req), typeof(rennotia.Enter_Port_Res), typeof(rennotia.Explore_Fall.ItemList), typeof(rennotia.Explore_Fall), typeof(rennotia.C2GS_PortContend_Start_Battle_Req), typeof(rennotia.Copy_Fall), typeof(rennotia.GS2C_Copy_Fall_Res), typeof(rennotia.General_Info_Req), typeof(rennotia.BI_Pay_HandselResources_Mes), typeof(rennotia.General_Leave_Res), typeof(rennotia.Explore_Start_Req), typeof(rennotia.C2GS_Login_Package_List_Req), typeof(rennotia.Explore_Refresh_Req), typeof(rennotia.C2GS_TaskDaily_GetList_Req), typeof(rennotia.Player_Dock_Chest_Num_Req), typeof(rennotia.GS2C_ArmySoul_Get_Map_Info_Res), typeof(rennotia.Item_Pack), typeof(rennotia.BI_PortContend_Battle_Result_Mes), typeof(rennotia.Role_WarShip), typeof(rennotia.Sea_Port), typeof(rennotia.BI_ArmySoul_Mes), typeof(rennotia.Player_Item), typeof(rennotia.Role_WarShip.Role_WarShip_Base), typeof(rennotia.Role_WarShip.Role_WarShip_Property), typeof(rennotia.Sea_Port.Sea_Port_Base), typeof(rennotia.Sea_Port.Sea_Port_Flourish), typeof(rennotia.Sea_Port.Sea_Port_Flourish_Money), typeof(rennotia.Sea_Port.Sea_Port_Change_Build), typeof(rennotia.Sea_Port.Sea_Port_Winner), typeof(rennotia.Sea_Port.Role_Flourish_Money), typeof(rennotia.Player_Item.Player_Item_Base), typeof(rennotia.Player_Item.Player_Item_Property), typeof(rennotia.Player_Item.Player_Item_Doctrine), typeof(rennotia.Player_Item.Player_Item_Army_Soul)};
    }
}
