/*
 * Maps each integer key of a protobuf-net TypeModel to one concrete message type, and routes each
 * write or read to that type's WriteX or ReadX method in this partial class. The TypeModel base
 * calls the Serialize and Deserialize overrides with a key. Each switch casts the untyped object
 * to the type paired with that key and forwards it with the ProtoWriter or ProtoReader. Keys run
 * without gaps from 0 to 0x69, and both switches pair every key with the same type, so data
 * written under a key is read back under that same key. On the read side only, Team_Status goes
 * through a small helper that guards against null.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System.Runtime.CompilerServices;

public sealed partial class MySerialize2 : TypeModel
{
    /// <summary>
    /// Read-side entry point for key 0x68. It takes a plain object so Deserialize can pass its
    /// value without casting. When obj0 is null, the reader starts from default(Team_Status);
    /// otherwise obj0 is cast and passed on. The reader's result comes back boxed as object. If
    /// Team_Status is a value type, casting a null object to it would throw NullReferenceException
    /// while unboxing, and the null branch keeps that cast from ever seeing null.
    /// </summary>
    internal static object ReadTeam_StatusOrDefault(object obj0, ProtoReader source)
    {
        // The null test has to come before the cast on the last line, because an unboxing cast
        // cannot take null when the target is a value type.
        if (obj0 == null)
        {
            // default(Team_Status) is zero-initialised if the type is a struct, or null if it is a
            // class. In either case the reader starts from the type's default rather than from
            // anything the caller supplied.
            return ReadTeam_Status(default(rennotia.Defense_Team.Team_Status), source);
        }
        // A non-null obj0 must already be a Team_Status. Any other runtime type makes this cast
        // throw InvalidCastException before the reader runs.
        return ReadTeam_Status((rennotia.Defense_Team.Team_Status)obj0, source);
    }

    /// <summary>
    /// The TypeModel base supplies key for value's type. The key picks the writer, and the cast
    /// restores the static type that writer expects. Output goes straight into dest and nothing is
    /// returned. A value whose runtime type differs from the key's type throws InvalidCastException
    /// at the cast, before anything reaches dest.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        // There is one case per key, and each ends in break. A key with no case, such as a
        // negative number or anything above 0x69, falls out of the switch without writing anything
        // and without raising an error.
        switch (key)
        {
            // Cases are ordered by numeric key, not by message name. Any case added here must be
            // paired with a case of the same number in Deserialize, or the round trip for that key
            // no longer matches.
            case 0:
                WriteGS2C_Update_Role_Fleet_Name_Res((rennotia.GS2C_Update_Role_Fleet_Name_Res)value, dest);
                break;

            // A nested type such as LoginGameServer inside LS2C_Login_Proof_Res has a key of its
            // own (1), separate from its container's key (2). Each therefore needs its own case
            // and its own writer.
            case 1:
                WriteLoginGameServer((rennotia.LS2C_Login_Proof_Res.LoginGameServer)value, dest);
                break;

            case 2:
                WriteLS2C_Login_Proof_Res((rennotia.LS2C_Login_Proof_Res)value, dest);
                break;

            case 3:
                WriteFormation_ChangeWarship_Res((rennotia.Formation_ChangeWarship_Res)value, dest);
                break;

            case 4:
                WritePack_Get_All_Pack_Req((rennotia.Pack_Get_All_Pack_Req)value, dest);
                break;

            // Keys 5 through 9 are five types nested in GS2C_Manager_Task_Complete_Res, and the
            // container itself takes key 10. Together these six consecutive cases cover that
            // response and all its nested types.
            case 5:
                WriteReward_Item((rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item)value, dest);
                break;

            case 6:
                WriteWarShip_Info((rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info)value, dest);
                break;

            case 7:
                WriteWarShip_Basic_Info((rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info)value, dest);
                break;

            case 8:
                WriteWarShip_Equipment((rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment)value, dest);
                break;

            case 9:
                WriteWarShip_General((rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General)value, dest);
                break;

            case 10:
                WriteGS2C_Manager_Task_Complete_Res((rennotia.GS2C_Manager_Task_Complete_Res)value, dest);
                break;

            case 11:
                WriteC2GS_Vip_Get_List_Req((rennotia.C2GS_Vip_Get_List_Req)value, dest);
                break;

            case 12:
                WriteGS2C_Explore_Buy_Inspire_Res((rennotia.GS2C_Explore_Buy_Inspire_Res)value, dest);
                break;

            case 13:
                WriteExplore_Skip_Res((rennotia.Explore_Skip_Res)value, dest);
                break;

            case 14:
                WriteRole_Port_Invest((rennotia.GS2C_Port_Invest_Info_Res.Role_Port_Invest)value, dest);
                break;

            // The same container-last layout appears here: Role_Port_Invest (14) and
            // All_Port_Invest (15) are nested in GS2C_Port_Invest_Info_Res, which takes 0x10.
            case 15:
                WriteAll_Port_Invest((rennotia.GS2C_Port_Invest_Info_Res.All_Port_Invest)value, dest);
                break;

            // Hex labels continue the decimal count. 15 is followed by 0x10, which equals 16, so
            // the sequence has no gap even though the notation changes.
            case 0x10:
                WriteGS2C_Port_Invest_Info_Res((rennotia.GS2C_Port_Invest_Info_Res)value, dest);
                break;

            case 0x11:
                WriteC2GS_Technology_Operate_Req((rennotia.C2GS_Technology_Operate_Req)value, dest);
                break;

            case 0x12:
                WriteC2GS_Task_Complete_Req((rennotia.C2GS_Task_Complete_Req)value, dest);
                break;

            case 0x13:
                WriteGS2C_Push_Info_Res((rennotia.GS2C_Push_Info_Res)value, dest);
                break;

            // Apart from 0 to 15, decimal labels appear only at multiples of ten. For example,
            // 0x13 is 19, this label is 20, and the next label 0x15 is 21, so the keys stay
            // consecutive despite the mixed notation.
            case 20:
                WriteC2GS_Task_GetCompleted_Req((rennotia.C2GS_Task_GetCompleted_Req)value, dest);
                break;

            case 0x15:
                WriteGS2C_Pay_Send_Status_Notify_Res((rennotia.GS2C_Pay_Send_Status_Notify_Res)value, dest);
                break;

            case 0x16:
                WriteC2GS_TaskDaily_Flush_CanComplete_Req((rennotia.C2GS_TaskDaily_Flush_CanComplete_Req)value, dest);
                break;

            case 0x17:
                WriteGS2C_Heartbeat_Res((rennotia.GS2C_Heartbeat_Res)value, dest);
                break;

            case 0x18:
                WriteGS2C_PortContend_Stop_Battle_Res((rennotia.GS2C_PortContend_Stop_Battle_Res)value, dest);
                break;

            case 0x19:
                WriteGS2C_TaskDaily_CanComplete_Res((rennotia.GS2C_TaskDaily_CanComplete_Res)value, dest);
                break;

            case 0x1a:
                WriteGS2C_PortDefense_Notify_Member_Status_Res((rennotia.GS2C_PortDefense_Notify_Member_Status_Res)value, dest);
                break;

            case 0x1b:
                WriteGS2C_Battle_Log_View_Res((rennotia.GS2C_Battle_Log_View_Res)value, dest);
                break;

            case 0x1c:
                WriteC2GS_Vip_Get_Info_Req((rennotia.C2GS_Vip_Get_Info_Req)value, dest);
                break;

            case 0x1d:
                WriteEquipment_Clear_Cooling_Req((rennotia.Equipment_Clear_Cooling_Req)value, dest);
                break;

            case 30:
                WriteGS2C_Manager_General_Modify_Value_Res((rennotia.GS2C_Manager_General_Modify_Value_Res)value, dest);
                break;

            case 0x1f:
                WriteC2GS_Package_Login_Check_Req((rennotia.C2GS_Package_Login_Check_Req)value, dest);
                break;

            case 0x20:
                WriteGS2C_Ingot_Exchange_Is_Exchange_Res((rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res)value, dest);
                break;

            case 0x21:
                WriteC2GS_Task_Accept_Req((rennotia.C2GS_Task_Accept_Req)value, dest);
                break;

            case 0x22:
                WriteC2LS_Login_Proof_Req((rennotia.C2LS_Login_Proof_Req)value, dest);
                break;

            case 0x23:
                WriteGS2C_Task_Pass_Copy_Res((rennotia.GS2C_Task_Pass_Copy_Res)value, dest);
                break;

            case 0x24:
                WriteGS2C_Pay_Get_Order_Res((rennotia.GS2C_Pay_Get_Order_Res)value, dest);
                break;

            case 0x25:
                WriteC2GS_Add_Role_Current_Life_Use_Req((rennotia.C2GS_Add_Role_Current_Life_Use_Req)value, dest);
                break;

            case 0x26:
                WriteC2GS_Pay_Get_Dordano_Status_Req((rennotia.C2GS_Pay_Get_Dordano_Status_Req)value, dest);
                break;

            case 0x27:
                WriteBI_Vip_Mes((rennotia.BI_Vip_Mes)value, dest);
                break;

            case 40:
                WriteExplore_Auto_Req((rennotia.Explore_Auto_Req)value, dest);
                break;

            case 0x29:
                WriteC2GS_Delete_Friend_Req((rennotia.C2GS_Delete_Friend_Req)value, dest);
                break;

            case 0x2a:
                WriteGS2C_PortDefense_Notify_Open_Res((rennotia.GS2C_PortDefense_Notify_Open_Res)value, dest);
                break;

            case 0x2b:
                WriteBI_PortContend_Reward_Mes((rennotia.BI_PortContend_Reward_Mes)value, dest);
                break;

            // Types that share a name prefix are not grouped. The ArmySoul messages sit at 0x2c,
            // 0x2e, 0x49 and 0x62, so finding a type's key means searching the labels rather than
            // looking in one block.
            case 0x2c:
                WriteGS2C_ArmySoul_Create_Map_Res((rennotia.GS2C_ArmySoul_Create_Map_Res)value, dest);
                break;

            case 0x2d:
                WriteC2GS_ItemMall_Get_Goods_Req((rennotia.C2GS_ItemMall_Get_Goods_Req)value, dest);
                break;

            case 0x2e:
                WriteGS2C_ArmySoul_Composite_Res((rennotia.GS2C_ArmySoul_Composite_Res)value, dest);
                break;

            case 0x2f:
                WriteGS2C_Receive_Ingot_Package_Res((rennotia.GS2C_Receive_Ingot_Package_Res)value, dest);
                break;

            case 0x30:
                WriteGS2C_Player_Feed_Back_Res((rennotia.GS2C_Player_Feed_Back_Res)value, dest);
                break;

            case 0x31:
                WriteWarship_Change_General_Req((rennotia.Warship_Change_General_Req)value, dest);
                break;

            case 50:
                WritePlayer_Dock_Chest_Get_Req((rennotia.Player_Dock_Chest_Get_Req)value, dest);
                break;

            case 0x33:
                WriteC2GS_PortDefense_Get_Ports_Req((rennotia.C2GS_PortDefense_Get_Ports_Req)value, dest);
                break;

            case 0x34:
                WriteC2GS_General_Foster_Modify_Req((rennotia.C2GS_General_Foster_Modify_Req)value, dest);
                break;

            case 0x35:
                WriteGS2C_Player_Beginner_Finish_Res((rennotia.GS2C_Player_Beginner_Finish_Res)value, dest);
                break;

            // RoleCurrentLife, nested in GS2C_Enter_Copy_Res, takes 0x36 (54), and its container
            // follows at 0x37 (55).
            case 0x36:
                WriteRoleCurrentLife((rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife)value, dest);
                break;

            case 0x37:
                WriteGS2C_Enter_Copy_Res((rennotia.GS2C_Enter_Copy_Res)value, dest);
                break;

            case 0x38:
                WritePlayer_Info((rennotia.Player_Info)value, dest);
                break;

            case 0x39:
                WriteGS2C_Player_Dock_Res((rennotia.GS2C_Player_Dock_Res)value, dest);
                break;

            case 0x3a:
                WriteGS2C_PortDefense_Create_Team_Res((rennotia.GS2C_PortDefense_Create_Team_Res)value, dest);
                break;

            case 0x3b:
                WriteC2GS_Quit_Copy_Req((rennotia.C2GS_Quit_Copy_Req)value, dest);
                break;

            case 60:
                WriteStudyTechnologyInfo((rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo)value, dest);
                break;

            case 0x3d:
                WriteGS2C_Technology_Recount_Res((rennotia.GS2C_Technology_Recount_Res)value, dest);
                break;

            case 0x3e:
                WriteGS2C_Raid_IsShow_Res((rennotia.GS2C_Raid_IsShow_Res)value, dest);
                break;

            // This is three levels of nesting, with a key at each level. NPCFall, BaseInfo and
            // ItemInfo (0x3f to 0x41) are nested in CopyFall, CopyFall is 0x42, and CopyFall's
            // container GS2C_Raid_GetRaid_Res is 0x43.
            case 0x3f:
                WriteNPCFall((rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall)value, dest);
                break;

            case 0x40:
                WriteBaseInfo((rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo)value, dest);
                break;

            case 0x41:
                WriteItemInfo((rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo)value, dest);
                break;

            case 0x42:
                WriteCopyFall((rennotia.GS2C_Raid_GetRaid_Res.CopyFall)value, dest);
                break;

            case 0x43:
                WriteGS2C_Raid_GetRaid_Res((rennotia.GS2C_Raid_GetRaid_Res)value, dest);
                break;

            case 0x44:
                WriteC2GS_Arena_Reduce_CD_Req((rennotia.C2GS_Arena_Reduce_CD_Req)value, dest);
                break;

            // GetAccept_TaskItem (0x45, that is 69) is nested in GS2C_Task_GetAccept_Res, which
            // takes the decimal label 70 directly after it.
            case 0x45:
                WriteGetAccept_TaskItem((rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem)value, dest);
                break;

            case 70:
                WriteGS2C_Task_GetAccept_Res((rennotia.GS2C_Task_GetAccept_Res)value, dest);
                break;

            case 0x47:
                WriteItem_Store_Get_All_Req((rennotia.Item_Store_Get_All_Req)value, dest);
                break;

            case 0x48:
                WriteC2GS_Pay_Notify_Status_Req((rennotia.C2GS_Pay_Notify_Status_Req)value, dest);
                break;

            case 0x49:
                WriteGS2C_ArmySoul_Buy_Map_Res((rennotia.GS2C_ArmySoul_Buy_Map_Res)value, dest);
                break;

            case 0x4a:
                WriteC2GS_Player_Req((rennotia.C2GS_Player_Req)value, dest);
                break;

            case 0x4b:
                WriteC2GS_Raid_Start_Req((rennotia.C2GS_Raid_Start_Req)value, dest);
                break;

            case 0x4c:
                WriteGeneral_Recruit_Req((rennotia.General_Recruit_Req)value, dest);
                break;

            // PortInfo (0x4d) is nested in GS2C_Map_Port_Info_Res (0x4e). Writing a PortInfo under
            // 0x4e, or the response under 0x4d, fails at the cast.
            case 0x4d:
                WritePortInfo((rennotia.GS2C_Map_Port_Info_Res.PortInfo)value, dest);
                break;

            case 0x4e:
                WriteGS2C_Map_Port_Info_Res((rennotia.GS2C_Map_Port_Info_Res)value, dest);
                break;

            case 0x4f:
                WriteGS2C_Error_Repeat_Request_Res((rennotia.GS2C_Error_Repeat_Request_Res)value, dest);
                break;

            case 80:
                WriteFriend_Res((rennotia.Friend_Res)value, dest);
                break;

            case 0x51:
                WriteGS2C_Friend_List_Res((rennotia.GS2C_Friend_List_Res)value, dest);
                break;

            case 0x52:
                WriteEquipment_Get_Cooling_Res((rennotia.Equipment_Get_Cooling_Res)value, dest);
                break;

            // Keys 0x53 to 0x57 are five types nested in Player_Role, which takes 0x58. A
            // Player_Role value must arrive with key 0x58; with any of the five nested keys its
            // cast throws.
            case 0x53:
                WritePlayer_Role_Base((rennotia.Player_Role.Player_Role_Base)value, dest);
                break;

            case 0x54:
                WritePlayer_Role_Wealth((rennotia.Player_Role.Player_Role_Wealth)value, dest);
                break;

            case 0x55:
                WritePlayer_Role_Degree((rennotia.Player_Role.Player_Role_Degree)value, dest);
                break;

            case 0x56:
                WritePlayer_Role_Vip((rennotia.Player_Role.Player_Role_Vip)value, dest);
                break;

            case 0x57:
                WritePlayer_Role_Rank((rennotia.Player_Role.Player_Role_Rank)value, dest);
                break;

            case 0x58:
                WritePlayer_Role((rennotia.Player_Role)value, dest);
                break;

            case 0x59:
                WritePack_Add_Pack_Req((rennotia.Pack_Add_Pack_Req)value, dest);
                break;

            case 90:
                WriteGS2C_PortDefense_Get_Teams_Res((rennotia.GS2C_PortDefense_Get_Teams_Res)value, dest);
                break;

            case 0x5b:
                WriteGS2C_Port_Defense_List_Res((rennotia.GS2C_Port_Defense_List_Res)value, dest);
                break;

            case 0x5c:
                WriteC2GS_PortDefense_Enter_Req((rennotia.C2GS_PortDefense_Enter_Req)value, dest);
                break;

            case 0x5d:
                WriteC2GS_Recharge_Update_State_Req((rennotia.C2GS_Recharge_Update_State_Req)value, dest);
                break;

            case 0x5e:
                WriteRole_Formation((rennotia.Role_Formation)value, dest);
                break;

            case 0x5f:
                WriteExplore_Fall((rennotia.Explore_Fall)value, dest);
                break;

            // Keys 0x60 to 0x63 are four BI_ types in a row. Each is cast to its own class, so a
            // value of one BI_ type cannot be written under a neighbouring BI_ key.
            case 0x60:
                WriteBI_PortDefense_Team_Member_Mes((rennotia.BI_PortDefense_Team_Member_Mes)value, dest);
                break;

            case 0x61:
                WriteBI_Pay_HandselResources_Mes((rennotia.BI_Pay_HandselResources_Mes)value, dest);
                break;

            case 0x62:
                WriteBI_ArmySoul_Mes((rennotia.BI_ArmySoul_Mes)value, dest);
                break;

            case 0x63:
                WriteBI_PortDefense_Team_Mes((rennotia.BI_PortDefense_Team_Mes)value, dest);
                break;

            // Defense_Team takes 100 (0x64), but its nested Team_Status is 0x68. Likewise,
            // ItemList at 0x67 is nested in Explore_Fall at 0x5f. Here the nested types come after
            // their containers, so key order alone does not tell which type contains which.
            case 100:
                WriteDefense_Team((rennotia.Defense_Team)value, dest);
                break;

            case 0x65:
                WriteRole_Formation_Location((rennotia.Role_Formation_Location)value, dest);
                break;

            case 0x66:
                WriteRole_Formation_Point((rennotia.Role_Formation_Point)value, dest);
                break;

            case 0x67:
                WriteItemList((rennotia.Explore_Fall.ItemList)value, dest);
                break;

            // On the write side Team_Status is cast directly like every other type. Only the read
            // side routes key 0x68 through ReadTeam_StatusOrDefault.
            case 0x68:
                WriteTeam_Status((rennotia.Defense_Team.Team_Status)value, dest);
                break;

            // 0x69 (105) is the highest key. Counting from 0, this switch has 106 cases, one for
            // each integer in between.
            case 0x69:
                WriteTeam_Member_Info((rennotia.Team_Member_Info)value, dest);
                break;
        }
    }

    /// <summary>
    /// Counterpart of Serialize. The key selects the reader, value is cast to that key's type and
    /// passed as the reader's first argument together with source, and the reader's result is
    /// returned as object. Every case returns immediately, so the switch needs no break statements.
    /// A non-null value of the wrong runtime type throws InvalidCastException before source is
    /// touched.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        // Labels and their types mirror Serialize one for one. The type read for a key is the type
        // written for it, and changing one switch without the other would make a written message
        // come back as a different type.
        switch (key)
        {
            case 0:
                return ReadGS2C_Update_Role_Fleet_Name_Res((rennotia.GS2C_Update_Role_Fleet_Name_Res)value, source);

            case 1:
                return ReadLoginGameServer((rennotia.LS2C_Login_Proof_Res.LoginGameServer)value, source);

            case 2:
                return ReadLS2C_Login_Proof_Res((rennotia.LS2C_Login_Proof_Res)value, source);

            case 3:
                return ReadFormation_ChangeWarship_Res((rennotia.Formation_ChangeWarship_Res)value, source);

            case 4:
                return ReadPack_Get_All_Pack_Req((rennotia.Pack_Get_All_Pack_Req)value, source);

            case 5:
                return ReadReward_Item((rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item)value, source);

            // This uses the same grouping as the write side: keys 5 to 9 read the nested types of
            // GS2C_Manager_Task_Complete_Res, and key 10 reads the container.
            case 6:
                return ReadWarShip_Info((rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info)value, source);

            case 7:
                return ReadWarShip_Basic_Info((rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info)value, source);

            case 8:
                return ReadWarShip_Equipment((rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment)value, source);

            case 9:
                return ReadWarShip_General((rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General)value, source);

            case 10:
                return ReadGS2C_Manager_Task_Complete_Res((rennotia.GS2C_Manager_Task_Complete_Res)value, source);

            case 11:
                return ReadC2GS_Vip_Get_List_Req((rennotia.C2GS_Vip_Get_List_Req)value, source);

            case 12:
                return ReadGS2C_Explore_Buy_Inspire_Res((rennotia.GS2C_Explore_Buy_Inspire_Res)value, source);

            case 13:
                return ReadExplore_Skip_Res((rennotia.Explore_Skip_Res)value, source);

            // Role_Port_Invest (14) and All_Port_Invest (15) are read under their own keys, one
            // below and two below their container at 0x10.
            case 14:
                return ReadRole_Port_Invest((rennotia.GS2C_Port_Invest_Info_Res.Role_Port_Invest)value, source);

            case 15:
                return ReadAll_Port_Invest((rennotia.GS2C_Port_Invest_Info_Res.All_Port_Invest)value, source);

            case 0x10:
                return ReadGS2C_Port_Invest_Info_Res((rennotia.GS2C_Port_Invest_Info_Res)value, source);

            case 0x11:
                return ReadC2GS_Technology_Operate_Req((rennotia.C2GS_Technology_Operate_Req)value, source);

            case 0x12:
                return ReadC2GS_Task_Complete_Req((rennotia.C2GS_Task_Complete_Req)value, source);

            case 0x13:
                return ReadGS2C_Push_Info_Res((rennotia.GS2C_Push_Info_Res)value, source);

            case 20:
                return ReadC2GS_Task_GetCompleted_Req((rennotia.C2GS_Task_GetCompleted_Req)value, source);

            case 0x15:
                return ReadGS2C_Pay_Send_Status_Notify_Res((rennotia.GS2C_Pay_Send_Status_Notify_Res)value, source);

            case 0x16:
                return ReadC2GS_TaskDaily_Flush_CanComplete_Req((rennotia.C2GS_TaskDaily_Flush_CanComplete_Req)value, source);

            case 0x17:
                return ReadGS2C_Heartbeat_Res((rennotia.GS2C_Heartbeat_Res)value, source);

            case 0x18:
                return ReadGS2C_PortContend_Stop_Battle_Res((rennotia.GS2C_PortContend_Stop_Battle_Res)value, source);

            case 0x19:
                return ReadGS2C_TaskDaily_CanComplete_Res((rennotia.GS2C_TaskDaily_CanComplete_Res)value, source);

            case 0x1a:
                return ReadGS2C_PortDefense_Notify_Member_Status_Res((rennotia.GS2C_PortDefense_Notify_Member_Status_Res)value, source);

            case 0x1b:
                return ReadGS2C_Battle_Log_View_Res((rennotia.GS2C_Battle_Log_View_Res)value, source);

            case 0x1c:
                return ReadC2GS_Vip_Get_Info_Req((rennotia.C2GS_Vip_Get_Info_Req)value, source);

            case 0x1d:
                return ReadEquipment_Clear_Cooling_Req((rennotia.Equipment_Clear_Cooling_Req)value, source);

            case 30:
                return ReadGS2C_Manager_General_Modify_Value_Res((rennotia.GS2C_Manager_General_Modify_Value_Res)value, source);

            case 0x1f:
                return ReadC2GS_Package_Login_Check_Req((rennotia.C2GS_Package_Login_Check_Req)value, source);

            case 0x20:
                return ReadGS2C_Ingot_Exchange_Is_Exchange_Res((rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res)value, source);

            case 0x21:
                return ReadC2GS_Task_Accept_Req((rennotia.C2GS_Task_Accept_Req)value, source);

            // Keys are not grouped by name prefix. Requests, responses and BI_ types are
            // interleaved throughout, so the position of a case says only what its key is.
            case 0x22:
                return ReadC2LS_Login_Proof_Req((rennotia.C2LS_Login_Proof_Req)value, source);

            case 0x23:
                return ReadGS2C_Task_Pass_Copy_Res((rennotia.GS2C_Task_Pass_Copy_Res)value, source);

            case 0x24:
                return ReadGS2C_Pay_Get_Order_Res((rennotia.GS2C_Pay_Get_Order_Res)value, source);

            case 0x25:
                return ReadC2GS_Add_Role_Current_Life_Use_Req((rennotia.C2GS_Add_Role_Current_Life_Use_Req)value, source);

            case 0x26:
                return ReadC2GS_Pay_Get_Dordano_Status_Req((rennotia.C2GS_Pay_Get_Dordano_Status_Req)value, source);

            case 0x27:
                return ReadBI_Vip_Mes((rennotia.BI_Vip_Mes)value, source);

            case 40:
                return ReadExplore_Auto_Req((rennotia.Explore_Auto_Req)value, source);

            case 0x29:
                return ReadC2GS_Delete_Friend_Req((rennotia.C2GS_Delete_Friend_Req)value, source);

            case 0x2a:
                return ReadGS2C_PortDefense_Notify_Open_Res((rennotia.GS2C_PortDefense_Notify_Open_Res)value, source);

            case 0x2b:
                return ReadBI_PortContend_Reward_Mes((rennotia.BI_PortContend_Reward_Mes)value, source);

            case 0x2c:
                return ReadGS2C_ArmySoul_Create_Map_Res((rennotia.GS2C_ArmySoul_Create_Map_Res)value, source);

            case 0x2d:
                return ReadC2GS_ItemMall_Get_Goods_Req((rennotia.C2GS_ItemMall_Get_Goods_Req)value, source);

            case 0x2e:
                return ReadGS2C_ArmySoul_Composite_Res((rennotia.GS2C_ArmySoul_Composite_Res)value, source);

            case 0x2f:
                return ReadGS2C_Receive_Ingot_Package_Res((rennotia.GS2C_Receive_Ingot_Package_Res)value, source);

            case 0x30:
                return ReadGS2C_Player_Feed_Back_Res((rennotia.GS2C_Player_Feed_Back_Res)value, source);

            case 0x31:
                return ReadWarship_Change_General_Req((rennotia.Warship_Change_General_Req)value, source);

            case 50:
                return ReadPlayer_Dock_Chest_Get_Req((rennotia.Player_Dock_Chest_Get_Req)value, source);

            case 0x33:
                return ReadC2GS_PortDefense_Get_Ports_Req((rennotia.C2GS_PortDefense_Get_Ports_Req)value, source);

            case 0x34:
                return ReadC2GS_General_Foster_Modify_Req((rennotia.C2GS_General_Foster_Modify_Req)value, source);

            case 0x35:
                return ReadGS2C_Player_Beginner_Finish_Res((rennotia.GS2C_Player_Beginner_Finish_Res)value, source);

            // RoleCurrentLife (0x36) and its container GS2C_Enter_Copy_Res (0x37) are read under
            // adjacent keys, as on the write side.
            case 0x36:
                return ReadRoleCurrentLife((rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife)value, source);

            case 0x37:
                return ReadGS2C_Enter_Copy_Res((rennotia.GS2C_Enter_Copy_Res)value, source);

            case 0x38:
                return ReadPlayer_Info((rennotia.Player_Info)value, source);

            case 0x39:
                return ReadGS2C_Player_Dock_Res((rennotia.GS2C_Player_Dock_Res)value, source);

            case 0x3a:
                return ReadGS2C_PortDefense_Create_Team_Res((rennotia.GS2C_PortDefense_Create_Team_Res)value, source);

            case 0x3b:
                return ReadC2GS_Quit_Copy_Req((rennotia.C2GS_Quit_Copy_Req)value, source);

            // Decimal 60 sits between 0x3b (59) and 0x3d (61). As in Serialize, a decimal label
            // here just marks a multiple of ten in an unbroken count.
            case 60:
                return ReadStudyTechnologyInfo((rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo)value, source);

            case 0x3d:
                return ReadGS2C_Technology_Recount_Res((rennotia.GS2C_Technology_Recount_Res)value, source);

            case 0x3e:
                return ReadGS2C_Raid_IsShow_Res((rennotia.GS2C_Raid_IsShow_Res)value, source);

            // Reading mirrors the three-level layout on the write side: nested parts at 0x3f to
            // 0x41, CopyFall at 0x42, and GS2C_Raid_GetRaid_Res at 0x43.
            case 0x3f:
                return ReadNPCFall((rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall)value, source);

            case 0x40:
                return ReadBaseInfo((rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo)value, source);

            case 0x41:
                return ReadItemInfo((rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo)value, source);

            case 0x42:
                return ReadCopyFall((rennotia.GS2C_Raid_GetRaid_Res.CopyFall)value, source);

            case 0x43:
                return ReadGS2C_Raid_GetRaid_Res((rennotia.GS2C_Raid_GetRaid_Res)value, source);

            case 0x44:
                return ReadC2GS_Arena_Reduce_CD_Req((rennotia.C2GS_Arena_Reduce_CD_Req)value, source);

            case 0x45:
                return ReadGetAccept_TaskItem((rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem)value, source);

            case 70:
                return ReadGS2C_Task_GetAccept_Res((rennotia.GS2C_Task_GetAccept_Res)value, source);

            case 0x47:
                return ReadItem_Store_Get_All_Req((rennotia.Item_Store_Get_All_Req)value, source);

            case 0x48:
                return ReadC2GS_Pay_Notify_Status_Req((rennotia.C2GS_Pay_Notify_Status_Req)value, source);

            case 0x49:
                return ReadGS2C_ArmySoul_Buy_Map_Res((rennotia.GS2C_ArmySoul_Buy_Map_Res)value, source);

            case 0x4a:
                return ReadC2GS_Player_Req((rennotia.C2GS_Player_Req)value, source);

            case 0x4b:
                return ReadC2GS_Raid_Start_Req((rennotia.C2GS_Raid_Start_Req)value, source);

            case 0x4c:
                return ReadGeneral_Recruit_Req((rennotia.General_Recruit_Req)value, source);

            // PortInfo and GS2C_Map_Port_Info_Res are read under 0x4d and 0x4e, keeping the nested
            // type directly before its container.
            case 0x4d:
                return ReadPortInfo((rennotia.GS2C_Map_Port_Info_Res.PortInfo)value, source);

            case 0x4e:
                return ReadGS2C_Map_Port_Info_Res((rennotia.GS2C_Map_Port_Info_Res)value, source);

            case 0x4f:
                return ReadGS2C_Error_Repeat_Request_Res((rennotia.GS2C_Error_Repeat_Request_Res)value, source);

            case 80:
                return ReadFriend_Res((rennotia.Friend_Res)value, source);

            case 0x51:
                return ReadGS2C_Friend_List_Res((rennotia.GS2C_Friend_List_Res)value, source);

            case 0x52:
                return ReadEquipment_Get_Cooling_Res((rennotia.Equipment_Get_Cooling_Res)value, source);

            case 0x53:
                return ReadPlayer_Role_Base((rennotia.Player_Role.Player_Role_Base)value, source);

            case 0x54:
                return ReadPlayer_Role_Wealth((rennotia.Player_Role.Player_Role_Wealth)value, source);

            case 0x55:
                return ReadPlayer_Role_Degree((rennotia.Player_Role.Player_Role_Degree)value, source);

            case 0x56:
                return ReadPlayer_Role_Vip((rennotia.Player_Role.Player_Role_Vip)value, source);

            case 0x57:
                return ReadPlayer_Role_Rank((rennotia.Player_Role.Player_Role_Rank)value, source);

            // A Player_Role read must use key 0x58. Keys 0x53 to 0x57 expect its nested parts, and
            // a non-null Player_Role passed under any of them fails at the cast.
            case 0x58:
                return ReadPlayer_Role((rennotia.Player_Role)value, source);

            case 0x59:
                return ReadPack_Add_Pack_Req((rennotia.Pack_Add_Pack_Req)value, source);

            case 90:
                return ReadGS2C_PortDefense_Get_Teams_Res((rennotia.GS2C_PortDefense_Get_Teams_Res)value, source);

            case 0x5b:
                return ReadGS2C_Port_Defense_List_Res((rennotia.GS2C_Port_Defense_List_Res)value, source);

            case 0x5c:
                return ReadC2GS_PortDefense_Enter_Req((rennotia.C2GS_PortDefense_Enter_Req)value, source);

            case 0x5d:
                return ReadC2GS_Recharge_Update_State_Req((rennotia.C2GS_Recharge_Update_State_Req)value, source);

            case 0x5e:
                return ReadRole_Formation((rennotia.Role_Formation)value, source);

            case 0x5f:
                // Explore_Fall is read under 0x5f, while its nested ItemList is read under 0x67,
                // eight keys later.
                return ReadExplore_Fall((rennotia.Explore_Fall)value, source);

            case 0x60:
                return ReadBI_PortDefense_Team_Member_Mes((rennotia.BI_PortDefense_Team_Member_Mes)value, source);

            case 0x61:
                return ReadBI_Pay_HandselResources_Mes((rennotia.BI_Pay_HandselResources_Mes)value, source);

            case 0x62:
                return ReadBI_ArmySoul_Mes((rennotia.BI_ArmySoul_Mes)value, source);

            case 0x63:
                return ReadBI_PortDefense_Team_Mes((rennotia.BI_PortDefense_Team_Mes)value, source);

            // Defense_Team (100, that is 0x64) comes before its nested Team_Status (0x68),
            // matching the write-side order.
            case 100:
                return ReadDefense_Team((rennotia.Defense_Team)value, source);

            case 0x65:
                return ReadRole_Formation_Location((rennotia.Role_Formation_Location)value, source);

            case 0x66:
                return ReadRole_Formation_Point((rennotia.Role_Formation_Point)value, source);

            case 0x67:
                return ReadItemList((rennotia.Explore_Fall.ItemList)value, source);

            // This is the only case without a cast at the call site. value goes to
            // ReadTeam_StatusOrDefault as a plain object, so a null value reaches the reader as
            // default(Team_Status) instead of going through a cast.
            case 0x68:
                return ReadTeam_StatusOrDefault(value, source);

            // This is the last key, and its case returns the reader's result like every case
            // before it.
            case 0x69:
                return ReadTeam_Member_Info((rennotia.Team_Member_Info)value, source);
        }
        // Reached only for keys outside 0 to 0x69, since every case returns. For an unmapped key
        // the caller gets null rather than an exception, whereas Serialize writes nothing and
        // returns normally.
        return null;
    }
}
