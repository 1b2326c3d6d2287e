/*
 * Converts a set of rennotia message objects to and from the protobuf wire format for this
 * TypeModel partial class, with one Write and one Read method per message type. Writers reject
 * subclasses, then emit each field as a field header followed by its value, and nest list elements
 * as length-delimited sub-items. Readers loop over incoming field headers, create the target
 * object only when none was passed in, dispatch on field number and skip unknown fields. They
 * still return an empty object when the input holds no fields. Nested elements go through
 * ReadPort_Detail, ReadItem_Pack and WriteItem_Pack between matching StartSubItem and EndSubItem
 * calls.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize7 : TypeModel
{
	/// <summary>
	/// Fills a GS2C_Information_Res from the reader, or merges into obj when the caller passes one
	/// in. Fields present in the data overwrite its values, and absent fields keep them. Fields 1
	/// to 35 are 32-bit varints, field 36 is a 64-bit varint and field 37 is a repeated nested
	/// message; any other field number is skipped.
	/// </summary>
	private static global::rennotia.GS2C_Information_Res ReadGS2C_Information_Res(global::rennotia.GS2C_Information_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		// ReadFieldHeader returns zero once the current message or sub-item is exhausted, which
		// ends the loop. Fields may arrive in any order, and a scalar field that appears twice
		// keeps the last value read.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				// The object is created lazily inside each case, just before its first use, and
				// registered with the reader through NoteObject, so a caller-supplied obj is never
				// replaced.
				if (obj == null)
				{
					object o = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o, reader);
				}
				obj.errorCode = reader.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					object o2 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o2, reader);
				}
				obj.totalWarshipNum = reader.ReadInt32();
				break;
			case 3:
				if (obj == null)
				{
					object o3 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o3, reader);
				}
				obj.cvNum = reader.ReadInt32();
				break;
			case 4:
				if (obj == null)
				{
					object o4 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o4, reader);
				}
				obj.bbNum = reader.ReadInt32();
				break;
			case 5:
				if (obj == null)
				{
					object o5 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o5, reader);
				}
				obj.bcNum = reader.ReadInt32();
				break;
			case 6:
				if (obj == null)
				{
					object o6 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o6, reader);
				}
				obj.caNum = reader.ReadInt32();
				break;
			case 7:
				if (obj == null)
				{
					object o7 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o7, reader);
				}
				obj.clNum = reader.ReadInt32();
				break;
			case 8:
				if (obj == null)
				{
					object o8 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o8, reader);
				}
				obj.ddNum = reader.ReadInt32();
				break;
			case 9:
				if (obj == null)
				{
					object o9 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o9, reader);
				}
				obj.ssNum = reader.ReadInt32();
				break;
			case 10:
				if (obj == null)
				{
					object o10 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o10, reader);
				}
				obj.ot8Num = reader.ReadInt32();
				break;
			case 11:
				if (obj == null)
				{
					object o11 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o11, reader);
				}
				obj.pveVictoryNum = reader.ReadInt32();
				break;
			case 12:
				if (obj == null)
				{
					object o12 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o12, reader);
				}
				obj.pveTotalKillNum = reader.ReadInt32();
				break;
			case 13:
				if (obj == null)
				{
					object o13 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o13, reader);
				}
				obj.pveChestNum = reader.ReadInt32();
				break;
			case 14:
				if (obj == null)
				{
					object o14 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o14, reader);
				}
				obj.pvpVictoryNum = reader.ReadInt32();
				break;
			case 15:
				if (obj == null)
				{
					object o15 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o15, reader);
				}
				obj.pvpVictoryRate = reader.ReadInt32();
				break;
			case 16:
				if (obj == null)
				{
					object o16 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o16, reader);
				}
				obj.pvpTotalKillNum = reader.ReadInt32();
				break;
			case 17:
				if (obj == null)
				{
					object o17 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o17, reader);
				}
				obj.dailyMoneyNum = reader.ReadInt32();
				break;
			case 18:
				if (obj == null)
				{
					object o18 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o18, reader);
				}
				obj.dailyOilNum = reader.ReadInt32();
				break;
			case 19:
				if (obj == null)
				{
					object o19 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o19, reader);
				}
				obj.pveCvNum = reader.ReadInt32();
				break;
			case 20:
				if (obj == null)
				{
					object o20 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o20, reader);
				}
				obj.pveBbNum = reader.ReadInt32();
				break;
			case 21:
				if (obj == null)
				{
					object o21 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o21, reader);
				}
				obj.pveBcNum = reader.ReadInt32();
				break;
			case 22:
				if (obj == null)
				{
					object o22 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o22, reader);
				}
				obj.pveCaNum = reader.ReadInt32();
				break;
			case 23:
				if (obj == null)
				{
					object o23 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o23, reader);
				}
				obj.pveClNum = reader.ReadInt32();
				break;
			case 24:
				if (obj == null)
				{
					object o24 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o24, reader);
				}
				obj.pveDdNum = reader.ReadInt32();
				break;
			case 25:
				if (obj == null)
				{
					object o25 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o25, reader);
				}
				obj.pveSsNum = reader.ReadInt32();
				break;
			case 26:
				if (obj == null)
				{
					object o26 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o26, reader);
				}
				obj.pveOt8Num = reader.ReadInt32();
				break;
			case 27:
				if (obj == null)
				{
					object o27 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o27, reader);
				}
				obj.pveOt9Num = reader.ReadInt32();
				break;
			case 28:
				if (obj == null)
				{
					object o28 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o28, reader);
				}
				obj.pvpCvNum = reader.ReadInt32();
				break;
			case 29:
				if (obj == null)
				{
					object o29 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o29, reader);
				}
				obj.pvpBbNum = reader.ReadInt32();
				break;
			case 30:
				if (obj == null)
				{
					object o30 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o30, reader);
				}
				obj.pvpBcNum = reader.ReadInt32();
				break;
			case 31:
				if (obj == null)
				{
					object o31 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o31, reader);
				}
				obj.pvpCaNum = reader.ReadInt32();
				break;
			case 32:
				if (obj == null)
				{
					object o32 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o32, reader);
				}
				obj.pvpClNum = reader.ReadInt32();
				break;
			case 33:
				if (obj == null)
				{
					object o33 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o33, reader);
				}
				obj.pvpDdNum = reader.ReadInt32();
				break;
			case 34:
				if (obj == null)
				{
					object o34 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o34, reader);
				}
				obj.pvpSsNum = reader.ReadInt32();
				break;
			case 35:
				if (obj == null)
				{
					object o35 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o35, reader);
				}
				obj.pvpOt8Num = reader.ReadInt32();
				break;
			case 36:
				if (obj == null)
				{
					object o36 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o36, reader);
				}
				// totalContribution is the only field read with ReadInt64, so it keeps the full
				// 64-bit range; a value such as 5000000000 fits here but could not be held by any
				// of the int fields above.
				obj.totalContribution = reader.ReadInt64();
				break;
			case 37:
			{
				if (obj == null)
				{
					object o38 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(o38, reader);
				}
				// When portDetail already holds a list, new elements are appended to it, so
				// merging into an existing object adds entries rather than replacing them.
				List<global::rennotia.Port_Detail> list = obj.portDetail;
				if (list == null)
				{
					list = new List<global::rennotia.Port_Detail>();
				}
				// The current field number (37) is captured so the do/while can keep consuming
				// consecutive entries of the same repeated field. TryReadFieldHeader only advances
				// when the next header carries this number; otherwise the outer loop reads that
				// header.
				int num38 = reader.FieldNumber;
				do
				{
					// Each element is a length-delimited sub-message. StartSubItem limits the
					// reader to its bytes, ReadPort_Detail is given null so it builds a fresh
					// instance, and EndSubItem must follow to restore the outer message's position
					// before the next header is read.
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::rennotia.Port_Detail instance = ReadPort_Detail(null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(instance);
				}
				while (reader.TryReadFieldHeader(num38));
				break;
			}
			default:
			{
				if (obj == null)
				{
					object obj2 = obj = new global::rennotia.GS2C_Information_Res();
					ProtoReader.NoteObject(obj2, reader);
				}
				// Unknown field numbers are skipped by wire type instead of failing, so data
				// carrying extra fields still reads. The object is created first so the result is
				// non-null even then.
				reader.SkipField();
				break;
			}
			}
		}
		// An empty payload never enters the loop, so this creates a default instance; the method
		// therefore never returns null.
		if (obj == null)
		{
			object o37 = obj = new global::rennotia.GS2C_Information_Res();
			ProtoReader.NoteObject(o37, reader);
		}
		return obj;
	}

	/// <summary>
	/// Serializes C2GS_Port_Invest_Info_Req as one varint field. obj must not be null, because
	/// GetType is called on it before anything else.
	/// </summary>
	private static void WriteC2GS_Port_Invest_Info_Req(global::rennotia.C2GS_Port_Invest_Info_Req obj, ProtoWriter writer)
	{
		// Only the exact declared type is accepted; ThrowUnexpectedSubtype raises an exception
		// rather than writing a subclass with this fixed field layout.
		if (obj.GetType() != typeof(global::rennotia.C2GS_Port_Invest_Info_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Port_Invest_Info_Req), obj.GetType());
		}
		// seaId is written unconditionally, even when zero. For seaId 3 the output is the header
		// byte 0x08 (field 1, wire type varint) followed by 0x03.
		int num = obj.seaId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
	}

	/// <summary>
	/// Reads field 1 into seaId and skips the rest, following the same lazy-create pattern as
	/// ReadGS2C_Information_Res.
	/// </summary>
	private static global::rennotia.C2GS_Port_Invest_Info_Req ReadC2GS_Port_Invest_Info_Req(global::rennotia.C2GS_Port_Invest_Info_Req obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null)
				{
					object o = obj = new global::rennotia.C2GS_Port_Invest_Info_Req();
					ProtoReader.NoteObject(o, reader);
				}
				obj.seaId = reader.ReadInt32();
				break;
			default:
			{
				if (obj == null)
				{
					object obj2 = obj = new global::rennotia.C2GS_Port_Invest_Info_Req();
					ProtoReader.NoteObject(obj2, reader);
				}
				reader.SkipField();
				break;
			}
			}
		}
		if (obj == null)
		{
			object o2 = obj = new global::rennotia.C2GS_Port_Invest_Info_Req();
			ProtoReader.NoteObject(o2, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes only errorCode as field 1. WriteInt32 encodes according to the wire type set by the
	/// preceding WriteFieldHeader, so the two calls must stay paired and in this order.
	/// </summary>
	private static void WriteGS2C_PortDefense_Delete_Member_Res(global::rennotia.GS2C_PortDefense_Delete_Member_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::rennotia.GS2C_PortDefense_Delete_Member_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortDefense_Delete_Member_Res), obj.GetType());
		}
		// A zero errorCode is still written, so the reader always sees field 1. A negative code is
		// encoded as a ten-byte sign-extended varint.
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
	}

	/// <summary>
	/// Mirrors the writer: field 1 goes to errorCode and any other field is skipped. An empty
	/// payload yields an instance with errorCode left at its default.
	/// </summary>
	private static global::rennotia.GS2C_PortDefense_Delete_Member_Res ReadGS2C_PortDefense_Delete_Member_Res(global::rennotia.GS2C_PortDefense_Delete_Member_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null)
				{
					object o = obj = new global::rennotia.GS2C_PortDefense_Delete_Member_Res();
					ProtoReader.NoteObject(o, reader);
				}
				obj.errorCode = reader.ReadInt32();
				break;
			default:
			{
				if (obj == null)
				{
					object obj2 = obj = new global::rennotia.GS2C_PortDefense_Delete_Member_Res();
					ProtoReader.NoteObject(obj2, reader);
				}
				reader.SkipField();
				break;
			}
			}
		}
		if (obj == null)
		{
			object o2 = obj = new global::rennotia.GS2C_PortDefense_Delete_Member_Res();
			ProtoReader.NoteObject(o2, reader);
		}
		return obj;
	}

	/// <summary>
	/// All three fields are written in field-number order, even when zero.
	/// </summary>
	private static void WriteItem_Store_Buy_Item_Req(global::rennotia.Item_Store_Buy_Item_Req obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::rennotia.Item_Store_Buy_Item_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Store_Buy_Item_Req), obj.GetType());
		}
		// For seaId 2, itemId 300 and itemNum 1 the bytes are 08 02, 10 AC 02 and 18 01; 300 needs
		// two varint bytes because it exceeds 127.
		int num = obj.seaId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		int num2 = obj.itemId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num2, writer);
		int num3 = obj.itemNum;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num3, writer);
	}

	/// <summary>
	/// Each case assigns only its own member, so a stream holding only itemId leaves seaId and
	/// itemNum at the values the object already had.
	/// </summary>
	private static global::rennotia.Item_Store_Buy_Item_Req ReadItem_Store_Buy_Item_Req(global::rennotia.Item_Store_Buy_Item_Req obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null)
				{
					object o2 = obj = new global::rennotia.Item_Store_Buy_Item_Req();
					ProtoReader.NoteObject(o2, reader);
				}
				obj.seaId = reader.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					object o3 = obj = new global::rennotia.Item_Store_Buy_Item_Req();
					ProtoReader.NoteObject(o3, reader);
				}
				obj.itemId = reader.ReadInt32();
				break;
			case 3:
				if (obj == null)
				{
					object o4 = obj = new global::rennotia.Item_Store_Buy_Item_Req();
					ProtoReader.NoteObject(o4, reader);
				}
				obj.itemNum = reader.ReadInt32();
				break;
			default:
			{
				if (obj == null)
				{
					object obj2 = obj = new global::rennotia.Item_Store_Buy_Item_Req();
					ProtoReader.NoteObject(obj2, reader);
				}
				reader.SkipField();
				break;
			}
			}
		}
		if (obj == null)
		{
			object o = obj = new global::rennotia.Item_Store_Buy_Item_Req();
			ProtoReader.NoteObject(o, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes token and publishChannel as length-delimited strings under fields 1 and 2, with
	/// header bytes 0x0A and 0x12.
	/// </summary>
	private static void WriteC2GS_Push_Info_Req(global::rennotia.C2GS_Push_Info_Req obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::rennotia.C2GS_Push_Info_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Push_Info_Req), obj.GetType());
		}
		string text = obj.token;
		// token is omitted only when null, so an empty token is still sent as the two bytes 0x0A
		// 0x00.
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		string text2 = obj.publishChannel;
		// publishChannel is also omitted when empty. The reader then cannot tell an empty channel
		// from a missing one and leaves the member at its prior value.
		if (text2 != null && text2 != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(text2, writer);
		}
	}

	private static global::rennotia.C2GS_Push_Info_Req ReadC2GS_Push_Info_Req(global::rennotia.C2GS_Push_Info_Req obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (obj == null)
				{
					object o2 = obj = new global::rennotia.C2GS_Push_Info_Req();
					ProtoReader.NoteObject(o2, reader);
				}
				// The instance is held in a local so the string can be checked before assignment;
				// a null result from ReadString leaves token unchanged.
				global::rennotia.C2GS_Push_Info_Req c2GS_Push_Info_Req3 = obj;
				string text3 = reader.ReadString();
				if (text3 != null)
				{
					c2GS_Push_Info_Req3.token = text3;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					object o3 = obj = new global::rennotia.C2GS_Push_Info_Req();
					ProtoReader.NoteObject(o3, reader);
				}
				global::rennotia.C2GS_Push_Info_Req c2GS_Push_Info_Req2 = obj;
				// Same rule as field 1: only a non-null string replaces publishChannel.
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					c2GS_Push_Info_Req2.publishChannel = text2;
				}
				break;
			}
			default:
			{
				if (obj == null)
				{
					object obj2 = obj = new global::rennotia.C2GS_Push_Info_Req();
					ProtoReader.NoteObject(obj2, reader);
				}
				reader.SkipField();
				break;
			}
			}
		}
		if (obj == null)
		{
			object o = obj = new global::rennotia.C2GS_Push_Info_Req();
			ProtoReader.NoteObject(o, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes errorCode, an optional generalListId and a repeated Item_Pack list under fields 1, 2
	/// and 3.
	/// </summary>
	private static void WritePack_General_Change_Equipment_Res(global::rennotia.Pack_General_Change_Equipment_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::rennotia.Pack_General_Change_Equipment_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Pack_General_Change_Equipment_Res), obj.GetType());
		}
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		int num2 = obj.generalListId;
		// generalListId is written only when non-zero. The reader leaves the member at its default
		// when field 2 is absent, so zero still comes back as zero on a fresh object.
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		List<global::rennotia.Item_Pack> list = obj.itemPackList;
		// A null list writes nothing, which on the wire is the same as an empty list.
		if (list == null)
		{
			return;
		}
		// The struct enumerator is disposed in finally. Changing the list while it is being
		// written makes MoveNext throw.
		List<global::rennotia.Item_Pack>.Enumerator enumerator = list.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				global::rennotia.Item_Pack instance = enumerator.Current;
				// Each element gets its own field 3 header with wire type String. StartSubItem and
				// EndSubItem wrap WriteItem_Pack so the element carries a length prefix, which the
				// reader needs to bound ReadItem_Pack.
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(instance, writer);
				WriteItem_Pack(instance, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		finally
		{
			enumerator.Dispose();
		}
	}

	/// <summary>
	/// Reads errorCode, generalListId and repeated Item_Pack entries. The repeated field uses the
	/// same sub-item loop as portDetail in ReadGS2C_Information_Res.
	/// </summary>
	private static global::rennotia.Pack_General_Change_Equipment_Res ReadPack_General_Change_Equipment_Res(global::rennotia.Pack_General_Change_Equipment_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null)
				{
					object o2 = obj = new global::rennotia.Pack_General_Change_Equipment_Res();
					ProtoReader.NoteObject(o2, reader);
				}
				obj.errorCode = reader.ReadInt32();
				break;
			case 2:
				if (obj == null)
				{
					object o3 = obj = new global::rennotia.Pack_General_Change_Equipment_Res();
					ProtoReader.NoteObject(o3, reader);
				}
				obj.generalListId = reader.ReadInt32();
				break;
			case 3:
			{
				if (obj == null)
				{
					object o5 = obj = new global::rennotia.Pack_General_Change_Equipment_Res();
					ProtoReader.NoteObject(o5, reader);
				}
				// As with portDetail, an existing itemPackList receives the new elements after its
				// current ones.
				List<global::rennotia.Item_Pack> list = obj.itemPackList;
				if (list == null)
				{
					list = new List<global::rennotia.Item_Pack>();
				}
				// Consecutive field 3 entries are consumed here. An entry separated from them by
				// another field is handled by a later pass through this case.
				int num5 = reader.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					global::rennotia.Item_Pack instance = ReadItem_Pack(null, reader);
					ProtoReader.EndSubItem(token, reader);
					list.Add(instance);
				}
				while (reader.TryReadFieldHeader(num5));
				break;
			}
			default:
			{
				if (obj == null)
				{
					object obj2 = obj = new global::rennotia.Pack_General_Change_Equipment_Res();
					ProtoReader.NoteObject(obj2, reader);
				}
				reader.SkipField();
				break;
			}
			}
		}
		if (obj == null)
		{
			object o = obj = new global::rennotia.Pack_General_Change_Equipment_Res();
			ProtoReader.NoteObject(o, reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes errorCode always, orderId when non-null and payStatus when non-zero.
	/// </summary>
	private static void WriteGS2C_Pay_Get_Status_Res(global::rennotia.GS2C_Pay_Get_Status_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::rennotia.GS2C_Pay_Get_Status_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Pay_Get_Status_Res), obj.GetType());
		}
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
		string text = obj.orderId;
		// Unlike publishChannel, orderId is written even when empty, because only null is tested.
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		int num2 = obj.payStatus;
		// A payStatus of zero is left out, so a reader on a fresh object sees zero through the
		// default rather than through field 3.
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
	}

	private static global::rennotia.GS2C_Pay_Get_Status_Res ReadGS2C_Pay_Get_Status_Res(global::rennotia.GS2C_Pay_Get_Status_Res obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null)
				{
					object o2 = obj = new global::rennotia.GS2C_Pay_Get_Status_Res();
					ProtoReader.NoteObject(o2, reader);
				}
				obj.errorCode = reader.ReadInt32();
				break;
			case 2:
			{
				if (obj == null)
				{
					object o3 = obj = new global::rennotia.GS2C_Pay_Get_Status_Res();
					ProtoReader.NoteObject(o3, reader);
				}
				global::rennotia.GS2C_Pay_Get_Status_Res gS2C_Pay_Get_Status_Res = obj;
				// A null string from the reader is not assigned, so an existing orderId is kept.
				string text = reader.ReadString();
				if (text != null)
				{
					gS2C_Pay_Get_Status_Res.orderId = text;
				}
				break;
			}
			case 3:
				if (obj == null)
				{
					object o4 = obj = new global::rennotia.GS2C_Pay_Get_Status_Res();
					ProtoReader.NoteObject(o4, reader);
				}
				obj.payStatus = reader.ReadInt32();
				break;
			default:
			{
				if (obj == null)
				{
					object obj2 = obj = new global::rennotia.GS2C_Pay_Get_Status_Res();
					ProtoReader.NoteObject(obj2, reader);
				}
				reader.SkipField();
				break;
			}
			}
		}
		if (obj == null)
		{
			object o = obj = new global::rennotia.GS2C_Pay_Get_Status_Res();
			ProtoReader.NoteObject(o, reader);
		}
		return obj;
	}

	private static void WriteC2GS_Heartbeat_Req(global::rennotia.C2GS_Heartbeat_Req obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::rennotia.C2GS_Heartbeat_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Heartbeat_Req), obj.GetType());
		}
		// roleId is always written as field 1, so roleId 5 produces the two bytes 08 05.
		int num = obj.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(num, writer);
	}

	/// <summary>
	/// Reads roleId from field 1 and skips other fields. An empty message returns a new instance
	/// with roleId at its default.
	/// </summary>
	private static global::rennotia.C2GS_Heartbeat_Req ReadC2GS_Heartbeat_Req(global::rennotia.C2GS_Heartbeat_Req obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null)
				{
					object o = obj = new global::rennotia.C2GS_Heartbeat_Req();
					ProtoReader.NoteObject(o, reader);
				}
				obj.roleId = reader.ReadInt32();
				break;
			default:
			{
				if (obj == null)
				{
					object obj2 = obj = new global::rennotia.C2GS_Heartbeat_Req();
					ProtoReader.NoteObject(obj2, reader);
				}
				reader.SkipField();
				break;
			}
			}
		}
		if (obj == null)
		{
			object o2 = obj = new global::rennotia.C2GS_Heartbeat_Req();
			ProtoReader.NoteObject(o2, reader);
		}
		return obj;
	}

	/// <summary>
	/// The message has no fields, so after the exact-type check nothing is written and the encoded
	/// body is zero bytes long.
	/// </summary>
	private static void WriteC2GS_PortContend_Stop_Battle_Req(global::rennotia.C2GS_PortContend_Stop_Battle_Req obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::rennotia.C2GS_PortContend_Stop_Battle_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_PortContend_Stop_Battle_Req), obj.GetType());
		}
	}

	/// <summary>
	/// With no known fields there is no switch. Every field present is skipped, and the object is
	/// created on the first field or after the loop.
	/// </summary>
	private static global::rennotia.C2GS_PortContend_Stop_Battle_Req ReadC2GS_PortContend_Stop_Battle_Req(global::rennotia.C2GS_PortContend_Stop_Battle_Req obj, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			// Creation still happens before the skip, so a null obj is replaced on the first field
			// by an instance registered with the reader, as in the other readers.
			if (obj == null)
			{
				object o = obj = new global::rennotia.C2GS_PortContend_Stop_Battle_Req();
				ProtoReader.NoteObject(o, reader);
			}
			reader.SkipField();
		}
		if (obj == null)
		{
			object o2 = obj = new global::rennotia.C2GS_PortContend_Stop_Battle_Req();
			ProtoReader.NoteObject(o2, reader);
		}
		return obj;
	}
}
