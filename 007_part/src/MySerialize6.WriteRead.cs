/*
 * Converts the game's request, reply and nested record objects to and from the protocol buffer
 * wire format through protobuf-net's low-level ProtoWriter and ProtoReader. For each message type
 * there is a Write method that emits tagged fields in ascending field-number order, and a Read
 * method that loops over incoming field headers and fills an object, creating one only when the
 * caller supplies none. Nested messages are framed with StartSubItem and EndSubItem tokens, and
 * the matching Write or Read method is called recursively, so one reply can pull in fleets, ships,
 * formations, items and battle steps several levels deep. Enum members are turned back into values
 * by small mapping readers. The only state the methods share is the writer or reader passed along,
 * whose position and sub-item nesting must stay balanced across every call.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize6 : TypeModel
{
	/// <summary>
	/// Writes the account-creation reply, which carries only errorCode. The value has no default
	/// check, so a zero still reaches the wire: errorCode 0 becomes the bytes 0x08 0x00. The tag
	/// 0x08 is field 1 shifted left three bits, combined with varint wire type 0.
	/// </summary>
	private static void WriteLS2C_Create_Account_Res(global::rennotia.LS2C_Create_Account_Res a, ProtoWriter b)
	{
		// Only an instance whose runtime type is exactly LS2C_Create_Account_Res gets through. A
		// subclass instance is handed to ThrowUnexpectedSubtype instead of being written, because
		// this method knows only the declared fields and would otherwise drop anything a subclass
		// adds without notice. Every writer in this class opens with the same guard for its own
		// type.
		if (a.GetType() != typeof(global::rennotia.LS2C_Create_Account_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Create_Account_Res), a.GetType());
		int value1 = a.errorCode;
		// WriteFieldHeader must come before the value. It emits the tag for field 1 with the
		// Variant wire type, and WriteInt32 then appends the varint. Changing the wire type here
		// without changing the value writer would make the receiver misread every following byte.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads the fields of the current message or sub-item into a, creating a fresh object only
	/// when the caller passed null. The loop ends when ReadFieldHeader yields a number that is not
	/// positive, which marks the end of the input or of the enclosing length-limited sub-item.
	/// </summary>
	private static global::rennotia.LS2C_Create_Account_Res ReadLS2C_Create_Account_Res(global::rennotia.LS2C_Create_Account_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			// Creation waits for the first field so that a caller-supplied object is filled in
			// place, which is how nested messages merge. The new object is handed to
			// ProtoReader.NoteObject immediately, before any of its fields are read.
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.LS2C_Create_Account_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			// Any field number without a case, whatever its wire type, is consumed by SkipField
			// and dropped, so a sender that adds fields stays readable. A message carrying an
			// unknown field 2 alongside field 1 still yields errorCode.
			default:
				b.SkipField();
				continue;
			}
		}
		// An empty message or sub-item never enters the loop body, so this last check supplies a
		// default instance. As a result the method never returns null, even for zero-length input,
		// and callers may use the result directly.
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.LS2C_Create_Account_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the daily-task random draw reply. errorCode is always written; fields 2 to 11 are
	/// written only when they differ from 0 or false. With maxNumber 5 and everything else zero,
	/// the output is 0x08 0x00 0x10 0x05, where 0x10 is field 2 shifted left three bits.
	/// </summary>
	private static void WriteGS2C_TaskDaily_GetRandom_Res(global::rennotia.GS2C_TaskDaily_GetRandom_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_TaskDaily_GetRandom_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_TaskDaily_GetRandom_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.maxNumber;
		// Zero counts as absent: nothing is written for it. On reading, the member then keeps
		// whatever value the object already held, so a 0 survives the round trip only if the class
		// itself starts that member at 0.
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.acceptNumber;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.completedNumber;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.taskId;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.randomPercent;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		bool value7 = a.isReward;
		// A false flag is left out in the same way as a zero number. Only true produces field 7,
		// encoded as tag 0x38 followed by the single varint byte 1.
		if (value7 != false)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value7, b);
		}
		int value8 = a.rewardMoney;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
		int value9 = a.rewardExp;
		if (value9 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(value9, b);
		}
		int value10 = a.rewardOil;
		if (value10 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt32(value10, b);
		}
		int value11 = a.rewardIngot;
		if (value11 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
			ProtoWriter.WriteInt32(value11, b);
		}
	}

	/// <summary>
	/// Maps field numbers 1 to 11 back onto the same members the writer used, with isReward read as
	/// a boolean at 7. If a number arrives twice, the later value overwrites the earlier one,
	/// because every case is a plain assignment.
	/// </summary>
	private static global::rennotia.GS2C_TaskDaily_GetRandom_Res ReadGS2C_TaskDaily_GetRandom_Res(global::rennotia.GS2C_TaskDaily_GetRandom_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_TaskDaily_GetRandom_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.maxNumber = b.ReadInt32();
				continue;
			case 3:
				a.acceptNumber = b.ReadInt32();
				continue;
			case 4:
				a.completedNumber = b.ReadInt32();
				continue;
			case 5:
				a.taskId = b.ReadInt32();
				continue;
			case 6:
				a.randomPercent = b.ReadInt32();
				continue;
			case 7:
				a.isReward = b.ReadBoolean();
				continue;
			case 8:
				a.rewardMoney = b.ReadInt32();
				continue;
			case 9:
				a.rewardExp = b.ReadInt32();
				continue;
			case 10:
				a.rewardOil = b.ReadInt32();
				continue;
			case 11:
				a.rewardIngot = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_TaskDaily_GetRandom_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the server-selection request with accountID as field 1 and serverID as field 2, both
	/// unconditionally. A request for account 0 on server 0 is therefore the four bytes 0x08 0x00
	/// 0x10 0x00 rather than an empty message.
	/// </summary>
	private static void WriteC2LS_Confirm_Server_Req(global::rennotia.C2LS_Confirm_Server_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2LS_Confirm_Server_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2LS_Confirm_Server_Req), a.GetType());
		int value1 = a.accountID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.serverID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads accountID and serverID. No presence check is made, so a field missing from the input
	/// leaves its member at its initial value.
	/// </summary>
	private static global::rennotia.C2LS_Confirm_Server_Req ReadC2LS_Confirm_Server_Req(global::rennotia.C2LS_Confirm_Server_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2LS_Confirm_Server_Req(), b);
			switch (num)
			{
			case 1:
				a.accountID = b.ReadInt32();
				continue;
			case 2:
				a.serverID = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2LS_Confirm_Server_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes the client statistics request. requestTime goes out unconditionally as a 64-bit
	/// varint at field 1, and each string of clientAction follows as its own field 2 entry.
	/// </summary>
	private static void WriteC2GS_Statistics_Client_Req(global::rennotia.C2GS_Statistics_Client_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Statistics_Client_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Statistics_Client_Req), a.GetType());
		long value1 = a.requestTime;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt64(value1, b);
		// A null list and an empty list both produce no field 2 at all, so the receiver cannot
		// tell them apart. Each element repeats the tag: a list holding a and bc becomes 0x12 0x01
		// 0x61 0x12 0x02 0x62 0x63, where 0x12 is field 2 with the length-delimited wire type.
		List<string> list2 = a.clientAction;
		if (list2 != null)
		{
			foreach (string item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				ProtoWriter.WriteString(item2, b);
			}
		}
	}

	/// <summary>
	/// Reads requestTime and appends strings to clientAction. The strings are added to the list
	/// already stored on the object rather than replacing it, so reading into an existing instance
	/// extends its list.
	/// </summary>
	private static global::rennotia.C2GS_Statistics_Client_Req ReadC2GS_Statistics_Client_Req(global::rennotia.C2GS_Statistics_Client_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Statistics_Client_Req(), b);
			switch (num)
			{
			case 1:
				a.requestTime = b.ReadInt64();
				continue;
			case 2:
				List<string> list2 = a.clientAction;
				// The current field number is saved so the do/while keeps consuming entries only
				// while the next header carries the same number. TryReadFieldHeader moves past the
				// header when it matches and otherwise leaves it for the outer loop. Field 2
				// entries separated by another field re-enter this case and append again, so
				// arrival order is kept.
				int field2 = b.FieldNumber;
				do
				{
					list2.Add(b.ReadString());
				} while (b.TryReadFieldHeader(field2));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Statistics_Client_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes one arena attack log entry. battleLogID is unconditional; the name is skipped when
	/// null or empty, and the flag, time and ranking numbers are skipped at false or zero. Int32
	/// values use plain varint encoding, so a negative rankChange such as -3 is sign-extended and
	/// takes ten bytes after its tag 0x38.
	/// </summary>
	private static void WriteArena_Attacked_Log(global::rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log), a.GetType());
		int value1 = a.battleLogID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		string value2 = a.admiralName;
		// Both null and the empty string count as absent here, so a receiver cannot tell them
		// apart. Several other writers in this class test only for null and do send an empty
		// string as a zero-length field.
		if (value2 != null && value2 != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		bool value3 = a.isWinner;
		if (value3 != false)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value3, b);
		}
		long value4 = a.battleTime;
		// battleTime is a long. It is compared with 0L and written with WriteInt64, so values
		// beyond the int range keep their full width.
		if (value4 != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt64(value4, b);
		}
		int value5 = a.rankNumLast;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.rankNumNow;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.rankChange;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		int value8 = a.deviceModel;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
	}

	/// <summary>
	/// Reads attack log fields 1 to 8 back into a. admiralName arrives through ReadString, and the
	/// other members are plain varint assignments.
	/// </summary>
	private static global::rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log ReadArena_Attacked_Log(global::rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log(), b);
			switch (num)
			{
			case 1:
				a.battleLogID = b.ReadInt32();
				continue;
			case 2:
				a.admiralName = b.ReadString();
				continue;
			case 3:
				a.isWinner = b.ReadBoolean();
				continue;
			case 4:
				a.battleTime = b.ReadInt64();
				continue;
			case 5:
				a.rankNumLast = b.ReadInt32();
				continue;
			case 6:
				a.rankNumNow = b.ReadInt32();
				continue;
			case 7:
				a.rankChange = b.ReadInt32();
				continue;
			case 8:
				a.deviceModel = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log(), b);
		return a;
	}

	/// <summary>
	/// Writes the attack log reply: errorCode first, then every entry of arenaAttackedLog as a
	/// length-delimited field 2 wrapped around WriteArena_Attacked_Log.
	/// </summary>
	private static void WriteGS2C_Arena_Attacked_Log_Res(global::rennotia.GS2C_Arena_Attacked_Log_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Arena_Attacked_Log_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Attacked_Log_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log> list2 = a.arenaAttackedLog;
		if (list2 != null)
		{
			foreach (global::rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log item2 in list2)
			{
				// The String wire type marks a length-delimited field. StartSubItem opens the
				// nested body and returns a token, and EndSubItem with that same token completes
				// the length prefix once the body's size is known. Tokens must be closed in the
				// reverse order of opening, which this strict open, write, close sequence keeps.
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WriteArena_Attacked_Log(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
	}

	/// <summary>
	/// Reads errorCode and the repeated attack log entries. Each entry becomes a separate object
	/// appended to the existing arenaAttackedLog list.
	/// </summary>
	private static global::rennotia.GS2C_Arena_Attacked_Log_Res ReadGS2C_Arena_Attacked_Log_Res(global::rennotia.GS2C_Arena_Attacked_Log_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Attacked_Log_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log> list2 = a.arenaAttackedLog;
				int field2 = b.FieldNumber;
				do
				{
					// On the reading side, StartSubItem reads the entry's length and confines the
					// reader to it, so the nested ReadArena_Attacked_Log sees its own end as a
					// non-positive header. EndSubItem then restores the outer limit. Passing null
					// makes every entry a new object instead of merging them into one.
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadArena_Attacked_Log(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Attacked_Log_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes a per-NPC drop record of the raid acceleration reply: npcNO when nonzero, the
	/// BaseInfo block as field 2, and the ItemInfo list as field 3. A second WriteNPCFall overload
	/// handles the unrelated rennotia.NPCFall type. C# overload resolution picks between the two by
	/// the argument's static type.
	/// </summary>
	private static void WriteNPCFall(global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall), a.GetType());
		int value1 = a.npcNO;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo value2 = a.baseInfo;
		// A null baseInfo leaves field 2 out entirely. A non-null one whose members are all zero
		// still writes the tag and a zero length, 0x12 0x00, so the reader will create or merge an
		// object for it.
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(value2, b);
			WriteBaseInfo(value2, b);
			ProtoWriter.EndSubItem(token2, b);
		}
		List<global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo> list3 = a.items;
		if (list3 != null)
		{
			foreach (global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo item3 in list3)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				SubItemToken token3 = ProtoWriter.StartSubItem(item3, b);
				WriteItemInfo(item3, b);
				ProtoWriter.EndSubItem(token3, b);
			}
		}
	}

	/// <summary>
	/// Reads npcNO, baseInfo and the item list into a. This overload takes
	/// GS2C_Raid_Accelerate_Res.CopyFall.NPCFall. The other ReadNPCFall further on fills
	/// rennotia.NPCFall, whose field numbers mean different things.
	/// </summary>
	private static global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall ReadNPCFall(global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall(), b);
			switch (num)
			{
			case 1:
				a.npcNO = b.ReadInt32();
				continue;
			case 2:
				// The current baseInfo is passed in so that, if field 2 appears more than once,
				// later occurrences update the same object field by field instead of replacing it.
				// The sub-item is closed before the result is stored back.
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo value2 = ReadBaseInfo(a.baseInfo, b);
				ProtoReader.EndSubItem(token2, b);
				if (value2 != null)
					a.baseInfo = value2;
				continue;
			case 3:
				List<global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo> list3 = a.items;
				int field3 = b.FieldNumber;
				do
				{
					SubItemToken token3_ = ProtoReader.StartSubItem(b);
					list3.Add(ReadItemInfo(null, b));
					ProtoReader.EndSubItem(token3_, b);
				} while (b.TryReadFieldHeader(field3));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall(), b);
		return a;
	}

	/// <summary>
	/// Writes the basic reward block shared by CopyFall and its per-NPC entries: seven int fields,
	/// each left out at zero. If all are zero the body is empty, and the parent then sees only its
	/// tag and a length byte of 0, for example 0x1A 0x00 for field 3 of CopyFall.
	/// </summary>
	private static void WriteBaseInfo(global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo), a.GetType());
		int value1 = a.basicExp;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.basicMoney;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.basicContribution;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.ingot;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.feat;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.oil;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.technology;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
	}

	/// <summary>
	/// Reads the seven reward counters by field numbers 1 to 7. A counter not present keeps its
	/// existing value, which matters when ReadNPCFall or ReadCopyFall passes an already filled
	/// baseInfo to merge into.
	/// </summary>
	private static global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo ReadBaseInfo(global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo(), b);
			switch (num)
			{
			case 1:
				a.basicExp = b.ReadInt32();
				continue;
			case 2:
				a.basicMoney = b.ReadInt32();
				continue;
			case 3:
				a.basicContribution = b.ReadInt32();
				continue;
			case 4:
				a.ingot = b.ReadInt32();
				continue;
			case 5:
				a.feat = b.ReadInt32();
				continue;
			case 6:
				a.oil = b.ReadInt32();
				continue;
			case 7:
				a.technology = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo(), b);
		return a;
	}

	/// <summary>
	/// Writes one dropped item: pack type, serial number, item id, strengthen level and amount as
	/// ints at fields 1 to 5, and isSale as a boolean at 6. Each is left out at its zero or false
	/// default.
	/// </summary>
	private static void WriteItemInfo(global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo), a.GetType());
		int value1 = a.packType;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.serialNumber;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.itemId;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.strengthenLevel;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.amount;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		bool value6 = a.isSale;
		if (value6 != false)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value6, b);
		}
	}

	/// <summary>
	/// Reads ItemInfo fields 1 to 6. The list readers in this class always call it with null, so
	/// each element starts as a new object and absent fields keep the class's initial values.
	/// </summary>
	private static global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo ReadItemInfo(global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo(), b);
			switch (num)
			{
			case 1:
				a.packType = b.ReadInt32();
				continue;
			case 2:
				a.serialNumber = b.ReadInt32();
				continue;
			case 3:
				a.itemId = b.ReadInt32();
				continue;
			case 4:
				a.strengthenLevel = b.ReadInt32();
				continue;
			case 5:
				a.amount = b.ReadInt32();
				continue;
			case 6:
				a.isSale = b.ReadBoolean();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo(), b);
		return a;
	}

	/// <summary>
	/// Writes one raid copy's drops in field order: isFinished and raidNO when set, the BaseInfo
	/// block at 3, then the ItemInfo list at 4 and the per-NPC list at 5. The per-NPC entries go
	/// through WriteNPCFall, which writes BaseInfo and ItemInfo again, so nesting reaches three
	/// levels below the reply.
	/// </summary>
	private static void WriteCopyFall(global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall), a.GetType());
		bool value1 = a.isFinished;
		if (value1 != false)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value1, b);
		}
		int value2 = a.raidNO;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo value3 = a.baseInfo;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token3 = ProtoWriter.StartSubItem(value3, b);
			WriteBaseInfo(value3, b);
			ProtoWriter.EndSubItem(token3, b);
		}
		List<global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo> list4 = a.items;
		if (list4 != null)
		{
			foreach (global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo item4 in list4)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, b);
				SubItemToken token4 = ProtoWriter.StartSubItem(item4, b);
				WriteItemInfo(item4, b);
				ProtoWriter.EndSubItem(token4, b);
			}
		}
		List<global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall> list5 = a.npcFalls;
		if (list5 != null)
		{
			foreach (global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall item5 in list5)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, b);
				SubItemToken token5 = ProtoWriter.StartSubItem(item5, b);
				WriteNPCFall(item5, b);
				ProtoWriter.EndSubItem(token5, b);
			}
		}
	}

	/// <summary>
	/// Reads a copy's status, base rewards, items and NPC entries. Field 3 merges into the existing
	/// baseInfo, and the lists at 4 and 5 are appended to.
	/// </summary>
	private static global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall ReadCopyFall(global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall(), b);
			switch (num)
			{
			case 1:
				a.isFinished = b.ReadBoolean();
				continue;
			case 2:
				a.raidNO = b.ReadInt32();
				continue;
			case 3:
				SubItemToken token3 = ProtoReader.StartSubItem(b);
				global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo value3 = ReadBaseInfo(a.baseInfo, b);
				ProtoReader.EndSubItem(token3, b);
				if (value3 != null)
					a.baseInfo = value3;
				continue;
			case 4:
				List<global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo> list4 = a.items;
				int field4 = b.FieldNumber;
				do
				{
					SubItemToken token4_ = ProtoReader.StartSubItem(b);
					list4.Add(ReadItemInfo(null, b));
					ProtoReader.EndSubItem(token4_, b);
				} while (b.TryReadFieldHeader(field4));
				continue;
			case 5:
				List<global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall> list5 = a.npcFalls;
				int field5 = b.FieldNumber;
				do
				{
					SubItemToken token5_ = ProtoReader.StartSubItem(b);
					// The null is cast to the nested NPCFall type because two ReadNPCFall
					// overloads exist with unrelated parameter types. A bare null would be
					// ambiguous between them; the cast selects the overload whose field layout
					// matches this list.
					list5.Add(ReadNPCFall((global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall)null, b));
					ProtoReader.EndSubItem(token5_, b);
				} while (b.TryReadFieldHeader(field5));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall(), b);
		return a;
	}

	/// <summary>
	/// Writes the raid acceleration reply. errorCode and copyId are always present. The costs, the
	/// finished flag, the counters, the remaining seconds and the 64-bit beginTime appear only when
	/// nonzero or true, followed by one field 9 sub-message per CopyFall.
	/// </summary>
	private static void WriteGS2C_Raid_Accelerate_Res(global::rennotia.GS2C_Raid_Accelerate_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Raid_Accelerate_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Raid_Accelerate_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.copyId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.consumeIngot;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.consumeOil;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		bool value5 = a.isFinished;
		if (value5 != false)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value5, b);
		}
		int value6 = a.alreadyNumber;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.overageSecond;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		long value8 = a.beginTime;
		if (value8 != 0L)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt64(value8, b);
		}
		List<global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall> list9 = a.copyFalls;
		if (list9 != null)
		{
			foreach (global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall item9 in list9)
			{
				// Each CopyFall gets one length prefix that covers its BaseInfo, ItemInfo and
				// NPCFall sub-items, whose own prefixes sit inside it. The outer length is
				// therefore known only after every inner token has been closed.
				ProtoWriter.WriteFieldHeader(9, WireType.String, b);
				SubItemToken token9 = ProtoWriter.StartSubItem(item9, b);
				WriteCopyFall(item9, b);
				ProtoWriter.EndSubItem(token9, b);
			}
		}
	}

	/// <summary>
	/// Reads the raid acceleration reply. beginTime is the only 64-bit member and uses ReadInt64,
	/// while each copyFalls entry is read into a fresh CopyFall and appended.
	/// </summary>
	private static global::rennotia.GS2C_Raid_Accelerate_Res ReadGS2C_Raid_Accelerate_Res(global::rennotia.GS2C_Raid_Accelerate_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_Accelerate_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.copyId = b.ReadInt32();
				continue;
			case 3:
				a.consumeIngot = b.ReadInt32();
				continue;
			case 4:
				a.consumeOil = b.ReadInt32();
				continue;
			case 5:
				a.isFinished = b.ReadBoolean();
				continue;
			case 6:
				a.alreadyNumber = b.ReadInt32();
				continue;
			case 7:
				a.overageSecond = b.ReadInt32();
				continue;
			case 8:
				a.beginTime = b.ReadInt64();
				continue;
			case 9:
				List<global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall> list9 = a.copyFalls;
				int field9 = b.FieldNumber;
				do
				{
					SubItemToken token9_ = ProtoReader.StartSubItem(b);
					list9.Add(ReadCopyFall(null, b));
					ProtoReader.EndSubItem(token9_, b);
				} while (b.TryReadFieldHeader(field9));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_Accelerate_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the arena reward check: errorCode always, isCanReceive only when true, and
	/// remainTime, a long, only when nonzero. A reply with the flag false and no remaining time is
	/// just tag 0x08 and the error code.
	/// </summary>
	private static void WriteGS2C_Arena_Reward_Receive_Check_Res(global::rennotia.GS2C_Arena_Reward_Receive_Check_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Arena_Reward_Receive_Check_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Reward_Receive_Check_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		bool value2 = a.isCanReceive;
		if (value2 != false)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value2, b);
		}
		long value3 = a.remainTime;
		if (value3 != 0L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt64(value3, b);
		}
	}

	/// <summary>
	/// Reads errorCode, isCanReceive and remainTime. The last is read as a 64-bit varint so its
	/// range matches the writer's WriteInt64.
	/// </summary>
	private static global::rennotia.GS2C_Arena_Reward_Receive_Check_Res ReadGS2C_Arena_Reward_Receive_Check_Res(global::rennotia.GS2C_Arena_Reward_Receive_Check_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Reward_Receive_Check_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.isCanReceive = b.ReadBoolean();
				continue;
			case 3:
				a.remainTime = b.ReadInt64();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Reward_Receive_Check_Res(), b);
		return a;
	}

	/// <summary>
	/// This request has no fields. After the exact-type check nothing is written, so a serialized
	/// instance is zero bytes long.
	/// </summary>
	private static void WriteC2GS_Port_Defense_Choice_Port_Req(global::rennotia.C2GS_Port_Defense_Choice_Port_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Port_Defense_Choice_Port_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Port_Defense_Choice_Port_Req), a.GetType());
	}

	/// <summary>
	/// With no known fields, the switch has only its default branch and every incoming field is
	/// skipped. The result is always the supplied object or a new empty one.
	/// </summary>
	private static global::rennotia.C2GS_Port_Defense_Choice_Port_Req ReadC2GS_Port_Defense_Choice_Port_Req(global::rennotia.C2GS_Port_Defense_Choice_Port_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Port_Defense_Choice_Port_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Port_Defense_Choice_Port_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes the army soul grab reply. errorCode and serialNumber go out unconditionally. Then
	/// come the counts, the isBuy flag, the nested BI_ArmySoul_Mes at field 6 and the two ingot
	/// costs, each skipped at zero, false or null.
	/// </summary>
	private static void WriteGS2C_ArmySoul_Grub_Res(global::rennotia.GS2C_ArmySoul_Grub_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_ArmySoul_Grub_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_ArmySoul_Grub_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.serialNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.grubNumber;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.freeRemainderNumber;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		bool value5 = a.isBuy;
		if (value5 != false)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value5, b);
		}
		global::rennotia.BI_ArmySoul_Mes value6 = a.soul;
		if (value6 != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, b);
			SubItemToken token6 = ProtoWriter.StartSubItem(value6, b);
			WriteBI_ArmySoul_Mes(value6, b);
			ProtoWriter.EndSubItem(token6, b);
		}
		int value7 = a.consumeIngot;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		int value8 = a.nextBuyGrubConsumeIngot;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
	}

	/// <summary>
	/// Reads the grab reply. The soul sub-message at field 6 is merged into any soul the object
	/// already holds, and the remaining fields are plain assignments.
	/// </summary>
	private static global::rennotia.GS2C_ArmySoul_Grub_Res ReadGS2C_ArmySoul_Grub_Res(global::rennotia.GS2C_ArmySoul_Grub_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_ArmySoul_Grub_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.serialNumber = b.ReadInt32();
				continue;
			case 3:
				a.grubNumber = b.ReadInt32();
				continue;
			case 4:
				a.freeRemainderNumber = b.ReadInt32();
				continue;
			case 5:
				a.isBuy = b.ReadBoolean();
				continue;
			case 6:
				SubItemToken token6 = ProtoReader.StartSubItem(b);
				global::rennotia.BI_ArmySoul_Mes value6 = ReadBI_ArmySoul_Mes(a.soul, b);
				ProtoReader.EndSubItem(token6, b);
				if (value6 != null)
					a.soul = value6;
				continue;
			case 7:
				a.consumeIngot = b.ReadInt32();
				continue;
			case 8:
				a.nextBuyGrubConsumeIngot = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_ArmySoul_Grub_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes one harbor general entry: ids, requirements, two strings when non-empty, three
	/// attribute values, and the degree and status, each left out at zero or empty. generalSkill is
	/// a repeated int written unpacked: skills 3 and 7 become 0x58 0x03 0x58 0x07, with one tag
	/// 0x58 (field 11, varint) per value.
	/// </summary>
	private static void WriteHarborGeneralItem(global::rennotia.General_GetHarborGeneral_Res.HarborGeneralItem a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.General_GetHarborGeneral_Res.HarborGeneralItem))
			ThrowUnexpectedSubtype(typeof(global::rennotia.General_GetHarborGeneral_Res.HarborGeneralItem), a.GetType());
		int value1 = a.generalId;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.generalListId;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.needRank;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.needMoney;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.needIngot;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		string value6 = a.generalName;
		if (value6 != null && value6 != "")
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, b);
			ProtoWriter.WriteString(value6, b);
		}
		string value7 = a.generalAvatar;
		if (value7 != null && value7 != "")
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, b);
			ProtoWriter.WriteString(value7, b);
		}
		int value8 = a.generalChivalrous;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
		int value9 = a.generalCommand;
		if (value9 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(value9, b);
		}
		int value10 = a.generalIntelligence;
		if (value10 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt32(value10, b);
		}
		List<int> list11 = a.generalSkill;
		if (list11 != null)
		{
			foreach (int item11 in list11)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
				ProtoWriter.WriteInt32(item11, b);
			}
		}
		int value12 = a.generalDegree;
		if (value12 != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
			ProtoWriter.WriteInt32(value12, b);
		}
		int value13 = a.status;
		if (value13 != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
			ProtoWriter.WriteInt32(value13, b);
		}
	}

	/// <summary>
	/// Reads a harbor general entry. Every field is a scalar assignment except generalSkill at 11,
	/// which accepts both the unpacked form this class writes and the packed form.
	/// </summary>
	private static global::rennotia.General_GetHarborGeneral_Res.HarborGeneralItem ReadHarborGeneralItem(global::rennotia.General_GetHarborGeneral_Res.HarborGeneralItem a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.General_GetHarborGeneral_Res.HarborGeneralItem(), b);
			switch (num)
			{
			case 1:
				a.generalId = b.ReadInt32();
				continue;
			case 2:
				a.generalListId = b.ReadInt32();
				continue;
			case 3:
				a.needRank = b.ReadInt32();
				continue;
			case 4:
				a.needMoney = b.ReadInt32();
				continue;
			case 5:
				a.needIngot = b.ReadInt32();
				continue;
			case 6:
				a.generalName = b.ReadString();
				continue;
			case 7:
				a.generalAvatar = b.ReadString();
				continue;
			case 8:
				a.generalChivalrous = b.ReadInt32();
				continue;
			case 9:
				a.generalCommand = b.ReadInt32();
				continue;
			case 10:
				a.generalIntelligence = b.ReadInt32();
				continue;
			case 11:
				List<int> list11 = a.generalSkill;
				// A length-delimited wire type on field 11 signals the packed encoding, where one
				// tag covers several varints. For example, 0x5A 0x02 0x03 0x07 carries skills 3
				// and 7 in a two-byte body. The values are read inside a sub-item until its length
				// is used up.
				if (b.WireType == WireType.String)
				{
					SubItemToken token11 = ProtoReader.StartSubItem(b);
					// HasSubValue reports whether the packed body still has bytes left for another
					// varint. It turns false at the exact end of the declared length, after which
					// EndSubItem closes the block.
					while (ProtoReader.HasSubValue(WireType.Variant, b))
						list11.Add(b.ReadInt32());
					ProtoReader.EndSubItem(token11, b);
					continue;
				}
				// Otherwise each skill has its own tag, and this loop gathers consecutive field 11
				// entries. Both paths append to the existing list, so a message that mixes packed
				// and unpacked entries keeps all of them in arrival order.
				int field11 = b.FieldNumber;
				do
				{
					list11.Add(b.ReadInt32());
				} while (b.TryReadFieldHeader(field11));
				continue;
			case 12:
				a.generalDegree = b.ReadInt32();
				continue;
			case 13:
				a.status = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.General_GetHarborGeneral_Res.HarborGeneralItem(), b);
		return a;
	}

	/// <summary>
	/// Writes the harbor general listing: errorCode, the two counts when nonzero, then
	/// aircraftCarriers, submarines and artilleries as fields 4, 5 and 6. All three lists hold the
	/// same entry type, so only the field number records which list an entry belongs to.
	/// </summary>
	private static void WriteGeneral_GetHarborGeneral_Res(global::rennotia.General_GetHarborGeneral_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.General_GetHarborGeneral_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.General_GetHarborGeneral_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.maxGeneralNumber;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.recruitGeneralNumber;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		List<global::rennotia.General_GetHarborGeneral_Res.HarborGeneralItem> list4 = a.aircraftCarriers;
		if (list4 != null)
		{
			foreach (global::rennotia.General_GetHarborGeneral_Res.HarborGeneralItem item4 in list4)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, b);
				SubItemToken token4 = ProtoWriter.StartSubItem(item4, b);
				WriteHarborGeneralItem(item4, b);
				ProtoWriter.EndSubItem(token4, b);
			}
		}
		List<global::rennotia.General_GetHarborGeneral_Res.HarborGeneralItem> list5 = a.submarines;
		if (list5 != null)
		{
			foreach (global::rennotia.General_GetHarborGeneral_Res.HarborGeneralItem item5 in list5)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, b);
				SubItemToken token5 = ProtoWriter.StartSubItem(item5, b);
				WriteHarborGeneralItem(item5, b);
				ProtoWriter.EndSubItem(token5, b);
			}
		}
		List<global::rennotia.General_GetHarborGeneral_Res.HarborGeneralItem> list6 = a.artilleries;
		if (list6 != null)
		{
			foreach (global::rennotia.General_GetHarborGeneral_Res.HarborGeneralItem item6 in list6)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, b);
				SubItemToken token6 = ProtoWriter.StartSubItem(item6, b);
				WriteHarborGeneralItem(item6, b);
				ProtoWriter.EndSubItem(token6, b);
			}
		}
	}

	/// <summary>
	/// Reads the harbor general listing. Field 4, 5 or 6 routes each entry into its list, so
	/// swapping those numbers on either side would move generals between categories with no error.
	/// </summary>
	private static global::rennotia.General_GetHarborGeneral_Res ReadGeneral_GetHarborGeneral_Res(global::rennotia.General_GetHarborGeneral_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.General_GetHarborGeneral_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.maxGeneralNumber = b.ReadInt32();
				continue;
			case 3:
				a.recruitGeneralNumber = b.ReadInt32();
				continue;
			case 4:
				List<global::rennotia.General_GetHarborGeneral_Res.HarborGeneralItem> list4 = a.aircraftCarriers;
				int field4 = b.FieldNumber;
				do
				{
					SubItemToken token4_ = ProtoReader.StartSubItem(b);
					list4.Add(ReadHarborGeneralItem(null, b));
					ProtoReader.EndSubItem(token4_, b);
				} while (b.TryReadFieldHeader(field4));
				continue;
			case 5:
				List<global::rennotia.General_GetHarborGeneral_Res.HarborGeneralItem> list5 = a.submarines;
				int field5 = b.FieldNumber;
				do
				{
					SubItemToken token5_ = ProtoReader.StartSubItem(b);
					list5.Add(ReadHarborGeneralItem(null, b));
					ProtoReader.EndSubItem(token5_, b);
				} while (b.TryReadFieldHeader(field5));
				continue;
			case 6:
				List<global::rennotia.General_GetHarborGeneral_Res.HarborGeneralItem> list6 = a.artilleries;
				int field6 = b.FieldNumber;
				do
				{
					SubItemToken token6_ = ProtoReader.StartSubItem(b);
					list6.Add(ReadHarborGeneralItem(null, b));
					ProtoReader.EndSubItem(token6_, b);
				} while (b.TryReadFieldHeader(field6));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.General_GetHarborGeneral_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the pack-arranging request. Its single packType is written as field 1 even when it is
	/// 0.
	/// </summary>
	private static void WritePack_Arrange_Pack_Req(global::rennotia.Pack_Arrange_Pack_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Pack_Arrange_Pack_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Pack_Arrange_Pack_Req), a.GetType());
		int value1 = a.packType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads packType from field 1 and skips everything else.
	/// </summary>
	private static global::rennotia.Pack_Arrange_Pack_Req ReadPack_Arrange_Pack_Req(global::rennotia.Pack_Arrange_Pack_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Pack_Arrange_Pack_Req(), b);
			switch (num)
			{
			case 1:
				a.packType = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Pack_Arrange_Pack_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes three ids, roleWarShipId, beiChuanXiakeId and ChuanXiakeId, as fields 1 to 3, all
	/// unconditionally. The message is therefore never shorter than six bytes.
	/// </summary>
	private static void WriteEvolution_ChuanGong_Req(global::rennotia.Evolution_ChuanGong_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Evolution_ChuanGong_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Evolution_ChuanGong_Req), a.GetType());
		int value1 = a.roleWarShipId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.beiChuanXiakeId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.ChuanXiakeId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
	}

	/// <summary>
	/// Reads the three ids back by field number. Their order on the wire does not matter, only the
	/// numbers 1, 2 and 3.
	/// </summary>
	private static global::rennotia.Evolution_ChuanGong_Req ReadEvolution_ChuanGong_Req(global::rennotia.Evolution_ChuanGong_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Evolution_ChuanGong_Req(), b);
			switch (num)
			{
			case 1:
				a.roleWarShipId = b.ReadInt32();
				continue;
			case 2:
				a.beiChuanXiakeId = b.ReadInt32();
				continue;
			case 3:
				a.ChuanXiakeId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Evolution_ChuanGong_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes the request pairing a general list id with an item id, as fields 1 and 2, both always
	/// written.
	/// </summary>
	private static void WriteGeneral_Use_Pharmacy_Req(global::rennotia.General_Use_Pharmacy_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.General_Use_Pharmacy_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.General_Use_Pharmacy_Req), a.GetType());
		int value1 = a.generalListId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.itemId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads generalListId and itemId. If a number repeats, the last value received is kept.
	/// </summary>
	private static global::rennotia.General_Use_Pharmacy_Req ReadGeneral_Use_Pharmacy_Req(global::rennotia.General_Use_Pharmacy_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.General_Use_Pharmacy_Req(), b);
			switch (num)
			{
			case 1:
				a.generalListId = b.ReadInt32();
				continue;
			case 2:
				a.itemId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.General_Use_Pharmacy_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes the sale request: a single roleWarshipId at field 1, always written.
	/// </summary>
	private static void WriteSell_Role_Warship_Req(global::rennotia.Sell_Role_Warship_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Sell_Role_Warship_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Sell_Role_Warship_Req), a.GetType());
		int value1 = a.roleWarshipId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads roleWarshipId and skips all other fields.
	/// </summary>
	private static global::rennotia.Sell_Role_Warship_Req ReadSell_Role_Warship_Req(global::rennotia.Sell_Role_Warship_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Sell_Role_Warship_Req(), b);
			switch (num)
			{
			case 1:
				a.roleWarshipId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Sell_Role_Warship_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes the unbind request's three strings as fields 1 to 3. These check only for null,
	/// unlike the writers that also test for an empty string. An empty accountName is therefore
	/// still sent as 0x0A 0x00 and arrives as an empty string instead of leaving the member
	/// untouched.
	/// </summary>
	private static void WriteC2LS_Account_Unbind_Req(global::rennotia.C2LS_Account_Unbind_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2LS_Account_Unbind_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2LS_Account_Unbind_Req), a.GetType());
		string value1 = a.accountName;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
		string value2 = a.deviceUniqueID;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		string value3 = a.cooperateID;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
	}

	/// <summary>
	/// Reads accountName, deviceUniqueID and cooperateID with ReadString. A null member on the
	/// sending side produces no field, so the receiver's member keeps its initial value.
	/// </summary>
	private static global::rennotia.C2LS_Account_Unbind_Req ReadC2LS_Account_Unbind_Req(global::rennotia.C2LS_Account_Unbind_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2LS_Account_Unbind_Req(), b);
			switch (num)
			{
			case 1:
				a.accountName = b.ReadString();
				continue;
			case 2:
				a.deviceUniqueID = b.ReadString();
				continue;
			case 3:
				a.cooperateID = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2LS_Account_Unbind_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes the arena info request, which carries roleId at field 1 whatever its value.
	/// </summary>
	private static void WriteC2GS_Arena_Info_Req(global::rennotia.C2GS_Arena_Info_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Arena_Info_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Arena_Info_Req), a.GetType());
		int value1 = a.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads roleId from field 1.
	/// </summary>
	private static global::rennotia.C2GS_Arena_Info_Req ReadC2GS_Arena_Info_Req(global::rennotia.C2GS_Arena_Info_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Arena_Info_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Arena_Info_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes one role-to-NPC pairing of the port defense result: roleId and fleetId when nonzero,
	/// and the role name, avatar and NPC name only when non-empty.
	/// </summary>
	private static void WriteRole_To_NPC_Info(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_To_NPC_Info a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_To_NPC_Info))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_To_NPC_Info), a.GetType());
		int value1 = a.roleId;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		string value2 = a.roleName;
		if (value2 != null && value2 != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		string value3 = a.roleAvatar;
		if (value3 != null && value3 != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		int value4 = a.fleetId;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		string value5 = a.npcName;
		if (value5 != null && value5 != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(value5, b);
		}
	}

	/// <summary>
	/// Reads the five pairing fields. The three strings arrive at 2, 3 and 5, interleaved with the
	/// int fields at 1 and 4.
	/// </summary>
	private static global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_To_NPC_Info ReadRole_To_NPC_Info(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_To_NPC_Info a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_To_NPC_Info(), b);
			switch (num)
			{
			case 1:
				a.roleId = b.ReadInt32();
				continue;
			case 2:
				a.roleName = b.ReadString();
				continue;
			case 3:
				a.roleAvatar = b.ReadString();
				continue;
			case 4:
				a.fleetId = b.ReadInt32();
				continue;
			case 5:
				a.npcName = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_To_NPC_Info(), b);
		return a;
	}

	/// <summary>
	/// Writes one defense wave: the member battle list at field 1, isWin at 2 when true, and the
	/// per-account summaries at 3. Each member entry carries a complete GS2C_Battle_Res, so a wave
	/// nests whole battle records.
	/// </summary>
	private static void WriteWave_Info(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Info a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Info))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Info), a.GetType());
		List<global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Member_Battle_Info> list1 = a.memberBattleInfos;
		if (list1 != null)
		{
			foreach (global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Member_Battle_Info item1 in list1)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token1 = ProtoWriter.StartSubItem(item1, b);
				WriteMember_Battle_Info(item1, b);
				ProtoWriter.EndSubItem(token1, b);
			}
		}
		bool value2 = a.isWin;
		if (value2 != false)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value2, b);
		}
		List<global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Account_Info> list3 = a.accountInfos;
		if (list3 != null)
		{
			foreach (global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Account_Info item3 in list3)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				SubItemToken token3 = ProtoWriter.StartSubItem(item3, b);
				WriteWave_Account_Info(item3, b);
				ProtoWriter.EndSubItem(token3, b);
			}
		}
	}

	/// <summary>
	/// Reads a wave. Fields 1 and 3 each append fresh elements to their own list, and isWin is a
	/// plain boolean.
	/// </summary>
	private static global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Info ReadWave_Info(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Info a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Info(), b);
			switch (num)
			{
			case 1:
				List<global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Member_Battle_Info> list1 = a.memberBattleInfos;
				int field1 = b.FieldNumber;
				do
				{
					SubItemToken token1_ = ProtoReader.StartSubItem(b);
					list1.Add(ReadMember_Battle_Info(null, b));
					ProtoReader.EndSubItem(token1_, b);
				} while (b.TryReadFieldHeader(field1));
				continue;
			case 2:
				a.isWin = b.ReadBoolean();
				continue;
			case 3:
				List<global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Account_Info> list3 = a.accountInfos;
				int field3 = b.FieldNumber;
				do
				{
					SubItemToken token3_ = ProtoReader.StartSubItem(b);
					list3.Add(ReadWave_Account_Info(null, b));
					ProtoReader.EndSubItem(token3_, b);
				} while (b.TryReadFieldHeader(field3));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Info(), b);
		return a;
	}

	/// <summary>
	/// Writes one member's battle entry: the two role ids, the win flag, fleet id and NPC name when
	/// set, a complete GS2C_Battle_Res at field 6, then the role status list at 7 and the output
	/// ranking at 8. Field 6 reuses the same writer as a top-level battle reply, wrapped in a
	/// length-delimited sub-item.
	/// </summary>
	private static void WriteMember_Battle_Info(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Member_Battle_Info a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Member_Battle_Info))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Member_Battle_Info), a.GetType());
		int value1 = a.roleId;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.helpedRoleId;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		bool value3 = a.isWin;
		if (value3 != false)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value3, b);
		}
		int value4 = a.fleetId;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		string value5 = a.npcName;
		if (value5 != null && value5 != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(value5, b);
		}
		global::rennotia.GS2C_Battle_Res value6 = a.battleRes;
		if (value6 != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, b);
			SubItemToken token6 = ProtoWriter.StartSubItem(value6, b);
			// WriteGS2C_Battle_Res runs its own exact-type check on the nested reply, so a
			// subclass instance here reaches ThrowUnexpectedSubtype just as it would at top level.
			WriteGS2C_Battle_Res(value6, b);
			ProtoWriter.EndSubItem(token6, b);
		}
		List<global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_Info> list7 = a.roles;
		if (list7 != null)
		{
			foreach (global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_Info item7 in list7)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, b);
				SubItemToken token7 = ProtoWriter.StartSubItem(item7, b);
				WriteRole_Info(item7, b);
				ProtoWriter.EndSubItem(token7, b);
			}
		}
		List<global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Output_Top> list8 = a.outputTops;
		if (list8 != null)
		{
			foreach (global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Output_Top item8 in list8)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, b);
				SubItemToken token8 = ProtoWriter.StartSubItem(item8, b);
				WriteOutput_Top(item8, b);
				ProtoWriter.EndSubItem(token8, b);
			}
		}
	}

	/// <summary>
	/// Reads a member battle entry. The embedded battle reply at field 6 is merged into any
	/// battleRes already present, and the two lists are extended element by element.
	/// </summary>
	private static global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Member_Battle_Info ReadMember_Battle_Info(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Member_Battle_Info a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Member_Battle_Info(), b);
			switch (num)
			{
			case 1:
				a.roleId = b.ReadInt32();
				continue;
			case 2:
				a.helpedRoleId = b.ReadInt32();
				continue;
			case 3:
				a.isWin = b.ReadBoolean();
				continue;
			case 4:
				a.fleetId = b.ReadInt32();
				continue;
			case 5:
				a.npcName = b.ReadString();
				continue;
			case 6:
				SubItemToken token6 = ProtoReader.StartSubItem(b);
				// The current battleRes is passed in, so a second field 6 adds to the same reply
				// object. Its lists then grow rather than being replaced.
				global::rennotia.GS2C_Battle_Res value6 = ReadGS2C_Battle_Res(a.battleRes, b);
				ProtoReader.EndSubItem(token6, b);
				if (value6 != null)
					a.battleRes = value6;
				continue;
			case 7:
				List<global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_Info> list7 = a.roles;
				int field7 = b.FieldNumber;
				do
				{
					SubItemToken token7_ = ProtoReader.StartSubItem(b);
					list7.Add(ReadRole_Info(null, b));
					ProtoReader.EndSubItem(token7_, b);
				} while (b.TryReadFieldHeader(field7));
				continue;
			case 8:
				List<global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Output_Top> list8 = a.outputTops;
				int field8 = b.FieldNumber;
				do
				{
					SubItemToken token8_ = ProtoReader.StartSubItem(b);
					list8.Add(ReadOutput_Top(null, b));
					ProtoReader.EndSubItem(token8_, b);
				} while (b.TryReadFieldHeader(field8));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Member_Battle_Info(), b);
		return a;
	}

	/// <summary>
	/// Writes a role id and its status as fields 1 and 2, each left out when zero. An entry with
	/// both values zero has an empty body.
	/// </summary>
	private static void WriteRole_Info(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_Info a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_Info))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_Info), a.GetType());
		int value1 = a.roleId;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.roleStatus;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
	}

	/// <summary>
	/// Reads roleId and roleStatus. An empty body yields a new Role_Info with both members at their
	/// initial values.
	/// </summary>
	private static global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_Info ReadRole_Info(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_Info a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_Info(), b);
			switch (num)
			{
			case 1:
				a.roleId = b.ReadInt32();
				continue;
			case 2:
				a.roleStatus = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_Info(), b);
		return a;
	}

	/// <summary>
	/// Writes one output ranking row, roleId and output, each skipped when zero.
	/// </summary>
	private static void WriteOutput_Top(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Output_Top a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Output_Top))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Output_Top), a.GetType());
		int value1 = a.roleId;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.output;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
	}

	/// <summary>
	/// Reads the output ranking row from fields 1 and 2.
	/// </summary>
	private static global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Output_Top ReadOutput_Top(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Output_Top a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Output_Top(), b);
			switch (num)
			{
			case 1:
				a.roleId = b.ReadInt32();
				continue;
			case 2:
				a.output = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Output_Top(), b);
		return a;
	}

	/// <summary>
	/// Writes one account summary of a wave. Its fields 1 to 5 use the same numbers and types as
	/// the first five of Member_Battle_Info, without the battle record and the lists.
	/// </summary>
	private static void WriteWave_Account_Info(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Account_Info a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Account_Info))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Account_Info), a.GetType());
		int value1 = a.roleId;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.helpedRoleId;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		bool value3 = a.isWin;
		if (value3 != false)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value3, b);
		}
		int value4 = a.fleetId;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		string value5 = a.npcName;
		if (value5 != null && value5 != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(value5, b);
		}
	}

	/// <summary>
	/// Reads the five account summary fields. Because the layout matches the start of
	/// Member_Battle_Info, bytes of that type decoded here fill these same members, and its fields
	/// 6 to 8 are skipped.
	/// </summary>
	private static global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Account_Info ReadWave_Account_Info(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Account_Info a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Account_Info(), b);
			switch (num)
			{
			case 1:
				a.roleId = b.ReadInt32();
				continue;
			case 2:
				a.helpedRoleId = b.ReadInt32();
				continue;
			case 3:
				a.isWin = b.ReadBoolean();
				continue;
			case 4:
				a.fleetId = b.ReadInt32();
				continue;
			case 5:
				a.npcName = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Account_Info(), b);
		return a;
	}

	/// <summary>
	/// Writes the port defense result: errorCode, the port id and three reward counters, then
	/// role-to-NPC pairings at 6 and waves at 7. Through the waves the output nests Wave_Info,
	/// Member_Battle_Info, GS2C_Battle_Res, Fleet and Ship, each level adding its own tag and
	/// length prefix inside the one before.
	/// </summary>
	private static void WriteGS2C_PortDefense_Notify_Battle_Result_Res(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.portId;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.feats;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.reputation;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.honour;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		// Pairings are written before waves because field 6 precedes field 7. The reader does not
		// depend on that order, since it dispatches on the number alone.
		List<global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_To_NPC_Info> list6 = a.roleToNpcs;
		if (list6 != null)
		{
			foreach (global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_To_NPC_Info item6 in list6)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, b);
				SubItemToken token6 = ProtoWriter.StartSubItem(item6, b);
				WriteRole_To_NPC_Info(item6, b);
				ProtoWriter.EndSubItem(token6, b);
			}
		}
		List<global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Info> list7 = a.waves;
		if (list7 != null)
		{
			foreach (global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Info item7 in list7)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, b);
				SubItemToken token7 = ProtoWriter.StartSubItem(item7, b);
				WriteWave_Info(item7, b);
				ProtoWriter.EndSubItem(token7, b);
			}
		}
	}

	/// <summary>
	/// Reads the defense result. Pairings and waves are appended to their lists, and each wave is
	/// read recursively through ReadWave_Info.
	/// </summary>
	private static global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res ReadGS2C_PortDefense_Notify_Battle_Result_Res(global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.portId = b.ReadInt32();
				continue;
			case 3:
				a.feats = b.ReadInt32();
				continue;
			case 4:
				a.reputation = b.ReadInt32();
				continue;
			case 5:
				a.honour = b.ReadInt32();
				continue;
			case 6:
				List<global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Role_To_NPC_Info> list6 = a.roleToNpcs;
				int field6 = b.FieldNumber;
				do
				{
					SubItemToken token6_ = ProtoReader.StartSubItem(b);
					list6.Add(ReadRole_To_NPC_Info(null, b));
					ProtoReader.EndSubItem(token6_, b);
				} while (b.TryReadFieldHeader(field6));
				continue;
			case 7:
				List<global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Info> list7 = a.waves;
				int field7 = b.FieldNumber;
				do
				{
					SubItemToken token7_ = ProtoReader.StartSubItem(b);
					list7.Add(ReadWave_Info(null, b));
					ProtoReader.EndSubItem(token7_, b);
				} while (b.TryReadFieldHeader(field7));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_Battle_Result_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the nearby friend request. offset is written as field 1 even when it is 0, so an
	/// offset of 0 still sends 0x08 0x00.
	/// </summary>
	private static void WriteC2GS_Nearby_Friend_List_Req(global::rennotia.C2GS_Nearby_Friend_List_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Nearby_Friend_List_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Nearby_Friend_List_Req), a.GetType());
		int value1 = a.offset;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads offset from field 1.
	/// </summary>
	private static global::rennotia.C2GS_Nearby_Friend_List_Req ReadC2GS_Nearby_Friend_List_Req(global::rennotia.C2GS_Nearby_Friend_List_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Nearby_Friend_List_Req(), b);
			switch (num)
			{
			case 1:
				a.offset = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Nearby_Friend_List_Req(), b);
		return a;
	}

	/// <summary>
	/// The ranking reward request has no fields. Only the exact-type check runs, and nothing is
	/// written.
	/// </summary>
	private static void WriteC2GS_Arena_Ranking_Reward_Req(global::rennotia.C2GS_Arena_Ranking_Reward_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Arena_Ranking_Reward_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Arena_Ranking_Reward_Req), a.GetType());
	}

	/// <summary>
	/// Skips every field and returns the supplied request or a new empty one.
	/// </summary>
	private static global::rennotia.C2GS_Arena_Ranking_Reward_Req ReadC2GS_Arena_Ranking_Reward_Req(global::rennotia.C2GS_Arena_Ranking_Reward_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Arena_Ranking_Reward_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Arena_Ranking_Reward_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes the port contend notification: errorCode, the BI_PortContend_Mes block at field 2
	/// when non-null, and battleStatus at 3 when nonzero.
	/// </summary>
	private static void WriteGS2C_PortContend_Contend_Notify_Res(global::rennotia.GS2C_PortContend_Contend_Notify_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortContend_Contend_Notify_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortContend_Contend_Notify_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		global::rennotia.BI_PortContend_Mes value2 = a.battleInfo;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(value2, b);
			WriteBI_PortContend_Mes(value2, b);
			ProtoWriter.EndSubItem(token2, b);
		}
		int value3 = a.battleStatus;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
	}

	/// <summary>
	/// Reads the notification. battleInfo at field 2 merges into the existing block, so repeated
	/// occurrences combine.
	/// </summary>
	private static global::rennotia.GS2C_PortContend_Contend_Notify_Res ReadGS2C_PortContend_Contend_Notify_Res(global::rennotia.GS2C_PortContend_Contend_Notify_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortContend_Contend_Notify_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				global::rennotia.BI_PortContend_Mes value2 = ReadBI_PortContend_Mes(a.battleInfo, b);
				ProtoReader.EndSubItem(token2, b);
				if (value2 != null)
					a.battleInfo = value2;
				continue;
			case 3:
				a.battleStatus = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortContend_Contend_Notify_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes a formation. The ids, the degree, the tactics id and the roleUsedFormaition flag at
	/// fields 1 to 5 are always written, even when false. shipLimit at 6 is skipped at zero. The
	/// location list follows at 7 and the point list at 8, each entry as its own sub-item.
	/// </summary>
	private static void WriteRole_Formation(global::rennotia.Role_Formation a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Role_Formation))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Formation), a.GetType());
		int value1 = a.roleFormationId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.formationTypeId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.formationDegree;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
		int value4 = a.aiTacticsId;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(value4, b);
		bool value5 = a.roleUsedFormaition;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		// The flag is sent even when false, which costs the two bytes 0x28 0x00; 0x28 is field 5
		// shifted left three bits.
		ProtoWriter.WriteBoolean(value5, b);
		int value6 = a.shipLimit;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		List<global::rennotia.Role_Formation_Location> list7 = a.formationLocationList;
		if (list7 != null)
		{
			foreach (global::rennotia.Role_Formation_Location item7 in list7)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, b);
				SubItemToken token7 = ProtoWriter.StartSubItem(item7, b);
				WriteRole_Formation_Location(item7, b);
				ProtoWriter.EndSubItem(token7, b);
			}
		}
		List<global::rennotia.Role_Formation_Point> list8 = a.formationPointLocationList;
		if (list8 != null)
		{
			foreach (global::rennotia.Role_Formation_Point item8 in list8)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, b);
				SubItemToken token8 = ProtoWriter.StartSubItem(item8, b);
				WriteRole_Formation_Point(item8, b);
				ProtoWriter.EndSubItem(token8, b);
			}
		}
	}

	/// <summary>
	/// Reads a formation. The scalars at 1 to 6 are assigned, and fields 7 and 8 append newly read
	/// location and point entries to their lists.
	/// </summary>
	private static global::rennotia.Role_Formation ReadRole_Formation(global::rennotia.Role_Formation a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Role_Formation(), b);
			switch (num)
			{
			case 1:
				a.roleFormationId = b.ReadInt32();
				continue;
			case 2:
				a.formationTypeId = b.ReadInt32();
				continue;
			case 3:
				a.formationDegree = b.ReadInt32();
				continue;
			case 4:
				a.aiTacticsId = b.ReadInt32();
				continue;
			case 5:
				a.roleUsedFormaition = b.ReadBoolean();
				continue;
			case 6:
				a.shipLimit = b.ReadInt32();
				continue;
			case 7:
				List<global::rennotia.Role_Formation_Location> list7 = a.formationLocationList;
				int field7 = b.FieldNumber;
				do
				{
					SubItemToken token7_ = ProtoReader.StartSubItem(b);
					list7.Add(ReadRole_Formation_Location(null, b));
					ProtoReader.EndSubItem(token7_, b);
				} while (b.TryReadFieldHeader(field7));
				continue;
			case 8:
				List<global::rennotia.Role_Formation_Point> list8 = a.formationPointLocationList;
				int field8 = b.FieldNumber;
				do
				{
					SubItemToken token8_ = ProtoReader.StartSubItem(b);
					list8.Add(ReadRole_Formation_Point(null, b));
					ProtoReader.EndSubItem(token8_, b);
				} while (b.TryReadFieldHeader(field8));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Role_Formation(), b);
		return a;
	}

	/// <summary>
	/// The rank package request has no fields, so its serialized form is empty.
	/// </summary>
	private static void WriteC2GS_Receive_Rank_Package_Req(global::rennotia.C2GS_Receive_Rank_Package_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Receive_Rank_Package_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Receive_Rank_Package_Req), a.GetType());
	}

	/// <summary>
	/// Every incoming field is skipped.
	/// </summary>
	private static global::rennotia.C2GS_Receive_Rank_Package_Req ReadC2GS_Receive_Rank_Package_Req(global::rennotia.C2GS_Receive_Rank_Package_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Receive_Rank_Package_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Receive_Rank_Package_Req(), b);
		return a;
	}

	/// <summary>
	/// Another request with no fields: only the exact-type check runs.
	/// </summary>
	private static void WriteEvolution_Description_Req(global::rennotia.Evolution_Description_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Evolution_Description_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Evolution_Description_Req), a.GetType());
	}

	/// <summary>
	/// Reads nothing but still returns a usable instance, creating one when none was supplied.
	/// </summary>
	private static global::rennotia.Evolution_Description_Req ReadEvolution_Description_Req(global::rennotia.Evolution_Description_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Evolution_Description_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Evolution_Description_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes a battle request: both role ids and battleType always, and sneakAttack only when it
	/// is not FACE_ATTACK. Both enums are written as the raw cast integer, not through the
	/// WriteBattleType or WriteSneakAttack helpers.
	/// </summary>
	private static void WriteC2GS_Battle_Req(global::rennotia.C2GS_Battle_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Battle_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Battle_Req), a.GetType());
		int value1 = a.RoleID_Attacker;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.RoleID_Attacked;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		global::rennotia.C2GS_Battle_Req.BattleType value3 = a.battleType;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		// ReadBattleType maps wire numbers to members explicitly, while this line sends
		// (int)value3. The two agree only while each BattleType member's underlying value equals
		// its number in that reader, from COPY_BATTLE at 0 to TASK_BATTLE at 4.
		ProtoWriter.WriteInt32((int)value3, b);
		global::rennotia.C2GS_Battle_Req.SneakAttack value4 = a.sneakAttack;
		// FACE_ATTACK is the value treated as absent, and it corresponds to wire number 2 in
		// ReadSneakAttack, not 0. A receiver that finds no field 4 keeps the object's initial
		// sneakAttack, so leaving it out round-trips only if that initial value is FACE_ATTACK.
		if (value4 != global::rennotia.C2GS_Battle_Req.SneakAttack.FACE_ATTACK)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)value4, b);
		}
	}

	/// <summary>
	/// Reads a battle request. The enum fields go through ReadBattleType and ReadSneakAttack, which
	/// receive the current member value as well as the reader.
	/// </summary>
	private static global::rennotia.C2GS_Battle_Req ReadC2GS_Battle_Req(global::rennotia.C2GS_Battle_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Battle_Req(), b);
			switch (num)
			{
			case 1:
				a.RoleID_Attacker = b.ReadInt32();
				continue;
			case 2:
				a.RoleID_Attacked = b.ReadInt32();
				continue;
			case 3:
				// The overload taking C2GS_Battle_Req.BattleType is chosen by the member's type.
				// The reply enum of the same name has its own reader with two more members.
				a.battleType = ReadBattleType(a.battleType, b);
				continue;
			case 4:
				// The overload chosen is the one for C2GS_Battle_Req.SneakAttack. It maps 0, 1 and
				// 2 the same way as the reply's reader.
				a.sneakAttack = ReadSneakAttack(a.sneakAttack, b);
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Battle_Req(), b);
		return a;
	}

	/// <summary>
	/// The oil-collecting request has no fields and serializes to nothing.
	/// </summary>
	private static void WriteC2GS_Grant_GetOil_Req(global::rennotia.C2GS_Grant_GetOil_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Grant_GetOil_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Grant_GetOil_Req), a.GetType());
	}

	/// <summary>
	/// Skips all fields and returns an instance.
	/// </summary>
	private static global::rennotia.C2GS_Grant_GetOil_Req ReadC2GS_Grant_GetOil_Req(global::rennotia.C2GS_Grant_GetOil_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Grant_GetOil_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Grant_GetOil_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes the command purchase reply: errorCode always, and totalCommand only when nonzero.
	/// </summary>
	private static void WriteGS2C_PortContend_Buy_Command_Res(global::rennotia.GS2C_PortContend_Buy_Command_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortContend_Buy_Command_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortContend_Buy_Command_Res), a.GetType());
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
	/// Reads errorCode and totalCommand from fields 1 and 2.
	/// </summary>
	private static global::rennotia.GS2C_PortContend_Buy_Command_Res ReadGS2C_PortContend_Buy_Command_Res(global::rennotia.GS2C_PortContend_Buy_Command_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortContend_Buy_Command_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortContend_Buy_Command_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the gift reply: errorCode, giftId when nonzero, and giftExplain when neither null nor
	/// empty.
	/// </summary>
	private static void WriteGift_Receive_Res(global::rennotia.Gift_Receive_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Gift_Receive_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Gift_Receive_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.giftId;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		string value3 = a.giftExplain;
		if (value3 != null && value3 != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
	}

	/// <summary>
	/// Reads errorCode, giftId and the explanation string.
	/// </summary>
	private static global::rennotia.Gift_Receive_Res ReadGift_Receive_Res(global::rennotia.Gift_Receive_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Gift_Receive_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.giftId = b.ReadInt32();
				continue;
			case 3:
				a.giftExplain = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Gift_Receive_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the team exit reply, which carries only errorCode, always written.
	/// </summary>
	private static void WriteGS2C_PortDefense_Exit_Team_Res(global::rennotia.GS2C_PortDefense_Exit_Team_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortDefense_Exit_Team_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortDefense_Exit_Team_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode from field 1.
	/// </summary>
	private static global::rennotia.GS2C_PortDefense_Exit_Team_Res ReadGS2C_PortDefense_Exit_Team_Res(global::rennotia.GS2C_PortDefense_Exit_Team_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Exit_Team_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Exit_Team_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes a general list push: reasonCode always at field 1, then each Role_General as a field
	/// 2 sub-item. A general carries several nested blocks and item packs, so each entry expands to
	/// a deep tree.
	/// </summary>
	private static void WriteSend_Role_General(global::rennotia.Send_Role_General a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Send_Role_General))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Send_Role_General), a.GetType());
		int value1 = a.reasonCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.Role_General> list2 = a.roleGeneralList;
		if (list2 != null)
		{
			foreach (global::rennotia.Role_General item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WriteRole_General(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
	}

	/// <summary>
	/// Reads reasonCode and appends a new Role_General for each field 2 occurrence.
	/// </summary>
	private static global::rennotia.Send_Role_General ReadSend_Role_General(global::rennotia.Send_Role_General a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Send_Role_General(), b);
			switch (num)
			{
			case 1:
				a.reasonCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.Role_General> list2 = a.roleGeneralList;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadRole_General(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Send_Role_General(), b);
		return a;
	}

	/// <summary>
	/// Writes one arena top-ranking row: role id, degree, name, ranking and device model, each left
	/// out at zero or empty.
	/// </summary>
	private static void WriteArena_Ranking_Top(global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top), a.GetType());
		int value1 = a.roleId;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.admiralDegree;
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
		int value4 = a.arenaRanking;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.deviceModel;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
	}

	/// <summary>
	/// Reads ranking row fields 1 to 5.
	/// </summary>
	private static global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top ReadArena_Ranking_Top(global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top(), b);
			switch (num)
			{
			case 1:
				a.roleId = b.ReadInt32();
				continue;
			case 2:
				a.admiralDegree = b.ReadInt32();
				continue;
			case 3:
				a.admiralName = b.ReadString();
				continue;
			case 4:
				a.arenaRanking = b.ReadInt32();
				continue;
			case 5:
				a.deviceModel = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top(), b);
		return a;
	}

	/// <summary>
	/// Writes the arena top list reply: errorCode, followed by one field 2 sub-item per ranking
	/// row, in list order.
	/// </summary>
	private static void WriteGS2C_Arena_Ranking_Top_Res(global::rennotia.GS2C_Arena_Ranking_Top_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Arena_Ranking_Top_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Ranking_Top_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top> list2 = a.arenaRankingTop;
		if (list2 != null)
		{
			foreach (global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WriteArena_Ranking_Top(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
	}

	/// <summary>
	/// Reads the top list reply. Rows are appended in arrival order, which is the sender's list
	/// order.
	/// </summary>
	private static global::rennotia.GS2C_Arena_Ranking_Top_Res ReadGS2C_Arena_Ranking_Top_Res(global::rennotia.GS2C_Arena_Ranking_Top_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Ranking_Top_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top> list2 = a.arenaRankingTop;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadArena_Ranking_Top(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Ranking_Top_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the soul swallowing request: generalListId always, then fromItemPack and toItemPack
	/// as fields 2 and 3. Both go through WriteItem_Pack, so only the field number says which pack
	/// is the source and which the target.
	/// </summary>
	private static void WriteC2GS_ArmySoul_Swallow_Req(global::rennotia.C2GS_ArmySoul_Swallow_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_ArmySoul_Swallow_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_ArmySoul_Swallow_Req), a.GetType());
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
	/// Reads the swallowing request. Each pack is merged into the member already present for its
	/// number.
	/// </summary>
	private static global::rennotia.C2GS_ArmySoul_Swallow_Req ReadC2GS_ArmySoul_Swallow_Req(global::rennotia.C2GS_ArmySoul_Swallow_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_ArmySoul_Swallow_Req(), b);
			switch (num)
			{
			case 1:
				a.generalListId = b.ReadInt32();
				continue;
			case 2:
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				// Passing a.fromItemPack lets a second field 2 update the same Item_Pack rather
				// than overwrite it. The result is stored only after EndSubItem has closed the
				// sub-item.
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
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_ArmySoul_Swallow_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes the recall reply: errorCode always, and generalId and generalListId only when
	/// nonzero.
	/// </summary>
	private static void WriteGeneral_Recall_Res(global::rennotia.General_Recall_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.General_Recall_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.General_Recall_Res), a.GetType());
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
	/// Reads errorCode, generalId and generalListId.
	/// </summary>
	private static global::rennotia.General_Recall_Res ReadGeneral_Recall_Res(global::rennotia.General_Recall_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.General_Recall_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.General_Recall_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the receipt status request: orderId and appOrderId as fields 1 and 2, then receipt0
	/// through receipt9 as fields 4 to 13. Field 3 is never written. Each string is tested only for
	/// null, so empty pieces are still sent as zero-length fields.
	/// </summary>
	private static void WriteC2GS_Pay_Get_Appstore_Receipt_Status_Req(global::rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req), a.GetType());
		string value1 = a.orderId;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
		string value2 = a.appOrderId;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		string value4 = a.receipt0;
		if (value4 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(value4, b);
		}
		string value5 = a.receipt1;
		if (value5 != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(value5, b);
		}
		string value6 = a.receipt2;
		if (value6 != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, b);
			ProtoWriter.WriteString(value6, b);
		}
		string value7 = a.receipt3;
		if (value7 != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, b);
			ProtoWriter.WriteString(value7, b);
		}
		string value8 = a.receipt4;
		if (value8 != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, b);
			ProtoWriter.WriteString(value8, b);
		}
		string value9 = a.receipt5;
		if (value9 != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, b);
			ProtoWriter.WriteString(value9, b);
		}
		string value10 = a.receipt6;
		if (value10 != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, b);
			ProtoWriter.WriteString(value10, b);
		}
		string value11 = a.receipt7;
		if (value11 != null)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, b);
			ProtoWriter.WriteString(value11, b);
		}
		string value12 = a.receipt8;
		if (value12 != null)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, b);
			ProtoWriter.WriteString(value12, b);
		}
		string value13 = a.receipt9;
		if (value13 != null)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, b);
			ProtoWriter.WriteString(value13, b);
		}
	}

	/// <summary>
	/// Reads the receipt request. A field 3 on input has no case and is skipped. Each receiptN
	/// comes from field N + 4, so receipt0 comes from field 4 and receipt9 from field 13.
	/// </summary>
	private static global::rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req ReadC2GS_Pay_Get_Appstore_Receipt_Status_Req(global::rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req(), b);
			switch (num)
			{
			case 1:
				a.orderId = b.ReadString();
				continue;
			case 2:
				a.appOrderId = b.ReadString();
				continue;
			case 4:
				a.receipt0 = b.ReadString();
				continue;
			case 5:
				a.receipt1 = b.ReadString();
				continue;
			case 6:
				a.receipt2 = b.ReadString();
				continue;
			case 7:
				a.receipt3 = b.ReadString();
				continue;
			case 8:
				a.receipt4 = b.ReadString();
				continue;
			case 9:
				a.receipt5 = b.ReadString();
				continue;
			case 10:
				a.receipt6 = b.ReadString();
				continue;
			case 11:
				a.receipt7 = b.ReadString();
				continue;
			case 12:
				a.receipt8 = b.ReadString();
				continue;
			case 13:
				a.receipt9 = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Pay_Get_Appstore_Receipt_Status_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes the account creation request's four strings as fields 1 to 4. Each is sent whenever
	/// it is not null, empty strings included.
	/// </summary>
	private static void WriteC2LS_Create_Account_Req(global::rennotia.C2LS_Create_Account_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2LS_Create_Account_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2LS_Create_Account_Req), a.GetType());
		string value1 = a.accountName;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
		string value2 = a.password;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		string value3 = a.signature;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		string value4 = a.imei;
		if (value4 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(value4, b);
		}
	}

	/// <summary>
	/// Reads accountName, password, signature and imei from fields 1 to 4.
	/// </summary>
	private static global::rennotia.C2LS_Create_Account_Req ReadC2LS_Create_Account_Req(global::rennotia.C2LS_Create_Account_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2LS_Create_Account_Req(), b);
			switch (num)
			{
			case 1:
				a.accountName = b.ReadString();
				continue;
			case 2:
				a.password = b.ReadString();
				continue;
			case 3:
				a.signature = b.ReadString();
				continue;
			case 4:
				a.imei = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2LS_Create_Account_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes the raid status reply: errorCode and copyId always, and status only when nonzero.
	/// </summary>
	private static void WriteGS2C_Raid_GetStatus_Res(global::rennotia.GS2C_Raid_GetStatus_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Raid_GetStatus_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Raid_GetStatus_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.copyId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.status;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
	}

	/// <summary>
	/// Reads errorCode, copyId and status.
	/// </summary>
	private static global::rennotia.GS2C_Raid_GetStatus_Res ReadGS2C_Raid_GetStatus_Res(global::rennotia.GS2C_Raid_GetStatus_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_GetStatus_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.copyId = b.ReadInt32();
				continue;
			case 3:
				a.status = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_GetStatus_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the mall purchase reply, which holds only errorCode.
	/// </summary>
	private static void WriteGS2C_ItemMall_Buy_Res(global::rennotia.GS2C_ItemMall_Buy_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_ItemMall_Buy_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_ItemMall_Buy_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode from field 1.
	/// </summary>
	private static global::rennotia.GS2C_ItemMall_Buy_Res ReadGS2C_ItemMall_Buy_Res(global::rennotia.GS2C_ItemMall_Buy_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_ItemMall_Buy_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_ItemMall_Buy_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes an item pack slot: packType and serialNumber always, then the full Player_Item at
	/// field 3 when present. The same writer serves the pack fields of several requests and both
	/// Item_Pack lists of Role_General.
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
	/// Reads a pack slot. The nested Player_Item at field 3 merges into any item already on the
	/// pack.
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
	/// Writes the skill change reply. changeResult is written even when false, so a false result is
	/// 0x10 0x00 rather than a missing field.
	/// </summary>
	private static void WriteGS2C_Skill_Change_Res(global::rennotia.GS2C_Skill_Change_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Skill_Change_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Skill_Change_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		bool value2 = a.changeResult;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteBoolean(value2, b);
	}

	/// <summary>
	/// Reads errorCode and changeResult.
	/// </summary>
	private static global::rennotia.GS2C_Skill_Change_Res ReadGS2C_Skill_Change_Res(global::rennotia.GS2C_Skill_Change_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Skill_Change_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.changeResult = b.ReadBoolean();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Skill_Change_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the grant reply: errorCode always, and money and oil only when nonzero.
	/// </summary>
	private static void WriteGS2C_Grant_Send_Res(global::rennotia.GS2C_Grant_Send_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Grant_Send_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Grant_Send_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.money;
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
	}

	/// <summary>
	/// Reads errorCode, money and oil.
	/// </summary>
	private static global::rennotia.GS2C_Grant_Send_Res ReadGS2C_Grant_Send_Res(global::rennotia.GS2C_Grant_Send_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Grant_Send_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.money = b.ReadInt32();
				continue;
			case 3:
				a.oil = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Grant_Send_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes a system notice. message is sent whenever it is not null, so an empty notice still
	/// produces 0x0A 0x00.
	/// </summary>
	private static void WriteGS2C_Notify_System_Send_Res(global::rennotia.GS2C_Notify_System_Send_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Notify_System_Send_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Notify_System_Send_Res), a.GetType());
		string value1 = a.message;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
	}

	/// <summary>
	/// Reads the notice text from field 1.
	/// </summary>
	private static global::rennotia.GS2C_Notify_System_Send_Res ReadGS2C_Notify_System_Send_Res(global::rennotia.GS2C_Notify_System_Send_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Notify_System_Send_Res(), b);
			switch (num)
			{
			case 1:
				a.message = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Notify_System_Send_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes a general's base block: generalId, isAdmiral and profession always, and the admiral
	/// name and avatar only when non-empty.
	/// </summary>
	private static void WriteRole_General_Base(global::rennotia.Role_General.Role_General_Base a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Role_General.Role_General_Base))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Role_General.Role_General_Base), a.GetType());
		int value1 = a.generalId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		bool value2 = a.isAdmiral;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteBoolean(value2, b);
		int value3 = a.profession;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
		string value4 = a.admiralName;
		if (value4 != null && value4 != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(value4, b);
		}
		string value5 = a.admiralAvatar;
		if (value5 != null && value5 != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(value5, b);
		}
	}

	/// <summary>
	/// Reads base block fields 1 to 5.
	/// </summary>
	private static global::rennotia.Role_General.Role_General_Base ReadRole_General_Base(global::rennotia.Role_General.Role_General_Base a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Role_General.Role_General_Base(), b);
			switch (num)
			{
			case 1:
				a.generalId = b.ReadInt32();
				continue;
			case 2:
				a.isAdmiral = b.ReadBoolean();
				continue;
			case 3:
				a.profession = b.ReadInt32();
				continue;
			case 4:
				a.admiralName = b.ReadString();
				continue;
			case 5:
				a.admiralAvatar = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Role_General.Role_General_Base(), b);
		return a;
	}

	/// <summary>
	/// Writes degree, experience and next-level experience as fields 1 to 3, all unconditionally,
	/// so this block is at least six bytes long.
	/// </summary>
	private static void WriteRole_General_Degree(global::rennotia.Role_General.Role_General_Degree a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Role_General.Role_General_Degree))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Role_General.Role_General_Degree), a.GetType());
		int value1 = a.generalDegree;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.generalExp;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.nextLevelExp;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
	}

	/// <summary>
	/// Reads the three degree values.
	/// </summary>
	private static global::rennotia.Role_General.Role_General_Degree ReadRole_General_Degree(global::rennotia.Role_General.Role_General_Degree a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Role_General.Role_General_Degree(), b);
			switch (num)
			{
			case 1:
				a.generalDegree = b.ReadInt32();
				continue;
			case 2:
				a.generalExp = b.ReadInt32();
				continue;
			case 3:
				a.nextLevelExp = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Role_General.Role_General_Degree(), b);
		return a;
	}

	/// <summary>
	/// Writes a general's combat properties, using -1 rather than 0 as the skipped value. A
	/// maxSeaAttack of 0 is therefore written as 0x08 0x00, while -1 produces nothing and the
	/// receiver keeps its own initial value for that member. Field numbers run 1 to 8 and then 21
	/// to 27.
	/// </summary>
	private static void WriteRole_General_Property(global::rennotia.Role_General.Role_General_Property a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Role_General.Role_General_Property))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Role_General.Role_General_Property), a.GetType());
		int value1 = a.maxSeaAttack;
		// Every comparison in this block is against -1, so zeros are sent explicitly. Skipping -1
		// also means this writer never emits the ten-byte varint that the negative Int32 -1 would
		// need.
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
		// Numbers jump from 8 to 21 here. Numbers 9 to 20 have no member in this block, and a
		// reader that meets them skips them through the default branch. From field 16 upward the
		// tag needs two varint bytes; 21 shifted left three bits is 168.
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
	}

	/// <summary>
	/// Reads the property block. The cases follow the writer's numbering, including the gap between
	/// 8 and 21.
	/// </summary>
	private static global::rennotia.Role_General.Role_General_Property ReadRole_General_Property(global::rennotia.Role_General.Role_General_Property a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Role_General.Role_General_Property(), b);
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
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Role_General.Role_General_Property(), b);
		return a;
	}

	/// <summary>
	/// Writes the skill id list as a repeated unpacked field 1, with one 0x08 tag per id. A null or
	/// empty list leaves the block body empty.
	/// </summary>
	private static void WriteRole_General_Skill(global::rennotia.Role_General.Role_General_Skill a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Role_General.Role_General_Skill))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Role_General.Role_General_Skill), a.GetType());
		List<int> list1 = a.skillIds;
		if (list1 != null)
		{
			foreach (int item1 in list1)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(item1, b);
			}
		}
	}

	/// <summary>
	/// Reads skill ids, accepting either one packed field 1 or repeated single fields, and appends
	/// them to the existing skillIds list.
	/// </summary>
	private static global::rennotia.Role_General.Role_General_Skill ReadRole_General_Skill(global::rennotia.Role_General.Role_General_Skill a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Role_General.Role_General_Skill(), b);
			switch (num)
			{
			case 1:
				List<int> list1 = a.skillIds;
				// Packed form: 0x0A 0x02 0x05 0x09 yields ids 5 and 9 from a single tag.
				if (b.WireType == WireType.String)
				{
					SubItemToken token1 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
						list1.Add(b.ReadInt32());
					ProtoReader.EndSubItem(token1, b);
					continue;
				}
				int field1 = b.FieldNumber;
				do
				{
					list1.Add(b.ReadInt32());
				} while (b.TryReadFieldHeader(field1));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Role_General.Role_General_Skill(), b);
		return a;
	}

	/// <summary>
	/// Writes the culture block: cultureNum plus the base and temporary command, intelligence and
	/// chivalrous modifiers, seven ints all written unconditionally.
	/// </summary>
	private static void WriteRole_General_Culture(global::rennotia.Role_General.Role_General_Culture a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Role_General.Role_General_Culture))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Role_General.Role_General_Culture), a.GetType());
		int value1 = a.cultureNum;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.baseCommandMod;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.baseIntelligenceMod;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
		int value4 = a.baseChivalrousMod;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(value4, b);
		int value5 = a.tempCommandMod;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteInt32(value5, b);
		int value6 = a.tempIntelligenceMod;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteInt32(value6, b);
		int value7 = a.tempChivalrousMod;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
		ProtoWriter.WriteInt32(value7, b);
	}

	/// <summary>
	/// Reads the seven culture values by field number.
	/// </summary>
	private static global::rennotia.Role_General.Role_General_Culture ReadRole_General_Culture(global::rennotia.Role_General.Role_General_Culture a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Role_General.Role_General_Culture(), b);
			switch (num)
			{
			case 1:
				a.cultureNum = b.ReadInt32();
				continue;
			case 2:
				a.baseCommandMod = b.ReadInt32();
				continue;
			case 3:
				a.baseIntelligenceMod = b.ReadInt32();
				continue;
			case 4:
				a.baseChivalrousMod = b.ReadInt32();
				continue;
			case 5:
				a.tempCommandMod = b.ReadInt32();
				continue;
			case 6:
				a.tempIntelligenceMod = b.ReadInt32();
				continue;
			case 7:
				a.tempChivalrousMod = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Role_General.Role_General_Culture(), b);
		return a;
	}

	/// <summary>
	/// Writes eighteen pharmacy counters in three groups, at fields 1 to 6, 11 to 16 and 21 to 26,
	/// every one written even at zero. Tags up to field 15 take one byte and from 16 two, so an
	/// all-zero block is 11 × 2 + 7 × 3 = 43 bytes.
	/// </summary>
	private static void WriteRole_General_Pharmacy(global::rennotia.Role_General.Role_General_Pharmacy a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Role_General.Role_General_Pharmacy))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Role_General.Role_General_Pharmacy), a.GetType());
		int value1 = a.pharmacyCommand1Num;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.pharmacyCommand2Num;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.pharmacyCommand3Num;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
		int value4 = a.pharmacyCommand4Num;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(value4, b);
		int value5 = a.pharmacyCommand5Num;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteInt32(value5, b);
		int value6 = a.pharmacyCommand6Num;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteInt32(value6, b);
		int value11 = a.pharmacyIntelligence1Num;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
		ProtoWriter.WriteInt32(value11, b);
		int value12 = a.pharmacyIntelligence2Num;
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
		ProtoWriter.WriteInt32(value12, b);
		int value13 = a.pharmacyIntelligence3Num;
		ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
		ProtoWriter.WriteInt32(value13, b);
		int value14 = a.pharmacyIntelligence4Num;
		ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
		ProtoWriter.WriteInt32(value14, b);
		int value15 = a.pharmacyIntelligence5Num;
		ProtoWriter.WriteFieldHeader(15, WireType.Variant, b);
		ProtoWriter.WriteInt32(value15, b);
		int value16 = a.pharmacyIntelligence6Num;
		ProtoWriter.WriteFieldHeader(16, WireType.Variant, b);
		ProtoWriter.WriteInt32(value16, b);
		int value21 = a.pharmacyChivalrous1Num;
		ProtoWriter.WriteFieldHeader(21, WireType.Variant, b);
		ProtoWriter.WriteInt32(value21, b);
		int value22 = a.pharmacyChivalrous2Num;
		ProtoWriter.WriteFieldHeader(22, WireType.Variant, b);
		ProtoWriter.WriteInt32(value22, b);
		int value23 = a.pharmacyChivalrous3Num;
		ProtoWriter.WriteFieldHeader(23, WireType.Variant, b);
		ProtoWriter.WriteInt32(value23, b);
		int value24 = a.pharmacyChivalrous4Num;
		ProtoWriter.WriteFieldHeader(24, WireType.Variant, b);
		ProtoWriter.WriteInt32(value24, b);
		int value25 = a.pharmacyChivalrous5Num;
		ProtoWriter.WriteFieldHeader(25, WireType.Variant, b);
		ProtoWriter.WriteInt32(value25, b);
		int value26 = a.pharmacyChivalrous6Num;
		ProtoWriter.WriteFieldHeader(26, WireType.Variant, b);
		ProtoWriter.WriteInt32(value26, b);
	}

	/// <summary>
	/// Reads the eighteen counters. Numbers 7 to 10 and 17 to 20 fall through to SkipField.
	/// </summary>
	private static global::rennotia.Role_General.Role_General_Pharmacy ReadRole_General_Pharmacy(global::rennotia.Role_General.Role_General_Pharmacy a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Role_General.Role_General_Pharmacy(), b);
			switch (num)
			{
			case 1:
				a.pharmacyCommand1Num = b.ReadInt32();
				continue;
			case 2:
				a.pharmacyCommand2Num = b.ReadInt32();
				continue;
			case 3:
				a.pharmacyCommand3Num = b.ReadInt32();
				continue;
			case 4:
				a.pharmacyCommand4Num = b.ReadInt32();
				continue;
			case 5:
				a.pharmacyCommand5Num = b.ReadInt32();
				continue;
			case 6:
				a.pharmacyCommand6Num = b.ReadInt32();
				continue;
			case 11:
				a.pharmacyIntelligence1Num = b.ReadInt32();
				continue;
			case 12:
				a.pharmacyIntelligence2Num = b.ReadInt32();
				continue;
			case 13:
				a.pharmacyIntelligence3Num = b.ReadInt32();
				continue;
			case 14:
				a.pharmacyIntelligence4Num = b.ReadInt32();
				continue;
			case 15:
				a.pharmacyIntelligence5Num = b.ReadInt32();
				continue;
			case 16:
				a.pharmacyIntelligence6Num = b.ReadInt32();
				continue;
			case 21:
				a.pharmacyChivalrous1Num = b.ReadInt32();
				continue;
			case 22:
				a.pharmacyChivalrous2Num = b.ReadInt32();
				continue;
			case 23:
				a.pharmacyChivalrous3Num = b.ReadInt32();
				continue;
			case 24:
				a.pharmacyChivalrous4Num = b.ReadInt32();
				continue;
			case 25:
				a.pharmacyChivalrous5Num = b.ReadInt32();
				continue;
			case 26:
				a.pharmacyChivalrous6Num = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Role_General.Role_General_Pharmacy(), b);
		return a;
	}

	/// <summary>
	/// Writes a general: generalListId always; the base, degree, property and skill blocks at 2 to
	/// 5 when present; the equipment and army soul Item_Pack lists at 6 and 7; the culture and
	/// pharmacy blocks at 8 and 9; then the string usedPotionNumList at 10 and armySoulPoint at 11.
	/// </summary>
	private static void WriteRole_General(global::rennotia.Role_General a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Role_General))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Role_General), a.GetType());
		int value1 = a.generalListId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		// A null block is skipped rather than written empty. On the receiving side the matching
		// member then keeps whatever the new Role_General starts with.
		global::rennotia.Role_General.Role_General_Base value2 = a.roleGeneralBase;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(value2, b);
			WriteRole_General_Base(value2, b);
			ProtoWriter.EndSubItem(token2, b);
		}
		global::rennotia.Role_General.Role_General_Degree value3 = a.roleGeneralDegree;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token3 = ProtoWriter.StartSubItem(value3, b);
			WriteRole_General_Degree(value3, b);
			ProtoWriter.EndSubItem(token3, b);
		}
		global::rennotia.Role_General.Role_General_Property value4 = a.roleGeneralProperty;
		if (value4 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			SubItemToken token4 = ProtoWriter.StartSubItem(value4, b);
			WriteRole_General_Property(value4, b);
			ProtoWriter.EndSubItem(token4, b);
		}
		global::rennotia.Role_General.Role_General_Skill value5 = a.roleGeneralSkill;
		if (value5 != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			SubItemToken token5 = ProtoWriter.StartSubItem(value5, b);
			WriteRole_General_Skill(value5, b);
			ProtoWriter.EndSubItem(token5, b);
		}
		// Both lists hold Item_Pack entries and share WriteItem_Pack, so field 6 or 7 alone
		// decides whether a pack lands in equipment or army souls when read back.
		List<global::rennotia.Item_Pack> list6 = a.roleGeneralEquipmentList;
		if (list6 != null)
		{
			foreach (global::rennotia.Item_Pack item6 in list6)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, b);
				SubItemToken token6 = ProtoWriter.StartSubItem(item6, b);
				WriteItem_Pack(item6, b);
				ProtoWriter.EndSubItem(token6, b);
			}
		}
		List<global::rennotia.Item_Pack> list7 = a.roleGeneralArmySoulList;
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
		global::rennotia.Role_General.Role_General_Culture value8 = a.roleGeneralCulture;
		if (value8 != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, b);
			SubItemToken token8 = ProtoWriter.StartSubItem(value8, b);
			WriteRole_General_Culture(value8, b);
			ProtoWriter.EndSubItem(token8, b);
		}
		global::rennotia.Role_General.Role_General_Pharmacy value9 = a.roleGeneralPharmacy;
		if (value9 != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, b);
			SubItemToken token9 = ProtoWriter.StartSubItem(value9, b);
			WriteRole_General_Pharmacy(value9, b);
			ProtoWriter.EndSubItem(token9, b);
		}
		// This string is skipped when null or empty, unlike the ints above, which go out
		// unconditionally.
		string value10 = a.usedPotionNumList;
		if (value10 != null && value10 != "")
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, b);
			ProtoWriter.WriteString(value10, b);
		}
		int value11 = a.armySoulPoint;
		if (value11 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
			ProtoWriter.WriteInt32(value11, b);
		}
	}

	/// <summary>
	/// Reads a general. Each single block is merged into the one already held, while the two
	/// Item_Pack lists receive new entries, so reading into an existing general grows its lists
	/// rather than replacing them.
	/// </summary>
	private static global::rennotia.Role_General ReadRole_General(global::rennotia.Role_General a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Role_General(), b);
			switch (num)
			{
			case 1:
				a.generalListId = b.ReadInt32();
				continue;
			case 2:
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				global::rennotia.Role_General.Role_General_Base value2 = ReadRole_General_Base(a.roleGeneralBase, b);
				ProtoReader.EndSubItem(token2, b);
				if (value2 != null)
					a.roleGeneralBase = value2;
				continue;
			case 3:
				SubItemToken token3 = ProtoReader.StartSubItem(b);
				global::rennotia.Role_General.Role_General_Degree value3 = ReadRole_General_Degree(a.roleGeneralDegree, b);
				ProtoReader.EndSubItem(token3, b);
				if (value3 != null)
					a.roleGeneralDegree = value3;
				continue;
			case 4:
				SubItemToken token4 = ProtoReader.StartSubItem(b);
				global::rennotia.Role_General.Role_General_Property value4 = ReadRole_General_Property(a.roleGeneralProperty, b);
				ProtoReader.EndSubItem(token4, b);
				if (value4 != null)
					a.roleGeneralProperty = value4;
				continue;
			case 5:
				SubItemToken token5 = ProtoReader.StartSubItem(b);
				global::rennotia.Role_General.Role_General_Skill value5 = ReadRole_General_Skill(a.roleGeneralSkill, b);
				ProtoReader.EndSubItem(token5, b);
				if (value5 != null)
					a.roleGeneralSkill = value5;
				continue;
			case 6:
				List<global::rennotia.Item_Pack> list6 = a.roleGeneralEquipmentList;
				int field6 = b.FieldNumber;
				do
				{
					SubItemToken token6_ = ProtoReader.StartSubItem(b);
					list6.Add(ReadItem_Pack(null, b));
					ProtoReader.EndSubItem(token6_, b);
				} while (b.TryReadFieldHeader(field6));
				continue;
			case 7:
				List<global::rennotia.Item_Pack> list7 = a.roleGeneralArmySoulList;
				int field7 = b.FieldNumber;
				do
				{
					SubItemToken token7_ = ProtoReader.StartSubItem(b);
					list7.Add(ReadItem_Pack(null, b));
					ProtoReader.EndSubItem(token7_, b);
				} while (b.TryReadFieldHeader(field7));
				continue;
			case 8:
				SubItemToken token8 = ProtoReader.StartSubItem(b);
				global::rennotia.Role_General.Role_General_Culture value8 = ReadRole_General_Culture(a.roleGeneralCulture, b);
				ProtoReader.EndSubItem(token8, b);
				if (value8 != null)
					a.roleGeneralCulture = value8;
				continue;
			case 9:
				SubItemToken token9 = ProtoReader.StartSubItem(b);
				global::rennotia.Role_General.Role_General_Pharmacy value9 = ReadRole_General_Pharmacy(a.roleGeneralPharmacy, b);
				ProtoReader.EndSubItem(token9, b);
				if (value9 != null)
					a.roleGeneralPharmacy = value9;
				continue;
			case 10:
				a.usedPotionNumList = b.ReadString();
				continue;
			case 11:
				a.armySoulPoint = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Role_General(), b);
		return a;
	}

	/// <summary>
	/// Writes the login package reply: errorCode always, the receive day when nonzero, and the
	/// received flag when true.
	/// </summary>
	private static void WriteGS2C_Receive_Login_Package_Res(global::rennotia.GS2C_Receive_Login_Package_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Receive_Login_Package_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Receive_Login_Package_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.loginPackageReceiveDay;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		bool value3 = a.loginPackageIsReceive;
		if (value3 != false)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value3, b);
		}
	}

	/// <summary>
	/// Reads errorCode, loginPackageReceiveDay and loginPackageIsReceive.
	/// </summary>
	private static global::rennotia.GS2C_Receive_Login_Package_Res ReadGS2C_Receive_Login_Package_Res(global::rennotia.GS2C_Receive_Login_Package_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Receive_Login_Package_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.loginPackageReceiveDay = b.ReadInt32();
				continue;
			case 3:
				a.loginPackageIsReceive = b.ReadBoolean();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Receive_Login_Package_Res(), b);
		return a;
	}

	/// <summary>
	/// The port contend exit request has no fields and writes nothing.
	/// </summary>
	private static void WriteC2GS_PortContend_Exit_Req(global::rennotia.C2GS_PortContend_Exit_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_PortContend_Exit_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_PortContend_Exit_Req), a.GetType());
	}

	/// <summary>
	/// Skips every field and returns the supplied request or a new one.
	/// </summary>
	private static global::rennotia.C2GS_PortContend_Exit_Req ReadC2GS_PortContend_Exit_Req(global::rennotia.C2GS_PortContend_Exit_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortContend_Exit_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortContend_Exit_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes the reconnection reply, a lone errorCode.
	/// </summary>
	private static void WriteGS2C_Reconnection_Res(global::rennotia.GS2C_Reconnection_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Reconnection_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Reconnection_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode from field 1.
	/// </summary>
	private static global::rennotia.GS2C_Reconnection_Res ReadGS2C_Reconnection_Res(global::rennotia.GS2C_Reconnection_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Reconnection_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Reconnection_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes an equipment change: the warship id always, then the source and target Item_Pack
	/// blocks as fields 2 and 3 when non-null.
	/// </summary>
	private static void WritePack_Warship_Change_Equipment_Req(global::rennotia.Pack_Warship_Change_Equipment_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Pack_Warship_Change_Equipment_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Pack_Warship_Change_Equipment_Req), a.GetType());
		int value1 = a.roleWarshipId;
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
	/// Reads the change request. Fields 2 and 3 each merge into the pack already stored under that
	/// member.
	/// </summary>
	private static global::rennotia.Pack_Warship_Change_Equipment_Req ReadPack_Warship_Change_Equipment_Req(global::rennotia.Pack_Warship_Change_Equipment_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Pack_Warship_Change_Equipment_Req(), b);
			switch (num)
			{
			case 1:
				a.roleWarshipId = b.ReadInt32();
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
			ProtoReader.NoteObject(a = new global::rennotia.Pack_Warship_Change_Equipment_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes the beginner status reply: errorCode, then each beginnerStatus value as its own
	/// unpacked field 2 with tag 0x10.
	/// </summary>
	private static void WriteGS2C_Player_Beginners_Res(global::rennotia.GS2C_Player_Beginners_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Player_Beginners_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Player_Beginners_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<int> list2 = a.beginnerStatus;
		if (list2 != null)
		{
			foreach (int item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(item2, b);
			}
		}
	}

	/// <summary>
	/// Reads errorCode and the status list.
	/// </summary>
	private static global::rennotia.GS2C_Player_Beginners_Res ReadGS2C_Player_Beginners_Res(global::rennotia.GS2C_Player_Beginners_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Player_Beginners_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<int> list2 = a.beginnerStatus;
				// Field 2 with the length-delimited wire type is the packed form, read value by
				// value inside a sub-item. Any other wire type is treated as individual varint
				// entries by the loop below.
				if (b.WireType == WireType.String)
				{
					SubItemToken token2 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
						list2.Add(b.ReadInt32());
					ProtoReader.EndSubItem(token2, b);
					continue;
				}
				int field2 = b.FieldNumber;
				do
				{
					list2.Add(b.ReadInt32());
				} while (b.TryReadFieldHeader(field2));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Player_Beginners_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the item use request: the Item_Pack at field 1 when present, and generalId and
	/// yaobaoUseType when nonzero.
	/// </summary>
	private static void WritePack_Use_Item_Req(global::rennotia.Pack_Use_Item_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Pack_Use_Item_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Pack_Use_Item_Req), a.GetType());
		global::rennotia.Item_Pack value1 = a.itemPack;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			SubItemToken token1 = ProtoWriter.StartSubItem(value1, b);
			WriteItem_Pack(value1, b);
			ProtoWriter.EndSubItem(token1, b);
		}
		int value2 = a.generalId;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.yaobaoUseType;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
	}

	/// <summary>
	/// Reads the use request. The pack at field 1 merges into itemPack.
	/// </summary>
	private static global::rennotia.Pack_Use_Item_Req ReadPack_Use_Item_Req(global::rennotia.Pack_Use_Item_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Pack_Use_Item_Req(), b);
			switch (num)
			{
			case 1:
				SubItemToken token1 = ProtoReader.StartSubItem(b);
				global::rennotia.Item_Pack value1 = ReadItem_Pack(a.itemPack, b);
				ProtoReader.EndSubItem(token1, b);
				if (value1 != null)
					a.itemPack = value1;
				continue;
			case 2:
				a.generalId = b.ReadInt32();
				continue;
			case 3:
				a.yaobaoUseType = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Pack_Use_Item_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes the value modification reply: errorCode always, then ten ints, each sent only when
	/// nonzero.
	/// </summary>
	private static void WriteGS2C_Manager_Player_Modify_Value_Res(global::rennotia.GS2C_Manager_Player_Modify_Value_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Manager_Player_Modify_Value_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Manager_Player_Modify_Value_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.ingot;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.money;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.oil;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.rank;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.rankMaxFeat;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.feat;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		int value8 = a.maxLife;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
		int value9 = a.chivalrous;
		if (value9 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(value9, b);
		}
		int value10 = a.command;
		if (value10 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt32(value10, b);
		}
		int value11 = a.intelligence;
		if (value11 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
			ProtoWriter.WriteInt32(value11, b);
		}
	}

	/// <summary>
	/// Reads errorCode and the ten value fields 2 to 11.
	/// </summary>
	private static global::rennotia.GS2C_Manager_Player_Modify_Value_Res ReadGS2C_Manager_Player_Modify_Value_Res(global::rennotia.GS2C_Manager_Player_Modify_Value_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Player_Modify_Value_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.ingot = b.ReadInt32();
				continue;
			case 3:
				a.money = b.ReadInt32();
				continue;
			case 4:
				a.oil = b.ReadInt32();
				continue;
			case 5:
				a.rank = b.ReadInt32();
				continue;
			case 6:
				a.rankMaxFeat = b.ReadInt32();
				continue;
			case 7:
				a.feat = b.ReadInt32();
				continue;
			case 8:
				a.maxLife = b.ReadInt32();
				continue;
			case 9:
				a.chivalrous = b.ReadInt32();
				continue;
			case 10:
				a.command = b.ReadInt32();
				continue;
			case 11:
				a.intelligence = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Player_Modify_Value_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the elite copy refresh request with seaId as field 1, always written.
	/// </summary>
	private static void WriteElite_Copy_Refresh_Req(global::rennotia.Elite_Copy_Refresh_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Elite_Copy_Refresh_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Elite_Copy_Refresh_Req), a.GetType());
		int value1 = a.seaId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads seaId.
	/// </summary>
	private static global::rennotia.Elite_Copy_Refresh_Req ReadElite_Copy_Refresh_Req(global::rennotia.Elite_Copy_Refresh_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Elite_Copy_Refresh_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.Elite_Copy_Refresh_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes the sell request, whose only content is the Item_Pack at field 1. A null pack makes
	/// the message empty.
	/// </summary>
	private static void WritePack_Sell_Item_Req(global::rennotia.Pack_Sell_Item_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Pack_Sell_Item_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Pack_Sell_Item_Req), a.GetType());
		global::rennotia.Item_Pack value1 = a.itemPack;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			SubItemToken token1 = ProtoWriter.StartSubItem(value1, b);
			WriteItem_Pack(value1, b);
			ProtoWriter.EndSubItem(token1, b);
		}
	}

	/// <summary>
	/// Reads the pack being sold, merging it into itemPack.
	/// </summary>
	private static global::rennotia.Pack_Sell_Item_Req ReadPack_Sell_Item_Req(global::rennotia.Pack_Sell_Item_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Pack_Sell_Item_Req(), b);
			switch (num)
			{
			case 1:
				SubItemToken token1 = ProtoReader.StartSubItem(b);
				global::rennotia.Item_Pack value1 = ReadItem_Pack(a.itemPack, b);
				ProtoReader.EndSubItem(token1, b);
				if (value1 != null)
					a.itemPack = value1;
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Pack_Sell_Item_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes the port contend entry reply. It uses the same BI_PortContend_Mes writer as the
	/// contend notification, but places the block at field 4 and battleStatus at 5, where the
	/// notification uses 2 and 3. The two messages are therefore not interchangeable on the wire.
	/// </summary>
	private static void WriteGS2C_PortContend_Enter_Res(global::rennotia.GS2C_PortContend_Enter_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortContend_Enter_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortContend_Enter_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.inspire;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.command;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		global::rennotia.BI_PortContend_Mes value4 = a.battleInfo;
		if (value4 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			SubItemToken token4 = ProtoWriter.StartSubItem(value4, b);
			WriteBI_PortContend_Mes(value4, b);
			ProtoWriter.EndSubItem(token4, b);
		}
		int value5 = a.battleStatus;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
	}

	/// <summary>
	/// Reads the entry reply. battleInfo comes from field 4 and merges into the existing block.
	/// </summary>
	private static global::rennotia.GS2C_PortContend_Enter_Res ReadGS2C_PortContend_Enter_Res(global::rennotia.GS2C_PortContend_Enter_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortContend_Enter_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.inspire = b.ReadInt32();
				continue;
			case 3:
				a.command = b.ReadInt32();
				continue;
			case 4:
				SubItemToken token4 = ProtoReader.StartSubItem(b);
				global::rennotia.BI_PortContend_Mes value4 = ReadBI_PortContend_Mes(a.battleInfo, b);
				ProtoReader.EndSubItem(token4, b);
				if (value4 != null)
					a.battleInfo = value4;
				continue;
			case 5:
				a.battleStatus = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortContend_Enter_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the manual explore reply: errorCode, the two battle flags when true, the current and
	/// farthest explore ids when nonzero, and the Explore_Fall rewards at field 6.
	/// </summary>
	private static void WriteExplore_Manual_Res(global::rennotia.Explore_Manual_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Explore_Manual_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Manual_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		bool value2 = a.isBattle;
		if (value2 != false)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value2, b);
		}
		bool value3 = a.isBattleWin;
		if (value3 != false)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value3, b);
		}
		int value4 = a.currentExploreId;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.farthestExploreId;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		global::rennotia.Explore_Fall value6 = a.exploreFall;
		if (value6 != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, b);
			SubItemToken token6 = ProtoWriter.StartSubItem(value6, b);
			WriteExplore_Fall(value6, b);
			ProtoWriter.EndSubItem(token6, b);
		}
	}

	/// <summary>
	/// Reads the explore reply. The rewards block at 6 merges into exploreFall.
	/// </summary>
	private static global::rennotia.Explore_Manual_Res ReadExplore_Manual_Res(global::rennotia.Explore_Manual_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Explore_Manual_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.isBattle = b.ReadBoolean();
				continue;
			case 3:
				a.isBattleWin = b.ReadBoolean();
				continue;
			case 4:
				a.currentExploreId = b.ReadInt32();
				continue;
			case 5:
				a.farthestExploreId = b.ReadInt32();
				continue;
			case 6:
				SubItemToken token6 = ProtoReader.StartSubItem(b);
				global::rennotia.Explore_Fall value6 = ReadExplore_Fall(a.exploreFall, b);
				ProtoReader.EndSubItem(token6, b);
				if (value6 != null)
					a.exploreFall = value6;
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Explore_Manual_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the technology completion reply. The type id and degree are skipped at zero.
	/// </summary>
	private static void WriteGS2C_Manager_Technology_Complete_Res(global::rennotia.GS2C_Manager_Technology_Complete_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Manager_Technology_Complete_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Manager_Technology_Complete_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.technologyTypeId;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.technologyDegree;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
	}

	/// <summary>
	/// Reads errorCode, technologyTypeId and technologyDegree.
	/// </summary>
	private static global::rennotia.GS2C_Manager_Technology_Complete_Res ReadGS2C_Manager_Technology_Complete_Res(global::rennotia.GS2C_Manager_Technology_Complete_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Technology_Complete_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.technologyTypeId = b.ReadInt32();
				continue;
			case 3:
				a.technologyDegree = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Technology_Complete_Res(), b);
		return a;
	}

	/// <summary>
	/// A request with no fields; nothing follows the type check.
	/// </summary>
	private static void WriteC2GS_PortContend_IsBegin_Req(global::rennotia.C2GS_PortContend_IsBegin_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_PortContend_IsBegin_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_PortContend_IsBegin_Req), a.GetType());
	}

	/// <summary>
	/// Every field is skipped.
	/// </summary>
	private static global::rennotia.C2GS_PortContend_IsBegin_Req ReadC2GS_PortContend_IsBegin_Req(global::rennotia.C2GS_PortContend_IsBegin_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortContend_IsBegin_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortContend_IsBegin_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes the army soul change reply: errorCode always, and generalListId when nonzero.
	/// </summary>
	private static void WritePack_General_Change_ArmySoul_Res(global::rennotia.Pack_General_Change_ArmySoul_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Pack_General_Change_ArmySoul_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Pack_General_Change_ArmySoul_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.generalListId;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
	}

	/// <summary>
	/// Reads errorCode and generalListId.
	/// </summary>
	private static global::rennotia.Pack_General_Change_ArmySoul_Res ReadPack_General_Change_ArmySoul_Res(global::rennotia.Pack_General_Change_ArmySoul_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Pack_General_Change_ArmySoul_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.generalListId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Pack_General_Change_ArmySoul_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the ingot exchange info: errorCode always, then the maximum, the used count, the
	/// ingot cost and the money gained, each only when nonzero.
	/// </summary>
	private static void WriteGS2C_Ingot_Exchange_Get_Exchange_Info_Res(global::rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.exchangeMaxNumber;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.exchangedNumber;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.consumeIngot;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.getMoney;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
	}

	/// <summary>
	/// Reads the four exchange counters after errorCode.
	/// </summary>
	private static global::rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res ReadGS2C_Ingot_Exchange_Get_Exchange_Info_Res(global::rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.exchangeMaxNumber = b.ReadInt32();
				continue;
			case 3:
				a.exchangedNumber = b.ReadInt32();
				continue;
			case 4:
				a.consumeIngot = b.ReadInt32();
				continue;
			case 5:
				a.getMoney = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the friend chat reply, errorCode only.
	/// </summary>
	private static void WriteGS2C_Friend_Chat_Res(global::rennotia.GS2C_Friend_Chat_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Friend_Chat_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Friend_Chat_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode.
	/// </summary>
	private static global::rennotia.GS2C_Friend_Chat_Res ReadGS2C_Friend_Chat_Res(global::rennotia.GS2C_Friend_Chat_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Friend_Chat_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Friend_Chat_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the copy drop request with roleId and copyId as fields 1 and 2, both unconditional.
	/// </summary>
	private static void WriteC2GS_Copy_Fall_Req(global::rennotia.C2GS_Copy_Fall_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Copy_Fall_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Copy_Fall_Req), a.GetType());
		int value1 = a.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.copyId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads roleId and copyId.
	/// </summary>
	private static global::rennotia.C2GS_Copy_Fall_Req ReadC2GS_Copy_Fall_Req(global::rennotia.C2GS_Copy_Fall_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Copy_Fall_Req(), b);
			switch (num)
			{
			case 1:
				a.roleId = b.ReadInt32();
				continue;
			case 2:
				a.copyId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Copy_Fall_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes the team creation reply: errorCode, then one field 2 sub-item per Defense_Team.
	/// </summary>
	private static void WriteGS2C_Port_Defense_Create_Team_Res(global::rennotia.GS2C_Port_Defense_Create_Team_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Port_Defense_Create_Team_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Port_Defense_Create_Team_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.Defense_Team> list2 = a.defenseTeam;
		if (list2 != null)
		{
			foreach (global::rennotia.Defense_Team item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WriteDefense_Team(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
	}

	/// <summary>
	/// Reads the teams into fresh Defense_Team objects appended to defenseTeam.
	/// </summary>
	private static global::rennotia.GS2C_Port_Defense_Create_Team_Res ReadGS2C_Port_Defense_Create_Team_Res(global::rennotia.GS2C_Port_Defense_Create_Team_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Port_Defense_Create_Team_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.Defense_Team> list2 = a.defenseTeam;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadDefense_Team(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Port_Defense_Create_Team_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the short info request with playerRoleId at field 1.
	/// </summary>
	private static void WritePlayer_Short_Info_Req(global::rennotia.Player_Short_Info_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Player_Short_Info_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Short_Info_Req), a.GetType());
		int value1 = a.playerRoleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads playerRoleId.
	/// </summary>
	private static global::rennotia.Player_Short_Info_Req ReadPlayer_Short_Info_Req(global::rennotia.Player_Short_Info_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Player_Short_Info_Req(), b);
			switch (num)
			{
			case 1:
				a.playerRoleId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Player_Short_Info_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes a PK result: errorCode, each side's role id and admiral name, a separate win flag per
	/// side, and the reputation and honor amounts. Each optional field is dropped at zero, false or
	/// empty, so when neither win flag is true, neither field 6 nor field 7 appears.
	/// </summary>
	private static void WriteGS2C_Pk_Result_Res(global::rennotia.GS2C_Pk_Result_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Pk_Result_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Pk_Result_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.Attacker_RoleId;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		string value3 = a.Attacker_Admiral_Name;
		if (value3 != null && value3 != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		int value4 = a.Attacked_RoleId;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		string value5 = a.Attacked_Admiral_Name;
		if (value5 != null && value5 != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(value5, b);
		}
		bool value6 = a.Attacker_Is_Win;
		if (value6 != false)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value6, b);
		}
		bool value7 = a.Attacked_Is_Win;
		if (value7 != false)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value7, b);
		}
		int value8 = a.Win_Reputation;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
		int value9 = a.Loss_Reputation;
		if (value9 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(value9, b);
		}
		int value10 = a.Win_Honor;
		if (value10 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt32(value10, b);
		}
	}

	/// <summary>
	/// Reads PK result fields 1 to 10. The two win flags are stored independently of each other.
	/// </summary>
	private static global::rennotia.GS2C_Pk_Result_Res ReadGS2C_Pk_Result_Res(global::rennotia.GS2C_Pk_Result_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Pk_Result_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.Attacker_RoleId = b.ReadInt32();
				continue;
			case 3:
				a.Attacker_Admiral_Name = b.ReadString();
				continue;
			case 4:
				a.Attacked_RoleId = b.ReadInt32();
				continue;
			case 5:
				a.Attacked_Admiral_Name = b.ReadString();
				continue;
			case 6:
				a.Attacker_Is_Win = b.ReadBoolean();
				continue;
			case 7:
				a.Attacked_Is_Win = b.ReadBoolean();
				continue;
			case 8:
				a.Win_Reputation = b.ReadInt32();
				continue;
			case 9:
				a.Loss_Reputation = b.ReadInt32();
				continue;
			case 10:
				a.Win_Honor = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Pk_Result_Res(), b);
		return a;
	}

	/// <summary>
	/// The warship info request has no fields and serializes to nothing.
	/// </summary>
	private static void WriteWarShip_Info_Req(global::rennotia.WarShip_Info_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.WarShip_Info_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.WarShip_Info_Req), a.GetType());
	}

	/// <summary>
	/// All fields are skipped.
	/// </summary>
	private static global::rennotia.WarShip_Info_Req ReadWarShip_Info_Req(global::rennotia.WarShip_Info_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.WarShip_Info_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.WarShip_Info_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes a port defense team summary: teamID always, then the port, fort degree, attack
	/// addition, leader name and degree, member count and status, each left out at zero or empty.
	/// </summary>
	private static void WriteBI_PortDefense_Team_Mes(global::rennotia.BI_PortDefense_Team_Mes a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.BI_PortDefense_Team_Mes))
			ThrowUnexpectedSubtype(typeof(global::rennotia.BI_PortDefense_Team_Mes), a.GetType());
		int value1 = a.teamID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.portID;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.fortDegree;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.attackAddition;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		string value5 = a.teamLeaderName;
		if (value5 != null && value5 != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(value5, b);
		}
		int value6 = a.teamLeaderDegree;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.teamMemberNumber;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		int value8 = a.teamStatus;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
	}

	/// <summary>
	/// Reads team summary fields 1 to 8.
	/// </summary>
	private static global::rennotia.BI_PortDefense_Team_Mes ReadBI_PortDefense_Team_Mes(global::rennotia.BI_PortDefense_Team_Mes a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.BI_PortDefense_Team_Mes(), b);
			switch (num)
			{
			case 1:
				a.teamID = b.ReadInt32();
				continue;
			case 2:
				a.portID = b.ReadInt32();
				continue;
			case 3:
				a.fortDegree = b.ReadInt32();
				continue;
			case 4:
				a.attackAddition = b.ReadInt32();
				continue;
			case 5:
				a.teamLeaderName = b.ReadString();
				continue;
			case 6:
				a.teamLeaderDegree = b.ReadInt32();
				continue;
			case 7:
				a.teamMemberNumber = b.ReadInt32();
				continue;
			case 8:
				a.teamStatus = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.BI_PortDefense_Team_Mes(), b);
		return a;
	}

	/// <summary>
	/// Writes the oil addition reply, with errorCode and AddRoleOil both always written.
	/// </summary>
	private static void WriteGS2C_Add_Role_Oil_Res(global::rennotia.GS2C_Add_Role_Oil_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Add_Role_Oil_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Add_Role_Oil_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.AddRoleOil;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads errorCode and AddRoleOil.
	/// </summary>
	private static global::rennotia.GS2C_Add_Role_Oil_Res ReadGS2C_Add_Role_Oil_Res(global::rennotia.GS2C_Add_Role_Oil_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Add_Role_Oil_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.AddRoleOil = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Add_Role_Oil_Res(), b);
		return a;
	}

	/// <summary>
	/// The dock request has no fields.
	/// </summary>
	private static void WritePlayer_Dock_Req(global::rennotia.Player_Dock_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Player_Dock_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Dock_Req), a.GetType());
	}

	/// <summary>
	/// Skips all fields and returns an instance.
	/// </summary>
	private static global::rennotia.Player_Dock_Req ReadPlayer_Dock_Req(global::rennotia.Player_Dock_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Player_Dock_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Player_Dock_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes the PK start reply: errorCode always, and the 64-bit PK_CD only when nonzero.
	/// </summary>
	private static void WriteGS2C_Pk_Begin_Res(global::rennotia.GS2C_Pk_Begin_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Pk_Begin_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Pk_Begin_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		long value2 = a.PK_CD;
		if (value2 != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt64(value2, b);
		}
	}

	/// <summary>
	/// Reads errorCode and PK_CD, the latter with ReadInt64 to match the writer.
	/// </summary>
	private static global::rennotia.GS2C_Pk_Begin_Res ReadGS2C_Pk_Begin_Res(global::rennotia.GS2C_Pk_Begin_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Pk_Begin_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.PK_CD = b.ReadInt64();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Pk_Begin_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the defense open-state reply. isOpen is written even when false, so a closed state
	/// shows on the wire as 0x10 0x00.
	/// </summary>
	private static void WriteGS2C_PortDefense_IsBegin_Res(global::rennotia.GS2C_PortDefense_IsBegin_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortDefense_IsBegin_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortDefense_IsBegin_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		bool value2 = a.isOpen;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteBoolean(value2, b);
	}

	/// <summary>
	/// Reads errorCode and isOpen.
	/// </summary>
	private static global::rennotia.GS2C_PortDefense_IsBegin_Res ReadGS2C_PortDefense_IsBegin_Res(global::rennotia.GS2C_PortDefense_IsBegin_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_IsBegin_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_IsBegin_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes a formation point: the point id, the buffer id and bufferValue always, and the
	/// bufferType string only when non-empty. Field 3 sits between unconditional fields, but
	/// leaving it out shifts nothing, because the number, not the position, identifies each value.
	/// </summary>
	private static void WriteRole_Formation_Point(global::rennotia.Role_Formation_Point a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Role_Formation_Point))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Formation_Point), a.GetType());
		int value1 = a.roleFormationPointId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.bufferId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		string value3 = a.bufferType;
		if (value3 != null && value3 != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		int value4 = a.bufferValue;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(value4, b);
	}

	/// <summary>
	/// Reads the four formation point fields.
	/// </summary>
	private static global::rennotia.Role_Formation_Point ReadRole_Formation_Point(global::rennotia.Role_Formation_Point a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Role_Formation_Point(), b);
			switch (num)
			{
			case 1:
				a.roleFormationPointId = b.ReadInt32();
				continue;
			case 2:
				a.bufferId = b.ReadInt32();
				continue;
			case 3:
				a.bufferType = b.ReadString();
				continue;
			case 4:
				a.bufferValue = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Role_Formation_Point(), b);
		return a;
	}

	/// <summary>
	/// Writes a port contend battle result: the result code, the opponent's camp and name, the win
	/// count and four reward amounts, each skipped at zero or empty.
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
	/// Reads battle result fields 1 to 8.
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
	/// Writes the login challenge reply, errorCode only.
	/// </summary>
	private static void WriteLS2C_Login_Challenge_Res(global::rennotia.LS2C_Login_Challenge_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.LS2C_Login_Challenge_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Login_Challenge_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode.
	/// </summary>
	private static global::rennotia.LS2C_Login_Challenge_Res ReadLS2C_Login_Challenge_Res(global::rennotia.LS2C_Login_Challenge_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.LS2C_Login_Challenge_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.LS2C_Login_Challenge_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the fleet rename request. fleetName is sent whenever it is not null, so an empty name
	/// arrives as an empty string.
	/// </summary>
	private static void WriteC2GS_Update_Role_Fleet_Name_Req(global::rennotia.C2GS_Update_Role_Fleet_Name_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Update_Role_Fleet_Name_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Update_Role_Fleet_Name_Req), a.GetType());
		string value1 = a.fleetName;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
	}

	/// <summary>
	/// Reads fleetName from field 1.
	/// </summary>
	private static global::rennotia.C2GS_Update_Role_Fleet_Name_Req ReadC2GS_Update_Role_Fleet_Name_Req(global::rennotia.C2GS_Update_Role_Fleet_Name_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Update_Role_Fleet_Name_Req(), b);
			switch (num)
			{
			case 1:
				a.fleetName = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Update_Role_Fleet_Name_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes an army soul description: the id, level, experience values, property type and value
	/// when nonzero, and isGrub when true.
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
	/// Reads soul fields 1 to 8.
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
	/// Writes a battle reply: errorCode, battleType, two buffer id lists, sneakAttack, fleets,
	/// battle steps, NPC drops, the outcome, the last-battle flag, score, chest id, the id at 13
	/// and the current warship lives. Enums are sent as raw cast ints and skipped at their default
	/// members.
	/// </summary>
	private static void WriteGS2C_Battle_Res(global::rennotia.GS2C_Battle_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Battle_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Battle_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		global::rennotia.GS2C_Battle_Res.BattleType value2 = a.battleType;
		// COPY_BATTLE corresponds to wire 0 in ReadBattleType. A missing field 2 leaves battleType
		// at the object's initial value.
		if (value2 != global::rennotia.GS2C_Battle_Res.BattleType.COPY_BATTLE)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)value2, b);
		}
		List<int> list3 = a.attackerBufferId;
		if (list3 != null)
		{
			// Both buffer id lists go out unpacked, with one tag per id: field 3 uses 0x18 and
			// field 4 uses 0x20.
			foreach (int item3 in list3)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(item3, b);
			}
		}
		List<int> list4 = a.attackedBufferId;
		if (list4 != null)
		{
			foreach (int item4 in list4)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
				ProtoWriter.WriteInt32(item4, b);
			}
		}
		global::rennotia.GS2C_Battle_Res.SneakAttack value5 = a.sneakAttack;
		// As in the battle request, FACE_ATTACK is left out while it decodes from wire 2. An
		// absent field 5 keeps the reply's initial sneakAttack.
		if (value5 != global::rennotia.GS2C_Battle_Res.SneakAttack.FACE_ATTACK)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)value5, b);
		}
		List<global::rennotia.Fleet> list6 = a.fleet;
		if (list6 != null)
		{
			foreach (global::rennotia.Fleet item6 in list6)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, b);
				SubItemToken token6 = ProtoWriter.StartSubItem(item6, b);
				WriteFleet(item6, b);
				ProtoWriter.EndSubItem(token6, b);
			}
		}
		List<global::rennotia.BattleStep> list7 = a.battleStep;
		if (list7 != null)
		{
			foreach (global::rennotia.BattleStep item7 in list7)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, b);
				SubItemToken token7 = ProtoWriter.StartSubItem(item7, b);
				WriteBattleStep(item7, b);
				ProtoWriter.EndSubItem(token7, b);
			}
		}
		global::rennotia.NPCFall value8 = a.npcFall;
		if (value8 != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, b);
			SubItemToken token8 = ProtoWriter.StartSubItem(value8, b);
			// a.npcFall has the static type rennotia.NPCFall, so this calls that type's
			// WriteNPCFall overload. It writes rewards at 1 to 6 and items at 7, not the
			// CopyFall.NPCFall layout.
			WriteNPCFall(value8, b);
			ProtoWriter.EndSubItem(token8, b);
		}
		global::rennotia.GS2C_Battle_Res.OutcomeResult value9 = a.outcomeResult;
		// The outcome member that decodes from wire 0 is the one left out, so a missing field 9
		// leaves outcomeResult as the object started.
		if (value9 != global::rennotia.GS2C_Battle_Res.OutcomeResult.ATTACKER_WIN)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)value9, b);
		}
		bool value10 = a.isLastBattle;
		if (value10 != false)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value10, b);
		}
		int value11 = a.battleScore;
		if (value11 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
			ProtoWriter.WriteInt32(value11, b);
		}
		int value12 = a.chestId;
		if (value12 != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
			ProtoWriter.WriteInt32(value12, b);
		}
		int value13 = a.attackerId;
		if (value13 != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
			ProtoWriter.WriteInt32(value13, b);
		}
		// Current lives are written last as field 14 sub-items. Since their tag is below 16, each
		// costs one tag byte plus its length prefix.
		List<global::rennotia.WarShip_CurrentLife> list14 = a.warShipCurrentLife;
		if (list14 != null)
		{
			foreach (global::rennotia.WarShip_CurrentLife item14 in list14)
			{
				ProtoWriter.WriteFieldHeader(14, WireType.String, b);
				SubItemToken token14 = ProtoWriter.StartSubItem(item14, b);
				WriteWarShip_CurrentLife(item14, b);
				ProtoWriter.EndSubItem(token14, b);
			}
		}
	}

	/// <summary>
	/// Reads a battle reply. The enum fields go through the GS2C_Battle_Res overloads of
	/// ReadBattleType, ReadSneakAttack and ReadOutcomeResult, selected by the enum type of the
	/// member being read.
	/// </summary>
	private static global::rennotia.GS2C_Battle_Res ReadGS2C_Battle_Res(global::rennotia.GS2C_Battle_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Battle_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.battleType = ReadBattleType(a.battleType, b);
				continue;
			case 3:
				List<int> list3 = a.attackerBufferId;
				// Packed buffer ids at field 3: 0x1A 0x02 0x0B 0x0C yields 11 and 12. Unpacked
				// entries take the loop below.
				if (b.WireType == WireType.String)
				{
					SubItemToken token3 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
						list3.Add(b.ReadInt32());
					ProtoReader.EndSubItem(token3, b);
					continue;
				}
				int field3 = b.FieldNumber;
				do
				{
					list3.Add(b.ReadInt32());
				} while (b.TryReadFieldHeader(field3));
				continue;
			case 4:
				List<int> list4 = a.attackedBufferId;
				if (b.WireType == WireType.String)
				{
					SubItemToken token4 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
						list4.Add(b.ReadInt32());
					ProtoReader.EndSubItem(token4, b);
					continue;
				}
				int field4 = b.FieldNumber;
				do
				{
					list4.Add(b.ReadInt32());
				} while (b.TryReadFieldHeader(field4));
				continue;
			case 5:
				a.sneakAttack = ReadSneakAttack(a.sneakAttack, b);
				continue;
			case 6:
				List<global::rennotia.Fleet> list6 = a.fleet;
				int field6 = b.FieldNumber;
				do
				{
					SubItemToken token6_ = ProtoReader.StartSubItem(b);
					list6.Add(ReadFleet(null, b));
					ProtoReader.EndSubItem(token6_, b);
				} while (b.TryReadFieldHeader(field6));
				continue;
			case 7:
				List<global::rennotia.BattleStep> list7 = a.battleStep;
				int field7 = b.FieldNumber;
				do
				{
					SubItemToken token7_ = ProtoReader.StartSubItem(b);
					list7.Add(ReadBattleStep(null, b));
					ProtoReader.EndSubItem(token7_, b);
				} while (b.TryReadFieldHeader(field7));
				continue;
			case 8:
				SubItemToken token8 = ProtoReader.StartSubItem(b);
				// The existing npcFall is passed so that repeated field 8 occurrences merge. The
				// rennotia.NPCFall overload of ReadNPCFall is chosen by that argument's type.
				global::rennotia.NPCFall value8 = ReadNPCFall(a.npcFall, b);
				ProtoReader.EndSubItem(token8, b);
				if (value8 != null)
					a.npcFall = value8;
				continue;
			case 9:
				a.outcomeResult = ReadOutcomeResult(a.outcomeResult, b);
				continue;
			case 10:
				a.isLastBattle = b.ReadBoolean();
				continue;
			case 11:
				a.battleScore = b.ReadInt32();
				continue;
			case 12:
				a.chestId = b.ReadInt32();
				continue;
			case 13:
				a.attackerId = b.ReadInt32();
				continue;
			case 14:
				List<global::rennotia.WarShip_CurrentLife> list14 = a.warShipCurrentLife;
				int field14 = b.FieldNumber;
				do
				{
					SubItemToken token14_ = ProtoReader.StartSubItem(b);
					list14.Add(ReadWarShip_CurrentLife(null, b));
					ProtoReader.EndSubItem(token14_, b);
				} while (b.TryReadFieldHeader(field14));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Battle_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the port contend battle state: seaId, portCampId and battleStatus always; the
	/// remaining seconds, artillery values and both side fractions when nonzero; then the allies
	/// and axis role lists at 9 and 10, the announcements at 11 and the win rankings at 12.
	/// </summary>
	private static void WriteBI_PortContend_Mes(global::rennotia.BI_PortContend_Mes a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.BI_PortContend_Mes))
			ThrowUnexpectedSubtype(typeof(global::rennotia.BI_PortContend_Mes), a.GetType());
		int value1 = a.seaId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.portCampId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.remainSecond;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.battleStatus;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(value4, b);
		int value5 = a.artilleryLevel;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.artilleryAttackAdditional;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.alliesFraction;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		int value8 = a.axisFraction;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
		// alliesCampRoles and axisCampRoles share WriteRoleInfo, so the side a role belongs to is
		// carried only by field 9 or 10.
		List<global::rennotia.BI_PortContend_Mes.RoleInfo> list9 = a.alliesCampRoles;
		if (list9 != null)
		{
			foreach (global::rennotia.BI_PortContend_Mes.RoleInfo item9 in list9)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, b);
				SubItemToken token9 = ProtoWriter.StartSubItem(item9, b);
				WriteRoleInfo(item9, b);
				ProtoWriter.EndSubItem(token9, b);
			}
		}
		List<global::rennotia.BI_PortContend_Mes.RoleInfo> list10 = a.axisCampRoles;
		if (list10 != null)
		{
			foreach (global::rennotia.BI_PortContend_Mes.RoleInfo item10 in list10)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.String, b);
				SubItemToken token10 = ProtoWriter.StartSubItem(item10, b);
				WriteRoleInfo(item10, b);
				ProtoWriter.EndSubItem(token10, b);
			}
		}
		List<global::rennotia.BI_PortContend_Mes.BattlePublish> list11 = a.battlePublishes;
		if (list11 != null)
		{
			foreach (global::rennotia.BI_PortContend_Mes.BattlePublish item11 in list11)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.String, b);
				SubItemToken token11 = ProtoWriter.StartSubItem(item11, b);
				WriteBattlePublish(item11, b);
				ProtoWriter.EndSubItem(token11, b);
			}
		}
		List<global::rennotia.BI_PortContend_Mes.WinTop> list12 = a.winTops;
		if (list12 != null)
		{
			foreach (global::rennotia.BI_PortContend_Mes.WinTop item12 in list12)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.String, b);
				SubItemToken token12 = ProtoWriter.StartSubItem(item12, b);
				WriteWinTop(item12, b);
				ProtoWriter.EndSubItem(token12, b);
			}
		}
	}

	/// <summary>
	/// Reads the battle state. Fields 9 and 10 each feed their own list through ReadRoleInfo, and
	/// fields 11 and 12 append announcements and rankings.
	/// </summary>
	private static global::rennotia.BI_PortContend_Mes ReadBI_PortContend_Mes(global::rennotia.BI_PortContend_Mes a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.BI_PortContend_Mes(), b);
			switch (num)
			{
			case 1:
				a.seaId = b.ReadInt32();
				continue;
			case 2:
				a.portCampId = b.ReadInt32();
				continue;
			case 3:
				a.remainSecond = b.ReadInt32();
				continue;
			case 4:
				a.battleStatus = b.ReadInt32();
				continue;
			case 5:
				a.artilleryLevel = b.ReadInt32();
				continue;
			case 6:
				a.artilleryAttackAdditional = b.ReadInt32();
				continue;
			case 7:
				a.alliesFraction = b.ReadInt32();
				continue;
			case 8:
				a.axisFraction = b.ReadInt32();
				continue;
			case 9:
				List<global::rennotia.BI_PortContend_Mes.RoleInfo> list9 = a.alliesCampRoles;
				int field9 = b.FieldNumber;
				do
				{
					SubItemToken token9_ = ProtoReader.StartSubItem(b);
					list9.Add(ReadRoleInfo(null, b));
					ProtoReader.EndSubItem(token9_, b);
				} while (b.TryReadFieldHeader(field9));
				continue;
			case 10:
				List<global::rennotia.BI_PortContend_Mes.RoleInfo> list10 = a.axisCampRoles;
				int field10 = b.FieldNumber;
				do
				{
					SubItemToken token10_ = ProtoReader.StartSubItem(b);
					list10.Add(ReadRoleInfo(null, b));
					ProtoReader.EndSubItem(token10_, b);
				} while (b.TryReadFieldHeader(field10));
				continue;
			case 11:
				List<global::rennotia.BI_PortContend_Mes.BattlePublish> list11 = a.battlePublishes;
				int field11 = b.FieldNumber;
				do
				{
					SubItemToken token11_ = ProtoReader.StartSubItem(b);
					list11.Add(ReadBattlePublish(null, b));
					ProtoReader.EndSubItem(token11_, b);
				} while (b.TryReadFieldHeader(field11));
				continue;
			case 12:
				List<global::rennotia.BI_PortContend_Mes.WinTop> list12 = a.winTops;
				int field12 = b.FieldNumber;
				do
				{
					SubItemToken token12_ = ProtoReader.StartSubItem(b);
					list12.Add(ReadWinTop(null, b));
					ProtoReader.EndSubItem(token12_, b);
				} while (b.TryReadFieldHeader(field12));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.BI_PortContend_Mes(), b);
		return a;
	}

	/// <summary>
	/// Writes a formation slot: the location id and the warship id, both always written.
	/// </summary>
	private static void WriteRole_Formation_Location(global::rennotia.Role_Formation_Location a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Role_Formation_Location))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Formation_Location), a.GetType());
		int value1 = a.roleFormationLocationId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.roleWarShipId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads the location id and the warship id.
	/// </summary>
	private static global::rennotia.Role_Formation_Location ReadRole_Formation_Location(global::rennotia.Role_Formation_Location a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Role_Formation_Location(), b);
			switch (num)
			{
			case 1:
				a.roleFormationLocationId = b.ReadInt32();
				continue;
			case 2:
				a.roleWarShipId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Role_Formation_Location(), b);
		return a;
	}

	/// <summary>
	/// Writes a C2GS_Battle_Req.BattleType as a complete field 1, header and then value, mapping
	/// the five members to 0 to 4. Any other value, such as an integer cast to the enum outside
	/// that set, goes to ThrowEnumException instead of being written.
	/// </summary>
	private static void WriteBattleType(global::rennotia.C2GS_Battle_Req.BattleType a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		// The header is already written before the switch runs, so an unknown value leaves a tag
		// on the writer with no value after it.
		switch (a)
		{
		case global::rennotia.C2GS_Battle_Req.BattleType.COPY_BATTLE: ProtoWriter.WriteInt32(0, b); return;
		case global::rennotia.C2GS_Battle_Req.BattleType.ARENA_BATTLE: ProtoWriter.WriteInt32(1, b); return;
		case global::rennotia.C2GS_Battle_Req.BattleType.PORT_VIE_BATTLE: ProtoWriter.WriteInt32(2, b); return;
		case global::rennotia.C2GS_Battle_Req.BattleType.PROT_DEFENSE_BATTLE: ProtoWriter.WriteInt32(3, b); return;
		case global::rennotia.C2GS_Battle_Req.BattleType.TASK_BATTLE: ProtoWriter.WriteInt32(4, b); return;
		default: ProtoWriter.ThrowEnumException(b, a); return;
		}
	}

	/// <summary>
	/// Converts the varint that follows an already-read header into a BattleType. Numbers 0 to 4
	/// map to members, and any other number is reported through ThrowEnumException.
	/// </summary>
	private static global::rennotia.C2GS_Battle_Req.BattleType ReadBattleType(global::rennotia.C2GS_Battle_Req.BattleType a, ProtoReader b)
	{
		// No header is read here; the caller's loop has already consumed it, and this call takes
		// only the value.
		int num = b.ReadInt32();
		switch (num)
		{
		case 0: return global::rennotia.C2GS_Battle_Req.BattleType.COPY_BATTLE;
		case 1: return global::rennotia.C2GS_Battle_Req.BattleType.ARENA_BATTLE;
		case 2: return global::rennotia.C2GS_Battle_Req.BattleType.PORT_VIE_BATTLE;
		case 3: return global::rennotia.C2GS_Battle_Req.BattleType.PROT_DEFENSE_BATTLE;
		case 4: return global::rennotia.C2GS_Battle_Req.BattleType.TASK_BATTLE;
		// The return of a after the report keeps every path returning a value; a is the member the
		// caller held before this field.
		default: b.ThrowEnumException(typeof(global::rennotia.C2GS_Battle_Req.BattleType), num); return a;
		}
	}

	/// <summary>
	/// Writes a C2GS_Battle_Req.SneakAttack as field 1: ROLE_ATTACK as 0, NPC_ATTACK as 1 and
	/// FACE_ATTACK as 2. Other values go to ThrowEnumException.
	/// </summary>
	private static void WriteSneakAttack(global::rennotia.C2GS_Battle_Req.SneakAttack a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		switch (a)
		{
		case global::rennotia.C2GS_Battle_Req.SneakAttack.ROLE_ATTACK: ProtoWriter.WriteInt32(0, b); return;
		case global::rennotia.C2GS_Battle_Req.SneakAttack.NPC_ATTACK: ProtoWriter.WriteInt32(1, b); return;
		case global::rennotia.C2GS_Battle_Req.SneakAttack.FACE_ATTACK: ProtoWriter.WriteInt32(2, b); return;
		default: ProtoWriter.ThrowEnumException(b, a); return;
		}
	}

	/// <summary>
	/// Maps wire numbers 0, 1 and 2 to ROLE_ATTACK, NPC_ATTACK and FACE_ATTACK. Reading 2 therefore
	/// gives FACE_ATTACK, the very value the message writers leave out.
	/// </summary>
	private static global::rennotia.C2GS_Battle_Req.SneakAttack ReadSneakAttack(global::rennotia.C2GS_Battle_Req.SneakAttack a, ProtoReader b)
	{
		int num = b.ReadInt32();
		switch (num)
		{
		case 0: return global::rennotia.C2GS_Battle_Req.SneakAttack.ROLE_ATTACK;
		case 1: return global::rennotia.C2GS_Battle_Req.SneakAttack.NPC_ATTACK;
		case 2: return global::rennotia.C2GS_Battle_Req.SneakAttack.FACE_ATTACK;
		default: b.ThrowEnumException(typeof(global::rennotia.C2GS_Battle_Req.SneakAttack), num); return a;
		}
	}

	/// <summary>
	/// Writes a player item: the 64-bit Player_Item_ID always, followed by the base, property,
	/// doctrine and army soul blocks as fields 2 to 5 when present.
	/// </summary>
	private static void WritePlayer_Item(global::rennotia.Player_Item a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Player_Item))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Item), a.GetType());
		long value1 = a.Player_Item_ID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt64(value1, b);
		// Each block is its own length-delimited sub-item, so a receiver can skip any block it
		// does not know as a whole without parsing it.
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
	/// Reads a player item. Player_Item_ID uses ReadInt64, and each of the four blocks merges into
	/// the one already held.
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
	/// Writes exploration rewards: six amounts at 1 to 6, the item list at 7, the six matching
	/// totals at 8 to 13, then the total and current drop item counts at 14 and 15. Each scalar is
	/// left out at zero.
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
	/// Reads the reward fields. The item list at 7 is appended to, and all other cases are scalar
	/// assignments.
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
	/// Writes a defense team: Team_ID always; the port id, name, fort degree, attack addition and
	/// member count when set; teamStatus unless it is ALLOW_JOIN; then the member list at 8.
	/// </summary>
	private static void WriteDefense_Team(global::rennotia.Defense_Team a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Defense_Team))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Defense_Team), a.GetType());
		int value1 = a.Team_ID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.Port_ID;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		string value3 = a.Port_Name;
		if (value3 != null && value3 != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		int value4 = a.Fort_Degree;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.Attack_Addition;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.Team_Member;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		global::rennotia.Defense_Team.Team_Status value7 = a.teamStatus;
		// ALLOW_JOIN is wire 0 in ReadTeam_Status. The value is sent as (int)value7, so it decodes
		// correctly only while each Team_Status member's underlying value equals its number in
		// that reader.
		if (value7 != global::rennotia.Defense_Team.Team_Status.ALLOW_JOIN)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)value7, b);
		}
		List<global::rennotia.Team_Member_Info> list8 = a.teamMemberInfo;
		if (list8 != null)
		{
			foreach (global::rennotia.Team_Member_Info item8 in list8)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, b);
				SubItemToken token8 = ProtoWriter.StartSubItem(item8, b);
				WriteTeam_Member_Info(item8, b);
				ProtoWriter.EndSubItem(token8, b);
			}
		}
	}

	/// <summary>
	/// Reads a defense team. teamStatus is mapped through ReadTeam_Status, and members are appended
	/// as new Team_Member_Info objects.
	/// </summary>
	private static global::rennotia.Defense_Team ReadDefense_Team(global::rennotia.Defense_Team a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Defense_Team(), b);
			switch (num)
			{
			case 1:
				a.Team_ID = b.ReadInt32();
				continue;
			case 2:
				a.Port_ID = b.ReadInt32();
				continue;
			case 3:
				a.Port_Name = b.ReadString();
				continue;
			case 4:
				a.Fort_Degree = b.ReadInt32();
				continue;
			case 5:
				a.Attack_Addition = b.ReadInt32();
				continue;
			case 6:
				a.Team_Member = b.ReadInt32();
				continue;
			case 7:
				// The current teamStatus is passed along, so an unrecognized number leaves the
				// caller's value as what the reader would hand back.
				a.teamStatus = ReadTeam_Status(a.teamStatus, b);
				continue;
			case 8:
				List<global::rennotia.Team_Member_Info> list8 = a.teamMemberInfo;
				int field8 = b.FieldNumber;
				do
				{
					SubItemToken token8_ = ProtoReader.StartSubItem(b);
					list8.Add(ReadTeam_Member_Info(null, b));
					ProtoReader.EndSubItem(token8_, b);
				} while (b.TryReadFieldHeader(field8));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Defense_Team(), b);
		return a;
	}

	/// <summary>
	/// The GS2C_Battle_Res.BattleType overload maps seven members to 0 to 6, adding EXPLORE_BATTLE
	/// and UNION_BATTLE to the five the request enum has. The two enums are separate types even
	/// where their member names match.
	/// </summary>
	private static void WriteBattleType(global::rennotia.GS2C_Battle_Res.BattleType a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		switch (a)
		{
		case global::rennotia.GS2C_Battle_Res.BattleType.COPY_BATTLE: ProtoWriter.WriteInt32(0, b); return;
		case global::rennotia.GS2C_Battle_Res.BattleType.ARENA_BATTLE: ProtoWriter.WriteInt32(1, b); return;
		case global::rennotia.GS2C_Battle_Res.BattleType.PORT_VIE_BATTLE: ProtoWriter.WriteInt32(2, b); return;
		case global::rennotia.GS2C_Battle_Res.BattleType.PROT_DEFENSE_BATTLE: ProtoWriter.WriteInt32(3, b); return;
		case global::rennotia.GS2C_Battle_Res.BattleType.TASK_BATTLE: ProtoWriter.WriteInt32(4, b); return;
		case global::rennotia.GS2C_Battle_Res.BattleType.EXPLORE_BATTLE: ProtoWriter.WriteInt32(5, b); return;
		case global::rennotia.GS2C_Battle_Res.BattleType.UNION_BATTLE: ProtoWriter.WriteInt32(6, b); return;
		default: ProtoWriter.ThrowEnumException(b, a); return;
		}
	}

	/// <summary>
	/// Maps wire numbers 0 to 6 to the reply's BattleType. The request enum's reader does not
	/// accept 5 or 6, so the same number is valid for one message and not the other.
	/// </summary>
	private static global::rennotia.GS2C_Battle_Res.BattleType ReadBattleType(global::rennotia.GS2C_Battle_Res.BattleType a, ProtoReader b)
	{
		int num = b.ReadInt32();
		switch (num)
		{
		case 0: return global::rennotia.GS2C_Battle_Res.BattleType.COPY_BATTLE;
		case 1: return global::rennotia.GS2C_Battle_Res.BattleType.ARENA_BATTLE;
		case 2: return global::rennotia.GS2C_Battle_Res.BattleType.PORT_VIE_BATTLE;
		case 3: return global::rennotia.GS2C_Battle_Res.BattleType.PROT_DEFENSE_BATTLE;
		case 4: return global::rennotia.GS2C_Battle_Res.BattleType.TASK_BATTLE;
		case 5: return global::rennotia.GS2C_Battle_Res.BattleType.EXPLORE_BATTLE;
		case 6: return global::rennotia.GS2C_Battle_Res.BattleType.UNION_BATTLE;
		default: b.ThrowEnumException(typeof(global::rennotia.GS2C_Battle_Res.BattleType), num); return a;
		}
	}

	/// <summary>
	/// Writes the reply's SneakAttack with the same 0, 1, 2 numbering as the request enum.
	/// </summary>
	private static void WriteSneakAttack(global::rennotia.GS2C_Battle_Res.SneakAttack a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		switch (a)
		{
		case global::rennotia.GS2C_Battle_Res.SneakAttack.ROLE_ATTACK: ProtoWriter.WriteInt32(0, b); return;
		case global::rennotia.GS2C_Battle_Res.SneakAttack.NPC_ATTACK: ProtoWriter.WriteInt32(1, b); return;
		case global::rennotia.GS2C_Battle_Res.SneakAttack.FACE_ATTACK: ProtoWriter.WriteInt32(2, b); return;
		default: ProtoWriter.ThrowEnumException(b, a); return;
		}
	}

	/// <summary>
	/// Maps 0, 1 and 2 back to the reply's SneakAttack members. Other numbers go to
	/// ThrowEnumException.
	/// </summary>
	private static global::rennotia.GS2C_Battle_Res.SneakAttack ReadSneakAttack(global::rennotia.GS2C_Battle_Res.SneakAttack a, ProtoReader b)
	{
		int num = b.ReadInt32();
		switch (num)
		{
		case 0: return global::rennotia.GS2C_Battle_Res.SneakAttack.ROLE_ATTACK;
		case 1: return global::rennotia.GS2C_Battle_Res.SneakAttack.NPC_ATTACK;
		case 2: return global::rennotia.GS2C_Battle_Res.SneakAttack.FACE_ATTACK;
		default: b.ThrowEnumException(typeof(global::rennotia.GS2C_Battle_Res.SneakAttack), num); return a;
		}
	}

	/// <summary>
	/// Writes a fleet: FleetID and the NPCFleet flag when set, one sub-item per Ship at field 3,
	/// the boolean at field 4 when true, and the Role_Formation at 5.
	/// </summary>
	private static void WriteFleet(global::rennotia.Fleet a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Fleet))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Fleet), a.GetType());
		int value1 = a.FleetID;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		bool value2 = a.NPCFleet;
		if (value2 != false)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value2, b);
		}
		List<global::rennotia.Ship> list3 = a.ship;
		if (list3 != null)
		{
			foreach (global::rennotia.Ship item3 in list3)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				SubItemToken token3 = ProtoWriter.StartSubItem(item3, b);
				WriteShip(item3, b);
				ProtoWriter.EndSubItem(token3, b);
			}
		}
		bool value4 = a.isAttacker;
		if (value4 != false)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value4, b);
		}
		global::rennotia.Role_Formation value5 = a.roleFormation;
		if (value5 != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			SubItemToken token5 = ProtoWriter.StartSubItem(value5, b);
			WriteRole_Formation(value5, b);
			ProtoWriter.EndSubItem(token5, b);
		}
	}

	/// <summary>
	/// Reads a fleet. Ships are appended as new objects, and the formation at 5 merges into
	/// roleFormation.
	/// </summary>
	private static global::rennotia.Fleet ReadFleet(global::rennotia.Fleet a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Fleet(), b);
			switch (num)
			{
			case 1:
				a.FleetID = b.ReadInt32();
				continue;
			case 2:
				a.NPCFleet = b.ReadBoolean();
				continue;
			case 3:
				List<global::rennotia.Ship> list3 = a.ship;
				int field3 = b.FieldNumber;
				do
				{
					SubItemToken token3_ = ProtoReader.StartSubItem(b);
					list3.Add(ReadShip(null, b));
					ProtoReader.EndSubItem(token3_, b);
				} while (b.TryReadFieldHeader(field3));
				continue;
			case 4:
				a.isAttacker = b.ReadBoolean();
				continue;
			case 5:
				SubItemToken token5 = ProtoReader.StartSubItem(b);
				global::rennotia.Role_Formation value5 = ReadRole_Formation(a.roleFormation, b);
				ProtoReader.EndSubItem(token5, b);
				if (value5 != null)
					a.roleFormation = value5;
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Fleet(), b);
		return a;
	}

	/// <summary>
	/// Writes a battle step: StepID and nextStepID always, then each BattleShip as a field 3
	/// sub-item.
	/// </summary>
	private static void WriteBattleStep(global::rennotia.BattleStep a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.BattleStep))
			ThrowUnexpectedSubtype(typeof(global::rennotia.BattleStep), a.GetType());
		int value1 = a.StepID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.nextStepID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		List<global::rennotia.BattleStep.BattleShip> list3 = a.battleShip;
		if (list3 != null)
		{
			foreach (global::rennotia.BattleStep.BattleShip item3 in list3)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				SubItemToken token3 = ProtoWriter.StartSubItem(item3, b);
				WriteBattleShip(item3, b);
				ProtoWriter.EndSubItem(token3, b);
			}
		}
	}

	/// <summary>
	/// Reads a battle step, appending each ship entry read through ReadBattleShip.
	/// </summary>
	private static global::rennotia.BattleStep ReadBattleStep(global::rennotia.BattleStep a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.BattleStep(), b);
			switch (num)
			{
			case 1:
				a.StepID = b.ReadInt32();
				continue;
			case 2:
				a.nextStepID = b.ReadInt32();
				continue;
			case 3:
				List<global::rennotia.BattleStep.BattleShip> list3 = a.battleShip;
				int field3 = b.FieldNumber;
				do
				{
					SubItemToken token3_ = ProtoReader.StartSubItem(b);
					list3.Add(ReadBattleShip(null, b));
					ProtoReader.EndSubItem(token3_, b);
				} while (b.TryReadFieldHeader(field3));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.BattleStep(), b);
		return a;
	}

	/// <summary>
	/// Writes the battle reply's NPC drop block: six reward amounts at 1 to 6, skipped at zero, and
	/// the Items list at 7. It shares a method name with the CopyFall.NPCFall writer, but its field
	/// numbers mean different things: field 2 is basicMoney here but baseInfo there.
	/// </summary>
	private static void WriteNPCFall(global::rennotia.NPCFall a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.NPCFall))
			ThrowUnexpectedSubtype(typeof(global::rennotia.NPCFall), a.GetType());
		int value1 = a.basicExp;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.basicMoney;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.basicContribution;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.ingot;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.feat;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.oil;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		List<global::rennotia.NPCFall.Items> list7 = a.items;
		if (list7 != null)
		{
			foreach (global::rennotia.NPCFall.Items item7 in list7)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, b);
				SubItemToken token7 = ProtoWriter.StartSubItem(item7, b);
				WriteItems(item7, b);
				ProtoWriter.EndSubItem(token7, b);
			}
		}
	}

	/// <summary>
	/// Reads the battle NPC drop block. The items list at 7 is appended to, and everything else is
	/// assigned.
	/// </summary>
	private static global::rennotia.NPCFall ReadNPCFall(global::rennotia.NPCFall a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.NPCFall(), b);
			switch (num)
			{
			case 1:
				a.basicExp = b.ReadInt32();
				continue;
			case 2:
				a.basicMoney = b.ReadInt32();
				continue;
			case 3:
				a.basicContribution = b.ReadInt32();
				continue;
			case 4:
				a.ingot = b.ReadInt32();
				continue;
			case 5:
				a.feat = b.ReadInt32();
				continue;
			case 6:
				a.oil = b.ReadInt32();
				continue;
			case 7:
				List<global::rennotia.NPCFall.Items> list7 = a.items;
				int field7 = b.FieldNumber;
				do
				{
					SubItemToken token7_ = ProtoReader.StartSubItem(b);
					list7.Add(ReadItems(null, b));
					ProtoReader.EndSubItem(token7_, b);
				} while (b.TryReadFieldHeader(field7));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.NPCFall(), b);
		return a;
	}

	/// <summary>
	/// Writes OutcomeResult as field 1, mapping its three members in the order listed to 0, 1 and
	/// 2. Other values go to ThrowEnumException.
	/// </summary>
	private static void WriteOutcomeResult(global::rennotia.GS2C_Battle_Res.OutcomeResult a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		switch (a)
		{
		case global::rennotia.GS2C_Battle_Res.OutcomeResult.ATTACKER_WIN: ProtoWriter.WriteInt32(0, b); return;
		case global::rennotia.GS2C_Battle_Res.OutcomeResult.ATTAKCED_WIN: ProtoWriter.WriteInt32(1, b); return;
		case global::rennotia.GS2C_Battle_Res.OutcomeResult.DRAW: ProtoWriter.WriteInt32(2, b); return;
		default: ProtoWriter.ThrowEnumException(b, a); return;
		}
	}

	/// <summary>
	/// Maps 0, 1 and 2 back to the outcome members. The battle writer skips the member for 0, so an
	/// absent field 9 and an explicit 0 give the same member only if the object's initial outcome
	/// is that member.
	/// </summary>
	private static global::rennotia.GS2C_Battle_Res.OutcomeResult ReadOutcomeResult(global::rennotia.GS2C_Battle_Res.OutcomeResult a, ProtoReader b)
	{
		int num = b.ReadInt32();
		switch (num)
		{
		case 0: return global::rennotia.GS2C_Battle_Res.OutcomeResult.ATTACKER_WIN;
		case 1: return global::rennotia.GS2C_Battle_Res.OutcomeResult.ATTAKCED_WIN;
		case 2: return global::rennotia.GS2C_Battle_Res.OutcomeResult.DRAW;
		default: b.ThrowEnumException(typeof(global::rennotia.GS2C_Battle_Res.OutcomeResult), num); return a;
		}
	}

	/// <summary>
	/// Writes a warship id with its current life, each skipped when zero.
	/// </summary>
	private static void WriteWarShip_CurrentLife(global::rennotia.WarShip_CurrentLife a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.WarShip_CurrentLife))
			ThrowUnexpectedSubtype(typeof(global::rennotia.WarShip_CurrentLife), a.GetType());
		int value1 = a.roleWarShipId;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.roleCurrentLife;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
	}

	/// <summary>
	/// Reads roleWarShipId and roleCurrentLife.
	/// </summary>
	private static global::rennotia.WarShip_CurrentLife ReadWarShip_CurrentLife(global::rennotia.WarShip_CurrentLife a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.WarShip_CurrentLife(), b);
			switch (num)
			{
			case 1:
				a.roleWarShipId = b.ReadInt32();
				continue;
			case 2:
				a.roleCurrentLife = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.WarShip_CurrentLife(), b);
		return a;
	}

	/// <summary>
	/// Writes a role entry of the contend state: roleId when nonzero and roleName when non-empty.
	/// </summary>
	private static void WriteRoleInfo(global::rennotia.BI_PortContend_Mes.RoleInfo a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.BI_PortContend_Mes.RoleInfo))
			ThrowUnexpectedSubtype(typeof(global::rennotia.BI_PortContend_Mes.RoleInfo), a.GetType());
		int value1 = a.roleId;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		string value2 = a.roleName;
		if (value2 != null && value2 != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
	}

	/// <summary>
	/// Reads roleId and roleName.
	/// </summary>
	private static global::rennotia.BI_PortContend_Mes.RoleInfo ReadRoleInfo(global::rennotia.BI_PortContend_Mes.RoleInfo a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.BI_PortContend_Mes.RoleInfo(), b);
			switch (num)
			{
			case 1:
				a.roleId = b.ReadInt32();
				continue;
			case 2:
				a.roleName = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.BI_PortContend_Mes.RoleInfo(), b);
		return a;
	}

	/// <summary>
	/// Writes a battle announcement: the isFlat flag; the camp id, role name, title type and title
	/// name for the winning side at 2 to 5 and for the losing side at 6 to 9; the win count at 10
	/// and the reward fraction at 11.
	/// </summary>
	private static void WriteBattlePublish(global::rennotia.BI_PortContend_Mes.BattlePublish a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.BI_PortContend_Mes.BattlePublish))
			ThrowUnexpectedSubtype(typeof(global::rennotia.BI_PortContend_Mes.BattlePublish), a.GetType());
		bool value1 = a.isFlat;
		if (value1 != false)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value1, b);
		}
		int value2 = a.winCampId;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		string value3 = a.winRoleName;
		if (value3 != null && value3 != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		int value4 = a.winRoleTitleType;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		string value5 = a.winRoleTitleName;
		if (value5 != null && value5 != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(value5, b);
		}
		int value6 = a.failCampId;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		string value7 = a.failRoleName;
		if (value7 != null && value7 != "")
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, b);
			ProtoWriter.WriteString(value7, b);
		}
		int value8 = a.failRoleTitleType;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
		string value9 = a.failRoleTitleName;
		if (value9 != null && value9 != "")
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, b);
			ProtoWriter.WriteString(value9, b);
		}
		int value10 = a.winNumber;
		if (value10 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt32(value10, b);
		}
		int value11 = a.rewardFraction;
		if (value11 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
			ProtoWriter.WriteInt32(value11, b);
		}
	}

	/// <summary>
	/// Reads announcement fields 1 to 11.
	/// </summary>
	private static global::rennotia.BI_PortContend_Mes.BattlePublish ReadBattlePublish(global::rennotia.BI_PortContend_Mes.BattlePublish a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.BI_PortContend_Mes.BattlePublish(), b);
			switch (num)
			{
			case 1:
				a.isFlat = b.ReadBoolean();
				continue;
			case 2:
				a.winCampId = b.ReadInt32();
				continue;
			case 3:
				a.winRoleName = b.ReadString();
				continue;
			case 4:
				a.winRoleTitleType = b.ReadInt32();
				continue;
			case 5:
				a.winRoleTitleName = b.ReadString();
				continue;
			case 6:
				a.failCampId = b.ReadInt32();
				continue;
			case 7:
				a.failRoleName = b.ReadString();
				continue;
			case 8:
				a.failRoleTitleType = b.ReadInt32();
				continue;
			case 9:
				a.failRoleTitleName = b.ReadString();
				continue;
			case 10:
				a.winNumber = b.ReadInt32();
				continue;
			case 11:
				a.rewardFraction = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.BI_PortContend_Mes.BattlePublish(), b);
		return a;
	}

	/// <summary>
	/// Writes a win ranking row: campId, roleName and winNumber, each skipped at zero or empty.
	/// </summary>
	private static void WriteWinTop(global::rennotia.BI_PortContend_Mes.WinTop a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.BI_PortContend_Mes.WinTop))
			ThrowUnexpectedSubtype(typeof(global::rennotia.BI_PortContend_Mes.WinTop), a.GetType());
		int value1 = a.campId;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		string value2 = a.roleName;
		if (value2 != null && value2 != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		int value3 = a.winNumber;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
	}

	/// <summary>
	/// Reads campId, roleName and winNumber.
	/// </summary>
	private static global::rennotia.BI_PortContend_Mes.WinTop ReadWinTop(global::rennotia.BI_PortContend_Mes.WinTop a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.BI_PortContend_Mes.WinTop(), b);
			switch (num)
			{
			case 1:
				a.campId = b.ReadInt32();
				continue;
			case 2:
				a.roleName = b.ReadString();
				continue;
			case 3:
				a.winNumber = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.BI_PortContend_Mes.WinTop(), b);
		return a;
	}

	/// <summary>
	/// Writes an item's base values, itemId, amount and strengthenLevel, all unconditionally.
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
	/// Reads the three base values.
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
	/// Writes an item's property block with -1 as the skipped value, like the general property
	/// block but with extra fields: fillSpeed at 9, the rates at 41 to 43 and additionalExp at 51.
	/// Field 51's tag is 408, so it takes the two varint bytes 0x98 0x03.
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
		int value51 = a.additionalExp;
		if (value51 != -1)
		{
			ProtoWriter.WriteFieldHeader(51, WireType.Variant, b);
			ProtoWriter.WriteInt32(value51, b);
		}
	}

	/// <summary>
	/// Reads the item property block. Numbers 10 to 20, 28 to 40 and 44 to 50 have no case and are
	/// skipped.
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
	/// Writes a doctrine block: upgradeItemId and doctrineSuccinctNum always, then three pairs of
	/// attribute slot and slot value at 3 to 8, each skipped at -1.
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
	/// Reads the doctrine block. A slot pair the writer left out keeps the object's initial values
	/// on this side.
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
	/// Writes army soul degree, experience, next-level experience and total experience as fields 1
	/// to 4, all unconditionally.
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
	/// Reads the four army soul values.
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

	/// <summary>
	/// Writes one exploration item drop, itemId and itemNum, both always written.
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
	/// Reads itemId and itemNum.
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
	/// Writes Team_Status as field 1: ALLOW_JOIN as 0, TEAM_FULL as 1, NOT_ALLOW_JOIN as 2,
	/// IS_IN_TEAM as 3 and TEAM_REMOVE as 4. Anything else goes to ThrowEnumException.
	/// </summary>
	private static void WriteTeam_Status(global::rennotia.Defense_Team.Team_Status a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		switch (a)
		{
		case global::rennotia.Defense_Team.Team_Status.ALLOW_JOIN: ProtoWriter.WriteInt32(0, b); return;
		case global::rennotia.Defense_Team.Team_Status.TEAM_FULL: ProtoWriter.WriteInt32(1, b); return;
		case global::rennotia.Defense_Team.Team_Status.NOT_ALLOW_JOIN: ProtoWriter.WriteInt32(2, b); return;
		case global::rennotia.Defense_Team.Team_Status.IS_IN_TEAM: ProtoWriter.WriteInt32(3, b); return;
		case global::rennotia.Defense_Team.Team_Status.TEAM_REMOVE: ProtoWriter.WriteInt32(4, b); return;
		default: ProtoWriter.ThrowEnumException(b, a); return;
		}
	}

	/// <summary>
	/// Maps wire numbers 0 to 4 back to Team_Status. A number outside that range is reported, and
	/// the caller's current value is what the method would return.
	/// </summary>
	private static global::rennotia.Defense_Team.Team_Status ReadTeam_Status(global::rennotia.Defense_Team.Team_Status a, ProtoReader b)
	{
		int num = b.ReadInt32();
		switch (num)
		{
		case 0: return global::rennotia.Defense_Team.Team_Status.ALLOW_JOIN;
		case 1: return global::rennotia.Defense_Team.Team_Status.TEAM_FULL;
		case 2: return global::rennotia.Defense_Team.Team_Status.NOT_ALLOW_JOIN;
		case 3: return global::rennotia.Defense_Team.Team_Status.IS_IN_TEAM;
		case 4: return global::rennotia.Defense_Team.Team_Status.TEAM_REMOVE;
		default: b.ThrowEnumException(typeof(global::rennotia.Defense_Team.Team_Status), num); return a;
		}
	}

	/// <summary>
	/// Writes a team member: id, role id, admiral name and avatar, the leader flag and the degree,
	/// each left out at zero, false or empty.
	/// </summary>
	private static void WriteTeam_Member_Info(global::rennotia.Team_Member_Info a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Team_Member_Info))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Team_Member_Info), a.GetType());
		int value1 = a.id;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.Role_ID;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		string value3 = a.Admiral_Name;
		if (value3 != null && value3 != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		string value4 = a.Admiral_Avatar;
		if (value4 != null && value4 != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(value4, b);
		}
		bool value5 = a.Is_Team_Leader;
		if (value5 != false)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value5, b);
		}
		int value6 = a.Admiral_Degree;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
	}

	/// <summary>
	/// Reads member fields 1 to 6.
	/// </summary>
	private static global::rennotia.Team_Member_Info ReadTeam_Member_Info(global::rennotia.Team_Member_Info a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Team_Member_Info(), b);
			switch (num)
			{
			case 1:
				a.id = b.ReadInt32();
				continue;
			case 2:
				a.Role_ID = b.ReadInt32();
				continue;
			case 3:
				a.Admiral_Name = b.ReadString();
				continue;
			case 4:
				a.Admiral_Avatar = b.ReadString();
				continue;
			case 5:
				a.Is_Team_Leader = b.ReadBoolean();
				continue;
			case 6:
				a.Admiral_Degree = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Team_Member_Info(), b);
		return a;
	}

	/// <summary>
	/// Writes a ship in a battle fleet: the logic and ship ids, the two life values, the Position
	/// string, the warship type id, the name, the isNpc flag, the general id and the avatar. All
	/// ten are skipped at zero, false or empty, so a ship with nothing set writes an empty body.
	/// </summary>
	private static void WriteShip(global::rennotia.Ship a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Ship))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Ship), a.GetType());
		int value1 = a.LogicShipID;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.ShipID;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.MaxLife;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.Initial_Current_Life;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		string value5 = a.Position;
		if (value5 != null && value5 != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(value5, b);
		}
		int value6 = a.WarShip_TypeId;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		string value7 = a.shipName;
		if (value7 != null && value7 != "")
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, b);
			ProtoWriter.WriteString(value7, b);
		}
		bool value8 = a.isNpc;
		if (value8 != false)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value8, b);
		}
		int value9 = a.General_ID;
		if (value9 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(value9, b);
		}
		string value10 = a.Admiral_Avatar;
		if (value10 != null && value10 != "")
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, b);
			ProtoWriter.WriteString(value10, b);
		}
	}
}
