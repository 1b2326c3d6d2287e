/*
 * Serializes and deserializes the game's protocol classes with protobuf-net's ProtoWriter and
 * ProtoReader, as one part of the partial TypeModel MySerialize1. GetKeyImpl maps a Type to its
 * index in knownTypes. Each message type has a static Write/Read pair, and the pairs for outer
 * messages call those of the nested messages and list elements they hold. Writers insist on the
 * exact runtime type, always emit required fields and drop optional ones equal to their default.
 * Readers accept fields in any order, create the instance lazily, merge into existing sub-objects
 * and skip unknown numbers, so both sides must use the same field numbers.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize1 : TypeModel
{
	/// <summary>
	/// Lookup table behind GetKeyImpl: a type's key is its position in this array. Inserting or
	/// reordering entries shifts the key of every type after the change.
	/// </summary>
	private readonly Type[] knownTypes;

	/// <summary>
	/// Array.IndexOf compares with Type.Equals, so only the exact type matches. A type absent from
	/// knownTypes, including a subclass of a listed type, gets -1, the negative key that marks a
	/// type this model does not handle.
	/// </summary>
	protected override int GetKeyImpl(Type key)
	{
		return Array.IndexOf(knownTypes, key);
	}

	/// <summary>
	/// Writes errorCode unconditionally, the two explore ids only when non-zero, then every
	/// exploreFall entry as its own length-delimited field 4 whose body WriteExplore_Fall produces.
	/// a must not be null, because GetType is called on it first, and any subclass is refused
	/// through ThrowUnexpectedSubtype. Example: errorCode 0, currentExploreId 12, farthestExploreId
	/// 0 and an empty list give the four bytes 08 00 10 0C.
	/// </summary>
	private static void WriteExplore_Auto_Res(global::rennotia.Explore_Auto_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Explore_Auto_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Auto_Res), a.GetType());
		int value1 = a.errorCode;
		// The tag is the field number shifted left three bits, ORed with the wire type, which is 0
		// for Variant. So 1 << 3 | 0 gives 08, and errorCode follows as a varint.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.currentExploreId;
		// Zero is the default of this optional id, so it is left out. The reader then keeps the
		// new instance's value for the field.
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.farthestExploreId;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		List<global::rennotia.Explore_Fall> list4 = a.exploreFall;
		if (list4 != null)
		{
			// Each element gets its own tag, 22 for field 4 length-delimited, instead of one
			// packed block. StartSubItem and EndSubItem frame the body so that its byte length is
			// placed in front of it.
			foreach (global::rennotia.Explore_Fall item4 in list4)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, b);
				SubItemToken token4 = ProtoWriter.StartSubItem(item4, b);
				WriteExplore_Fall(item4, b);
				ProtoWriter.EndSubItem(token4, b);
			}
		}
	}

	/// <summary>
	/// Reads tags until ReadFieldHeader returns 0, which it does at the end of the stream or of the
	/// sub-item currently open. The instance is built on the first tag, or after the loop when the
	/// body is empty, so the method never returns null. NoteObject registers each instance it
	/// creates with the reader. A scalar field seen twice is simply overwritten, so the last value
	/// wins.
	/// </summary>
	private static global::rennotia.Explore_Auto_Res ReadExplore_Auto_Res(global::rennotia.Explore_Auto_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Explore_Auto_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.currentExploreId = b.ReadInt32();
				continue;
			case 3:
				a.farthestExploreId = b.ReadInt32();
				continue;
			// Field 4 repeats: the do/while keeps reading while the next tag is field 4 again and
			// adds one Explore_Fall per entry to the list the exploreFall property returns. That
			// list must therefore be non-null. Entries are appended, so reading into an instance
			// that already holds items keeps the old ones ahead of the new.
			case 4:
				List<global::rennotia.Explore_Fall> list4 = a.exploreFall;
				int field4 = b.FieldNumber;
				do
				{
					// StartSubItem reads the length prefix and limits the reader to that many
					// bytes, so ReadExplore_Fall stops at the entry's end. EndSubItem then lifts
					// the limit, and the token ties each End to its own Start.
					SubItemToken token4_ = ProtoReader.StartSubItem(b);
					list4.Add(ReadExplore_Fall(null, b));
					ProtoReader.EndSubItem(token4_, b);
				} while (b.TryReadFieldHeader(field4));
				continue;
			// Unknown field numbers are consumed and dropped, so a sender with extra fields does
			// not break this reader.
			default:
				b.SkipField();
				continue;
			}
		}
		// Reached with a null instance only when the body held no tag at all, for example a
		// zero-byte message. The caller still gets an instance.
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Explore_Auto_Res(), b);
		return a;
	}

	/// <summary>
	/// seaId is the only field and is required, so it is written even as 0: seaId 0 encodes as 08
	/// 00 and seaId 3 as 08 03.
	/// </summary>
	private static void WriteGeneral_GetHarborGeneral_Req(global::rennotia.General_GetHarborGeneral_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.General_GetHarborGeneral_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.General_GetHarborGeneral_Req), a.GetType());
		int value1 = a.seaId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Field 1 sets seaId and every other number is skipped. A zero-length body returns an instance
	/// whose seaId this method never set.
	/// </summary>
	private static global::rennotia.General_GetHarborGeneral_Req ReadGeneral_GetHarborGeneral_Req(global::rennotia.General_GetHarborGeneral_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.General_GetHarborGeneral_Req(), b);
			switch (num)
			{
			case 1:
				a.seaId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.General_GetHarborGeneral_Req(), b);
		return a;
	}

	/// <summary>
	/// roleId is written whatever its value. A negative roleId takes ten bytes, because a negative
	/// int written as a varint is sign-extended to 64 bits.
	/// </summary>
	private static void WriteC2GS_Map_Port_Info_Req(global::rennotia.C2GS_Map_Port_Info_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Map_Port_Info_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Map_Port_Info_Req), a.GetType());
		int value1 = a.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads roleId from field 1 and skips everything else. The lazy creation pattern applies
	/// unchanged.
	/// </summary>
	private static global::rennotia.C2GS_Map_Port_Info_Req ReadC2GS_Map_Port_Info_Req(global::rennotia.C2GS_Map_Port_Info_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Map_Port_Info_Req(), b);
			switch (num)
			{
			case 1:
				a.roleId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Map_Port_Info_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always sent and totalCommand only when non-zero. errorCode 0 with totalCommand
	/// 3 gives 08 00 10 03, and with totalCommand 0 just 08 00.
	/// </summary>
	private static void WriteGS2C_Explore_Buy_Command_Res(global::rennotia.GS2C_Explore_Buy_Command_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Explore_Buy_Command_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Explore_Buy_Command_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.totalCommand;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
	}

	/// <summary>
	/// When field 2 is absent, the new instance keeps its starting totalCommand; that is how a zero
	/// total dropped by the writer comes back.
	/// </summary>
	private static global::rennotia.GS2C_Explore_Buy_Command_Res ReadGS2C_Explore_Buy_Command_Res(global::rennotia.GS2C_Explore_Buy_Command_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Explore_Buy_Command_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.totalCommand = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Explore_Buy_Command_Res(), b);
		return a;
	}

	/// <summary>
	/// Six optional ints, fields 2 to 7, follow the required errorCode, and each is left out when
	/// 0. A reply carrying only rewardMoney 200 encodes as 08 00 18 C8 01, since 200 needs two
	/// varint bytes: the low seven bits with the continuation bit set, then 1.
	/// </summary>
	private static void WriteGS2C_TaskDaily_Accelerate_Res(global::rennotia.GS2C_TaskDaily_Accelerate_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_TaskDaily_Accelerate_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_TaskDaily_Accelerate_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.taskId;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.rewardMoney;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.rewardExp;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.rewardOil;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.consumeIngot;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.rewardIngot;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
	}

	/// <summary>
	/// One case per field number, 1 to 7. Like every reader in this class it takes the fields in
	/// any order, so the writer's ascending order is a convention, not a condition for decoding.
	/// </summary>
	private static global::rennotia.GS2C_TaskDaily_Accelerate_Res ReadGS2C_TaskDaily_Accelerate_Res(global::rennotia.GS2C_TaskDaily_Accelerate_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_TaskDaily_Accelerate_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.taskId = b.ReadInt32();
				continue;
			case 3:
				a.rewardMoney = b.ReadInt32();
				continue;
			case 4:
				a.rewardExp = b.ReadInt32();
				continue;
			case 5:
				a.rewardOil = b.ReadInt32();
				continue;
			case 6:
				a.consumeIngot = b.ReadInt32();
				continue;
			case 7:
				a.rewardIngot = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_TaskDaily_Accelerate_Res(), b);
		return a;
	}

	/// <summary>
	/// No fields: after the exact-type check nothing is written, and the request body is empty.
	/// </summary>
	private static void WriteC2GS_Friend_List_Req(global::rennotia.C2GS_Friend_List_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Friend_List_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Friend_List_Req), a.GetType());
	}

	/// <summary>
	/// Only the default case exists, so any incoming field is skipped. The result is always an
	/// instance with nothing set by this method.
	/// </summary>
	private static global::rennotia.C2GS_Friend_List_Req ReadC2GS_Friend_List_Req(global::rennotia.C2GS_Friend_List_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Friend_List_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Friend_List_Req(), b);
		return a;
	}

	/// <summary>
	/// The reply is errorCode alone, written unconditionally as field 1; a code of 0 costs the two
	/// bytes 08 00.
	/// </summary>
	private static void WriteWarship_Change_General_Res(global::rennotia.Warship_Change_General_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Warship_Change_General_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Warship_Change_General_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode from field 1; other numbers are skipped and the last field 1 seen wins.
	/// </summary>
	private static global::rennotia.Warship_Change_General_Res ReadWarship_Change_General_Res(global::rennotia.Warship_Change_General_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Warship_Change_General_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Warship_Change_General_Res(), b);
		return a;
	}

	/// <summary>
	/// Same single-field layout as the reply above: errorCode as field 1, always present.
	/// </summary>
	private static void WritePlayer_Dock_Chest_Get_Res(global::rennotia.Player_Dock_Chest_Get_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Player_Dock_Chest_Get_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Dock_Chest_Get_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Fills errorCode from field 1, skips everything else, and still creates an instance for an
	/// empty body.
	/// </summary>
	private static global::rennotia.Player_Dock_Chest_Get_Res ReadPlayer_Dock_Chest_Get_Res(global::rennotia.Player_Dock_Chest_Get_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Player_Dock_Chest_Get_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Player_Dock_Chest_Get_Res(), b);
		return a;
	}

	/// <summary>
	/// beginIndex and upOrDown are both required, so both appear even at 0: beginIndex 0 with
	/// upOrDown 1 gives 08 00 10 01.
	/// </summary>
	private static void WriteC2GS_PortDefense_Get_Teams_Req(global::rennotia.C2GS_PortDefense_Get_Teams_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_PortDefense_Get_Teams_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_PortDefense_Get_Teams_Req), a.GetType());
		int value1 = a.beginIndex;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.upOrDown;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Fields 1 and 2 map to beginIndex and upOrDown, and either may come first.
	/// </summary>
	private static global::rennotia.C2GS_PortDefense_Get_Teams_Req ReadC2GS_PortDefense_Get_Teams_Req(global::rennotia.C2GS_PortDefense_Get_Teams_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortDefense_Get_Teams_Req(), b);
			switch (num)
			{
			case 1:
				a.beginIndex = b.ReadInt32();
				continue;
			case 2:
				a.upOrDown = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortDefense_Get_Teams_Req(), b);
		return a;
	}

	/// <summary>
	/// Memberless list request: writes nothing beyond the type check.
	/// </summary>
	private static void WriteC2GS_Port_Defense_List_Req(global::rennotia.C2GS_Port_Defense_List_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Port_Defense_List_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Port_Defense_List_Req), a.GetType());
	}

	/// <summary>
	/// Skips every field and returns an instance, so a zero-byte body is a valid request.
	/// </summary>
	private static global::rennotia.C2GS_Port_Defense_List_Req ReadC2GS_Port_Defense_List_Req(global::rennotia.C2GS_Port_Defense_List_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Port_Defense_List_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Port_Defense_List_Req(), b);
		return a;
	}

	/// <summary>
	/// rankPackageCanReceive is optional with false as its default, so it is written only when
	/// true, as 10 01.
	/// </summary>
	private static void WriteGS2C_Rank_Package_Send_Res(global::rennotia.GS2C_Rank_Package_Send_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Rank_Package_Send_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Rank_Package_Send_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		bool value2 = a.rankPackageCanReceive;
		if (value2 != false)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value2, b);
		}
	}

	/// <summary>
	/// ReadBoolean turns the field 2 varint back into a bool. An absent field 2 means the writer
	/// held false, and the instance keeps whatever it started with.
	/// </summary>
	private static global::rennotia.GS2C_Rank_Package_Send_Res ReadGS2C_Rank_Package_Send_Res(global::rennotia.GS2C_Rank_Package_Send_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Rank_Package_Send_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.rankPackageCanReceive = b.ReadBoolean();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Rank_Package_Send_Res(), b);
		return a;
	}

	/// <summary>
	/// Exit reply: a lone errorCode, always written.
	/// </summary>
	private static void WriteGS2C_PortDefense_Exit_Res(global::rennotia.GS2C_PortDefense_Exit_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortDefense_Exit_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortDefense_Exit_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads field 1 into errorCode; nothing else is kept.
	/// </summary>
	private static global::rennotia.GS2C_PortDefense_Exit_Res ReadGS2C_PortDefense_Exit_Res(global::rennotia.GS2C_PortDefense_Exit_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Exit_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Exit_Res(), b);
		return a;
	}

	/// <summary>
	/// A request with no members, so its body is empty.
	/// </summary>
	private static void WriteC2GS_ArmySoul_Get_Grub_Top_Req(global::rennotia.C2GS_ArmySoul_Get_Grub_Top_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_ArmySoul_Get_Grub_Top_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_ArmySoul_Get_Grub_Top_Req), a.GetType());
	}

	/// <summary>
	/// Skips any fields and returns an instance.
	/// </summary>
	private static global::rennotia.C2GS_ArmySoul_Get_Grub_Top_Req ReadC2GS_ArmySoul_Get_Grub_Top_Req(global::rennotia.C2GS_ArmySoul_Get_Grub_Top_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_ArmySoul_Get_Grub_Top_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_ArmySoul_Get_Grub_Top_Req(), b);
		return a;
	}

	/// <summary>
	/// seaId and money are both required. seaId 2 with money 500 gives 08 02 10 F4 03, because 500
	/// splits into the varint bytes F4 (low seven bits plus the continuation bit) and 03.
	/// </summary>
	private static void WriteC2GS_Port_Invest_Req(global::rennotia.C2GS_Port_Invest_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Port_Invest_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Port_Invest_Req), a.GetType());
		int value1 = a.seaId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.money;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Fields 1 and 2 fill seaId and money. The writer sends both unconditionally, so a body it
	/// produced always carries both.
	/// </summary>
	private static global::rennotia.C2GS_Port_Invest_Req ReadC2GS_Port_Invest_Req(global::rennotia.C2GS_Port_Invest_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Port_Invest_Req(), b);
			switch (num)
			{
			case 1:
				a.seaId = b.ReadInt32();
				continue;
			case 2:
				a.money = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Port_Invest_Req(), b);
		return a;
	}

	/// <summary>
	/// giftId is always written. activationCode is left out when null or empty, so it is sent only
	/// with at least one character. A code "AB" follows as 12 02 41 42: the tag, the UTF-8 byte
	/// length, then the bytes.
	/// </summary>
	private static void WriteGift_Receive_Req(global::rennotia.Gift_Receive_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Gift_Receive_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Gift_Receive_Req), a.GetType());
		int value1 = a.giftId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		string value2 = a.activationCode;
		if (value2 != null && value2 != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
	}

	/// <summary>
	/// A missing field 2 leaves activationCode as the instance starts, so a null code and an empty
	/// one look the same after reading.
	/// </summary>
	private static global::rennotia.Gift_Receive_Req ReadGift_Receive_Req(global::rennotia.Gift_Receive_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Gift_Receive_Req(), b);
			switch (num)
			{
			case 1:
				a.giftId = b.ReadInt32();
				continue;
			case 2:
				a.activationCode = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Gift_Receive_Req(), b);
		return a;
	}

	/// <summary>
	/// seaId is required and always written as field 1.
	/// </summary>
	private static void WriteC2GS_Fight_Port_Info_Req(global::rennotia.C2GS_Fight_Port_Info_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Fight_Port_Info_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Fight_Port_Info_Req), a.GetType());
		int value1 = a.seaId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Field 1 fills seaId; other numbers are skipped.
	/// </summary>
	private static global::rennotia.C2GS_Fight_Port_Info_Req ReadC2GS_Fight_Port_Info_Req(global::rennotia.C2GS_Fight_Port_Info_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Fight_Port_Info_Req(), b);
			switch (num)
			{
			case 1:
				a.seaId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Fight_Port_Info_Req(), b);
		return a;
	}

	/// <summary>
	/// generalListId is required and always written, even as 0.
	/// </summary>
	private static void WriteGeneral_Recall_Req(global::rennotia.General_Recall_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.General_Recall_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.General_Recall_Req), a.GetType());
		int value1 = a.generalListId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads generalListId from field 1 and drops anything else.
	/// </summary>
	private static global::rennotia.General_Recall_Req ReadGeneral_Recall_Req(global::rennotia.General_Recall_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.General_Recall_Req(), b);
			switch (num)
			{
			case 1:
				a.generalListId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.General_Recall_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode only, written unconditionally.
	/// </summary>
	private static void WriteGS2C_Multiple_Login_Res(global::rennotia.GS2C_Multiple_Login_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Multiple_Login_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Multiple_Login_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Field 1 goes to errorCode; any other field is skipped.
	/// </summary>
	private static global::rennotia.GS2C_Multiple_Login_Res ReadGS2C_Multiple_Login_Res(global::rennotia.GS2C_Multiple_Login_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Multiple_Login_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Multiple_Login_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes errorCode, then one length-delimited field 2 per Item_Pack in itemPackList, each body
	/// coming from WriteItem_Pack. An empty or null list adds nothing after the code.
	/// </summary>
	private static void WriteItem_Store_Get_All_Res(global::rennotia.Item_Store_Get_All_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Item_Store_Get_All_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Store_Get_All_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.Item_Pack> list2 = a.itemPackList;
		if (list2 != null)
		{
			foreach (global::rennotia.Item_Pack item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WriteItem_Pack(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
	}

	/// <summary>
	/// Each run of consecutive field 2 entries is read through ReadItem_Pack(null), which builds a
	/// new Item_Pack per entry and appends it. itemPackList must be non-null for the Add calls.
	/// </summary>
	private static global::rennotia.Item_Store_Get_All_Res ReadItem_Store_Get_All_Res(global::rennotia.Item_Store_Get_All_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Item_Store_Get_All_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.Item_Pack> list2 = a.itemPackList;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadItem_Pack(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Item_Store_Get_All_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode always, money only when non-zero. errorCode 0 with money 1000 gives 08 00 10 E8
	/// 07.
	/// </summary>
	private static void WriteGS2C_Grant_ReceiveMoney_Res(global::rennotia.GS2C_Grant_ReceiveMoney_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Grant_ReceiveMoney_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Grant_ReceiveMoney_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.money;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
	}

	/// <summary>
	/// Fields 1 and 2 fill errorCode and money.
	/// </summary>
	private static global::rennotia.GS2C_Grant_ReceiveMoney_Res ReadGS2C_Grant_ReceiveMoney_Res(global::rennotia.GS2C_Grant_ReceiveMoney_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Grant_ReceiveMoney_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.money = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Grant_ReceiveMoney_Res(), b);
		return a;
	}

	/// <summary>
	/// taskId is required and always written.
	/// </summary>
	private static void WriteC2GS_TaskDaily_Quit_Req(global::rennotia.C2GS_TaskDaily_Quit_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_TaskDaily_Quit_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_TaskDaily_Quit_Req), a.GetType());
		int value1 = a.taskId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Field 1 fills taskId.
	/// </summary>
	private static global::rennotia.C2GS_TaskDaily_Quit_Req ReadC2GS_TaskDaily_Quit_Req(global::rennotia.C2GS_TaskDaily_Quit_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_TaskDaily_Quit_Req(), b);
			switch (num)
			{
			case 1:
				a.taskId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_TaskDaily_Quit_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode only, always written.
	/// </summary>
	private static void WriteGS2C_Statistics_Client_Res(global::rennotia.GS2C_Statistics_Client_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Statistics_Client_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Statistics_Client_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Field 1 fills errorCode and the rest is skipped.
	/// </summary>
	private static global::rennotia.GS2C_Statistics_Client_Res ReadGS2C_Statistics_Client_Res(global::rennotia.GS2C_Statistics_Client_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Statistics_Client_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Statistics_Client_Res(), b);
		return a;
	}

	/// <summary>
	/// goodId is a long written with WriteInt64, goodNumber and channel are required ints, and
	/// remark and publishChannel are strings sent only when neither null nor empty. With
	/// single-byte values the smallest body is six bytes: 08, 10 and 18, each followed by one value
	/// byte.
	/// </summary>
	private static void WriteC2GS_Pay_Add_Order_Req(global::rennotia.C2GS_Pay_Add_Order_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Pay_Add_Order_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Pay_Add_Order_Req), a.GetType());
		long value1 = a.goodId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt64(value1, b);
		int value2 = a.goodNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.channel;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
		string value4 = a.remark;
		if (value4 != null && value4 != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(value4, b);
		}
		string value5 = a.publishChannel;
		if (value5 != null && value5 != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(value5, b);
		}
	}

	/// <summary>
	/// goodId comes back through ReadInt64, matching its 64-bit write. The two strings keep the
	/// instance's starting values when absent.
	/// </summary>
	private static global::rennotia.C2GS_Pay_Add_Order_Req ReadC2GS_Pay_Add_Order_Req(global::rennotia.C2GS_Pay_Add_Order_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Pay_Add_Order_Req(), b);
			switch (num)
			{
			case 1:
				a.goodId = b.ReadInt64();
				continue;
			case 2:
				a.goodNumber = b.ReadInt32();
				continue;
			case 3:
				a.channel = b.ReadInt32();
				continue;
			case 4:
				a.remark = b.ReadString();
				continue;
			case 5:
				a.publishChannel = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Pay_Add_Order_Req(), b);
		return a;
	}

	/// <summary>
	/// generalListId is always written. fromItemPack and toItemPack are optional sub-messages in
	/// fields 2 and 3 (tags 12 and 1A), sent only when non-null.
	/// </summary>
	private static void WritePack_General_Change_ArmySoul_Req(global::rennotia.Pack_General_Change_ArmySoul_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Pack_General_Change_ArmySoul_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Pack_General_Change_ArmySoul_Req), a.GetType());
		int value1 = a.generalListId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		global::rennotia.Item_Pack value2 = a.fromItemPack;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(value2, b);
			WriteItem_Pack(value2, b);
			ProtoWriter.EndSubItem(token2, b);
		}
		global::rennotia.Item_Pack value3 = a.toItemPack;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token3 = ProtoWriter.StartSubItem(value3, b);
			WriteItem_Pack(value3, b);
			ProtoWriter.EndSubItem(token3, b);
		}
	}

	/// <summary>
	/// For fields 2 and 3 the current sub-object is passed to ReadItem_Pack, so a repeated entry
	/// merges into it rather than replacing it. ReadItem_Pack always returns an instance, so the
	/// result is always stored back.
	/// </summary>
	private static global::rennotia.Pack_General_Change_ArmySoul_Req ReadPack_General_Change_ArmySoul_Req(global::rennotia.Pack_General_Change_ArmySoul_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Pack_General_Change_ArmySoul_Req(), b);
			switch (num)
			{
			case 1:
				a.generalListId = b.ReadInt32();
				continue;
			case 2:
				// The token from StartSubItem has to reach EndSubItem after the nested read.
				// Keeping that pairing is what stops ReadItem_Pack from reading past the
				// sub-message's length.
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				global::rennotia.Item_Pack value2 = ReadItem_Pack(a.fromItemPack, b);
				ProtoReader.EndSubItem(token2, b);
				if (value2 != null)
					a.fromItemPack = value2;
				continue;
			case 3:
				SubItemToken token3 = ProtoReader.StartSubItem(b);
				global::rennotia.Item_Pack value3 = ReadItem_Pack(a.toItemPack, b);
				ProtoReader.EndSubItem(token3, b);
				if (value3 != null)
					a.toItemPack = value3;
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Pack_General_Change_ArmySoul_Req(), b);
		return a;
	}

	/// <summary>
	/// All three fields are optional: Port_Id is skipped at 0, Port_Name when null or empty, and
	/// Flourish at 0. A Port_Info holding only defaults writes no bytes, so its list entry is just
	/// a tag and a zero length.
	/// </summary>
	private static void WritePort_Info(global::rennotia.Port_Info a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Port_Info))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Port_Info), a.GetType());
		int value1 = a.Port_Id;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		string value2 = a.Port_Name;
		if (value2 != null && value2 != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		int value3 = a.Flourish;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
	}

	/// <summary>
	/// Fields 1 to 3 fill Port_Id, Port_Name and Flourish.
	/// </summary>
	private static global::rennotia.Port_Info ReadPort_Info(global::rennotia.Port_Info a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Port_Info(), b);
			switch (num)
			{
			case 1:
				a.Port_Id = b.ReadInt32();
				continue;
			case 2:
				a.Port_Name = b.ReadString();
				continue;
			case 3:
				a.Flourish = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Port_Info(), b);
		return a;
	}

	/// <summary>
	/// Writes errorCode, then each Port_Info as its own field 2. Two ports give two separate
	/// entries, each tagged 12 and prefixed with its length.
	/// </summary>
	private static void WriteGS2C_Port_Defense_Choice_Port_Res(global::rennotia.GS2C_Port_Defense_Choice_Port_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Port_Defense_Choice_Port_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Port_Defense_Choice_Port_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.Port_Info> list2 = a.portInfo;
		if (list2 != null)
		{
			foreach (global::rennotia.Port_Info item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WritePort_Info(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
	}

	/// <summary>
	/// Collects consecutive field 2 entries into portInfo, one new Port_Info each; the list
	/// property must be non-null.
	/// </summary>
	private static global::rennotia.GS2C_Port_Defense_Choice_Port_Res ReadGS2C_Port_Defense_Choice_Port_Res(global::rennotia.GS2C_Port_Defense_Choice_Port_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Port_Defense_Choice_Port_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.Port_Info> list2 = a.portInfo;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadPort_Info(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Port_Defense_Choice_Port_Res(), b);
		return a;
	}

	/// <summary>
	/// The manual-explore request has no fields, so nothing is written.
	/// </summary>
	private static void WriteExplore_Manual_Req(global::rennotia.Explore_Manual_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Explore_Manual_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Manual_Req), a.GetType());
	}

	/// <summary>
	/// Skips everything and returns an instance.
	/// </summary>
	private static global::rennotia.Explore_Manual_Req ReadExplore_Manual_Req(global::rennotia.Explore_Manual_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Explore_Manual_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Explore_Manual_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode always; generalId and generalListId only when non-zero.
	/// </summary>
	private static void WriteGeneral_Recruit_Res(global::rennotia.General_Recruit_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.General_Recruit_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.General_Recruit_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.generalId;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.generalListId;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
	}

	/// <summary>
	/// Fields 1 to 3 fill errorCode, generalId and generalListId.
	/// </summary>
	private static global::rennotia.General_Recruit_Res ReadGeneral_Recruit_Res(global::rennotia.General_Recruit_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.General_Recruit_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.generalId = b.ReadInt32();
				continue;
			case 3:
				a.generalListId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.General_Recruit_Res(), b);
		return a;
	}

	/// <summary>
	/// orderId is skipped only when null, so an empty string still goes out as 0A 00, unlike the
	/// strings elsewhere that are also skipped when empty.
	/// </summary>
	private static void WriteC2GS_Pay_Confirm_Notify_Req(global::rennotia.C2GS_Pay_Confirm_Notify_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Pay_Confirm_Notify_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Pay_Confirm_Notify_Req), a.GetType());
		string value1 = a.orderId;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
	}

	/// <summary>
	/// Field 1 fills orderId as a string.
	/// </summary>
	private static global::rennotia.C2GS_Pay_Confirm_Notify_Req ReadC2GS_Pay_Confirm_Notify_Req(global::rennotia.C2GS_Pay_Confirm_Notify_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Pay_Confirm_Notify_Req(), b);
			switch (num)
			{
			case 1:
				a.orderId = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Pay_Confirm_Notify_Req(), b);
		return a;
	}

	/// <summary>
	/// No members, so an empty body.
	/// </summary>
	private static void WriteC2GS_Task_GetRunning_Req(global::rennotia.C2GS_Task_GetRunning_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Task_GetRunning_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Task_GetRunning_Req), a.GetType());
	}

	/// <summary>
	/// Skips any field and always returns an instance.
	/// </summary>
	private static global::rennotia.C2GS_Task_GetRunning_Req ReadC2GS_Task_GetRunning_Req(global::rennotia.C2GS_Task_GetRunning_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Task_GetRunning_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Task_GetRunning_Req(), b);
		return a;
	}

	/// <summary>
	/// All seven fields of this type, nested in GS2C_Arena_Info_Res, are optional. Ints are dropped
	/// at 0 and the three strings when null or empty. It is written only as one entry of the
	/// arenaRoleRanking list.
	/// </summary>
	private static void WriteArena_Role_Ranking(global::rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking), a.GetType());
		int value1 = a.admiralDegree;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		string value2 = a.admiralName;
		if (value2 != null && value2 != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		string value3 = a.admiralAvatar;
		if (value3 != null && value3 != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		int value4 = a.ranking;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.roleId;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.deviceModel;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		string value7 = a.roleAddress;
		if (value7 != null && value7 != "")
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, b);
			ProtoWriter.WriteString(value7, b);
		}
	}

	/// <summary>
	/// Fields 1 to 7 fill the ranking entry. With every field optional, an empty entry yields an
	/// instance with nothing set by this method.
	/// </summary>
	private static global::rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking ReadArena_Role_Ranking(global::rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking(), b);
			switch (num)
			{
			case 1:
				a.admiralDegree = b.ReadInt32();
				continue;
			case 2:
				a.admiralName = b.ReadString();
				continue;
			case 3:
				a.admiralAvatar = b.ReadString();
				continue;
			case 4:
				a.ranking = b.ReadInt32();
				continue;
			case 5:
				a.roleId = b.ReadInt32();
				continue;
			case 6:
				a.deviceModel = b.ReadInt32();
				continue;
			case 7:
				a.roleAddress = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking(), b);
		return a;
	}

	/// <summary>
	/// Both reward amounts are optional and dropped at 0, so a reward holding only zeros writes no
	/// bytes.
	/// </summary>
	private static void WriteArena_Role_Reward(global::rennotia.GS2C_Arena_Info_Res.Arena_Role_Reward a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Arena_Info_Res.Arena_Role_Reward))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Info_Res.Arena_Role_Reward), a.GetType());
		int value1 = a.arenaFeat;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.arenaMoney;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
	}

	/// <summary>
	/// Fields 1 and 2 fill arenaFeat and arenaMoney.
	/// </summary>
	private static global::rennotia.GS2C_Arena_Info_Res.Arena_Role_Reward ReadArena_Role_Reward(global::rennotia.GS2C_Arena_Info_Res.Arena_Role_Reward a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Info_Res.Arena_Role_Reward(), b);
			switch (num)
			{
			case 1:
				a.arenaFeat = b.ReadInt32();
				continue;
			case 2:
				a.arenaMoney = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Info_Res.Arena_Role_Reward(), b);
		return a;
	}

	/// <summary>
	/// Six optional fields: roleId, rankingChange, winningStreakNum and deviceModel are left out at
	/// 0, admiralName when null or empty, and rankingTop when false. A negative rankingChange costs
	/// ten bytes as a sign-extended varint.
	/// </summary>
	private static void WriteArena_Push(global::rennotia.GS2C_Arena_Info_Res.Arena_Push a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Arena_Info_Res.Arena_Push))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Info_Res.Arena_Push), a.GetType());
		int value1 = a.roleId;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		string value2 = a.admiralName;
		if (value2 != null && value2 != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		bool value3 = a.rankingTop;
		if (value3 != false)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value3, b);
		}
		int value4 = a.rankingChange;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.winningStreakNum;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.deviceModel;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
	}

	/// <summary>
	/// Fields 1 to 6 fill the push entry, with rankingTop read back through ReadBoolean.
	/// </summary>
	private static global::rennotia.GS2C_Arena_Info_Res.Arena_Push ReadArena_Push(global::rennotia.GS2C_Arena_Info_Res.Arena_Push a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Info_Res.Arena_Push(), b);
			switch (num)
			{
			case 1:
				a.roleId = b.ReadInt32();
				continue;
			case 2:
				a.admiralName = b.ReadString();
				continue;
			case 3:
				a.rankingTop = b.ReadBoolean();
				continue;
			case 4:
				a.rankingChange = b.ReadInt32();
				continue;
			case 5:
				a.winningStreakNum = b.ReadInt32();
				continue;
			case 6:
				a.deviceModel = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Info_Res.Arena_Push(), b);
		return a;
	}

	/// <summary>
	/// Both battle reward amounts are optional and dropped at 0.
	/// </summary>
	private static void WriteArena_Battle_Reward(global::rennotia.GS2C_Arena_Info_Res.Arena_Battle_Reward a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Arena_Info_Res.Arena_Battle_Reward))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Info_Res.Arena_Battle_Reward), a.GetType());
		int value1 = a.arenaBattleFeat;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.arenaBattleMoney;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
	}

	/// <summary>
	/// Fields 1 and 2 fill arenaBattleFeat and arenaBattleMoney.
	/// </summary>
	private static global::rennotia.GS2C_Arena_Info_Res.Arena_Battle_Reward ReadArena_Battle_Reward(global::rennotia.GS2C_Arena_Info_Res.Arena_Battle_Reward a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Info_Res.Arena_Battle_Reward(), b);
			switch (num)
			{
			case 1:
				a.arenaBattleFeat = b.ReadInt32();
				continue;
			case 2:
				a.arenaBattleMoney = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Info_Res.Arena_Battle_Reward(), b);
		return a;
	}

	/// <summary>
	/// errorCode is the only unconditional field. Optional ints and longs are dropped at 0. The two
	/// lists write one tagged entry per element in fields 5 and 8. The two reward sub-messages in
	/// fields 6 and 9 go out only when non-null. Field 10 uses the one-byte tag 50.
	/// </summary>
	private static void WriteGS2C_Arena_Info_Res(global::rennotia.GS2C_Arena_Info_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Arena_Info_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Info_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.Role_Ranking;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		// A long written with WriteInt64, so its reader must use ReadInt64; the same holds for
		// Ranking_Battle_CD in field 7.
		long value3 = a.Ranking_Reward_Recive_Time;
		if (value3 != 0L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt64(value3, b);
		}
		int value4 = a.Ranking_Battle_Num;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		List<global::rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking> list5 = a.arenaRoleRanking;
		if (list5 != null)
		{
			foreach (global::rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking item5 in list5)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, b);
				SubItemToken token5 = ProtoWriter.StartSubItem(item5, b);
				WriteArena_Role_Ranking(item5, b);
				ProtoWriter.EndSubItem(token5, b);
			}
		}
		// A non-null arenaRoleReward is written even when both its amounts are 0, as 32 00 (tag
		// and zero length), so the receiver still ends up with a non-null object.
		global::rennotia.GS2C_Arena_Info_Res.Arena_Role_Reward value6 = a.arenaRoleReward;
		if (value6 != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, b);
			SubItemToken token6 = ProtoWriter.StartSubItem(value6, b);
			WriteArena_Role_Reward(value6, b);
			ProtoWriter.EndSubItem(token6, b);
		}
		long value7 = a.Ranking_Battle_CD;
		if (value7 != 0L)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt64(value7, b);
		}
		List<global::rennotia.GS2C_Arena_Info_Res.Arena_Push> list8 = a.arenaPush;
		if (list8 != null)
		{
			foreach (global::rennotia.GS2C_Arena_Info_Res.Arena_Push item8 in list8)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, b);
				SubItemToken token8 = ProtoWriter.StartSubItem(item8, b);
				WriteArena_Push(item8, b);
				ProtoWriter.EndSubItem(token8, b);
			}
		}
		global::rennotia.GS2C_Arena_Info_Res.Arena_Battle_Reward value9 = a.arenaBattleReward;
		if (value9 != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, b);
			SubItemToken token9 = ProtoWriter.StartSubItem(value9, b);
			WriteArena_Battle_Reward(value9, b);
			ProtoWriter.EndSubItem(token9, b);
		}
		int value10 = a.arenaBattleBuyNum;
		if (value10 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt32(value10, b);
		}
	}

	/// <summary>
	/// Lists 5 and 8 are appended to through their properties, and reward fields 6 and 9 merge into
	/// the existing objects when present. The two long fields use ReadInt64 to match their writes.
	/// </summary>
	private static global::rennotia.GS2C_Arena_Info_Res ReadGS2C_Arena_Info_Res(global::rennotia.GS2C_Arena_Info_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Info_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.Role_Ranking = b.ReadInt32();
				continue;
			case 3:
				a.Ranking_Reward_Recive_Time = b.ReadInt64();
				continue;
			case 4:
				a.Ranking_Battle_Num = b.ReadInt32();
				continue;
			case 5:
				List<global::rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking> list5 = a.arenaRoleRanking;
				int field5 = b.FieldNumber;
				do
				{
					SubItemToken token5_ = ProtoReader.StartSubItem(b);
					list5.Add(ReadArena_Role_Ranking(null, b));
					ProtoReader.EndSubItem(token5_, b);
				} while (b.TryReadFieldHeader(field5));
				continue;
			case 6:
				// Passing the current arenaRoleReward lets a second field 6 merge into the first
				// rather than replace it.
				SubItemToken token6 = ProtoReader.StartSubItem(b);
				global::rennotia.GS2C_Arena_Info_Res.Arena_Role_Reward value6 = ReadArena_Role_Reward(a.arenaRoleReward, b);
				ProtoReader.EndSubItem(token6, b);
				if (value6 != null)
					a.arenaRoleReward = value6;
				continue;
			case 7:
				a.Ranking_Battle_CD = b.ReadInt64();
				continue;
			case 8:
				List<global::rennotia.GS2C_Arena_Info_Res.Arena_Push> list8 = a.arenaPush;
				int field8 = b.FieldNumber;
				do
				{
					SubItemToken token8_ = ProtoReader.StartSubItem(b);
					list8.Add(ReadArena_Push(null, b));
					ProtoReader.EndSubItem(token8_, b);
				} while (b.TryReadFieldHeader(field8));
				continue;
			case 9:
				SubItemToken token9 = ProtoReader.StartSubItem(b);
				global::rennotia.GS2C_Arena_Info_Res.Arena_Battle_Reward value9 = ReadArena_Battle_Reward(a.arenaBattleReward, b);
				ProtoReader.EndSubItem(token9, b);
				if (value9 != null)
					a.arenaBattleReward = value9;
				continue;
			case 10:
				a.arenaBattleBuyNum = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Info_Res(), b);
		return a;
	}

	/// <summary>
	/// memberID is always written. roleID and admiralDegree are written only when non-zero, the two
	/// strings only when non-empty, and isTeamLeader only when true.
	/// </summary>
	private static void WriteBI_PortDefense_Team_Member_Mes(global::rennotia.BI_PortDefense_Team_Member_Mes a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.BI_PortDefense_Team_Member_Mes))
			ThrowUnexpectedSubtype(typeof(global::rennotia.BI_PortDefense_Team_Member_Mes), a.GetType());
		int value1 = a.memberID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.roleID;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		string value3 = a.admiralName;
		if (value3 != null && value3 != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		string value4 = a.admiralAvatar;
		if (value4 != null && value4 != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(value4, b);
		}
		bool value5 = a.isTeamLeader;
		if (value5 != false)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value5, b);
		}
		int value6 = a.admiralDegree;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
	}

	/// <summary>
	/// Fields 1 to 6 fill the team member, with isTeamLeader read as a bool.
	/// </summary>
	private static global::rennotia.BI_PortDefense_Team_Member_Mes ReadBI_PortDefense_Team_Member_Mes(global::rennotia.BI_PortDefense_Team_Member_Mes a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.BI_PortDefense_Team_Member_Mes(), b);
			switch (num)
			{
			case 1:
				a.memberID = b.ReadInt32();
				continue;
			case 2:
				a.roleID = b.ReadInt32();
				continue;
			case 3:
				a.admiralName = b.ReadString();
				continue;
			case 4:
				a.admiralAvatar = b.ReadString();
				continue;
			case 5:
				a.isTeamLeader = b.ReadBoolean();
				continue;
			case 6:
				a.admiralDegree = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.BI_PortDefense_Team_Member_Mes(), b);
		return a;
	}

	/// <summary>
	/// roleId is required. Admiral_Name is skipped only when null, so an empty name is still sent,
	/// while Admiral_Avatar and location are skipped when null or empty. level and Arena_Ranking
	/// are dropped at 0.
	/// </summary>
	private static void WriteNearby_Friend_Res(global::rennotia.Nearby_Friend_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Nearby_Friend_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Nearby_Friend_Res), a.GetType());
		int value1 = a.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		string value2 = a.Admiral_Name;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		string value3 = a.Admiral_Avatar;
		if (value3 != null && value3 != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		int value4 = a.level;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.Arena_Ranking;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		string value6 = a.location;
		if (value6 != null && value6 != "")
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, b);
			ProtoWriter.WriteString(value6, b);
		}
	}

	/// <summary>
	/// Fields 1 to 6 fill the nearby-friend entry.
	/// </summary>
	private static global::rennotia.Nearby_Friend_Res ReadNearby_Friend_Res(global::rennotia.Nearby_Friend_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Nearby_Friend_Res(), b);
			switch (num)
			{
			case 1:
				a.roleId = b.ReadInt32();
				continue;
			case 2:
				a.Admiral_Name = b.ReadString();
				continue;
			case 3:
				a.Admiral_Avatar = b.ReadString();
				continue;
			case 4:
				a.level = b.ReadInt32();
				continue;
			case 5:
				a.Arena_Ranking = b.ReadInt32();
				continue;
			case 6:
				a.location = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Nearby_Friend_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode and offset are both written unconditionally, then one field 3 entry (tag 1A) per
	/// Nearby_Friend_Res in friendRes.
	/// </summary>
	private static void WriteGS2C_Nearby_Friend_List_Res(global::rennotia.GS2C_Nearby_Friend_List_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Nearby_Friend_List_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Nearby_Friend_List_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.offset;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		List<global::rennotia.Nearby_Friend_Res> list3 = a.friendRes;
		if (list3 != null)
		{
			foreach (global::rennotia.Nearby_Friend_Res item3 in list3)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				SubItemToken token3 = ProtoWriter.StartSubItem(item3, b);
				WriteNearby_Friend_Res(item3, b);
				ProtoWriter.EndSubItem(token3, b);
			}
		}
	}

	/// <summary>
	/// Fields 1 and 2 fill errorCode and offset. Consecutive field 3 entries become new
	/// Nearby_Friend_Res objects appended to friendRes.
	/// </summary>
	private static global::rennotia.GS2C_Nearby_Friend_List_Res ReadGS2C_Nearby_Friend_List_Res(global::rennotia.GS2C_Nearby_Friend_List_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Nearby_Friend_List_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.offset = b.ReadInt32();
				continue;
			case 3:
				List<global::rennotia.Nearby_Friend_Res> list3 = a.friendRes;
				int field3 = b.FieldNumber;
				do
				{
					SubItemToken token3_ = ProtoReader.StartSubItem(b);
					list3.Add(ReadNearby_Friend_Res(null, b));
					ProtoReader.EndSubItem(token3_, b);
				} while (b.TryReadFieldHeader(field3));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Nearby_Friend_List_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode always. remainTime is a long dropped at 0; rewardMoney and rewardFeat are ints
	/// dropped at 0.
	/// </summary>
	private static void WriteGS2C_Arena_Ranking_Reward_Res(global::rennotia.GS2C_Arena_Ranking_Reward_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Arena_Ranking_Reward_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Ranking_Reward_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		long value2 = a.remainTime;
		if (value2 != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt64(value2, b);
		}
		int value3 = a.rewardMoney;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.rewardFeat;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
	}

	/// <summary>
	/// remainTime is read with ReadInt64 to match its 64-bit write; the other fields are ints.
	/// </summary>
	private static global::rennotia.GS2C_Arena_Ranking_Reward_Res ReadGS2C_Arena_Ranking_Reward_Res(global::rennotia.GS2C_Arena_Ranking_Reward_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Ranking_Reward_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.remainTime = b.ReadInt64();
				continue;
			case 3:
				a.rewardMoney = b.ReadInt32();
				continue;
			case 4:
				a.rewardFeat = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Ranking_Reward_Res(), b);
		return a;
	}

	/// <summary>
	/// Team_ID and battleWave are both required and always written.
	/// </summary>
	private static void WriteC2GS_Port_Defense_Battle_Req(global::rennotia.C2GS_Port_Defense_Battle_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Port_Defense_Battle_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Port_Defense_Battle_Req), a.GetType());
		int value1 = a.Team_ID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.battleWave;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Fields 1 and 2 fill Team_ID and battleWave.
	/// </summary>
	private static global::rennotia.C2GS_Port_Defense_Battle_Req ReadC2GS_Port_Defense_Battle_Req(global::rennotia.C2GS_Port_Defense_Battle_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Port_Defense_Battle_Req(), b);
			switch (num)
			{
			case 1:
				a.Team_ID = b.ReadInt32();
				continue;
			case 2:
				a.battleWave = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Port_Defense_Battle_Req(), b);
		return a;
	}

	/// <summary>
	/// Same layout as Item_Store_Get_All_Res: errorCode, then one field 2 entry per Item_Pack.
	/// </summary>
	private static void WritePack_Add_Pack_Res(global::rennotia.Pack_Add_Pack_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Pack_Add_Pack_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Pack_Add_Pack_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.Item_Pack> list2 = a.itemPackList;
		if (list2 != null)
		{
			foreach (global::rennotia.Item_Pack item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WriteItem_Pack(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
	}

	/// <summary>
	/// Appends each field 2 entry to itemPackList as a new Item_Pack.
	/// </summary>
	private static global::rennotia.Pack_Add_Pack_Res ReadPack_Add_Pack_Res(global::rennotia.Pack_Add_Pack_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Pack_Add_Pack_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.Item_Pack> list2 = a.itemPackList;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadItem_Pack(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Pack_Add_Pack_Res(), b);
		return a;
	}

	/// <summary>
	/// No members, so an empty body.
	/// </summary>
	private static void WriteC2GS_Add_Role_Current_Life_Req(global::rennotia.C2GS_Add_Role_Current_Life_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Add_Role_Current_Life_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Add_Role_Current_Life_Req), a.GetType());
	}

	/// <summary>
	/// Skips any field and returns an instance.
	/// </summary>
	private static global::rennotia.C2GS_Add_Role_Current_Life_Req ReadC2GS_Add_Role_Current_Life_Req(global::rennotia.C2GS_Add_Role_Current_Life_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Add_Role_Current_Life_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Add_Role_Current_Life_Req(), b);
		return a;
	}

	/// <summary>
	/// rankPackageIsReceive is written only when true, as 10 01.
	/// </summary>
	private static void WriteGS2C_Receive_Rank_Package_Res(global::rennotia.GS2C_Receive_Rank_Package_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Receive_Rank_Package_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Receive_Rank_Package_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		bool value2 = a.rankPackageIsReceive;
		if (value2 != false)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value2, b);
		}
	}

	/// <summary>
	/// Fields 1 and 2 fill errorCode and rankPackageIsReceive.
	/// </summary>
	private static global::rennotia.GS2C_Receive_Rank_Package_Res ReadGS2C_Receive_Rank_Package_Res(global::rennotia.GS2C_Receive_Rank_Package_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Receive_Rank_Package_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.rankPackageIsReceive = b.ReadBoolean();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Receive_Rank_Package_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode and titleType are always written. tilePrefix and condition are skipped only when
	/// null, so empty strings still appear as zero-length fields.
	/// </summary>
	private static void WriteGS2C_Title_Res(global::rennotia.GS2C_Title_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Title_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Title_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.titleType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		string value3 = a.tilePrefix;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		string value4 = a.condition;
		if (value4 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(value4, b);
		}
	}

	/// <summary>
	/// Fields 1 to 4 fill the title reply.
	/// </summary>
	private static global::rennotia.GS2C_Title_Res ReadGS2C_Title_Res(global::rennotia.GS2C_Title_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Title_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.titleType = b.ReadInt32();
				continue;
			case 3:
				a.tilePrefix = b.ReadString();
				continue;
			case 4:
				a.condition = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Title_Res(), b);
		return a;
	}

	/// <summary>
	/// taskId is required and always written.
	/// </summary>
	private static void WriteC2GS_TaskDaily_Complete_Req(global::rennotia.C2GS_TaskDaily_Complete_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_TaskDaily_Complete_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_TaskDaily_Complete_Req), a.GetType());
		int value1 = a.taskId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Field 1 fills taskId.
	/// </summary>
	private static global::rennotia.C2GS_TaskDaily_Complete_Req ReadC2GS_TaskDaily_Complete_Req(global::rennotia.C2GS_TaskDaily_Complete_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_TaskDaily_Complete_Req(), b);
			switch (num)
			{
			case 1:
				a.taskId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_TaskDaily_Complete_Req(), b);
		return a;
	}

	/// <summary>
	/// Admiral_Name is skipped only when null, so an empty name is still sent as 0A 00.
	/// </summary>
	private static void WriteC2GS_Add_Friend_Req(global::rennotia.C2GS_Add_Friend_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Add_Friend_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Add_Friend_Req), a.GetType());
		string value1 = a.Admiral_Name;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
	}

	/// <summary>
	/// Field 1 fills Admiral_Name.
	/// </summary>
	private static global::rennotia.C2GS_Add_Friend_Req ReadC2GS_Add_Friend_Req(global::rennotia.C2GS_Add_Friend_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Add_Friend_Req(), b);
			switch (num)
			{
			case 1:
				a.Admiral_Name = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Add_Friend_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode always, oil only when non-zero.
	/// </summary>
	private static void WriteGS2C_Grant_GetOil_Res(global::rennotia.GS2C_Grant_GetOil_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Grant_GetOil_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Grant_GetOil_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.oil;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
	}

	/// <summary>
	/// Fields 1 and 2 fill errorCode and oil.
	/// </summary>
	private static global::rennotia.GS2C_Grant_GetOil_Res ReadGS2C_Grant_GetOil_Res(global::rennotia.GS2C_Grant_GetOil_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Grant_GetOil_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.oil = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Grant_GetOil_Res(), b);
		return a;
	}

	/// <summary>
	/// roleName and message are each skipped only when null. With both null the body is empty, and
	/// empty strings are sent as zero-length fields.
	/// </summary>
	private static void WriteC2GS_Notify_Add_Req(global::rennotia.C2GS_Notify_Add_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Notify_Add_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Notify_Add_Req), a.GetType());
		string value1 = a.roleName;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
		string value2 = a.message;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
	}

	/// <summary>
	/// Fields 1 and 2 fill roleName and message.
	/// </summary>
	private static global::rennotia.C2GS_Notify_Add_Req ReadC2GS_Notify_Add_Req(global::rennotia.C2GS_Notify_Add_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Notify_Add_Req(), b);
			switch (num)
			{
			case 1:
				a.roleName = b.ReadString();
				continue;
			case 2:
				a.message = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Notify_Add_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode always; currentExploreId and skipCost only when non-zero.
	/// </summary>
	private static void WriteExplore_Skip_Cost_Res(global::rennotia.Explore_Skip_Cost_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Explore_Skip_Cost_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Skip_Cost_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.currentExploreId;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.skipCost;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
	}

	/// <summary>
	/// Fields 1 to 3 fill the skip-cost reply.
	/// </summary>
	private static global::rennotia.Explore_Skip_Cost_Res ReadExplore_Skip_Cost_Res(global::rennotia.Explore_Skip_Cost_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Explore_Skip_Cost_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.currentExploreId = b.ReadInt32();
				continue;
			case 3:
				a.skipCost = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Explore_Skip_Cost_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode always. battleResult is a BI_PortContend_Battle_Result_Mes sub-message in field 2,
	/// written only when non-null. Inside that sub-message a member of the same name is an int, so
	/// the two battleResult members are different things.
	/// </summary>
	private static void WriteGS2C_PortContend_Battle_Notify_Res(global::rennotia.GS2C_PortContend_Battle_Notify_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortContend_Battle_Notify_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortContend_Battle_Notify_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		global::rennotia.BI_PortContend_Battle_Result_Mes value2 = a.battleResult;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(value2, b);
			WriteBI_PortContend_Battle_Result_Mes(value2, b);
			ProtoWriter.EndSubItem(token2, b);
		}
	}

	/// <summary>
	/// Field 2 merges into the current battleResult object through
	/// ReadBI_PortContend_Battle_Result_Mes and stores the instance it returns.
	/// </summary>
	private static global::rennotia.GS2C_PortContend_Battle_Notify_Res ReadGS2C_PortContend_Battle_Notify_Res(global::rennotia.GS2C_PortContend_Battle_Notify_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortContend_Battle_Notify_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				global::rennotia.BI_PortContend_Battle_Result_Mes value2 = ReadBI_PortContend_Battle_Result_Mes(a.battleResult, b);
				ProtoReader.EndSubItem(token2, b);
				if (value2 != null)
					a.battleResult = value2;
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortContend_Battle_Notify_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode only, always written.
	/// </summary>
	private static void WriteGS2C_ArmySoul_Swallow_Res(global::rennotia.GS2C_ArmySoul_Swallow_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_ArmySoul_Swallow_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_ArmySoul_Swallow_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Field 1 fills errorCode.
	/// </summary>
	private static global::rennotia.GS2C_ArmySoul_Swallow_Res ReadGS2C_ArmySoul_Swallow_Res(global::rennotia.GS2C_ArmySoul_Swallow_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_ArmySoul_Swallow_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_ArmySoul_Swallow_Res(), b);
		return a;
	}

	/// <summary>
	/// buyType is required and always written.
	/// </summary>
	private static void WriteC2GS_PortDefense_Buy_Inspire_Req(global::rennotia.C2GS_PortDefense_Buy_Inspire_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_PortDefense_Buy_Inspire_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_PortDefense_Buy_Inspire_Req), a.GetType());
		int value1 = a.buyType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Field 1 fills buyType.
	/// </summary>
	private static global::rennotia.C2GS_PortDefense_Buy_Inspire_Req ReadC2GS_PortDefense_Buy_Inspire_Req(global::rennotia.C2GS_PortDefense_Buy_Inspire_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortDefense_Buy_Inspire_Req(), b);
			switch (num)
			{
			case 1:
				a.buyType = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortDefense_Buy_Inspire_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode always. roleWarShipId is dropped when it is -1 rather than 0, so a ship id of 0 is
	/// sent as 10 00. coolingEndTime, a long, is dropped at 0, and isBang when false.
	/// </summary>
	private static void WriteEquipment_Reinforce_Res(global::rennotia.Equipment_Reinforce_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Equipment_Reinforce_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Equipment_Reinforce_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.roleWarShipId;
		// -1 is this field's default, so it is the value that costs nothing; written, it would
		// take ten bytes as a sign-extended varint.
		if (value2 != -1)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		long value3 = a.coolingEndTime;
		if (value3 != 0L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt64(value3, b);
		}
		bool value4 = a.isBang;
		if (value4 != false)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value4, b);
		}
	}

	/// <summary>
	/// An absent field 2 leaves roleWarShipId as the instance starts, so -1 survives a round trip
	/// only if the class starts the field at -1.
	/// </summary>
	private static global::rennotia.Equipment_Reinforce_Res ReadEquipment_Reinforce_Res(global::rennotia.Equipment_Reinforce_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Equipment_Reinforce_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.roleWarShipId = b.ReadInt32();
				continue;
			case 3:
				a.coolingEndTime = b.ReadInt64();
				continue;
			case 4:
				a.isBang = b.ReadBoolean();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Equipment_Reinforce_Res(), b);
		return a;
	}

	/// <summary>
	/// Same layout as the army-soul change request: generalListId always, then optional Item_Pack
	/// sub-messages in fields 2 and 3.
	/// </summary>
	private static void WritePack_General_Change_Equipment_Req(global::rennotia.Pack_General_Change_Equipment_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Pack_General_Change_Equipment_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Pack_General_Change_Equipment_Req), a.GetType());
		int value1 = a.generalListId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		global::rennotia.Item_Pack value2 = a.fromItemPack;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(value2, b);
			WriteItem_Pack(value2, b);
			ProtoWriter.EndSubItem(token2, b);
		}
		global::rennotia.Item_Pack value3 = a.toItemPack;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token3 = ProtoWriter.StartSubItem(value3, b);
			WriteItem_Pack(value3, b);
			ProtoWriter.EndSubItem(token3, b);
		}
	}

	/// <summary>
	/// Fields 2 and 3 merge into the existing fromItemPack and toItemPack, and the returned
	/// instances are stored back.
	/// </summary>
	private static global::rennotia.Pack_General_Change_Equipment_Req ReadPack_General_Change_Equipment_Req(global::rennotia.Pack_General_Change_Equipment_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Pack_General_Change_Equipment_Req(), b);
			switch (num)
			{
			case 1:
				a.generalListId = b.ReadInt32();
				continue;
			case 2:
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				global::rennotia.Item_Pack value2 = ReadItem_Pack(a.fromItemPack, b);
				ProtoReader.EndSubItem(token2, b);
				if (value2 != null)
					a.fromItemPack = value2;
				continue;
			case 3:
				SubItemToken token3 = ProtoReader.StartSubItem(b);
				global::rennotia.Item_Pack value3 = ReadItem_Pack(a.toItemPack, b);
				ProtoReader.EndSubItem(token3, b);
				if (value3 != null)
					a.toItemPack = value3;
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Pack_General_Change_Equipment_Req(), b);
		return a;
	}

	/// <summary>
	/// A reply with no members, so nothing is written.
	/// </summary>
	private static void WriteGift_Have_New_Res(global::rennotia.Gift_Have_New_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Gift_Have_New_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Gift_Have_New_Res), a.GetType());
	}

	/// <summary>
	/// Skips everything and returns an instance.
	/// </summary>
	private static global::rennotia.Gift_Have_New_Res ReadGift_Have_New_Res(global::rennotia.Gift_Have_New_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Gift_Have_New_Res(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Gift_Have_New_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode only, always written.
	/// </summary>
	private static void WriteGS2C_PortContend_Exit_Res(global::rennotia.GS2C_PortContend_Exit_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortContend_Exit_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortContend_Exit_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Field 1 fills errorCode.
	/// </summary>
	private static global::rennotia.GS2C_PortContend_Exit_Res ReadGS2C_PortContend_Exit_Res(global::rennotia.GS2C_PortContend_Exit_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortContend_Exit_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortContend_Exit_Res(), b);
		return a;
	}

	/// <summary>
	/// All five fields are required, the bool included: hasFreeDraw false still goes out as 18 00,
	/// unlike the optional bools elsewhere that are written only when true.
	/// </summary>
	private static void WriteShip_Blueprint_Engineer(global::rennotia.Ship_Blueprint_Engineer a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Ship_Blueprint_Engineer))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Ship_Blueprint_Engineer), a.GetType());
		int value1 = a.shipBlueprintEngineerId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.cdTime;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		bool value3 = a.hasFreeDraw;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteBoolean(value3, b);
		int value4 = a.consumeIngot;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(value4, b);
		int value5 = a.consumeHonour;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteInt32(value5, b);
	}

	/// <summary>
	/// Fields 1 to 5 fill the engineer entry.
	/// </summary>
	private static global::rennotia.Ship_Blueprint_Engineer ReadShip_Blueprint_Engineer(global::rennotia.Ship_Blueprint_Engineer a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Ship_Blueprint_Engineer(), b);
			switch (num)
			{
			case 1:
				a.shipBlueprintEngineerId = b.ReadInt32();
				continue;
			case 2:
				a.cdTime = b.ReadInt32();
				continue;
			case 3:
				a.hasFreeDraw = b.ReadBoolean();
				continue;
			case 4:
				a.consumeIngot = b.ReadInt32();
				continue;
			case 5:
				a.consumeHonour = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Ship_Blueprint_Engineer(), b);
		return a;
	}

	/// <summary>
	/// errorCode only, always written.
	/// </summary>
	private static void WriteGS2C_PortDefense_Notify_Close_Res(global::rennotia.GS2C_PortDefense_Notify_Close_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortDefense_Notify_Close_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortDefense_Notify_Close_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Field 1 fills errorCode.
	/// </summary>
	private static global::rennotia.GS2C_PortDefense_Notify_Close_Res ReadGS2C_PortDefense_Notify_Close_Res(global::rennotia.GS2C_PortDefense_Notify_Close_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_Close_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_Close_Res(), b);
		return a;
	}

	/// <summary>
	/// chestId is required and always written.
	/// </summary>
	private static void WriteC2GS_Random_Copy_Chest_Req(global::rennotia.C2GS_Random_Copy_Chest_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Random_Copy_Chest_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Random_Copy_Chest_Req), a.GetType());
		int value1 = a.chestId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Field 1 fills chestId.
	/// </summary>
	private static global::rennotia.C2GS_Random_Copy_Chest_Req ReadC2GS_Random_Copy_Chest_Req(global::rennotia.C2GS_Random_Copy_Chest_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Random_Copy_Chest_Req(), b);
			switch (num)
			{
			case 1:
				a.chestId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Random_Copy_Chest_Req(), b);
		return a;
	}

	/// <summary>
	/// isOpen is required, so false is sent as 10 00, and a reader can tell a closed state from a
	/// missing field.
	/// </summary>
	private static void WriteGS2C_PortContend_IsBegin_Res(global::rennotia.GS2C_PortContend_IsBegin_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortContend_IsBegin_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortContend_IsBegin_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		bool value2 = a.isOpen;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteBoolean(value2, b);
	}

	/// <summary>
	/// Fields 1 and 2 fill errorCode and isOpen.
	/// </summary>
	private static global::rennotia.GS2C_PortContend_IsBegin_Res ReadGS2C_PortContend_IsBegin_Res(global::rennotia.GS2C_PortContend_IsBegin_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortContend_IsBegin_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.isOpen = b.ReadBoolean();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortContend_IsBegin_Res(), b);
		return a;
	}

	/// <summary>
	/// Both fields of this attribute, nested in GS2C_Manager_Item_Add_Res, are required: type 3
	/// with value 20 gives 08 03 10 14.
	/// </summary>
	private static void WriteDoctrineAdditionAttibute(global::rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute), a.GetType());
		int value1 = a.type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.value;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Fields 1 and 2 fill type and value.
	/// </summary>
	private static global::rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute ReadDoctrineAdditionAttibute(global::rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute(), b);
			switch (num)
			{
			case 1:
				a.type = b.ReadInt32();
				continue;
			case 2:
				a.value = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute(), b);
		return a;
	}

	/// <summary>
	/// Six required ints in fields 1 to 6, then one field 7 entry (tag 3A) per
	/// DoctrineAdditionAttibute in additionAttibutes.
	/// </summary>
	private static void WriteGS2C_Manager_Item_Add_Res(global::rennotia.GS2C_Manager_Item_Add_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Manager_Item_Add_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Manager_Item_Add_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.packType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.serialNumber;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
		int value4 = a.itemId;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(value4, b);
		int value5 = a.strengthenLevel;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteInt32(value5, b);
		int value6 = a.amount;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteInt32(value6, b);
		List<global::rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute> list7 = a.additionAttibutes;
		if (list7 != null)
		{
			foreach (global::rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute item7 in list7)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, b);
				SubItemToken token7 = ProtoWriter.StartSubItem(item7, b);
				WriteDoctrineAdditionAttibute(item7, b);
				ProtoWriter.EndSubItem(token7, b);
			}
		}
	}

	/// <summary>
	/// Consecutive field 7 entries are read into new DoctrineAdditionAttibute objects and appended
	/// to additionAttibutes.
	/// </summary>
	private static global::rennotia.GS2C_Manager_Item_Add_Res ReadGS2C_Manager_Item_Add_Res(global::rennotia.GS2C_Manager_Item_Add_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Item_Add_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.packType = b.ReadInt32();
				continue;
			case 3:
				a.serialNumber = b.ReadInt32();
				continue;
			case 4:
				a.itemId = b.ReadInt32();
				continue;
			case 5:
				a.strengthenLevel = b.ReadInt32();
				continue;
			case 6:
				a.amount = b.ReadInt32();
				continue;
			case 7:
				List<global::rennotia.GS2C_Manager_Item_Add_Res.DoctrineAdditionAttibute> list7 = a.additionAttibutes;
				int field7 = b.FieldNumber;
				do
				{
					SubItemToken token7_ = ProtoReader.StartSubItem(b);
					list7.Add(ReadDoctrineAdditionAttibute(null, b));
					ProtoReader.EndSubItem(token7_, b);
				} while (b.TryReadFieldHeader(field7));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Item_Add_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode, then one field 2 entry per Role_WarShip. Each entry nests Item_Pack, Player_Item
	/// and their parts, so one ship can produce several levels of length-prefixed bodies.
	/// </summary>
	private static void WriteWarShip_Info_Res(global::rennotia.WarShip_Info_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.WarShip_Info_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.WarShip_Info_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.Role_WarShip> list2 = a.roleWarShip;
		if (list2 != null)
		{
			foreach (global::rennotia.Role_WarShip item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WriteRole_WarShip(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
	}

	/// <summary>
	/// Appends each field 2 entry to roleWarShip through ReadRole_WarShip.
	/// </summary>
	private static global::rennotia.WarShip_Info_Res ReadWarShip_Info_Res(global::rennotia.WarShip_Info_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.WarShip_Info_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.Role_WarShip> list2 = a.roleWarShip;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadRole_WarShip(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.WarShip_Info_Res(), b);
		return a;
	}

	/// <summary>
	/// No members, empty body.
	/// </summary>
	private static void WriteC2GS_Buy_Oil_Req(global::rennotia.C2GS_Buy_Oil_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Buy_Oil_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Buy_Oil_Req), a.GetType());
	}

	/// <summary>
	/// Skips any field and returns an instance.
	/// </summary>
	private static global::rennotia.C2GS_Buy_Oil_Req ReadC2GS_Buy_Oil_Req(global::rennotia.C2GS_Buy_Oil_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Buy_Oil_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Buy_Oil_Req(), b);
		return a;
	}

	/// <summary>
	/// shipBlueprintEngineerId is required and always written.
	/// </summary>
	private static void WriteShip_Blueprint_Engineer_Draw_Req(global::rennotia.Ship_Blueprint_Engineer_Draw_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Ship_Blueprint_Engineer_Draw_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Ship_Blueprint_Engineer_Draw_Req), a.GetType());
		int value1 = a.shipBlueprintEngineerId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Field 1 fills shipBlueprintEngineerId.
	/// </summary>
	private static global::rennotia.Ship_Blueprint_Engineer_Draw_Req ReadShip_Blueprint_Engineer_Draw_Req(global::rennotia.Ship_Blueprint_Engineer_Draw_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Ship_Blueprint_Engineer_Draw_Req(), b);
			switch (num)
			{
			case 1:
				a.shipBlueprintEngineerId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Ship_Blueprint_Engineer_Draw_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode always. seaPort, a Sea_Port sub-message, is written only when non-null, with its
	/// body produced by WriteSea_Port.
	/// </summary>
	private static void WriteEnter_Port_Res(global::rennotia.Enter_Port_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Enter_Port_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Enter_Port_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		global::rennotia.Sea_Port value2 = a.seaPort;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(value2, b);
			WriteSea_Port(value2, b);
			ProtoWriter.EndSubItem(token2, b);
		}
	}

	/// <summary>
	/// Field 2 merges into the current seaPort and stores the instance ReadSea_Port returns.
	/// </summary>
	private static global::rennotia.Enter_Port_Res ReadEnter_Port_Res(global::rennotia.Enter_Port_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Enter_Port_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				global::rennotia.Sea_Port value2 = ReadSea_Port(a.seaPort, b);
				ProtoReader.EndSubItem(token2, b);
				if (value2 != null)
					a.seaPort = value2;
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Enter_Port_Res(), b);
		return a;
	}

	/// <summary>
	/// Both fields of this entry, nested in Explore_Fall, are required: itemId 5 with itemNum 1
	/// gives 08 05 10 01.
	/// </summary>
	private static void WriteItemList(global::rennotia.Explore_Fall.ItemList a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Explore_Fall.ItemList))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Fall.ItemList), a.GetType());
		int value1 = a.itemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.itemNum;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Fields 1 and 2 fill itemId and itemNum.
	/// </summary>
	private static global::rennotia.Explore_Fall.ItemList ReadItemList(global::rennotia.Explore_Fall.ItemList a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Explore_Fall.ItemList(), b);
			switch (num)
			{
			case 1:
				a.itemId = b.ReadInt32();
				continue;
			case 2:
				a.itemNum = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Explore_Fall.ItemList(), b);
		return a;
	}

	/// <summary>
	/// Fifteen fields, all optional. Fields 1 to 6 and 8 to 15 are ints dropped at 0, and field 7
	/// writes one entry per ItemList. A drop of only money 100 encodes as 08 64.
	/// </summary>
	private static void WriteExplore_Fall(global::rennotia.Explore_Fall a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Explore_Fall))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Fall), a.GetType());
		int value1 = a.money;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.ingot;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.oil;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.technology;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.exp;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.honour;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		List<global::rennotia.Explore_Fall.ItemList> list7 = a.itemList;
		if (list7 != null)
		{
			foreach (global::rennotia.Explore_Fall.ItemList item7 in list7)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, b);
				SubItemToken token7 = ProtoWriter.StartSubItem(item7, b);
				WriteItemList(item7, b);
				ProtoWriter.EndSubItem(token7, b);
			}
		}
		int value8 = a.totalMoney;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
		int value9 = a.totalIngot;
		if (value9 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(value9, b);
		}
		int value10 = a.totalOil;
		if (value10 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt32(value10, b);
		}
		int value11 = a.totalTechnology;
		if (value11 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
			ProtoWriter.WriteInt32(value11, b);
		}
		int value12 = a.totalExp;
		if (value12 != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
			ProtoWriter.WriteInt32(value12, b);
		}
		int value13 = a.totalHonour;
		if (value13 != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
			ProtoWriter.WriteInt32(value13, b);
		}
		int value14 = a.totalDropItemNum;
		if (value14 != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
			ProtoWriter.WriteInt32(value14, b);
		}
		int value15 = a.dropItemNum;
		if (value15 != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, b);
			ProtoWriter.WriteInt32(value15, b);
		}
	}

	/// <summary>
	/// Scalar fields overwrite, and field 7 entries are appended to itemList, which must be
	/// non-null. The list sits in the middle of the numbering, so fields 8 to 15 may arrive before
	/// or after it.
	/// </summary>
	private static global::rennotia.Explore_Fall ReadExplore_Fall(global::rennotia.Explore_Fall a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Explore_Fall(), b);
			switch (num)
			{
			case 1:
				a.money = b.ReadInt32();
				continue;
			case 2:
				a.ingot = b.ReadInt32();
				continue;
			case 3:
				a.oil = b.ReadInt32();
				continue;
			case 4:
				a.technology = b.ReadInt32();
				continue;
			case 5:
				a.exp = b.ReadInt32();
				continue;
			case 6:
				a.honour = b.ReadInt32();
				continue;
			case 7:
				List<global::rennotia.Explore_Fall.ItemList> list7 = a.itemList;
				int field7 = b.FieldNumber;
				do
				{
					SubItemToken token7_ = ProtoReader.StartSubItem(b);
					list7.Add(ReadItemList(null, b));
					ProtoReader.EndSubItem(token7_, b);
				} while (b.TryReadFieldHeader(field7));
				continue;
			case 8:
				a.totalMoney = b.ReadInt32();
				continue;
			case 9:
				a.totalIngot = b.ReadInt32();
				continue;
			case 10:
				a.totalOil = b.ReadInt32();
				continue;
			case 11:
				a.totalTechnology = b.ReadInt32();
				continue;
			case 12:
				a.totalExp = b.ReadInt32();
				continue;
			case 13:
				a.totalHonour = b.ReadInt32();
				continue;
			case 14:
				a.totalDropItemNum = b.ReadInt32();
				continue;
			case 15:
				a.dropItemNum = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Explore_Fall(), b);
		return a;
	}

	/// <summary>
	/// No members, empty body.
	/// </summary>
	private static void WriteC2GS_PortContend_Start_Battle_Req(global::rennotia.C2GS_PortContend_Start_Battle_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_PortContend_Start_Battle_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_PortContend_Start_Battle_Req), a.GetType());
	}

	/// <summary>
	/// Skips any field and returns an instance.
	/// </summary>
	private static global::rennotia.C2GS_PortContend_Start_Battle_Req ReadC2GS_PortContend_Start_Battle_Req(global::rennotia.C2GS_PortContend_Start_Battle_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortContend_Start_Battle_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortContend_Start_Battle_Req(), b);
		return a;
	}

	/// <summary>
	/// Four optional ints, each dropped at 0, so a Copy_Fall of only zeros writes no bytes.
	/// </summary>
	private static void WriteCopy_Fall(global::rennotia.Copy_Fall a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Copy_Fall))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Copy_Fall), a.GetType());
		int value1 = a.money;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.contribution;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.technology;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.addFleetExp;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
	}

	/// <summary>
	/// Fields 1 to 4 fill money, contribution, technology and addFleetExp.
	/// </summary>
	private static global::rennotia.Copy_Fall ReadCopy_Fall(global::rennotia.Copy_Fall a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Copy_Fall(), b);
			switch (num)
			{
			case 1:
				a.money = b.ReadInt32();
				continue;
			case 2:
				a.contribution = b.ReadInt32();
				continue;
			case 3:
				a.technology = b.ReadInt32();
				continue;
			case 4:
				a.addFleetExp = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Copy_Fall(), b);
		return a;
	}

	/// <summary>
	/// errorCode always, copyScore when non-zero, and copyFall as field 3 when non-null. A copyFall
	/// holding only money 10 goes out as 1A 02 08 0A: the tag, body length 2, then the body.
	/// </summary>
	private static void WriteGS2C_Copy_Fall_Res(global::rennotia.GS2C_Copy_Fall_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Copy_Fall_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Copy_Fall_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.copyScore;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		global::rennotia.Copy_Fall value3 = a.copyFall;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token3 = ProtoWriter.StartSubItem(value3, b);
			WriteCopy_Fall(value3, b);
			ProtoWriter.EndSubItem(token3, b);
		}
	}

	/// <summary>
	/// Field 3 merges into the current copyFall and stores the instance ReadCopy_Fall returns.
	/// </summary>
	private static global::rennotia.GS2C_Copy_Fall_Res ReadGS2C_Copy_Fall_Res(global::rennotia.GS2C_Copy_Fall_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Copy_Fall_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.copyScore = b.ReadInt32();
				continue;
			case 3:
				SubItemToken token3 = ProtoReader.StartSubItem(b);
				global::rennotia.Copy_Fall value3 = ReadCopy_Fall(a.copyFall, b);
				ProtoReader.EndSubItem(token3, b);
				if (value3 != null)
					a.copyFall = value3;
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Copy_Fall_Res(), b);
		return a;
	}

	/// <summary>
	/// No members, empty body.
	/// </summary>
	private static void WriteGeneral_Info_Req(global::rennotia.General_Info_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.General_Info_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.General_Info_Req), a.GetType());
	}

	/// <summary>
	/// Skips any field and returns an instance.
	/// </summary>
	private static global::rennotia.General_Info_Req ReadGeneral_Info_Req(global::rennotia.General_Info_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.General_Info_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.General_Info_Req(), b);
		return a;
	}

	/// <summary>
	/// handselType and handselValue are both optional and dropped at 0.
	/// </summary>
	private static void WriteBI_Pay_HandselResources_Mes(global::rennotia.BI_Pay_HandselResources_Mes a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.BI_Pay_HandselResources_Mes))
			ThrowUnexpectedSubtype(typeof(global::rennotia.BI_Pay_HandselResources_Mes), a.GetType());
		int value1 = a.handselType;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.handselValue;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
	}

	/// <summary>
	/// Fields 1 and 2 fill handselType and handselValue.
	/// </summary>
	private static global::rennotia.BI_Pay_HandselResources_Mes ReadBI_Pay_HandselResources_Mes(global::rennotia.BI_Pay_HandselResources_Mes a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.BI_Pay_HandselResources_Mes(), b);
			switch (num)
			{
			case 1:
				a.handselType = b.ReadInt32();
				continue;
			case 2:
				a.handselValue = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.BI_Pay_HandselResources_Mes(), b);
		return a;
	}

	/// <summary>
	/// Same shape as General_Recruit_Res: errorCode always, the two ids only when non-zero.
	/// </summary>
	private static void WriteGeneral_Leave_Res(global::rennotia.General_Leave_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.General_Leave_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.General_Leave_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.generalId;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.generalListId;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
	}

	/// <summary>
	/// Fields 1 to 3 fill errorCode, generalId and generalListId.
	/// </summary>
	private static global::rennotia.General_Leave_Res ReadGeneral_Leave_Res(global::rennotia.General_Leave_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.General_Leave_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.generalId = b.ReadInt32();
				continue;
			case 3:
				a.generalListId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.General_Leave_Res(), b);
		return a;
	}

	/// <summary>
	/// The explore-start request has no members; nothing is written.
	/// </summary>
	private static void WriteExplore_Start_Req(global::rennotia.Explore_Start_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Explore_Start_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Start_Req), a.GetType());
	}

	/// <summary>
	/// Every field is skipped and an instance is always returned.
	/// </summary>
	private static global::rennotia.Explore_Start_Req ReadExplore_Start_Req(global::rennotia.Explore_Start_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Explore_Start_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Explore_Start_Req(), b);
		return a;
	}

	/// <summary>
	/// No members, so the body is empty.
	/// </summary>
	private static void WriteC2GS_Login_Package_List_Req(global::rennotia.C2GS_Login_Package_List_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Login_Package_List_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Login_Package_List_Req), a.GetType());
	}

	/// <summary>
	/// Skips whatever arrives and returns an instance.
	/// </summary>
	private static global::rennotia.C2GS_Login_Package_List_Req ReadC2GS_Login_Package_List_Req(global::rennotia.C2GS_Login_Package_List_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Login_Package_List_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Login_Package_List_Req(), b);
		return a;
	}

	/// <summary>
	/// Memberless request; only the type check runs.
	/// </summary>
	private static void WriteExplore_Refresh_Req(global::rennotia.Explore_Refresh_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Explore_Refresh_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Refresh_Req), a.GetType());
	}

	/// <summary>
	/// Skips all fields; an empty body is valid.
	/// </summary>
	private static global::rennotia.Explore_Refresh_Req ReadExplore_Refresh_Req(global::rennotia.Explore_Refresh_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Explore_Refresh_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Explore_Refresh_Req(), b);
		return a;
	}

	/// <summary>
	/// No members, empty body.
	/// </summary>
	private static void WriteC2GS_TaskDaily_GetList_Req(global::rennotia.C2GS_TaskDaily_GetList_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_TaskDaily_GetList_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_TaskDaily_GetList_Req), a.GetType());
	}

	/// <summary>
	/// Skips every field and returns an instance.
	/// </summary>
	private static global::rennotia.C2GS_TaskDaily_GetList_Req ReadC2GS_TaskDaily_GetList_Req(global::rennotia.C2GS_TaskDaily_GetList_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_TaskDaily_GetList_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_TaskDaily_GetList_Req(), b);
		return a;
	}

	/// <summary>
	/// No members; nothing is written after the type check.
	/// </summary>
	private static void WritePlayer_Dock_Chest_Num_Req(global::rennotia.Player_Dock_Chest_Num_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Player_Dock_Chest_Num_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Dock_Chest_Num_Req), a.GetType());
	}

	/// <summary>
	/// Skips any field and returns an instance.
	/// </summary>
	private static global::rennotia.Player_Dock_Chest_Num_Req ReadPlayer_Dock_Chest_Num_Req(global::rennotia.Player_Dock_Chest_Num_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Player_Dock_Chest_Num_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Player_Dock_Chest_Num_Req(), b);
		return a;
	}

	/// <summary>
	/// Fields 1 to 7 are required ints and always written. souls and mapSouls are two lists of the
	/// same BI_ArmySoul_Mes type, kept apart only by their field numbers 8 and 9 (tags 42 and 4A).
	/// Field 10 is dropped at 0.
	/// </summary>
	private static void WriteGS2C_ArmySoul_Get_Map_Info_Res(global::rennotia.GS2C_ArmySoul_Get_Map_Info_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_ArmySoul_Get_Map_Info_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_ArmySoul_Get_Map_Info_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.createdNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.freeMapNumber;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
		int value4 = a.buyRemainderNumber;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(value4, b);
		int value5 = a.consumeMoney;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteInt32(value5, b);
		int value6 = a.freeGrubNumber;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteInt32(value6, b);
		int value7 = a.grubNumber;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
		ProtoWriter.WriteInt32(value7, b);
		List<global::rennotia.BI_ArmySoul_Mes> list8 = a.souls;
		if (list8 != null)
		{
			foreach (global::rennotia.BI_ArmySoul_Mes item8 in list8)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, b);
				SubItemToken token8 = ProtoWriter.StartSubItem(item8, b);
				WriteBI_ArmySoul_Mes(item8, b);
				ProtoWriter.EndSubItem(token8, b);
			}
		}
		List<global::rennotia.BI_ArmySoul_Mes> list9 = a.mapSouls;
		if (list9 != null)
		{
			foreach (global::rennotia.BI_ArmySoul_Mes item9 in list9)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, b);
				SubItemToken token9 = ProtoWriter.StartSubItem(item9, b);
				WriteBI_ArmySoul_Mes(item9, b);
				ProtoWriter.EndSubItem(token9, b);
			}
		}
		int value10 = a.nextBuyGrubConsumeIngot;
		if (value10 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt32(value10, b);
		}
	}

	/// <summary>
	/// Field 8 entries go to souls and field 9 entries to mapSouls. Swapping the numbers on one
	/// side only would move entries between the two lists.
	/// </summary>
	private static global::rennotia.GS2C_ArmySoul_Get_Map_Info_Res ReadGS2C_ArmySoul_Get_Map_Info_Res(global::rennotia.GS2C_ArmySoul_Get_Map_Info_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_ArmySoul_Get_Map_Info_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.createdNumber = b.ReadInt32();
				continue;
			case 3:
				a.freeMapNumber = b.ReadInt32();
				continue;
			case 4:
				a.buyRemainderNumber = b.ReadInt32();
				continue;
			case 5:
				a.consumeMoney = b.ReadInt32();
				continue;
			case 6:
				a.freeGrubNumber = b.ReadInt32();
				continue;
			case 7:
				a.grubNumber = b.ReadInt32();
				continue;
			case 8:
				List<global::rennotia.BI_ArmySoul_Mes> list8 = a.souls;
				int field8 = b.FieldNumber;
				do
				{
					SubItemToken token8_ = ProtoReader.StartSubItem(b);
					list8.Add(ReadBI_ArmySoul_Mes(null, b));
					ProtoReader.EndSubItem(token8_, b);
				} while (b.TryReadFieldHeader(field8));
				continue;
			case 9:
				List<global::rennotia.BI_ArmySoul_Mes> list9 = a.mapSouls;
				int field9 = b.FieldNumber;
				do
				{
					SubItemToken token9_ = ProtoReader.StartSubItem(b);
					list9.Add(ReadBI_ArmySoul_Mes(null, b));
					ProtoReader.EndSubItem(token9_, b);
				} while (b.TryReadFieldHeader(field9));
				continue;
			case 10:
				a.nextBuyGrubConsumeIngot = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_ArmySoul_Get_Map_Info_Res(), b);
		return a;
	}

	/// <summary>
	/// packType and serialNumber are always written. playerItem is a field 3 sub-message sent when
	/// non-null, and its body in turn nests up to four Player_Item parts.
	/// </summary>
	private static void WriteItem_Pack(global::rennotia.Item_Pack a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Item_Pack))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Pack), a.GetType());
		int value1 = a.packType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.serialNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		global::rennotia.Player_Item value3 = a.playerItem;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token3 = ProtoWriter.StartSubItem(value3, b);
			WritePlayer_Item(value3, b);
			ProtoWriter.EndSubItem(token3, b);
		}
	}

	/// <summary>
	/// Field 3 merges into the current playerItem and stores what ReadPlayer_Item returns.
	/// </summary>
	private static global::rennotia.Item_Pack ReadItem_Pack(global::rennotia.Item_Pack a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Item_Pack(), b);
			switch (num)
			{
			case 1:
				a.packType = b.ReadInt32();
				continue;
			case 2:
				a.serialNumber = b.ReadInt32();
				continue;
			case 3:
				SubItemToken token3 = ProtoReader.StartSubItem(b);
				global::rennotia.Player_Item value3 = ReadPlayer_Item(a.playerItem, b);
				ProtoReader.EndSubItem(token3, b);
				if (value3 != null)
					a.playerItem = value3;
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Item_Pack(), b);
		return a;
	}

	/// <summary>
	/// All eight fields are optional: the ints are dropped at 0, and opponentRoleName when null or
	/// empty.
	/// </summary>
	private static void WriteBI_PortContend_Battle_Result_Mes(global::rennotia.BI_PortContend_Battle_Result_Mes a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.BI_PortContend_Battle_Result_Mes))
			ThrowUnexpectedSubtype(typeof(global::rennotia.BI_PortContend_Battle_Result_Mes), a.GetType());
		int value1 = a.battleResult;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.opponentCampId;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		string value3 = a.opponentRoleName;
		if (value3 != null && value3 != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		int value4 = a.winNumber;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.rewardContribution;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.rewardFeat;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.rewardHonor;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		int value8 = a.rewardFraction;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
	}

	/// <summary>
	/// Fields 1 to 8 fill the battle result.
	/// </summary>
	private static global::rennotia.BI_PortContend_Battle_Result_Mes ReadBI_PortContend_Battle_Result_Mes(global::rennotia.BI_PortContend_Battle_Result_Mes a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.BI_PortContend_Battle_Result_Mes(), b);
			switch (num)
			{
			case 1:
				a.battleResult = b.ReadInt32();
				continue;
			case 2:
				a.opponentCampId = b.ReadInt32();
				continue;
			case 3:
				a.opponentRoleName = b.ReadString();
				continue;
			case 4:
				a.winNumber = b.ReadInt32();
				continue;
			case 5:
				a.rewardContribution = b.ReadInt32();
				continue;
			case 6:
				a.rewardFeat = b.ReadInt32();
				continue;
			case 7:
				a.rewardHonor = b.ReadInt32();
				continue;
			case 8:
				a.rewardFraction = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.BI_PortContend_Battle_Result_Mes(), b);
		return a;
	}

	/// <summary>
	/// roleWarShipId and roleCurrentLife are always written, and evolutionLevel is dropped at 0.
	/// generalListId is dropped at -1, so a value of 0 is still sent. roleWarShipBase and
	/// roleWarShipProperty go out as sub-messages when non-null. The equipment and doctrine lists
	/// follow in fields 7 and 8, each entry an Item_Pack.
	/// </summary>
	private static void WriteRole_WarShip(global::rennotia.Role_WarShip a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Role_WarShip))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Role_WarShip), a.GetType());
		int value1 = a.roleWarShipId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.roleCurrentLife;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.evolutionLevel;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.generalListId;
		// For this field -1, not 0, is the value treated as absent.
		if (value4 != -1)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		global::rennotia.Role_WarShip.Role_WarShip_Base value5 = a.roleWarShipBase;
		if (value5 != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			SubItemToken token5 = ProtoWriter.StartSubItem(value5, b);
			WriteRole_WarShip_Base(value5, b);
			ProtoWriter.EndSubItem(token5, b);
		}
		global::rennotia.Role_WarShip.Role_WarShip_Property value6 = a.roleWarShipProperty;
		if (value6 != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, b);
			SubItemToken token6 = ProtoWriter.StartSubItem(value6, b);
			WriteRole_WarShip_Property(value6, b);
			ProtoWriter.EndSubItem(token6, b);
		}
		List<global::rennotia.Item_Pack> list7 = a.roleWarShipEquipmentList;
		if (list7 != null)
		{
			foreach (global::rennotia.Item_Pack item7 in list7)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, b);
				SubItemToken token7 = ProtoWriter.StartSubItem(item7, b);
				WriteItem_Pack(item7, b);
				ProtoWriter.EndSubItem(token7, b);
			}
		}
		List<global::rennotia.Item_Pack> list8 = a.roleWarShipDoctrineList;
		if (list8 != null)
		{
			foreach (global::rennotia.Item_Pack item8 in list8)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, b);
				SubItemToken token8 = ProtoWriter.StartSubItem(item8, b);
				WriteItem_Pack(item8, b);
				ProtoWriter.EndSubItem(token8, b);
			}
		}
	}

	/// <summary>
	/// Fields 5 and 6 merge into the existing sub-objects. Fields 7 and 8 both hold Item_Pack
	/// entries, told apart only by their number, and are appended to roleWarShipEquipmentList and
	/// roleWarShipDoctrineList.
	/// </summary>
	private static global::rennotia.Role_WarShip ReadRole_WarShip(global::rennotia.Role_WarShip a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Role_WarShip(), b);
			switch (num)
			{
			case 1:
				a.roleWarShipId = b.ReadInt32();
				continue;
			case 2:
				a.roleCurrentLife = b.ReadInt32();
				continue;
			case 3:
				a.evolutionLevel = b.ReadInt32();
				continue;
			case 4:
				a.generalListId = b.ReadInt32();
				continue;
			case 5:
				SubItemToken token5 = ProtoReader.StartSubItem(b);
				global::rennotia.Role_WarShip.Role_WarShip_Base value5 = ReadRole_WarShip_Base(a.roleWarShipBase, b);
				ProtoReader.EndSubItem(token5, b);
				if (value5 != null)
					a.roleWarShipBase = value5;
				continue;
			case 6:
				SubItemToken token6 = ProtoReader.StartSubItem(b);
				global::rennotia.Role_WarShip.Role_WarShip_Property value6 = ReadRole_WarShip_Property(a.roleWarShipProperty, b);
				ProtoReader.EndSubItem(token6, b);
				if (value6 != null)
					a.roleWarShipProperty = value6;
				continue;
			case 7:
				List<global::rennotia.Item_Pack> list7 = a.roleWarShipEquipmentList;
				int field7 = b.FieldNumber;
				do
				{
					SubItemToken token7_ = ProtoReader.StartSubItem(b);
					list7.Add(ReadItem_Pack(null, b));
					ProtoReader.EndSubItem(token7_, b);
				} while (b.TryReadFieldHeader(field7));
				continue;
			case 8:
				List<global::rennotia.Item_Pack> list8 = a.roleWarShipDoctrineList;
				int field8 = b.FieldNumber;
				do
				{
					SubItemToken token8_ = ProtoReader.StartSubItem(b);
					list8.Add(ReadItem_Pack(null, b));
					ProtoReader.EndSubItem(token8_, b);
				} while (b.TryReadFieldHeader(field8));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Role_WarShip(), b);
		return a;
	}

	/// <summary>
	/// seaId is the only unconditional field. seaPortBase, seaPortFlourish, seaPortChangeBuild and
	/// roleFlourishMoney go out as sub-messages in fields 2, 3, 5 and 7 when non-null.
	/// seaPortFlourishMoneyList and seaPortWinnerList write one entry per element in fields 4 and
	/// 6.
	/// </summary>
	private static void WriteSea_Port(global::rennotia.Sea_Port a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Sea_Port))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Sea_Port), a.GetType());
		int value1 = a.seaId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		global::rennotia.Sea_Port.Sea_Port_Base value2 = a.seaPortBase;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(value2, b);
			WriteSea_Port_Base(value2, b);
			ProtoWriter.EndSubItem(token2, b);
		}
		global::rennotia.Sea_Port.Sea_Port_Flourish value3 = a.seaPortFlourish;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token3 = ProtoWriter.StartSubItem(value3, b);
			WriteSea_Port_Flourish(value3, b);
			ProtoWriter.EndSubItem(token3, b);
		}
		List<global::rennotia.Sea_Port.Sea_Port_Flourish_Money> list4 = a.seaPortFlourishMoneyList;
		if (list4 != null)
		{
			foreach (global::rennotia.Sea_Port.Sea_Port_Flourish_Money item4 in list4)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, b);
				SubItemToken token4 = ProtoWriter.StartSubItem(item4, b);
				WriteSea_Port_Flourish_Money(item4, b);
				ProtoWriter.EndSubItem(token4, b);
			}
		}
		global::rennotia.Sea_Port.Sea_Port_Change_Build value5 = a.seaPortChangeBuild;
		if (value5 != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			SubItemToken token5 = ProtoWriter.StartSubItem(value5, b);
			WriteSea_Port_Change_Build(value5, b);
			ProtoWriter.EndSubItem(token5, b);
		}
		List<global::rennotia.Sea_Port.Sea_Port_Winner> list6 = a.seaPortWinnerList;
		if (list6 != null)
		{
			foreach (global::rennotia.Sea_Port.Sea_Port_Winner item6 in list6)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, b);
				SubItemToken token6 = ProtoWriter.StartSubItem(item6, b);
				WriteSea_Port_Winner(item6, b);
				ProtoWriter.EndSubItem(token6, b);
			}
		}
		global::rennotia.Sea_Port.Role_Flourish_Money value7 = a.roleFlourishMoney;
		if (value7 != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, b);
			SubItemToken token7 = ProtoWriter.StartSubItem(value7, b);
			WriteRole_Flourish_Money(value7, b);
			ProtoWriter.EndSubItem(token7, b);
		}
	}

	/// <summary>
	/// Single sub-messages merge into their current objects, and list entries are appended as new
	/// objects; the two list properties must be non-null.
	/// </summary>
	private static global::rennotia.Sea_Port ReadSea_Port(global::rennotia.Sea_Port a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Sea_Port(), b);
			switch (num)
			{
			case 1:
				a.seaId = b.ReadInt32();
				continue;
			case 2:
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				global::rennotia.Sea_Port.Sea_Port_Base value2 = ReadSea_Port_Base(a.seaPortBase, b);
				ProtoReader.EndSubItem(token2, b);
				if (value2 != null)
					a.seaPortBase = value2;
				continue;
			case 3:
				SubItemToken token3 = ProtoReader.StartSubItem(b);
				global::rennotia.Sea_Port.Sea_Port_Flourish value3 = ReadSea_Port_Flourish(a.seaPortFlourish, b);
				ProtoReader.EndSubItem(token3, b);
				if (value3 != null)
					a.seaPortFlourish = value3;
				continue;
			case 4:
				List<global::rennotia.Sea_Port.Sea_Port_Flourish_Money> list4 = a.seaPortFlourishMoneyList;
				int field4 = b.FieldNumber;
				do
				{
					SubItemToken token4_ = ProtoReader.StartSubItem(b);
					list4.Add(ReadSea_Port_Flourish_Money(null, b));
					ProtoReader.EndSubItem(token4_, b);
				} while (b.TryReadFieldHeader(field4));
				continue;
			case 5:
				SubItemToken token5 = ProtoReader.StartSubItem(b);
				global::rennotia.Sea_Port.Sea_Port_Change_Build value5 = ReadSea_Port_Change_Build(a.seaPortChangeBuild, b);
				ProtoReader.EndSubItem(token5, b);
				if (value5 != null)
					a.seaPortChangeBuild = value5;
				continue;
			case 6:
				List<global::rennotia.Sea_Port.Sea_Port_Winner> list6 = a.seaPortWinnerList;
				int field6 = b.FieldNumber;
				do
				{
					SubItemToken token6_ = ProtoReader.StartSubItem(b);
					list6.Add(ReadSea_Port_Winner(null, b));
					ProtoReader.EndSubItem(token6_, b);
				} while (b.TryReadFieldHeader(field6));
				continue;
			case 7:
				SubItemToken token7 = ProtoReader.StartSubItem(b);
				global::rennotia.Sea_Port.Role_Flourish_Money value7 = ReadRole_Flourish_Money(a.roleFlourishMoney, b);
				ProtoReader.EndSubItem(token7, b);
				if (value7 != null)
					a.roleFlourishMoney = value7;
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Sea_Port(), b);
		return a;
	}

	/// <summary>
	/// Seven optional ints dropped at 0, and isGrub written only when true, so an all-default soul
	/// writes no bytes.
	/// </summary>
	private static void WriteBI_ArmySoul_Mes(global::rennotia.BI_ArmySoul_Mes a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.BI_ArmySoul_Mes))
			ThrowUnexpectedSubtype(typeof(global::rennotia.BI_ArmySoul_Mes), a.GetType());
		int value1 = a.soulId;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.soulLevel;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.soulExperience;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.soulTotalExperience;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.soulNextLevelExperience;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.propertyType;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.propertyValue;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		bool value8 = a.isGrub;
		if (value8 != false)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value8, b);
		}
	}

	/// <summary>
	/// Fields 1 to 8 fill the soul entry.
	/// </summary>
	private static global::rennotia.BI_ArmySoul_Mes ReadBI_ArmySoul_Mes(global::rennotia.BI_ArmySoul_Mes a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.BI_ArmySoul_Mes(), b);
			switch (num)
			{
			case 1:
				a.soulId = b.ReadInt32();
				continue;
			case 2:
				a.soulLevel = b.ReadInt32();
				continue;
			case 3:
				a.soulExperience = b.ReadInt32();
				continue;
			case 4:
				a.soulTotalExperience = b.ReadInt32();
				continue;
			case 5:
				a.soulNextLevelExperience = b.ReadInt32();
				continue;
			case 6:
				a.propertyType = b.ReadInt32();
				continue;
			case 7:
				a.propertyValue = b.ReadInt32();
				continue;
			case 8:
				a.isGrub = b.ReadBoolean();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.BI_ArmySoul_Mes(), b);
		return a;
	}

	/// <summary>
	/// Player_Item_ID is a long and always written. The four parts in fields 2 to 5 are
	/// sub-messages written only when non-null, so an item carries only the parts that are set.
	/// </summary>
	private static void WritePlayer_Item(global::rennotia.Player_Item a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Player_Item))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Item), a.GetType());
		long value1 = a.Player_Item_ID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt64(value1, b);
		global::rennotia.Player_Item.Player_Item_Base value2 = a.playerItemBase;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(value2, b);
			WritePlayer_Item_Base(value2, b);
			ProtoWriter.EndSubItem(token2, b);
		}
		global::rennotia.Player_Item.Player_Item_Property value3 = a.playerItemProperty;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token3 = ProtoWriter.StartSubItem(value3, b);
			WritePlayer_Item_Property(value3, b);
			ProtoWriter.EndSubItem(token3, b);
		}
		global::rennotia.Player_Item.Player_Item_Doctrine value4 = a.playerItemDoctrine;
		if (value4 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			SubItemToken token4 = ProtoWriter.StartSubItem(value4, b);
			WritePlayer_Item_Doctrine(value4, b);
			ProtoWriter.EndSubItem(token4, b);
		}
		global::rennotia.Player_Item.Player_Item_Army_Soul value5 = a.playerItemArmySoul;
		if (value5 != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			SubItemToken token5 = ProtoWriter.StartSubItem(value5, b);
			WritePlayer_Item_Army_Soul(value5, b);
			ProtoWriter.EndSubItem(token5, b);
		}
	}

	/// <summary>
	/// Each of fields 2 to 5 merges into the existing part object and stores what its reader
	/// returns.
	/// </summary>
	private static global::rennotia.Player_Item ReadPlayer_Item(global::rennotia.Player_Item a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Player_Item(), b);
			switch (num)
			{
			case 1:
				a.Player_Item_ID = b.ReadInt64();
				continue;
			case 2:
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				global::rennotia.Player_Item.Player_Item_Base value2 = ReadPlayer_Item_Base(a.playerItemBase, b);
				ProtoReader.EndSubItem(token2, b);
				if (value2 != null)
					a.playerItemBase = value2;
				continue;
			case 3:
				SubItemToken token3 = ProtoReader.StartSubItem(b);
				global::rennotia.Player_Item.Player_Item_Property value3 = ReadPlayer_Item_Property(a.playerItemProperty, b);
				ProtoReader.EndSubItem(token3, b);
				if (value3 != null)
					a.playerItemProperty = value3;
				continue;
			case 4:
				SubItemToken token4 = ProtoReader.StartSubItem(b);
				global::rennotia.Player_Item.Player_Item_Doctrine value4 = ReadPlayer_Item_Doctrine(a.playerItemDoctrine, b);
				ProtoReader.EndSubItem(token4, b);
				if (value4 != null)
					a.playerItemDoctrine = value4;
				continue;
			case 5:
				SubItemToken token5 = ProtoReader.StartSubItem(b);
				global::rennotia.Player_Item.Player_Item_Army_Soul value5 = ReadPlayer_Item_Army_Soul(a.playerItemArmySoul, b);
				ProtoReader.EndSubItem(token5, b);
				if (value5 != null)
					a.playerItemArmySoul = value5;
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Player_Item(), b);
		return a;
	}

	/// <summary>
	/// warShipName is skipped only when null. warShipId, warShipTypeId, warShipTon, warShipRank and
	/// warShipExp are always written, and warShipNextExp is dropped at 0.
	/// </summary>
	private static void WriteRole_WarShip_Base(global::rennotia.Role_WarShip.Role_WarShip_Base a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Role_WarShip.Role_WarShip_Base))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Role_WarShip.Role_WarShip_Base), a.GetType());
		string value1 = a.warShipName;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
		int value2 = a.warShipId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.warShipTypeId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
		int value4 = a.warShipTon;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(value4, b);
		int value5 = a.warShipRank;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteInt32(value5, b);
		int value6 = a.warShipExp;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteInt32(value6, b);
		int value7 = a.warShipNextExp;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
	}

	/// <summary>
	/// Fields 1 to 7 fill the ship base.
	/// </summary>
	private static global::rennotia.Role_WarShip.Role_WarShip_Base ReadRole_WarShip_Base(global::rennotia.Role_WarShip.Role_WarShip_Base a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Role_WarShip.Role_WarShip_Base(), b);
			switch (num)
			{
			case 1:
				a.warShipName = b.ReadString();
				continue;
			case 2:
				a.warShipId = b.ReadInt32();
				continue;
			case 3:
				a.warShipTypeId = b.ReadInt32();
				continue;
			case 4:
				a.warShipTon = b.ReadInt32();
				continue;
			case 5:
				a.warShipRank = b.ReadInt32();
				continue;
			case 6:
				a.warShipExp = b.ReadInt32();
				continue;
			case 7:
				a.warShipNextExp = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Role_WarShip.Role_WarShip_Base(), b);
		return a;
	}

	/// <summary>
	/// Every field is dropped when -1, so 0 is a real value that is sent. Numbers run 1 to 8, then
	/// jump to 41 to 44. From field 16 upward a tag needs two bytes, so hitRate's tag is C8 02.
	/// </summary>
	private static void WriteRole_WarShip_Property(global::rennotia.Role_WarShip.Role_WarShip_Property a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Role_WarShip.Role_WarShip_Property))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Role_WarShip.Role_WarShip_Property), a.GetType());
		int value1 = a.maxSeaAttack;
		if (value1 != -1)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.minSeaAttack;
		if (value2 != -1)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.maxSubmarineAttack;
		if (value3 != -1)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.minSubmarineAttack;
		if (value4 != -1)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.warShipDefense;
		if (value5 != -1)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.skillAddition;
		if (value6 != -1)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.maxLife;
		if (value7 != -1)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		int value8 = a.range;
		if (value8 != -1)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
		int value41 = a.hitRate;
		if (value41 != -1)
		{
			ProtoWriter.WriteFieldHeader(41, WireType.Variant, b);
			ProtoWriter.WriteInt32(value41, b);
		}
		int value42 = a.critRate;
		if (value42 != -1)
		{
			ProtoWriter.WriteFieldHeader(42, WireType.Variant, b);
			ProtoWriter.WriteInt32(value42, b);
		}
		int value43 = a.dodgeRate;
		if (value43 != -1)
		{
			ProtoWriter.WriteFieldHeader(43, WireType.Variant, b);
			ProtoWriter.WriteInt32(value43, b);
		}
		int value44 = a.fillSpeed;
		if (value44 != -1)
		{
			ProtoWriter.WriteFieldHeader(44, WireType.Variant, b);
			ProtoWriter.WriteInt32(value44, b);
		}
	}

	/// <summary>
	/// The case numbers must match the writer's, gap included; fields 9 to 40 have no case here and
	/// would be skipped.
	/// </summary>
	private static global::rennotia.Role_WarShip.Role_WarShip_Property ReadRole_WarShip_Property(global::rennotia.Role_WarShip.Role_WarShip_Property a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Role_WarShip.Role_WarShip_Property(), b);
			switch (num)
			{
			case 1:
				a.maxSeaAttack = b.ReadInt32();
				continue;
			case 2:
				a.minSeaAttack = b.ReadInt32();
				continue;
			case 3:
				a.maxSubmarineAttack = b.ReadInt32();
				continue;
			case 4:
				a.minSubmarineAttack = b.ReadInt32();
				continue;
			case 5:
				a.warShipDefense = b.ReadInt32();
				continue;
			case 6:
				a.skillAddition = b.ReadInt32();
				continue;
			case 7:
				a.maxLife = b.ReadInt32();
				continue;
			case 8:
				a.range = b.ReadInt32();
				continue;
			case 41:
				a.hitRate = b.ReadInt32();
				continue;
			case 42:
				a.critRate = b.ReadInt32();
				continue;
			case 43:
				a.dodgeRate = b.ReadInt32();
				continue;
			case 44:
				a.fillSpeed = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Role_WarShip.Role_WarShip_Property(), b);
		return a;
	}

	/// <summary>
	/// Seven fields are always written, the bool campChange included; seaName and portName are
	/// skipped only when null.
	/// </summary>
	private static void WriteSea_Port_Base(global::rennotia.Sea_Port.Sea_Port_Base a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Sea_Port.Sea_Port_Base))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Sea_Port.Sea_Port_Base), a.GetType());
		int value1 = a.countryId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		string value2 = a.seaName;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		string value3 = a.portName;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		int value4 = a.campId;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(value4, b);
		bool value5 = a.campChange;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteBoolean(value5, b);
		int value6 = a.levelRequire;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteInt32(value6, b);
		int value7 = a.featRequire;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
		ProtoWriter.WriteInt32(value7, b);
		int value8 = a.taskRequire;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
		ProtoWriter.WriteInt32(value8, b);
		int value9 = a.campRequire;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
		ProtoWriter.WriteInt32(value9, b);
	}

	/// <summary>
	/// Fields 1 to 9 fill the port base.
	/// </summary>
	private static global::rennotia.Sea_Port.Sea_Port_Base ReadSea_Port_Base(global::rennotia.Sea_Port.Sea_Port_Base a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Sea_Port.Sea_Port_Base(), b);
			switch (num)
			{
			case 1:
				a.countryId = b.ReadInt32();
				continue;
			case 2:
				a.seaName = b.ReadString();
				continue;
			case 3:
				a.portName = b.ReadString();
				continue;
			case 4:
				a.campId = b.ReadInt32();
				continue;
			case 5:
				a.campChange = b.ReadBoolean();
				continue;
			case 6:
				a.levelRequire = b.ReadInt32();
				continue;
			case 7:
				a.featRequire = b.ReadInt32();
				continue;
			case 8:
				a.taskRequire = b.ReadInt32();
				continue;
			case 9:
				a.campRequire = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Sea_Port.Sea_Port_Base(), b);
		return a;
	}

	/// <summary>
	/// All seven fields are always written: six are longs written with WriteInt64, and
	/// flourishLevel in field 2 is an int.
	/// </summary>
	private static void WriteSea_Port_Flourish(global::rennotia.Sea_Port.Sea_Port_Flourish a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Sea_Port.Sea_Port_Flourish))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Sea_Port.Sea_Port_Flourish), a.GetType());
		long value1 = a.flourishValue;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt64(value1, b);
		int value2 = a.flourishLevel;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		long value3 = a.nextLevelFlourishValue;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt64(value3, b);
		long value4 = a.alliesReputation;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt64(value4, b);
		long value5 = a.axisReputation;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteInt64(value5, b);
		long value6 = a.neutralReputation;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteInt64(value6, b);
		long value7 = a.flourishMoneyCount;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
		ProtoWriter.WriteInt64(value7, b);
	}

	/// <summary>
	/// Reads match the write sizes field by field: ReadInt64 for fields 1 and 3 to 7, ReadInt32 for
	/// field 2.
	/// </summary>
	private static global::rennotia.Sea_Port.Sea_Port_Flourish ReadSea_Port_Flourish(global::rennotia.Sea_Port.Sea_Port_Flourish a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Sea_Port.Sea_Port_Flourish(), b);
			switch (num)
			{
			case 1:
				a.flourishValue = b.ReadInt64();
				continue;
			case 2:
				a.flourishLevel = b.ReadInt32();
				continue;
			case 3:
				a.nextLevelFlourishValue = b.ReadInt64();
				continue;
			case 4:
				a.alliesReputation = b.ReadInt64();
				continue;
			case 5:
				a.axisReputation = b.ReadInt64();
				continue;
			case 6:
				a.neutralReputation = b.ReadInt64();
				continue;
			case 7:
				a.flourishMoneyCount = b.ReadInt64();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Sea_Port.Sea_Port_Flourish(), b);
		return a;
	}

	/// <summary>
	/// roleId, contribution and flourishMoney are always written, the last two as longs;
	/// admiralName is skipped only when null.
	/// </summary>
	private static void WriteSea_Port_Flourish_Money(global::rennotia.Sea_Port.Sea_Port_Flourish_Money a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Sea_Port.Sea_Port_Flourish_Money))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Sea_Port.Sea_Port_Flourish_Money), a.GetType());
		int value1 = a.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		string value2 = a.admiralName;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		long value3 = a.contribution;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt64(value3, b);
		long value4 = a.flourishMoney;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt64(value4, b);
	}

	/// <summary>
	/// Fields 1 to 4 fill the entry, with ReadInt64 for the two longs.
	/// </summary>
	private static global::rennotia.Sea_Port.Sea_Port_Flourish_Money ReadSea_Port_Flourish_Money(global::rennotia.Sea_Port.Sea_Port_Flourish_Money a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Sea_Port.Sea_Port_Flourish_Money(), b);
			switch (num)
			{
			case 1:
				a.roleId = b.ReadInt32();
				continue;
			case 2:
				a.admiralName = b.ReadString();
				continue;
			case 3:
				a.contribution = b.ReadInt64();
				continue;
			case 4:
				a.flourishMoney = b.ReadInt64();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Sea_Port.Sea_Port_Flourish_Money(), b);
		return a;
	}

	/// <summary>
	/// isCreate is written only when true. changeBuildId and changeBuildTime are dropped at -1, so
	/// 0 for either is sent.
	/// </summary>
	private static void WriteSea_Port_Change_Build(global::rennotia.Sea_Port.Sea_Port_Change_Build a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Sea_Port.Sea_Port_Change_Build))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Sea_Port.Sea_Port_Change_Build), a.GetType());
		bool value1 = a.isCreate;
		if (value1 != false)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value1, b);
		}
		int value2 = a.changeBuildId;
		if (value2 != -1)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		long value3 = a.changeBuildTime;
		if (value3 != -1L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt64(value3, b);
		}
	}

	/// <summary>
	/// Fields 1 to 3 fill the change-build state; absent fields keep the instance's starting
	/// values.
	/// </summary>
	private static global::rennotia.Sea_Port.Sea_Port_Change_Build ReadSea_Port_Change_Build(global::rennotia.Sea_Port.Sea_Port_Change_Build a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Sea_Port.Sea_Port_Change_Build(), b);
			switch (num)
			{
			case 1:
				a.isCreate = b.ReadBoolean();
				continue;
			case 2:
				a.changeBuildId = b.ReadInt32();
				continue;
			case 3:
				a.changeBuildTime = b.ReadInt64();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Sea_Port.Sea_Port_Change_Build(), b);
		return a;
	}

	/// <summary>
	/// winnerPlayerName is skipped when null or equal to one constant text, and winnerTime is
	/// dropped at -1.
	/// </summary>
	private static void WriteSea_Port_Winner(global::rennotia.Sea_Port.Sea_Port_Winner a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Sea_Port.Sea_Port_Winner))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Sea_Port.Sea_Port_Winner), a.GetType());
		string value1 = a.winnerPlayerName;
		// Because the comparison is with this constant text rather than with "", that exact name
		// is never sent. The receiver then keeps whatever winnerPlayerName its new instance starts
		// with.
		if (value1 != null && value1 != "无人攻陷")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
		long value2 = a.winnerTime;
		if (value2 != -1L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt64(value2, b);
		}
	}

	/// <summary>
	/// Fields 1 and 2 fill winnerPlayerName and winnerTime.
	/// </summary>
	private static global::rennotia.Sea_Port.Sea_Port_Winner ReadSea_Port_Winner(global::rennotia.Sea_Port.Sea_Port_Winner a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Sea_Port.Sea_Port_Winner(), b);
			switch (num)
			{
			case 1:
				a.winnerPlayerName = b.ReadString();
				continue;
			case 2:
				a.winnerTime = b.ReadInt64();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Sea_Port.Sea_Port_Winner(), b);
		return a;
	}

	/// <summary>
	/// Contribution and flourishMoney are longs in fields 1 and 2, and grantOil is an int in field
	/// 8. Numbers 3 to 7 are not used, and all three fields are always written.
	/// </summary>
	private static void WriteRole_Flourish_Money(global::rennotia.Sea_Port.Role_Flourish_Money a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Sea_Port.Role_Flourish_Money))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Sea_Port.Role_Flourish_Money), a.GetType());
		long value1 = a.Contribution;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt64(value1, b);
		long value2 = a.flourishMoney;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt64(value2, b);
		int value8 = a.grantOil;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
		ProtoWriter.WriteInt32(value8, b);
	}

	/// <summary>
	/// A field numbered 3 to 7 from another sender falls to the default case and is skipped.
	/// </summary>
	private static global::rennotia.Sea_Port.Role_Flourish_Money ReadRole_Flourish_Money(global::rennotia.Sea_Port.Role_Flourish_Money a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Sea_Port.Role_Flourish_Money(), b);
			switch (num)
			{
			case 1:
				a.Contribution = b.ReadInt64();
				continue;
			case 2:
				a.flourishMoney = b.ReadInt64();
				continue;
			case 8:
				a.grantOil = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Sea_Port.Role_Flourish_Money(), b);
		return a;
	}

	/// <summary>
	/// itemId, amount and strengthenLevel are all required and always written.
	/// </summary>
	private static void WritePlayer_Item_Base(global::rennotia.Player_Item.Player_Item_Base a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Player_Item.Player_Item_Base))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Item.Player_Item_Base), a.GetType());
		int value1 = a.itemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.amount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.strengthenLevel;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
	}

	/// <summary>
	/// Fields 1 to 3 fill the item base.
	/// </summary>
	private static global::rennotia.Player_Item.Player_Item_Base ReadPlayer_Item_Base(global::rennotia.Player_Item.Player_Item_Base a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Player_Item.Player_Item_Base(), b);
			switch (num)
			{
			case 1:
				a.itemId = b.ReadInt32();
				continue;
			case 2:
				a.amount = b.ReadInt32();
				continue;
			case 3:
				a.strengthenLevel = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Player_Item.Player_Item_Base(), b);
		return a;
	}

	/// <summary>
	/// Every field is dropped when -1. The numbers fall into four groups: 1 to 9, 21 to 27, 41 to
	/// 43 and 51. fillSpeed is field 9 here but field 44 in Role_WarShip_Property, so the two
	/// property writers cannot share their numbering.
	/// </summary>
	private static void WritePlayer_Item_Property(global::rennotia.Player_Item.Player_Item_Property a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Player_Item.Player_Item_Property))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Item.Player_Item_Property), a.GetType());
		int value1 = a.maxSeaAttack;
		if (value1 != -1)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.minSeaAttack;
		if (value2 != -1)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.maxSubmarineAttack;
		if (value3 != -1)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.minSubmarineAttack;
		if (value4 != -1)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.warShipDefense;
		if (value5 != -1)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.skillAddition;
		if (value6 != -1)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.maxLife;
		if (value7 != -1)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		int value8 = a.range;
		if (value8 != -1)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
		// fillSpeed goes in field 9 here, not 44.
		int value9 = a.fillSpeed;
		if (value9 != -1)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(value9, b);
		}
		int value21 = a.generalChivalrous;
		if (value21 != -1)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, b);
			ProtoWriter.WriteInt32(value21, b);
		}
		int value22 = a.generalCommand;
		if (value22 != -1)
		{
			ProtoWriter.WriteFieldHeader(22, WireType.Variant, b);
			ProtoWriter.WriteInt32(value22, b);
		}
		int value23 = a.generalIntelligence;
		if (value23 != -1)
		{
			ProtoWriter.WriteFieldHeader(23, WireType.Variant, b);
			ProtoWriter.WriteInt32(value23, b);
		}
		int value24 = a.powerInitial;
		if (value24 != -1)
		{
			ProtoWriter.WriteFieldHeader(24, WireType.Variant, b);
			ProtoWriter.WriteInt32(value24, b);
		}
		int value25 = a.powerTimeUp;
		if (value25 != -1)
		{
			ProtoWriter.WriteFieldHeader(25, WireType.Variant, b);
			ProtoWriter.WriteInt32(value25, b);
		}
		int value26 = a.powerAttackedUp;
		if (value26 != -1)
		{
			ProtoWriter.WriteFieldHeader(26, WireType.Variant, b);
			ProtoWriter.WriteInt32(value26, b);
		}
		int value27 = a.powerAttackUp;
		if (value27 != -1)
		{
			ProtoWriter.WriteFieldHeader(27, WireType.Variant, b);
			ProtoWriter.WriteInt32(value27, b);
		}
		int value41 = a.hitRate;
		if (value41 != -1)
		{
			ProtoWriter.WriteFieldHeader(41, WireType.Variant, b);
			ProtoWriter.WriteInt32(value41, b);
		}
		int value42 = a.critRate;
		if (value42 != -1)
		{
			ProtoWriter.WriteFieldHeader(42, WireType.Variant, b);
			ProtoWriter.WriteInt32(value42, b);
		}
		int value43 = a.dodgeRate;
		if (value43 != -1)
		{
			ProtoWriter.WriteFieldHeader(43, WireType.Variant, b);
			ProtoWriter.WriteInt32(value43, b);
		}
		// Field 51 needs the two-byte tag 98 03.
		int value51 = a.additionalExp;
		if (value51 != -1)
		{
			ProtoWriter.WriteFieldHeader(51, WireType.Variant, b);
			ProtoWriter.WriteInt32(value51, b);
		}
	}

	/// <summary>
	/// The case numbers mirror the writer's four groups; any other number is skipped.
	/// </summary>
	private static global::rennotia.Player_Item.Player_Item_Property ReadPlayer_Item_Property(global::rennotia.Player_Item.Player_Item_Property a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Player_Item.Player_Item_Property(), b);
			switch (num)
			{
			case 1:
				a.maxSeaAttack = b.ReadInt32();
				continue;
			case 2:
				a.minSeaAttack = b.ReadInt32();
				continue;
			case 3:
				a.maxSubmarineAttack = b.ReadInt32();
				continue;
			case 4:
				a.minSubmarineAttack = b.ReadInt32();
				continue;
			case 5:
				a.warShipDefense = b.ReadInt32();
				continue;
			case 6:
				a.skillAddition = b.ReadInt32();
				continue;
			case 7:
				a.maxLife = b.ReadInt32();
				continue;
			case 8:
				a.range = b.ReadInt32();
				continue;
			case 9:
				a.fillSpeed = b.ReadInt32();
				continue;
			case 21:
				a.generalChivalrous = b.ReadInt32();
				continue;
			case 22:
				a.generalCommand = b.ReadInt32();
				continue;
			case 23:
				a.generalIntelligence = b.ReadInt32();
				continue;
			case 24:
				a.powerInitial = b.ReadInt32();
				continue;
			case 25:
				a.powerTimeUp = b.ReadInt32();
				continue;
			case 26:
				a.powerAttackedUp = b.ReadInt32();
				continue;
			case 27:
				a.powerAttackUp = b.ReadInt32();
				continue;
			case 41:
				a.hitRate = b.ReadInt32();
				continue;
			case 42:
				a.critRate = b.ReadInt32();
				continue;
			case 43:
				a.dodgeRate = b.ReadInt32();
				continue;
			case 51:
				a.additionalExp = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Player_Item.Player_Item_Property(), b);
		return a;
	}

	/// <summary>
	/// upgradeItemId and doctrineSuccinctNum are always written. The three slot/value pairs in
	/// fields 3 to 8 are each dropped at -1.
	/// </summary>
	private static void WritePlayer_Item_Doctrine(global::rennotia.Player_Item.Player_Item_Doctrine a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Player_Item.Player_Item_Doctrine))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Item.Player_Item_Doctrine), a.GetType());
		int value1 = a.upgradeItemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.doctrineSuccinctNum;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.attibuteSlot1;
		if (value3 != -1)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.slotValue1;
		if (value4 != -1)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.attibuteSlot2;
		if (value5 != -1)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.slotValue2;
		if (value6 != -1)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.attibuteSlot3;
		if (value7 != -1)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		int value8 = a.slotValue3;
		if (value8 != -1)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
	}

	/// <summary>
	/// Fields 1 to 8 fill the doctrine part.
	/// </summary>
	private static global::rennotia.Player_Item.Player_Item_Doctrine ReadPlayer_Item_Doctrine(global::rennotia.Player_Item.Player_Item_Doctrine a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Player_Item.Player_Item_Doctrine(), b);
			switch (num)
			{
			case 1:
				a.upgradeItemId = b.ReadInt32();
				continue;
			case 2:
				a.doctrineSuccinctNum = b.ReadInt32();
				continue;
			case 3:
				a.attibuteSlot1 = b.ReadInt32();
				continue;
			case 4:
				a.slotValue1 = b.ReadInt32();
				continue;
			case 5:
				a.attibuteSlot2 = b.ReadInt32();
				continue;
			case 6:
				a.slotValue2 = b.ReadInt32();
				continue;
			case 7:
				a.attibuteSlot3 = b.ReadInt32();
				continue;
			case 8:
				a.slotValue3 = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Player_Item.Player_Item_Doctrine(), b);
		return a;
	}

	/// <summary>
	/// All four army-soul numbers are required and always written.
	/// </summary>
	private static void WritePlayer_Item_Army_Soul(global::rennotia.Player_Item.Player_Item_Army_Soul a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Player_Item.Player_Item_Army_Soul))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Item.Player_Item_Army_Soul), a.GetType());
		int value1 = a.armySoulDegree;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.armySoulExp;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.nextLevelExp;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
		int value4 = a.armySoulExpTotal;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(value4, b);
	}

	/// <summary>
	/// Fields 1 to 4 fill the army-soul part.
	/// </summary>
	private static global::rennotia.Player_Item.Player_Item_Army_Soul ReadPlayer_Item_Army_Soul(global::rennotia.Player_Item.Player_Item_Army_Soul a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Player_Item.Player_Item_Army_Soul(), b);
			switch (num)
			{
			case 1:
				a.armySoulDegree = b.ReadInt32();
				continue;
			case 2:
				a.armySoulExp = b.ReadInt32();
				continue;
			case 3:
				a.nextLevelExp = b.ReadInt32();
				continue;
			case 4:
				a.armySoulExpTotal = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Player_Item.Player_Item_Army_Soul(), b);
		return a;
	}
}
