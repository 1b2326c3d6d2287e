/*
 * Part of a sealed protobuf-net TypeModel subclass, MySerialize6: it holds a per-instance array of
 * message types and a static helper that reads an AttackedState from a ProtoReader. The
 * constructor fills that array with the rennotia request, response and nested message types. The
 * helper takes an untyped existing value, or none, and hands it to ReadAttackedState together with
 * the reader. Warnings for missing XML docs, obsolete members, CLS-compliance attributes and
 * naming are turned off here and restored after the class, so the suppression covers only this
 * class part.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class MySerialize6 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Being readonly, this is assigned only in the constructor. It holds both top-level messages
    /// and their nested types, such as Role_General.Role_General_Base next to Role_General. Each
    /// type's position comes from the order of the array literal, so appending a new type leaves
    /// every existing index where it was.
    /// </summary>
    private readonly System.Type[] knownTypes;

    /// <summary>
    /// The parameter is typed as object, so a caller with no static AttackedState type can still
    /// use this reader. Both branches pass the same ProtoReader unchanged, and the method returns
    /// whatever ReadAttackedState produces, as an object. Example: with value null, control takes
    /// the else branch and never reaches the cast. With value a GS2C_Battle_Res, the cast throws
    /// before any reading starts.
    /// </summary>
    internal static object ReadAttackedStateOrDefault(object value, ProtoBuf.ProtoReader source)
    {
        // A non-null value must be an AttackedState, since the cast throws InvalidCastException for
        // any other type. That keeps this entry point bound to the one message type it serves.
        if((value!= null))
        {
            return ReadAttackedState((global::rennotia.BattleStep.AttackedState) value, source);
        }
        else
        {
            // With no existing instance, the default value is passed so ReadAttackedState handles
            // creating the object. This path never casts, so a null value can never fail here.
            return ReadAttackedState(default(global::rennotia.BattleStep.AttackedState), source);
        }
    }
    /// <summary>
    /// The array is built anew on every construction, so each MySerialize6 instance owns a separate
    /// knownTypes array. No instance shares its array with another.
    /// </summary>
    public MySerialize6()
    {
        // Nested types may come before or after their parents in this list. For example,
        // GS2C_Battle_Res.BattleType follows GS2C_Battle_Res, while BattleStep.AttackedState, the
        // type served by ReadAttackedStateOrDefault, is the last entry. To add a message, append a
        // typeof entry at the end so that earlier positions stay the same.
        knownTypes = new System.Type[]{typeof(rennotia.LS2C_Create_Account_Res), typeof(rennotia.GS2C_TaskDaily_GetRandom_Res), typeof(rennotia.C2LS_Confirm_Server_Req), typeof(rennotia.C2GS_Statistics_Client_Req), typeof(rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log), typeof(rennotia.GS2C_Arena_Attacked_Log_Res), typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall), typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo), typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo), typeof(rennotia.GS2C_Raid_Accelerate_Res.CopyFall), typeof(rennotia.GS2C_Raid_Accelerate_Res), typeof(rennotia.GS2C_Arena_Reward_Receive_Check_Res), typeof(rennotia.C2GS_Port_Defense_Choice_Port_Req), typeof(rennotia.GS2C_ArmySoul_Grub_Res), typeof(rennotia.General_GetHarborGeneral_Res.HarborGeneralItem), typeof(rennotia.General_GetHarborGeneral_Res), typeof(rennotia.Pack_Arrange_Pack_Req), typeof(rennotia.Evolution_ChuanGong_Req), typeof(rennotia.General_Use_Pharmacy_Req), typeof(rennotia.Sell_Role_Warship_Req), typeof(rennotia.C2LS_Account_Unbind_Req), typeof(rennotia.C2GS_Arena_Info_Req), typeof(rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_To_NPC_Info), typeof(rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Info), typeof(rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Member_Battle_Info), typeof(rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_Info), typeof(rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Output_Top), typeof(rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Account_Info), typeof(rennotia.GS2C_PortDefense_Notify_Battle_Result_Res), typeof(rennotia.C2GS_Nearby_Friend_List_Req), typeof(rennotia.C2GS_Arena_Ranking_Reward_Req), typeof(rennotia.GS2C_PortContend_Contend_Notify_Res), typeof(rennotia.Role_Formation), typeof(rennotia.C2GS_Receive_Rank_Package_Req), typeof(rennotia.Evolution_Description_Req), typeof(rennotia.C2GS_Battle_Req), typeof(rennotia.C2GS_Grant_GetOil_Req), typeof(rennotia.GS2C_PortContend_Buy_Command_Res), typeof(rennotia.Gift_Receive_Res), typeof(rennotia.GS2C_PortDefense_Exit_Team_Res), typeof(rennotia.Send_Role_General), typeof(rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top), typeof(rennotia.GS2C_Arena_Ranking_Top_Res), typeof(rennotia.C2GS_ArmySoul_Swallow_Req), typeof(rennotia.General_Recall_Res), typeof(rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req), typeof(rennotia.C2LS_Create_Account_Req), typeof(rennotia.GS2C_Raid_GetStatus_Res), typeof(rennotia.GS2C_ItemMall_Buy_Res), typeof(rennotia.Item_Pack), typeof(rennotia.GS2C_Skill_Change_Res), typeof(rennotia.GS2C_Grant_Send_Res), typeof(rennotia.GS2C_Notify_System_Send_Res), typeof(rennotia.Role_General.Role_General_Base), typeof(rennotia.Role_General.Role_General_Degree), typeof(rennotia.Role_General.Role_General_Property), typeof(rennotia.Role_General.Role_General_Skill), typeof(rennotia.Role_General.Role_General_Culture), typeof(rennotia.Role_General.Role_General_Pharmacy), typeof(rennotia.Role_General), typeof(rennotia.GS2C_Receive_Login_Package_Res), typeof(rennotia.C2GS_PortContend_Exit_Req), typeof(rennotia.GS2C_Reconnection_Res), typeof(rennotia.Pack_Warship_Change_Equipment_Req), typeof(rennotia.GS2C_Player_Beginners_Res), typeof(rennotia.Pack_Use_Item_Req), typeof(rennotia.GS2C_Manager_Player_Modify_Value_Res), typeof(rennotia.Elite_Copy_Refresh_Req), typeof(rennotia.Pack_Sell_Item_Req), typeof(rennotia.GS2C_PortContend_Enter_Res), typeof(rennotia.Explore_Manual_Res), typeof(rennotia.GS2C_Manager_Technology_Complete_Res), typeof(rennotia.C2GS_PortContend_IsBegin_Req), typeof(rennotia.Pack_General_Change_ArmySoul_Res), typeof(rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res), typeof(rennotia.GS2C_Friend_Chat_Res), typeof(rennotia.C2GS_Copy_Fall_Req), typeof(rennotia.GS2C_Port_Defense_Create_Team_Res), typeof(rennotia.Player_Short_Info_Req), typeof(rennotia.GS2C_Pk_Result_Res), typeof(rennotia.WarShip_Info_Req), typeof(rennotia.BI_PortDefense_Team_Mes), typeof(rennotia.GS2C_Add_Role_Oil_Res), typeof(rennotia.Player_Dock_Req), typeof(rennotia.GS2C_Pk_Begin_Res), typeof(rennotia.GS2C_PortDefense_IsBegin_Res), typeof(rennotia.Role_Formation_Point), typeof(rennotia.BI_PortContend_Battle_Result_Mes), typeof(rennotia.LS2C_Login_Challenge_Res), typeof(rennotia.C2GS_Update_Role_Fleet_Name_Req), typeof(rennotia.BI_ArmySoul_Mes), typeof(rennotia.GS2C_Battle_Res), typeof(rennotia.BI_PortContend_Mes), typeof(rennotia.Role_Formation_Location), typeof(rennotia.C2GS_Battle_Req.BattleType), typeof(rennotia.C2GS_Battle_Req.SneakAttack), typeof(rennotia.Player_Item), typeof(rennotia.Explore_Fall), typeof(rennotia.Defense_Team), typeof(rennotia.GS2C_Battle_Res.BattleType), typeof(rennotia.GS2C_Battle_Res.SneakAttack), typeof(rennotia.Fleet), typeof(rennotia.BattleStep), typeof(rennotia.NPCFall), typeof(rennotia.GS2C_Battle_Res.OutcomeResult), typeof(rennotia.WarShip_CurrentLife), typeof(rennotia.BI_PortContend_Mes.RoleInfo), typeof(rennotia.BI_PortContend_Mes.BattlePublish), typeof(rennotia.BI_PortContend_Mes.WinTop), typeof(rennotia.Player_Item.Player_Item_Base), typeof(rennotia.Player_Item.Player_Item_Property), typeof(rennotia.Player_Item.Player_Item_Doctrine), typeof(rennotia.Player_Item.Player_Item_Army_Soul), typeof(rennotia.Explore_Fall.ItemList), typeof(rennotia.Defense_Team.Team_Status), typeof(rennotia.Team_Member_Info), typeof(rennotia.Ship), typeof(rennotia.BattleStep.BattleShip), typeof(rennotia.NPCFall.Items), typeof(rennotia.BattleStep.MoveState), typeof(rennotia.BattleStep.AttackState), typeof(rennotia.BattleStep.AttackedTarget), typeof(rennotia.BattleStep.AttackedState)};
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
