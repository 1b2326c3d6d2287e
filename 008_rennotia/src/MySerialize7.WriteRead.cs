/*
 * Converts game request, response and broadcast message objects to and from the protocol-buffers
 * wire format through protobuf-net's ProtoWriter and ProtoReader, with a Write and a Read method
 * for most message types. Each writer first checks the exact runtime type, then emits fields in
 * ascending field-number order. Some fields are always emitted, while others are skipped when they
 * hold a default value: 0, false, null, a zero-length string, -1 or a chosen enum member. Nested
 * messages and list entries are framed with StartSubItem/EndSubItem and written by the nested
 * type's own writer. Each reader loops over field headers until it gets 0, creates the target only
 * when needed, merges into an object passed in, appends to lists and skips unknown field numbers.
 * A writer and its reader must agree on every field number and wire type, so a change on one side
 * needs the same change on the other.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize7 : TypeModel
{
	/// <summary>
	/// Array of Type objects held by the model instance. Being readonly, it can be assigned only
	/// during construction. None of the static methods below read it; they take everything they
	/// need from their two parameters.
	/// </summary>
	private readonly Type[] knownTypes;

	/// <summary>
	/// Has no fields to emit, so only the exact-type check runs and nothing is written into b. The
	/// message body is zero bytes long, so the enclosing frame or the outer caller alone shows that
	/// the message was sent.
	/// </summary>
	private static void WriteC2GS_ArmySoul_Get_Map_Info_Req(global::rennotia.C2GS_ArmySoul_Get_Map_Info_Req a, ProtoWriter b)
	{
		// Compares the exact runtime type rather than testing assignability, so an instance of a
		// derived type makes ThrowUnexpectedSubtype throw instead of being written as its base.
		// GetType on a null a throws NullReferenceException, so callers must pass a non-null
		// object here and in every writer below.
		if (a.GetType() != typeof(global::rennotia.C2GS_ArmySoul_Get_Map_Info_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_ArmySoul_Get_Map_Info_Req), a.GetType());
	}

	/// <summary>
	/// Consumes a message with no known fields by skipping everything it meets. It returns the
	/// object passed in unchanged, or a fresh instance when a was null. Example: a body holding
	/// only field 5 as varint 3 is read and discarded, and the result is a new object with its
	/// initial values.
	/// </summary>
	private static global::rennotia.C2GS_ArmySoul_Get_Map_Info_Req ReadC2GS_ArmySoul_Get_Map_Info_Req(global::rennotia.C2GS_ArmySoul_Get_Map_Info_Req a, ProtoReader b)
	{
		int num;
		// ReadFieldHeader returns the next field number, and 0 at the end of the current message
		// or sub-item frame, which ends the loop. The wire type from that header stays inside b
		// for the following Read or SkipField call.
		while ((num = b.ReadFieldHeader()) > 0)
		{
			// The object is created only when a field arrives, so an object supplied by the caller
			// is reused as the merge target. NoteObject registers the new instance with b before
			// any value is stored in it.
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_ArmySoul_Get_Map_Info_Req(), b);
			switch (num)
			{
			default:
				// SkipField steps over the value using the wire type from the last header. Field
				// numbers this type does not define are dropped rather than failing the read.
				b.SkipField();
				continue;
			}
		}
		// Reached when the body had no fields at all, for example a zero-length sub-item frame.
		// Because of this step, the method, like every reader in this class, never returns null.
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_ArmySoul_Get_Map_Info_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes errorCode as field 1 unconditionally, even when it is 0, and leaves money (field 2)
	/// out when it is 0. Example: errorCode 0 and money 250 encode as 08 00 10 FA 01, five bytes.
	/// With money 0, only 08 00 remains.
	/// </summary>
	private static void WriteGS2C_Grant_GetMoney_Res(global::rennotia.GS2C_Grant_GetMoney_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Grant_GetMoney_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Grant_GetMoney_Res), a.GetType());
		// errorCode has no default test, so a reader always receives field 1 from this writer. An
		// errorCode of 0 therefore overwrites a nonzero errorCode already held by the target
		// object.
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.money;
		// Zero is treated as absent here. The reader never resets missing fields, so money comes
		// back as 0 only when the target object already holds 0.
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
	}

	/// <summary>
	/// Merges into a when one is passed: only the fields present on the wire change. Example: a
	/// holds money 40 and the body is 08 05; after the call errorCode is 5 and money is still 40.
	/// </summary>
	private static global::rennotia.GS2C_Grant_GetMoney_Res ReadGS2C_Grant_GetMoney_Res(global::rennotia.GS2C_Grant_GetMoney_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Grant_GetMoney_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.money = b.ReadInt32();
				continue;
			default:
				// Any field number other than 1 or 2 is stepped over, so extra fields from the
				// sender do not disturb errorCode or money.
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Grant_GetMoney_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes all three ids with no default test, so each call emits exactly three varint fields
	/// even when they are 0. With all three at 0, the body is 08 00 10 00 18 00, six bytes.
	/// </summary>
	private static void WriteEvolution_Choice_Place_Req(global::rennotia.Evolution_Choice_Place_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Evolution_Choice_Place_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Evolution_Choice_Place_Req), a.GetType());
		int value1 = a.roleWarShipId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.placeId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.choiceType;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
	}

	/// <summary>
	/// Reads the three ids in whatever order their fields arrive. If a field appears twice on the
	/// wire, the later value overwrites the earlier one. Example: 08 01 08 02 leaves roleWarShipId
	/// at 2.
	/// </summary>
	private static global::rennotia.Evolution_Choice_Place_Req ReadEvolution_Choice_Place_Req(global::rennotia.Evolution_Choice_Place_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Evolution_Choice_Place_Req(), b);
			switch (num)
			{
			case 1:
				a.roleWarShipId = b.ReadInt32();
				continue;
			case 2:
				a.placeId = b.ReadInt32();
				continue;
			case 3:
				a.choiceType = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Evolution_Choice_Place_Req(), b);
		return a;
	}

	/// <summary>
	/// Another request with no fields: only the exact-type check runs, and b receives nothing.
	/// </summary>
	private static void WriteC2GS_Explore_Buy_Inspire_Req(global::rennotia.C2GS_Explore_Buy_Inspire_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Explore_Buy_Inspire_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Explore_Buy_Inspire_Req), a.GetType());
	}

	/// <summary>
	/// Uses the same skip-all shape as the other field-less readers. Any field present is consumed
	/// by SkipField, and the object returned is never null.
	/// </summary>
	private static global::rennotia.C2GS_Explore_Buy_Inspire_Req ReadC2GS_Explore_Buy_Inspire_Req(global::rennotia.C2GS_Explore_Buy_Inspire_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Explore_Buy_Inspire_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Explore_Buy_Inspire_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes one NPC drop record in three parts: npcNO when nonzero, then an optional BaseInfo
	/// sub-message, then each ItemInfo as its own field-3 entry. Nested values use WireType.String,
	/// the length-delimited wire type. StartSubItem opens a length-prefixed frame, and the token it
	/// returns must be handed back to EndSubItem so the frame closes after WriteBaseInfo or
	/// WriteItemInfo has finished.
	/// </summary>
	private static void WriteNPCFall(global::rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall), a.GetType());
		int value1 = a.npcNO;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		global::rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo value2 = a.baseInfo;
		// A null baseInfo leaves out field 2 entirely. A non-null BaseInfo whose counters are all
		// 0 is still written, as a frame with an empty body (12 00). The reader turns that frame
		// into a BaseInfo object rather than null.
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(value2, b);
			WriteBaseInfo(value2, b);
			ProtoWriter.EndSubItem(token2, b);
		}
		List<global::rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo> list3 = a.items;
		// Repeated field: each element gets its own header, so three items produce three field-3
		// frames in list order. A null list and an empty list both write nothing. Each element
		// must be non-null, because WriteItemInfo calls GetType on it.
		if (list3 != null)
		{
			foreach (global::rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo item3 in list3)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				// EndSubItem must run before the next header is written. The start, write and end
				// calls for one item therefore cannot be reordered or interleaved with those of
				// another item.
				SubItemToken token3 = ProtoWriter.StartSubItem(item3, b);
				WriteItemInfo(item3, b);
				ProtoWriter.EndSubItem(token3, b);
			}
		}
	}

	/// <summary>
	/// Reads an NPC drop record back, merging baseInfo frames and appending each item frame to the
	/// existing items list.
	/// </summary>
	private static global::rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall ReadNPCFall(global::rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall(), b);
			switch (num)
			{
			case 1:
				a.npcNO = b.ReadInt32();
				continue;
			case 2:
				// StartSubItem reads the frame's length prefix and confines b to that frame.
				// ReadBaseInfo's own loop therefore sees a 0 header at the frame's end, and
				// EndSubItem then returns b to the enclosing message.
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				// Passes the current baseInfo so that a second field-2 frame merges into the same
				// object instead of replacing it. Values set by the first frame survive unless the
				// second frame repeats those fields.
				global::rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo value2 = ReadBaseInfo(a.baseInfo, b);
				ProtoReader.EndSubItem(token2, b);
				// ReadBaseInfo never returns null, so this assignment always happens. When
				// baseInfo was null, it stores the newly created BaseInfo.
				if (value2 != null)
					a.baseInfo = value2;
				continue;
			case 3:
				// Items are appended and never cleared. Reading into an object that already holds
				// two items and meeting three field-3 frames leaves five items. The list must
				// already exist on a, because Add is called on it directly.
				List<global::rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo> list3 = a.items;
				// FieldNumber is the number from the header just read, 3 here.
				// TryReadFieldHeader(field3) consumes the next header only when it carries that
				// same number, so consecutive entries are read without going back to the switch.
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall(), b);
		return a;
	}

	/// <summary>
	/// Writes seven int counters as fields 1 to 7 in order, each left out when it is 0. Example:
	/// basicExp 120 and oil 30 with the rest at 0 encode as 08 78 30 1E. A BaseInfo with all
	/// counters at 0 has an empty body.
	/// </summary>
	private static void WriteBaseInfo(global::rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo), a.GetType());
		int value1 = a.basicExp;
		// Only exactly 0 is skipped. A negative counter is written as a ten-byte int32 varint; for
		// example, -1 becomes FF FF FF FF FF FF FF FF FF 01.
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
	/// Fills the seven counters by field number. A field number that does not appear keeps the
	/// value the object already had, which for a new instance is the type's own initial value.
	/// NPCFall calls this with its field-2 frames and CopyFall with its field-3 frames, each
	/// passing its current baseInfo, so repeated frames merge into one object.
	/// </summary>
	private static global::rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo ReadBaseInfo(global::rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo(), b);
		return a;
	}

	/// <summary>
	/// Writes five int fields and then isSale as field 6, each left out at its default. A bool goes
	/// out as a one-byte varint, so isSale true adds 30 01 and false adds nothing.
	/// </summary>
	private static void WriteItemInfo(global::rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo), a.GetType());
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
		// isSale is the only bool here. It is compared with false just as the ints are compared
		// with 0, so a false flag on the wire can only arrive from a sender that writes it
		// explicitly.
		bool value6 = a.isSale;
		if (value6 != false)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value6, b);
		}
	}

	/// <summary>
	/// Reads one item entry. The NPCFall and CopyFall list cases call this with null, so every list
	/// entry becomes its own new ItemInfo rather than merging into a shared one.
	/// </summary>
	private static global::rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo ReadItemInfo(global::rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo(), b);
		return a;
	}

	/// <summary>
	/// Writes one copy drop record: isFinished and raidNO when set, an optional BaseInfo as field
	/// 3, loose items as field 4 and per-NPC drops as field 5. NPCFall itself nests BaseInfo and
	/// ItemInfo frames, so a CopyFall can contain frames up to two levels deeper than itself.
	/// </summary>
	private static void WriteCopyFall(global::rennotia.GS2C_Raid_Stop_Res.CopyFall a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Raid_Stop_Res.CopyFall))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Raid_Stop_Res.CopyFall), a.GetType());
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
		// Uses the same BaseInfo writer as NPCFall, but under field 3 here instead of field 2. The
		// field number marks the slot within the parent, not the type of the nested message.
		global::rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo value3 = a.baseInfo;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token3 = ProtoWriter.StartSubItem(value3, b);
			WriteBaseInfo(value3, b);
			ProtoWriter.EndSubItem(token3, b);
		}
		List<global::rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo> list4 = a.items;
		if (list4 != null)
		{
			foreach (global::rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo item4 in list4)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, b);
				SubItemToken token4 = ProtoWriter.StartSubItem(item4, b);
				WriteItemInfo(item4, b);
				ProtoWriter.EndSubItem(token4, b);
			}
		}
		// Each NPCFall is framed separately. A CopyFall with two NPCs, each holding one item,
		// writes two field-5 frames, and each of those contains its own field-3 item frame.
		List<global::rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall> list5 = a.npcFalls;
		if (list5 != null)
		{
			foreach (global::rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall item5 in list5)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, b);
				SubItemToken token5 = ProtoWriter.StartSubItem(item5, b);
				WriteNPCFall(item5, b);
				ProtoWriter.EndSubItem(token5, b);
			}
		}
	}

	/// <summary>
	/// Mirrors WriteCopyFall field by field. The BaseInfo in field 3 is merged into the existing
	/// one, and item and NPC frames are appended to their lists.
	/// </summary>
	private static global::rennotia.GS2C_Raid_Stop_Res.CopyFall ReadCopyFall(global::rennotia.GS2C_Raid_Stop_Res.CopyFall a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_Stop_Res.CopyFall(), b);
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
				global::rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo value3 = ReadBaseInfo(a.baseInfo, b);
				ProtoReader.EndSubItem(token3, b);
				if (value3 != null)
					a.baseInfo = value3;
				continue;
			case 4:
				List<global::rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo> list4 = a.items;
				int field4 = b.FieldNumber;
				do
				{
					SubItemToken token4_ = ProtoReader.StartSubItem(b);
					list4.Add(ReadItemInfo(null, b));
					ProtoReader.EndSubItem(token4_, b);
				} while (b.TryReadFieldHeader(field4));
				continue;
			case 5:
				// Like items, npcFalls must already exist on a. Each field-5 frame adds one
				// NPCFall built from null, whose own items list must in turn exist on that new
				// instance for ReadNPCFall's case 3 to add to.
				List<global::rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall> list5 = a.npcFalls;
				int field5 = b.FieldNumber;
				do
				{
					SubItemToken token5_ = ProtoReader.StartSubItem(b);
					list5.Add(ReadNPCFall(null, b));
					ProtoReader.EndSubItem(token5_, b);
				} while (b.TryReadFieldHeader(field5));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_Stop_Res.CopyFall(), b);
		return a;
	}

	/// <summary>
	/// Writes the top-level raid-stop response. errorCode and copyId are always written, the six
	/// status fields only when they are not default, and each CopyFall in copyFalls as a field-9
	/// frame. Because CopyFall contains NPCFall, which contains ItemInfo, one call can write a deep
	/// tree of length-prefixed frames.
	/// </summary>
	private static void WriteGS2C_Raid_Stop_Res(global::rennotia.GS2C_Raid_Stop_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Raid_Stop_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Raid_Stop_Res), a.GetType());
		// errorCode and copyId have no default test. With both at 0, the body still begins 08 00
		// 10 00.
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
		// beginTime is a long field, compared with 0L and written through WriteInt64. Example:
		// 5000000000 takes five varint bytes and could not be carried by the Int32 calls used for
		// the other fields.
		long value8 = a.beginTime;
		if (value8 != 0L)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt64(value8, b);
		}
		List<global::rennotia.GS2C_Raid_Stop_Res.CopyFall> list9 = a.copyFalls;
		if (list9 != null)
		{
			foreach (global::rennotia.GS2C_Raid_Stop_Res.CopyFall item9 in list9)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, b);
				SubItemToken token9 = ProtoWriter.StartSubItem(item9, b);
				WriteCopyFall(item9, b);
				ProtoWriter.EndSubItem(token9, b);
			}
		}
	}

	/// <summary>
	/// Reads the raid-stop response. Case 9 builds each CopyFall from null, which in turn builds
	/// its NPC drops and items, so one call can allocate the whole drop tree. Scalar fields absent
	/// from the body keep the values already on a.
	/// </summary>
	private static global::rennotia.GS2C_Raid_Stop_Res ReadGS2C_Raid_Stop_Res(global::rennotia.GS2C_Raid_Stop_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_Stop_Res(), b);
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
				// Read with ReadInt64 to match WriteInt64 on the writing side, so the full 64-bit
				// value is kept.
				a.beginTime = b.ReadInt64();
				continue;
			case 9:
				// copyFalls must already exist on a. Reading two raid-stop bodies into one object
				// leaves the drops from both in this list.
				List<global::rennotia.GS2C_Raid_Stop_Res.CopyFall> list9 = a.copyFalls;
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_Stop_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes four int values for one port, each left out at 0. WriteGS2C_Information_Res uses this
	/// writer for every entry of its field-37 list.
	/// </summary>
	private static void WritePort_Detail(global::rennotia.Port_Detail a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Port_Detail))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Port_Detail), a.GetType());
		int value1 = a.portID;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.produceOil;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.produceMoney;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.contribution;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
	}

	/// <summary>
	/// Restores the four port values by field number. A Port_Detail with all values at 0 arrives as
	/// an empty frame and comes back as a new instance with its initial values.
	/// </summary>
	private static global::rennotia.Port_Detail ReadPort_Detail(global::rennotia.Port_Detail a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Port_Detail(), b);
			switch (num)
			{
			case 1:
				a.portID = b.ReadInt32();
				continue;
			case 2:
				a.produceOil = b.ReadInt32();
				continue;
			case 3:
				a.produceMoney = b.ReadInt32();
				continue;
			case 4:
				a.contribution = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Port_Detail(), b);
		return a;
	}

	/// <summary>
	/// Writes the large statistics response. errorCode is always written, then 34 int counters
	/// (fields 2 to 35) each left out at 0, totalContribution as a long in field 36, and one frame
	/// per Port_Detail in field 37. From field 16 up each header takes two bytes, because the tag
	/// (field &lt;&lt; 3 | wire type) exceeds 127. Example: field 16 as a varint has tag 128,
	/// encoded 80 01.
	/// </summary>
	private static void WriteGS2C_Information_Res(global::rennotia.GS2C_Information_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Information_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Information_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		// Every counter from here to field 35 follows the same zero-skip pattern. Example: a
		// response with errorCode 0 and only pvpVictoryNum 3 set encodes as 08 00 70 03, because
		// field 14 as a varint has tag 112.
		int value2 = a.totalWarshipNum;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.cvNum;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.bbNum;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.bcNum;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.caNum;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.clNum;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		int value8 = a.ddNum;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
		int value9 = a.ssNum;
		if (value9 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(value9, b);
		}
		int value10 = a.ot8Num;
		if (value10 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt32(value10, b);
		}
		int value11 = a.pveVictoryNum;
		if (value11 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
			ProtoWriter.WriteInt32(value11, b);
		}
		int value12 = a.pveTotalKillNum;
		if (value12 != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
			ProtoWriter.WriteInt32(value12, b);
		}
		int value13 = a.pveChestNum;
		if (value13 != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
			ProtoWriter.WriteInt32(value13, b);
		}
		int value14 = a.pvpVictoryNum;
		if (value14 != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
			ProtoWriter.WriteInt32(value14, b);
		}
		// pvpVictoryRate is an int like the counts around it, so this field can carry only whole
		// numbers, whatever scale the sender uses for the rate.
		int value15 = a.pvpVictoryRate;
		if (value15 != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, b);
			ProtoWriter.WriteInt32(value15, b);
		}
		int value16 = a.pvpTotalKillNum;
		if (value16 != 0)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, b);
			ProtoWriter.WriteInt32(value16, b);
		}
		int value17 = a.dailyMoneyNum;
		if (value17 != 0)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, b);
			ProtoWriter.WriteInt32(value17, b);
		}
		int value18 = a.dailyOilNum;
		if (value18 != 0)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, b);
			ProtoWriter.WriteInt32(value18, b);
		}
		int value19 = a.pveCvNum;
		if (value19 != 0)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, b);
			ProtoWriter.WriteInt32(value19, b);
		}
		int value20 = a.pveBbNum;
		if (value20 != 0)
		{
			ProtoWriter.WriteFieldHeader(20, WireType.Variant, b);
			ProtoWriter.WriteInt32(value20, b);
		}
		int value21 = a.pveBcNum;
		if (value21 != 0)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, b);
			ProtoWriter.WriteInt32(value21, b);
		}
		int value22 = a.pveCaNum;
		if (value22 != 0)
		{
			ProtoWriter.WriteFieldHeader(22, WireType.Variant, b);
			ProtoWriter.WriteInt32(value22, b);
		}
		int value23 = a.pveClNum;
		if (value23 != 0)
		{
			ProtoWriter.WriteFieldHeader(23, WireType.Variant, b);
			ProtoWriter.WriteInt32(value23, b);
		}
		int value24 = a.pveDdNum;
		if (value24 != 0)
		{
			ProtoWriter.WriteFieldHeader(24, WireType.Variant, b);
			ProtoWriter.WriteInt32(value24, b);
		}
		int value25 = a.pveSsNum;
		if (value25 != 0)
		{
			ProtoWriter.WriteFieldHeader(25, WireType.Variant, b);
			ProtoWriter.WriteInt32(value25, b);
		}
		int value26 = a.pveOt8Num;
		if (value26 != 0)
		{
			ProtoWriter.WriteFieldHeader(26, WireType.Variant, b);
			ProtoWriter.WriteInt32(value26, b);
		}
		int value27 = a.pveOt9Num;
		if (value27 != 0)
		{
			ProtoWriter.WriteFieldHeader(27, WireType.Variant, b);
			ProtoWriter.WriteInt32(value27, b);
		}
		int value28 = a.pvpCvNum;
		if (value28 != 0)
		{
			ProtoWriter.WriteFieldHeader(28, WireType.Variant, b);
			ProtoWriter.WriteInt32(value28, b);
		}
		int value29 = a.pvpBbNum;
		if (value29 != 0)
		{
			ProtoWriter.WriteFieldHeader(29, WireType.Variant, b);
			ProtoWriter.WriteInt32(value29, b);
		}
		int value30 = a.pvpBcNum;
		if (value30 != 0)
		{
			ProtoWriter.WriteFieldHeader(30, WireType.Variant, b);
			ProtoWriter.WriteInt32(value30, b);
		}
		int value31 = a.pvpCaNum;
		if (value31 != 0)
		{
			ProtoWriter.WriteFieldHeader(31, WireType.Variant, b);
			ProtoWriter.WriteInt32(value31, b);
		}
		int value32 = a.pvpClNum;
		if (value32 != 0)
		{
			ProtoWriter.WriteFieldHeader(32, WireType.Variant, b);
			ProtoWriter.WriteInt32(value32, b);
		}
		int value33 = a.pvpDdNum;
		if (value33 != 0)
		{
			ProtoWriter.WriteFieldHeader(33, WireType.Variant, b);
			ProtoWriter.WriteInt32(value33, b);
		}
		int value34 = a.pvpSsNum;
		if (value34 != 0)
		{
			ProtoWriter.WriteFieldHeader(34, WireType.Variant, b);
			ProtoWriter.WriteInt32(value34, b);
		}
		int value35 = a.pvpOt8Num;
		if (value35 != 0)
		{
			ProtoWriter.WriteFieldHeader(35, WireType.Variant, b);
			ProtoWriter.WriteInt32(value35, b);
		}
		// totalContribution is the only long in this message. It is compared with 0L, and 0 is
		// treated as absent.
		long value36 = a.totalContribution;
		if (value36 != 0L)
		{
			ProtoWriter.WriteFieldHeader(36, WireType.Variant, b);
			ProtoWriter.WriteInt64(value36, b);
		}
		// The length-delimited header for field 37 is 37 << 3 | 2 = 298, encoded AA 02. It is
		// repeated before every Port_Detail frame, so a response with n ports spends 2n bytes on
		// these headers alone.
		List<global::rennotia.Port_Detail> list37 = a.portDetail;
		if (list37 != null)
		{
			foreach (global::rennotia.Port_Detail item37 in list37)
			{
				ProtoWriter.WriteFieldHeader(37, WireType.String, b);
				SubItemToken token37 = ProtoWriter.StartSubItem(item37, b);
				WritePort_Detail(item37, b);
				ProtoWriter.EndSubItem(token37, b);
			}
		}
	}

	/// <summary>
	/// Writes only errorCode, and always writes it. The body is 08 00 for code 0 and grows to 08
	/// plus ten bytes for any negative code.
	/// </summary>
	private static void WriteGS2C_Battle_Log_View_All_Res(global::rennotia.GS2C_Battle_Log_View_All_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Battle_Log_View_All_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Battle_Log_View_All_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads the single errorCode. A body without field 1 leaves errorCode at whatever the object
	/// already held.
	/// </summary>
	private static global::rennotia.GS2C_Battle_Log_View_All_Res ReadGS2C_Battle_Log_View_All_Res(global::rennotia.GS2C_Battle_Log_View_All_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Battle_Log_View_All_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Battle_Log_View_All_Res(), b);
		return a;
	}

	/// <summary>
	/// Uses the same one-field layout as the battle-log response. Nothing in the bytes names the
	/// message type, so the two messages can be told apart only by the method the caller chooses.
	/// </summary>
	private static void WriteGS2C_Manager_Kick_Out_Res(global::rennotia.GS2C_Manager_Kick_Out_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Manager_Kick_Out_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Manager_Kick_Out_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode from field 1 and skips anything else, merging into a when one is given.
	/// </summary>
	private static global::rennotia.GS2C_Manager_Kick_Out_Res ReadGS2C_Manager_Kick_Out_Res(global::rennotia.GS2C_Manager_Kick_Out_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Kick_Out_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Kick_Out_Res(), b);
		return a;
	}

	/// <summary>
	/// Mixes scalars with two nested messages. Field 2 is a Ship_Blueprint_Engineer written by
	/// WriteShip_Blueprint_Engineer, and field 5 is a Role_WarShip written by WriteRole_WarShip;
	/// each is written only when not null. Role_WarShip in turn nests base, property and item-pack
	/// frames, so this response can carry a full ship record.
	/// </summary>
	private static void WriteShip_Blueprint_Engineer_Draw_Res(global::rennotia.Ship_Blueprint_Engineer_Draw_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Ship_Blueprint_Engineer_Draw_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Ship_Blueprint_Engineer_Draw_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		global::rennotia.Ship_Blueprint_Engineer value2 = a.shipBlueprintEngineer;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(value2, b);
			WriteShip_Blueprint_Engineer(value2, b);
			ProtoWriter.EndSubItem(token2, b);
		}
		// isSuccess, itemId and technologyPoints are optional and sit on either side of the
		// warship frame. Output order follows field number, 1 through 6, not the kind of member.
		bool value3 = a.isSuccess;
		if (value3 != false)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value3, b);
		}
		int value4 = a.itemId;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		global::rennotia.Role_WarShip value5 = a.roleWarShip;
		if (value5 != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			SubItemToken token5 = ProtoWriter.StartSubItem(value5, b);
			WriteRole_WarShip(value5, b);
			ProtoWriter.EndSubItem(token5, b);
		}
		int value6 = a.technologyPoints;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
	}

	/// <summary>
	/// Cases 2 and 5 merge into the existing engineer and warship objects, while cases 1, 3, 4 and
	/// 6 overwrite scalars. A body that omits field 5 leaves roleWarShip as it was, which may be
	/// null.
	/// </summary>
	private static global::rennotia.Ship_Blueprint_Engineer_Draw_Res ReadShip_Blueprint_Engineer_Draw_Res(global::rennotia.Ship_Blueprint_Engineer_Draw_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Ship_Blueprint_Engineer_Draw_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				global::rennotia.Ship_Blueprint_Engineer value2 = ReadShip_Blueprint_Engineer(a.shipBlueprintEngineer, b);
				ProtoReader.EndSubItem(token2, b);
				if (value2 != null)
					a.shipBlueprintEngineer = value2;
				continue;
			case 3:
				a.isSuccess = b.ReadBoolean();
				continue;
			case 4:
				a.itemId = b.ReadInt32();
				continue;
			case 5:
				SubItemToken token5 = ProtoReader.StartSubItem(b);
				// ReadRole_WarShip appends equipment and doctrine packs to the lists on the
				// existing roleWarShip. Reusing one response object across several reads therefore
				// accumulates entries there.
				global::rennotia.Role_WarShip value5 = ReadRole_WarShip(a.roleWarShip, b);
				ProtoReader.EndSubItem(token5, b);
				if (value5 != null)
					a.roleWarShip = value5;
				continue;
			case 6:
				a.technologyPoints = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Ship_Blueprint_Engineer_Draw_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the log id as field 1 with no default test, so an id of 0 is sent explicitly as 08 00
	/// rather than left out.
	/// </summary>
	private static void WriteC2GS_Battle_Log_View_Req(global::rennotia.C2GS_Battle_Log_View_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Battle_Log_View_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Battle_Log_View_Req), a.GetType());
		int value1 = a.battleLogID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads battleLogID back. Any other field number is skipped.
	/// </summary>
	private static global::rennotia.C2GS_Battle_Log_View_Req ReadC2GS_Battle_Log_View_Req(global::rennotia.C2GS_Battle_Log_View_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Battle_Log_View_Req(), b);
			switch (num)
			{
			case 1:
				a.battleLogID = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Battle_Log_View_Req(), b);
		return a;
	}

	/// <summary>
	/// copyID and both flags are always written. copyName is written only when it is neither null
	/// nor zero-length, and the four score and cost fields only when nonzero. Example: copyID 7, no
	/// name, isEnter true and isRaids false encode as 08 07 18 01 20 00.
	/// </summary>
	private static void WriteCopy_Res(global::rennotia.Copy_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Copy_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Copy_Res), a.GetType());
		int value1 = a.copyID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		string value2 = a.copyName;
		// Strings go out UTF-8 encoded behind a length prefix under WireType.String. Because a
		// zero-length name is skipped, a reader leaves copyName at whatever the target object
		// holds.
		if (value2 != null && value2 != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		bool value3 = a.isEnter;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteBoolean(value3, b);
		bool value4 = a.isRaids;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteBoolean(value4, b);
		int value5 = a.copyScore;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.copyOilConsume;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.copyMoneyConsume;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		int value8 = a.copyIngotConsume;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
	}

	/// <summary>
	/// ReadString returns the decoded text for field 2; the other seven fields are scalars. Each
	/// Copy_Res read through GS2C_Copy_List_Res starts from null, so fields that are not sent keep
	/// the type's initial values.
	/// </summary>
	private static global::rennotia.Copy_Res ReadCopy_Res(global::rennotia.Copy_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Copy_Res(), b);
			switch (num)
			{
			case 1:
				a.copyID = b.ReadInt32();
				continue;
			case 2:
				a.copyName = b.ReadString();
				continue;
			case 3:
				a.isEnter = b.ReadBoolean();
				continue;
			case 4:
				a.isRaids = b.ReadBoolean();
				continue;
			case 5:
				a.copyScore = b.ReadInt32();
				continue;
			case 6:
				a.copyOilConsume = b.ReadInt32();
				continue;
			case 7:
				a.copyMoneyConsume = b.ReadInt32();
				continue;
			case 8:
				a.copyIngotConsume = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Copy_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode and seaID are always written first, then one field-3 frame per Copy_Res. A list of
	/// 10 copies gives 10 separate frames, each prefixed by 1A and its byte length.
	/// </summary>
	private static void WriteGS2C_Copy_List_Res(global::rennotia.GS2C_Copy_List_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Copy_List_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Copy_List_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.seaID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		List<global::rennotia.Copy_Res> list3 = a.copyRes;
		if (list3 != null)
		{
			foreach (global::rennotia.Copy_Res item3 in list3)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				SubItemToken token3 = ProtoWriter.StartSubItem(item3, b);
				WriteCopy_Res(item3, b);
				ProtoWriter.EndSubItem(token3, b);
			}
		}
	}

	/// <summary>
	/// Appends each Copy_Res frame to copyRes, which must already exist on a. Reading two bodies
	/// into one response object concatenates their lists.
	/// </summary>
	private static global::rennotia.GS2C_Copy_List_Res ReadGS2C_Copy_List_Res(global::rennotia.GS2C_Copy_List_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Copy_List_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.seaID = b.ReadInt32();
				continue;
			case 3:
				List<global::rennotia.Copy_Res> list3 = a.copyRes;
				int field3 = b.FieldNumber;
				do
				{
					SubItemToken token3_ = ProtoReader.StartSubItem(b);
					list3.Add(ReadCopy_Res(null, b));
					ProtoReader.EndSubItem(token3_, b);
				} while (b.TryReadFieldHeader(field3));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Copy_List_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes the eight fields of one technology entry: ids and degrees as ints, three flags as
	/// bools and studyStart as a long, each left out at its default. The parent response uses this
	/// one writer for three different lists.
	/// </summary>
	private static void WriteTechnologyInfo(global::rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo), a.GetType());
		int value1 = a.technologyTypeId;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.technologyDegree;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		bool value3 = a.isStudy;
		if (value3 != false)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value3, b);
		}
		bool value4 = a.isResearch;
		if (value4 != false)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value4, b);
		}
		bool value5 = a.isMaxDegree;
		if (value5 != false)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value5, b);
		}
		// studyStart is the only long in the entry and uses WriteInt64. Its 0L default is left out
		// like the other zeros.
		long value6 = a.studyStart;
		if (value6 != 0L)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt64(value6, b);
		}
		int value7 = a.studyPoints;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		int value8 = a.learnDegree;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
	}

	/// <summary>
	/// Restores one technology entry. Every list case of the parent passes null, so each entry is a
	/// new TechnologyInfo with its own flags.
	/// </summary>
	private static global::rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo ReadTechnologyInfo(global::rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo(), b);
			switch (num)
			{
			case 1:
				a.technologyTypeId = b.ReadInt32();
				continue;
			case 2:
				a.technologyDegree = b.ReadInt32();
				continue;
			case 3:
				a.isStudy = b.ReadBoolean();
				continue;
			case 4:
				a.isResearch = b.ReadBoolean();
				continue;
			case 5:
				a.isMaxDegree = b.ReadBoolean();
				continue;
			case 6:
				a.studyStart = b.ReadInt64();
				continue;
			case 7:
				a.studyPoints = b.ReadInt32();
				continue;
			case 8:
				a.learnDegree = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo(), b);
		return a;
	}

	/// <summary>
	/// Three lists share one element type and are told apart only by field number: 4 for produces,
	/// 5 for wars and 6 for formations. If one side used different numbers, entries would land in
	/// the wrong list with no error raised.
	/// </summary>
	private static void WriteGS2C_Technology_GetTechnology_Res(global::rennotia.GS2C_Technology_GetTechnology_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Technology_GetTechnology_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Technology_GetTechnology_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.studySpeedPoint;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.studySpeedSecond;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		List<global::rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo> list4 = a.produces;
		if (list4 != null)
		{
			foreach (global::rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo item4 in list4)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, b);
				SubItemToken token4 = ProtoWriter.StartSubItem(item4, b);
				WriteTechnologyInfo(item4, b);
				ProtoWriter.EndSubItem(token4, b);
			}
		}
		List<global::rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo> list5 = a.wars;
		if (list5 != null)
		{
			foreach (global::rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo item5 in list5)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, b);
				SubItemToken token5 = ProtoWriter.StartSubItem(item5, b);
				WriteTechnologyInfo(item5, b);
				ProtoWriter.EndSubItem(token5, b);
			}
		}
		List<global::rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo> list6 = a.formations;
		if (list6 != null)
		{
			foreach (global::rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo item6 in list6)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, b);
				SubItemToken token6 = ProtoWriter.StartSubItem(item6, b);
				WriteTechnologyInfo(item6, b);
				ProtoWriter.EndSubItem(token6, b);
			}
		}
	}

	/// <summary>
	/// Entries are appended in the order their frames arrive, which for this writer is list order
	/// within each field. All three lists must already exist on a.
	/// </summary>
	private static global::rennotia.GS2C_Technology_GetTechnology_Res ReadGS2C_Technology_GetTechnology_Res(global::rennotia.GS2C_Technology_GetTechnology_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Technology_GetTechnology_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.studySpeedPoint = b.ReadInt32();
				continue;
			case 3:
				a.studySpeedSecond = b.ReadInt32();
				continue;
			case 4:
				List<global::rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo> list4 = a.produces;
				int field4 = b.FieldNumber;
				do
				{
					SubItemToken token4_ = ProtoReader.StartSubItem(b);
					list4.Add(ReadTechnologyInfo(null, b));
					ProtoReader.EndSubItem(token4_, b);
				} while (b.TryReadFieldHeader(field4));
				continue;
			case 5:
				List<global::rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo> list5 = a.wars;
				int field5 = b.FieldNumber;
				do
				{
					SubItemToken token5_ = ProtoReader.StartSubItem(b);
					list5.Add(ReadTechnologyInfo(null, b));
					ProtoReader.EndSubItem(token5_, b);
				} while (b.TryReadFieldHeader(field5));
				continue;
			case 6:
				List<global::rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo> list6 = a.formations;
				int field6 = b.FieldNumber;
				do
				{
					SubItemToken token6_ = ProtoReader.StartSubItem(b);
					list6.Add(ReadTechnologyInfo(null, b));
					ProtoReader.EndSubItem(token6_, b);
				} while (b.TryReadFieldHeader(field6));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Technology_GetTechnology_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes errorCode and then one field-2 frame per Role_General. Each general carries many
	/// nested parts, so this message can be large even with few entries.
	/// </summary>
	private static void WriteGeneral_Info_Res(global::rennotia.General_Info_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.General_Info_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.General_Info_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.Role_General> list2 = a.roleGeneral;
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
	/// Builds each general from null through ReadRole_General and appends it to roleGeneral.
	/// Generals already in the list are never removed.
	/// </summary>
	private static global::rennotia.General_Info_Res ReadGeneral_Info_Res(global::rennotia.General_Info_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.General_Info_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.Role_General> list2 = a.roleGeneral;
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
			ProtoReader.NoteObject(a = new global::rennotia.General_Info_Res(), b);
		return a;
	}

	/// <summary>
	/// A field-less request: only the type check runs, and the body is empty.
	/// </summary>
	private static void WriteC2GS_Ingot_Exchange_Is_Exchange_Req(global::rennotia.C2GS_Ingot_Exchange_Is_Exchange_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Ingot_Exchange_Is_Exchange_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Ingot_Exchange_Is_Exchange_Req), a.GetType());
	}

	/// <summary>
	/// Skips any fields present and returns a non-null object.
	/// </summary>
	private static global::rennotia.C2GS_Ingot_Exchange_Is_Exchange_Req ReadC2GS_Ingot_Exchange_Is_Exchange_Req(global::rennotia.C2GS_Ingot_Exchange_Is_Exchange_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Ingot_Exchange_Is_Exchange_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Ingot_Exchange_Is_Exchange_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes one id as field 1, always. It uses the same field number and type as roleWarShipId in
	/// Evolution_Choice_Place_Req, so that request's bytes read with this reader still yield the
	/// id, with fields 2 and 3 skipped.
	/// </summary>
	private static void WriteEvolution_Get_Info_Req(global::rennotia.Evolution_Get_Info_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Evolution_Get_Info_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Evolution_Get_Info_Req), a.GetType());
		int value1 = a.roleWarShipId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads roleWarShipId from field 1, skipping any other number.
	/// </summary>
	private static global::rennotia.Evolution_Get_Info_Req ReadEvolution_Get_Info_Req(global::rennotia.Evolution_Get_Info_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Evolution_Get_Info_Req(), b);
			switch (num)
			{
			case 1:
				a.roleWarShipId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Evolution_Get_Info_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes only errorCode, always, in the same two-byte minimum layout as the other single-code
	/// responses.
	/// </summary>
	private static void WriteGS2C_PortDefense_Battle_Team_Res(global::rennotia.GS2C_PortDefense_Battle_Team_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortDefense_Battle_Team_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortDefense_Battle_Team_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode back, leaving it unchanged when field 1 is absent.
	/// </summary>
	private static global::rennotia.GS2C_PortDefense_Battle_Team_Res ReadGS2C_PortDefense_Battle_Team_Res(global::rennotia.GS2C_PortDefense_Battle_Team_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Battle_Team_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Battle_Team_Res(), b);
		return a;
	}

	/// <summary>
	/// Has the same shape as the money grant response, with oil in field 2. The bytes of the two
	/// messages are interchangeable, so only the caller's choice of method decides what the second
	/// number means.
	/// </summary>
	private static void WriteGS2C_Grant_ReceiveOil_Res(global::rennotia.GS2C_Grant_ReceiveOil_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Grant_ReceiveOil_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Grant_ReceiveOil_Res), a.GetType());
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
	/// Example: body 08 00 10 64 gives errorCode 0 and oil 100. A body of 08 00 alone leaves oil as
	/// the target object held it.
	/// </summary>
	private static global::rennotia.GS2C_Grant_ReceiveOil_Res ReadGS2C_Grant_ReceiveOil_Res(global::rennotia.GS2C_Grant_ReceiveOil_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Grant_ReceiveOil_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Grant_ReceiveOil_Res(), b);
		return a;
	}

	/// <summary>
	/// orderId is skipped only when it is null. A zero-length id is still written as 0A 00, unlike
	/// the strings elsewhere here that also skip the zero-length case.
	/// </summary>
	private static void WriteC2GS_Pay_Get_Order_Req(global::rennotia.C2GS_Pay_Get_Order_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Pay_Get_Order_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Pay_Get_Order_Req), a.GetType());
		string value1 = a.orderId;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
	}

	/// <summary>
	/// ReadString fills orderId from field 1. When the field is absent, orderId keeps the target's
	/// value.
	/// </summary>
	private static global::rennotia.C2GS_Pay_Get_Order_Req ReadC2GS_Pay_Get_Order_Req(global::rennotia.C2GS_Pay_Get_Order_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Pay_Get_Order_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Pay_Get_Order_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode always, chestNum only when nonzero.
	/// </summary>
	private static void WritePlayer_Dock_Chest_Num_Res(global::rennotia.Player_Dock_Chest_Num_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Player_Dock_Chest_Num_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Dock_Chest_Num_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.chestNum;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
	}

	/// <summary>
	/// Reads errorCode and chestNum by field number and skips anything else.
	/// </summary>
	private static global::rennotia.Player_Dock_Chest_Num_Res ReadPlayer_Dock_Chest_Num_Res(global::rennotia.Player_Dock_Chest_Num_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Player_Dock_Chest_Num_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.chestNum = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Player_Dock_Chest_Num_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes errorCode, then every Item_Pack as a field-2 frame through WriteItem_Pack, which
	/// nests the Player_Item.
	/// </summary>
	private static void WritePack_Get_All_Pack_Res(global::rennotia.Pack_Get_All_Pack_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Pack_Get_All_Pack_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Pack_Get_All_Pack_Res), a.GetType());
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
	/// Appends each Item_Pack frame, built from null, to itemPackList, which must already exist on
	/// a.
	/// </summary>
	private static global::rennotia.Pack_Get_All_Pack_Res ReadPack_Get_All_Pack_Res(global::rennotia.Pack_Get_All_Pack_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Pack_Get_All_Pack_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.Pack_Get_All_Pack_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes roleId when nonzero and roleName when non-empty. A RoleInfo with both at default
	/// still writes an empty frame in the parent list, and that frame reads back as a new RoleInfo,
	/// so list lengths survive the round trip.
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
	/// Reads one role entry. The parent's list cases pass null, so each entry is fresh.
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
	/// Writes eleven fields describing one battle result: a flag, winner and loser camp ids, names,
	/// title types and title names, then winNumber and rewardFraction. Strings are skipped when
	/// null or zero-length, ints when 0 and the flag when false.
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
	/// Restores a battle result. Fields not present keep the target's values, and string fields
	/// come back through ReadString.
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
	/// Writes three optional fields: camp id, name and win count.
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
	/// Reads a WinTop entry by field number, skipping unknown numbers.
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
	/// seaId, portCampId and battleStatus are always written, and the other scalars only when
	/// nonzero. battleStatus (field 4) sits between the optional fields 3 and 5, so the
	/// always-written fields are not simply the leading ones. Lists 9 to 12 follow, each entry in
	/// its own frame.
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
		// alliesCampRoles goes under field 9 and axisCampRoles under field 10. The RoleInfo frames
		// carry no camp marker of their own, so the field number alone says which side a role is
		// on.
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
	/// Has four list cases, each appending, so all four lists must already exist on a. Scalars
	/// overwrite, so reading a second broadcast into the same object updates the scores but adds
	/// its roles, publishes and tops to the earlier ones.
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
	/// A field-less request that writes only the type check.
	/// </summary>
	private static void WriteC2GS_ArmySoul_Create_Map_Req(global::rennotia.C2GS_ArmySoul_Create_Map_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_ArmySoul_Create_Map_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_ArmySoul_Create_Map_Req), a.GetType());
	}

	/// <summary>
	/// Skips every field present and returns a non-null object.
	/// </summary>
	private static global::rennotia.C2GS_ArmySoul_Create_Map_Req ReadC2GS_ArmySoul_Create_Map_Req(global::rennotia.C2GS_ArmySoul_Create_Map_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_ArmySoul_Create_Map_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_ArmySoul_Create_Map_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes generalListId always, then toItemPack framed as field 2 when it is not null.
	/// </summary>
	private static void WriteC2GS_ArmySoul_Composite_Req(global::rennotia.C2GS_ArmySoul_Composite_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_ArmySoul_Composite_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_ArmySoul_Composite_Req), a.GetType());
		int value1 = a.generalListId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		global::rennotia.Item_Pack value2 = a.toItemPack;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(value2, b);
			WriteItem_Pack(value2, b);
			ProtoWriter.EndSubItem(token2, b);
		}
	}

	/// <summary>
	/// Merges field 2 into the existing toItemPack, and ReadItem_Pack in turn merges into that
	/// pack's playerItem. Nested values therefore carry over across reads into the same object.
	/// </summary>
	private static global::rennotia.C2GS_ArmySoul_Composite_Req ReadC2GS_ArmySoul_Composite_Req(global::rennotia.C2GS_ArmySoul_Composite_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_ArmySoul_Composite_Req(), b);
			switch (num)
			{
			case 1:
				a.generalListId = b.ReadInt32();
				continue;
			case 2:
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				global::rennotia.Item_Pack value2 = ReadItem_Pack(a.toItemPack, b);
				ProtoReader.EndSubItem(token2, b);
				if (value2 != null)
					a.toItemPack = value2;
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_ArmySoul_Composite_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes roleId as field 1 with no default test, so 0 is sent.
	/// </summary>
	private static void WriteC2GS_Receive_Ingot_Package_Req(global::rennotia.C2GS_Receive_Ingot_Package_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Receive_Ingot_Package_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Receive_Ingot_Package_Req), a.GetType());
		int value1 = a.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads roleId back, skipping other numbers.
	/// </summary>
	private static global::rennotia.C2GS_Receive_Ingot_Package_Req ReadC2GS_Receive_Ingot_Package_Req(global::rennotia.C2GS_Receive_Ingot_Package_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Receive_Ingot_Package_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Receive_Ingot_Package_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes errorCode, then eight optional ints: generalId, three modifier values (fields 3 to
	/// 5), three totals (fields 6 to 8) and fosterType. A modifier of 0 is not sent, so a receiver
	/// that reuses an object can see earlier nonzero modifiers persist.
	/// </summary>
	private static void WriteGS2C_General_Foster_Next_Mod_Attibute_Res(global::rennotia.GS2C_General_Foster_Next_Mod_Attibute_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_General_Foster_Next_Mod_Attibute_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_General_Foster_Next_Mod_Attibute_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.generalId;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.modCommand;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.modIntelligence;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.modChivalrous;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.totalCommand;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.totalIntelligence;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		int value8 = a.totalChivalrous;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
		int value9 = a.fosterType;
		if (value9 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(value9, b);
		}
	}

	/// <summary>
	/// Example: a holds modCommand 4, and the body 08 00 28 02 sets errorCode to 0 and
	/// modChivalrous to 2, while modCommand stays 4.
	/// </summary>
	private static global::rennotia.GS2C_General_Foster_Next_Mod_Attibute_Res ReadGS2C_General_Foster_Next_Mod_Attibute_Res(global::rennotia.GS2C_General_Foster_Next_Mod_Attibute_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_General_Foster_Next_Mod_Attibute_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.generalId = b.ReadInt32();
				continue;
			case 3:
				a.modCommand = b.ReadInt32();
				continue;
			case 4:
				a.modIntelligence = b.ReadInt32();
				continue;
			case 5:
				a.modChivalrous = b.ReadInt32();
				continue;
			case 6:
				a.totalCommand = b.ReadInt32();
				continue;
			case 7:
				a.totalIntelligence = b.ReadInt32();
				continue;
			case 8:
				a.totalChivalrous = b.ReadInt32();
				continue;
			case 9:
				a.fosterType = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_General_Foster_Next_Mod_Attibute_Res(), b);
		return a;
	}

	/// <summary>
	/// feddBack is written whenever it is not null, zero-length included, as a length-delimited
	/// field 1.
	/// </summary>
	private static void WriteC2GS_Player_Feed_Back_Req(global::rennotia.C2GS_Player_Feed_Back_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Player_Feed_Back_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Player_Feed_Back_Req), a.GetType());
		string value1 = a.feddBack;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
	}

	/// <summary>
	/// ReadString fills feddBack. Other field numbers are skipped.
	/// </summary>
	private static global::rennotia.C2GS_Player_Feed_Back_Req ReadC2GS_Player_Feed_Back_Req(global::rennotia.C2GS_Player_Feed_Back_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Player_Feed_Back_Req(), b);
			switch (num)
			{
			case 1:
				a.feddBack = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Player_Feed_Back_Req(), b);
		return a;
	}

	/// <summary>
	/// Both fields are always written, so the body is at least four bytes: 08 00 10 00 when both
	/// are 0.
	/// </summary>
	private static void WriteGS2C_PortDefense_Notify_TeamLeader_Change_Res(global::rennotia.GS2C_PortDefense_Notify_TeamLeader_Change_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortDefense_Notify_TeamLeader_Change_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortDefense_Notify_TeamLeader_Change_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.teamLeaderRoleId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads errorCode and teamLeaderRoleId by field number.
	/// </summary>
	private static global::rennotia.GS2C_PortDefense_Notify_TeamLeader_Change_Res ReadGS2C_PortDefense_Notify_TeamLeader_Change_Res(global::rennotia.GS2C_PortDefense_Notify_TeamLeader_Change_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_TeamLeader_Change_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.teamLeaderRoleId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_TeamLeader_Change_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes itemId, amount and strengthenLevel with no default test, so each Player_Item_Base
	/// costs at least six bytes.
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
	/// Reads the three base values by field number. Fields that are not present keep the target's
	/// values.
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
	/// Every field here uses -1, not 0, as the value to leave out, so 0 is sent explicitly and a
	/// stat of 0 survives the round trip. Field numbers come in groups with gaps (1 to 9, 21 to 27,
	/// 41 to 43 and 51). Any other number from a sender is skipped by the reader.
	/// </summary>
	private static void WritePlayer_Item_Property(global::rennotia.Player_Item.Player_Item_Property a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Player_Item.Player_Item_Property))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Item.Player_Item_Property), a.GetType());
		int value1 = a.maxSeaAttack;
		// Example: maxSeaAttack 0 writes 08 00, and maxSeaAttack -1 writes nothing. Other negative
		// values, such as -2, take ten bytes.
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
		// The variable is named after its field number, 21. Above field 15 each header takes two
		// bytes; field 21 as a varint has tag 168, encoded A8 01.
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
		// Field 41's header is 41 << 3 = 328, encoded C8 02.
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
		// Field 51 has tag 408, encoded 98 03.
		int value51 = a.additionalExp;
		if (value51 != -1)
		{
			ProtoWriter.WriteFieldHeader(51, WireType.Variant, b);
			ProtoWriter.WriteInt32(value51, b);
		}
	}

	/// <summary>
	/// The cases mirror the writer's field numbers exactly. A field the writer left out because it
	/// was -1 keeps the target's current value, which is -1 only if the target already held -1.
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
	/// upgradeItemId and doctrineSuccinctNum are always sent. The three slot pairs follow the -1
	/// skip rule, so an unused slot set to -1 costs nothing while a slot value of 0 is sent.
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
	/// A slot id and its value are independent fields. A body may carry attibuteSlot2 without
	/// slotValue2, and the value then stays as the object had it.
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
	/// Reads errorCode and a list of Defense_Team frames under field 2. Each frame is read fresh by
	/// ReadDefense_Team and appended to defenseTeam, which must already exist on a.
	/// </summary>
	private static global::rennotia.GS2C_Port_Defense_Remove_Member_Res ReadGS2C_Port_Defense_Remove_Member_Res(global::rennotia.GS2C_Port_Defense_Remove_Member_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Port_Defense_Remove_Member_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Port_Defense_Remove_Member_Res(), b);
		return a;
	}

	/// <summary>
	/// id is a long that is always written. name is written when not null, zero-length included,
	/// while summary and the four time strings also skip the zero-length case. amount and
	/// virtualAmount are always written, and rebateAmount and amountUnit only when nonzero.
	/// handselResourcesArray goes out as field-9 frames between payTime and the rebate times,
	/// keeping field order ascending.
	/// </summary>
	private static void WritePayGoodInfo(global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo), a.GetType());
		long value1 = a.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt64(value1, b);
		string value2 = a.name;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		string value3 = a.summary;
		if (value3 != null && value3 != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		int value4 = a.amount;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(value4, b);
		int value5 = a.rebateAmount;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.amountUnit;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.virtualAmount;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
		ProtoWriter.WriteInt32(value7, b);
		string value8 = a.payTime;
		if (value8 != null && value8 != "")
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, b);
			ProtoWriter.WriteString(value8, b);
		}
		// Each BI_Pay_HandselResources_Mes becomes a frame behind header 4A, which is 9 << 3 | 2 =
		// 74.
		List<global::rennotia.BI_Pay_HandselResources_Mes> list9 = a.handselResourcesArray;
		if (list9 != null)
		{
			foreach (global::rennotia.BI_Pay_HandselResources_Mes item9 in list9)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, b);
				SubItemToken token9 = ProtoWriter.StartSubItem(item9, b);
				WriteBI_Pay_HandselResources_Mes(item9, b);
				ProtoWriter.EndSubItem(token9, b);
			}
		}
		// The time fields travel as strings, not numbers. This code neither parses nor checks
		// them, so they arrive in whatever form the sender put in.
		string value10 = a.rebateBeginTime;
		if (value10 != null && value10 != "")
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, b);
			ProtoWriter.WriteString(value10, b);
		}
		string value11 = a.rebateEndTime;
		if (value11 != null && value11 != "")
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, b);
			ProtoWriter.WriteString(value11, b);
		}
		string value12 = a.handselBeginTime;
		if (value12 != null && value12 != "")
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, b);
			ProtoWriter.WriteString(value12, b);
		}
		string value13 = a.handselEndTime;
		if (value13 != null && value13 != "")
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, b);
			ProtoWriter.WriteString(value13, b);
		}
	}

	/// <summary>
	/// Restores all thirteen fields. Case 9 sits among the string cases and appends handsel
	/// entries, so that list must already exist on a.
	/// </summary>
	private static global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo ReadPayGoodInfo(global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(), b);
			switch (num)
			{
			case 1:
				a.id = b.ReadInt64();
				continue;
			case 2:
				a.name = b.ReadString();
				continue;
			case 3:
				a.summary = b.ReadString();
				continue;
			case 4:
				a.amount = b.ReadInt32();
				continue;
			case 5:
				a.rebateAmount = b.ReadInt32();
				continue;
			case 6:
				a.amountUnit = b.ReadInt32();
				continue;
			case 7:
				a.virtualAmount = b.ReadInt32();
				continue;
			case 8:
				a.payTime = b.ReadString();
				continue;
			case 9:
				List<global::rennotia.BI_Pay_HandselResources_Mes> list9 = a.handselResourcesArray;
				int field9 = b.FieldNumber;
				do
				{
					SubItemToken token9_ = ProtoReader.StartSubItem(b);
					list9.Add(ReadBI_Pay_HandselResources_Mes(null, b));
					ProtoReader.EndSubItem(token9_, b);
				} while (b.TryReadFieldHeader(field9));
				continue;
			case 10:
				a.rebateBeginTime = b.ReadString();
				continue;
			case 11:
				a.rebateEndTime = b.ReadString();
				continue;
			case 12:
				a.handselBeginTime = b.ReadString();
				continue;
			case 13:
				a.handselEndTime = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo(), b);
		return a;
	}

	/// <summary>
	/// Writes errorCode, then every PayGoodInfo as a field-2 frame.
	/// </summary>
	private static void WriteGS2C_Pay_Get_Goods_Res(global::rennotia.GS2C_Pay_Get_Goods_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Pay_Get_Goods_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Pay_Get_Goods_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo> list2 = a.goods;
		if (list2 != null)
		{
			foreach (global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WritePayGoodInfo(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
	}

	/// <summary>
	/// Appends each PayGoodInfo, built from null, to goods.
	/// </summary>
	private static global::rennotia.GS2C_Pay_Get_Goods_Res ReadGS2C_Pay_Get_Goods_Res(global::rennotia.GS2C_Pay_Get_Goods_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Pay_Get_Goods_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo> list2 = a.goods;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadPayGoodInfo(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Pay_Get_Goods_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes errorCode always, then four optional counters (exchangedNumber, consumeIngot,
	/// getMoney and extraGetMoney), each left out at 0.
	/// </summary>
	private static void WriteGS2C_Ingot_Exchange_Exchange_Res(global::rennotia.GS2C_Ingot_Exchange_Exchange_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Ingot_Exchange_Exchange_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Ingot_Exchange_Exchange_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.exchangedNumber;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.consumeIngot;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.getMoney;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.extraGetMoney;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
	}

	/// <summary>
	/// Reads the five values by field number. Counters that are not sent keep the target's values.
	/// </summary>
	private static global::rennotia.GS2C_Ingot_Exchange_Exchange_Res ReadGS2C_Ingot_Exchange_Exchange_Res(global::rennotia.GS2C_Ingot_Exchange_Exchange_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Ingot_Exchange_Exchange_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.exchangedNumber = b.ReadInt32();
				continue;
			case 3:
				a.consumeIngot = b.ReadInt32();
				continue;
			case 4:
				a.getMoney = b.ReadInt32();
				continue;
			case 5:
				a.extraGetMoney = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Ingot_Exchange_Exchange_Res(), b);
		return a;
	}

	/// <summary>
	/// A field-less request that writes only the type check.
	/// </summary>
	private static void WriteC2GS_ArmySoul_Buy_Map_Req(global::rennotia.C2GS_ArmySoul_Buy_Map_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_ArmySoul_Buy_Map_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_ArmySoul_Buy_Map_Req), a.GetType());
	}

	/// <summary>
	/// Skips every field present and returns a non-null object.
	/// </summary>
	private static global::rennotia.C2GS_ArmySoul_Buy_Map_Req ReadC2GS_ArmySoul_Buy_Map_Req(global::rennotia.C2GS_ArmySoul_Buy_Map_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_ArmySoul_Buy_Map_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_ArmySoul_Buy_Map_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes errorCode always and costIngot only when nonzero.
	/// </summary>
	private static void WriteGS2C_Pk_Clear_CD_Res(global::rennotia.GS2C_Pk_Clear_CD_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Pk_Clear_CD_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Pk_Clear_CD_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.costIngot;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
	}

	/// <summary>
	/// Reads errorCode and costIngot by field number.
	/// </summary>
	private static global::rennotia.GS2C_Pk_Clear_CD_Res ReadGS2C_Pk_Clear_CD_Res(global::rennotia.GS2C_Pk_Clear_CD_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Pk_Clear_CD_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.costIngot = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Pk_Clear_CD_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes packType and serialNumber always, then the Player_Item as a field-3 frame through
	/// WritePlayer_Item when it is present. Warship equipment and doctrine lists, general lists and
	/// several responses in this class all use this container.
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
	/// Merges field 3 into the existing playerItem through ReadPlayer_Item. List readers pass null,
	/// so each list entry gets its own Item_Pack.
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
	/// Writes five fields, none tested for defaults: four ints and the hasFreeDraw flag. false and
	/// 0 are always present on the wire, so each engineer takes at least ten bytes.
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
	/// Reads the engineer fields by field number. When Ship_Blueprint_Engineer_Draw_Res supplies
	/// its current engineer, the values are merged into it.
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
	/// roleWarShipId and roleCurrentLife are always written. evolutionLevel is skipped at 0 but
	/// generalListId at -1, so a generalListId of 0 is sent. Base and property sub-messages follow,
	/// then equipment packs (field 7) and doctrine packs (field 8), both Item_Pack frames told
	/// apart only by field number.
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
		// Example: generalListId 0 writes 20 00, while generalListId -1 writes nothing and the
		// reader keeps its prior value.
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
	/// Cases 5 and 6 merge into the existing base and property objects. Cases 7 and 8 append packs
	/// to two separate lists, so the field number is the only thing that separates equipment from
	/// doctrine.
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
	/// Writes generalListId always, then six optional sub-messages (base, degree, property, skill,
	/// culture and pharmacy) in fields 2 to 5, 8 and 9. Two Item_Pack lists go in fields 6 and 7,
	/// the usedPotionNumList string in 10 and armySoulPoint in 11. The lists sit between the skill
	/// and culture frames because output follows field number, not member kind.
	/// </summary>
	private static void WriteRole_General(global::rennotia.Role_General a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Role_General))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Role_General), a.GetType());
		int value1 = a.generalListId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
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
		// usedPotionNumList is a single string, not a repeated field, and its contents are passed
		// through unparsed.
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
	/// Each single sub-message case passes the current part to its reader, so repeated frames
	/// merge. List cases 6 and 7 append fresh Item_Pack objects to lists that must already exist on
	/// a.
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
	/// Writes nine optional fields led by roleName. Each is skipped at its default, so an entry
	/// with all defaults has an empty body.
	/// </summary>
	private static void WriteBI_PortContend_Reward_Mes(global::rennotia.BI_PortContend_Reward_Mes a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.BI_PortContend_Reward_Mes))
			ThrowUnexpectedSubtype(typeof(global::rennotia.BI_PortContend_Reward_Mes), a.GetType());
		string value1 = a.roleName;
		if (value1 != null && value1 != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
		int value2 = a.topSerial;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.totalFraction;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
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
		int value8 = a.rewardIngot;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
		bool value9 = a.isSelf;
		if (value9 != false)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value9, b);
		}
	}

	/// <summary>
	/// Reads a reward entry by field number. isSelf comes back through ReadBoolean, and fields that
	/// are absent keep the target's values.
	/// </summary>
	private static global::rennotia.BI_PortContend_Reward_Mes ReadBI_PortContend_Reward_Mes(global::rennotia.BI_PortContend_Reward_Mes a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.BI_PortContend_Reward_Mes(), b);
			switch (num)
			{
			case 1:
				a.roleName = b.ReadString();
				continue;
			case 2:
				a.topSerial = b.ReadInt32();
				continue;
			case 3:
				a.totalFraction = b.ReadInt32();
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
				a.rewardIngot = b.ReadInt32();
				continue;
			case 9:
				a.isSelf = b.ReadBoolean();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.BI_PortContend_Reward_Mes(), b);
		return a;
	}

	/// <summary>
	/// Team_ID is always written, the other scalars only when nonzero, Port_Name when non-empty,
	/// teamStatus when it is not ALLOW_JOIN, and team members as field-8 frames. The enum is sent
	/// as its int value through the cast, so renumbering Team_Status members changes what the bytes
	/// mean.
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
		// Example: teamStatus ALLOW_JOIN writes nothing, and any other member writes 38 followed
		// by its int value as a varint.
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
	/// Case 7 passes the current status to ReadTeam_Status and stores the result. Case 8 appends
	/// each member frame read by ReadTeam_Member_Info to teamMemberInfo.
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
	/// Writes handselType and handselValue, each left out at 0. An all-zero entry is an empty frame
	/// inside PayGoodInfo's field 9.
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
	/// Reads one handsel entry. PayGoodInfo's list case passes null, so each entry is new.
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
	/// warShipName is written whenever it is not null. Then come five ints with no default test,
	/// and warShipNextExp only when nonzero.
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
	/// Reads the base record by field number. ReadRole_WarShip passes its current base, so values
	/// are merged into it.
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
	/// Follows the same -1 skip rule as Player_Item_Property, but fillSpeed is field 44 here
	/// against field 9 there, and there is no 21 to 27 or 51 group. Reading one property type's
	/// bytes with the other's reader drops fillSpeed and any fields that reader lacks.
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
	/// Reads the warship property fields by field number. Fields left out at -1 keep the target's
	/// values.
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
	/// generalId, isAdmiral and profession are always written. admiralName and admiralAvatar are
	/// written only when non-empty.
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
	/// Reads the general base record. ReadRole_General passes its current roleGeneralBase, so
	/// repeated frames merge.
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
	/// Writes three ints with no default test (generalDegree, generalExp and nextLevelExp), so even
	/// an all-zero record writes 08 00 10 00 18 00.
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
	/// Reads the three degree values by field number. Like every reader here, it returns a non-null
	/// object and leaves fields that are not on the wire unchanged.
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
}
