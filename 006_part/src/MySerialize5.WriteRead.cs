/*
 * Converts the rennotia message classes to and from the protocol-buffers wire format by hand, with
 * one Write and one Read method per type, on top of protobuf-net's ProtoWriter and ProtoReader. A
 * Write method emits each field as a header plus a value, leaving out many fields while they hold
 * their default. It writes nested messages and list elements by placing a call to the nested
 * type's Write method between StartSubItem and EndSubItem. The matching Read method loops over
 * field headers, assigns or appends by field number, skips unknown numbers, and creates its target
 * lazily so that it can also merge into an existing instance. GetKeyImpl supplies the numeric key
 * that the Serialize switch uses to choose among the writers.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize5 : TypeModel
{
	/// <summary>
	/// Returns the zero-based position of key in knownTypes, or -1 when the type is not listed.
	/// Array.IndexOf compares Type objects for equality, so a subclass of a listed type does not
	/// match and also yields -1. The returned position is the number the Serialize switch
	/// dispatches on, so the array order and the case numbers must stay in step.
	/// </summary>
	protected override int GetKeyImpl(Type key)
	{
		return Array.IndexOf(knownTypes, key);
	}

	/// <summary>
	/// Writes a short player profile in ascending field order. errorCode is always written. Fields
	/// 2 to 9 are written only when they differ from 0, or, for the two strings, from null and
	/// empty. The formation follows as one embedded message and each warship as a separate embedded
	/// message. Parameter a must be non-null, since GetType is called on it first.
	/// </summary>
	private static void WritePlayer_Short_Info_Res(global::rennotia.Player_Short_Info_Res a, ProtoWriter b)
	{
		// The check demands the exact class, so an instance of a subclass makes
		// ThrowUnexpectedSubtype throw before anything is written. Without it, a subclass would go
		// out as its base type and its own members would be lost.
		if (a.GetType() != typeof(global::rennotia.Player_Short_Info_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Short_Info_Res), a.GetType());
		// errorCode has no default check, so a success code of 0 still costs two bytes. The header
		// 0x08 is field 1 shifted left by three, combined with wire type 0 for a varint; the value
		// byte 0x00 follows.
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.roleId;
		// From here on, 0 means absent: a roleId of 0 writes nothing. The reader assigns only the
		// fields it sees, so in that case the decoded object keeps whatever roleId it started
		// with.
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.campId;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		string value4 = a.admiralName;
		// Null and empty strings are both left out, so an empty admiralName is not sent at all. A
		// value of "abc" becomes header 0x22, length 0x03 and the three UTF-8 bytes.
		if (value4 != null && value4 != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(value4, b);
		}
		string value5 = a.roleFleetName;
		if (value5 != null && value5 != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(value5, b);
		}
		int value6 = a.admiralDegree;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.roleRank;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		int value8 = a.vipDegree;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
		int value9 = a.deviceModel;
		if (value9 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(value9, b);
		}
		// The formation is a length-delimited field (wire type 2). StartSubItem opens the block,
		// WriteRole_Formation writes its body, and EndSubItem closes it with the body's length.
		// Each StartSubItem must therefore be matched by its EndSubItem, using the same token,
		// before the next field begins.
		global::rennotia.Role_Formation value10 = a.roleFormation;
		if (value10 != null)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, b);
			SubItemToken token10 = ProtoWriter.StartSubItem(value10, b);
			WriteRole_Formation(value10, b);
			ProtoWriter.EndSubItem(token10, b);
		}
		// Warships are written unpacked: one field-11 header (0x5A) plus one length-prefixed block
		// per element, in list order. A null list and an empty list both write nothing, so the
		// reader cannot tell them apart.
		List<global::rennotia.Role_WarShip> list11 = a.rolewarShips;
		if (list11 != null)
		{
			foreach (global::rennotia.Role_WarShip item11 in list11)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.String, b);
				SubItemToken token11 = ProtoWriter.StartSubItem(item11, b);
				WriteRole_WarShip(item11, b);
				ProtoWriter.EndSubItem(token11, b);
			}
		}
	}

	/// <summary>
	/// Decodes into a when a is non-null, or into a new object otherwise, and returns that object.
	/// ReadFieldHeader yields the next field number and yields 0 at the end of the current message
	/// or sub-item, which ends the loop.
	/// </summary>
	private static global::rennotia.Player_Short_Info_Res ReadPlayer_Short_Info_Res(global::rennotia.Player_Short_Info_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			// The object is created only once a field arrives, which lets a caller-supplied
			// instance be merged into instead. NoteObject registers a freshly created instance
			// with the reader right away, before any of its fields are set.
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Player_Short_Info_Res(), b);
			switch (num)
			{
			// Scalars overwrite, so if field 1 arrives twice the later value wins. ReadInt32
			// decodes according to the wire type of the header just read.
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.roleId = b.ReadInt32();
				continue;
			case 3:
				a.campId = b.ReadInt32();
				continue;
			case 4:
				a.admiralName = b.ReadString();
				continue;
			case 5:
				a.roleFleetName = b.ReadString();
				continue;
			case 6:
				a.admiralDegree = b.ReadInt32();
				continue;
			case 7:
				a.roleRank = b.ReadInt32();
				continue;
			case 8:
				a.vipDegree = b.ReadInt32();
				continue;
			case 9:
				a.deviceModel = b.ReadInt32();
				continue;
			// Field 10 is decoded into the existing roleFormation when one is present, so fields
			// missing from this block keep their earlier values. The returned object is stored
			// only when it is non-null.
			case 10:
				SubItemToken token10 = ProtoReader.StartSubItem(b);
				global::rennotia.Role_Formation value10 = ReadRole_Formation(a.roleFormation, b);
				ProtoReader.EndSubItem(token10, b);
				if (value10 != null)
					a.roleFormation = value10;
				continue;
			// A run of consecutive field-11 entries is consumed here. After each element,
			// TryReadFieldHeader(11) moves on only if the next header is field 11 again; otherwise
			// it leaves the header for the outer ReadFieldHeader. Elements are appended to the
			// list already on the object, which is not cleared. Each element is read from null, so
			// each is a new Role_WarShip.
			case 11:
				List<global::rennotia.Role_WarShip> list11 = a.rolewarShips;
				int field11 = b.FieldNumber;
				do
				{
					SubItemToken token11_ = ProtoReader.StartSubItem(b);
					list11.Add(ReadRole_WarShip(null, b));
					ProtoReader.EndSubItem(token11_, b);
				} while (b.TryReadFieldHeader(field11));
				continue;
			// Unknown field numbers are skipped according to their wire type. Extra fields from a
			// sender with a larger schema are therefore ignored instead of failing the read.
			default:
				b.SkipField();
				continue;
			}
		}
		// A message with no fields never enters the loop, so the object is created here instead.
		// As a result this method never returns null.
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Player_Short_Info_Res(), b);
		return a;
	}

	/// <summary>
	/// Both ids are written even when they are zero, so the body is never empty. For example,
	/// roleId 5 and generalId 7 give 08 05 10 07, where field 2's header is (2 &lt;&lt; 3) | 0 =
	/// 0x10.
	/// </summary>
	private static void WriteC2GS_General_Foster_Save_Req(global::rennotia.C2GS_General_Foster_Save_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_General_Foster_Save_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_General_Foster_Save_Req), a.GetType());
		int value1 = a.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.generalId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads roleId and generalId in whatever order they arrive. A missing id keeps the value the
	/// object already had, which is the initial value on a fresh instance.
	/// </summary>
	private static global::rennotia.C2GS_General_Foster_Save_Req ReadC2GS_General_Foster_Save_Req(global::rennotia.C2GS_General_Foster_Save_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_General_Foster_Save_Req(), b);
			switch (num)
			{
			case 1:
				a.roleId = b.ReadInt32();
				continue;
			case 2:
				a.generalId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_General_Foster_Save_Req(), b);
		return a;
	}

	/// <summary>
	/// Both fields are written even at zero, unlike the optional counters of the enclosing
	/// GS2C_Quit_Copy_Res. A current life of 0 therefore travels as an explicit 10 00 rather than
	/// being left out.
	/// </summary>
	private static void WriteRoleCurrentLife(global::rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife), a.GetType());
		int value1 = a.roleWarShipId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.roleCurrentLife;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// The list reader in ReadGS2C_Quit_Copy_Res passes null, so each call builds a new
	/// RoleCurrentLife from one length-prefixed block. An empty block still yields an object, with
	/// its initial values.
	/// </summary>
	private static global::rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife ReadRoleCurrentLife(global::rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife(), b);
		return a;
	}

	/// <summary>
	/// Writes errorCode always, and roleOil, roleMoney and roleIngot only when non-zero. Each
	/// RoleCurrentLife then follows under field 5 with header 0x2A. A negative counter is non-zero
	/// and is written; as a varint, a negative int takes ten bytes.
	/// </summary>
	private static void WriteGS2C_Quit_Copy_Res(global::rennotia.GS2C_Quit_Copy_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Quit_Copy_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Quit_Copy_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.roleOil;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.roleMoney;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.roleIngot;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		// The list is walked in order and each element becomes its own sub-message, so two entries
		// give 2A, length, body, 2A, length, body. List order is preserved on the wire.
		List<global::rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife> list5 = a.roleCurrentLife;
		if (list5 != null)
		{
			foreach (global::rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife item5 in list5)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, b);
				SubItemToken token5 = ProtoWriter.StartSubItem(item5, b);
				WriteRoleCurrentLife(item5, b);
				ProtoWriter.EndSubItem(token5, b);
			}
		}
	}

	/// <summary>
	/// Counterpart of the writer above. Fields 2 to 4 are assigned only when present, so a zero
	/// counter that the writer left out does not touch the object's current value. This matters
	/// when the read merges into an existing instance.
	/// </summary>
	private static global::rennotia.GS2C_Quit_Copy_Res ReadGS2C_Quit_Copy_Res(global::rennotia.GS2C_Quit_Copy_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Quit_Copy_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.roleOil = b.ReadInt32();
				continue;
			case 3:
				a.roleMoney = b.ReadInt32();
				continue;
			case 4:
				a.roleIngot = b.ReadInt32();
				continue;
			// Consecutive field-5 blocks are read in one pass and appended to roleCurrentLife.
			// Runs of field 5 that are separated by other fields are still all appended, because
			// the outer loop comes back to this case for each later run.
			case 5:
				List<global::rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife> list5 = a.roleCurrentLife;
				int field5 = b.FieldNumber;
				do
				{
					SubItemToken token5_ = ProtoReader.StartSubItem(b);
					list5.Add(ReadRoleCurrentLife(null, b));
					ProtoReader.EndSubItem(token5_, b);
				} while (b.TryReadFieldHeader(field5));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Quit_Copy_Res(), b);
		return a;
	}

	/// <summary>
	/// The only field is written even when it is 0, so the shortest encoding of this request is 08
	/// 00.
	/// </summary>
	private static void WriteC2GS_PortDefense_Battle_Team_Req(global::rennotia.C2GS_PortDefense_Battle_Team_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_PortDefense_Battle_Team_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_PortDefense_Battle_Team_Req), a.GetType());
		int value1 = a.teamID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads teamID; any other field number is skipped.
	/// </summary>
	private static global::rennotia.C2GS_PortDefense_Battle_Team_Req ReadC2GS_PortDefense_Battle_Team_Req(global::rennotia.C2GS_PortDefense_Battle_Team_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortDefense_Battle_Team_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortDefense_Battle_Team_Req(), b);
		return a;
	}

	/// <summary>
	/// Each field here is left out at its default: ints at 0, strings at null or empty, isCanPk at
	/// false. An entry with every field at its default has an empty body. WritePlayer_Dock_Res
	/// still emits a 0x2A header and a length of 0 for such an entry, so it keeps its place in the
	/// list.
	/// </summary>
	private static void WritePlayer_Dock_Info(global::rennotia.Player_Dock_Res.Player_Dock_Info a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Player_Dock_Res.Player_Dock_Info))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Dock_Res.Player_Dock_Info), a.GetType());
		int value1 = a.roleId;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.campId;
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
		string value4 = a.roleFleetName;
		if (value4 != null && value4 != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(value4, b);
		}
		int value5 = a.admiralDegree;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.roleRank;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.vipDegree;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		int value8 = a.warshipId;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
		int value9 = a.deviceModel;
		if (value9 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(value9, b);
		}
		// This bool is written only when true, as 50 01. When false, field 10 is absent.
		bool value10 = a.isCanPk;
		if (value10 != false)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value10, b);
		}
		// Each element of isFirst gets its own field-11 varint header, so [true, false] becomes 58
		// 01 58 00. False elements are written too, which keeps the list's length and positions
		// intact.
		List<bool> list11 = a.isFirst;
		if (list11 != null)
		{
			foreach (bool item11 in list11)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
				ProtoWriter.WriteBoolean(item11, b);
			}
		}
		// isTopTen uses field 12 in the same way, with header 0x60 before each element.
		List<bool> list12 = a.isTopTen;
		if (list12 != null)
		{
			foreach (bool item12 in list12)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
				ProtoWriter.WriteBoolean(item12, b);
			}
		}
	}

	/// <summary>
	/// Decodes one dock entry. The two bool lists accept both the packed and the unpacked encoding,
	/// so input whose repeated scalars are packed also reads.
	/// </summary>
	private static global::rennotia.Player_Dock_Res.Player_Dock_Info ReadPlayer_Dock_Info(global::rennotia.Player_Dock_Res.Player_Dock_Info a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Player_Dock_Res.Player_Dock_Info(), b);
			switch (num)
			{
			case 1:
				a.roleId = b.ReadInt32();
				continue;
			case 2:
				a.campId = b.ReadInt32();
				continue;
			case 3:
				a.admiralName = b.ReadString();
				continue;
			case 4:
				a.roleFleetName = b.ReadString();
				continue;
			case 5:
				a.admiralDegree = b.ReadInt32();
				continue;
			case 6:
				a.roleRank = b.ReadInt32();
				continue;
			case 7:
				a.vipDegree = b.ReadInt32();
				continue;
			case 8:
				a.warshipId = b.ReadInt32();
				continue;
			case 9:
				a.deviceModel = b.ReadInt32();
				continue;
			case 10:
				a.isCanPk = b.ReadBoolean();
				continue;
			// When the header's wire type is String, the values are packed: the block's length
			// bounds a run of varints, and HasSubValue returns true while bytes of the block
			// remain. For example, 5A 02 01 00 yields true, then false. Otherwise each value has
			// its own header and the do-while reads the run.
			case 11:
				List<bool> list11 = a.isFirst;
				if (b.WireType == WireType.String)
				{
					SubItemToken token11 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
						list11.Add(b.ReadBoolean());
					ProtoReader.EndSubItem(token11, b);
					continue;
				}
				int field11 = b.FieldNumber;
				do
				{
					list11.Add(b.ReadBoolean());
				} while (b.TryReadFieldHeader(field11));
				continue;
			// Field 12 accepts the same two encodings: packed 62 02 01 00 and unpacked 60 01 60 00
			// both append [true, false]. Values are appended, so if both forms arrive for this
			// field the list holds their concatenation in arrival order.
			case 12:
				List<bool> list12 = a.isTopTen;
				if (b.WireType == WireType.String)
				{
					SubItemToken token12 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
						list12.Add(b.ReadBoolean());
					ProtoReader.EndSubItem(token12, b);
					continue;
				}
				int field12 = b.FieldNumber;
				do
				{
					list12.Add(b.ReadBoolean());
				} while (b.TryReadFieldHeader(field12));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Player_Dock_Res.Player_Dock_Info(), b);
		return a;
	}

	/// <summary>
	/// Writes the dock view. errorCode is always written, and portName, pkCD and totalPlayer only
	/// when not at their default. One Player_Dock_Info sub-message follows per list entry under
	/// field 5.
	/// </summary>
	private static void WritePlayer_Dock_Res(global::rennotia.Player_Dock_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Player_Dock_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Dock_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		string value2 = a.portName;
		if (value2 != null && value2 != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		// pkCD is 64-bit and goes through WriteInt64; it is left out only at 0L. A value of 300
		// encodes as 18 AC 02.
		long value3 = a.pkCD;
		if (value3 != 0L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt64(value3, b);
		}
		int value4 = a.totalPlayer;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		List<global::rennotia.Player_Dock_Res.Player_Dock_Info> list5 = a.playerDockInfo;
		if (list5 != null)
		{
			foreach (global::rennotia.Player_Dock_Res.Player_Dock_Info item5 in list5)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, b);
				SubItemToken token5 = ProtoWriter.StartSubItem(item5, b);
				WritePlayer_Dock_Info(item5, b);
				ProtoWriter.EndSubItem(token5, b);
			}
		}
	}

	/// <summary>
	/// Reads pkCD with ReadInt64 to match the 64-bit write; the int fields use ReadInt32. Scalars
	/// overwrite and list entries append.
	/// </summary>
	private static global::rennotia.Player_Dock_Res ReadPlayer_Dock_Res(global::rennotia.Player_Dock_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Player_Dock_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.portName = b.ReadString();
				continue;
			case 3:
				a.pkCD = b.ReadInt64();
				continue;
			case 4:
				a.totalPlayer = b.ReadInt32();
				continue;
			// Appends each field-5 block to playerDockInfo as a new Player_Dock_Info, without
			// clearing the list first.
			case 5:
				List<global::rennotia.Player_Dock_Res.Player_Dock_Info> list5 = a.playerDockInfo;
				int field5 = b.FieldNumber;
				do
				{
					SubItemToken token5_ = ProtoReader.StartSubItem(b);
					list5.Add(ReadPlayer_Dock_Info(null, b));
					ProtoReader.EndSubItem(token5_, b);
				} while (b.TryReadFieldHeader(field5));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Player_Dock_Res(), b);
		return a;
	}

	/// <summary>
	/// This request has no fields. After the exact-type check nothing is written, so its serialized
	/// body is zero bytes long.
	/// </summary>
	private static void WriteC2GS_Grant_ReceiveOil_Req(global::rennotia.C2GS_Grant_ReceiveOil_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Grant_ReceiveOil_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Grant_ReceiveOil_Req), a.GetType());
	}

	/// <summary>
	/// No field number is known here, so every header that arrives is skipped. The return value is
	/// the object passed in, or a new one when a was null.
	/// </summary>
	private static global::rennotia.C2GS_Grant_ReceiveOil_Req ReadC2GS_Grant_ReceiveOil_Req(global::rennotia.C2GS_Grant_ReceiveOil_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Grant_ReceiveOil_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Grant_ReceiveOil_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written and costIngot only when non-zero. On a fresh object, 0 and
	/// absent decode the same.
	/// </summary>
	private static void WriteGS2C_Arena_Reduce_CD_Res(global::rennotia.GS2C_Arena_Reduce_CD_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Arena_Reduce_CD_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Reduce_CD_Res), a.GetType());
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
	/// Reads errorCode and costIngot by field number; anything else is skipped.
	/// </summary>
	private static global::rennotia.GS2C_Arena_Reduce_CD_Res ReadGS2C_Arena_Reduce_CD_Res(global::rennotia.GS2C_Arena_Reduce_CD_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Reduce_CD_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Reduce_CD_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written and fields 2 to 7 only when non-zero. For example, errorCode 0
	/// and placeId 3, with everything else 0, give 08 00 28 03.
	/// </summary>
	private static void WriteEvolution_Choice_Place_Res(global::rennotia.Evolution_Choice_Place_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Evolution_Choice_Place_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Evolution_Choice_Place_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.choiceType;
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
		int value4 = a.consumeStrength;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.placeId;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.newLevel;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.requiredDegree;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
	}

	/// <summary>
	/// Assigns each of the seven ints as its field number arrives. Any field absent from the input
	/// keeps its previous value.
	/// </summary>
	private static global::rennotia.Evolution_Choice_Place_Res ReadEvolution_Choice_Place_Res(global::rennotia.Evolution_Choice_Place_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Evolution_Choice_Place_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.choiceType = b.ReadInt32();
				continue;
			case 3:
				a.consumeIngot = b.ReadInt32();
				continue;
			case 4:
				a.consumeStrength = b.ReadInt32();
				continue;
			case 5:
				a.placeId = b.ReadInt32();
				continue;
			case 6:
				a.newLevel = b.ReadInt32();
				continue;
			case 7:
				a.requiredDegree = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Evolution_Choice_Place_Res(), b);
		return a;
	}

	/// <summary>
	/// orderId is skipped only when null. An empty string is written as 12 00, so the reader
	/// receives an explicit empty value rather than nothing.
	/// </summary>
	private static void WriteGS2C_Pay_Notify_Status_Res(global::rennotia.GS2C_Pay_Notify_Status_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Pay_Notify_Status_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Pay_Notify_Status_Res), a.GetType());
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
	/// Field 2 is read as a length-prefixed UTF-8 string and replaces orderId.
	/// </summary>
	private static global::rennotia.GS2C_Pay_Notify_Status_Res ReadGS2C_Pay_Notify_Status_Res(global::rennotia.GS2C_Pay_Notify_Status_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Pay_Notify_Status_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Pay_Notify_Status_Res(), b);
		return a;
	}

	/// <summary>
	/// The single field, errorCode, is always written: header 08, then the code as a varint.
	/// </summary>
	private static void WritePlayerCheckResult(global::rennotia.PlayerCheckResult a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.PlayerCheckResult))
			ThrowUnexpectedSubtype(typeof(global::rennotia.PlayerCheckResult), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads the single errorCode field and skips anything else.
	/// </summary>
	private static global::rennotia.PlayerCheckResult ReadPlayerCheckResult(global::rennotia.PlayerCheckResult a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.PlayerCheckResult(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.PlayerCheckResult(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written, then each Item_Pack as its own field-2 block. An Item_Pack can
	/// carry a Player_Item that itself holds up to four parts, so the outer length counts every
	/// level nested below it.
	/// </summary>
	private static void WriteItem_Store_Buy_Item_Res(global::rennotia.Item_Store_Buy_Item_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Item_Store_Buy_Item_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Store_Buy_Item_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.Item_Pack> list2 = a.ItemPackList;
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
	/// Field-2 blocks are appended to ItemPackList, each read as a new Item_Pack.
	/// </summary>
	private static global::rennotia.Item_Store_Buy_Item_Res ReadItem_Store_Buy_Item_Res(global::rennotia.Item_Store_Buy_Item_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Item_Store_Buy_Item_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.Item_Pack> list2 = a.ItemPackList;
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
			ProtoReader.NoteObject(a = new global::rennotia.Item_Store_Buy_Item_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode and copyId are always written; overageSecond only when non-zero and beginTime only
	/// when not 0L. beginTime is 64-bit and uses WriteInt64.
	/// </summary>
	private static void WriteGS2C_Raid_Start_Res(global::rennotia.GS2C_Raid_Start_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Raid_Start_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Raid_Start_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.copyId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.overageSecond;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		long value4 = a.beginTime;
		if (value4 != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt64(value4, b);
		}
	}

	/// <summary>
	/// beginTime is read with ReadInt64 to match the 64-bit write; the other three fields use
	/// ReadInt32.
	/// </summary>
	private static global::rennotia.GS2C_Raid_Start_Res ReadGS2C_Raid_Start_Res(global::rennotia.GS2C_Raid_Start_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_Start_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.copyId = b.ReadInt32();
				continue;
			case 3:
				a.overageSecond = b.ReadInt32();
				continue;
			case 4:
				a.beginTime = b.ReadInt64();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_Start_Res(), b);
		return a;
	}

	/// <summary>
	/// The strings are left out only when null, and the four ints are always written. A request
	/// with default numbers therefore still carries countryId, generalSex, warshipID and
	/// deviceModel as explicit zeros: 10 00 20 00 28 00 30 00.
	/// </summary>
	private static void WriteCreate_Player_Req(global::rennotia.Create_Player_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Create_Player_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Create_Player_Req), a.GetType());
		string value1 = a.admiralName;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
		int value2 = a.countryId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		string value3 = a.admiralAvatar;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		int value4 = a.generalSex;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(value4, b);
		int value5 = a.warshipID;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteInt32(value5, b);
		int value6 = a.deviceModel;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteInt32(value6, b);
	}

	/// <summary>
	/// Reads up to six fields. admiralName and admiralAvatar are replaced by the decoded strings,
	/// including an empty one.
	/// </summary>
	private static global::rennotia.Create_Player_Req ReadCreate_Player_Req(global::rennotia.Create_Player_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Create_Player_Req(), b);
			switch (num)
			{
			case 1:
				a.admiralName = b.ReadString();
				continue;
			case 2:
				a.countryId = b.ReadInt32();
				continue;
			case 3:
				a.admiralAvatar = b.ReadString();
				continue;
			case 4:
				a.generalSex = b.ReadInt32();
				continue;
			case 5:
				a.warshipID = b.ReadInt32();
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
			ProtoReader.NoteObject(a = new global::rennotia.Create_Player_Req(), b);
		return a;
	}

	/// <summary>
	/// There are no fields, so nothing follows the type check and the body is empty.
	/// </summary>
	private static void WriteGift_Is_Has_Req(global::rennotia.Gift_Is_Has_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Gift_Is_Has_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Gift_Is_Has_Req), a.GetType());
	}

	/// <summary>
	/// Skips whatever arrives and returns a, or a new instance when a is null.
	/// </summary>
	private static global::rennotia.Gift_Is_Has_Req ReadGift_Is_Has_Req(global::rennotia.Gift_Is_Has_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Gift_Is_Has_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Gift_Is_Has_Req(), b);
		return a;
	}

	/// <summary>
	/// reasonCode is always written, then playerRole as a field-2 sub-message when it is non-null.
	/// WritePlayer_Role nests up to five parts of its own, each in a further length-prefixed block.
	/// </summary>
	private static void WriteSend_Player_Role(global::rennotia.Send_Player_Role a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Send_Player_Role))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Send_Player_Role), a.GetType());
		int value1 = a.reasonCode;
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
	/// Field 2 is merged into the existing playerRole if there is one, so parts absent from this
	/// block keep their earlier values.
	/// </summary>
	private static global::rennotia.Send_Player_Role ReadSend_Player_Role(global::rennotia.Send_Player_Role a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Send_Player_Role(), b);
			switch (num)
			{
			case 1:
				a.reasonCode = b.ReadInt32();
				continue;
			case 2:
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				global::rennotia.Player_Role value2 = ReadPlayer_Role(a.playerRole, b);
				ProtoReader.EndSubItem(token2, b);
				if (value2 != null)
					a.playerRole = value2;
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Send_Player_Role(), b);
		return a;
	}

	/// <summary>
	/// All three fields are written unconditionally, including useIngot when it is false, as 18 00.
	/// The receiver always sees an explicit value for each.
	/// </summary>
	private static void WriteC2GS_Doctrine_Reinforce_Req(global::rennotia.C2GS_Doctrine_Reinforce_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Doctrine_Reinforce_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Doctrine_Reinforce_Req), a.GetType());
		int value1 = a.masterDoctrineSerialNumber;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.slaveDoctrineSerialNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		bool value3 = a.useIngot;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteBoolean(value3, b);
	}

	/// <summary>
	/// Reads the two serial numbers and the useIngot flag by field numbers 1 to 3.
	/// </summary>
	private static global::rennotia.C2GS_Doctrine_Reinforce_Req ReadC2GS_Doctrine_Reinforce_Req(global::rennotia.C2GS_Doctrine_Reinforce_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Doctrine_Reinforce_Req(), b);
			switch (num)
			{
			case 1:
				a.masterDoctrineSerialNumber = b.ReadInt32();
				continue;
			case 2:
				a.slaveDoctrineSerialNumber = b.ReadInt32();
				continue;
			case 3:
				a.useIngot = b.ReadBoolean();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Doctrine_Reinforce_Req(), b);
		return a;
	}

	/// <summary>
	/// Three strings, each left out only when null. An empty versionNum is still sent, as 12 00.
	/// </summary>
	private static void WriteC2LS_Channel_And_Version_Req(global::rennotia.C2LS_Channel_And_Version_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2LS_Channel_And_Version_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2LS_Channel_And_Version_Req), a.GetType());
		string value1 = a.channelId;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
		string value2 = a.versionNum;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		string value3 = a.channel;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
	}

	/// <summary>
	/// Reads channelId, versionNum and channel from fields 1, 2 and 3.
	/// </summary>
	private static global::rennotia.C2LS_Channel_And_Version_Req ReadC2LS_Channel_And_Version_Req(global::rennotia.C2LS_Channel_And_Version_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2LS_Channel_And_Version_Req(), b);
			switch (num)
			{
			case 1:
				a.channelId = b.ReadString();
				continue;
			case 2:
				a.versionNum = b.ReadString();
				continue;
			case 3:
				a.channel = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2LS_Channel_And_Version_Req(), b);
		return a;
	}

	/// <summary>
	/// Both ints are always written, under headers 08 and 10, even when they are 0.
	/// </summary>
	private static void WriteGeneral_Open_Equipment_Pack_Req(global::rennotia.General_Open_Equipment_Pack_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.General_Open_Equipment_Pack_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.General_Open_Equipment_Pack_Req), a.GetType());
		int value1 = a.generalListId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.serialNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads generalListId and serialNumber; other fields are skipped.
	/// </summary>
	private static global::rennotia.General_Open_Equipment_Pack_Req ReadGeneral_Open_Equipment_Pack_Req(global::rennotia.General_Open_Equipment_Pack_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.General_Open_Equipment_Pack_Req(), b);
			switch (num)
			{
			case 1:
				a.generalListId = b.ReadInt32();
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
			ProtoReader.NoteObject(a = new global::rennotia.General_Open_Equipment_Pack_Req(), b);
		return a;
	}

	/// <summary>
	/// One int field, always written.
	/// </summary>
	private static void WriteC2GS_Rank_Info_Req(global::rennotia.C2GS_Rank_Info_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Rank_Info_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Rank_Info_Req), a.GetType());
		int value1 = a.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads roleId from field 1.
	/// </summary>
	private static global::rennotia.C2GS_Rank_Info_Req ReadC2GS_Rank_Info_Req(global::rennotia.C2GS_Rank_Info_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Rank_Info_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Rank_Info_Req(), b);
		return a;
	}

	/// <summary>
	/// Three ints, always written, in field order 1, 2, 3. An Inspire_Cost of 300 would appear as
	/// 10 AC 02.
	/// </summary>
	private static void WriteC2GS_Port_Defense_Inspire_Req(global::rennotia.C2GS_Port_Defense_Inspire_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Port_Defense_Inspire_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Port_Defense_Inspire_Req), a.GetType());
		int value1 = a.Inspire_Type;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.Inspire_Cost;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.teamId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
	}

	/// <summary>
	/// Reads the three ints; missing ones keep their previous values.
	/// </summary>
	private static global::rennotia.C2GS_Port_Defense_Inspire_Req ReadC2GS_Port_Defense_Inspire_Req(global::rennotia.C2GS_Port_Defense_Inspire_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Port_Defense_Inspire_Req(), b);
			switch (num)
			{
			case 1:
				a.Inspire_Type = b.ReadInt32();
				continue;
			case 2:
				a.Inspire_Cost = b.ReadInt32();
				continue;
			case 3:
				a.teamId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Port_Defense_Inspire_Req(), b);
		return a;
	}

	/// <summary>
	/// buyType is always written, so 0 goes out as 08 00.
	/// </summary>
	private static void WriteC2GS_PortContend_Buy_Inspire_Req(global::rennotia.C2GS_PortContend_Buy_Inspire_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_PortContend_Buy_Inspire_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_PortContend_Buy_Inspire_Req), a.GetType());
		int value1 = a.buyType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads buyType from field 1.
	/// </summary>
	private static global::rennotia.C2GS_PortContend_Buy_Inspire_Req ReadC2GS_PortContend_Buy_Inspire_Req(global::rennotia.C2GS_PortContend_Buy_Inspire_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortContend_Buy_Inspire_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortContend_Buy_Inspire_Req(), b);
		return a;
	}

	/// <summary>
	/// There are no fields, so the body is empty.
	/// </summary>
	private static void WriteC2GS_Vip_Get_Player_Req(global::rennotia.C2GS_Vip_Get_Player_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Vip_Get_Player_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Vip_Get_Player_Req), a.GetType());
	}

	/// <summary>
	/// Skips all input and returns the target object.
	/// </summary>
	private static global::rennotia.C2GS_Vip_Get_Player_Req ReadC2GS_Vip_Get_Player_Req(global::rennotia.C2GS_Vip_Get_Player_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Vip_Get_Player_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Vip_Get_Player_Req(), b);
		return a;
	}

	/// <summary>
	/// roleId is always written under header 08.
	/// </summary>
	private static void WriteFormation_GetRoleFormationList_Req(global::rennotia.Formation_GetRoleFormationList_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Formation_GetRoleFormationList_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Formation_GetRoleFormationList_Req), a.GetType());
		int value1 = a.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads roleId from field 1.
	/// </summary>
	private static global::rennotia.Formation_GetRoleFormationList_Req ReadFormation_GetRoleFormationList_Req(global::rennotia.Formation_GetRoleFormationList_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Formation_GetRoleFormationList_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.Formation_GetRoleFormationList_Req(), b);
		return a;
	}

	/// <summary>
	/// There are no fields; the body is empty.
	/// </summary>
	private static void WriteC2GS_PortContend_Get_Contend_Reward_Req(global::rennotia.C2GS_PortContend_Get_Contend_Reward_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_PortContend_Get_Contend_Reward_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_PortContend_Get_Contend_Reward_Req), a.GetType());
	}

	/// <summary>
	/// Skips all input and returns a, or a new instance.
	/// </summary>
	private static global::rennotia.C2GS_PortContend_Get_Contend_Reward_Req ReadC2GS_PortContend_Get_Contend_Reward_Req(global::rennotia.C2GS_PortContend_Get_Contend_Reward_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortContend_Get_Contend_Reward_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortContend_Get_Contend_Reward_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written and inspire only when non-zero. One BI_PortDefense_Team_Mes
	/// block per team follows under field 3, header 0x1A.
	/// </summary>
	private static void WriteGS2C_PortDefense_Enter_Res(global::rennotia.GS2C_PortDefense_Enter_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortDefense_Enter_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortDefense_Enter_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.inspire;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		List<global::rennotia.BI_PortDefense_Team_Mes> list3 = a.teams;
		if (list3 != null)
		{
			foreach (global::rennotia.BI_PortDefense_Team_Mes item3 in list3)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				SubItemToken token3 = ProtoWriter.StartSubItem(item3, b);
				WriteBI_PortDefense_Team_Mes(item3, b);
				ProtoWriter.EndSubItem(token3, b);
			}
		}
	}

	/// <summary>
	/// Field-3 blocks are appended to teams as new BI_PortDefense_Team_Mes objects.
	/// </summary>
	private static global::rennotia.GS2C_PortDefense_Enter_Res ReadGS2C_PortDefense_Enter_Res(global::rennotia.GS2C_PortDefense_Enter_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Enter_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.inspire = b.ReadInt32();
				continue;
			case 3:
				List<global::rennotia.BI_PortDefense_Team_Mes> list3 = a.teams;
				int field3 = b.FieldNumber;
				do
				{
					SubItemToken token3_ = ProtoReader.StartSubItem(b);
					list3.Add(ReadBI_PortDefense_Team_Mes(null, b));
					ProtoReader.EndSubItem(token3_, b);
				} while (b.TryReadFieldHeader(field3));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Enter_Res(), b);
		return a;
	}

	/// <summary>
	/// Both ids are always written, under headers 08 and 10.
	/// </summary>
	private static void WriteC2GS_Port_Defense_Remove_Member_Req(global::rennotia.C2GS_Port_Defense_Remove_Member_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Port_Defense_Remove_Member_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Port_Defense_Remove_Member_Req), a.GetType());
		int value1 = a.Member_Role_ID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.Team_ID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads Member_Role_ID and Team_ID.
	/// </summary>
	private static global::rennotia.C2GS_Port_Defense_Remove_Member_Req ReadC2GS_Port_Defense_Remove_Member_Req(global::rennotia.C2GS_Port_Defense_Remove_Member_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Port_Defense_Remove_Member_Req(), b);
			switch (num)
			{
			case 1:
				a.Member_Role_ID = b.ReadInt32();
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
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Port_Defense_Remove_Member_Req(), b);
		return a;
	}

	/// <summary>
	/// Both fields are left out at their defaults, so an entry with id 0 and isHave false has an
	/// empty body. Inside Evolution_Get_Info_Res such an entry still appears as 62 00 or 6A 00,
	/// which keeps its place in the list.
	/// </summary>
	private static void WriteRequireInfo(global::rennotia.Evolution_Get_Info_Res.RequireInfo a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Evolution_Get_Info_Res.RequireInfo))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Evolution_Get_Info_Res.RequireInfo), a.GetType());
		int value1 = a.id;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		bool value2 = a.isHave;
		if (value2 != false)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value2, b);
		}
	}

	/// <summary>
	/// Reads id and isHave. An empty block yields an object with its initial values.
	/// </summary>
	private static global::rennotia.Evolution_Get_Info_Res.RequireInfo ReadRequireInfo(global::rennotia.Evolution_Get_Info_Res.RequireInfo a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Evolution_Get_Info_Res.RequireInfo(), b);
			switch (num)
			{
			case 1:
				a.id = b.ReadInt32();
				continue;
			case 2:
				a.isHave = b.ReadBoolean();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Evolution_Get_Info_Res.RequireInfo(), b);
		return a;
	}

	/// <summary>
	/// Writes in ascending field order. errorCode is always written and ints 2 to 11 only when
	/// non-zero. Then come the places and warShips lists, newLevel and requiredDegree when
	/// non-zero, and lastFlushPlaceIds as separate varints.
	/// </summary>
	private static void WriteEvolution_Get_Info_Res(global::rennotia.Evolution_Get_Info_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Evolution_Get_Info_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Evolution_Get_Info_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.strength;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.roleLevel;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.roleMaxRank;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.nextLevel;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.nextMaxRank;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.addAttack;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		int value8 = a.addDefense;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
		int value9 = a.addLife;
		if (value9 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(value9, b);
		}
		int value10 = a.addFillSpeed;
		if (value10 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt32(value10, b);
		}
		int value11 = a.newSkillId;
		if (value11 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
			ProtoWriter.WriteInt32(value11, b);
		}
		// places and warShips hold the same element type and differ only in field number: 12
		// (0x62) versus 13 (0x6A). That number is what keeps the two lists apart when they are
		// read back.
		List<global::rennotia.Evolution_Get_Info_Res.RequireInfo> list12 = a.places;
		if (list12 != null)
		{
			foreach (global::rennotia.Evolution_Get_Info_Res.RequireInfo item12 in list12)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.String, b);
				SubItemToken token12 = ProtoWriter.StartSubItem(item12, b);
				WriteRequireInfo(item12, b);
				ProtoWriter.EndSubItem(token12, b);
			}
		}
		List<global::rennotia.Evolution_Get_Info_Res.RequireInfo> list13 = a.warShips;
		if (list13 != null)
		{
			foreach (global::rennotia.Evolution_Get_Info_Res.RequireInfo item13 in list13)
			{
				ProtoWriter.WriteFieldHeader(13, WireType.String, b);
				SubItemToken token13 = ProtoWriter.StartSubItem(item13, b);
				WriteRequireInfo(item13, b);
				ProtoWriter.EndSubItem(token13, b);
			}
		}
		int value14 = a.newLevel;
		if (value14 != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
			ProtoWriter.WriteInt32(value14, b);
		}
		int value15 = a.requiredDegree;
		if (value15 != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, b);
			ProtoWriter.WriteInt32(value15, b);
		}
		// Each id is written with its own two-byte header, since field 16 shifted left by three is
		// 128, which needs two varint bytes. For example, [3, 5] becomes 80 01 03 80 01 05. Zero
		// ids are written too.
		List<int> list16 = a.lastFlushPlaceIds;
		if (list16 != null)
		{
			foreach (int item16 in list16)
			{
				ProtoWriter.WriteFieldHeader(16, WireType.Variant, b);
				ProtoWriter.WriteInt32(item16, b);
			}
		}
	}

	/// <summary>
	/// Assigns ints by field number and appends to the three lists. None of the lists is cleared,
	/// so reading into an existing object adds to what it already holds.
	/// </summary>
	private static global::rennotia.Evolution_Get_Info_Res ReadEvolution_Get_Info_Res(global::rennotia.Evolution_Get_Info_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Evolution_Get_Info_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.strength = b.ReadInt32();
				continue;
			case 3:
				a.roleLevel = b.ReadInt32();
				continue;
			case 4:
				a.roleMaxRank = b.ReadInt32();
				continue;
			case 5:
				a.nextLevel = b.ReadInt32();
				continue;
			case 6:
				a.nextMaxRank = b.ReadInt32();
				continue;
			case 7:
				a.addAttack = b.ReadInt32();
				continue;
			case 8:
				a.addDefense = b.ReadInt32();
				continue;
			case 9:
				a.addLife = b.ReadInt32();
				continue;
			case 10:
				a.addFillSpeed = b.ReadInt32();
				continue;
			case 11:
				a.newSkillId = b.ReadInt32();
				continue;
			// Field-12 entries go into places and field-13 entries into warShips, each element
			// read as a new RequireInfo.
			case 12:
				List<global::rennotia.Evolution_Get_Info_Res.RequireInfo> list12 = a.places;
				int field12 = b.FieldNumber;
				do
				{
					SubItemToken token12_ = ProtoReader.StartSubItem(b);
					list12.Add(ReadRequireInfo(null, b));
					ProtoReader.EndSubItem(token12_, b);
				} while (b.TryReadFieldHeader(field12));
				continue;
			case 13:
				List<global::rennotia.Evolution_Get_Info_Res.RequireInfo> list13 = a.warShips;
				int field13 = b.FieldNumber;
				do
				{
					SubItemToken token13_ = ProtoReader.StartSubItem(b);
					list13.Add(ReadRequireInfo(null, b));
					ProtoReader.EndSubItem(token13_, b);
				} while (b.TryReadFieldHeader(field13));
				continue;
			case 14:
				a.newLevel = b.ReadInt32();
				continue;
			case 15:
				a.requiredDegree = b.ReadInt32();
				continue;
			// Field 16 also accepts the packed form: header 82 01 and a length, then varints until
			// the block ends, so 82 01 02 03 05 gives [3, 5]. Otherwise the unpacked run written
			// above is read.
			case 16:
				List<int> list16 = a.lastFlushPlaceIds;
				if (b.WireType == WireType.String)
				{
					SubItemToken token16 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
						list16.Add(b.ReadInt32());
					ProtoReader.EndSubItem(token16, b);
					continue;
				}
				int field16 = b.FieldNumber;
				do
				{
					list16.Add(b.ReadInt32());
				} while (b.TryReadFieldHeader(field16));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Evolution_Get_Info_Res(), b);
		return a;
	}

	/// <summary>
	/// payPoint is always written, so 0 goes out as 08 00.
	/// </summary>
	private static void WriteC2GS_Pay_Get_Goods_Req(global::rennotia.C2GS_Pay_Get_Goods_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Pay_Get_Goods_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Pay_Get_Goods_Req), a.GetType());
		int value1 = a.payPoint;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads payPoint from field 1.
	/// </summary>
	private static global::rennotia.C2GS_Pay_Get_Goods_Req ReadC2GS_Pay_Get_Goods_Req(global::rennotia.C2GS_Pay_Get_Goods_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Pay_Get_Goods_Req(), b);
			switch (num)
			{
			case 1:
				a.payPoint = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Pay_Get_Goods_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written, then each team member under field 2 with header 0x12.
	/// </summary>
	private static void WriteGS2C_PortDefense_Enter_Team_Res(global::rennotia.GS2C_PortDefense_Enter_Team_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortDefense_Enter_Team_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortDefense_Enter_Team_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.BI_PortDefense_Team_Member_Mes> list2 = a.teamMembers;
		if (list2 != null)
		{
			foreach (global::rennotia.BI_PortDefense_Team_Member_Mes item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WriteBI_PortDefense_Team_Member_Mes(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
	}

	/// <summary>
	/// Field-2 blocks are appended to teamMembers as new objects.
	/// </summary>
	private static global::rennotia.GS2C_PortDefense_Enter_Team_Res ReadGS2C_PortDefense_Enter_Team_Res(global::rennotia.GS2C_PortDefense_Enter_Team_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Enter_Team_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.BI_PortDefense_Team_Member_Mes> list2 = a.teamMembers;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadBI_PortDefense_Team_Member_Mes(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Enter_Team_Res(), b);
		return a;
	}

	/// <summary>
	/// exchangeNumber is always written, so 0 goes out as 08 00.
	/// </summary>
	private static void WriteC2GS_Ingot_Exchange_Exchange_Req(global::rennotia.C2GS_Ingot_Exchange_Exchange_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Ingot_Exchange_Exchange_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Ingot_Exchange_Exchange_Req), a.GetType());
		int value1 = a.exchangeNumber;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads exchangeNumber from field 1.
	/// </summary>
	private static global::rennotia.C2GS_Ingot_Exchange_Exchange_Req ReadC2GS_Ingot_Exchange_Exchange_Req(global::rennotia.C2GS_Ingot_Exchange_Exchange_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Ingot_Exchange_Exchange_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Ingot_Exchange_Exchange_Req(), b);
		return a;
	}

	/// <summary>
	/// Only errorCode, always written.
	/// </summary>
	private static void WriteGS2C_Recharge_Update_State_Res(global::rennotia.GS2C_Recharge_Update_State_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Recharge_Update_State_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Recharge_Update_State_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode; other fields are skipped.
	/// </summary>
	private static global::rennotia.GS2C_Recharge_Update_State_Res ReadGS2C_Recharge_Update_State_Res(global::rennotia.GS2C_Recharge_Update_State_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Recharge_Update_State_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Recharge_Update_State_Res(), b);
		return a;
	}

	/// <summary>
	/// clearTime is a long written with WriteInt64 even when it is 0, giving 08 00.
	/// </summary>
	private static void WriteC2GS_Pk_Clear_CD_Req(global::rennotia.C2GS_Pk_Clear_CD_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Pk_Clear_CD_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Pk_Clear_CD_Req), a.GetType());
		long value1 = a.clearTime;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt64(value1, b);
	}

	/// <summary>
	/// clearTime is read with ReadInt64 to match the 64-bit write.
	/// </summary>
	private static global::rennotia.C2GS_Pk_Clear_CD_Req ReadC2GS_Pk_Clear_CD_Req(global::rennotia.C2GS_Pk_Clear_CD_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Pk_Clear_CD_Req(), b);
			switch (num)
			{
			case 1:
				a.clearTime = b.ReadInt64();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Pk_Clear_CD_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written; the four reward ints only when non-zero. A response that grants
	/// nothing is just 08 followed by the code.
	/// </summary>
	private static void WriteGS2C_PortContend_Receive_Reward_Res(global::rennotia.GS2C_PortContend_Receive_Reward_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortContend_Receive_Reward_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortContend_Receive_Reward_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.rewardContribution;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.rewardFeat;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.rewardHonor;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.rewardIngot;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
	}

	/// <summary>
	/// Reads the five ints; missing rewards keep their previous values.
	/// </summary>
	private static global::rennotia.GS2C_PortContend_Receive_Reward_Res ReadGS2C_PortContend_Receive_Reward_Res(global::rennotia.GS2C_PortContend_Receive_Reward_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortContend_Receive_Reward_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.rewardContribution = b.ReadInt32();
				continue;
			case 3:
				a.rewardFeat = b.ReadInt32();
				continue;
			case 4:
				a.rewardHonor = b.ReadInt32();
				continue;
			case 5:
				a.rewardIngot = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortContend_Receive_Reward_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written; Arena_Battle_Num and Cost_Feat are left out at 0.
	/// </summary>
	private static void WriteGS2C_Arena_Add_Battle_Num_Res(global::rennotia.GS2C_Arena_Add_Battle_Num_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Arena_Add_Battle_Num_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Add_Battle_Num_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.Arena_Battle_Num;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.Cost_Feat;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
	}

	/// <summary>
	/// Reads the three ints by field number.
	/// </summary>
	private static global::rennotia.GS2C_Arena_Add_Battle_Num_Res ReadGS2C_Arena_Add_Battle_Num_Res(global::rennotia.GS2C_Arena_Add_Battle_Num_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Add_Battle_Num_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.Arena_Battle_Num = b.ReadInt32();
				continue;
			case 3:
				a.Cost_Feat = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Add_Battle_Num_Res(), b);
		return a;
	}

	/// <summary>
	/// Only errorCode, always written.
	/// </summary>
	private static void WriteGS2C_PortContend_Open_Notify_Res(global::rennotia.GS2C_PortContend_Open_Notify_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortContend_Open_Notify_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortContend_Open_Notify_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode from field 1.
	/// </summary>
	private static global::rennotia.GS2C_PortContend_Open_Notify_Res ReadGS2C_PortContend_Open_Notify_Res(global::rennotia.GS2C_PortContend_Open_Notify_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortContend_Open_Notify_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortContend_Open_Notify_Res(), b);
		return a;
	}

	/// <summary>
	/// vip is written as a sub-message when it is non-null. A non-null vip whose fields are all at
	/// their defaults still emits 12 00. A null vip leaves field 2 out, and the reader then keeps
	/// vip at the object's initial value.
	/// </summary>
	private static void WriteGS2C_Vip_Get_Info_Res(global::rennotia.GS2C_Vip_Get_Info_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Vip_Get_Info_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Vip_Get_Info_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		global::rennotia.BI_Vip_Mes value2 = a.vip;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(value2, b);
			WriteBI_Vip_Mes(value2, b);
			ProtoWriter.EndSubItem(token2, b);
		}
	}

	/// <summary>
	/// Field 2 is merged into the existing vip when one is present.
	/// </summary>
	private static global::rennotia.GS2C_Vip_Get_Info_Res ReadGS2C_Vip_Get_Info_Res(global::rennotia.GS2C_Vip_Get_Info_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Vip_Get_Info_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				global::rennotia.BI_Vip_Mes value2 = ReadBI_Vip_Mes(a.vip, b);
				ProtoReader.EndSubItem(token2, b);
				if (value2 != null)
					a.vip = value2;
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Vip_Get_Info_Res(), b);
		return a;
	}

	/// <summary>
	/// admiralName is left out only when null; itemId is always written.
	/// </summary>
	private static void WritePlayer_Draw_Info(global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res.Player_Draw_Info a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res.Player_Draw_Info))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res.Player_Draw_Info), a.GetType());
		string value1 = a.admiralName;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
		int value2 = a.itemId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads admiralName and itemId.
	/// </summary>
	private static global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res.Player_Draw_Info ReadPlayer_Draw_Info(global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res.Player_Draw_Info a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res.Player_Draw_Info(), b);
			switch (num)
			{
			case 1:
				a.admiralName = b.ReadString();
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
			ProtoReader.NoteObject(a = new global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res.Player_Draw_Info(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written, then engineers under field 2 and draw records under field 3.
	/// Each element is its own length-prefixed block.
	/// </summary>
	private static void WriteShip_Blueprint_Engineer_Get_Cd_Time_Res(global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.Ship_Blueprint_Engineer> list2 = a.shipBlueprintEngineerList;
		if (list2 != null)
		{
			foreach (global::rennotia.Ship_Blueprint_Engineer item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WriteShip_Blueprint_Engineer(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
		List<global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res.Player_Draw_Info> list3 = a.playerDrawInfoList;
		if (list3 != null)
		{
			foreach (global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res.Player_Draw_Info item3 in list3)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				SubItemToken token3 = ProtoWriter.StartSubItem(item3, b);
				WritePlayer_Draw_Info(item3, b);
				ProtoWriter.EndSubItem(token3, b);
			}
		}
	}

	/// <summary>
	/// Appends field-2 blocks to shipBlueprintEngineerList and field-3 blocks to
	/// playerDrawInfoList.
	/// </summary>
	private static global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res ReadShip_Blueprint_Engineer_Get_Cd_Time_Res(global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.Ship_Blueprint_Engineer> list2 = a.shipBlueprintEngineerList;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadShip_Blueprint_Engineer(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			case 3:
				List<global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res.Player_Draw_Info> list3 = a.playerDrawInfoList;
				int field3 = b.FieldNumber;
				do
				{
					SubItemToken token3_ = ProtoReader.StartSubItem(b);
					list3.Add(ReadPlayer_Draw_Info(null, b));
					ProtoReader.EndSubItem(token3_, b);
				} while (b.TryReadFieldHeader(field3));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res(), b);
		return a;
	}

	/// <summary>
	/// admiralName is left out only when null. An empty name is sent as 0A 00, while a null name
	/// gives an empty body.
	/// </summary>
	private static void WriteCheck_Player_Name_Req(global::rennotia.Check_Player_Name_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Check_Player_Name_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Check_Player_Name_Req), a.GetType());
		string value1 = a.admiralName;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
	}

	/// <summary>
	/// Reads admiralName from field 1.
	/// </summary>
	private static global::rennotia.Check_Player_Name_Req ReadCheck_Player_Name_Req(global::rennotia.Check_Player_Name_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Check_Player_Name_Req(), b);
			switch (num)
			{
			case 1:
				a.admiralName = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Check_Player_Name_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written and the ints only when non-zero. Each entry of placeIds gets its
	/// own 0x28 header, then fields 6 and 7 follow.
	/// </summary>
	private static void WriteEvolution_Flush_Place_Res(global::rennotia.Evolution_Flush_Place_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Evolution_Flush_Place_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Evolution_Flush_Place_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.flushType;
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
		int value4 = a.consumeStrength;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		List<int> list5 = a.placeIds;
		if (list5 != null)
		{
			foreach (int item5 in list5)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
				ProtoWriter.WriteInt32(item5, b);
			}
		}
		int value6 = a.newLevel;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.requiredDegree;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
	}

	/// <summary>
	/// Assigns ints by field number and appends place ids to the existing placeIds list.
	/// </summary>
	private static global::rennotia.Evolution_Flush_Place_Res ReadEvolution_Flush_Place_Res(global::rennotia.Evolution_Flush_Place_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Evolution_Flush_Place_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.flushType = b.ReadInt32();
				continue;
			case 3:
				a.consumeIngot = b.ReadInt32();
				continue;
			case 4:
				a.consumeStrength = b.ReadInt32();
				continue;
			// Field 5 may be packed or unpacked. Packed 2A 02 03 05 and unpacked 28 03 28 05 both
			// append [3, 5].
			case 5:
				List<int> list5 = a.placeIds;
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
			case 6:
				a.newLevel = b.ReadInt32();
				continue;
			case 7:
				a.requiredDegree = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Evolution_Flush_Place_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written, then each itemPackList element as a field-2 block.
	/// </summary>
	private static void WritePack_From_Temp_To_Other_Res(global::rennotia.Pack_From_Temp_To_Other_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Pack_From_Temp_To_Other_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Pack_From_Temp_To_Other_Res), a.GetType());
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
	/// Field-2 blocks are appended to itemPackList as new Item_Pack objects.
	/// </summary>
	private static global::rennotia.Pack_From_Temp_To_Other_Res ReadPack_From_Temp_To_Other_Res(global::rennotia.Pack_From_Temp_To_Other_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Pack_From_Temp_To_Other_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.Pack_From_Temp_To_Other_Res(), b);
		return a;
	}

	/// <summary>
	/// There are no fields, so the body is empty.
	/// </summary>
	private static void WriteC2GS_Grant_ReceiveMoney_Req(global::rennotia.C2GS_Grant_ReceiveMoney_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Grant_ReceiveMoney_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Grant_ReceiveMoney_Req), a.GetType());
	}

	/// <summary>
	/// Skips all input and returns the target object.
	/// </summary>
	private static global::rennotia.C2GS_Grant_ReceiveMoney_Req ReadC2GS_Grant_ReceiveMoney_Req(global::rennotia.C2GS_Grant_ReceiveMoney_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Grant_ReceiveMoney_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Grant_ReceiveMoney_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written; the other eleven fields only when not at their default.
	/// isMaxDegree appears as 38 01 when true, and studyStart is a 64-bit field written with
	/// WriteInt64.
	/// </summary>
	private static void WriteGS2C_Technology_Accelerate_Res(global::rennotia.GS2C_Technology_Accelerate_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Technology_Accelerate_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Technology_Accelerate_Res), a.GetType());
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
		int value4 = a.accelerateType;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.consumeData;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.getData;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		bool value7 = a.isMaxDegree;
		if (value7 != false)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value7, b);
		}
		long value8 = a.studyStart;
		if (value8 != 0L)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt64(value8, b);
		}
		int value9 = a.studySpeedPoint;
		if (value9 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(value9, b);
		}
		int value10 = a.studySpeedSecond;
		if (value10 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt32(value10, b);
		}
		int value11 = a.studyPoints;
		if (value11 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
			ProtoWriter.WriteInt32(value11, b);
		}
		int value12 = a.technologyCurrentDegree;
		if (value12 != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
			ProtoWriter.WriteInt32(value12, b);
		}
	}

	/// <summary>
	/// Reads the twelve fields. studyStart uses ReadInt64 and isMaxDegree uses ReadBoolean.
	/// </summary>
	private static global::rennotia.GS2C_Technology_Accelerate_Res ReadGS2C_Technology_Accelerate_Res(global::rennotia.GS2C_Technology_Accelerate_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Technology_Accelerate_Res(), b);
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
				a.accelerateType = b.ReadInt32();
				continue;
			case 5:
				a.consumeData = b.ReadInt32();
				continue;
			case 6:
				a.getData = b.ReadInt32();
				continue;
			case 7:
				a.isMaxDegree = b.ReadBoolean();
				continue;
			case 8:
				a.studyStart = b.ReadInt64();
				continue;
			case 9:
				a.studySpeedPoint = b.ReadInt32();
				continue;
			case 10:
				a.studySpeedSecond = b.ReadInt32();
				continue;
			case 11:
				a.studyPoints = b.ReadInt32();
				continue;
			case 12:
				a.technologyCurrentDegree = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Technology_Accelerate_Res(), b);
		return a;
	}

	/// <summary>
	/// packType and serialNumber are always written. playerItem follows under field 3 (0x1A) only
	/// when it is non-null.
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
	/// Field 3 is merged into the existing playerItem when there is one.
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
	/// The first five fields are always written, including roleUsedFormaition when false, as 28 00.
	/// shipLimit is written only when non-zero. The location and point lists follow under fields 7
	/// (0x3A) and 8 (0x42).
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
	/// Assigns the scalars and appends to both lists, each element read as a new object.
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
	/// roleWarShipId and roleCurrentLife are always written and evolutionLevel only when non-zero.
	/// generalListId has a different default, and the two nested parts and two item lists follow.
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
		// generalListId is left out at -1, not at 0. A 0 is written as 20 00, while -1 is left
		// out, which also spares its ten-byte varint. A reader that gets no field 4 keeps the
		// object's initial value, so -1 comes back only if Role_WarShip starts at -1.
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
		// The equipment and doctrine lists hold the same Item_Pack type and are told apart only by
		// field number, 7 versus 8.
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
	/// Merges the base and property parts into any existing members and appends both item lists.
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
	/// roleId is always written and portId only when non-zero. The five parts follow under fields 3
	/// to 7, each only when non-null, and modifyTon last, when non-zero.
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
	/// Each of the five parts is merged into the existing member of the same field. A part that is
	/// missing from the input keeps its earlier value.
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
	/// teamID is always written; the other seven fields only when not at their default.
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
	/// Reads the eight fields of a team summary.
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
	/// memberID is always written. Strings are left out when null or empty, and isTeamLeader only
	/// when true.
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
	/// Reads the six member fields.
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
	/// All nineteen fields are left out at their defaults, so a level-0 entry with all flags false
	/// has an empty body. Fields 16 to 19 need two-byte headers; field 19 is 98 01.
	/// </summary>
	private static void WriteBI_Vip_Mes(global::rennotia.BI_Vip_Mes a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.BI_Vip_Mes))
			ThrowUnexpectedSubtype(typeof(global::rennotia.BI_Vip_Mes), a.GetType());
		int value1 = a.level;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.technologyChannelNumber;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.addGeneralPackNumber;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.addOilNumber;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.dailyBuyOilNumber;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.dailyBuyMoneyNumber;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.dailyExcavationNumber;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		int value8 = a.dailyResetCopyNumber;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
		int value9 = a.dailyRebirthNumber;
		if (value9 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(value9, b);
		}
		// The flags from field 10 onward are written only when true, so false and absent read back
		// the same on a fresh object.
		bool value10 = a.isCulturePlatinum;
		if (value10 != false)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value10, b);
		}
		bool value11 = a.isCultureUnsurpassed;
		if (value11 != false)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value11, b);
		}
		bool value12 = a.isRefreshItemMarket;
		if (value12 != false)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value12, b);
		}
		bool value13 = a.isBuyMoneyBatch;
		if (value13 != false)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value13, b);
		}
		bool value14 = a.isBossUseIngot;
		if (value14 != false)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value14, b);
		}
		bool value15 = a.isStuffOfScrollUseIngot;
		if (value15 != false)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value15, b);
		}
		bool value16 = a.isPharmacyUseIngot;
		if (value16 != false)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value16, b);
		}
		bool value17 = a.isAutoActivities;
		if (value17 != false)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value17, b);
		}
		bool value18 = a.isSuccinctBatch;
		if (value18 != false)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value18, b);
		}
		bool value19 = a.isStartUsingGoldGenerals;
		if (value19 != false)
		{
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value19, b);
		}
	}

	/// <summary>
	/// Reads nine ints and ten bools by field number.
	/// </summary>
	private static global::rennotia.BI_Vip_Mes ReadBI_Vip_Mes(global::rennotia.BI_Vip_Mes a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.BI_Vip_Mes(), b);
			switch (num)
			{
			case 1:
				a.level = b.ReadInt32();
				continue;
			case 2:
				a.technologyChannelNumber = b.ReadInt32();
				continue;
			case 3:
				a.addGeneralPackNumber = b.ReadInt32();
				continue;
			case 4:
				a.addOilNumber = b.ReadInt32();
				continue;
			case 5:
				a.dailyBuyOilNumber = b.ReadInt32();
				continue;
			case 6:
				a.dailyBuyMoneyNumber = b.ReadInt32();
				continue;
			case 7:
				a.dailyExcavationNumber = b.ReadInt32();
				continue;
			case 8:
				a.dailyResetCopyNumber = b.ReadInt32();
				continue;
			case 9:
				a.dailyRebirthNumber = b.ReadInt32();
				continue;
			case 10:
				a.isCulturePlatinum = b.ReadBoolean();
				continue;
			case 11:
				a.isCultureUnsurpassed = b.ReadBoolean();
				continue;
			case 12:
				a.isRefreshItemMarket = b.ReadBoolean();
				continue;
			case 13:
				a.isBuyMoneyBatch = b.ReadBoolean();
				continue;
			case 14:
				a.isBossUseIngot = b.ReadBoolean();
				continue;
			case 15:
				a.isStuffOfScrollUseIngot = b.ReadBoolean();
				continue;
			case 16:
				a.isPharmacyUseIngot = b.ReadBoolean();
				continue;
			case 17:
				a.isAutoActivities = b.ReadBoolean();
				continue;
			case 18:
				a.isSuccinctBatch = b.ReadBoolean();
				continue;
			case 19:
				a.isStartUsingGoldGenerals = b.ReadBoolean();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.BI_Vip_Mes(), b);
		return a;
	}

	/// <summary>
	/// All five fields are always written, including hasFreeDraw when false, as 18 00.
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
	/// Reads the five engineer fields.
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
	/// Player_Item_ID is 64-bit and always written. The four parts follow under fields 2 to 5, each
	/// only when non-null.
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
	/// Player_Item_ID uses ReadInt64. Each part is merged into its existing member.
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
	/// The id and both buffer numbers are always written. bufferType is left out when null or
	/// empty.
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
	/// Reads the four fields of a formation point.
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
	/// warShipName is left out only when null. Fields 2 to 6 are always written, and warShipNextExp
	/// only when non-zero.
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
	/// Reads the seven warship base fields.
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
	/// Each stat is left out only at -1, so a stat of 0 is a real value and is written. The field
	/// numbers jump from 8 to 41.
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
		// Field 41 needs a two-byte header, C8 02, because 41 << 3 = 328; a hitRate of 0 therefore
		// writes C8 02 00.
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
	/// Only fields 1 to 8 and 41 to 44 are known. Any other number, including 9 to 40, is skipped.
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
	/// campId, countryId and admiralGender are always written; the three strings are left out only
	/// when null.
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
	/// Reads the six base fields of a player role.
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
	/// Known fields fall into four bands: 1 to 9, 21 to 27, 41 to 43, and 51. Field 51 arrives with
	/// the two-byte header 98 03, and any other number is skipped.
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
	/// upgradeItemId and doctrineSuccinctNum are always written. The six slot fields are left out
	/// at -1, so a 0 in a slot is written.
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
	/// Reads the eight doctrine fields; a slot that is missing keeps the object's current value.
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
	/// All four army-soul fields are always written, even when they are 0.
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
	/// Reads the four army-soul fields by field number.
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
