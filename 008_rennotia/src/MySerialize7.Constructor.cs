/*
 * Sets up a protobuf-net TypeModel subclass by giving it a fixed list of the message types it
 * handles when it is constructed. The list covers client-to-server requests, server-to-client
 * responses, and records such as player items, warships and generals, plus types nested inside
 * them. The constructor does nothing besides filling the knownTypes array, so the model's set of
 * types is settled as soon as an instance exists.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

using rennotia;
	public sealed partial class MySerialize7 : TypeModel
	{
		/// <summary>
		/// This constructor takes no parameters and passes no arguments to the base class, so
		/// TypeModel's parameterless constructor runs first. Because knownTypes is reached through
		/// this, each new MySerialize7 gets its own freshly built array rather than one shared with
		/// other instances.
		/// </summary>
		public MySerialize7()
		{
			// Nested types are written with their outer class as a qualifier; for example,
			// GS2C_Raid_Stop_Res.CopyFall.NPCFall sits two levels deep. The listing usually puts
			// nested types just before their outer type, but Role_WarShip, Role_General and
			// Defense_Team appear ahead of their nested types, so the order is not grouped by
			// nesting. Inserting a type anywhere but the end shifts the position of every entry
			// after it.
			this.knownTypes = new Type[]
			{
				typeof(C2GS_ArmySoul_Get_Map_Info_Req),
				typeof(GS2C_Grant_GetMoney_Res),
				typeof(Evolution_Choice_Place_Req),
				typeof(C2GS_Explore_Buy_Inspire_Req),
				typeof(GS2C_Raid_Stop_Res.CopyFall.NPCFall),
				typeof(GS2C_Raid_Stop_Res.CopyFall.BaseInfo),
				typeof(GS2C_Raid_Stop_Res.CopyFall.ItemInfo),
				typeof(GS2C_Raid_Stop_Res.CopyFall),
				typeof(GS2C_Raid_Stop_Res),
				typeof(Port_Detail),
				typeof(GS2C_Information_Res),
				typeof(C2GS_Port_Invest_Info_Req),
				typeof(GS2C_PortDefense_Delete_Member_Res),
				typeof(Item_Store_Buy_Item_Req),
				typeof(C2GS_Push_Info_Req),
				typeof(Pack_General_Change_Equipment_Res),
				typeof(GS2C_Pay_Get_Status_Res),
				typeof(C2GS_Heartbeat_Req),
				typeof(C2GS_PortContend_Stop_Battle_Req),
				typeof(GS2C_Battle_Log_View_All_Res),
				typeof(GS2C_Manager_Kick_Out_Res),
				typeof(Ship_Blueprint_Engineer_Draw_Res),
				typeof(C2GS_Battle_Log_View_Req),
				typeof(Copy_Res),
				typeof(GS2C_Copy_List_Res),
				typeof(GS2C_Technology_GetTechnology_Res.TechnologyInfo),
				typeof(GS2C_Technology_GetTechnology_Res),
				typeof(General_Info_Res),
				typeof(C2GS_Ingot_Exchange_Is_Exchange_Req),
				typeof(Evolution_Get_Info_Req),
				typeof(GS2C_PortDefense_Battle_Team_Res),
				typeof(GS2C_Grant_ReceiveOil_Res),
				typeof(C2GS_Pay_Get_Order_Req),
				typeof(Player_Dock_Chest_Num_Res),
				typeof(Pack_Get_All_Pack_Res),
				typeof(BI_PortContend_Mes.RoleInfo),
				typeof(BI_PortContend_Mes.BattlePublish),
				typeof(BI_PortContend_Mes.WinTop),
				typeof(BI_PortContend_Mes),
				typeof(C2GS_ArmySoul_Create_Map_Req),
				typeof(C2GS_ArmySoul_Composite_Req),
				typeof(C2GS_Receive_Ingot_Package_Req),
				typeof(GS2C_General_Foster_Next_Mod_Attibute_Res),
				typeof(C2GS_Player_Feed_Back_Req),
				typeof(GS2C_PortDefense_Notify_TeamLeader_Change_Res),
				typeof(Player_Item.Player_Item_Base),
				typeof(Player_Item.Player_Item_Property),
				typeof(Player_Item.Player_Item_Doctrine),
				typeof(Player_Item.Player_Item_Army_Soul),
				typeof(Player_Item),
				typeof(GS2C_Doctrine_Reinforce_Res),
				typeof(C2GS_Player_Beginner_Finish_Req),
				typeof(C2GS_Enter_Copy_Req),
				typeof(C2GS_Player_Dock_Info_Req),
				typeof(C2GS_PortDefense_Create_Team_Req),
				typeof(GS2C_PortContend_Contend_Reward_Notify_Res),
				typeof(GS2C_Port_Defense_Inspire_Res),
				typeof(GS2C_Rank_Info_Res),
				typeof(GS2C_PortContend_Buy_Inspire_Res),
				typeof(C2GS_Technology_Recount_Req),
				typeof(Evolution_Flush_Place_Req),
				typeof(Equipment_Clear_Cooling_Res),
				typeof(C2GS_Raid_IsShow_Req),
				typeof(GS2C_Vip_Get_Player_Res),
				typeof(Pack_From_Temp_To_Other_Req),
				typeof(C2GS_Raid_GetRaid_Req),
				typeof(Title_Reward),
				typeof(GS2C_PortContend_Get_Contend_Reward_Res),
				typeof(C2GS_Task_GetAccept_Req),
				typeof(GS2C_Port_Defense_Remove_Member_Res),
				typeof(GS2C_Pay_Get_Goods_Res.PayGoodInfo),
				typeof(GS2C_Pay_Get_Goods_Res),
				typeof(GS2C_Ingot_Exchange_Exchange_Res),
				typeof(C2GS_ArmySoul_Buy_Map_Req),
				typeof(GS2C_Pk_Clear_CD_Res),
				typeof(Item_Pack),
				typeof(Ship_Blueprint_Engineer),
				typeof(Role_WarShip),
				typeof(Role_General),
				typeof(BI_PortContend_Reward_Mes),
				typeof(Defense_Team),
				typeof(BI_Pay_HandselResources_Mes),
				typeof(Role_WarShip.Role_WarShip_Base),
				typeof(Role_WarShip.Role_WarShip_Property),
				typeof(Role_General.Role_General_Base),
				typeof(Role_General.Role_General_Degree),
				typeof(Role_General.Role_General_Property),
				typeof(Role_General.Role_General_Skill),
				typeof(Role_General.Role_General_Culture),
				typeof(Role_General.Role_General_Pharmacy),
				typeof(Defense_Team.Team_Status),
				typeof(Team_Member_Info)
			};
		}
	}
