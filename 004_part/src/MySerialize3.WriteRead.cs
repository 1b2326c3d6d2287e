/*
 * Encodes and decodes the rennotia message classes in the protocol buffers wire format through
 * ProtoBuf's ProtoWriter and ProtoReader, with one Write and one Read method for each class,
 * nested class and enum. Each writer first rejects subclasses, then emits field headers and values
 * in ascending field number, leaving out fields whose value matches the default that writer checks
 * for. A nested message or list element is framed by a StartSubItem/EndSubItem pair and written by
 * that type's own writer. Each reader loops over field headers until its message or sub-item ends,
 * creates its instance lazily, registers it with NoteObject, assigns fields by number, skips
 * unknown ones, and returns an instance even when the input is empty. Readers pass existing nested
 * values in so that repeated occurrences merge, and list readers append to lists the object
 * already holds.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize3 : TypeModel
{
	/// <summary>
	/// Types this model handles, indexed by position: a type's index here is the integer key
	/// GetKeyImpl hands back, so inserting or reordering entries changes the key of every type
	/// after the change.
	/// </summary>
	private readonly Type[] knownTypes;

	/// <summary>
	/// TypeModel calls this to turn a Type into an integer key. Array.IndexOf compares with Equals
	/// and returns the first match, so a type listed twice always gets its lower index. A type that
	/// is not listed, including a subclass of a listed type, yields -1.
	/// </summary>
	protected override int GetKeyImpl(Type key)
	{
		return Array.IndexOf(knownTypes, key);
	}

	/// <summary>
	/// Writes the body of one GrubTop as fields 1 to 5. The caller has already written the field
	/// header and opened the sub-item. Zero ints and null or empty strings are left out, so an
	/// instance with all defaults produces zero bytes inside its length prefix.
	/// </summary>
	private static void WriteGrubTop(global::rennotia.GS2C_ArmySoul_Get_Grub_Top_Res.GrubTop a, ProtoWriter b)
	{
		// The exact-type test sends any subclass to ThrowUnexpectedSubtype, because this method
		// writes only the members of this class and would drop anything a subclass adds. A null a
		// throws a NullReferenceException at GetType before anything is written.
		if (a.GetType() != typeof(global::rennotia.GS2C_ArmySoul_Get_Grub_Top_Res.GrubTop))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_ArmySoul_Get_Grub_Top_Res.GrubTop), a.GetType());
		int value1 = a.roleId;
		if (value1 != 0)
		{
			// Field 1 with wire type Variant gives the tag (1 << 3) | 0 = 8, the single byte 0x08,
			// followed by the value as a varint; roleId 300 becomes 0x08 0xAC 0x02.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		string value2 = a.roleName;
		// Both null and "" are skipped, so after a round trip either one reads back as whatever
		// roleName held when the instance was created; the two cases cannot be told apart.
		if (value2 != null && value2 != "")
		{
			// WireType.String means length-delimited: the tag is (2 << 3) | 2 = 0x12, then the
			// UTF-8 byte count as a varint, then the bytes themselves.
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		string value3 = a.soulName;
		if (value3 != null && value3 != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		int value4 = a.rarityLevel;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		// grubTime is carried as a string, not a number, so it goes through the same null-or-empty
		// skip as the two names.
		string value5 = a.grubTime;
		if (value5 != null && value5 != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(value5, b);
		}
	}

	/// <summary>
	/// Fills a GrubTop from the reader, starting from a when one is given and creating one
	/// otherwise. ReadFieldHeader returns the next field number, or 0 once the enclosing sub-item
	/// or the stream is exhausted; that 0 ends the loop at the length the caller set with
	/// StartSubItem.
	/// </summary>
	private static global::rennotia.GS2C_ArmySoul_Get_Grub_Top_Res.GrubTop ReadGrubTop(global::rennotia.GS2C_ArmySoul_Get_Grub_Top_Res.GrubTop a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			// The instance is created on the first field rather than up front, and NoteObject
			// registers it with the reader before any member is assigned.
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_ArmySoul_Get_Grub_Top_Res.GrubTop(), b);
			switch (num)
			{
			case 1:
				// A later duplicate of the same field number overwrites the earlier value, so the
				// last occurrence in the input wins.
				a.roleId = b.ReadInt32();
				continue;
			case 2:
				a.roleName = b.ReadString();
				continue;
			case 3:
				a.soulName = b.ReadString();
				continue;
			case 4:
				a.rarityLevel = b.ReadInt32();
				continue;
			case 5:
				a.grubTime = b.ReadString();
				continue;
			// Unknown field numbers are skipped according to their wire type rather than rejected,
			// so input that carries extra fields still decodes.
			default:
				b.SkipField();
				continue;
			}
		}
		// Reached only when the sub-item held no fields at all: an empty GrubTop is still created
		// and registered here, so the method never returns null.
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_ArmySoul_Get_Grub_Top_Res.GrubTop(), b);
		return a;
	}

	/// <summary>
	/// Writes errorCode as field 1 unconditionally, so even a zero code is on the wire as 0x08
	/// 0x00, then each GrubTop in groubTop as its own field 2 entry. A null list and an empty list
	/// both write nothing for field 2, so the reader cannot tell them apart.
	/// </summary>
	private static void WriteGS2C_ArmySoul_Get_Grub_Top_Res(global::rennotia.GS2C_ArmySoul_Get_Grub_Top_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_ArmySoul_Get_Grub_Top_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_ArmySoul_Get_Grub_Top_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.GS2C_ArmySoul_Get_Grub_Top_Res.GrubTop> list2 = a.groubTop;
		if (list2 != null)
		{
			// Each element gets its own header and length prefix, the unpacked form of a repeated
			// message. StartSubItem reserves the length, and EndSubItem fills it in with the
			// matching token after WriteGrubTop has written the body. A null element reaches
			// WriteGrubTop and throws at GetType.
			foreach (global::rennotia.GS2C_ArmySoul_Get_Grub_Top_Res.GrubTop item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WriteGrubTop(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
	}

	/// <summary>
	/// Decodes errorCode and appends GrubTop entries to groubTop. Entries are only added, never
	/// replaced, so reading into an existing a whose list already has items keeps those items in
	/// front of the new ones.
	/// </summary>
	private static global::rennotia.GS2C_ArmySoul_Get_Grub_Top_Res ReadGS2C_ArmySoul_Get_Grub_Top_Res(global::rennotia.GS2C_ArmySoul_Get_Grub_Top_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_ArmySoul_Get_Grub_Top_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				// Add is called on the list a already holds, so a freshly constructed instance
				// must come with a non-null groubTop; nothing here allocates it.
				List<global::rennotia.GS2C_ArmySoul_Get_Grub_Top_Res.GrubTop> list2 = a.groubTop;
				// The field number is saved so the do-while can keep consuming back-to-back field
				// 2 entries. TryReadFieldHeader consumes the next header only when it has that
				// number; otherwise it leaves the header for the outer loop. For input 2, 2, 1, 2
				// the loop adds two entries, the outer switch reads errorCode, and case 2 runs
				// again to add the third to the same list.
				int field2 = b.FieldNumber;
				do
				{
					// Each entry has its own length: StartSubItem limits ReadGrubTop to that many
					// bytes, which is what makes its ReadFieldHeader return 0 at the entry's end,
					// and EndSubItem restores the outer limit.
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					// null is passed so every entry becomes a new GrubTop instead of merging into
					// a previous one.
					list2.Add(ReadGrubTop(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_ArmySoul_Get_Grub_Top_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode (field 1) is always written; money, reputation, influence and portFlourish (fields
	/// 2 to 5) only when non-zero. A negative value is still written, and WriteInt32 sign-extends
	/// it, so -1 takes the tag byte plus ten value bytes.
	/// </summary>
	private static void WriteGS2C_Port_Invest_Res(global::rennotia.GS2C_Port_Invest_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Port_Invest_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Port_Invest_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.money;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.reputation;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.influence;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.portFlourish;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
	}

	/// <summary>
	/// Reads fields 1 to 5 as plain varints into the same-named members. A field missing from the
	/// input leaves its member as it was on entry or at construction, which matches the writer
	/// leaving zeros out only if that starting value is zero.
	/// </summary>
	private static global::rennotia.GS2C_Port_Invest_Res ReadGS2C_Port_Invest_Res(global::rennotia.GS2C_Port_Invest_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Port_Invest_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.money = b.ReadInt32();
				continue;
			case 3:
				a.reputation = b.ReadInt32();
				continue;
			case 4:
				a.influence = b.ReadInt32();
				continue;
			case 5:
				a.portFlourish = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Port_Invest_Res(), b);
		return a;
	}

	/// <summary>
	/// Has no fields: after the subtype check nothing is written, so the message body is empty, and
	/// a zero length prefix is all that remains when it is nested.
	/// </summary>
	private static void WriteExplore_Skip_Cost_Req(global::rennotia.Explore_Skip_Cost_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Explore_Skip_Cost_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Skip_Cost_Req), a.GetType());
	}

	/// <summary>
	/// The switch has only a default branch, so every field that arrives is skipped; the result is
	/// the passed-in instance or a new one with nothing assigned.
	/// </summary>
	private static global::rennotia.Explore_Skip_Cost_Req ReadExplore_Skip_Cost_Req(global::rennotia.Explore_Skip_Cost_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Explore_Skip_Cost_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Explore_Skip_Cost_Req(), b);
		return a;
	}

	/// <summary>
	/// teamID is written as field 1 even when it is 0, costing the two bytes 0x08 0x00, unlike the
	/// zero-skipping fields of the response messages.
	/// </summary>
	private static void WriteC2GS_PortDefense_Enter_Team_Req(global::rennotia.C2GS_PortDefense_Enter_Team_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_PortDefense_Enter_Team_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_PortDefense_Enter_Team_Req), a.GetType());
		int value1 = a.teamID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Single-field reader: field 1 sets teamID, and when field 1 is absent teamID keeps its
	/// starting value.
	/// </summary>
	private static global::rennotia.C2GS_PortDefense_Enter_Team_Req ReadC2GS_PortDefense_Enter_Team_Req(global::rennotia.C2GS_PortDefense_Enter_Team_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortDefense_Enter_Team_Req(), b);
			switch (num)
			{
			case 1:
				a.teamID = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortDefense_Enter_Team_Req(), b);
		return a;
	}

	/// <summary>
	/// Only errorCode, always written, so an instance with errorCode 0 still encodes to the two
	/// bytes 0x08 0x00.
	/// </summary>
	private static void WriteGS2C_PortDefense_Notify_Team_Status_Res(global::rennotia.GS2C_PortDefense_Notify_Team_Status_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortDefense_Notify_Team_Status_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortDefense_Notify_Team_Status_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode from field 1 and skips every other field number.
	/// </summary>
	private static global::rennotia.GS2C_PortDefense_Notify_Team_Status_Res ReadGS2C_PortDefense_Notify_Team_Status_Res(global::rennotia.GS2C_PortDefense_Notify_Team_Status_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_Team_Status_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_Team_Status_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes roleName (field 1, skipped when null or empty), totalMoney (field 2, a 64-bit varint
	/// skipped at 0L) and affect (field 3, skipped at 0). WriteInt64 lets totals above int.MaxValue
	/// through; 3000000000 needs 32 bits and so encodes as a five-byte varint.
	/// </summary>
	private static void WritePort_Invest(global::rennotia.GS2C_Fight_Port_Info_Res.Port_Invest a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Fight_Port_Info_Res.Port_Invest))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Fight_Port_Info_Res.Port_Invest), a.GetType());
		string value1 = a.roleName;
		if (value1 != null && value1 != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
		long value2 = a.totalMoney;
		if (value2 != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt64(value2, b);
		}
		int value3 = a.affect;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
	}

	/// <summary>
	/// ReadInt64 for field 2 keeps the full 64-bit range that WriteInt64 produced; the other two
	/// fields are a string and an int.
	/// </summary>
	private static global::rennotia.GS2C_Fight_Port_Info_Res.Port_Invest ReadPort_Invest(global::rennotia.GS2C_Fight_Port_Info_Res.Port_Invest a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Fight_Port_Info_Res.Port_Invest(), b);
			switch (num)
			{
			case 1:
				a.roleName = b.ReadString();
				continue;
			case 2:
				a.totalMoney = b.ReadInt64();
				continue;
			case 3:
				a.affect = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Fight_Port_Info_Res.Port_Invest(), b);
		return a;
	}

	/// <summary>
	/// fightValue is written as field 2 with WireType.Fixed32: the tag is (2 &lt;&lt; 3) | 5 =
	/// 0x15, followed by four little-endian IEEE 754 bytes, so 1.5f becomes 0x15 0x00 0x00 0xC0
	/// 0x3F.
	/// </summary>
	private static void WritePort_Fight(global::rennotia.GS2C_Fight_Port_Info_Res.Port_Fight a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Fight_Port_Info_Res.Port_Fight))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Fight_Port_Info_Res.Port_Fight), a.GetType());
		string value1 = a.roleName;
		if (value1 != null && value1 != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
		float value2 = a.fightValue;
		// The skip test is a float comparison: -0f equals 0f and is not written, while NaN is
		// unequal to everything, including 0f, and is written.
		if (value2 != 0f)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(value2, b);
		}
	}

	/// <summary>
	/// ReadSingle consumes the four fixed bytes of field 2; when field 2 is missing, fightValue is
	/// left unchanged.
	/// </summary>
	private static global::rennotia.GS2C_Fight_Port_Info_Res.Port_Fight ReadPort_Fight(global::rennotia.GS2C_Fight_Port_Info_Res.Port_Fight a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Fight_Port_Info_Res.Port_Fight(), b);
			switch (num)
			{
			case 1:
				a.roleName = b.ReadString();
				continue;
			case 2:
				a.fightValue = b.ReadSingle();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Fight_Port_Info_Res.Port_Fight(), b);
		return a;
	}

	/// <summary>
	/// Writes errorCode always, then the scalar fields 2 to 10 only when they differ from 0, 0L,
	/// false or empty, then two repeated message lists at field numbers 51 and 52. Fields go out in
	/// ascending number, though the reader accepts them in any order.
	/// </summary>
	private static void WriteGS2C_Fight_Port_Info_Res(global::rennotia.GS2C_Fight_Port_Info_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Fight_Port_Info_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Fight_Port_Info_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		string value2 = a.portName;
		if (value2 != null && value2 != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		int value3 = a.countryId;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.campId;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		bool value5 = a.camp_change;
		// camp_change is written only when true, as tag 0x28 followed by 0x01.
		if (value5 != false)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value5, b);
		}
		// Hold_Days, Flourish_Value and Current_Flourishi_Value are 64-bit and go through
		// WriteInt64, so each must be read back with ReadInt64.
		long value6 = a.Hold_Days;
		if (value6 != 0L)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt64(value6, b);
		}
		int value7 = a.Flourish_Level;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		long value8 = a.Flourish_Value;
		if (value8 != 0L)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt64(value8, b);
		}
		long value9 = a.Current_Flourishi_Value;
		if (value9 != 0L)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt64(value9, b);
		}
		int value10 = a.Reputation_Rate;
		if (value10 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt32(value10, b);
		}
		List<global::rennotia.GS2C_Fight_Port_Info_Res.Port_Invest> list51 = a.portInvest;
		if (list51 != null)
		{
			foreach (global::rennotia.GS2C_Fight_Port_Info_Res.Port_Invest item51 in list51)
			{
				// Field 51 needs a two-byte tag: (51 << 3) | 2 = 410, the varint 0x9A 0x03. Each
				// Port_Invest entry therefore costs two tag bytes, then its length prefix, then
				// its body.
				ProtoWriter.WriteFieldHeader(51, WireType.String, b);
				SubItemToken token51 = ProtoWriter.StartSubItem(item51, b);
				WritePort_Invest(item51, b);
				ProtoWriter.EndSubItem(token51, b);
			}
		}
		List<global::rennotia.GS2C_Fight_Port_Info_Res.Port_Fight> list52 = a.portFight;
		if (list52 != null)
		{
			foreach (global::rennotia.GS2C_Fight_Port_Info_Res.Port_Fight item52 in list52)
			{
				// All Port_Fight entries follow all Port_Invest entries because the two lists are
				// written one after the other; the reader would also accept them interleaved.
				ProtoWriter.WriteFieldHeader(52, WireType.String, b);
				SubItemToken token52 = ProtoWriter.StartSubItem(item52, b);
				WritePort_Fight(item52, b);
				ProtoWriter.EndSubItem(token52, b);
			}
		}
	}

	/// <summary>
	/// Decodes scalar fields 1 to 10 and appends list entries for 51 and 52. Each list case loops
	/// only over consecutive entries of its own number, so interleaved 51 and 52 entries still
	/// reach the right list by coming back through the switch.
	/// </summary>
	private static global::rennotia.GS2C_Fight_Port_Info_Res ReadGS2C_Fight_Port_Info_Res(global::rennotia.GS2C_Fight_Port_Info_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Fight_Port_Info_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.portName = b.ReadString();
				continue;
			case 3:
				a.countryId = b.ReadInt32();
				continue;
			case 4:
				a.campId = b.ReadInt32();
				continue;
			case 5:
				a.camp_change = b.ReadBoolean();
				continue;
			case 6:
				a.Hold_Days = b.ReadInt64();
				continue;
			case 7:
				a.Flourish_Level = b.ReadInt32();
				continue;
			case 8:
				a.Flourish_Value = b.ReadInt64();
				continue;
			case 9:
				a.Current_Flourishi_Value = b.ReadInt64();
				continue;
			case 10:
				a.Reputation_Rate = b.ReadInt32();
				continue;
			case 51:
				// portInvest must already be allocated on the instance, since entries are added
				// without a null test.
				List<global::rennotia.GS2C_Fight_Port_Info_Res.Port_Invest> list51 = a.portInvest;
				int field51 = b.FieldNumber;
				do
				{
					SubItemToken token51_ = ProtoReader.StartSubItem(b);
					list51.Add(ReadPort_Invest(null, b));
					ProtoReader.EndSubItem(token51_, b);
				} while (b.TryReadFieldHeader(field51));
				continue;
			case 52:
				// Same pattern as field 51, with ReadPort_Fight reading each length-bounded entry
				// into a new instance.
				List<global::rennotia.GS2C_Fight_Port_Info_Res.Port_Fight> list52 = a.portFight;
				int field52 = b.FieldNumber;
				do
				{
					SubItemToken token52_ = ProtoReader.StartSubItem(b);
					list52.Add(ReadPort_Fight(null, b));
					ProtoReader.EndSubItem(token52_, b);
				} while (b.TryReadFieldHeader(field52));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Fight_Port_Info_Res(), b);
		return a;
	}

	/// <summary>
	/// roleId is written as field 1 unconditionally; a negative roleId takes ten value bytes
	/// because of sign extension.
	/// </summary>
	private static void WriteC2GS_Arena_Battle_Log_Req(global::rennotia.C2GS_Arena_Battle_Log_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Arena_Battle_Log_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Arena_Battle_Log_Req), a.GetType());
		int value1 = a.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads roleId from field 1 and skips any other field.
	/// </summary>
	private static global::rennotia.C2GS_Arena_Battle_Log_Req ReadC2GS_Arena_Battle_Log_Req(global::rennotia.C2GS_Arena_Battle_Log_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Arena_Battle_Log_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Arena_Battle_Log_Req(), b);
		return a;
	}

	/// <summary>
	/// roleName and message are tested only against null, so an empty string is still written as a
	/// tag plus a zero length, for example 0x0A 0x00 for field 1. deviceModel is skipped at 0.
	/// </summary>
	private static void WriteGS2C_Notify_Send_Res(global::rennotia.GS2C_Notify_Send_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Notify_Send_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Notify_Send_Res), a.GetType());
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
		int value3 = a.deviceModel;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
	}

	/// <summary>
	/// An empty string the writer sent reads back as "", not null, so here the difference between
	/// null and empty survives a round trip, unlike the writers that also skip "".
	/// </summary>
	private static global::rennotia.GS2C_Notify_Send_Res ReadGS2C_Notify_Send_Res(global::rennotia.GS2C_Notify_Send_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Notify_Send_Res(), b);
			switch (num)
			{
			case 1:
				a.roleName = b.ReadString();
				continue;
			case 2:
				a.message = b.ReadString();
				continue;
			case 3:
				a.deviceModel = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Notify_Send_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode is unconditional; generalId and the three mod and three total values (fields 2 to
	/// 8) are skipped at zero. A result with errorCode 0 and only generalId 7 encodes as 0x08 0x00
	/// 0x10 0x07.
	/// </summary>
	private static void WriteGS2C_General_Foster_Saved_Res(global::rennotia.GS2C_General_Foster_Saved_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_General_Foster_Saved_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_General_Foster_Saved_Res), a.GetType());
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
	}

	/// <summary>
	/// Fields 2 to 8 map one-to-one onto members; the mod and total values are read independently,
	/// and no relation between them is checked.
	/// </summary>
	private static global::rennotia.GS2C_General_Foster_Saved_Res ReadGS2C_General_Foster_Saved_Res(global::rennotia.GS2C_General_Foster_Saved_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_General_Foster_Saved_Res(), b);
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
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_General_Foster_Saved_Res(), b);
		return a;
	}

	/// <summary>
	/// roleWarShipId treats -1 as its omitted value instead of 0, so id 0 is written (0x10 0x00)
	/// and -1 is not. needMoney is a 64-bit field skipped at 0L.
	/// </summary>
	private static void WriteEquipment_Reinforce_Calculate_Res(global::rennotia.Equipment_Reinforce_Calculate_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Equipment_Reinforce_Calculate_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Equipment_Reinforce_Calculate_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.roleWarShipId;
		// Leaving out -1 also avoids the ten-byte varint a negative int32 would need.
		if (value2 != -1)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.newLevel;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		long value4 = a.needMoney;
		if (value4 != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt64(value4, b);
		}
	}

	/// <summary>
	/// The reader does not put -1 back on its own: when field 2 is absent, roleWarShipId stays as
	/// it was on entry or at construction.
	/// </summary>
	private static global::rennotia.Equipment_Reinforce_Calculate_Res ReadEquipment_Reinforce_Calculate_Res(global::rennotia.Equipment_Reinforce_Calculate_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Equipment_Reinforce_Calculate_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.roleWarShipId = b.ReadInt32();
				continue;
			case 3:
				a.newLevel = b.ReadInt32();
				continue;
			case 4:
				a.needMoney = b.ReadInt64();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Equipment_Reinforce_Calculate_Res(), b);
		return a;
	}

	/// <summary>
	/// Request without fields: only the subtype check runs, and nothing reaches the writer.
	/// </summary>
	private static void WriteC2GS_TaskDaily_GetRunning_Req(global::rennotia.C2GS_TaskDaily_GetRunning_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_TaskDaily_GetRunning_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_TaskDaily_GetRunning_Req), a.GetType());
	}

	/// <summary>
	/// Skips any fields that arrive and returns an instance; an empty payload gets a new instance
	/// from the branch after the loop.
	/// </summary>
	private static global::rennotia.C2GS_TaskDaily_GetRunning_Req ReadC2GS_TaskDaily_GetRunning_Req(global::rennotia.C2GS_TaskDaily_GetRunning_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_TaskDaily_GetRunning_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_TaskDaily_GetRunning_Req(), b);
		return a;
	}

	/// <summary>
	/// amount and channelId are always written; orderId whenever it is not null, so an empty
	/// orderId still goes out with length 0; point only when non-zero.
	/// </summary>
	private static void WriteC2GS_Recharge_Add_Req(global::rennotia.C2GS_Recharge_Add_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Recharge_Add_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Recharge_Add_Req), a.GetType());
		int value1 = a.amount;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.channelId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		string value3 = a.orderId;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		int value4 = a.point;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
	}

	/// <summary>
	/// A zero-length field 3 sets orderId to the empty string rather than leaving it null.
	/// </summary>
	private static global::rennotia.C2GS_Recharge_Add_Req ReadC2GS_Recharge_Add_Req(global::rennotia.C2GS_Recharge_Add_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Recharge_Add_Req(), b);
			switch (num)
			{
			case 1:
				a.amount = b.ReadInt32();
				continue;
			case 2:
				a.channelId = b.ReadInt32();
				continue;
			case 3:
				a.orderId = b.ReadString();
				continue;
			case 4:
				a.point = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Recharge_Add_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written; taskId only when non-zero.
	/// </summary>
	private static void WriteGS2C_TaskDaily_Quit_Res(global::rennotia.GS2C_TaskDaily_Quit_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_TaskDaily_Quit_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_TaskDaily_Quit_Res), a.GetType());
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
	/// Reads errorCode and taskId; a missing field 2 leaves taskId as it started.
	/// </summary>
	private static global::rennotia.GS2C_TaskDaily_Quit_Res ReadGS2C_TaskDaily_Quit_Res(global::rennotia.GS2C_TaskDaily_Quit_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_TaskDaily_Quit_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_TaskDaily_Quit_Res(), b);
		return a;
	}

	/// <summary>
	/// Fieldless request: after the subtype check the body stays empty.
	/// </summary>
	private static void WriteC2GS_Port_Defense_Start_Req(global::rennotia.C2GS_Port_Defense_Start_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Port_Defense_Start_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Port_Defense_Start_Req), a.GetType());
	}

	/// <summary>
	/// Every incoming field falls into default and is skipped.
	/// </summary>
	private static global::rennotia.C2GS_Port_Defense_Start_Req ReadC2GS_Port_Defense_Start_Req(global::rennotia.C2GS_Port_Defense_Start_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Port_Defense_Start_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Port_Defense_Start_Req(), b);
		return a;
	}

	/// <summary>
	/// orderId is skipped when null or empty, whereas the writer of GS2C_Pay_Confirm_Notify_Res
	/// below skips it only when null.
	/// </summary>
	private static void WriteGS2C_Pay_Add_Order_Res(global::rennotia.GS2C_Pay_Add_Order_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Pay_Add_Order_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Pay_Add_Order_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		string value2 = a.orderId;
		if (value2 != null && value2 != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
	}

	/// <summary>
	/// Reads errorCode and orderId; when field 2 is absent, orderId keeps its starting value, which
	/// may be null.
	/// </summary>
	private static global::rennotia.GS2C_Pay_Add_Order_Res ReadGS2C_Pay_Add_Order_Res(global::rennotia.GS2C_Pay_Add_Order_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Pay_Add_Order_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.orderId = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Pay_Add_Order_Res(), b);
		return a;
	}

	/// <summary>
	/// orderId is written whenever it is not null, so an empty orderId still appears as field 2
	/// with length 0 (0x12 0x00).
	/// </summary>
	private static void WriteGS2C_Pay_Confirm_Notify_Res(global::rennotia.GS2C_Pay_Confirm_Notify_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Pay_Confirm_Notify_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Pay_Confirm_Notify_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		string value2 = a.orderId;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
	}

	/// <summary>
	/// Fields 1 and 2 only; an empty field 2 yields "" rather than null.
	/// </summary>
	private static global::rennotia.GS2C_Pay_Confirm_Notify_Res ReadGS2C_Pay_Confirm_Notify_Res(global::rennotia.GS2C_Pay_Confirm_Notify_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Pay_Confirm_Notify_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.orderId = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Pay_Confirm_Notify_Res(), b);
		return a;
	}

	/// <summary>
	/// seaId is written as field 1 even when it is zero.
	/// </summary>
	private static void WriteEnter_Port_Req(global::rennotia.Enter_Port_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Enter_Port_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Enter_Port_Req), a.GetType());
		int value1 = a.seaId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads seaId from field 1.
	/// </summary>
	private static global::rennotia.Enter_Port_Req ReadEnter_Port_Req(global::rennotia.Enter_Port_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Enter_Port_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.Enter_Port_Req(), b);
		return a;
	}

	/// <summary>
	/// playerRole is a single nested message at field 2, written only when not null. One
	/// StartSubItem/EndSubItem pair frames WritePlayer_Role, which in turn opens its own sub-items
	/// for the role's nested parts, so the tokens close innermost first.
	/// </summary>
	private static void WriteCreate_Player_Res(global::rennotia.Create_Player_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Create_Player_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Create_Player_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		global::rennotia.Player_Role value2 = a.playerRole;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(value2, b);
			WritePlayer_Role(value2, b);
			ProtoWriter.EndSubItem(token2, b);
		}
	}

	/// <summary>
	/// Case 2 merges: the current playerRole, possibly null, is passed to ReadPlayer_Role, so a
	/// second field 2 in the same message adds its fields to the role read earlier instead of
	/// replacing it.
	/// </summary>
	private static global::rennotia.Create_Player_Res ReadCreate_Player_Res(global::rennotia.Create_Player_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Create_Player_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				global::rennotia.Player_Role value2 = ReadPlayer_Role(a.playerRole, b);
				ProtoReader.EndSubItem(token2, b);
				// ReadPlayer_Role always returns an instance, so playerRole ends up set whenever
				// field 2 appears.
				if (value2 != null)
					a.playerRole = value2;
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Create_Player_Res(), b);
		return a;
	}

	/// <summary>
	/// Every scalar is written without a default test: ids, type and subtype, the 64-bit start and
	/// end times, the counters and both booleans are always on the wire. Only giftName and
	/// giftExplain are left out, and only when null. A false boolean still costs two bytes, for
	/// example 0x58 0x00 for field 11.
	/// </summary>
	private static void WriteGift_Catalog(global::rennotia.Gift_Is_Has_Res.Gift_Catalog a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Gift_Is_Has_Res.Gift_Catalog))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Gift_Is_Has_Res.Gift_Catalog), a.GetType());
		int value1 = a.giftId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.giftType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.giftSubtype;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
		long value4 = a.startTime;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt64(value4, b);
		long value5 = a.endTime;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteInt64(value5, b);
		string value6 = a.giftName;
		if (value6 != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, b);
			ProtoWriter.WriteString(value6, b);
		}
		string value7 = a.giftExplain;
		if (value7 != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, b);
			ProtoWriter.WriteString(value7, b);
		}
		int value8 = a.currentValue;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
		ProtoWriter.WriteInt32(value8, b);
		int value9 = a.thresholdValue;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
		ProtoWriter.WriteInt32(value9, b);
		int value10 = a.giftReceiveNum;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
		ProtoWriter.WriteInt32(value10, b);
		bool value11 = a.isCanRepeated;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
		ProtoWriter.WriteBoolean(value11, b);
		bool value12 = a.isHasReceived;
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
		ProtoWriter.WriteBoolean(value12, b);
	}

	/// <summary>
	/// Twelve fields numbered 1 to 12. startTime and endTime are 64-bit and read with ReadInt64 to
	/// match the writer; the two booleans come from varint fields 11 and 12.
	/// </summary>
	private static global::rennotia.Gift_Is_Has_Res.Gift_Catalog ReadGift_Catalog(global::rennotia.Gift_Is_Has_Res.Gift_Catalog a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Gift_Is_Has_Res.Gift_Catalog(), b);
			switch (num)
			{
			case 1:
				a.giftId = b.ReadInt32();
				continue;
			case 2:
				a.giftType = b.ReadInt32();
				continue;
			case 3:
				a.giftSubtype = b.ReadInt32();
				continue;
			case 4:
				a.startTime = b.ReadInt64();
				continue;
			case 5:
				a.endTime = b.ReadInt64();
				continue;
			case 6:
				a.giftName = b.ReadString();
				continue;
			case 7:
				a.giftExplain = b.ReadString();
				continue;
			case 8:
				a.currentValue = b.ReadInt32();
				continue;
			case 9:
				a.thresholdValue = b.ReadInt32();
				continue;
			case 10:
				a.giftReceiveNum = b.ReadInt32();
				continue;
			case 11:
				a.isCanRepeated = b.ReadBoolean();
				continue;
			case 12:
				a.isHasReceived = b.ReadBoolean();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Gift_Is_Has_Res.Gift_Catalog(), b);
		return a;
	}

	/// <summary>
	/// errorCode, then every Gift_Catalog in giftCatalog as a separate length-delimited field 2.
	/// </summary>
	private static void WriteGift_Is_Has_Res(global::rennotia.Gift_Is_Has_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Gift_Is_Has_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Gift_Is_Has_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.Gift_Is_Has_Res.Gift_Catalog> list2 = a.giftCatalog;
		if (list2 != null)
		{
			foreach (global::rennotia.Gift_Is_Has_Res.Gift_Catalog item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WriteGift_Catalog(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
	}

	/// <summary>
	/// Appends each consecutive run of field 2 entries to giftCatalog, which must already be
	/// allocated.
	/// </summary>
	private static global::rennotia.Gift_Is_Has_Res ReadGift_Is_Has_Res(global::rennotia.Gift_Is_Has_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Gift_Is_Has_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.Gift_Is_Has_Res.Gift_Catalog> list2 = a.giftCatalog;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadGift_Catalog(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Gift_Is_Has_Res(), b);
		return a;
	}

	/// <summary>
	/// reasonCode is always written, then the roleFormationList entries as field 2 through
	/// WriteRole_Formation. Formation_GetRoleFormationList_Res and Formation_StartUsing_Res use the
	/// same element writer, so a change to Role_Formation's layout affects all three messages.
	/// </summary>
	private static void WriteSend_Role_Formation(global::rennotia.Send_Role_Formation a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Send_Role_Formation))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Send_Role_Formation), a.GetType());
		int value1 = a.reasonCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.Role_Formation> list2 = a.roleFormationList;
		if (list2 != null)
		{
			foreach (global::rennotia.Role_Formation item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WriteRole_Formation(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
	}

	/// <summary>
	/// Reads reasonCode and appends Role_Formation entries; ReadRole_Formation itself reads two
	/// nested lists per entry.
	/// </summary>
	private static global::rennotia.Send_Role_Formation ReadSend_Role_Formation(global::rennotia.Send_Role_Formation a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Send_Role_Formation(), b);
			switch (num)
			{
			case 1:
				a.reasonCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.Role_Formation> list2 = a.roleFormationList;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadRole_Formation(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Send_Role_Formation(), b);
		return a;
	}

	/// <summary>
	/// taskId and killedNPCNum are skipped at 0; isPass and isArrival are written only when true,
	/// so a default item has an empty body.
	/// </summary>
	private static void WriteGetRunning_TaskItem(global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem), a.GetType());
		int value1 = a.taskId;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.killedNPCNum;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		bool value3 = a.isPass;
		if (value3 != false)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value3, b);
		}
		bool value4 = a.isArrival;
		if (value4 != false)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value4, b);
		}
	}

	/// <summary>
	/// Fields 3 and 4 are booleans read from varints; absent ones keep their starting values.
	/// </summary>
	private static global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem ReadGetRunning_TaskItem(global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem(), b);
			switch (num)
			{
			case 1:
				a.taskId = b.ReadInt32();
				continue;
			case 2:
				a.killedNPCNum = b.ReadInt32();
				continue;
			case 3:
				a.isPass = b.ReadBoolean();
				continue;
			case 4:
				a.isArrival = b.ReadBoolean();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem(), b);
		return a;
	}

	/// <summary>
	/// errorCode, then each GetRunning_TaskItem in tasks as its own field 2 entry.
	/// </summary>
	private static void WriteGS2C_Task_GetRunning_Res(global::rennotia.GS2C_Task_GetRunning_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Task_GetRunning_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Task_GetRunning_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem> list2 = a.tasks;
		if (list2 != null)
		{
			foreach (global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WriteGetRunning_TaskItem(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
	}

	/// <summary>
	/// Reads each length-bounded task entry into a new GetRunning_TaskItem and appends it to tasks.
	/// </summary>
	private static global::rennotia.GS2C_Task_GetRunning_Res ReadGS2C_Task_GetRunning_Res(global::rennotia.GS2C_Task_GetRunning_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_GetRunning_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem> list2 = a.tasks;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadGetRunning_TaskItem(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_GetRunning_Res(), b);
		return a;
	}

	/// <summary>
	/// No fields: only the subtype check runs.
	/// </summary>
	private static void WriteC2GS_PortContend_Receive_Reward_Req(global::rennotia.C2GS_PortContend_Receive_Reward_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_PortContend_Receive_Reward_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_PortContend_Receive_Reward_Req), a.GetType());
	}

	/// <summary>
	/// Skips all input fields and returns the instance.
	/// </summary>
	private static global::rennotia.C2GS_PortContend_Receive_Reward_Req ReadC2GS_PortContend_Receive_Reward_Req(global::rennotia.C2GS_PortContend_Receive_Reward_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortContend_Receive_Reward_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortContend_Receive_Reward_Req(), b);
		return a;
	}

	/// <summary>
	/// Only errorCode, written even when zero.
	/// </summary>
	private static void WriteGeneral_Open_Equipment_Pack_Res(global::rennotia.General_Open_Equipment_Pack_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.General_Open_Equipment_Pack_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.General_Open_Equipment_Pack_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode from field 1.
	/// </summary>
	private static global::rennotia.General_Open_Equipment_Pack_Res ReadGeneral_Open_Equipment_Pack_Res(global::rennotia.General_Open_Equipment_Pack_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.General_Open_Equipment_Pack_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.General_Open_Equipment_Pack_Res(), b);
		return a;
	}

	/// <summary>
	/// roleId as field 1, unconditional.
	/// </summary>
	private static void WriteC2GS_Arena_Add_Battle_Num_Req(global::rennotia.C2GS_Arena_Add_Battle_Num_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Arena_Add_Battle_Num_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Arena_Add_Battle_Num_Req), a.GetType());
		int value1 = a.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads roleId from field 1.
	/// </summary>
	private static global::rennotia.C2GS_Arena_Add_Battle_Num_Req ReadC2GS_Arena_Add_Battle_Num_Req(global::rennotia.C2GS_Arena_Add_Battle_Num_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Arena_Add_Battle_Num_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Arena_Add_Battle_Num_Req(), b);
		return a;
	}

	/// <summary>
	/// battleStatus is left out when it equals BATTLE_FIGHTING, while the writers of
	/// Player_Assisted_Info and Player_Info leave out BATTLE_LIVE instead, so the omitted value
	/// differs from message to message. When written, the enum is cast to int rather than passed
	/// through WriteBattle_Status.
	/// </summary>
	private static void WriteMember_Battle_Info(global::rennotia.Member_Battle_Info a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Member_Battle_Info))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Member_Battle_Info), a.GetType());
		int value1 = a.id;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.roleId;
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
		global::rennotia.Battle_Status value5 = a.battleStatus;
		if (value5 != global::rennotia.Battle_Status.BATTLE_FIGHTING)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			// The cast writes the enum's underlying number. On the reading side ReadBattle_Status
			// accepts only the wire numbers 0 to 3.
			ProtoWriter.WriteInt32((int)value5, b);
		}
		int value6 = a.Battle_Damage;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.Npc_Fleet_Id;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		string value8 = a.Npc_Name;
		if (value8 != null && value8 != "")
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, b);
			ProtoWriter.WriteString(value8, b);
		}
	}

	/// <summary>
	/// Reads ids, names, status, damage and NPC data. A missing field 5 leaves battleStatus as it
	/// was, so the BATTLE_FIGHTING the writer left out comes back only if the instance started with
	/// that value.
	/// </summary>
	private static global::rennotia.Member_Battle_Info ReadMember_Battle_Info(global::rennotia.Member_Battle_Info a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Member_Battle_Info(), b);
			switch (num)
			{
			case 1:
				a.id = b.ReadInt32();
				continue;
			case 2:
				a.roleId = b.ReadInt32();
				continue;
			case 3:
				a.Admiral_Name = b.ReadString();
				continue;
			case 4:
				a.Admiral_Avatar = b.ReadString();
				continue;
			case 5:
				// ReadBattle_Status reads the bare varint; the current value is passed in and
				// returned only on the path that reports an unknown number.
				a.battleStatus = ReadBattle_Status(a.battleStatus, b);
				continue;
			case 6:
				a.Battle_Damage = b.ReadInt32();
				continue;
			case 7:
				a.Npc_Fleet_Id = b.ReadInt32();
				continue;
			case 8:
				a.Npc_Name = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Member_Battle_Info(), b);
		return a;
	}

	/// <summary>
	/// Writes two admiral names, Fleet_Id, battleStatus (left out at BATTLE_LIVE) and Npc_Name;
	/// both names and Npc_Name are skipped when null or empty.
	/// </summary>
	private static void WritePlayer_Assisted_Info(global::rennotia.Player_Assisted_Info a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Player_Assisted_Info))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Assisted_Info), a.GetType());
		string value1 = a.Admiral_Name;
		if (value1 != null && value1 != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
		string value2 = a.Admiral_Name_Assisted;
		if (value2 != null && value2 != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		int value3 = a.Fleet_Id;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		global::rennotia.Battle_Status value4 = a.battleStatus;
		if (value4 != global::rennotia.Battle_Status.BATTLE_LIVE)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)value4, b);
		}
		string value5 = a.Npc_Name;
		if (value5 != null && value5 != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(value5, b);
		}
	}

	/// <summary>
	/// Field 4 goes through ReadBattle_Status, so a status number outside 0 to 3 raises the enum
	/// exception instead of being stored.
	/// </summary>
	private static global::rennotia.Player_Assisted_Info ReadPlayer_Assisted_Info(global::rennotia.Player_Assisted_Info a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Player_Assisted_Info(), b);
			switch (num)
			{
			case 1:
				a.Admiral_Name = b.ReadString();
				continue;
			case 2:
				a.Admiral_Name_Assisted = b.ReadString();
				continue;
			case 3:
				a.Fleet_Id = b.ReadInt32();
				continue;
			case 4:
				a.battleStatus = ReadBattle_Status(a.battleStatus, b);
				continue;
			case 5:
				a.Npc_Name = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Player_Assisted_Info(), b);
		return a;
	}

	/// <summary>
	/// Same shape as Player_Assisted_Info without the assisted name: Admiral_Name, battleStatus
	/// (skipped at BATTLE_LIVE), Fleet_Id and Npc_Name, numbered 1 to 4.
	/// </summary>
	private static void WritePlayer_Info(global::rennotia.Battle_Wave_Result.Player_Info a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Battle_Wave_Result.Player_Info))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Wave_Result.Player_Info), a.GetType());
		string value1 = a.Admiral_Name;
		if (value1 != null && value1 != "")
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
		global::rennotia.Battle_Status value2 = a.battleStatus;
		if (value2 != global::rennotia.Battle_Status.BATTLE_LIVE)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)value2, b);
		}
		int value3 = a.Fleet_Id;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		string value4 = a.Npc_Name;
		if (value4 != null && value4 != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(value4, b);
		}
	}

	/// <summary>
	/// Reads the four fields; status numbers are mapped through ReadBattle_Status.
	/// </summary>
	private static global::rennotia.Battle_Wave_Result.Player_Info ReadPlayer_Info(global::rennotia.Battle_Wave_Result.Player_Info a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Battle_Wave_Result.Player_Info(), b);
			switch (num)
			{
			case 1:
				a.Admiral_Name = b.ReadString();
				continue;
			case 2:
				a.battleStatus = ReadBattle_Status(a.battleStatus, b);
				continue;
			case 3:
				a.Fleet_Id = b.ReadInt32();
				continue;
			case 4:
				a.Npc_Name = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Battle_Wave_Result.Player_Info(), b);
		return a;
	}

	/// <summary>
	/// Mixes scalars with two repeated message fields: player_Info at 2 and playerAssistedInfo at
	/// 8, written in field order between the scalars. Is_Last_Result and Is_Win are written only
	/// when true.
	/// </summary>
	private static void WriteBattle_Wave_Result(global::rennotia.Battle_Wave_Result a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Battle_Wave_Result))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Wave_Result), a.GetType());
		int value1 = a.battleWave;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		List<global::rennotia.Battle_Wave_Result.Player_Info> list2 = a.player_Info;
		if (list2 != null)
		{
			// Each Player_Info entry is a separate field 2 with its own length prefix.
			foreach (global::rennotia.Battle_Wave_Result.Player_Info item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WritePlayer_Info(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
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
		bool value6 = a.Is_Last_Result;
		if (value6 != false)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value6, b);
		}
		int value7 = a.portId;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		List<global::rennotia.Player_Assisted_Info> list8 = a.playerAssistedInfo;
		if (list8 != null)
		{
			// playerAssistedInfo entries use the Player_Assisted_Info writer, the same one
			// GS2C_Port_Defense_Battle_Res uses for its single field 4.
			foreach (global::rennotia.Player_Assisted_Info item8 in list8)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, b);
				SubItemToken token8 = ProtoWriter.StartSubItem(item8, b);
				WritePlayer_Assisted_Info(item8, b);
				ProtoWriter.EndSubItem(token8, b);
			}
		}
		bool value9 = a.Is_Win;
		if (value9 != false)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value9, b);
		}
	}

	/// <summary>
	/// Appends to player_Info and playerAssistedInfo; both lists must already exist on the
	/// instance. Scalar fields last-wins, lists accumulate.
	/// </summary>
	private static global::rennotia.Battle_Wave_Result ReadBattle_Wave_Result(global::rennotia.Battle_Wave_Result a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Battle_Wave_Result(), b);
			switch (num)
			{
			case 1:
				a.battleWave = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.Battle_Wave_Result.Player_Info> list2 = a.player_Info;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadPlayer_Info(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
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
				a.Is_Last_Result = b.ReadBoolean();
				continue;
			case 7:
				a.portId = b.ReadInt32();
				continue;
			case 8:
				List<global::rennotia.Player_Assisted_Info> list8 = a.playerAssistedInfo;
				int field8 = b.FieldNumber;
				do
				{
					SubItemToken token8_ = ProtoReader.StartSubItem(b);
					list8.Add(ReadPlayer_Assisted_Info(null, b));
					ProtoReader.EndSubItem(token8_, b);
				} while (b.TryReadFieldHeader(field8));
				continue;
			case 9:
				a.Is_Win = b.ReadBoolean();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Battle_Wave_Result(), b);
		return a;
	}

	/// <summary>
	/// Holds a memberBattleInfo list at 2, one Battle_Wave_Result at 3 and one Player_Assisted_Info
	/// at 4. The nested Battle_Wave_Result carries its own playerAssistedInfo list, so field 4 here
	/// and field 8 inside field 3 are separate places for the same type.
	/// </summary>
	private static void WriteGS2C_Port_Defense_Battle_Res(global::rennotia.GS2C_Port_Defense_Battle_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Port_Defense_Battle_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Port_Defense_Battle_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.Member_Battle_Info> list2 = a.memberBattleInfo;
		if (list2 != null)
		{
			foreach (global::rennotia.Member_Battle_Info item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WriteMember_Battle_Info(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
		global::rennotia.Battle_Wave_Result value3 = a.battleWaveResult;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token3 = ProtoWriter.StartSubItem(value3, b);
			WriteBattle_Wave_Result(value3, b);
			ProtoWriter.EndSubItem(token3, b);
		}
		global::rennotia.Player_Assisted_Info value4 = a.playerAssistedInfo;
		if (value4 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			SubItemToken token4 = ProtoWriter.StartSubItem(value4, b);
			WritePlayer_Assisted_Info(value4, b);
			ProtoWriter.EndSubItem(token4, b);
		}
	}

	/// <summary>
	/// Fields 3 and 4 pass their current values into the nested readers, so repeated occurrences
	/// merge into one object, while field 2 builds a new Member_Battle_Info for each entry.
	/// </summary>
	private static global::rennotia.GS2C_Port_Defense_Battle_Res ReadGS2C_Port_Defense_Battle_Res(global::rennotia.GS2C_Port_Defense_Battle_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Port_Defense_Battle_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.Member_Battle_Info> list2 = a.memberBattleInfo;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadMember_Battle_Info(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			case 3:
				SubItemToken token3 = ProtoReader.StartSubItem(b);
				global::rennotia.Battle_Wave_Result value3 = ReadBattle_Wave_Result(a.battleWaveResult, b);
				ProtoReader.EndSubItem(token3, b);
				if (value3 != null)
					a.battleWaveResult = value3;
				continue;
			case 4:
				SubItemToken token4 = ProtoReader.StartSubItem(b);
				global::rennotia.Player_Assisted_Info value4 = ReadPlayer_Assisted_Info(a.playerAssistedInfo, b);
				ProtoReader.EndSubItem(token4, b);
				if (value4 != null)
					a.playerAssistedInfo = value4;
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Port_Defense_Battle_Res(), b);
		return a;
	}

	/// <summary>
	/// roleWarshipId and warshipRank are skipped at 0; isAdmiral is written only when true.
	/// </summary>
	private static void WriteWarShip_Basic_Info(global::rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info), a.GetType());
		int value1 = a.roleWarshipId;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.warshipRank;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		bool value3 = a.isAdmiral;
		if (value3 != false)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value3, b);
		}
	}

	/// <summary>
	/// Reads the three fields of one warship entry.
	/// </summary>
	private static global::rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info ReadWarShip_Basic_Info(global::rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info(), b);
			switch (num)
			{
			case 1:
				a.roleWarshipId = b.ReadInt32();
				continue;
			case 2:
				a.warshipRank = b.ReadInt32();
				continue;
			case 3:
				a.isAdmiral = b.ReadBoolean();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written; fields 2 to 9 and 13 only when non-zero, and isAtOnceShow only
	/// when true. skillList is repeated ints at field 10, written unpacked with one header per
	/// value, so skills 3 and 7 become 0x50 0x03 0x50 0x07.
	/// </summary>
	private static void WriteGS2C_Send_Degree_Up_Res(global::rennotia.GS2C_Send_Degree_Up_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Send_Degree_Up_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Send_Degree_Up_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.roleRank;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.roleFeat;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.nextLevelFeat;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.commandUp;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.intelligenceUp;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.chivalrousUp;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		int value8 = a.maxLifeUp;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
		int value9 = a.itemId;
		if (value9 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(value9, b);
		}
		List<int> list10 = a.skillList;
		if (list10 != null)
		{
			foreach (int item10 in list10)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
				ProtoWriter.WriteInt32(item10, b);
			}
		}
		List<global::rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info> list11 = a.warshipInfos;
		if (list11 != null)
		{
			// warshipInfos entries are length-delimited messages at field 11, tag 0x5A.
			foreach (global::rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info item11 in list11)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.String, b);
				SubItemToken token11 = ProtoWriter.StartSubItem(item11, b);
				WriteWarShip_Basic_Info(item11, b);
				ProtoWriter.EndSubItem(token11, b);
			}
		}
		bool value12 = a.isAtOnceShow;
		if (value12 != false)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value12, b);
		}
		int value13 = a.maxShipNumberUp;
		if (value13 != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
			ProtoWriter.WriteInt32(value13, b);
		}
	}

	/// <summary>
	/// Reads the scalars, the repeated int field 10 in either encoding, and the warshipInfos list
	/// at field 11.
	/// </summary>
	private static global::rennotia.GS2C_Send_Degree_Up_Res ReadGS2C_Send_Degree_Up_Res(global::rennotia.GS2C_Send_Degree_Up_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Send_Degree_Up_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.roleRank = b.ReadInt32();
				continue;
			case 3:
				a.roleFeat = b.ReadInt32();
				continue;
			case 4:
				a.nextLevelFeat = b.ReadInt32();
				continue;
			case 5:
				a.commandUp = b.ReadInt32();
				continue;
			case 6:
				a.intelligenceUp = b.ReadInt32();
				continue;
			case 7:
				a.chivalrousUp = b.ReadInt32();
				continue;
			case 8:
				a.maxLifeUp = b.ReadInt32();
				continue;
			case 9:
				a.itemId = b.ReadInt32();
				continue;
			case 10:
				List<int> list10 = a.skillList;
				// Repeated ints can arrive packed or unpacked. With WireType.String the field is
				// one length-delimited block of varints: StartSubItem bounds it and HasSubValue
				// stays true until the block is used up, so 0x52 0x02 0x03 0x07 yields 3 and then
				// 7.
				if (b.WireType == WireType.String)
				{
					SubItemToken token10 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
						list10.Add(b.ReadInt32());
					ProtoReader.EndSubItem(token10, b);
					continue;
				}
				// Otherwise each int has its own header: the do-while reads the value under the
				// header already consumed and continues while the next header is also field 10.
				int field10 = b.FieldNumber;
				do
				{
					list10.Add(b.ReadInt32());
				} while (b.TryReadFieldHeader(field10));
				continue;
			case 11:
				List<global::rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info> list11 = a.warshipInfos;
				int field11 = b.FieldNumber;
				do
				{
					SubItemToken token11_ = ProtoReader.StartSubItem(b);
					list11.Add(ReadWarShip_Basic_Info(null, b));
					ProtoReader.EndSubItem(token11_, b);
				} while (b.TryReadFieldHeader(field11));
				continue;
			case 12:
				a.isAtOnceShow = b.ReadBoolean();
				continue;
			case 13:
				a.maxShipNumberUp = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Send_Degree_Up_Res(), b);
		return a;
	}

	/// <summary>
	/// generalListId as field 1, written even when zero.
	/// </summary>
	private static void WriteGeneral_Leave_Req(global::rennotia.General_Leave_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.General_Leave_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.General_Leave_Req), a.GetType());
		int value1 = a.generalListId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads generalListId from field 1.
	/// </summary>
	private static global::rennotia.General_Leave_Req ReadGeneral_Leave_Req(global::rennotia.General_Leave_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.General_Leave_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.General_Leave_Req(), b);
		return a;
	}

	/// <summary>
	/// All six ints are unconditional, so the smallest encoding is twelve bytes: tags 0x08, 0x10,
	/// 0x18, 0x20, 0x28 and 0x30, each followed by 0x00.
	/// </summary>
	private static void WriteGS2C_Manager_Item_Delete_Res(global::rennotia.GS2C_Manager_Item_Delete_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Manager_Item_Delete_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Manager_Item_Delete_Res), a.GetType());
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
	}

	/// <summary>
	/// Reads fields 1 to 6 into errorCode, packType, serialNumber, itemId, strengthenLevel and
	/// amount.
	/// </summary>
	private static global::rennotia.GS2C_Manager_Item_Delete_Res ReadGS2C_Manager_Item_Delete_Res(global::rennotia.GS2C_Manager_Item_Delete_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Item_Delete_Res(), b);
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
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Item_Delete_Res(), b);
		return a;
	}

	/// <summary>
	/// Both ints are always written, so one entry's body is at least four bytes.
	/// </summary>
	private static void WriteRoleCurrentLife(global::rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife), a.GetType());
		int value1 = a.roleWarShipId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.roleCurrentLife;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads roleWarShipId and roleCurrentLife.
	/// </summary>
	private static global::rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife ReadRoleCurrentLife(global::rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife(), b);
		return a;
	}

	/// <summary>
	/// errorCode and money are both unconditional, then every RoleCurrentLife as its own field 3
	/// entry.
	/// </summary>
	private static void WriteGS2C_Add_Role_Current_Life_Res(global::rennotia.GS2C_Add_Role_Current_Life_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Add_Role_Current_Life_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Add_Role_Current_Life_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.money;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		List<global::rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife> list3 = a.roleCurrentLife;
		if (list3 != null)
		{
			foreach (global::rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife item3 in list3)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				SubItemToken token3 = ProtoWriter.StartSubItem(item3, b);
				WriteRoleCurrentLife(item3, b);
				ProtoWriter.EndSubItem(token3, b);
			}
		}
	}

	/// <summary>
	/// Appends each field 3 entry to roleCurrentLife, which here is the list member and must
	/// already be allocated.
	/// </summary>
	private static global::rennotia.GS2C_Add_Role_Current_Life_Res ReadGS2C_Add_Role_Current_Life_Res(global::rennotia.GS2C_Add_Role_Current_Life_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Add_Role_Current_Life_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.money = b.ReadInt32();
				continue;
			case 3:
				List<global::rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife> list3 = a.roleCurrentLife;
				int field3 = b.FieldNumber;
				do
				{
					SubItemToken token3_ = ProtoReader.StartSubItem(b);
					list3.Add(ReadRoleCurrentLife(null, b));
					ProtoReader.EndSubItem(token3_, b);
				} while (b.TryReadFieldHeader(field3));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Add_Role_Current_Life_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode, then Role_Formation entries at field 2, then maxShipNum at field 3 only when
	/// non-zero; the list sits between the two scalars in field order.
	/// </summary>
	private static void WriteFormation_GetRoleFormationList_Res(global::rennotia.Formation_GetRoleFormationList_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Formation_GetRoleFormationList_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Formation_GetRoleFormationList_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.Role_Formation> list2 = a.roleFormationList;
		if (list2 != null)
		{
			foreach (global::rennotia.Role_Formation item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WriteRole_Formation(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
		int value3 = a.maxShipNum;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
	}

	/// <summary>
	/// Reads errorCode, the formation list and maxShipNum; because of the do-while, a field 3
	/// placed between list entries ends one run and a later field 2 starts another.
	/// </summary>
	private static global::rennotia.Formation_GetRoleFormationList_Res ReadFormation_GetRoleFormationList_Res(global::rennotia.Formation_GetRoleFormationList_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Formation_GetRoleFormationList_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.Role_Formation> list2 = a.roleFormationList;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadRole_Formation(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			case 3:
				a.maxShipNum = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Formation_GetRoleFormationList_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written; taskId and the four reward values (fields 2 to 6) only when
	/// non-zero.
	/// </summary>
	private static void WriteGS2C_TaskDaily_Complete_Res(global::rennotia.GS2C_TaskDaily_Complete_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_TaskDaily_Complete_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_TaskDaily_Complete_Res), a.GetType());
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
		int value6 = a.rewardIngot;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
	}

	/// <summary>
	/// Reads fields 1 to 6; rewards absent from the input keep their starting values.
	/// </summary>
	private static global::rennotia.GS2C_TaskDaily_Complete_Res ReadGS2C_TaskDaily_Complete_Res(global::rennotia.GS2C_TaskDaily_Complete_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_TaskDaily_Complete_Res(), b);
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
				a.rewardIngot = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_TaskDaily_Complete_Res(), b);
		return a;
	}

	/// <summary>
	/// Only errorCode, unconditional.
	/// </summary>
	private static void WriteGS2C_Add_Friend_Res(global::rennotia.GS2C_Add_Friend_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Add_Friend_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Add_Friend_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode from field 1.
	/// </summary>
	private static global::rennotia.GS2C_Add_Friend_Res ReadGS2C_Add_Friend_Res(global::rennotia.GS2C_Add_Friend_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Add_Friend_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Add_Friend_Res(), b);
		return a;
	}

	/// <summary>
	/// Only errorCode, unconditional.
	/// </summary>
	private static void WriteGS2C_Notify_Add_Res(global::rennotia.GS2C_Notify_Add_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Notify_Add_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Notify_Add_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode from field 1.
	/// </summary>
	private static global::rennotia.GS2C_Notify_Add_Res ReadGS2C_Notify_Add_Res(global::rennotia.GS2C_Notify_Add_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Notify_Add_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Notify_Add_Res(), b);
		return a;
	}

	/// <summary>
	/// roleFormationId is always written, then each Role_Formation_Location at field 2, the same
	/// element writer Role_Formation uses for its field 7.
	/// </summary>
	private static void WriteFormation_ChangeWarship_Req(global::rennotia.Formation_ChangeWarship_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Formation_ChangeWarship_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Formation_ChangeWarship_Req), a.GetType());
		int value1 = a.roleFormationId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.Role_Formation_Location> list2 = a.roleFormationLocationList;
		if (list2 != null)
		{
			foreach (global::rennotia.Role_Formation_Location item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WriteRole_Formation_Location(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
	}

	/// <summary>
	/// Reads roleFormationId and appends location entries to roleFormationLocationList.
	/// </summary>
	private static global::rennotia.Formation_ChangeWarship_Req ReadFormation_ChangeWarship_Req(global::rennotia.Formation_ChangeWarship_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Formation_ChangeWarship_Req(), b);
			switch (num)
			{
			case 1:
				a.roleFormationId = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.Role_Formation_Location> list2 = a.roleFormationLocationList;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadRole_Formation_Location(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Formation_ChangeWarship_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes all four ints unconditionally as fields 1 to 4, so a zero accelerateType or
	/// consumeData is still sent.
	/// </summary>
	private static void WriteC2GS_Technology_Accelerate_Req(global::rennotia.C2GS_Technology_Accelerate_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Technology_Accelerate_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Technology_Accelerate_Req), a.GetType());
		int value1 = a.technologyTypeId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.technologyDegree;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.accelerateType;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
		int value4 = a.consumeData;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(value4, b);
	}

	/// <summary>
	/// Reads technologyTypeId, technologyDegree, accelerateType and consumeData from fields 1 to 4.
	/// </summary>
	private static global::rennotia.C2GS_Technology_Accelerate_Req ReadC2GS_Technology_Accelerate_Req(global::rennotia.C2GS_Technology_Accelerate_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Technology_Accelerate_Req(), b);
			switch (num)
			{
			case 1:
				a.technologyTypeId = b.ReadInt32();
				continue;
			case 2:
				a.technologyDegree = b.ReadInt32();
				continue;
			case 3:
				a.accelerateType = b.ReadInt32();
				continue;
			case 4:
				a.consumeData = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Technology_Accelerate_Req(), b);
		return a;
	}

	/// <summary>
	/// Fieldless request; the body is empty.
	/// </summary>
	private static void WriteC2GS_TaskDaily_GetRandom_Req(global::rennotia.C2GS_TaskDaily_GetRandom_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_TaskDaily_GetRandom_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_TaskDaily_GetRandom_Req), a.GetType());
	}

	/// <summary>
	/// Skips any incoming fields.
	/// </summary>
	private static global::rennotia.C2GS_TaskDaily_GetRandom_Req ReadC2GS_TaskDaily_GetRandom_Req(global::rennotia.C2GS_TaskDaily_GetRandom_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_TaskDaily_GetRandom_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_TaskDaily_GetRandom_Req(), b);
		return a;
	}

	/// <summary>
	/// rankType as field 1, always written.
	/// </summary>
	private static void WriteC2GS_Rank_List_Req(global::rennotia.C2GS_Rank_List_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Rank_List_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Rank_List_Req), a.GetType());
		int value1 = a.rankType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads rankType from field 1.
	/// </summary>
	private static global::rennotia.C2GS_Rank_List_Req ReadC2GS_Rank_List_Req(global::rennotia.C2GS_Rank_List_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Rank_List_Req(), b);
			switch (num)
			{
			case 1:
				a.rankType = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Rank_List_Req(), b);
		return a;
	}

	/// <summary>
	/// Fieldless request; only the subtype check runs.
	/// </summary>
	private static void WriteExplore_Skip_Req(global::rennotia.Explore_Skip_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Explore_Skip_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Skip_Req), a.GetType());
	}

	/// <summary>
	/// Skips any incoming fields and returns the instance.
	/// </summary>
	private static global::rennotia.Explore_Skip_Req ReadExplore_Skip_Req(global::rennotia.Explore_Skip_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Explore_Skip_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Explore_Skip_Req(), b);
		return a;
	}

	/// <summary>
	/// copyId as field 1, always written.
	/// </summary>
	private static void WriteC2GS_Raid_Accelerate_Req(global::rennotia.C2GS_Raid_Accelerate_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Raid_Accelerate_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Raid_Accelerate_Req), a.GetType());
		int value1 = a.copyId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads copyId from field 1.
	/// </summary>
	private static global::rennotia.C2GS_Raid_Accelerate_Req ReadC2GS_Raid_Accelerate_Req(global::rennotia.C2GS_Raid_Accelerate_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Raid_Accelerate_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Raid_Accelerate_Req(), b);
		return a;
	}

	/// <summary>
	/// taskId and killNPCNumber are skipped at 0; taskIsCompleted only when true.
	/// </summary>
	private static void WriteKill_NPC_TaskItem(global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem), a.GetType());
		int value1 = a.taskId;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.killNPCNumber;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		bool value3 = a.taskIsCompleted;
		if (value3 != false)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value3, b);
		}
	}

	/// <summary>
	/// Reads the three fields of one kill-count entry.
	/// </summary>
	private static global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem ReadKill_NPC_TaskItem(global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem(), b);
			switch (num)
			{
			case 1:
				a.taskId = b.ReadInt32();
				continue;
			case 2:
				a.killNPCNumber = b.ReadInt32();
				continue;
			case 3:
				a.taskIsCompleted = b.ReadBoolean();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem(), b);
		return a;
	}

	/// <summary>
	/// errorCode, then each Kill_NPC_TaskItem in tasks as a field 2 entry.
	/// </summary>
	private static void WriteGS2C_Task_Kill_NPC_Number_Res(global::rennotia.GS2C_Task_Kill_NPC_Number_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Task_Kill_NPC_Number_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Task_Kill_NPC_Number_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem> list2 = a.tasks;
		if (list2 != null)
		{
			foreach (global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WriteKill_NPC_TaskItem(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
	}

	/// <summary>
	/// Appends each entry to tasks; a null list entry cannot come out of this reader, since
	/// ReadKill_NPC_TaskItem always returns an instance.
	/// </summary>
	private static global::rennotia.GS2C_Task_Kill_NPC_Number_Res ReadGS2C_Task_Kill_NPC_Number_Res(global::rennotia.GS2C_Task_Kill_NPC_Number_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_Kill_NPC_Number_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem> list2 = a.tasks;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadKill_NPC_TaskItem(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_Kill_NPC_Number_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode and buyType are always written; totalInspire only when non-zero.
	/// </summary>
	private static void WriteGS2C_PortDefense_Buy_Inspire_Res(global::rennotia.GS2C_PortDefense_Buy_Inspire_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortDefense_Buy_Inspire_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortDefense_Buy_Inspire_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.buyType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.totalInspire;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
	}

	/// <summary>
	/// Reads the three fields; a missing totalInspire keeps its starting value.
	/// </summary>
	private static global::rennotia.GS2C_PortDefense_Buy_Inspire_Res ReadGS2C_PortDefense_Buy_Inspire_Res(global::rennotia.GS2C_PortDefense_Buy_Inspire_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Buy_Inspire_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.buyType = b.ReadInt32();
				continue;
			case 3:
				a.totalInspire = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Buy_Inspire_Res(), b);
		return a;
	}

	/// <summary>
	/// Fieldless request; the body is empty.
	/// </summary>
	private static void WriteC2GS_Arena_Reward_Receive_Check_Req(global::rennotia.C2GS_Arena_Reward_Receive_Check_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Arena_Reward_Receive_Check_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Arena_Reward_Receive_Check_Req), a.GetType());
	}

	/// <summary>
	/// Skips all fields.
	/// </summary>
	private static global::rennotia.C2GS_Arena_Reward_Receive_Check_Req ReadC2GS_Arena_Reward_Receive_Check_Req(global::rennotia.C2GS_Arena_Reward_Receive_Check_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Arena_Reward_Receive_Check_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Arena_Reward_Receive_Check_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written, isFirst only when true, and playerRole as a nested message at
	/// field 3 only when not null.
	/// </summary>
	private static void WriteEnter_Game_Res(global::rennotia.Enter_Game_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Enter_Game_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Enter_Game_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		bool value2 = a.isFirst;
		if (value2 != false)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value2, b);
		}
		global::rennotia.Player_Role value3 = a.playerRole;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token3 = ProtoWriter.StartSubItem(value3, b);
			WritePlayer_Role(value3, b);
			ProtoWriter.EndSubItem(token3, b);
		}
	}

	/// <summary>
	/// Field 3 merges into the current playerRole through ReadPlayer_Role, as in
	/// ReadCreate_Player_Res, so both responses fill the same nested structure.
	/// </summary>
	private static global::rennotia.Enter_Game_Res ReadEnter_Game_Res(global::rennotia.Enter_Game_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Enter_Game_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.isFirst = b.ReadBoolean();
				continue;
			case 3:
				SubItemToken token3 = ProtoReader.StartSubItem(b);
				global::rennotia.Player_Role value3 = ReadPlayer_Role(a.playerRole, b);
				ProtoReader.EndSubItem(token3, b);
				if (value3 != null)
					a.playerRole = value3;
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Enter_Game_Res(), b);
		return a;
	}

	/// <summary>
	/// Both fields are unconditional: isBuy is sent even when false (0x08 0x00) and serialNumber
	/// even when zero.
	/// </summary>
	private static void WriteC2GS_ArmySoul_Grub_Req(global::rennotia.C2GS_ArmySoul_Grub_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_ArmySoul_Grub_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_ArmySoul_Grub_Req), a.GetType());
		bool value1 = a.isBuy;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteBoolean(value1, b);
		int value2 = a.serialNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads isBuy from field 1 and serialNumber from field 2.
	/// </summary>
	private static global::rennotia.C2GS_ArmySoul_Grub_Req ReadC2GS_ArmySoul_Grub_Req(global::rennotia.C2GS_ArmySoul_Grub_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_ArmySoul_Grub_Req(), b);
			switch (num)
			{
			case 1:
				a.isBuy = b.ReadBoolean();
				continue;
			case 2:
				a.serialNumber = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_ArmySoul_Grub_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written; newLevel and requiredDegree only when non-zero.
	/// </summary>
	private static void WriteEvolution_Create_Res(global::rennotia.Evolution_Create_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Evolution_Create_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Evolution_Create_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.newLevel;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.requiredDegree;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
	}

	/// <summary>
	/// Reads the three fields.
	/// </summary>
	private static global::rennotia.Evolution_Create_Res ReadEvolution_Create_Res(global::rennotia.Evolution_Create_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Evolution_Create_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.newLevel = b.ReadInt32();
				continue;
			case 3:
				a.requiredDegree = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Evolution_Create_Res(), b);
		return a;
	}

	/// <summary>
	/// Team_ID is always written; the other scalars only when non-default. teamStatus is left out
	/// when it is ALLOW_JOIN and otherwise cast to int, and teamMemberInfo entries follow at field
	/// 8.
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
	/// Field 7 is mapped through ReadTeam_Status, which accepts only the wire numbers 0 to 4; field
	/// 8 appends new Team_Member_Info entries to teamMemberInfo.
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
	/// All fields are optional on the wire: ids at 0, strings when null or empty, and
	/// Is_Team_Leader when false are left out.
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
	/// Reads the six member fields into a new or passed-in Team_Member_Info.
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
	/// Only errorCode, unconditional.
	/// </summary>
	private static void WriteLS2C_Account_Bind_Res(global::rennotia.LS2C_Account_Bind_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.LS2C_Account_Bind_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Account_Bind_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode from field 1.
	/// </summary>
	private static global::rennotia.LS2C_Account_Bind_Res ReadLS2C_Account_Bind_Res(global::rennotia.LS2C_Account_Bind_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.LS2C_Account_Bind_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.LS2C_Account_Bind_Res(), b);
		return a;
	}

	/// <summary>
	/// roleId is always written; Admiral_Name and message only when not null, so empty strings are
	/// sent; deviceModel only when non-zero.
	/// </summary>
	private static void WriteGS2C_Friend_Chat_Notify_Res(global::rennotia.GS2C_Friend_Chat_Notify_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Friend_Chat_Notify_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Friend_Chat_Notify_Res), a.GetType());
		int value1 = a.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		string value2 = a.Admiral_Name;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		string value3 = a.message;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		int value4 = a.deviceModel;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
	}

	/// <summary>
	/// Reads the four fields; empty strings come back as "".
	/// </summary>
	private static global::rennotia.GS2C_Friend_Chat_Notify_Res ReadGS2C_Friend_Chat_Notify_Res(global::rennotia.GS2C_Friend_Chat_Notify_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Friend_Chat_Notify_Res(), b);
			switch (num)
			{
			case 1:
				a.roleId = b.ReadInt32();
				continue;
			case 2:
				a.Admiral_Name = b.ReadString();
				continue;
			case 3:
				a.message = b.ReadString();
				continue;
			case 4:
				a.deviceModel = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Friend_Chat_Notify_Res(), b);
		return a;
	}

	/// <summary>
	/// The same five values as fields 2 to 6 of GS2C_Manager_Item_Delete_Res, here numbered 1 to 5
	/// and all written unconditionally.
	/// </summary>
	private static void WriteGeneralPackUseItemRes(global::rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes), a.GetType());
		int value1 = a.packType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.serialNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.itemId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
		int value4 = a.strengthenLevel;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(value4, b);
		int value5 = a.amount;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteInt32(value5, b);
	}

	/// <summary>
	/// Reads packType, serialNumber, itemId, strengthenLevel and amount from fields 1 to 5.
	/// </summary>
	private static global::rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes ReadGeneralPackUseItemRes(global::rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes(), b);
		return a;
	}

	/// <summary>
	/// Same two-field layout as RoleCurrentLife, both values unconditional.
	/// </summary>
	private static void WriteRoleWarShip(global::rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip), a.GetType());
		int value1 = a.roleWarShipId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.roleCurrentLife;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads roleWarShipId and roleCurrentLife.
	/// </summary>
	private static global::rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip ReadRoleWarShip(global::rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written. fallGroupTreasureType is left out when it is Nothing and
	/// otherwise cast to int. The nine reward ints (fields 3 to 11) are skipped at 0, and two lists
	/// follow at 12 and 13.
	/// </summary>
	private static void WriteGS2C_Random_Copy_Chest_Res(global::rennotia.GS2C_Random_Copy_Chest_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Random_Copy_Chest_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Random_Copy_Chest_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType value2 = a.fallGroupTreasureType;
		// ReadFallGroupTreasureType maps Nothing to wire number 1, not 0, so the reading side
		// never turns 0 into Nothing.
		if (value2 != global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Nothing)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32((int)value2, b);
		}
		int value3 = a.fallGroupTreasureValue;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.money;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.ingot;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.exp;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.seaId;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		int value8 = a.contribution;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
		int value9 = a.feat;
		if (value9 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(value9, b);
		}
		int value10 = a.oil;
		if (value10 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt32(value10, b);
		}
		int value11 = a.Technology;
		if (value11 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
			ProtoWriter.WriteInt32(value11, b);
		}
		List<global::rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes> list12 = a.generalPackUseItemRes;
		if (list12 != null)
		{
			foreach (global::rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes item12 in list12)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.String, b);
				SubItemToken token12 = ProtoWriter.StartSubItem(item12, b);
				WriteGeneralPackUseItemRes(item12, b);
				ProtoWriter.EndSubItem(token12, b);
			}
		}
		List<global::rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip> list13 = a.roleWarShip;
		if (list13 != null)
		{
			foreach (global::rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip item13 in list13)
			{
				ProtoWriter.WriteFieldHeader(13, WireType.String, b);
				SubItemToken token13 = ProtoWriter.StartSubItem(item13, b);
				WriteRoleWarShip(item13, b);
				ProtoWriter.EndSubItem(token13, b);
			}
		}
	}

	/// <summary>
	/// Field 2 goes through ReadFallGroupTreasureType; the lists at 12 and 13 append new
	/// GeneralPackUseItemRes and RoleWarShip entries.
	/// </summary>
	private static global::rennotia.GS2C_Random_Copy_Chest_Res ReadGS2C_Random_Copy_Chest_Res(global::rennotia.GS2C_Random_Copy_Chest_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Random_Copy_Chest_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				// The current value is passed so it can be returned on the path that reports an
				// unknown number; a valid number replaces it.
				a.fallGroupTreasureType = ReadFallGroupTreasureType(a.fallGroupTreasureType, b);
				continue;
			case 3:
				a.fallGroupTreasureValue = b.ReadInt32();
				continue;
			case 4:
				a.money = b.ReadInt32();
				continue;
			case 5:
				a.ingot = b.ReadInt32();
				continue;
			case 6:
				a.exp = b.ReadInt32();
				continue;
			case 7:
				a.seaId = b.ReadInt32();
				continue;
			case 8:
				a.contribution = b.ReadInt32();
				continue;
			case 9:
				a.feat = b.ReadInt32();
				continue;
			case 10:
				a.oil = b.ReadInt32();
				continue;
			case 11:
				a.Technology = b.ReadInt32();
				continue;
			case 12:
				List<global::rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes> list12 = a.generalPackUseItemRes;
				int field12 = b.FieldNumber;
				do
				{
					SubItemToken token12_ = ProtoReader.StartSubItem(b);
					list12.Add(ReadGeneralPackUseItemRes(null, b));
					ProtoReader.EndSubItem(token12_, b);
				} while (b.TryReadFieldHeader(field12));
				continue;
			case 13:
				List<global::rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip> list13 = a.roleWarShip;
				int field13 = b.FieldNumber;
				do
				{
					SubItemToken token13_ = ProtoReader.StartSubItem(b);
					list13.Add(ReadRoleWarShip(null, b));
					ProtoReader.EndSubItem(token13_, b);
				} while (b.TryReadFieldHeader(field13));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Random_Copy_Chest_Res(), b);
		return a;
	}

	/// <summary>
	/// Only errorCode, unconditional.
	/// </summary>
	private static void WriteGS2C_Buy_Oil_Res(global::rennotia.GS2C_Buy_Oil_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Buy_Oil_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Buy_Oil_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode from field 1.
	/// </summary>
	private static global::rennotia.GS2C_Buy_Oil_Res ReadGS2C_Buy_Oil_Res(global::rennotia.GS2C_Buy_Oil_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Buy_Oil_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Buy_Oil_Res(), b);
		return a;
	}

	/// <summary>
	/// Eight optional fields: seven ints skipped at 0 and isGrub only when true, so a default
	/// BI_ArmySoul_Mes has an empty body.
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
	/// Reads soul id, level, experience values, property type and value, and isGrub.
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
	/// errorCode is always written, roleFormation as a nested message at 2 when not null, and
	/// maxShipNum at 3 when non-zero.
	/// </summary>
	private static void WriteFormation_StartUsing_Res(global::rennotia.Formation_StartUsing_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Formation_StartUsing_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Formation_StartUsing_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		global::rennotia.Role_Formation value2 = a.roleFormation;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(value2, b);
			WriteRole_Formation(value2, b);
			ProtoWriter.EndSubItem(token2, b);
		}
		int value3 = a.maxShipNum;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
	}

	/// <summary>
	/// Field 2 merges into the existing roleFormation, including its location and point lists,
	/// which keep growing if field 2 appears twice.
	/// </summary>
	private static global::rennotia.Formation_StartUsing_Res ReadFormation_StartUsing_Res(global::rennotia.Formation_StartUsing_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Formation_StartUsing_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				global::rennotia.Role_Formation value2 = ReadRole_Formation(a.roleFormation, b);
				ProtoReader.EndSubItem(token2, b);
				if (value2 != null)
					a.roleFormation = value2;
				continue;
			case 3:
				a.maxShipNum = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Formation_StartUsing_Res(), b);
		return a;
	}

	/// <summary>
	/// battleStatus here is a plain int, not the Battle_Status enum, and is skipped at 0.
	/// </summary>
	private static void WriteGS2C_PortContend_Start_Battle_Res(global::rennotia.GS2C_PortContend_Start_Battle_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortContend_Start_Battle_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortContend_Start_Battle_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.battleStatus;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
	}

	/// <summary>
	/// Reads errorCode and the integer battleStatus without any enum mapping.
	/// </summary>
	private static global::rennotia.GS2C_PortContend_Start_Battle_Res ReadGS2C_PortContend_Start_Battle_Res(global::rennotia.GS2C_PortContend_Start_Battle_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortContend_Start_Battle_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.battleStatus = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortContend_Start_Battle_Res(), b);
		return a;
	}

	/// <summary>
	/// Fieldless request; only the subtype check runs.
	/// </summary>
	private static void WriteC2GS_PortContend_Buy_Command_Req(global::rennotia.C2GS_PortContend_Buy_Command_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_PortContend_Buy_Command_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_PortContend_Buy_Command_Req), a.GetType());
	}

	/// <summary>
	/// Skips all fields.
	/// </summary>
	private static global::rennotia.C2GS_PortContend_Buy_Command_Req ReadC2GS_PortContend_Buy_Command_Req(global::rennotia.C2GS_PortContend_Buy_Command_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortContend_Buy_Command_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortContend_Buy_Command_Req(), b);
		return a;
	}

	/// <summary>
	/// Only errorCode, unconditional.
	/// </summary>
	private static void WriteCheck_Player_Name_Res(global::rennotia.Check_Player_Name_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Check_Player_Name_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Check_Player_Name_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode from field 1.
	/// </summary>
	private static global::rennotia.Check_Player_Name_Res ReadCheck_Player_Name_Res(global::rennotia.Check_Player_Name_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Check_Player_Name_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.Check_Player_Name_Res(), b);
		return a;
	}

	/// <summary>
	/// teamID and memberID are both unconditional.
	/// </summary>
	private static void WriteC2GS_PortDefense_Exit_Team_Req(global::rennotia.C2GS_PortDefense_Exit_Team_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_PortDefense_Exit_Team_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_PortDefense_Exit_Team_Req), a.GetType());
		int value1 = a.teamID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.memberID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads teamID and memberID from fields 1 and 2.
	/// </summary>
	private static global::rennotia.C2GS_PortDefense_Exit_Team_Req ReadC2GS_PortDefense_Exit_Team_Req(global::rennotia.C2GS_PortDefense_Exit_Team_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortDefense_Exit_Team_Req(), b);
			switch (num)
			{
			case 1:
				a.teamID = b.ReadInt32();
				continue;
			case 2:
				a.memberID = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortDefense_Exit_Team_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written; userId and serverId only when non-zero; sessionKey and version
	/// only when neither null nor empty.
	/// </summary>
	private static void WriteLogin_Res(global::rennotia.Login_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Login_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Login_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.userId;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		string value3 = a.sessionKey;
		if (value3 != null && value3 != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		int value4 = a.serverId;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		string value5 = a.version;
		if (value5 != null && value5 != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(value5, b);
		}
	}

	/// <summary>
	/// Reads the five login fields; a missing sessionKey or version keeps its starting value, which
	/// may be null.
	/// </summary>
	private static global::rennotia.Login_Res ReadLogin_Res(global::rennotia.Login_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Login_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.userId = b.ReadInt32();
				continue;
			case 3:
				a.sessionKey = b.ReadString();
				continue;
			case 4:
				a.serverId = b.ReadInt32();
				continue;
			case 5:
				a.version = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Login_Res(), b);
		return a;
	}

	/// <summary>
	/// loginDays, itemCount and itemTypeId are each skipped at 0.
	/// </summary>
	private static void WritePackage_Items(global::rennotia.Package_Items a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Package_Items))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Package_Items), a.GetType());
		int value1 = a.loginDays;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.itemCount;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.itemTypeId;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
	}

	/// <summary>
	/// Reads the three fields of one package entry.
	/// </summary>
	private static global::rennotia.Package_Items ReadPackage_Items(global::rennotia.Package_Items a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Package_Items(), b);
			switch (num)
			{
			case 1:
				a.loginDays = b.ReadInt32();
				continue;
			case 2:
				a.itemCount = b.ReadInt32();
				continue;
			case 3:
				a.itemTypeId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Package_Items(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written, loginPackageReceiveDay when non-zero, loginPackageIsReceive
	/// when true, then each Package_Items entry at field 4.
	/// </summary>
	private static void WriteGS2C_Login_Package_List_Res(global::rennotia.GS2C_Login_Package_List_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Login_Package_List_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Login_Package_List_Res), a.GetType());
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
		List<global::rennotia.Package_Items> list4 = a.packageItems;
		if (list4 != null)
		{
			foreach (global::rennotia.Package_Items item4 in list4)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, b);
				SubItemToken token4 = ProtoWriter.StartSubItem(item4, b);
				WritePackage_Items(item4, b);
				ProtoWriter.EndSubItem(token4, b);
			}
		}
	}

	/// <summary>
	/// Appends each field 4 entry to packageItems.
	/// </summary>
	private static global::rennotia.GS2C_Login_Package_List_Res ReadGS2C_Login_Package_List_Res(global::rennotia.GS2C_Login_Package_List_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Login_Package_List_Res(), b);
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
			case 4:
				List<global::rennotia.Package_Items> list4 = a.packageItems;
				int field4 = b.FieldNumber;
				do
				{
					SubItemToken token4_ = ProtoReader.StartSubItem(b);
					list4.Add(ReadPackage_Items(null, b));
					ProtoReader.EndSubItem(token4_, b);
				} while (b.TryReadFieldHeader(field4));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Login_Package_List_Res(), b);
		return a;
	}

	/// <summary>
	/// reasonCode is always written, then each Item_Pack at field 2. Every entry recurses through
	/// WriteItem_Pack into Player_Item and its four nested parts, so one list element can hold
	/// several levels of length prefixes.
	/// </summary>
	private static void WriteSend_Item_Pack(global::rennotia.Send_Item_Pack a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Send_Item_Pack))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Send_Item_Pack), a.GetType());
		int value1 = a.reasonCode;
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
	/// Reads reasonCode and appends Item_Pack entries built from scratch for each field 2.
	/// </summary>
	private static global::rennotia.Send_Item_Pack ReadSend_Item_Pack(global::rennotia.Send_Item_Pack a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Send_Item_Pack(), b);
			switch (num)
			{
			case 1:
				a.reasonCode = b.ReadInt32();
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
			ProtoReader.NoteObject(a = new global::rennotia.Send_Item_Pack(), b);
		return a;
	}

	/// <summary>
	/// roleId as field 1, unconditional.
	/// </summary>
	private static void WriteC2GS_Arena_Ranking_Top_Req(global::rennotia.C2GS_Arena_Ranking_Top_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Arena_Ranking_Top_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Arena_Ranking_Top_Req), a.GetType());
		int value1 = a.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads roleId from field 1.
	/// </summary>
	private static global::rennotia.C2GS_Arena_Ranking_Top_Req ReadC2GS_Arena_Ranking_Top_Req(global::rennotia.C2GS_Arena_Ranking_Top_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Arena_Ranking_Top_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Arena_Ranking_Top_Req(), b);
		return a;
	}

	/// <summary>
	/// copyId as field 1, unconditional.
	/// </summary>
	private static void WriteC2GS_Raid_GetStatus_Req(global::rennotia.C2GS_Raid_GetStatus_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Raid_GetStatus_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Raid_GetStatus_Req), a.GetType());
		int value1 = a.copyId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads copyId from field 1.
	/// </summary>
	private static global::rennotia.C2GS_Raid_GetStatus_Req ReadC2GS_Raid_GetStatus_Req(global::rennotia.C2GS_Raid_GetStatus_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Raid_GetStatus_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Raid_GetStatus_Req(), b);
		return a;
	}

	/// <summary>
	/// taskId, beginPercent and percent are each skipped at 0.
	/// </summary>
	private static void WriteTaskDailyInfo(global::rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo), a.GetType());
		int value1 = a.taskId;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.beginPercent;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.percent;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
	}

	/// <summary>
	/// Reads the three fields of one daily task entry.
	/// </summary>
	private static global::rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo ReadTaskDailyInfo(global::rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo(), b);
			switch (num)
			{
			case 1:
				a.taskId = b.ReadInt32();
				continue;
			case 2:
				a.beginPercent = b.ReadInt32();
				continue;
			case 3:
				a.percent = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo(), b);
		return a;
	}

	/// <summary>
	/// errorCode, then each TaskDailyInfo at field 2.
	/// </summary>
	private static void WriteGS2C_TaskDaily_GetList_Res(global::rennotia.GS2C_TaskDaily_GetList_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_TaskDaily_GetList_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_TaskDaily_GetList_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo> list2 = a.tasks;
		if (list2 != null)
		{
			foreach (global::rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WriteTaskDailyInfo(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
	}

	/// <summary>
	/// Appends each entry to tasks.
	/// </summary>
	private static global::rennotia.GS2C_TaskDaily_GetList_Res ReadGS2C_TaskDaily_GetList_Res(global::rennotia.GS2C_TaskDaily_GetList_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_TaskDaily_GetList_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo> list2 = a.tasks;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadTaskDailyInfo(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_TaskDaily_GetList_Res(), b);
		return a;
	}

	/// <summary>
	/// reasonCode, then each Role_WarShip at field 2 through WriteRole_WarShip, which nests base,
	/// property and two Item_Pack lists.
	/// </summary>
	private static void WriteSend_Role_Warship(global::rennotia.Send_Role_Warship a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Send_Role_Warship))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Send_Role_Warship), a.GetType());
		int value1 = a.reasonCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.Role_WarShip> list2 = a.roleWarShipList;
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
	/// Appends each Role_WarShip to roleWarShipList; ReadRole_WarShip reads the nested parts within
	/// each entry's length.
	/// </summary>
	private static global::rennotia.Send_Role_Warship ReadSend_Role_Warship(global::rennotia.Send_Role_Warship a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Send_Role_Warship(), b);
			switch (num)
			{
			case 1:
				a.reasonCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.Role_WarShip> list2 = a.roleWarShipList;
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
			ProtoReader.NoteObject(a = new global::rennotia.Send_Role_Warship(), b);
		return a;
	}

	/// <summary>
	/// id as field 1, unconditional.
	/// </summary>
	private static void WriteC2GS_ItemMall_Buy_Req(global::rennotia.C2GS_ItemMall_Buy_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_ItemMall_Buy_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_ItemMall_Buy_Req), a.GetType());
		int value1 = a.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads id from field 1.
	/// </summary>
	private static global::rennotia.C2GS_ItemMall_Buy_Req ReadC2GS_ItemMall_Buy_Req(global::rennotia.C2GS_ItemMall_Buy_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_ItemMall_Buy_Req(), b);
			switch (num)
			{
			case 1:
				a.id = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_ItemMall_Buy_Req(), b);
		return a;
	}

	/// <summary>
	/// roleId and skillId, both unconditional.
	/// </summary>
	private static void WriteC2GS_Skill_Change_Req(global::rennotia.C2GS_Skill_Change_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Skill_Change_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Skill_Change_Req), a.GetType());
		int value1 = a.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.skillId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads roleId and skillId from fields 1 and 2.
	/// </summary>
	private static global::rennotia.C2GS_Skill_Change_Req ReadC2GS_Skill_Change_Req(global::rennotia.C2GS_Skill_Change_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Skill_Change_Req(), b);
			switch (num)
			{
			case 1:
				a.roleId = b.ReadInt32();
				continue;
			case 2:
				a.skillId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Skill_Change_Req(), b);
		return a;
	}

	/// <summary>
	/// loginDay as field 1, unconditional.
	/// </summary>
	private static void WriteC2GS_Receive_Login_Package_Req(global::rennotia.C2GS_Receive_Login_Package_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Receive_Login_Package_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Receive_Login_Package_Req), a.GetType());
		int value1 = a.loginDay;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads loginDay from field 1.
	/// </summary>
	private static global::rennotia.C2GS_Receive_Login_Package_Req ReadC2GS_Receive_Login_Package_Req(global::rennotia.C2GS_Receive_Login_Package_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Receive_Login_Package_Req(), b);
			switch (num)
			{
			case 1:
				a.loginDay = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Receive_Login_Package_Req(), b);
		return a;
	}

	/// <summary>
	/// roleId as field 1, unconditional.
	/// </summary>
	private static void WriteC2GS_Reconnection_Req(global::rennotia.C2GS_Reconnection_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Reconnection_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Reconnection_Req), a.GetType());
		int value1 = a.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads roleId from field 1.
	/// </summary>
	private static global::rennotia.C2GS_Reconnection_Req ReadC2GS_Reconnection_Req(global::rennotia.C2GS_Reconnection_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Reconnection_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Reconnection_Req(), b);
		return a;
	}

	/// <summary>
	/// warShipName is written when not null, so empty names are sent; fields 2 to 6 are always
	/// written, and warShipNextExp only when non-zero.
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
	/// Reads the seven base fields.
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
	/// Every field uses -1 as its omitted value, so 0 is written and -1 is not. Numbering jumps
	/// from 8 to 41: fields 41 to 44 need two-byte tags, for example (41 &lt;&lt; 3) | 0 = 328, the
	/// varint 0xC8 0x02.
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
	/// Reads fields 1 to 8 and 41 to 44. An absent field keeps its starting value; the writer's -1
	/// omission comes back as -1 only if the instance starts out holding -1.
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
	/// roleWarShipId and roleCurrentLife are always written; evolutionLevel is skipped at 0 and
	/// generalListId at -1. The base and property parts are nested at 5 and 6, and equipment and
	/// doctrine Item_Pack lists at 7 and 8.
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
			// Equipment and doctrine entries share WriteItem_Pack; only the field number, 7 or 8,
			// tells the reader which list an entry belongs to.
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
	/// Fields 5 and 6 merge into the existing nested parts; fields 7 and 8 append new Item_Pack
	/// instances to their respective lists.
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
	/// lotteryCount as field 1, unconditional.
	/// </summary>
	private static void WriteC2GS_TreasureIsland_Lottery_Req(global::rennotia.C2GS_TreasureIsland_Lottery_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_TreasureIsland_Lottery_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_TreasureIsland_Lottery_Req), a.GetType());
		int value1 = a.lotteryCount;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads lotteryCount from field 1.
	/// </summary>
	private static global::rennotia.C2GS_TreasureIsland_Lottery_Req ReadC2GS_TreasureIsland_Lottery_Req(global::rennotia.C2GS_TreasureIsland_Lottery_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_TreasureIsland_Lottery_Req(), b);
			switch (num)
			{
			case 1:
				a.lotteryCount = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_TreasureIsland_Lottery_Req(), b);
		return a;
	}

	/// <summary>
	/// Fieldless request; only the subtype check runs.
	/// </summary>
	private static void WriteC2GS_TreasureIsland_Initial_Req(global::rennotia.C2GS_TreasureIsland_Initial_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_TreasureIsland_Initial_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_TreasureIsland_Initial_Req), a.GetType());
	}

	/// <summary>
	/// Skips all fields.
	/// </summary>
	private static global::rennotia.C2GS_TreasureIsland_Initial_Req ReadC2GS_TreasureIsland_Initial_Req(global::rennotia.C2GS_TreasureIsland_Initial_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_TreasureIsland_Initial_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_TreasureIsland_Initial_Req(), b);
		return a;
	}

	/// <summary>
	/// itemName is an int here, not a string, and both fields are always written.
	/// </summary>
	private static void WriteTreasureLog(global::rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog), a.GetType());
		int value1 = a.itemName;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.itemNum;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads itemName and itemNum as varints.
	/// </summary>
	private static global::rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog ReadTreasureLog(global::rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog(), b);
			switch (num)
			{
			case 1:
				a.itemName = b.ReadInt32();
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written, then prizeId as unpacked repeated ints at field 2 (tag 0x10
	/// before each value), then TreasureLog entries at field 3.
	/// </summary>
	private static void WriteGS2C_TreasureIsland_Lottery_Res(global::rennotia.GS2C_TreasureIsland_Lottery_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_TreasureIsland_Lottery_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_TreasureIsland_Lottery_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<int> list2 = a.prizeId;
		if (list2 != null)
		{
			foreach (int item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(item2, b);
			}
		}
		List<global::rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog> list3 = a.treasureLogs;
		if (list3 != null)
		{
			foreach (global::rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog item3 in list3)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				SubItemToken token3 = ProtoWriter.StartSubItem(item3, b);
				WriteTreasureLog(item3, b);
				ProtoWriter.EndSubItem(token3, b);
			}
		}
	}

	/// <summary>
	/// Field 2 accepts both packed and unpacked encodings, the same way ReadGS2C_Send_Degree_Up_Res
	/// does; field 3 appends TreasureLog entries.
	/// </summary>
	private static global::rennotia.GS2C_TreasureIsland_Lottery_Res ReadGS2C_TreasureIsland_Lottery_Res(global::rennotia.GS2C_TreasureIsland_Lottery_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_TreasureIsland_Lottery_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<int> list2 = a.prizeId;
				// A packed prizeId block arrives with tag 0x12 and a length; each varint inside
				// becomes one list entry until HasSubValue reports the block is used up.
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
			case 3:
				List<global::rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog> list3 = a.treasureLogs;
				int field3 = b.FieldNumber;
				do
				{
					SubItemToken token3_ = ProtoReader.StartSubItem(b);
					list3.Add(ReadTreasureLog(null, b));
					ProtoReader.EndSubItem(token3_, b);
				} while (b.TryReadFieldHeader(field3));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_TreasureIsland_Lottery_Res(), b);
		return a;
	}

	/// <summary>
	/// roleId is always written and portId only when non-zero. The five parts (base, wealth,
	/// degree, vip, rank) are written at fields 3 to 7 when not null, each framed by its own
	/// sub-item, and modifyTon at 8 when non-zero.
	/// </summary>
	private static void WritePlayer_Role(global::rennotia.Player_Role a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Player_Role))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role), a.GetType());
		int value1 = a.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.portId;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		global::rennotia.Player_Role.Player_Role_Base value3 = a.playerRoleBase;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token3 = ProtoWriter.StartSubItem(value3, b);
			WritePlayer_Role_Base(value3, b);
			ProtoWriter.EndSubItem(token3, b);
		}
		global::rennotia.Player_Role.Player_Role_Wealth value4 = a.playerRoleWealth;
		if (value4 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			SubItemToken token4 = ProtoWriter.StartSubItem(value4, b);
			WritePlayer_Role_Wealth(value4, b);
			ProtoWriter.EndSubItem(token4, b);
		}
		global::rennotia.Player_Role.Player_Role_Degree value5 = a.playerRoleDegree;
		if (value5 != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			SubItemToken token5 = ProtoWriter.StartSubItem(value5, b);
			WritePlayer_Role_Degree(value5, b);
			ProtoWriter.EndSubItem(token5, b);
		}
		global::rennotia.Player_Role.Player_Role_Vip value6 = a.playerRoleVip;
		if (value6 != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, b);
			SubItemToken token6 = ProtoWriter.StartSubItem(value6, b);
			WritePlayer_Role_Vip(value6, b);
			ProtoWriter.EndSubItem(token6, b);
		}
		global::rennotia.Player_Role.Player_Role_Rank value7 = a.playerRoleRank;
		if (value7 != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, b);
			SubItemToken token7 = ProtoWriter.StartSubItem(value7, b);
			WritePlayer_Role_Rank(value7, b);
			ProtoWriter.EndSubItem(token7, b);
		}
		int value8 = a.modifyTon;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
	}

	/// <summary>
	/// Each nested part passes its current value into its reader, so a repeated field merges into
	/// the same part; rank lists in particular keep accumulating.
	/// </summary>
	private static global::rennotia.Player_Role ReadPlayer_Role(global::rennotia.Player_Role a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Player_Role(), b);
			switch (num)
			{
			case 1:
				a.roleId = b.ReadInt32();
				continue;
			case 2:
				a.portId = b.ReadInt32();
				continue;
			case 3:
				SubItemToken token3 = ProtoReader.StartSubItem(b);
				global::rennotia.Player_Role.Player_Role_Base value3 = ReadPlayer_Role_Base(a.playerRoleBase, b);
				ProtoReader.EndSubItem(token3, b);
				if (value3 != null)
					a.playerRoleBase = value3;
				continue;
			case 4:
				SubItemToken token4 = ProtoReader.StartSubItem(b);
				global::rennotia.Player_Role.Player_Role_Wealth value4 = ReadPlayer_Role_Wealth(a.playerRoleWealth, b);
				ProtoReader.EndSubItem(token4, b);
				if (value4 != null)
					a.playerRoleWealth = value4;
				continue;
			case 5:
				SubItemToken token5 = ProtoReader.StartSubItem(b);
				global::rennotia.Player_Role.Player_Role_Degree value5 = ReadPlayer_Role_Degree(a.playerRoleDegree, b);
				ProtoReader.EndSubItem(token5, b);
				if (value5 != null)
					a.playerRoleDegree = value5;
				continue;
			case 6:
				SubItemToken token6 = ProtoReader.StartSubItem(b);
				global::rennotia.Player_Role.Player_Role_Vip value6 = ReadPlayer_Role_Vip(a.playerRoleVip, b);
				ProtoReader.EndSubItem(token6, b);
				if (value6 != null)
					a.playerRoleVip = value6;
				continue;
			case 7:
				SubItemToken token7 = ProtoReader.StartSubItem(b);
				global::rennotia.Player_Role.Player_Role_Rank value7 = ReadPlayer_Role_Rank(a.playerRoleRank, b);
				ProtoReader.EndSubItem(token7, b);
				if (value7 != null)
					a.playerRoleRank = value7;
				continue;
			case 8:
				a.modifyTon = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Player_Role(), b);
		return a;
	}

	/// <summary>
	/// Fields 1 to 5 are always written, including a false roleUsedFormaition; shipLimit only when
	/// non-zero; then location entries at 7 and point entries at 8.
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
	/// Reads the scalar fields and appends to formationLocationList and formationPointLocationList,
	/// both of which must already be allocated.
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
	/// Writes its own field header 1 before the value, producing a complete one-field message such
	/// as 0x08 0x02 for BATTLE_DEATH, unlike the message writers, which write the status inline
	/// under their own field numbers. Each member maps to a fixed wire number 0 to 3; any other
	/// value goes to ThrowEnumException.
	/// </summary>
	private static void WriteBattle_Status(global::rennotia.Battle_Status a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		switch (a)
		{
		case global::rennotia.Battle_Status.BATTLE_WAITTING: ProtoWriter.WriteInt32(0, b); return;
		case global::rennotia.Battle_Status.BATTLE_FIGHTING: ProtoWriter.WriteInt32(1, b); return;
		case global::rennotia.Battle_Status.BATTLE_DEATH: ProtoWriter.WriteInt32(2, b); return;
		case global::rennotia.Battle_Status.BATTLE_LIVE: ProtoWriter.WriteInt32(3, b); return;
		default: ProtoWriter.ThrowEnumException(b, a); return;
		}
	}

	/// <summary>
	/// Reads a bare varint without a header, since callers such as ReadMember_Battle_Info have
	/// already consumed theirs. 0 to 3 map to the four members; any other number, for example 7,
	/// goes to ThrowEnumException, and a is the result on that path if the call returns.
	/// </summary>
	private static global::rennotia.Battle_Status ReadBattle_Status(global::rennotia.Battle_Status a, ProtoReader b)
	{
		int num = b.ReadInt32();
		switch (num)
		{
		case 0: return global::rennotia.Battle_Status.BATTLE_WAITTING;
		case 1: return global::rennotia.Battle_Status.BATTLE_FIGHTING;
		case 2: return global::rennotia.Battle_Status.BATTLE_DEATH;
		case 3: return global::rennotia.Battle_Status.BATTLE_LIVE;
		default: b.ThrowEnumException(typeof(global::rennotia.Battle_Status), num); return a;
		}
	}

	/// <summary>
	/// Both ints are always written, so a location with id 0 and warship 0 still costs four bytes.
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
	/// Reads roleFormationLocationId and roleWarShipId.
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
	/// Writes field header 1 and then the wire number 0 to 4 for the five statuses; TEAM_REMOVE
	/// becomes 0x08 0x04, and an unlisted value goes to ThrowEnumException.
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
	/// Maps wire numbers 0 to 4 back to the statuses; 5 or any other number goes to
	/// ThrowEnumException, with a as the result on that path.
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
	/// The wire numbers are not contiguous: 1 to 4, then 11 to 13, then 21 and 22. MoneyBuffer, for
	/// example, is written as 0x08 0x0B.
	/// </summary>
	private static void WriteFallGroupTreasureType(global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType a, ProtoWriter b)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		switch (a)
		{
		case global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Nothing: ProtoWriter.WriteInt32(1, b); return;
		case global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.FallGroup: ProtoWriter.WriteInt32(2, b); return;
		case global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Repair: ProtoWriter.WriteInt32(3, b); return;
		case global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Mines: ProtoWriter.WriteInt32(4, b); return;
		case global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.MoneyBuffer: ProtoWriter.WriteInt32(11, b); return;
		case global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.FeatBuffer: ProtoWriter.WriteInt32(12, b); return;
		case global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.ExpBuffer: ProtoWriter.WriteInt32(13, b); return;
		case global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.CodeBreaking: ProtoWriter.WriteInt32(21, b); return;
		case global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.RepairShip: ProtoWriter.WriteInt32(22, b); return;
		default: ProtoWriter.ThrowEnumException(b, a); return;
		}
	}

	/// <summary>
	/// Only the nine listed numbers are accepted: 12 gives FeatBuffer, while 0, 5 or 14 go to
	/// ThrowEnumException. Because Nothing is 1, a zero on the wire is rejected rather than read as
	/// Nothing.
	/// </summary>
	private static global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType ReadFallGroupTreasureType(global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType a, ProtoReader b)
	{
		int num = b.ReadInt32();
		switch (num)
		{
		case 1: return global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Nothing;
		case 2: return global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.FallGroup;
		case 3: return global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Repair;
		case 4: return global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Mines;
		case 11: return global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.MoneyBuffer;
		case 12: return global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.FeatBuffer;
		case 13: return global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.ExpBuffer;
		case 21: return global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.CodeBreaking;
		case 22: return global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.RepairShip;
		default: b.ThrowEnumException(typeof(global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType), num); return a;
		}
	}

	/// <summary>
	/// packType and serialNumber are always written; playerItem is nested at field 3 only when not
	/// null, framed around WritePlayer_Item.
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
	/// Field 3 merges into the existing playerItem through ReadPlayer_Item, whose own parts merge
	/// the same way.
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
	/// campId, countryId and admiralGender are always written; admiralName, admiralAvatar and
	/// roleFleetName whenever they are not null, so empty strings are sent with length 0.
	/// </summary>
	private static void WritePlayer_Role_Base(global::rennotia.Player_Role.Player_Role_Base a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Player_Role.Player_Role_Base))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role.Player_Role_Base), a.GetType());
		int value1 = a.campId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.countryId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		string value3 = a.admiralName;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		string value4 = a.admiralAvatar;
		if (value4 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(value4, b);
		}
		int value5 = a.admiralGender;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteInt32(value5, b);
		string value6 = a.roleFleetName;
		if (value6 != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, b);
			ProtoWriter.WriteString(value6, b);
		}
	}

	/// <summary>
	/// Reads the six base fields; names come back as "" when sent empty.
	/// </summary>
	private static global::rennotia.Player_Role.Player_Role_Base ReadPlayer_Role_Base(global::rennotia.Player_Role.Player_Role_Base a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Player_Role.Player_Role_Base(), b);
			switch (num)
			{
			case 1:
				a.campId = b.ReadInt32();
				continue;
			case 2:
				a.countryId = b.ReadInt32();
				continue;
			case 3:
				a.admiralName = b.ReadString();
				continue;
			case 4:
				a.admiralAvatar = b.ReadString();
				continue;
			case 5:
				a.admiralGender = b.ReadInt32();
				continue;
			case 6:
				a.roleFleetName = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Player_Role.Player_Role_Base(), b);
		return a;
	}

	/// <summary>
	/// All eight wealth values are always written, so even an all-zero wealth block costs sixteen
	/// bytes: eight one-byte tags, each followed by 0x00.
	/// </summary>
	private static void WritePlayer_Role_Wealth(global::rennotia.Player_Role.Player_Role_Wealth a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Player_Role.Player_Role_Wealth))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role.Player_Role_Wealth), a.GetType());
		int value1 = a.roleIngot;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.roleMoney;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.roleOil;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
		int value4 = a.roleMostOil;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(value4, b);
		int value5 = a.roleTechnology;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteInt32(value5, b);
		int value6 = a.changeValue;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteInt32(value6, b);
		int value7 = a.honour;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
		ProtoWriter.WriteInt32(value7, b);
		int value8 = a.strength;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
		ProtoWriter.WriteInt32(value8, b);
	}

	/// <summary>
	/// Reads ingot, money, oil, most oil, technology, changeValue, honour and strength from fields
	/// 1 to 8.
	/// </summary>
	private static global::rennotia.Player_Role.Player_Role_Wealth ReadPlayer_Role_Wealth(global::rennotia.Player_Role.Player_Role_Wealth a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Player_Role.Player_Role_Wealth(), b);
			switch (num)
			{
			case 1:
				a.roleIngot = b.ReadInt32();
				continue;
			case 2:
				a.roleMoney = b.ReadInt32();
				continue;
			case 3:
				a.roleOil = b.ReadInt32();
				continue;
			case 4:
				a.roleMostOil = b.ReadInt32();
				continue;
			case 5:
				a.roleTechnology = b.ReadInt32();
				continue;
			case 6:
				a.changeValue = b.ReadInt32();
				continue;
			case 7:
				a.honour = b.ReadInt32();
				continue;
			case 8:
				a.strength = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Player_Role.Player_Role_Wealth(), b);
		return a;
	}

	/// <summary>
	/// generalDegree, generalExp and nextLevelExp are always written.
	/// </summary>
	private static void WritePlayer_Role_Degree(global::rennotia.Player_Role.Player_Role_Degree a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Player_Role.Player_Role_Degree))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role.Player_Role_Degree), a.GetType());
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
	/// Reads the three degree fields.
	/// </summary>
	private static global::rennotia.Player_Role.Player_Role_Degree ReadPlayer_Role_Degree(global::rennotia.Player_Role.Player_Role_Degree a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Player_Role.Player_Role_Degree(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.Player_Role.Player_Role_Degree(), b);
		return a;
	}

	/// <summary>
	/// vipDegree, rechargeIngot and nextLevelRequireIngot are always written.
	/// </summary>
	private static void WritePlayer_Role_Vip(global::rennotia.Player_Role.Player_Role_Vip a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Player_Role.Player_Role_Vip))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role.Player_Role_Vip), a.GetType());
		int value1 = a.vipDegree;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.rechargeIngot;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.nextLevelRequireIngot;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
	}

	/// <summary>
	/// Reads the three vip fields.
	/// </summary>
	private static global::rennotia.Player_Role.Player_Role_Vip ReadPlayer_Role_Vip(global::rennotia.Player_Role.Player_Role_Vip a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Player_Role.Player_Role_Vip(), b);
			switch (num)
			{
			case 1:
				a.vipDegree = b.ReadInt32();
				continue;
			case 2:
				a.rechargeIngot = b.ReadInt32();
				continue;
			case 3:
				a.nextLevelRequireIngot = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Player_Role.Player_Role_Vip(), b);
		return a;
	}

	/// <summary>
	/// roleRank, roleFeat and nextLevelFeat are always written; skills and nextSkills follow as
	/// unpacked repeated ints at fields 4 and 5, so an empty or null list adds nothing.
	/// </summary>
	private static void WritePlayer_Role_Rank(global::rennotia.Player_Role.Player_Role_Rank a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Player_Role.Player_Role_Rank))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role.Player_Role_Rank), a.GetType());
		int value1 = a.roleRank;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.roleFeat;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.nextLevelFeat;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
		List<int> list4 = a.skills;
		if (list4 != null)
		{
			foreach (int item4 in list4)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
				ProtoWriter.WriteInt32(item4, b);
			}
		}
		List<int> list5 = a.nextSkills;
		if (list5 != null)
		{
			foreach (int item5 in list5)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
				ProtoWriter.WriteInt32(item5, b);
			}
		}
	}

	/// <summary>
	/// Both int lists accept packed and unpacked input. Reading into an existing rank appends to
	/// its lists, so a second field 4 run, or a merge from a repeated parent field, adds to the
	/// skills already there.
	/// </summary>
	private static global::rennotia.Player_Role.Player_Role_Rank ReadPlayer_Role_Rank(global::rennotia.Player_Role.Player_Role_Rank a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Player_Role.Player_Role_Rank(), b);
			switch (num)
			{
			case 1:
				a.roleRank = b.ReadInt32();
				continue;
			case 2:
				a.roleFeat = b.ReadInt32();
				continue;
			case 3:
				a.nextLevelFeat = b.ReadInt32();
				continue;
			case 4:
				List<int> list4 = a.skills;
				// Packed input for field 4 arrives as tag 0x22 with a length; each varint in the
				// block is appended.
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
				List<int> list5 = a.nextSkills;
				// Same handling for field 5, whose packed tag is 0x2A.
				if (b.WireType == WireType.String)
				{
					SubItemToken token5 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
						list5.Add(b.ReadInt32());
					ProtoReader.EndSubItem(token5, b);
					continue;
				}
				int field5 = b.FieldNumber;
				do
				{
					list5.Add(b.ReadInt32());
				} while (b.TryReadFieldHeader(field5));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Player_Role.Player_Role_Rank(), b);
		return a;
	}

	/// <summary>
	/// roleFormationPointId, bufferId and bufferValue are always written; bufferType is a string
	/// skipped when null or empty.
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
	/// Reads the four point fields; bufferType is read as a string.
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
	/// Player_Item_ID is a 64-bit value always written as field 1; the base, property, doctrine and
	/// army soul parts are nested at fields 2 to 5 when not null.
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
	/// Field 1 is read with ReadInt64; fields 2 to 5 merge into the existing parts through their
	/// readers.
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
	/// itemId, amount and strengthenLevel are always written.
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
	/// Reads the three base fields.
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
	/// Every field is omitted at -1. Numbers come in groups 1 to 9, 21 to 27, 41 to 43 and 51;
	/// every number from 16 upward takes a two-byte tag, for example (51 &lt;&lt; 3) | 0 = 408, the
	/// varint 0x98 0x03.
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
	/// Reads all twenty property fields by number; any field missing from the input keeps its
	/// starting value, so the omitted -1 comes back only when the instance starts out holding -1.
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
	/// upgradeItemId and doctrineSuccinctNum are always written; the three slot and value pairs
	/// (fields 3 to 8) are each omitted at -1, so an unused slot takes no bytes.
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
	/// Reads the doctrine fields; a slot whose pair was omitted keeps its starting values.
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
	/// All four army soul values are always written as fields 1 to 4.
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
	/// Reads armySoulDegree, armySoulExp, nextLevelExp and armySoulExpTotal from fields 1 to 4.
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
