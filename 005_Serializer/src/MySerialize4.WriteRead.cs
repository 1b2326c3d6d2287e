/*
 * Encodes and decodes game network messages to and from the protocol-buffers wire format, as
 * static Write/Read pairs on a protobuf-net TypeModel subclass. Each writer first rejects any
 * instance whose runtime type is not exactly the declared type. It then emits fields in ascending
 * field-number order, opening a length-prefixed sub-item around every nested message and calling
 * that message's own writer inside it. Each reader loops over field headers until the current
 * message or sub-item ends, creates its target object lazily, dispatches on the field number and
 * skips unknown fields, so it always returns an object. Repeated nested fields append to lists the
 * message objects must already hold, and small enum helpers translate between enum members and
 * wire numbers, throwing on values outside their tables.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize4 : TypeModel
{
	/// <summary>
	/// Array of types held by the model; because it is readonly, the reference can only be assigned
	/// during construction, though the array's elements can still be changed.
	/// </summary>
	private readonly Type[] knownTypes;

	/// <summary>
	/// Writes one treasure log entry as the body of a sub-item that
	/// WriteGS2C_TreasureIsland_Initial_Res has already opened, so it writes no length of its own.
	/// roleName is skipped only when null, so an empty string still goes out as field 1 with a zero
	/// length. hitPrizeId is always emitted, including when it is 0.
	/// </summary>
	private static void WriteTreasure_Log_Global(global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global a, ProtoWriter b)
	{
		// Compares the exact runtime type, so an instance of a derived class goes to
		// ThrowUnexpectedSubtype instead of being written with only the base fields. Every writer
		// in the class starts with this same guard before touching any field.
		if (a.GetType() != typeof(global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global), a.GetType());
		string value1 = a.roleName;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
		// hitPrizeId has no default check, so a value of 0 still costs two bytes on every entry:
		// tag 0x10 (field 2, varint) followed by the varint 00.
		int value2 = a.hitPrizeId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads fields until ReadFieldHeader returns 0, which happens at the end of the enclosing
	/// sub-item or of the stream. The object is created on the first field only if the caller
	/// passed null, so a caller-supplied instance is merged into rather than replaced. When a is
	/// null and no field arrives, the check after the loop still creates one, so the result is
	/// never null.
	/// </summary>
	private static global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global ReadTreasure_Log_Global(global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			// NoteObject registers the new instance with the reader before any field is assigned
			// to it. Creating it here, inside the loop, means a message with fields and a message
			// without fields both yield a registered object, just at different points.
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global(), b);
			switch (num)
			{
			case 1:
				a.roleName = b.ReadString();
				continue;
			case 2:
				a.hitPrizeId = b.ReadInt32();
				continue;
			// Unknown field numbers are skipped according to their wire type instead of failing,
			// so data carrying extra fields still decodes. A repeated occurrence of a known scalar
			// field simply overwrites the earlier value, so the last one wins.
			default:
				b.SkipField();
				continue;
			}
		}
		// Reached with a still null only when the payload had no fields at all, for example a
		// zero-length sub-item; a fresh default instance is returned in that case.
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global(), b);
		return a;
	}

	/// <summary>
	/// Writes one treasure slot; all four int fields are written whatever their value. Example:
	/// itemId 7, itemNum 1, prizePosition 0, quality 2 encodes as 08 07 10 01 18 00 20 02, eight
	/// bytes, with each tag equal to the field number shifted left by three.
	/// </summary>
	private static void WriteTreasure_Dic(global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic), a.GetType());
		int value1 = a.itemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.itemNum;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.prizePosition;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
		int value4 = a.quality;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(value4, b);
	}

	/// <summary>
	/// Same loop shape as ReadTreasure_Log_Global. Fields that are absent keep whatever the object
	/// already held, because nothing is reset before reading; for a newly created object that is
	/// the constructor's value.
	/// </summary>
	private static global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic ReadTreasure_Dic(global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic(), b);
			switch (num)
			{
			case 1:
				a.itemId = b.ReadInt32();
				continue;
			case 2:
				a.itemNum = b.ReadInt32();
				continue;
			case 3:
				a.prizePosition = b.ReadInt32();
				continue;
			case 4:
				a.quality = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic(), b);
		return a;
	}

	/// <summary>
	/// Writes errorCode, then each list element as its own occurrence of the field. Each occurrence
	/// is a header with WireType.String, a length-prefixed sub-item, and the element's writer
	/// inside it. A null list and an empty list both produce no bytes for that field, so a reader
	/// cannot tell the two apart.
	/// </summary>
	private static void WriteGS2C_TreasureIsland_Initial_Res(global::rennotia.GS2C_TreasureIsland_Initial_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_TreasureIsland_Initial_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_TreasureIsland_Initial_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic> list2 = a.treasureDics;
		if (list2 != null)
		{
			// Elements are written in list order. Each one is passed straight to
			// WriteTreasure_Dic, which calls GetType on it, so the list is expected to contain no
			// null entries.
			foreach (global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				// StartSubItem and EndSubItem must pair, with the same token, around exactly one
				// element writer. The token records where the sub-item's length belongs, and
				// unbalanced calls would corrupt the nesting of everything written afterwards.
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WriteTreasure_Dic(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
		// Global log entries follow the slot entries as repeated field 3, so on the wire every
		// field-2 occurrence precedes every field-3 occurrence.
		List<global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global> list3 = a.treasureGlobalLogs;
		if (list3 != null)
		{
			foreach (global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global item3 in list3)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				SubItemToken token3 = ProtoWriter.StartSubItem(item3, b);
				WriteTreasure_Log_Global(item3, b);
				ProtoWriter.EndSubItem(token3, b);
			}
		}
	}

	/// <summary>
	/// Reads the treasure-island reply. Repeated sub-messages are appended and the lists are never
	/// cleared, so reading into an instance that already has entries extends its lists instead of
	/// replacing them.
	/// </summary>
	private static global::rennotia.GS2C_TreasureIsland_Initial_Res ReadGS2C_TreasureIsland_Initial_Res(global::rennotia.GS2C_TreasureIsland_Initial_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_TreasureIsland_Initial_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			// Takes the list from the object and adds to it without creating one, so the message
			// type must construct treasureDics itself; a null list here would fail on Add.
			case 2:
				List<global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic> list2 = a.treasureDics;
				// Saves the current field number so that TryReadFieldHeader below keeps consuming
				// headers only while they repeat field 2. A header with a different number is left
				// for the outer while loop to dispatch.
				int field2 = b.FieldNumber;
				do
				{
					// Each element is its own length-delimited sub-item. ReadTreasure_Dic receives
					// null, so it builds a new entry instead of merging into the previous one, and
					// EndSubItem closes that element's length limit before the next header is
					// tried.
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadTreasure_Dic(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			case 3:
				List<global::rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global> list3 = a.treasureGlobalLogs;
				int field3 = b.FieldNumber;
				do
				{
					SubItemToken token3_ = ProtoReader.StartSubItem(b);
					// Same append pattern for the log entries; treasureGlobalLogs must likewise
					// already exist on the object.
					list3.Add(ReadTreasure_Log_Global(null, b));
					ProtoReader.EndSubItem(token3_, b);
				} while (b.TryReadFieldHeader(field3));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_TreasureIsland_Initial_Res(), b);
		return a;
	}

	/// <summary>
	/// Single-field request. seaId is written as field 1 even when 0, so the body is never empty:
	/// seaId 0 encodes as 08 00.
	/// </summary>
	private static void WriteShip_Blueprint_Engineer_Get_Cd_Time_Req(global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Req), a.GetType());
		int value1 = a.seaId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// An absent field 1 leaves seaId at the object's initial value; any other field number is
	/// skipped.
	/// </summary>
	private static global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Req ReadShip_Blueprint_Engineer_Get_Cd_Time_Req(global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Req(), b);
		return a;
	}

	/// <summary>
	/// addIngot is written unconditionally. A negative amount, like any negative int32 written as a
	/// varint, takes ten bytes because the value is sign-extended to 64 bits before encoding.
	/// </summary>
	private static void WriteGS2C_Gift_First_Pay_Res(global::rennotia.GS2C_Gift_First_Pay_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Gift_First_Pay_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Gift_First_Pay_Res), a.GetType());
		int value1 = a.addIngot;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Mirrors the writer for field 1 only; every other field number is skipped.
	/// </summary>
	private static global::rennotia.GS2C_Gift_First_Pay_Res ReadGS2C_Gift_First_Pay_Res(global::rennotia.GS2C_Gift_First_Pay_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Gift_First_Pay_Res(), b);
			switch (num)
			{
			case 1:
				a.addIngot = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Gift_First_Pay_Res(), b);
		return a;
	}

	/// <summary>
	/// Both ints are always written, so the body is at least four bytes: 08 00 10 00 when errorCode
	/// and needIngot are both 0.
	/// </summary>
	private static void WriteGS2C_Update_Role_Fleet_Name_Msg_Res(global::rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.needIngot;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads errorCode and needIngot; a repeat of either field overwrites the earlier value.
	/// </summary>
	private static global::rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res ReadGS2C_Update_Role_Fleet_Name_Msg_Res(global::rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.needIngot = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res(), b);
		return a;
	}

	/// <summary>
	/// -1 is the value treated as the default for roleWarShipId, so -1 is omitted while 0 is
	/// written; isComposite is only written when true. Example: roleWarShipId -1, packType 1,
	/// serialNumber 5, isComposite false encodes as 10 01 18 05, four bytes.
	/// </summary>
	private static void WriteEquipment_Reinforc_Calculate_Req(global::rennotia.Equipment_Reinforc_Calculate_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Equipment_Reinforc_Calculate_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Equipment_Reinforc_Calculate_Req), a.GetType());
		int value1 = a.roleWarShipId;
		// -1 is the only skipped value, which also saves the ten bytes a negative varint would
		// take. A reader that sees no field 1 keeps the object's initial roleWarShipId, so a -1
		// round trip holds only when the type starts that field at -1.
		if (value1 != -1)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.packType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.serialNumber;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
		bool value4 = a.isComposite;
		// false is omitted, so a reader only sees field 4 when it is true. A reused object that
		// already holds true therefore stays true after reading a message whose isComposite was
		// false.
		if (value4 != false)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value4, b);
		}
	}

	/// <summary>
	/// Reads the four fields back. When this runs into a new object, a missing field 1 leaves
	/// roleWarShipId at whatever the constructor assigned.
	/// </summary>
	private static global::rennotia.Equipment_Reinforc_Calculate_Req ReadEquipment_Reinforc_Calculate_Req(global::rennotia.Equipment_Reinforc_Calculate_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Equipment_Reinforc_Calculate_Req(), b);
			switch (num)
			{
			case 1:
				a.roleWarShipId = b.ReadInt32();
				continue;
			case 2:
				a.packType = b.ReadInt32();
				continue;
			case 3:
				a.serialNumber = b.ReadInt32();
				continue;
			case 4:
				a.isComposite = b.ReadBoolean();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Equipment_Reinforc_Calculate_Req(), b);
		return a;
	}

	/// <summary>
	/// The byte arrays a and m1 go out as length-delimited fields 1 and 2 when non-null; a
	/// zero-length array is still written as a header followed by a 0 length. clientVersion and
	/// channel follow the same null-only rule, and accountType is always written.
	/// </summary>
	private static void WriteC2LS_Login_Proof_New_Req(global::rennotia.C2LS_Login_Proof_New_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2LS_Login_Proof_New_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2LS_Login_Proof_New_Req), a.GetType());
		byte[] value1 = a.a;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteBytes(value1, b);
		}
		byte[] value2 = a.m1;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteBytes(value2, b);
		}
		string value3 = a.clientVersion;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		string value4 = a.channel;
		if (value4 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(value4, b);
		}
		int value5 = a.accountType;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteInt32(value5, b);
	}

	/// <summary>
	/// Reads the five fields. The two byte fields use AppendBytes rather than plain assignment,
	/// which changes how repeats and reused objects behave compared with the string fields.
	/// </summary>
	private static global::rennotia.C2LS_Login_Proof_New_Req ReadC2LS_Login_Proof_New_Req(global::rennotia.C2LS_Login_Proof_New_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2LS_Login_Proof_New_Req(), b);
			switch (num)
			{
			case 1:
				// AppendBytes concatenates onto whatever the field already holds. Two occurrences
				// of field 1, or reading into an object whose a is already set, yield the joined
				// array rather than the last value, unlike the string fields, where a repeat
				// replaces.
				a.a = ProtoReader.AppendBytes(a.a, b);
				continue;
			case 2:
				// Same concatenation rule for m1: 3 bytes already held plus a 4-byte occurrence
				// leaves a 7-byte array.
				a.m1 = ProtoReader.AppendBytes(a.m1, b);
				continue;
			case 3:
				a.clientVersion = b.ReadString();
				continue;
			case 4:
				a.channel = b.ReadString();
				continue;
			case 5:
				a.accountType = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2LS_Login_Proof_New_Req(), b);
		return a;
	}

	/// <summary>
	/// Eight fields. The six strings are skipped only when null, while accountType (field 3) and
	/// firstLogin (field 6) are always written, so string and varint wire types interleave in
	/// field-number order.
	/// </summary>
	private static void WriteC2LS_Login_Challenge_Req(global::rennotia.C2LS_Login_Challenge_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2LS_Login_Challenge_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2LS_Login_Challenge_Req), a.GetType());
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
		int value3 = a.accountType;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
		string value4 = a.deviceUniqueID;
		if (value4 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(value4, b);
		}
		string value5 = a.cooperateID;
		if (value5 != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(value5, b);
		}
		int value6 = a.firstLogin;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteInt32(value6, b);
		string value7 = a.macadress;
		if (value7 != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, b);
			ProtoWriter.WriteString(value7, b);
		}
		string value8 = a.idaf;
		if (value8 != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, b);
			ProtoWriter.WriteString(value8, b);
		}
	}

	/// <summary>
	/// Reads all eight fields. Strings that were absent keep the object's initial value, which may
	/// differ from the empty string a sender might have meant.
	/// </summary>
	private static global::rennotia.C2LS_Login_Challenge_Req ReadC2LS_Login_Challenge_Req(global::rennotia.C2LS_Login_Challenge_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2LS_Login_Challenge_Req(), b);
			switch (num)
			{
			case 1:
				a.accountName = b.ReadString();
				continue;
			case 2:
				a.password = b.ReadString();
				continue;
			case 3:
				a.accountType = b.ReadInt32();
				continue;
			case 4:
				a.deviceUniqueID = b.ReadString();
				continue;
			case 5:
				a.cooperateID = b.ReadString();
				continue;
			case 6:
				a.firstLogin = b.ReadInt32();
				continue;
			case 7:
				a.macadress = b.ReadString();
				continue;
			case 8:
				a.idaf = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2LS_Login_Challenge_Req(), b);
		return a;
	}

	/// <summary>
	/// This request has no fields to encode, so after the type guard it writes nothing and the
	/// message body is zero bytes long.
	/// </summary>
	private static void WriteC2GS_Update_Role_Fleet_Name_Msg_Req(global::rennotia.C2GS_Update_Role_Fleet_Name_Msg_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Update_Role_Fleet_Name_Msg_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Update_Role_Fleet_Name_Msg_Req), a.GetType());
	}

	/// <summary>
	/// With no known fields, every header goes to SkipField. An empty body returns a new default
	/// instance through the check after the loop.
	/// </summary>
	private static global::rennotia.C2GS_Update_Role_Fleet_Name_Msg_Req ReadC2GS_Update_Role_Fleet_Name_Msg_Req(global::rennotia.C2GS_Update_Role_Fleet_Name_Msg_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Update_Role_Fleet_Name_Msg_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Update_Role_Fleet_Name_Msg_Req(), b);
		return a;
	}

	/// <summary>
	/// Same field numbers, wire types and defaults as WriteEquipment_Reinforc_Calculate_Req, so the
	/// same bytes decode as either type.
	/// </summary>
	private static void WriteEquipment_Reinforce_Req(global::rennotia.Equipment_Reinforce_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Equipment_Reinforce_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Equipment_Reinforce_Req), a.GetType());
		int value1 = a.roleWarShipId;
		if (value1 != -1)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.packType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.serialNumber;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
		bool value4 = a.isComposite;
		if (value4 != false)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value4, b);
		}
	}

	/// <summary>
	/// Mirror of ReadEquipment_Reinforc_Calculate_Req, including the rule that an absent field 4
	/// leaves isComposite as it was.
	/// </summary>
	private static global::rennotia.Equipment_Reinforce_Req ReadEquipment_Reinforce_Req(global::rennotia.Equipment_Reinforce_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Equipment_Reinforce_Req(), b);
			switch (num)
			{
			case 1:
				a.roleWarShipId = b.ReadInt32();
				continue;
			case 2:
				a.packType = b.ReadInt32();
				continue;
			case 3:
				a.serialNumber = b.ReadInt32();
				continue;
			case 4:
				a.isComposite = b.ReadBoolean();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Equipment_Reinforce_Req(), b);
		return a;
	}

	/// <summary>
	/// sysNotice is dropped when null or empty, unlike the null-only string checks in the login
	/// messages. A reader therefore keeps the object's initial sysNotice in both cases and cannot
	/// tell which one the sender had.
	/// </summary>
	private static void WriteLS2C_System_Notice_Res(global::rennotia.LS2C_System_Notice_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.LS2C_System_Notice_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_System_Notice_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		string value2 = a.sysNotice;
		if (value2 != null && value2 != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
	}

	/// <summary>
	/// Reads errorCode and sysNotice; an empty string can only arrive from a sender that does not
	/// apply the writer's empty check.
	/// </summary>
	private static global::rennotia.LS2C_System_Notice_Res ReadLS2C_System_Notice_Res(global::rennotia.LS2C_System_Notice_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.LS2C_System_Notice_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.sysNotice = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.LS2C_System_Notice_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written; the five counters are dropped when 0. exploreFall, when
	/// present, is nested as field 7 through WriteExplore_Fall inside its own sub-item.
	/// </summary>
	private static void WriteExplore_Start_Res(global::rennotia.Explore_Start_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Explore_Start_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Start_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.currentExploreId;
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
		int value4 = a.refreshCount;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.buyCommand;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.buyInspire;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		// A single nested message, written once rather than per element, and omitted entirely when
		// null.
		global::rennotia.Explore_Fall value7 = a.exploreFall;
		if (value7 != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, b);
			SubItemToken token7 = ProtoWriter.StartSubItem(value7, b);
			WriteExplore_Fall(value7, b);
			ProtoWriter.EndSubItem(token7, b);
		}
	}

	/// <summary>
	/// Reads the start reply. The five counters keep their prior values when absent, because the
	/// writer never sends zeros for them.
	/// </summary>
	private static global::rennotia.Explore_Start_Res ReadExplore_Start_Res(global::rennotia.Explore_Start_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Explore_Start_Res(), b);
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
			case 4:
				a.refreshCount = b.ReadInt32();
				continue;
			case 5:
				a.buyCommand = b.ReadInt32();
				continue;
			case 6:
				a.buyInspire = b.ReadInt32();
				continue;
			case 7:
				// Passes the existing exploreFall into ReadExplore_Fall, so a second field-7
				// occurrence merges its fields into the same object, matching the protocol-buffers
				// merge rule for embedded messages.
				SubItemToken token7 = ProtoReader.StartSubItem(b);
				global::rennotia.Explore_Fall value7 = ReadExplore_Fall(a.exploreFall, b);
				ProtoReader.EndSubItem(token7, b);
				// ReadExplore_Fall always returns an instance, so this assigns whenever field 7
				// appears; an object that had exploreFall null ends up with a new one.
				if (value7 != null)
					a.exploreFall = value7;
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Explore_Start_Res(), b);
		return a;
	}

	/// <summary>
	/// Single-field request; roleId is always written, so a 0 still produces 08 00.
	/// </summary>
	private static void WriteC2GS_Arena_Attacked_Log_Req(global::rennotia.C2GS_Arena_Attacked_Log_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Arena_Attacked_Log_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Arena_Attacked_Log_Req), a.GetType());
		int value1 = a.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads roleId and skips every other field number.
	/// </summary>
	private static global::rennotia.C2GS_Arena_Attacked_Log_Req ReadC2GS_Arena_Attacked_Log_Req(global::rennotia.C2GS_Arena_Attacked_Log_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Arena_Attacked_Log_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Arena_Attacked_Log_Req(), b);
		return a;
	}

	/// <summary>
	/// Every field has a default that is omitted: ShipID 0, attackedState NORMAL_ATTACKED, damage
	/// 0. A target with all defaults becomes an empty sub-item whose length prefix is 0.
	/// </summary>
	private static void WriteAttackedTarget(global::rennotia.BattleStep.AttackedTarget a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.BattleStep.AttackedTarget))
			ThrowUnexpectedSubtype(typeof(global::rennotia.BattleStep.AttackedTarget), a.GetType());
		int value1 = a.ShipID;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		global::rennotia.BattleStep.AttackedState value2 = a.attackedState;
		if (value2 != global::rennotia.BattleStep.AttackedState.NORMAL_ATTACKED)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			// The enum is cast to int and written directly, not through WriteAttackedState. Its
			// underlying value is what goes on the wire, while reading goes through
			// ReadAttackedState's table, so the two agree only where the underlying value equals
			// that table's number.
			ProtoWriter.WriteInt32((int)value2, b);
		}
		int value3 = a.damage;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
	}

	/// <summary>
	/// Reads a target into a new or supplied object. Absent fields keep their prior values, which
	/// is how the omitted defaults are recovered.
	/// </summary>
	private static global::rennotia.BattleStep.AttackedTarget ReadAttackedTarget(global::rennotia.BattleStep.AttackedTarget a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.BattleStep.AttackedTarget(), b);
			switch (num)
			{
			case 1:
				a.ShipID = b.ReadInt32();
				continue;
			case 2:
				// ReadAttackedState reads the varint itself and throws for numbers outside 0 to 6;
				// the current value is passed in only as its fall-through result.
				a.attackedState = ReadAttackedState(a.attackedState, b);
				continue;
			case 3:
				a.damage = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.BattleStep.AttackedTarget(), b);
		return a;
	}

	/// <summary>
	/// Writes one ship's state in a battle step. Numeric fields are omitted at 0 and
	/// Current_Position when null or empty; moveState is omitted at STOP and attackState at
	/// NORMAL_ATTACK. Each attacked target then follows as a repeated sub-item under field 9.
	/// </summary>
	private static void WriteBattleShip(global::rennotia.BattleStep.BattleShip a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.BattleStep.BattleShip))
			ThrowUnexpectedSubtype(typeof(global::rennotia.BattleStep.BattleShip), a.GetType());
		int value1 = a.ShipID;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.Current_Life;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.Current_Power;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		string value4 = a.Current_Position;
		if (value4 != null && value4 != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(value4, b);
		}
		int value5 = a.Current_FillSpeed;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		global::rennotia.BattleStep.MoveState value6 = a.moveState;
		// STOP is the omitted value here. ReadMoveState maps wire number 2 to STOP and has no
		// entry for 0, so a ship at STOP sends nothing and keeps the reader's initial moveState.
		if (value6 != global::rennotia.BattleStep.MoveState.STOP)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)value6, b);
		}
		global::rennotia.BattleStep.AttackState value7 = a.attackState;
		// NORMAL_ATTACK is the omitted attack state; every other state is written as its
		// underlying int under field 7.
		if (value7 != global::rennotia.BattleStep.AttackState.NORMAL_ATTACK)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)value7, b);
		}
		int value8 = a.skillID;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
		// Attacked targets are written after all scalar fields, as repeated sub-items in list
		// order.
		List<global::rennotia.BattleStep.AttackedTarget> list9 = a.attackedTarget;
		if (list9 != null)
		{
			foreach (global::rennotia.BattleStep.AttackedTarget item9 in list9)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, b);
				SubItemToken token9 = ProtoWriter.StartSubItem(item9, b);
				WriteAttackedTarget(item9, b);
				ProtoWriter.EndSubItem(token9, b);
			}
		}
	}

	/// <summary>
	/// Reads one ship. The enum fields go through ReadMoveState and ReadAttackState, which throw on
	/// unknown numbers, while the int fields accept any value.
	/// </summary>
	private static global::rennotia.BattleStep.BattleShip ReadBattleShip(global::rennotia.BattleStep.BattleShip a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.BattleStep.BattleShip(), b);
			switch (num)
			{
			case 1:
				a.ShipID = b.ReadInt32();
				continue;
			case 2:
				a.Current_Life = b.ReadInt32();
				continue;
			case 3:
				a.Current_Power = b.ReadInt32();
				continue;
			case 4:
				a.Current_Position = b.ReadString();
				continue;
			case 5:
				a.Current_FillSpeed = b.ReadInt32();
				continue;
			case 6:
				// Field 6 must carry a number from 1 to 3, or ReadMoveState throws; a 0 on the
				// wire is rejected.
				a.moveState = ReadMoveState(a.moveState, b);
				continue;
			case 7:
				a.attackState = ReadAttackState(a.attackState, b);
				continue;
			case 8:
				a.skillID = b.ReadInt32();
				continue;
			case 9:
				// attackedTarget must already exist on the ship object; each field-9 occurrence
				// appends a target created by ReadAttackedTarget.
				List<global::rennotia.BattleStep.AttackedTarget> list9 = a.attackedTarget;
				int field9 = b.FieldNumber;
				do
				{
					SubItemToken token9_ = ProtoReader.StartSubItem(b);
					list9.Add(ReadAttackedTarget(null, b));
					ProtoReader.EndSubItem(token9_, b);
				} while (b.TryReadFieldHeader(field9));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.BattleStep.BattleShip(), b);
		return a;
	}

	/// <summary>
	/// StepID and nextStepID are always written, even when 0, so every step body starts with at
	/// least four bytes; ships follow as repeated field 3.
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
	/// Reads one battle step; repeated ships are appended to battleShip, which the step object must
	/// already hold.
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
	/// All ten fields are omitted at their defaults, so a Ship whose fields are all defaults
	/// encodes as an empty body. Example: LogicShipID 3 and shipName "A" with everything else
	/// default give 08 03 3A 01 41.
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

	/// <summary>
	/// Reads a ship's fields. Strings and ints alike keep the object's prior values when absent, so
	/// defaults are never written back explicitly.
	/// </summary>
	private static global::rennotia.Ship ReadShip(global::rennotia.Ship a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Ship(), b);
			switch (num)
			{
			case 1:
				a.LogicShipID = b.ReadInt32();
				continue;
			case 2:
				a.ShipID = b.ReadInt32();
				continue;
			case 3:
				a.MaxLife = b.ReadInt32();
				continue;
			case 4:
				a.Initial_Current_Life = b.ReadInt32();
				continue;
			case 5:
				a.Position = b.ReadString();
				continue;
			case 6:
				a.WarShip_TypeId = b.ReadInt32();
				continue;
			case 7:
				a.shipName = b.ReadString();
				continue;
			case 8:
				a.isNpc = b.ReadBoolean();
				continue;
			case 9:
				a.General_ID = b.ReadInt32();
				continue;
			case 10:
				a.Admiral_Avatar = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Ship(), b);
		return a;
	}

	/// <summary>
	/// Writes fields 1 and 2, then the ships as repeated field 3, then isAttacker, and finally
	/// roleFormation as an optional sub-message under field 5.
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
		// Each ship is wrapped in its own sub-item, so a fleet with three ships produces three
		// field-3 occurrences.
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
	/// Reads a fleet: ships are appended to the existing ship list, and roleFormation is merged
	/// into any existing instance.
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
				// The existing roleFormation is handed to ReadRole_Formation so repeated field-5
				// occurrences merge into one object; the result is stored only when non-null.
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
	/// Writes one dropped item with five ints, each omitted at 0. The field numbers and rules match
	/// WriteReward_Item and WriteWarShip_Equipment, so the three element types share one wire
	/// layout.
	/// </summary>
	private static void WriteItems(global::rennotia.NPCFall.Items a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.NPCFall.Items))
			ThrowUnexpectedSubtype(typeof(global::rennotia.NPCFall.Items), a.GetType());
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
	}

	/// <summary>
	/// Reads one dropped item; an all-default item arrives as an empty sub-item and comes back as a
	/// new instance with initial values.
	/// </summary>
	private static global::rennotia.NPCFall.Items ReadItems(global::rennotia.NPCFall.Items a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.NPCFall.Items(), b);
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
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.NPCFall.Items(), b);
		return a;
	}

	/// <summary>
	/// Writes six reward counters omitted at 0, then the dropped items as repeated field 7.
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
		// Each item becomes a separate field-7 sub-item; a null or empty list writes nothing.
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
	/// Reads the reward counters and appends dropped items to items, which must already exist.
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
	/// Writes a warship id and life pair, both omitted at 0, so a fully default entry is an empty
	/// sub-item.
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
	/// Reads the id and life pair back; absent values keep the object's initial ones.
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
	/// Writes a battle result. errorCode is always sent. battleType, sneakAttack and outcomeResult
	/// are enum ints omitted at COPY_BATTLE, FACE_ATTACK and ATTACKER_WIN. The two int lists are
	/// unpacked repeated varints; fleets, battle steps and warship lives are repeated sub-messages;
	/// npcFall is one optional sub-message; flags and counters are omitted at false or 0.
	/// </summary>
	private static void WriteGS2C_Battle_Res(global::rennotia.GS2C_Battle_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Battle_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Battle_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		global::rennotia.GS2C_Battle_Res.BattleType value2 = a.battleType;
		if (value2 != global::rennotia.GS2C_Battle_Res.BattleType.COPY_BATTLE)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)value2, b);
		}
		List<int> list3 = a.attackerBufferId;
		if (list3 != null)
		{
			// Unpacked form: each int carries its own header. Example: attackerBufferId [5, 300]
			// writes 18 05 18 AC 02, five bytes, where a packed form would be 1A 03 05 AC 02.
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
		if (value5 != global::rennotia.GS2C_Battle_Res.SneakAttack.FACE_ATTACK)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)value5, b);
		}
		// Fleets, battle steps and warship lives are all written as length-prefixed sub-items,
		// each list in its own field number, in the order the lists are held.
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
			WriteNPCFall(value8, b);
			ProtoWriter.EndSubItem(token8, b);
		}
		// ATTACKER_WIN is the omitted outcome, so a reader only learns another outcome when field
		// 9 is present.
		global::rennotia.GS2C_Battle_Res.OutcomeResult value9 = a.outcomeResult;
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
	/// Reads a battle result, dispatching to the enum readers for fields 2, 5 and 9 and to list or
	/// merge handling for the nested fields.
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
				// Accepts both encodings of a repeated int. WireType.String means a packed block,
				// read varint by varint while HasSubValue reports bytes left in it; otherwise each
				// value arrives with its own header. The writer above produces only the unpacked
				// form, but packed input still decodes.
				if (b.WireType == WireType.String)
				{
					SubItemToken token3 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
						list3.Add(b.ReadInt32());
					ProtoReader.EndSubItem(token3, b);
					// continue returns straight to the outer header loop, bypassing the unpacked
					// path below for this occurrence.
					continue;
				}
				// Unpacked path: the current header's value is read first, then TryReadFieldHeader
				// takes further field-3 headers in a row. Example: 18 05 18 AC 02 appends 5 and
				// then 300 in one pass.
				int field3 = b.FieldNumber;
				do
				{
					list3.Add(b.ReadInt32());
				} while (b.TryReadFieldHeader(field3));
				continue;
			case 4:
				List<int> list4 = a.attackedBufferId;
				// Same dual handling for attackedBufferId: a packed block or consecutive unpacked
				// entries both append to the existing list.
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
					// Each fleet is read into a new instance and appended; the fleet list must
					// already exist on the result object.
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
				// npcFall merges into any existing instance and is then stored; as with the other
				// single sub-messages, the result is non-null.
				SubItemToken token8 = ProtoReader.StartSubItem(b);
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
					// Warship life entries are appended, one sub-item per occurrence of field 14.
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
	/// Same shape as WriteExplore_Start_Res, but field 4 is buyCommand and field 6 is refreshNum.
	/// The two replies are therefore not interchangeable on the wire, even though both nest
	/// Explore_Fall as field 7.
	/// </summary>
	private static void WriteExplore_Refresh_Res(global::rennotia.Explore_Refresh_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Explore_Refresh_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Refresh_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.currentExploreId;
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
		int value4 = a.buyCommand;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.buyInspire;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.refreshNum;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		global::rennotia.Explore_Fall value7 = a.exploreFall;
		if (value7 != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, b);
			SubItemToken token7 = ProtoWriter.StartSubItem(value7, b);
			WriteExplore_Fall(value7, b);
			ProtoWriter.EndSubItem(token7, b);
		}
	}

	/// <summary>
	/// Reads the refresh reply; its field numbering differs from the start reply, so field 4 fills
	/// buyCommand here.
	/// </summary>
	private static global::rennotia.Explore_Refresh_Res ReadExplore_Refresh_Res(global::rennotia.Explore_Refresh_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Explore_Refresh_Res(), b);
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
			case 4:
				a.buyCommand = b.ReadInt32();
				continue;
			case 5:
				a.buyInspire = b.ReadInt32();
				continue;
			case 6:
				a.refreshNum = b.ReadInt32();
				continue;
			case 7:
				// Merges repeated field-7 occurrences into the same exploreFall object, as in
				// ReadExplore_Start_Res.
				SubItemToken token7 = ProtoReader.StartSubItem(b);
				global::rennotia.Explore_Fall value7 = ReadExplore_Fall(a.exploreFall, b);
				ProtoReader.EndSubItem(token7, b);
				if (value7 != null)
					a.exploreFall = value7;
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Explore_Refresh_Res(), b);
		return a;
	}

	/// <summary>
	/// Single field; errorCode is always written, so a success code of 0 still costs two bytes.
	/// </summary>
	private static void WriteLS2C_Account_Code_Res(global::rennotia.LS2C_Account_Code_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.LS2C_Account_Code_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Account_Code_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode only; anything else is skipped.
	/// </summary>
	private static global::rennotia.LS2C_Account_Code_Res ReadLS2C_Account_Code_Res(global::rennotia.LS2C_Account_Code_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.LS2C_Account_Code_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.LS2C_Account_Code_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode and levelLimit are always written; startTime and endTime are written when
	/// non-null, including when empty.
	/// </summary>
	private static void WriteGS2C_PortContend_Msg_Res(global::rennotia.GS2C_PortContend_Msg_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortContend_Msg_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortContend_Msg_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.levelLimit;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		string value3 = a.startTime;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		string value4 = a.endTime;
		if (value4 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(value4, b);
		}
	}

	/// <summary>
	/// Reads the time strings as sent; no parsing or validation of their contents happens here.
	/// </summary>
	private static global::rennotia.GS2C_PortContend_Msg_Res ReadGS2C_PortContend_Msg_Res(global::rennotia.GS2C_PortContend_Msg_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortContend_Msg_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.levelLimit = b.ReadInt32();
				continue;
			case 3:
				a.startTime = b.ReadString();
				continue;
			case 4:
				a.endTime = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortContend_Msg_Res(), b);
		return a;
	}

	/// <summary>
	/// Three strings, each written only when non-null, so an all-null request has an empty body.
	/// </summary>
	private static void WriteC2LS_Account_Code_Req(global::rennotia.C2LS_Account_Code_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2LS_Account_Code_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2LS_Account_Code_Req), a.GetType());
		string value1 = a.accountName;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
		string value2 = a.invitationCode;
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
	/// Reads the three strings; each repeat of a field overwrites the earlier value.
	/// </summary>
	private static global::rennotia.C2LS_Account_Code_Req ReadC2LS_Account_Code_Req(global::rennotia.C2LS_Account_Code_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2LS_Account_Code_Req(), b);
			switch (num)
			{
			case 1:
				a.accountName = b.ReadString();
				continue;
			case 2:
				a.invitationCode = b.ReadString();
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
			ProtoReader.NoteObject(a = new global::rennotia.C2LS_Account_Code_Req(), b);
		return a;
	}

	/// <summary>
	/// Both ints are always written: errorCode, then costIngot.
	/// </summary>
	private static void WriteGS2C_Buy_Oil_Price_Res(global::rennotia.GS2C_Buy_Oil_Price_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Buy_Oil_Price_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Buy_Oil_Price_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.costIngot;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads errorCode and costIngot back into the reply object.
	/// </summary>
	private static global::rennotia.GS2C_Buy_Oil_Price_Res ReadGS2C_Buy_Oil_Price_Res(global::rennotia.GS2C_Buy_Oil_Price_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Buy_Oil_Price_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Buy_Oil_Price_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes one server entry. id, loginState and recommendState are always written; name and ip
	/// only when non-null; port only when non-zero, so a port of 0 is indistinguishable from an
	/// absent one.
	/// </summary>
	private static void WriteLoginGameServer(global::rennotia.LS2C_Login_Proof_New_Res.LoginGameServer a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.LS2C_Login_Proof_New_Res.LoginGameServer))
			ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Login_Proof_New_Res.LoginGameServer), a.GetType());
		int value1 = a.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		string value2 = a.name;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		string value3 = a.ip;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		int value4 = a.port;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.loginState;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteInt32(value5, b);
		int value6 = a.recommendState;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteInt32(value6, b);
	}

	/// <summary>
	/// Reads one server entry; a missing port keeps the object's initial value.
	/// </summary>
	private static global::rennotia.LS2C_Login_Proof_New_Res.LoginGameServer ReadLoginGameServer(global::rennotia.LS2C_Login_Proof_New_Res.LoginGameServer a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.LS2C_Login_Proof_New_Res.LoginGameServer(), b);
			switch (num)
			{
			case 1:
				a.id = b.ReadInt32();
				continue;
			case 2:
				a.name = b.ReadString();
				continue;
			case 3:
				a.ip = b.ReadString();
				continue;
			case 4:
				a.port = b.ReadInt32();
				continue;
			case 5:
				a.loginState = b.ReadInt32();
				continue;
			case 6:
				a.recommendState = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.LS2C_Login_Proof_New_Res.LoginGameServer(), b);
		return a;
	}

	/// <summary>
	/// errorCode and invitationCode are always written, m2 when non-null, and accountID only when
	/// non-zero. Each server entry then follows as repeated field 5.
	/// </summary>
	private static void WriteLS2C_Login_Proof_New_Res(global::rennotia.LS2C_Login_Proof_New_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.LS2C_Login_Proof_New_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Login_Proof_New_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		byte[] value2 = a.m2;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteBytes(value2, b);
		}
		int value3 = a.accountID;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.invitationCode;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(value4, b);
		List<global::rennotia.LS2C_Login_Proof_New_Res.LoginGameServer> list5 = a.allGameList;
		if (list5 != null)
		{
			foreach (global::rennotia.LS2C_Login_Proof_New_Res.LoginGameServer item5 in list5)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, b);
				SubItemToken token5 = ProtoWriter.StartSubItem(item5, b);
				WriteLoginGameServer(item5, b);
				ProtoWriter.EndSubItem(token5, b);
			}
		}
	}

	/// <summary>
	/// Reads the proof reply; m2 concatenates across occurrences, and server entries are appended
	/// to allGameList.
	/// </summary>
	private static global::rennotia.LS2C_Login_Proof_New_Res ReadLS2C_Login_Proof_New_Res(global::rennotia.LS2C_Login_Proof_New_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.LS2C_Login_Proof_New_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				// AppendBytes joins onto any existing m2, so reading into an object that already
				// holds bytes produces a longer array rather than replacing it.
				a.m2 = ProtoReader.AppendBytes(a.m2, b);
				continue;
			case 3:
				a.accountID = b.ReadInt32();
				continue;
			case 4:
				a.invitationCode = b.ReadInt32();
				continue;
			case 5:
				// allGameList must exist before reading; each field-5 occurrence appends one new
				// LoginGameServer.
				List<global::rennotia.LS2C_Login_Proof_New_Res.LoginGameServer> list5 = a.allGameList;
				int field5 = b.FieldNumber;
				do
				{
					SubItemToken token5_ = ProtoReader.StartSubItem(b);
					list5.Add(ReadLoginGameServer(null, b));
					ProtoReader.EndSubItem(token5_, b);
				} while (b.TryReadFieldHeader(field5));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.LS2C_Login_Proof_New_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode and playerID are always written, including when 0.
	/// </summary>
	private static void WriteLS2C_Account_Register_Res(global::rennotia.LS2C_Account_Register_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.LS2C_Account_Register_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Account_Register_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.playerID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads the two ints back; unknown fields are skipped.
	/// </summary>
	private static global::rennotia.LS2C_Account_Register_Res ReadLS2C_Account_Register_Res(global::rennotia.LS2C_Account_Register_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.LS2C_Account_Register_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.playerID = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.LS2C_Account_Register_Res(), b);
		return a;
	}

	/// <summary>
	/// No fields; after the type guard nothing is written, giving a zero-length body.
	/// </summary>
	private static void WriteC2GS_Buy_Oil_Price_Req(global::rennotia.C2GS_Buy_Oil_Price_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Buy_Oil_Price_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Buy_Oil_Price_Req), a.GetType());
	}

	/// <summary>
	/// Skips every field and returns an existing or new instance; an empty body yields a new
	/// default object.
	/// </summary>
	private static global::rennotia.C2GS_Buy_Oil_Price_Req ReadC2GS_Buy_Oil_Price_Req(global::rennotia.C2GS_Buy_Oil_Price_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Buy_Oil_Price_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Buy_Oil_Price_Req(), b);
		return a;
	}

	/// <summary>
	/// Eleven fields. The nine strings are written only when non-null, and accountType (8) and
	/// roleId (9) are always written even at 0.
	/// </summary>
	private static void WriteC2LS_Account_Register_Req(global::rennotia.C2LS_Account_Register_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2LS_Account_Register_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2LS_Account_Register_Req), a.GetType());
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
		string value3 = a.mailAddr;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		string value4 = a.deviceUniqueID;
		if (value4 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(value4, b);
		}
		string value5 = a.cooperateID;
		if (value5 != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(value5, b);
		}
		string value6 = a.clientVersion;
		if (value6 != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, b);
			ProtoWriter.WriteString(value6, b);
		}
		string value7 = a.channel;
		if (value7 != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, b);
			ProtoWriter.WriteString(value7, b);
		}
		int value8 = a.accountType;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
		ProtoWriter.WriteInt32(value8, b);
		int value9 = a.roleId;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
		ProtoWriter.WriteInt32(value9, b);
		string value10 = a.macadress;
		if (value10 != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, b);
			ProtoWriter.WriteString(value10, b);
		}
		string value11 = a.idaf;
		if (value11 != null)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, b);
			ProtoWriter.WriteString(value11, b);
		}
	}

	/// <summary>
	/// Reads all eleven fields; none of the strings is checked for emptiness or length here.
	/// </summary>
	private static global::rennotia.C2LS_Account_Register_Req ReadC2LS_Account_Register_Req(global::rennotia.C2LS_Account_Register_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2LS_Account_Register_Req(), b);
			switch (num)
			{
			case 1:
				a.accountName = b.ReadString();
				continue;
			case 2:
				a.password = b.ReadString();
				continue;
			case 3:
				a.mailAddr = b.ReadString();
				continue;
			case 4:
				a.deviceUniqueID = b.ReadString();
				continue;
			case 5:
				a.cooperateID = b.ReadString();
				continue;
			case 6:
				a.clientVersion = b.ReadString();
				continue;
			case 7:
				a.channel = b.ReadString();
				continue;
			case 8:
				a.accountType = b.ReadInt32();
				continue;
			case 9:
				a.roleId = b.ReadInt32();
				continue;
			case 10:
				a.macadress = b.ReadString();
				continue;
			case 11:
				a.idaf = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2LS_Account_Register_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode always, then each vip entry nested through WriteBI_Vip_Mes as repeated field 2.
	/// </summary>
	private static void WriteGS2C_Vip_Get_List_Res(global::rennotia.GS2C_Vip_Get_List_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Vip_Get_List_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Vip_Get_List_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.BI_Vip_Mes> list2 = a.vips;
		if (list2 != null)
		{
			foreach (global::rennotia.BI_Vip_Mes item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WriteBI_Vip_Mes(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
	}

	/// <summary>
	/// Appends each vip entry to vips, which must already exist on the object.
	/// </summary>
	private static global::rennotia.GS2C_Vip_Get_List_Res ReadGS2C_Vip_Get_List_Res(global::rennotia.GS2C_Vip_Get_List_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Vip_Get_List_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.BI_Vip_Mes> list2 = a.vips;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadBI_Vip_Mes(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Vip_Get_List_Res(), b);
		return a;
	}

	/// <summary>
	/// No fields; the body is empty after the type guard.
	/// </summary>
	private static void WriteC2GS_PortContend_Enter_Req(global::rennotia.C2GS_PortContend_Enter_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_PortContend_Enter_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_PortContend_Enter_Req), a.GetType());
	}

	/// <summary>
	/// Every header is skipped; the result is always a non-null instance.
	/// </summary>
	private static global::rennotia.C2GS_PortContend_Enter_Req ReadC2GS_PortContend_Enter_Req(global::rennotia.C2GS_PortContend_Enter_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortContend_Enter_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortContend_Enter_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes one reward item; same five-field layout and zero-omission rules as the NPC drop
	/// items.
	/// </summary>
	private static void WriteReward_Item(global::rennotia.GS2C_Task_Complete_Res.Reward_Item a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Task_Complete_Res.Reward_Item))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Task_Complete_Res.Reward_Item), a.GetType());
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
	}

	/// <summary>
	/// Reads a reward item; absent fields keep the object's initial values.
	/// </summary>
	private static global::rennotia.GS2C_Task_Complete_Res.Reward_Item ReadReward_Item(global::rennotia.GS2C_Task_Complete_Res.Reward_Item a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_Complete_Res.Reward_Item(), b);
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
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_Complete_Res.Reward_Item(), b);
		return a;
	}

	/// <summary>
	/// Writes ship details, mixing scalars, two single sub-messages (fields 4 and 5) and a repeated
	/// one (field 6). logicId is written last as field 7, so the wire order follows the field
	/// numbers.
	/// </summary>
	private static void WriteWarShip_Info(global::rennotia.GS2C_Task_Complete_Res.WarShip_Info a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Task_Complete_Res.WarShip_Info))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Task_Complete_Res.WarShip_Info), a.GetType());
		int value1 = a.shipId;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		string value2 = a.shipName;
		if (value2 != null && value2 != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		int value3 = a.typeID;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		global::rennotia.GS2C_Task_Complete_Res.WarShip_Basic_Info value4 = a.WarShipBasicInfo;
		if (value4 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			SubItemToken token4 = ProtoWriter.StartSubItem(value4, b);
			WriteWarShip_Basic_Info(value4, b);
			ProtoWriter.EndSubItem(token4, b);
		}
		global::rennotia.GS2C_Task_Complete_Res.WarShip_General value5 = a.warshipGeneral;
		if (value5 != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			SubItemToken token5 = ProtoWriter.StartSubItem(value5, b);
			WriteWarShip_General(value5, b);
			ProtoWriter.EndSubItem(token5, b);
		}
		List<global::rennotia.GS2C_Task_Complete_Res.WarShip_Equipment> list6 = a.warShipEquipment;
		if (list6 != null)
		{
			foreach (global::rennotia.GS2C_Task_Complete_Res.WarShip_Equipment item6 in list6)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, b);
				SubItemToken token6 = ProtoWriter.StartSubItem(item6, b);
				WriteWarShip_Equipment(item6, b);
				ProtoWriter.EndSubItem(token6, b);
			}
		}
		int value7 = a.logicId;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
	}

	/// <summary>
	/// Reads ship details, merging the single sub-messages and appending equipment entries.
	/// </summary>
	private static global::rennotia.GS2C_Task_Complete_Res.WarShip_Info ReadWarShip_Info(global::rennotia.GS2C_Task_Complete_Res.WarShip_Info a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_Complete_Res.WarShip_Info(), b);
			switch (num)
			{
			case 1:
				a.shipId = b.ReadInt32();
				continue;
			case 2:
				a.shipName = b.ReadString();
				continue;
			case 3:
				a.typeID = b.ReadInt32();
				continue;
			case 4:
				// The existing WarShipBasicInfo is passed in so that repeated field-4 occurrences
				// merge into one object.
				SubItemToken token4 = ProtoReader.StartSubItem(b);
				global::rennotia.GS2C_Task_Complete_Res.WarShip_Basic_Info value4 = ReadWarShip_Basic_Info(a.WarShipBasicInfo, b);
				ProtoReader.EndSubItem(token4, b);
				if (value4 != null)
					a.WarShipBasicInfo = value4;
				continue;
			case 5:
				// Same merge for warshipGeneral under field 5; the returned instance replaces the
				// field only when non-null.
				SubItemToken token5 = ProtoReader.StartSubItem(b);
				global::rennotia.GS2C_Task_Complete_Res.WarShip_General value5 = ReadWarShip_General(a.warshipGeneral, b);
				ProtoReader.EndSubItem(token5, b);
				if (value5 != null)
					a.warshipGeneral = value5;
				continue;
			case 6:
				// warShipEquipment must already exist; each occurrence adds one new equipment
				// entry.
				List<global::rennotia.GS2C_Task_Complete_Res.WarShip_Equipment> list6 = a.warShipEquipment;
				int field6 = b.FieldNumber;
				do
				{
					SubItemToken token6_ = ProtoReader.StartSubItem(b);
					list6.Add(ReadWarShip_Equipment(null, b));
					ProtoReader.EndSubItem(token6_, b);
				} while (b.TryReadFieldHeader(field6));
				continue;
			case 7:
				a.logicId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_Complete_Res.WarShip_Info(), b);
		return a;
	}

	/// <summary>
	/// Writes eleven combat stats, each omitted at 0, so a ship with no stats set produces an empty
	/// sub-item.
	/// </summary>
	private static void WriteWarShip_Basic_Info(global::rennotia.GS2C_Task_Complete_Res.WarShip_Basic_Info a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Task_Complete_Res.WarShip_Basic_Info))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Task_Complete_Res.WarShip_Basic_Info), a.GetType());
		int value1 = a.Sea_Attack;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.Submarine_Attack;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.Skill_Attack;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.defense;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.life;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.hitRate;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.critRate;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		int value8 = a.dodgeRate;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
		int value9 = a.ton;
		if (value9 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(value9, b);
		}
		int value10 = a.skillId;
		if (value10 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt32(value10, b);
		}
		int value11 = a.maxLife;
		if (value11 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
			ProtoWriter.WriteInt32(value11, b);
		}
	}

	/// <summary>
	/// Reads the eleven stats; any field above 11 is skipped.
	/// </summary>
	private static global::rennotia.GS2C_Task_Complete_Res.WarShip_Basic_Info ReadWarShip_Basic_Info(global::rennotia.GS2C_Task_Complete_Res.WarShip_Basic_Info a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_Complete_Res.WarShip_Basic_Info(), b);
			switch (num)
			{
			case 1:
				a.Sea_Attack = b.ReadInt32();
				continue;
			case 2:
				a.Submarine_Attack = b.ReadInt32();
				continue;
			case 3:
				a.Skill_Attack = b.ReadInt32();
				continue;
			case 4:
				a.defense = b.ReadInt32();
				continue;
			case 5:
				a.life = b.ReadInt32();
				continue;
			case 6:
				a.hitRate = b.ReadInt32();
				continue;
			case 7:
				a.critRate = b.ReadInt32();
				continue;
			case 8:
				a.dodgeRate = b.ReadInt32();
				continue;
			case 9:
				a.ton = b.ReadInt32();
				continue;
			case 10:
				a.skillId = b.ReadInt32();
				continue;
			case 11:
				a.maxLife = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_Complete_Res.WarShip_Basic_Info(), b);
		return a;
	}

	/// <summary>
	/// Writes one equipment entry with the shared five-field item layout, omitting zeros.
	/// </summary>
	private static void WriteWarShip_Equipment(global::rennotia.GS2C_Task_Complete_Res.WarShip_Equipment a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Task_Complete_Res.WarShip_Equipment))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Task_Complete_Res.WarShip_Equipment), a.GetType());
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
	}

	/// <summary>
	/// Reads one equipment entry into a new or supplied object.
	/// </summary>
	private static global::rennotia.GS2C_Task_Complete_Res.WarShip_Equipment ReadWarShip_Equipment(global::rennotia.GS2C_Task_Complete_Res.WarShip_Equipment a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_Complete_Res.WarShip_Equipment(), b);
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
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_Complete_Res.WarShip_Equipment(), b);
		return a;
	}

	/// <summary>
	/// A single int omitted at 0, so a general entry with generalListId 0 encodes as a zero-length
	/// sub-item.
	/// </summary>
	private static void WriteWarShip_General(global::rennotia.GS2C_Task_Complete_Res.WarShip_General a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Task_Complete_Res.WarShip_General))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Task_Complete_Res.WarShip_General), a.GetType());
		int value1 = a.generalListId;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
	}

	/// <summary>
	/// Reads generalListId; an empty sub-item returns a new default instance.
	/// </summary>
	private static global::rennotia.GS2C_Task_Complete_Res.WarShip_General ReadWarShip_General(global::rennotia.GS2C_Task_Complete_Res.WarShip_General a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_Complete_Res.WarShip_General(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_Complete_Res.WarShip_General(), b);
		return a;
	}

	/// <summary>
	/// errorCode and taskId are always written; the five reward amounts are omitted at 0; reward
	/// items follow as repeated field 8, and warshipInfo as an optional field 9.
	/// </summary>
	private static void WriteGS2C_Task_Complete_Res(global::rennotia.GS2C_Task_Complete_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Task_Complete_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Task_Complete_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.taskId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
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
		int value5 = a.rewardFeat;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.rewardTechnology;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.rewardContribution;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		List<global::rennotia.GS2C_Task_Complete_Res.Reward_Item> list8 = a.rewardItems;
		if (list8 != null)
		{
			foreach (global::rennotia.GS2C_Task_Complete_Res.Reward_Item item8 in list8)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, b);
				SubItemToken token8 = ProtoWriter.StartSubItem(item8, b);
				WriteReward_Item(item8, b);
				ProtoWriter.EndSubItem(token8, b);
			}
		}
		global::rennotia.GS2C_Task_Complete_Res.WarShip_Info value9 = a.warshipInfo;
		if (value9 != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, b);
			SubItemToken token9 = ProtoWriter.StartSubItem(value9, b);
			WriteWarShip_Info(value9, b);
			ProtoWriter.EndSubItem(token9, b);
		}
	}

	/// <summary>
	/// Reads the task completion reply, appending reward items and merging warshipInfo.
	/// </summary>
	private static global::rennotia.GS2C_Task_Complete_Res ReadGS2C_Task_Complete_Res(global::rennotia.GS2C_Task_Complete_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_Complete_Res(), b);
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
				a.rewardFeat = b.ReadInt32();
				continue;
			case 6:
				a.rewardTechnology = b.ReadInt32();
				continue;
			case 7:
				a.rewardContribution = b.ReadInt32();
				continue;
			case 8:
				List<global::rennotia.GS2C_Task_Complete_Res.Reward_Item> list8 = a.rewardItems;
				int field8 = b.FieldNumber;
				do
				{
					SubItemToken token8_ = ProtoReader.StartSubItem(b);
					list8.Add(ReadReward_Item(null, b));
					ProtoReader.EndSubItem(token8_, b);
				} while (b.TryReadFieldHeader(field8));
				continue;
			case 9:
				// warshipInfo is merged and then stored; since ReadWarShip_Info never returns
				// null, the field is set whenever field 9 appears.
				SubItemToken token9 = ProtoReader.StartSubItem(b);
				global::rennotia.GS2C_Task_Complete_Res.WarShip_Info value9 = ReadWarShip_Info(a.warshipInfo, b);
				ProtoReader.EndSubItem(token9, b);
				if (value9 != null)
					a.warshipInfo = value9;
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_Complete_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written; the rest are omitted at 0 or false. studyStart is 64-bit,
	/// compared with 0L and written with WriteInt64, while the other numbers are 32-bit.
	/// </summary>
	private static void WriteGS2C_Technology_Operate_Res(global::rennotia.GS2C_Technology_Operate_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Technology_Operate_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Technology_Operate_Res), a.GetType());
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
		int value4 = a.operateType;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		bool value5 = a.isMaxDegree;
		if (value5 != false)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value5, b);
		}
		long value6 = a.studyStart;
		if (value6 != 0L)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt64(value6, b);
		}
		int value7 = a.studySpeedPoint;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		int value8 = a.studySpeedSecond;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
		int value9 = a.studyPoints;
		if (value9 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(value9, b);
		}
	}

	/// <summary>
	/// Reads the technology reply; ReadInt64 keeps the full 64-bit range for studyStart.
	/// </summary>
	private static global::rennotia.GS2C_Technology_Operate_Res ReadGS2C_Technology_Operate_Res(global::rennotia.GS2C_Technology_Operate_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Technology_Operate_Res(), b);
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
			case 4:
				a.operateType = b.ReadInt32();
				continue;
			case 5:
				a.isMaxDegree = b.ReadBoolean();
				continue;
			case 6:
				a.studyStart = b.ReadInt64();
				continue;
			case 7:
				a.studySpeedPoint = b.ReadInt32();
				continue;
			case 8:
				a.studySpeedSecond = b.ReadInt32();
				continue;
			case 9:
				a.studyPoints = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Technology_Operate_Res(), b);
		return a;
	}

	/// <summary>
	/// Four strings, each written only when non-null, in field order 1 to 4.
	/// </summary>
	private static void WriteC2LS_Account_Bind_Req(global::rennotia.C2LS_Account_Bind_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2LS_Account_Bind_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2LS_Account_Bind_Req), a.GetType());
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
		string value3 = a.deviceUniqueID;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		string value4 = a.cooperateID;
		if (value4 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(value4, b);
		}
	}

	/// <summary>
	/// Reads the four strings; a repeated field keeps only its last value.
	/// </summary>
	private static global::rennotia.C2LS_Account_Bind_Req ReadC2LS_Account_Bind_Req(global::rennotia.C2LS_Account_Bind_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2LS_Account_Bind_Req(), b);
			switch (num)
			{
			case 1:
				a.accountName = b.ReadString();
				continue;
			case 2:
				a.password = b.ReadString();
				continue;
			case 3:
				a.deviceUniqueID = b.ReadString();
				continue;
			case 4:
				a.cooperateID = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2LS_Account_Bind_Req(), b);
		return a;
	}

	/// <summary>
	/// Single int always written, so exchangeNumber 0 still sends 08 00.
	/// </summary>
	private static void WriteC2GS_Ingot_Exchange_Get_Exchange_Info_Req(global::rennotia.C2GS_Ingot_Exchange_Get_Exchange_Info_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Ingot_Exchange_Get_Exchange_Info_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Ingot_Exchange_Get_Exchange_Info_Req), a.GetType());
		int value1 = a.exchangeNumber;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads exchangeNumber and skips all other fields.
	/// </summary>
	private static global::rennotia.C2GS_Ingot_Exchange_Get_Exchange_Info_Req ReadC2GS_Ingot_Exchange_Get_Exchange_Info_Req(global::rennotia.C2GS_Ingot_Exchange_Get_Exchange_Info_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Ingot_Exchange_Get_Exchange_Info_Req(), b);
			switch (num)
			{
			case 1:
				a.exchangeNumber = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Ingot_Exchange_Get_Exchange_Info_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode always, then each pack entry nested through WriteItem_Pack as repeated field 2.
	/// </summary>
	private static void WritePack_Arrange_Pack_Res(global::rennotia.Pack_Arrange_Pack_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Pack_Arrange_Pack_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Pack_Arrange_Pack_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.Item_Pack> list2 = a.itemPack;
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
	/// Appends each pack entry to itemPack, which must already be created.
	/// </summary>
	private static global::rennotia.Pack_Arrange_Pack_Res ReadPack_Arrange_Pack_Res(global::rennotia.Pack_Arrange_Pack_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Pack_Arrange_Pack_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.Item_Pack> list2 = a.itemPack;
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
			ProtoReader.NoteObject(a = new global::rennotia.Pack_Arrange_Pack_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode always, then taskIds as unpacked repeated varints under field 2, one header per
	/// id.
	/// </summary>
	private static void WriteGS2C_Task_GetCompleted_Res(global::rennotia.GS2C_Task_GetCompleted_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Task_GetCompleted_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Task_GetCompleted_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<int> list2 = a.taskIds;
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
	/// Reads the completed-task reply; field 2 accepts either the packed or the unpacked form of
	/// the id list.
	/// </summary>
	private static global::rennotia.GS2C_Task_GetCompleted_Res ReadGS2C_Task_GetCompleted_Res(global::rennotia.GS2C_Task_GetCompleted_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_GetCompleted_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<int> list2 = a.taskIds;
				// Packed input arrives as one length-delimited block. Example: 12 02 07 09 appends
				// 7 and 9, exactly as the unpacked 10 07 10 09 would.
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_GetCompleted_Res(), b);
		return a;
	}

	/// <summary>
	/// Single field; errorCode is always written.
	/// </summary>
	private static void WriteEvolution_ChuanGong_Res(global::rennotia.Evolution_ChuanGong_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Evolution_ChuanGong_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Evolution_ChuanGong_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode and skips the rest.
	/// </summary>
	private static global::rennotia.Evolution_ChuanGong_Res ReadEvolution_ChuanGong_Res(global::rennotia.Evolution_ChuanGong_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Evolution_ChuanGong_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.Evolution_ChuanGong_Res(), b);
		return a;
	}

	/// <summary>
	/// Single field; errorCode is always written, so the body is at least two bytes.
	/// </summary>
	private static void WriteGeneral_Use_Pharmacy_Res(global::rennotia.General_Use_Pharmacy_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.General_Use_Pharmacy_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.General_Use_Pharmacy_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// seaId is always written. Five nested parts follow: base and flourish as single sub-messages,
	/// a flourish-money list, a change-build sub-message, a winner list and a role flourish-money
	/// sub-message, each omitted when null.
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
	/// Reads a sea port, merging the four single sub-messages into any existing instances and
	/// appending to the two lists.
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
				// Merge pattern shared by fields 2, 3, 5 and 7: open the sub-item, read into the
				// current value, close it, then store the non-null result.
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
				// seaPortFlourishMoneyList must already exist; each occurrence adds one new entry.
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
				// Same append rule for seaPortWinnerList under field 6.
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
	/// Port_ID is always written; Team_ID only when non-zero, so a team id of 0 is never sent.
	/// </summary>
	private static void WriteC2GS_Port_Defense_Create_Team_Req(global::rennotia.C2GS_Port_Defense_Create_Team_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Port_Defense_Create_Team_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Port_Defense_Create_Team_Req), a.GetType());
		int value1 = a.Port_ID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.Team_ID;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
	}

	/// <summary>
	/// Reads Port_ID and Team_ID; an absent Team_ID keeps the object's initial value.
	/// </summary>
	private static global::rennotia.C2GS_Port_Defense_Create_Team_Req ReadC2GS_Port_Defense_Create_Team_Req(global::rennotia.C2GS_Port_Defense_Create_Team_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Port_Defense_Create_Team_Req(), b);
			switch (num)
			{
			case 1:
				a.Port_ID = b.ReadInt32();
				continue;
			case 2:
				a.Team_ID = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Port_Defense_Create_Team_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode always, then five strength and cost values each omitted at 0.
	/// </summary>
	private static void WriteEvolution_Description_Res(global::rennotia.Evolution_Description_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Evolution_Description_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Evolution_Description_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.flushConsumeIngot;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.flushConsumeStrength;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.choiceCosumeStrength;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.resumeStrength;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.maxStrength;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
	}

	/// <summary>
	/// Reads the six fields; field 4 fills choiceCosumeStrength.
	/// </summary>
	private static global::rennotia.Evolution_Description_Res ReadEvolution_Description_Res(global::rennotia.Evolution_Description_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Evolution_Description_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.flushConsumeIngot = b.ReadInt32();
				continue;
			case 3:
				a.flushConsumeStrength = b.ReadInt32();
				continue;
			case 4:
				a.choiceCosumeStrength = b.ReadInt32();
				continue;
			case 5:
				a.resumeStrength = b.ReadInt32();
				continue;
			case 6:
				a.maxStrength = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Evolution_Description_Res(), b);
		return a;
	}

	/// <summary>
	/// accountType is written as its enum's int with no default check, so it is present on every
	/// login request. serverId is omitted at 0 and the five strings when null or empty.
	/// </summary>
	private static void WriteLogin_Req(global::rennotia.Login_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Login_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Login_Req), a.GetType());
		global::rennotia.Login_Req.AccountType value1 = a.accountType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32((int)value1, b);
		int value2 = a.serverId;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		string value3 = a.mac;
		if (value3 != null && value3 != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		string value4 = a.imei;
		if (value4 != null && value4 != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(value4, b);
		}
		string value5 = a.account;
		if (value5 != null && value5 != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(value5, b);
		}
		string value6 = a.password;
		if (value6 != null && value6 != "")
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, b);
			ProtoWriter.WriteString(value6, b);
		}
		string value7 = a.deviceModel;
		if (value7 != null && value7 != "")
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, b);
			ProtoWriter.WriteString(value7, b);
		}
	}

	/// <summary>
	/// Reads the login request; field 1 goes through ReadAccountType, the strings through plain
	/// ReadString.
	/// </summary>
	private static global::rennotia.Login_Req ReadLogin_Req(global::rennotia.Login_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Login_Req(), b);
			switch (num)
			{
			case 1:
				a.accountType = ReadAccountType(a.accountType, b);
				continue;
			case 2:
				a.serverId = b.ReadInt32();
				continue;
			case 3:
				a.mac = b.ReadString();
				continue;
			case 4:
				a.imei = b.ReadString();
				continue;
			case 5:
				a.account = b.ReadString();
				continue;
			case 6:
				a.password = b.ReadString();
				continue;
			case 7:
				a.deviceModel = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Login_Req(), b);
		return a;
	}

	/// <summary>
	/// Single field always written: Attacked_RoleId under field 1.
	/// </summary>
	private static void WriteC2GS_Pk_Begin_Req(global::rennotia.C2GS_Pk_Begin_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Pk_Begin_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Pk_Begin_Req), a.GetType());
		int value1 = a.Attacked_RoleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads Attacked_RoleId; other fields are skipped.
	/// </summary>
	private static global::rennotia.C2GS_Pk_Begin_Req ReadC2GS_Pk_Begin_Req(global::rennotia.C2GS_Pk_Begin_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Pk_Begin_Req(), b);
			switch (num)
			{
			case 1:
				a.Attacked_RoleId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Pk_Begin_Req(), b);
		return a;
	}

	/// <summary>
	/// No fields; writes nothing after the type guard.
	/// </summary>
	private static void WriteC2GS_PortDefense_IsBegin_Req(global::rennotia.C2GS_PortDefense_IsBegin_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_PortDefense_IsBegin_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_PortDefense_IsBegin_Req), a.GetType());
	}

	/// <summary>
	/// Skips every header and returns a non-null instance.
	/// </summary>
	private static global::rennotia.C2GS_PortDefense_IsBegin_Req ReadC2GS_PortDefense_IsBegin_Req(global::rennotia.C2GS_PortDefense_IsBegin_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortDefense_IsBegin_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortDefense_IsBegin_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode always; the rest are omitted at 0 or false. ingotPackageRemainTime is a 64-bit
	/// value written with WriteInt64.
	/// </summary>
	private static void WriteGS2C_Package_Login_Check_Res(global::rennotia.GS2C_Package_Login_Check_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Package_Login_Check_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Package_Login_Check_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.ingotPackageReceiveNum;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		long value3 = a.ingotPackageRemainTime;
		if (value3 != 0L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt64(value3, b);
		}
		bool value4 = a.ingotPackageIsRecive;
		if (value4 != false)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value4, b);
		}
		bool value5 = a.chargePackageCanRecive;
		if (value5 != false)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value5, b);
		}
		bool value6 = a.chargePackageIsRecive;
		if (value6 != false)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value6, b);
		}
		bool value7 = a.rankPackageCanRecive;
		if (value7 != false)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value7, b);
		}
		bool value8 = a.rankPackageIsRecive;
		if (value8 != false)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value8, b);
		}
		int value9 = a.loginPackageReciveDay;
		if (value9 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(value9, b);
		}
		bool value10 = a.loginPackageIsRecive;
		if (value10 != false)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value10, b);
		}
	}

	/// <summary>
	/// Reads the package status reply; absent booleans keep their prior value, so a reused object
	/// does not revert to false.
	/// </summary>
	private static global::rennotia.GS2C_Package_Login_Check_Res ReadGS2C_Package_Login_Check_Res(global::rennotia.GS2C_Package_Login_Check_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Package_Login_Check_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.ingotPackageReceiveNum = b.ReadInt32();
				continue;
			case 3:
				a.ingotPackageRemainTime = b.ReadInt64();
				continue;
			case 4:
				a.ingotPackageIsRecive = b.ReadBoolean();
				continue;
			case 5:
				a.chargePackageCanRecive = b.ReadBoolean();
				continue;
			case 6:
				a.chargePackageIsRecive = b.ReadBoolean();
				continue;
			case 7:
				a.rankPackageCanRecive = b.ReadBoolean();
				continue;
			case 8:
				a.rankPackageIsRecive = b.ReadBoolean();
				continue;
			case 9:
				a.loginPackageReciveDay = b.ReadInt32();
				continue;
			case 10:
				a.loginPackageIsRecive = b.ReadBoolean();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Package_Login_Check_Res(), b);
		return a;
	}

	/// <summary>
	/// No fields; the body is empty.
	/// </summary>
	private static void WriteC2GS_Grant_GetMoney_Req(global::rennotia.C2GS_Grant_GetMoney_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Grant_GetMoney_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Grant_GetMoney_Req), a.GetType());
	}

	/// <summary>
	/// Skips every header; the result is a new or supplied instance.
	/// </summary>
	private static global::rennotia.C2GS_Grant_GetMoney_Req ReadC2GS_Grant_GetMoney_Req(global::rennotia.C2GS_Grant_GetMoney_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Grant_GetMoney_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Grant_GetMoney_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written; taskId only when non-zero.
	/// </summary>
	private static void WriteGS2C_Task_Accept_Res(global::rennotia.GS2C_Task_Accept_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Task_Accept_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Task_Accept_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.taskId;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
	}

	/// <summary>
	/// Reads errorCode and taskId; a missing taskId keeps the object's initial value.
	/// </summary>
	private static global::rennotia.GS2C_Task_Accept_Res ReadGS2C_Task_Accept_Res(global::rennotia.GS2C_Task_Accept_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_Accept_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.taskId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_Accept_Res(), b);
		return a;
	}

	/// <summary>
	/// isAdd and bufferId are always written; isAdd false goes out as 08 00, unlike the other
	/// booleans here, which are omitted at false. bufferRemoveTime and bufferRemoveCount are
	/// omitted at -1 rather than 0.
	/// </summary>
	private static void WriteRole_Buffer(global::rennotia.Role_Buffer a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Role_Buffer))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Role_Buffer), a.GetType());
		bool value1 = a.isAdd;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteBoolean(value1, b);
		int value2 = a.bufferId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.bufferRemoveTime;
		// -1 is the omitted value, so 0 is written explicitly and a reader recovers -1 only if the
		// object starts these fields at -1.
		if (value3 != -1)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.bufferRemoveCount;
		if (value4 != -1)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
	}

	/// <summary>
	/// Reads the buffer entry; all four fields overwrite when present.
	/// </summary>
	private static global::rennotia.Role_Buffer ReadRole_Buffer(global::rennotia.Role_Buffer a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Role_Buffer(), b);
			switch (num)
			{
			case 1:
				a.isAdd = b.ReadBoolean();
				continue;
			case 2:
				a.bufferId = b.ReadInt32();
				continue;
			case 3:
				a.bufferRemoveTime = b.ReadInt32();
				continue;
			case 4:
				a.bufferRemoveCount = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Role_Buffer(), b);
		return a;
	}

	/// <summary>
	/// Single field always written: copyId.
	/// </summary>
	private static void WriteC2GS_Raid_Stop_Req(global::rennotia.C2GS_Raid_Stop_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Raid_Stop_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Raid_Stop_Req), a.GetType());
		int value1 = a.copyId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads copyId and skips unknown fields.
	/// </summary>
	private static global::rennotia.C2GS_Raid_Stop_Req ReadC2GS_Raid_Stop_Req(global::rennotia.C2GS_Raid_Stop_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Raid_Stop_Req(), b);
			switch (num)
			{
			case 1:
				a.copyId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Raid_Stop_Req(), b);
		return a;
	}

	/// <summary>
	/// No fields; the body is empty.
	/// </summary>
	private static void WriteC2GS_Information_Req(global::rennotia.C2GS_Information_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Information_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Information_Req), a.GetType());
	}

	/// <summary>
	/// Skips every header and returns a non-null instance.
	/// </summary>
	private static global::rennotia.C2GS_Information_Req ReadC2GS_Information_Req(global::rennotia.C2GS_Information_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Information_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Information_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes fifteen fields: per-drop amounts as 1 to 6, the item list as 7, running totals as 8
	/// to 13 and drop counts as 14 and 15. Every scalar is omitted at 0.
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
		// Items are written between the per-drop amounts and the totals, keeping field numbers
		// ascending on the wire.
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
	/// Reads a drop summary, appending items to itemList, which must already exist.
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
	/// Writes the enum as a standalone field 1 value using the fixed member-to-number table below,
	/// independent of the members' underlying values. Any member outside the seven listed goes to
	/// ThrowEnumException.
	/// </summary>
	private static void WriteAttackedState(global::rennotia.BattleStep.AttackedState a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		switch (a)
		{
		case global::rennotia.BattleStep.AttackedState.NORMAL_ATTACKED: ProtoWriter.WriteInt32(0, b); return;
		case global::rennotia.BattleStep.AttackedState.NORMAL_CRIT: ProtoWriter.WriteInt32(1, b); return;
		case global::rennotia.BattleStep.AttackedState.SKILL_ATTACKED: ProtoWriter.WriteInt32(2, b); return;
		case global::rennotia.BattleStep.AttackedState.SKILL_CRIT: ProtoWriter.WriteInt32(3, b); return;
		case global::rennotia.BattleStep.AttackedState.DODGE: ProtoWriter.WriteInt32(4, b); return;
		case global::rennotia.BattleStep.AttackedState.TREAT_SKILL_ATTACKED: ProtoWriter.WriteInt32(5, b); return;
		case global::rennotia.BattleStep.AttackedState.REDUCE_DAMAGE_SKILL_ATTACKED: ProtoWriter.WriteInt32(6, b); return;
		default: ProtoWriter.ThrowEnumException(b, a); return;
		}
	}

	/// <summary>
	/// Inverse of the table above: reads one varint and returns the matching member. a is not
	/// consulted for valid input; it is returned only on the path after ThrowEnumException, so
	/// every path has a value.
	/// </summary>
	private static global::rennotia.BattleStep.AttackedState ReadAttackedState(global::rennotia.BattleStep.AttackedState a, ProtoReader b)
	{
		int num = b.ReadInt32();
		switch (num)
		{
		case 0: return global::rennotia.BattleStep.AttackedState.NORMAL_ATTACKED;
		case 1: return global::rennotia.BattleStep.AttackedState.NORMAL_CRIT;
		case 2: return global::rennotia.BattleStep.AttackedState.SKILL_ATTACKED;
		case 3: return global::rennotia.BattleStep.AttackedState.SKILL_CRIT;
		case 4: return global::rennotia.BattleStep.AttackedState.DODGE;
		case 5: return global::rennotia.BattleStep.AttackedState.TREAT_SKILL_ATTACKED;
		case 6: return global::rennotia.BattleStep.AttackedState.REDUCE_DAMAGE_SKILL_ATTACKED;
		default: b.ThrowEnumException(typeof(global::rennotia.BattleStep.AttackedState), num); return a;
		}
	}

	/// <summary>
	/// Numbering starts at 1: MOVE 1, STOP 2, SINK 3, and no member maps to 0.
	/// </summary>
	private static void WriteMoveState(global::rennotia.BattleStep.MoveState a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		switch (a)
		{
		case global::rennotia.BattleStep.MoveState.MOVE: ProtoWriter.WriteInt32(1, b); return;
		case global::rennotia.BattleStep.MoveState.STOP: ProtoWriter.WriteInt32(2, b); return;
		case global::rennotia.BattleStep.MoveState.SINK: ProtoWriter.WriteInt32(3, b); return;
		default: ProtoWriter.ThrowEnumException(b, a); return;
		}
	}

	/// <summary>
	/// Example: a wire value of 0 matches no case and goes to ThrowEnumException, while 2 returns
	/// STOP.
	/// </summary>
	private static global::rennotia.BattleStep.MoveState ReadMoveState(global::rennotia.BattleStep.MoveState a, ProtoReader b)
	{
		int num = b.ReadInt32();
		switch (num)
		{
		case 1: return global::rennotia.BattleStep.MoveState.MOVE;
		case 2: return global::rennotia.BattleStep.MoveState.STOP;
		case 3: return global::rennotia.BattleStep.MoveState.SINK;
		default: b.ThrowEnumException(typeof(global::rennotia.BattleStep.MoveState), num); return a;
		}
	}

	/// <summary>
	/// Seven attack states mapped to 0 to 6; anything else throws through ThrowEnumException.
	/// </summary>
	private static void WriteAttackState(global::rennotia.BattleStep.AttackState a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		switch (a)
		{
		case global::rennotia.BattleStep.AttackState.NORMAL_ATTACK: ProtoWriter.WriteInt32(0, b); return;
		case global::rennotia.BattleStep.AttackState.SKILL_ATTACK: ProtoWriter.WriteInt32(1, b); return;
		case global::rennotia.BattleStep.AttackState.NORMAL_ATTACK_CRIT: ProtoWriter.WriteInt32(2, b); return;
		case global::rennotia.BattleStep.AttackState.SKILL_ATTACK_CRIT: ProtoWriter.WriteInt32(3, b); return;
		case global::rennotia.BattleStep.AttackState.IDLE: ProtoWriter.WriteInt32(4, b); return;
		case global::rennotia.BattleStep.AttackState.TREAT_SKILL_ATTACK: ProtoWriter.WriteInt32(5, b); return;
		case global::rennotia.BattleStep.AttackState.REDUCE_DAMAGE_SKILL_ATTACK: ProtoWriter.WriteInt32(6, b); return;
		default: ProtoWriter.ThrowEnumException(b, a); return;
		}
	}

	/// <summary>
	/// Reads one varint and maps 0 to 6 back to attack states; other numbers go to
	/// ThrowEnumException, with a returned only on that path.
	/// </summary>
	private static global::rennotia.BattleStep.AttackState ReadAttackState(global::rennotia.BattleStep.AttackState a, ProtoReader b)
	{
		int num = b.ReadInt32();
		switch (num)
		{
		case 0: return global::rennotia.BattleStep.AttackState.NORMAL_ATTACK;
		case 1: return global::rennotia.BattleStep.AttackState.SKILL_ATTACK;
		case 2: return global::rennotia.BattleStep.AttackState.NORMAL_ATTACK_CRIT;
		case 3: return global::rennotia.BattleStep.AttackState.SKILL_ATTACK_CRIT;
		case 4: return global::rennotia.BattleStep.AttackState.IDLE;
		case 5: return global::rennotia.BattleStep.AttackState.TREAT_SKILL_ATTACK;
		case 6: return global::rennotia.BattleStep.AttackState.REDUCE_DAMAGE_SKILL_ATTACK;
		default: b.ThrowEnumException(typeof(global::rennotia.BattleStep.AttackState), num); return a;
		}
	}
}
