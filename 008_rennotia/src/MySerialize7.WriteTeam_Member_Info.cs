/*
 * Reads and writes rennotia message objects in protobuf format through protobuf-net's ProtoWriter
 * and ProtoReader, as part of a TypeModel subclass. GetKeyImpl turns a Type into an integer key,
 * its position in knownTypes. Serialize and Deserialize switch on that key and pass the object to
 * a per-type Write or Read method. The Team_Member_Info pair shown here writes fields 1 to 6 and
 * skips default values, and reads by looping over field headers and creating the instance on first
 * need. A key only reaches the right method if the case numbers line up with the order of
 * knownTypes.
 */
using System;

public sealed partial class MySerialize7 : ProtoBuf.Meta.TypeModel
{
	// Team_Member_Info
	private static void WriteTeam_Member_Info(global::rennotia.Team_Member_Info instance, ProtoBuf.ProtoWriter dest)
	{
		// The check compares exact runtime types, so a subclass of Team_Member_Info is rejected
		// with an exception and not written as if it were the base type. Only the six fields
		// listed below are known to this method.
		if(instance.GetType() != typeof(global::rennotia.Team_Member_Info))
	ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Team_Member_Info), instance.GetType());
		// id goes out as field 1 with varint wire type, but only when it is non-zero. Example: id
		// 7 writes header byte 0x08 ((1 << 3) | 0) and then 0x07, while id 0 writes nothing, so a
		// reader leaves id at whatever the new instance starts with.
		var value = (global::System.Int32)instance.id;
		if(value != default(global::System.Int32))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(value, dest);
		}
		// Role_ID follows the same rule as id: zero is omitted and any other value becomes field
		// 2, header byte 0x10 ((2 << 3) | 0). Negative Int32 values are encoded by WriteInt32 as a
		// full-width varint, which costs more bytes than small positive ones.
		var value3 = (global::System.Int32)instance.Role_ID;
		if(value3 != default(global::System.Int32))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(value3, dest);
		}
		var value4 = (global::System.String)instance.Admiral_Name;
		// Both null and the empty string are skipped, so after a round trip either one comes back
		// as the field's initial value on the freshly created instance, not necessarily as the
		// same value that was sent.
		if(((global::System.Object)(value4) != null) && ((global::System.String)value4 != ""))
		{
			// WireType.String is the length-delimited wire type. For field 3 the header is (3 <<
			// 3) | 2 = 26, and WriteString then writes the byte length followed by the UTF-8
			// bytes.
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(value4, dest);
		}
		// Admiral_Avatar is field 4 and follows the same null-or-empty skip rule as Admiral_Name,
		// with header (4 << 3) | 2 = 34.
		var value5 = (global::System.String)instance.Admiral_Avatar;
		if(((global::System.Object)(value5) != null) && ((global::System.String)value5 != ""))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(value5, dest);
		}
		var value6 = (global::System.Boolean)instance.Is_Team_Leader;
		// Only true is written, as field 5 with header (5 << 3) | 0 = 40 followed by a varint 1.
		// False produces no bytes at all, so a reader keeps the instance's starting value for
		// Is_Team_Leader.
		if(value6 != default(global::System.Boolean))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(value6, dest);
		}
		// Admiral_Degree is written last as field 6 even though its local is named value2. On the
		// wire the fields therefore appear in ascending order 1 to 6.
		var value2 = (global::System.Int32)instance.Admiral_Degree;
		if(value2 != default(global::System.Int32))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(value2, dest);
		}
	}

	// Team_Member_Info
	private static global::rennotia.Team_Member_Info ReadTeam_Member_Info(global::rennotia.Team_Member_Info instance, ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader gives the next field number, or 0 when the current message has no more
		// fields, which ends the loop. The wire type read with the header is kept by the reader,
		// so ReadInt32, ReadString, ReadBoolean and SkipField below use it.
		while((num = source.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			case 1:
			{
				// The instance is created lazily: if the caller passed null, the first field read
				// builds a new Team_Member_Info. NoteObject registers it with the reader before
				// any field is assigned. The same guard is repeated in every case because any
				// field number may arrive first.
				if(instance == null)
					ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Team_Member_Info(), source);
				// A field that appears more than once simply overwrites the earlier value, so the
				// last occurrence in the stream wins. This matches protobuf's merge rule for
				// scalar fields.
				instance.id = source.ReadInt32()
			;
		break; }
			case 2:
			{
				if(instance == null)
					ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Team_Member_Info(), source);
				// Field 2 fills Role_ID the same way field 1 fills id, with the same overwrite
				// rule.
				instance.Role_ID = source.ReadInt32()
			;
		break; }
			case 3:
			{
				if(instance == null)
					ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Team_Member_Info(), source);
			var text = source.ReadString()
			;
		// The null check means a string field that reads as null leaves the existing Admiral_Name
		// untouched rather than clearing it. This matters when the caller passed in an existing
		// instance to merge into.
		if(text != null)
		instance.Admiral_Name = text;
		break; }
			case 4:
			{
				if(instance == null)
					ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Team_Member_Info(), source);
			var text = source.ReadString()
			;
		// Admiral_Avatar uses the same keep-existing-on-null rule as Admiral_Name.
		if(text != null)
		instance.Admiral_Avatar = text;
		break; }
			case 5:
			{
				if(instance == null)
					ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Team_Member_Info(), source);
				// Field 5 is read as a varint, and ReadBoolean turns any non-zero value into true.
				instance.Is_Team_Leader = source.ReadBoolean()
			;
		break; }
			case 6:
			{
				if(instance == null)
					ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Team_Member_Info(), source);
				// Field 6 fills Admiral_Degree. Its position at the end of the switch has no
				// effect, because fields are matched by number and not by order.
				instance.Admiral_Degree = source.ReadInt32()
			;
		break; }
			default:
			{
				// Unknown field numbers still force the instance to exist. SkipField then consumes
				// the field's bytes according to its wire type, so messages carrying extra fields
				// are read without error and the extra data is dropped.
				if(instance == null)
					ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Team_Member_Info(), source);
				source.SkipField();
			break; }
			}
		}
		// An empty message, one whose first header is already 0, skips the loop entirely. This
		// guard then ensures a non-null Team_Member_Info is returned even when no field was
		// present.
		if(instance == null)
			ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Team_Member_Info(), source);
		// When the caller passed an existing instance, that same object is returned with the read
		// fields merged into it. Otherwise the newly created object is returned.
		return instance;
	}

	/// <summary>
	/// Array.IndexOf matches the exact Type object and returns -1 when the type is not in
	/// knownTypes. Base types and subclasses do not match, so each registered type needs its own
	/// entry.
	/// </summary>
	protected override int GetKeyImpl(global::System.Type key)
	{
		return global::System.Array.IndexOf(knownTypes, key);
	}

	/// <summary>
	/// The key chooses which Write method handles value. Each case casts value to its type, so an
	/// object whose type does not fit the key throws InvalidCastException before anything is
	/// written.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
	{
		switch(key)
		{
		// Keys 0 through 91 are covered, one type per key. Nested classes such as CopyFall.NPCFall
		// have their own keys and Write methods, separate from the classes that contain them.
		case 0:
			WriteC2GS_ArmySoul_Get_Map_Info_Req((global::rennotia.C2GS_ArmySoul_Get_Map_Info_Req)value, dest);
			break;
		case 1:
			WriteGS2C_Grant_GetMoney_Res((global::rennotia.GS2C_Grant_GetMoney_Res)value, dest);
			break;
		case 2:
			WriteEvolution_Choice_Place_Req((global::rennotia.Evolution_Choice_Place_Req)value, dest);
			break;
		case 3:
			WriteC2GS_Explore_Buy_Inspire_Req((global::rennotia.C2GS_Explore_Buy_Inspire_Req)value, dest);
			break;
		case 4:
			WriteNPCFall((global::rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall)value, dest);
			break;
		case 5:
			WriteBaseInfo((global::rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo)value, dest);
			break;
		case 6:
			WriteItemInfo((global::rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo)value, dest);
			break;
		case 7:
			WriteCopyFall((global::rennotia.GS2C_Raid_Stop_Res.CopyFall)value, dest);
			break;
		case 8:
			WriteGS2C_Raid_Stop_Res((global::rennotia.GS2C_Raid_Stop_Res)value, dest);
			break;
		case 9:
			WritePort_Detail((global::rennotia.Port_Detail)value, dest);
			break;
		case 10:
			WriteGS2C_Information_Res((global::rennotia.GS2C_Information_Res)value, dest);
			break;
		case 11:
			WriteC2GS_Port_Invest_Info_Req((global::rennotia.C2GS_Port_Invest_Info_Req)value, dest);
			break;
		case 12:
			WriteGS2C_PortDefense_Delete_Member_Res((global::rennotia.GS2C_PortDefense_Delete_Member_Res)value, dest);
			break;
		case 13:
			WriteItem_Store_Buy_Item_Req((global::rennotia.Item_Store_Buy_Item_Req)value, dest);
			break;
		case 14:
			WriteC2GS_Push_Info_Req((global::rennotia.C2GS_Push_Info_Req)value, dest);
			break;
		case 15:
			WritePack_General_Change_Equipment_Res((global::rennotia.Pack_General_Change_Equipment_Res)value, dest);
			break;
		case 16:
			WriteGS2C_Pay_Get_Status_Res((global::rennotia.GS2C_Pay_Get_Status_Res)value, dest);
			break;
		case 17:
			WriteC2GS_Heartbeat_Req((global::rennotia.C2GS_Heartbeat_Req)value, dest);
			break;
		case 18:
			WriteC2GS_PortContend_Stop_Battle_Req((global::rennotia.C2GS_PortContend_Stop_Battle_Req)value, dest);
			break;
		case 19:
			WriteGS2C_Battle_Log_View_All_Res((global::rennotia.GS2C_Battle_Log_View_All_Res)value, dest);
			break;
		case 20:
			WriteGS2C_Manager_Kick_Out_Res((global::rennotia.GS2C_Manager_Kick_Out_Res)value, dest);
			break;
		case 21:
			WriteShip_Blueprint_Engineer_Draw_Res((global::rennotia.Ship_Blueprint_Engineer_Draw_Res)value, dest);
			break;
		case 22:
			WriteC2GS_Battle_Log_View_Req((global::rennotia.C2GS_Battle_Log_View_Req)value, dest);
			break;
		case 23:
			WriteCopy_Res((global::rennotia.Copy_Res)value, dest);
			break;
		case 24:
			WriteGS2C_Copy_List_Res((global::rennotia.GS2C_Copy_List_Res)value, dest);
			break;
		case 25:
			WriteTechnologyInfo((global::rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo)value, dest);
			break;
		case 26:
			WriteGS2C_Technology_GetTechnology_Res((global::rennotia.GS2C_Technology_GetTechnology_Res)value, dest);
			break;
		case 27:
			WriteGeneral_Info_Res((global::rennotia.General_Info_Res)value, dest);
			break;
		case 28:
			WriteC2GS_Ingot_Exchange_Is_Exchange_Req((global::rennotia.C2GS_Ingot_Exchange_Is_Exchange_Req)value, dest);
			break;
		case 29:
			WriteEvolution_Get_Info_Req((global::rennotia.Evolution_Get_Info_Req)value, dest);
			break;
		case 30:
			WriteGS2C_PortDefense_Battle_Team_Res((global::rennotia.GS2C_PortDefense_Battle_Team_Res)value, dest);
			break;
		case 31:
			WriteGS2C_Grant_ReceiveOil_Res((global::rennotia.GS2C_Grant_ReceiveOil_Res)value, dest);
			break;
		case 32:
			WriteC2GS_Pay_Get_Order_Req((global::rennotia.C2GS_Pay_Get_Order_Req)value, dest);
			break;
		case 33:
			WritePlayer_Dock_Chest_Num_Res((global::rennotia.Player_Dock_Chest_Num_Res)value, dest);
			break;
		case 34:
			WritePack_Get_All_Pack_Res((global::rennotia.Pack_Get_All_Pack_Res)value, dest);
			break;
		case 35:
			WriteRoleInfo((global::rennotia.BI_PortContend_Mes.RoleInfo)value, dest);
			break;
		case 36:
			WriteBattlePublish((global::rennotia.BI_PortContend_Mes.BattlePublish)value, dest);
			break;
		case 37:
			WriteWinTop((global::rennotia.BI_PortContend_Mes.WinTop)value, dest);
			break;
		case 38:
			WriteBI_PortContend_Mes((global::rennotia.BI_PortContend_Mes)value, dest);
			break;
		case 39:
			WriteC2GS_ArmySoul_Create_Map_Req((global::rennotia.C2GS_ArmySoul_Create_Map_Req)value, dest);
			break;
		case 40:
			WriteC2GS_ArmySoul_Composite_Req((global::rennotia.C2GS_ArmySoul_Composite_Req)value, dest);
			break;
		case 41:
			WriteC2GS_Receive_Ingot_Package_Req((global::rennotia.C2GS_Receive_Ingot_Package_Req)value, dest);
			break;
		case 42:
			WriteGS2C_General_Foster_Next_Mod_Attibute_Res((global::rennotia.GS2C_General_Foster_Next_Mod_Attibute_Res)value, dest);
			break;
		case 43:
			WriteC2GS_Player_Feed_Back_Req((global::rennotia.C2GS_Player_Feed_Back_Req)value, dest);
			break;
		case 44:
			WriteGS2C_PortDefense_Notify_TeamLeader_Change_Res((global::rennotia.GS2C_PortDefense_Notify_TeamLeader_Change_Res)value, dest);
			break;
		case 45:
			// Player_Item's nested parts use keys 45 to 48, and Player_Item itself uses 49. Each
			// of these keys is dispatched independently of the others.
			WritePlayer_Item_Base((global::rennotia.Player_Item.Player_Item_Base)value, dest);
			break;
		case 46:
			WritePlayer_Item_Property((global::rennotia.Player_Item.Player_Item_Property)value, dest);
			break;
		case 47:
			WritePlayer_Item_Doctrine((global::rennotia.Player_Item.Player_Item_Doctrine)value, dest);
			break;
		case 48:
			WritePlayer_Item_Army_Soul((global::rennotia.Player_Item.Player_Item_Army_Soul)value, dest);
			break;
		case 49:
			WritePlayer_Item((global::rennotia.Player_Item)value, dest);
			break;
		case 50:
			WriteGS2C_Doctrine_Reinforce_Res((global::rennotia.GS2C_Doctrine_Reinforce_Res)value, dest);
			break;
		case 51:
			WriteC2GS_Player_Beginner_Finish_Req((global::rennotia.C2GS_Player_Beginner_Finish_Req)value, dest);
			break;
		case 52:
			WriteC2GS_Enter_Copy_Req((global::rennotia.C2GS_Enter_Copy_Req)value, dest);
			break;
		case 53:
			WriteC2GS_Player_Dock_Info_Req((global::rennotia.C2GS_Player_Dock_Info_Req)value, dest);
			break;
		case 54:
			WriteC2GS_PortDefense_Create_Team_Req((global::rennotia.C2GS_PortDefense_Create_Team_Req)value, dest);
			break;
		case 55:
			WriteGS2C_PortContend_Contend_Reward_Notify_Res((global::rennotia.GS2C_PortContend_Contend_Reward_Notify_Res)value, dest);
			break;
		case 56:
			WriteGS2C_Port_Defense_Inspire_Res((global::rennotia.GS2C_Port_Defense_Inspire_Res)value, dest);
			break;
		case 57:
			WriteGS2C_Rank_Info_Res((global::rennotia.GS2C_Rank_Info_Res)value, dest);
			break;
		case 58:
			WriteGS2C_PortContend_Buy_Inspire_Res((global::rennotia.GS2C_PortContend_Buy_Inspire_Res)value, dest);
			break;
		case 59:
			WriteC2GS_Technology_Recount_Req((global::rennotia.C2GS_Technology_Recount_Req)value, dest);
			break;
		case 60:
			WriteEvolution_Flush_Place_Req((global::rennotia.Evolution_Flush_Place_Req)value, dest);
			break;
		case 61:
			WriteEquipment_Clear_Cooling_Res((global::rennotia.Equipment_Clear_Cooling_Res)value, dest);
			break;
		case 62:
			WriteC2GS_Raid_IsShow_Req((global::rennotia.C2GS_Raid_IsShow_Req)value, dest);
			break;
		case 63:
			WriteGS2C_Vip_Get_Player_Res((global::rennotia.GS2C_Vip_Get_Player_Res)value, dest);
			break;
		case 64:
			WritePack_From_Temp_To_Other_Req((global::rennotia.Pack_From_Temp_To_Other_Req)value, dest);
			break;
		case 65:
			WriteC2GS_Raid_GetRaid_Req((global::rennotia.C2GS_Raid_GetRaid_Req)value, dest);
			break;
		case 66:
			WriteTitle_Reward((global::rennotia.Title_Reward)value, dest);
			break;
		case 67:
			WriteGS2C_PortContend_Get_Contend_Reward_Res((global::rennotia.GS2C_PortContend_Get_Contend_Reward_Res)value, dest);
			break;
		case 68:
			WriteC2GS_Task_GetAccept_Req((global::rennotia.C2GS_Task_GetAccept_Req)value, dest);
			break;
		case 69:
			WriteGS2C_Port_Defense_Remove_Member_Res((global::rennotia.GS2C_Port_Defense_Remove_Member_Res)value, dest);
			break;
		case 70:
			WritePayGoodInfo((global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo)value, dest);
			break;
		case 71:
			WriteGS2C_Pay_Get_Goods_Res((global::rennotia.GS2C_Pay_Get_Goods_Res)value, dest);
			break;
		case 72:
			WriteGS2C_Ingot_Exchange_Exchange_Res((global::rennotia.GS2C_Ingot_Exchange_Exchange_Res)value, dest);
			break;
		case 73:
			WriteC2GS_ArmySoul_Buy_Map_Req((global::rennotia.C2GS_ArmySoul_Buy_Map_Req)value, dest);
			break;
		case 74:
			WriteGS2C_Pk_Clear_CD_Res((global::rennotia.GS2C_Pk_Clear_CD_Res)value, dest);
			break;
		case 75:
			WriteItem_Pack((global::rennotia.Item_Pack)value, dest);
			break;
		case 76:
			WriteShip_Blueprint_Engineer((global::rennotia.Ship_Blueprint_Engineer)value, dest);
			break;
		case 77:
			WriteRole_WarShip((global::rennotia.Role_WarShip)value, dest);
			break;
		case 78:
			WriteRole_General((global::rennotia.Role_General)value, dest);
			break;
		case 79:
			WriteBI_PortContend_Reward_Mes((global::rennotia.BI_PortContend_Reward_Mes)value, dest);
			break;
		case 80:
			WriteDefense_Team((global::rennotia.Defense_Team)value, dest);
			break;
		case 81:
			WriteBI_Pay_HandselResources_Mes((global::rennotia.BI_Pay_HandselResources_Mes)value, dest);
			break;
		case 82:
			WriteRole_WarShip_Base((global::rennotia.Role_WarShip.Role_WarShip_Base)value, dest);
			break;
		case 83:
			WriteRole_WarShip_Property((global::rennotia.Role_WarShip.Role_WarShip_Property)value, dest);
			break;
		case 84:
			WriteRole_General_Base((global::rennotia.Role_General.Role_General_Base)value, dest);
			break;
		case 85:
			WriteRole_General_Degree((global::rennotia.Role_General.Role_General_Degree)value, dest);
			break;
		case 86:
			WriteRole_General_Property((global::rennotia.Role_General.Role_General_Property)value, dest);
			break;
		case 87:
			WriteRole_General_Skill((global::rennotia.Role_General.Role_General_Skill)value, dest);
			break;
		case 88:
			WriteRole_General_Culture((global::rennotia.Role_General.Role_General_Culture)value, dest);
			break;
		case 89:
			WriteRole_General_Pharmacy((global::rennotia.Role_General.Role_General_Pharmacy)value, dest);
			break;
		case 90:
			// Key 90 casts value directly to Defense_Team.Team_Status. Deserialize handles this
			// same key with an extra null check.
			WriteTeam_Status((global::rennotia.Defense_Team.Team_Status)value, dest);
			break;
		case 91:
			// Key 91 leads to WriteTeam_Member_Info above, which also throws if value is a
			// subclass of Team_Member_Info.
			WriteTeam_Member_Info((global::rennotia.Team_Member_Info)value, dest);
			break;
		// An unknown key, including -1 from GetKeyImpl, matches no case and writes nothing without
		// raising an error.
		default:
			break;
		}
	}

	/// <summary>
	/// value is either an existing object to merge into or null. The returned object is the filled
	/// instance, and callers must use it because a new object may have been created in place of a
	/// null value.
	/// </summary>
	protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
	{
		switch(key)
		{
		case 0:
			// For a class type, casting a null value succeeds and gives null. The Read method then
			// creates the instance itself, as ReadTeam_Member_Info does.
			return ReadC2GS_ArmySoul_Get_Map_Info_Req((global::rennotia.C2GS_ArmySoul_Get_Map_Info_Req)value, source);
		case 1:
			return ReadGS2C_Grant_GetMoney_Res((global::rennotia.GS2C_Grant_GetMoney_Res)value, source);
		case 2:
			return ReadEvolution_Choice_Place_Req((global::rennotia.Evolution_Choice_Place_Req)value, source);
		case 3:
			return ReadC2GS_Explore_Buy_Inspire_Req((global::rennotia.C2GS_Explore_Buy_Inspire_Req)value, source);
		case 4:
			return ReadNPCFall((global::rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall)value, source);
		case 5:
			return ReadBaseInfo((global::rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo)value, source);
		case 6:
			return ReadItemInfo((global::rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo)value, source);
		case 7:
			return ReadCopyFall((global::rennotia.GS2C_Raid_Stop_Res.CopyFall)value, source);
		case 8:
			return ReadGS2C_Raid_Stop_Res((global::rennotia.GS2C_Raid_Stop_Res)value, source);
		case 9:
			return ReadPort_Detail((global::rennotia.Port_Detail)value, source);
		case 10:
			return ReadGS2C_Information_Res((global::rennotia.GS2C_Information_Res)value, source);
		case 11:
			return ReadC2GS_Port_Invest_Info_Req((global::rennotia.C2GS_Port_Invest_Info_Req)value, source);
		case 12:
			return ReadGS2C_PortDefense_Delete_Member_Res((global::rennotia.GS2C_PortDefense_Delete_Member_Res)value, source);
		case 13:
			return ReadItem_Store_Buy_Item_Req((global::rennotia.Item_Store_Buy_Item_Req)value, source);
		case 14:
			return ReadC2GS_Push_Info_Req((global::rennotia.C2GS_Push_Info_Req)value, source);
		case 15:
			return ReadPack_General_Change_Equipment_Res((global::rennotia.Pack_General_Change_Equipment_Res)value, source);
		case 16:
			return ReadGS2C_Pay_Get_Status_Res((global::rennotia.GS2C_Pay_Get_Status_Res)value, source);
		case 17:
			return ReadC2GS_Heartbeat_Req((global::rennotia.C2GS_Heartbeat_Req)value, source);
		case 18:
			return ReadC2GS_PortContend_Stop_Battle_Req((global::rennotia.C2GS_PortContend_Stop_Battle_Req)value, source);
		case 19:
			return ReadGS2C_Battle_Log_View_All_Res((global::rennotia.GS2C_Battle_Log_View_All_Res)value, source);
		case 20:
			return ReadGS2C_Manager_Kick_Out_Res((global::rennotia.GS2C_Manager_Kick_Out_Res)value, source);
		case 21:
			return ReadShip_Blueprint_Engineer_Draw_Res((global::rennotia.Ship_Blueprint_Engineer_Draw_Res)value, source);
		case 22:
			return ReadC2GS_Battle_Log_View_Req((global::rennotia.C2GS_Battle_Log_View_Req)value, source);
		case 23:
			return ReadCopy_Res((global::rennotia.Copy_Res)value, source);
		case 24:
			return ReadGS2C_Copy_List_Res((global::rennotia.GS2C_Copy_List_Res)value, source);
		case 25:
			return ReadTechnologyInfo((global::rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo)value, source);
		case 26:
			return ReadGS2C_Technology_GetTechnology_Res((global::rennotia.GS2C_Technology_GetTechnology_Res)value, source);
		case 27:
			return ReadGeneral_Info_Res((global::rennotia.General_Info_Res)value, source);
		case 28:
			return ReadC2GS_Ingot_Exchange_Is_Exchange_Req((global::rennotia.C2GS_Ingot_Exchange_Is_Exchange_Req)value, source);
		case 29:
			return ReadEvolution_Get_Info_Req((global::rennotia.Evolution_Get_Info_Req)value, source);
		case 30:
			return ReadGS2C_PortDefense_Battle_Team_Res((global::rennotia.GS2C_PortDefense_Battle_Team_Res)value, source);
		case 31:
			return ReadGS2C_Grant_ReceiveOil_Res((global::rennotia.GS2C_Grant_ReceiveOil_Res)value, source);
		case 32:
			return ReadC2GS_Pay_Get_Order_Req((global::rennotia.C2GS_Pay_Get_Order_Req)value, source);
		case 33:
			return ReadPlayer_Dock_Chest_Num_Res((global::rennotia.Player_Dock_Chest_Num_Res)value, source);
		case 34:
			return ReadPack_Get_All_Pack_Res((global::rennotia.Pack_Get_All_Pack_Res)value, source);
		case 35:
			return ReadRoleInfo((global::rennotia.BI_PortContend_Mes.RoleInfo)value, source);
		case 36:
			return ReadBattlePublish((global::rennotia.BI_PortContend_Mes.BattlePublish)value, source);
		case 37:
			return ReadWinTop((global::rennotia.BI_PortContend_Mes.WinTop)value, source);
		case 38:
			return ReadBI_PortContend_Mes((global::rennotia.BI_PortContend_Mes)value, source);
		case 39:
			return ReadC2GS_ArmySoul_Create_Map_Req((global::rennotia.C2GS_ArmySoul_Create_Map_Req)value, source);
		case 40:
			return ReadC2GS_ArmySoul_Composite_Req((global::rennotia.C2GS_ArmySoul_Composite_Req)value, source);
		case 41:
			return ReadC2GS_Receive_Ingot_Package_Req((global::rennotia.C2GS_Receive_Ingot_Package_Req)value, source);
		case 42:
			return ReadGS2C_General_Foster_Next_Mod_Attibute_Res((global::rennotia.GS2C_General_Foster_Next_Mod_Attibute_Res)value, source);
		case 43:
			return ReadC2GS_Player_Feed_Back_Req((global::rennotia.C2GS_Player_Feed_Back_Req)value, source);
		case 44:
			return ReadGS2C_PortDefense_Notify_TeamLeader_Change_Res((global::rennotia.GS2C_PortDefense_Notify_TeamLeader_Change_Res)value, source);
		case 45:
			return ReadPlayer_Item_Base((global::rennotia.Player_Item.Player_Item_Base)value, source);
		case 46:
			return ReadPlayer_Item_Property((global::rennotia.Player_Item.Player_Item_Property)value, source);
		case 47:
			return ReadPlayer_Item_Doctrine((global::rennotia.Player_Item.Player_Item_Doctrine)value, source);
		case 48:
			return ReadPlayer_Item_Army_Soul((global::rennotia.Player_Item.Player_Item_Army_Soul)value, source);
		case 49:
			return ReadPlayer_Item((global::rennotia.Player_Item)value, source);
		case 50:
			return ReadGS2C_Doctrine_Reinforce_Res((global::rennotia.GS2C_Doctrine_Reinforce_Res)value, source);
		case 51:
			return ReadC2GS_Player_Beginner_Finish_Req((global::rennotia.C2GS_Player_Beginner_Finish_Req)value, source);
		case 52:
			return ReadC2GS_Enter_Copy_Req((global::rennotia.C2GS_Enter_Copy_Req)value, source);
		case 53:
			return ReadC2GS_Player_Dock_Info_Req((global::rennotia.C2GS_Player_Dock_Info_Req)value, source);
		case 54:
			return ReadC2GS_PortDefense_Create_Team_Req((global::rennotia.C2GS_PortDefense_Create_Team_Req)value, source);
		case 55:
			return ReadGS2C_PortContend_Contend_Reward_Notify_Res((global::rennotia.GS2C_PortContend_Contend_Reward_Notify_Res)value, source);
		case 56:
			return ReadGS2C_Port_Defense_Inspire_Res((global::rennotia.GS2C_Port_Defense_Inspire_Res)value, source);
		case 57:
			return ReadGS2C_Rank_Info_Res((global::rennotia.GS2C_Rank_Info_Res)value, source);
		case 58:
			return ReadGS2C_PortContend_Buy_Inspire_Res((global::rennotia.GS2C_PortContend_Buy_Inspire_Res)value, source);
		case 59:
			return ReadC2GS_Technology_Recount_Req((global::rennotia.C2GS_Technology_Recount_Req)value, source);
		case 60:
			return ReadEvolution_Flush_Place_Req((global::rennotia.Evolution_Flush_Place_Req)value, source);
		case 61:
			return ReadEquipment_Clear_Cooling_Res((global::rennotia.Equipment_Clear_Cooling_Res)value, source);
		case 62:
			return ReadC2GS_Raid_IsShow_Req((global::rennotia.C2GS_Raid_IsShow_Req)value, source);
		case 63:
			return ReadGS2C_Vip_Get_Player_Res((global::rennotia.GS2C_Vip_Get_Player_Res)value, source);
		case 64:
			return ReadPack_From_Temp_To_Other_Req((global::rennotia.Pack_From_Temp_To_Other_Req)value, source);
		case 65:
			return ReadC2GS_Raid_GetRaid_Req((global::rennotia.C2GS_Raid_GetRaid_Req)value, source);
		case 66:
			return ReadTitle_Reward((global::rennotia.Title_Reward)value, source);
		case 67:
			return ReadGS2C_PortContend_Get_Contend_Reward_Res((global::rennotia.GS2C_PortContend_Get_Contend_Reward_Res)value, source);
		case 68:
			return ReadC2GS_Task_GetAccept_Req((global::rennotia.C2GS_Task_GetAccept_Req)value, source);
		case 69:
			return ReadGS2C_Port_Defense_Remove_Member_Res((global::rennotia.GS2C_Port_Defense_Remove_Member_Res)value, source);
		case 70:
			return ReadPayGoodInfo((global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo)value, source);
		case 71:
			return ReadGS2C_Pay_Get_Goods_Res((global::rennotia.GS2C_Pay_Get_Goods_Res)value, source);
		case 72:
			return ReadGS2C_Ingot_Exchange_Exchange_Res((global::rennotia.GS2C_Ingot_Exchange_Exchange_Res)value, source);
		case 73:
			return ReadC2GS_ArmySoul_Buy_Map_Req((global::rennotia.C2GS_ArmySoul_Buy_Map_Req)value, source);
		case 74:
			return ReadGS2C_Pk_Clear_CD_Res((global::rennotia.GS2C_Pk_Clear_CD_Res)value, source);
		case 75:
			return ReadItem_Pack((global::rennotia.Item_Pack)value, source);
		case 76:
			return ReadShip_Blueprint_Engineer((global::rennotia.Ship_Blueprint_Engineer)value, source);
		case 77:
			return ReadRole_WarShip((global::rennotia.Role_WarShip)value, source);
		case 78:
			return ReadRole_General((global::rennotia.Role_General)value, source);
		case 79:
			return ReadBI_PortContend_Reward_Mes((global::rennotia.BI_PortContend_Reward_Mes)value, source);
		case 80:
			return ReadDefense_Team((global::rennotia.Defense_Team)value, source);
		case 81:
			return ReadBI_Pay_HandselResources_Mes((global::rennotia.BI_Pay_HandselResources_Mes)value, source);
		case 82:
			return ReadRole_WarShip_Base((global::rennotia.Role_WarShip.Role_WarShip_Base)value, source);
		case 83:
			return ReadRole_WarShip_Property((global::rennotia.Role_WarShip.Role_WarShip_Property)value, source);
		case 84:
			return ReadRole_General_Base((global::rennotia.Role_General.Role_General_Base)value, source);
		case 85:
			return ReadRole_General_Degree((global::rennotia.Role_General.Role_General_Degree)value, source);
		case 86:
			return ReadRole_General_Property((global::rennotia.Role_General.Role_General_Property)value, source);
		case 87:
			return ReadRole_General_Skill((global::rennotia.Role_General.Role_General_Skill)value, source);
		case 88:
			return ReadRole_General_Culture((global::rennotia.Role_General.Role_General_Culture)value, source);
		case 89:
			return ReadRole_General_Pharmacy((global::rennotia.Role_General.Role_General_Pharmacy)value, source);
		case 90:
			// Unlike the other cases, a null value is turned into default(Team_Status) before the
			// call rather than being cast. If Team_Status is a value type, casting null to it
			// would throw NullReferenceException during unboxing.
			return ReadTeam_Status(value != null ? (global::rennotia.Defense_Team.Team_Status)value : default(global::rennotia.Defense_Team.Team_Status), source);
		case 91:
			// Key 91 passes value, possibly null, to ReadTeam_Member_Info, which creates the
			// object when needed and always returns a non-null instance.
			return ReadTeam_Member_Info((global::rennotia.Team_Member_Info)value, source);
		default:
			// An unknown key returns null without consuming any input from source.
			return null;
		}
	}
}
