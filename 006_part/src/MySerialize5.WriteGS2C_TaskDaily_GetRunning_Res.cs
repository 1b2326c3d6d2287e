/*
 * Converts a set of message classes to and from the protobuf wire format, using one static
 * Write/Read pair per type inside a partial TypeModel class. Each Write method first rejects
 * derived instances. It then emits fields in ascending field-number order through ProtoWriter,
 * writing some fields unconditionally and others only when they are non-zero, non-null or true.
 * Each Read method loops over field headers from a ProtoReader, creates the target object the
 * first time it needs one, assigns the fields it knows and skips the rest, so it can also merge
 * into an object passed in. The Formation_StartUsing_Req pair hands its nested entries to
 * WriteRole_Formation_Location and ReadRole_Formation_Location, with each entry framed as a
 * length-prefixed sub-item.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class MySerialize5 : TypeModel
{
	/// <summary>
	/// Writes fields 1 to 8 as varints. errorCode is always written and the other seven only when
	/// non-zero. For example, errorCode 0 and maxNumber 5 with the rest zero gives the bytes 08 00
	/// 10 05, because each header byte is the field number shifted left by three plus wire type 0.
	/// </summary>
	private static void WriteGS2C_TaskDaily_GetRunning_Res(rennotia.GS2C_TaskDaily_GetRunning_Res obj, ProtoWriter dest)
	{
		// Only the exact type is accepted; a derived instance goes to ThrowUnexpectedSubtype
		// instead of being written as this type without its extra state.
		if (obj.GetType() != typeof(rennotia.GS2C_TaskDaily_GetRunning_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_GetRunning_Res), obj.GetType()); }
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = obj.maxNumber;
		// Zero is the protobuf default, so it is left off the wire. A fresh reader gets zero
		// anyway, but a reader merging into an existing object keeps that object's previous
		// maxNumber. The same holds for every zero-guarded field below.
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		int num3 = obj.acceptNumber;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}
		int num4 = obj.completedNumber;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num4, dest);
		}
		int num5 = obj.taskId;
		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num5, dest);
		}
		int num6 = obj.taskNumber;
		if (num6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num6, dest);
		}
		int num7 = obj.beginPercent;
		if (num7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num7, dest);
		}
		int num8 = obj.percent;
		if (num8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num8, dest);
		}
	}

	/// <summary>
	/// Returns obj when one is passed in; otherwise it builds a new instance. The loop ends when
	/// ReadFieldHeader returns 0, which marks the end of the message or of the enclosing sub-item.
	/// Fields may arrive in any order or more than once, and for these scalars the last value read
	/// wins.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_GetRunning_Res ReadGS2C_TaskDaily_GetRunning_Res(rennotia.GS2C_TaskDaily_GetRunning_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					{
						// Each case creates obj only if no instance exists yet, so the first field
						// seen triggers creation and registration through NoteObject, and later
						// fields reuse that same object.
						if (obj == null)
						{
							rennotia.GS2C_TaskDaily_GetRunning_Res gS2C_TaskDaily_GetRunning_Res = (obj = new rennotia.GS2C_TaskDaily_GetRunning_Res());
							ProtoReader.NoteObject(gS2C_TaskDaily_GetRunning_Res, source);
						}
						// ReadInt32 decodes the varint written by WriteInt32, so negative values
						// round-trip as well.
						obj.errorCode = source.ReadInt32();
						continue;
					}
				case 2:
					{
						if (obj == null)
						{
							rennotia.GS2C_TaskDaily_GetRunning_Res gS2C_TaskDaily_GetRunning_Res2 = (obj = new rennotia.GS2C_TaskDaily_GetRunning_Res());
							ProtoReader.NoteObject(gS2C_TaskDaily_GetRunning_Res2, source);
						}
						obj.maxNumber = source.ReadInt32();
						continue;
					}
				case 3:
					{
						if (obj == null)
						{
							rennotia.GS2C_TaskDaily_GetRunning_Res gS2C_TaskDaily_GetRunning_Res3 = (obj = new rennotia.GS2C_TaskDaily_GetRunning_Res());
							ProtoReader.NoteObject(gS2C_TaskDaily_GetRunning_Res3, source);
						}
						obj.acceptNumber = source.ReadInt32();
						continue;
					}
				case 4:
					{
						if (obj == null)
						{
							rennotia.GS2C_TaskDaily_GetRunning_Res gS2C_TaskDaily_GetRunning_Res4 = (obj = new rennotia.GS2C_TaskDaily_GetRunning_Res());
							ProtoReader.NoteObject(gS2C_TaskDaily_GetRunning_Res4, source);
						}
						obj.completedNumber = source.ReadInt32();
						continue;
					}
				case 5:
					{
						if (obj == null)
						{
							rennotia.GS2C_TaskDaily_GetRunning_Res gS2C_TaskDaily_GetRunning_Res5 = (obj = new rennotia.GS2C_TaskDaily_GetRunning_Res());
							ProtoReader.NoteObject(gS2C_TaskDaily_GetRunning_Res5, source);
						}
						obj.taskId = source.ReadInt32();
						continue;
					}
				case 6:
					{
						if (obj == null)
						{
							rennotia.GS2C_TaskDaily_GetRunning_Res gS2C_TaskDaily_GetRunning_Res6 = (obj = new rennotia.GS2C_TaskDaily_GetRunning_Res());
							ProtoReader.NoteObject(gS2C_TaskDaily_GetRunning_Res6, source);
						}
						obj.taskNumber = source.ReadInt32();
						continue;
					}
				case 7:
					{
						if (obj == null)
						{
							rennotia.GS2C_TaskDaily_GetRunning_Res gS2C_TaskDaily_GetRunning_Res7 = (obj = new rennotia.GS2C_TaskDaily_GetRunning_Res());
							ProtoReader.NoteObject(gS2C_TaskDaily_GetRunning_Res7, source);
						}
						obj.beginPercent = source.ReadInt32();
						continue;
					}
				case 8:
					{
						if (obj == null)
						{
							rennotia.GS2C_TaskDaily_GetRunning_Res gS2C_TaskDaily_GetRunning_Res8 = (obj = new rennotia.GS2C_TaskDaily_GetRunning_Res());
							ProtoReader.NoteObject(gS2C_TaskDaily_GetRunning_Res8, source);
						}
						obj.percent = source.ReadInt32();
						continue;
					}
			}
			// Reached only for field numbers the switch does not handle. The object is still
			// created, so a payload of unknown fields yields an instance. SkipField then consumes
			// the field's bytes according to its wire type, which keeps the reader aligned on the
			// next header.
			if (obj == null)
			{
				rennotia.GS2C_TaskDaily_GetRunning_Res gS2C_TaskDaily_GetRunning_Res9 = (obj = new rennotia.GS2C_TaskDaily_GetRunning_Res());
				ProtoReader.NoteObject(gS2C_TaskDaily_GetRunning_Res9, source);
			}
			source.SkipField();
		}
		// With no headers at all and no obj passed in, a fresh default instance is created and
		// registered, so this method never returns null.
		if (obj == null)
		{
			rennotia.GS2C_TaskDaily_GetRunning_Res gS2C_TaskDaily_GetRunning_Res10 = new rennotia.GS2C_TaskDaily_GetRunning_Res();
			ProtoReader.NoteObject(gS2C_TaskDaily_GetRunning_Res10, source);
			return gS2C_TaskDaily_GetRunning_Res10;
		}
		return obj;
	}

	/// <summary>
	/// Both fields are written even when zero. roleId 0 with deviceModel 0 encodes as 08 00 10 00,
	/// four bytes.
	/// </summary>
	private static void WriteEnter_Game_Req(rennotia.Enter_Game_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.Enter_Game_Req)) { ThrowUnexpectedSubtype(typeof(rennotia.Enter_Game_Req), obj.GetType()); }
		int num = obj.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = obj.deviceModel;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
	}

	/// <summary>
	/// Same header loop as the other readers, with two known fields; any other number falls through
	/// to the skip path.
	/// </summary>
	private static rennotia.Enter_Game_Req ReadEnter_Game_Req(rennotia.Enter_Game_Req obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					{
						if (obj == null)
						{
							rennotia.Enter_Game_Req enter_Game_Req = (obj = new rennotia.Enter_Game_Req());
							ProtoReader.NoteObject(enter_Game_Req, source);
						}
						obj.roleId = source.ReadInt32();
						continue;
					}
				case 2:
					{
						if (obj == null)
						{
							rennotia.Enter_Game_Req enter_Game_Req2 = (obj = new rennotia.Enter_Game_Req());
							ProtoReader.NoteObject(enter_Game_Req2, source);
						}
						obj.deviceModel = source.ReadInt32();
						continue;
					}
			}
			if (obj == null)
			{
				rennotia.Enter_Game_Req enter_Game_Req3 = (obj = new rennotia.Enter_Game_Req());
				ProtoReader.NoteObject(enter_Game_Req3, source);
			}
			source.SkipField();
		}
		if (obj == null)
		{
			rennotia.Enter_Game_Req enter_Game_Req4 = new rennotia.Enter_Game_Req();
			ProtoReader.NoteObject(enter_Game_Req4, source);
			return enter_Game_Req4;
		}
		return obj;
	}

	/// <summary>
	/// The single field is always written, so the shortest possible encoding is the two bytes 08
	/// 00.
	/// </summary>
	private static void WriteEvolution_Create_Req(rennotia.Evolution_Create_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.Evolution_Create_Req)) { ThrowUnexpectedSubtype(typeof(rennotia.Evolution_Create_Req), obj.GetType()); }
		int num = obj.roleWarShipId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
	}

	/// <summary>
	/// With only one known field, an if replaces the switch; every other field number is skipped
	/// after obj is ensured.
	/// </summary>
	private static rennotia.Evolution_Create_Req ReadEvolution_Create_Req(rennotia.Evolution_Create_Req obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					rennotia.Evolution_Create_Req evolution_Create_Req = (obj = new rennotia.Evolution_Create_Req());
					ProtoReader.NoteObject(evolution_Create_Req, source);
				}
				obj.roleWarShipId = source.ReadInt32();
				continue;
			}
			if (obj == null)
			{
				rennotia.Evolution_Create_Req evolution_Create_Req2 = (obj = new rennotia.Evolution_Create_Req());
				ProtoReader.NoteObject(evolution_Create_Req2, source);
			}
			source.SkipField();
		}
		if (obj == null)
		{
			rennotia.Evolution_Create_Req evolution_Create_Req3 = new rennotia.Evolution_Create_Req();
			ProtoReader.NoteObject(evolution_Create_Req3, source);
			return evolution_Create_Req3;
		}
		return obj;
	}

	/// <summary>
	/// errorCode is always written, so a zero error still produces 08 00 on the wire.
	/// </summary>
	private static void WriteGS2C_Recharge_Add_Res(rennotia.GS2C_Recharge_Add_Res obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Recharge_Add_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Recharge_Add_Res), obj.GetType()); }
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
	}

	/// <summary>
	/// Reads field 1 into errorCode and discards all other fields.
	/// </summary>
	private static rennotia.GS2C_Recharge_Add_Res ReadGS2C_Recharge_Add_Res(rennotia.GS2C_Recharge_Add_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					rennotia.GS2C_Recharge_Add_Res gS2C_Recharge_Add_Res = (obj = new rennotia.GS2C_Recharge_Add_Res());
					ProtoReader.NoteObject(gS2C_Recharge_Add_Res, source);
				}
				obj.errorCode = source.ReadInt32();
				continue;
			}
			if (obj == null)
			{
				rennotia.GS2C_Recharge_Add_Res gS2C_Recharge_Add_Res2 = (obj = new rennotia.GS2C_Recharge_Add_Res());
				ProtoReader.NoteObject(gS2C_Recharge_Add_Res2, source);
			}
			source.SkipField();
		}
		if (obj == null)
		{
			rennotia.GS2C_Recharge_Add_Res gS2C_Recharge_Add_Res3 = new rennotia.GS2C_Recharge_Add_Res();
			ProtoReader.NoteObject(gS2C_Recharge_Add_Res3, source);
			return gS2C_Recharge_Add_Res3;
		}
		return obj;
	}

	/// <summary>
	/// errorCode and serverID are always written, while versionNum is written only when not null.
	/// </summary>
	private static void WriteLS2C_Confirm_Server_Res(rennotia.LS2C_Confirm_Server_Res obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.LS2C_Confirm_Server_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Confirm_Server_Res), obj.GetType()); }
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = obj.serverID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		string text = obj.versionNum;
		// An empty string is not null, so it is still written: header 0x1A ((3 << 3) | 2 for a
		// length-delimited field) followed by a length byte of 0. Only null leaves the field out.
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
	}

	/// <summary>
	/// Reads errorCode, serverID and versionNum. Because a null string is never written, an absent
	/// field 3 leaves versionNum as it was on obj.
	/// </summary>
	private static rennotia.LS2C_Confirm_Server_Res ReadLS2C_Confirm_Server_Res(rennotia.LS2C_Confirm_Server_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					{
						if (obj == null)
						{
							rennotia.LS2C_Confirm_Server_Res lS2C_Confirm_Server_Res = (obj = new rennotia.LS2C_Confirm_Server_Res());
							ProtoReader.NoteObject(lS2C_Confirm_Server_Res, source);
						}
						obj.errorCode = source.ReadInt32();
						continue;
					}
				case 2:
					{
						if (obj == null)
						{
							rennotia.LS2C_Confirm_Server_Res lS2C_Confirm_Server_Res2 = (obj = new rennotia.LS2C_Confirm_Server_Res());
							ProtoReader.NoteObject(lS2C_Confirm_Server_Res2, source);
						}
						obj.serverID = source.ReadInt32();
						continue;
					}
				case 3:
					{
						if (obj == null)
						{
							rennotia.LS2C_Confirm_Server_Res lS2C_Confirm_Server_Res3 = (obj = new rennotia.LS2C_Confirm_Server_Res());
							ProtoReader.NoteObject(lS2C_Confirm_Server_Res3, source);
						}
						string text = source.ReadString();
						// versionNum is assigned only when ReadString yields a non-null value, so
						// a null result leaves any existing value untouched.
						if (text != null)
						{
							obj.versionNum = text;
						}
						continue;
					}
			}
			if (obj == null)
			{
				rennotia.LS2C_Confirm_Server_Res lS2C_Confirm_Server_Res4 = (obj = new rennotia.LS2C_Confirm_Server_Res());
				ProtoReader.NoteObject(lS2C_Confirm_Server_Res4, source);
			}
			source.SkipField();
		}
		if (obj == null)
		{
			rennotia.LS2C_Confirm_Server_Res lS2C_Confirm_Server_Res5 = new rennotia.LS2C_Confirm_Server_Res();
			ProtoReader.NoteObject(lS2C_Confirm_Server_Res5, source);
			return lS2C_Confirm_Server_Res5;
		}
		return obj;
	}

	/// <summary>
	/// Mixes all three guards: errorCode always, orderId only when not null, and payStatus only
	/// when non-zero. errorCode 1, orderId "A" and payStatus 0 encode as 08 01 12 01 41.
	/// </summary>
	private static void WriteGS2C_Pay_Get_Appstore_Receipt_Status_Res(rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res), obj.GetType()); }
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		string text = obj.orderId;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		int num2 = obj.payStatus;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
	}

	/// <summary>
	/// Reads into obj the same way; orderId is only overwritten by a non-null string, and payStatus
	/// is left unchanged when field 3 is absent.
	/// </summary>
	private static rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res ReadGS2C_Pay_Get_Appstore_Receipt_Status_Res(rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					{
						if (obj == null)
						{
							rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res gS2C_Pay_Get_Appstore_Receipt_Status_Res = (obj = new rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res());
							ProtoReader.NoteObject(gS2C_Pay_Get_Appstore_Receipt_Status_Res, source);
						}
						obj.errorCode = source.ReadInt32();
						continue;
					}
				case 2:
					{
						if (obj == null)
						{
							rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res gS2C_Pay_Get_Appstore_Receipt_Status_Res2 = (obj = new rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res());
							ProtoReader.NoteObject(gS2C_Pay_Get_Appstore_Receipt_Status_Res2, source);
						}
						string text = source.ReadString();
						// Same null guard as the other string fields: orderId changes only when a
						// string was read.
						if (text != null)
						{
							obj.orderId = text;
						}
						continue;
					}
				case 3:
					{
						if (obj == null)
						{
							rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res gS2C_Pay_Get_Appstore_Receipt_Status_Res3 = (obj = new rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res());
							ProtoReader.NoteObject(gS2C_Pay_Get_Appstore_Receipt_Status_Res3, source);
						}
						obj.payStatus = source.ReadInt32();
						continue;
					}
			}
			if (obj == null)
			{
				rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res gS2C_Pay_Get_Appstore_Receipt_Status_Res4 = (obj = new rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res());
				ProtoReader.NoteObject(gS2C_Pay_Get_Appstore_Receipt_Status_Res4, source);
			}
			source.SkipField();
		}
		if (obj == null)
		{
			rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res gS2C_Pay_Get_Appstore_Receipt_Status_Res5 = new rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res();
			ProtoReader.NoteObject(gS2C_Pay_Get_Appstore_Receipt_Status_Res5, source);
			return gS2C_Pay_Get_Appstore_Receipt_Status_Res5;
		}
		return obj;
	}

	/// <summary>
	/// This type has no fields, so after the type check nothing is written and the encoded body is
	/// empty.
	/// </summary>
	private static void WriteC2GS_Explore_Buy_Command_Req(rennotia.C2GS_Explore_Buy_Command_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Explore_Buy_Command_Req)) { ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Explore_Buy_Command_Req), obj.GetType()); }
	}

	/// <summary>
	/// Every header is unknown here, so each field is skipped. The result is obj, or a new instance
	/// created on the first header or at the end.
	/// </summary>
	private static rennotia.C2GS_Explore_Buy_Command_Req ReadC2GS_Explore_Buy_Command_Req(rennotia.C2GS_Explore_Buy_Command_Req obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				rennotia.C2GS_Explore_Buy_Command_Req c2GS_Explore_Buy_Command_Req = (obj = new rennotia.C2GS_Explore_Buy_Command_Req());
				ProtoReader.NoteObject(c2GS_Explore_Buy_Command_Req, source);
			}
			source.SkipField();
		}
		if (obj == null)
		{
			rennotia.C2GS_Explore_Buy_Command_Req c2GS_Explore_Buy_Command_Req2 = new rennotia.C2GS_Explore_Buy_Command_Req();
			ProtoReader.NoteObject(c2GS_Explore_Buy_Command_Req2, source);
			return c2GS_Explore_Buy_Command_Req2;
		}
		return obj;
	}

	/// <summary>
	/// Port_Defense_Start is written as a varint 1 only when true, and false is left out. errorCode
	/// 0, flag true and Current_Inspire 3 encode as 08 00 10 01 18 03.
	/// </summary>
	private static void WriteGS2C_Port_Defense_Start_Res(rennotia.GS2C_Port_Defense_Start_Res obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.GS2C_Port_Defense_Start_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Port_Defense_Start_Res), obj.GetType()); }
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		bool flag = obj.Port_Defense_Start;
		// false is the default for a bool, so a receiver sees false either because false was sent
		// or because the field was missing.
		if (flag)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag, dest);
		}
		int num2 = obj.Current_Inspire;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
	}

	private static rennotia.GS2C_Port_Defense_Start_Res ReadGS2C_Port_Defense_Start_Res(rennotia.GS2C_Port_Defense_Start_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					{
						if (obj == null)
						{
							rennotia.GS2C_Port_Defense_Start_Res gS2C_Port_Defense_Start_Res = (obj = new rennotia.GS2C_Port_Defense_Start_Res());
							ProtoReader.NoteObject(gS2C_Port_Defense_Start_Res, source);
						}
						obj.errorCode = source.ReadInt32();
						continue;
					}
				case 2:
					{
						if (obj == null)
						{
							rennotia.GS2C_Port_Defense_Start_Res gS2C_Port_Defense_Start_Res2 = (obj = new rennotia.GS2C_Port_Defense_Start_Res());
							ProtoReader.NoteObject(gS2C_Port_Defense_Start_Res2, source);
						}
						// Assigned only when field 2 is present; otherwise a new object keeps the
						// default false and a passed-in object keeps its current value.
						obj.Port_Defense_Start = source.ReadBoolean();
						continue;
					}
				case 3:
					{
						if (obj == null)
						{
							rennotia.GS2C_Port_Defense_Start_Res gS2C_Port_Defense_Start_Res3 = (obj = new rennotia.GS2C_Port_Defense_Start_Res());
							ProtoReader.NoteObject(gS2C_Port_Defense_Start_Res3, source);
						}
						obj.Current_Inspire = source.ReadInt32();
						continue;
					}
			}
			if (obj == null)
			{
				rennotia.GS2C_Port_Defense_Start_Res gS2C_Port_Defense_Start_Res4 = (obj = new rennotia.GS2C_Port_Defense_Start_Res());
				ProtoReader.NoteObject(gS2C_Port_Defense_Start_Res4, source);
			}
			source.SkipField();
		}
		if (obj == null)
		{
			rennotia.GS2C_Port_Defense_Start_Res gS2C_Port_Defense_Start_Res5 = new rennotia.GS2C_Port_Defense_Start_Res();
			ProtoReader.NoteObject(gS2C_Port_Defense_Start_Res5, source);
			return gS2C_Port_Defense_Start_Res5;
		}
		return obj;
	}

	/// <summary>
	/// taskId is always written, including zero.
	/// </summary>
	private static void WriteC2GS_TaskDaily_Accelerate_Req(rennotia.C2GS_TaskDaily_Accelerate_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_TaskDaily_Accelerate_Req)) { ThrowUnexpectedSubtype(typeof(rennotia.C2GS_TaskDaily_Accelerate_Req), obj.GetType()); }
		int num = obj.taskId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
	}

	/// <summary>
	/// Reads field 1 into taskId and skips everything else.
	/// </summary>
	private static rennotia.C2GS_TaskDaily_Accelerate_Req ReadC2GS_TaskDaily_Accelerate_Req(rennotia.C2GS_TaskDaily_Accelerate_Req obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					rennotia.C2GS_TaskDaily_Accelerate_Req c2GS_TaskDaily_Accelerate_Req = (obj = new rennotia.C2GS_TaskDaily_Accelerate_Req());
					ProtoReader.NoteObject(c2GS_TaskDaily_Accelerate_Req, source);
				}
				obj.taskId = source.ReadInt32();
				continue;
			}
			if (obj == null)
			{
				rennotia.C2GS_TaskDaily_Accelerate_Req c2GS_TaskDaily_Accelerate_Req2 = (obj = new rennotia.C2GS_TaskDaily_Accelerate_Req());
				ProtoReader.NoteObject(c2GS_TaskDaily_Accelerate_Req2, source);
			}
			source.SkipField();
		}
		if (obj == null)
		{
			rennotia.C2GS_TaskDaily_Accelerate_Req c2GS_TaskDaily_Accelerate_Req3 = new rennotia.C2GS_TaskDaily_Accelerate_Req();
			ProtoReader.NoteObject(c2GS_TaskDaily_Accelerate_Req3, source);
			return c2GS_TaskDaily_Accelerate_Req3;
		}
		return obj;
	}

	/// <summary>
	/// errorCode is always written, so even a success code of zero appears on the wire.
	/// </summary>
	private static void WriteLS2C_Account_Unbind_Res(rennotia.LS2C_Account_Unbind_Res obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.LS2C_Account_Unbind_Res)) { ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Account_Unbind_Res), obj.GetType()); }
		int num = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
	}

	/// <summary>
	/// Reads errorCode from field 1; other fields are skipped so unknown additions do not break
	/// decoding.
	/// </summary>
	private static rennotia.LS2C_Account_Unbind_Res ReadLS2C_Account_Unbind_Res(rennotia.LS2C_Account_Unbind_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					rennotia.LS2C_Account_Unbind_Res lS2C_Account_Unbind_Res = (obj = new rennotia.LS2C_Account_Unbind_Res());
					ProtoReader.NoteObject(lS2C_Account_Unbind_Res, source);
				}
				obj.errorCode = source.ReadInt32();
				continue;
			}
			if (obj == null)
			{
				rennotia.LS2C_Account_Unbind_Res lS2C_Account_Unbind_Res2 = (obj = new rennotia.LS2C_Account_Unbind_Res());
				ProtoReader.NoteObject(lS2C_Account_Unbind_Res2, source);
			}
			source.SkipField();
		}
		if (obj == null)
		{
			rennotia.LS2C_Account_Unbind_Res lS2C_Account_Unbind_Res3 = new rennotia.LS2C_Account_Unbind_Res();
			ProtoReader.NoteObject(lS2C_Account_Unbind_Res3, source);
			return lS2C_Account_Unbind_Res3;
		}
		return obj;
	}

	/// <summary>
	/// roleFormationId is always written, followed by one field-2 entry per list element. The
	/// writer cannot tell a null list from an empty one: both emit nothing for field 2.
	/// </summary>
	private static void WriteFormation_StartUsing_Req(rennotia.Formation_StartUsing_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.Formation_StartUsing_Req)) { ThrowUnexpectedSubtype(typeof(rennotia.Formation_StartUsing_Req), obj.GetType()); }
		int num = obj.roleFormationId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		List<rennotia.Role_Formation_Location> list = obj.roleFormationLocationList;
		// Returning early is only possible because the list is the last field, so nothing after it
		// is skipped.
		if (list == null)
		{
			return;
		}
		List<rennotia.Role_Formation_Location> list2 = list;
		// The enumerator is disposed by the using block. Changing the list while it is being
		// written makes MoveNext throw InvalidOperationException.
		using (List<rennotia.Role_Formation_Location>.Enumerator enumerator = list2.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				rennotia.Role_Formation_Location small = enumerator.Current;
				// The header with WireType.String marks a length-delimited field and must come
				// before StartSubItem. StartSubItem and EndSubItem bracket what
				// WriteRole_Formation_Location emits so the length prefix matches those bytes, and
				// the token ties each EndSubItem to its own start.
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(small, dest);
				WriteRole_Formation_Location(small, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Field 1 sets roleFormationId, and each run of field-2 headers is decoded as a sequence of
	/// Role_Formation_Location entries; other fields are skipped.
	/// </summary>
	private static rennotia.Formation_StartUsing_Req ReadFormation_StartUsing_Req(rennotia.Formation_StartUsing_Req obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					{
						if (obj == null)
						{
							rennotia.Formation_StartUsing_Req formation_StartUsing_Req = (obj = new rennotia.Formation_StartUsing_Req());
							ProtoReader.NoteObject(formation_StartUsing_Req, source);
						}
						obj.roleFormationId = source.ReadInt32();
						continue;
					}
				case 2:
					{
						if (obj == null)
						{
							rennotia.Formation_StartUsing_Req formation_StartUsing_Req2 = (obj = new rennotia.Formation_StartUsing_Req());
							ProtoReader.NoteObject(formation_StartUsing_Req2, source);
						}
						List<rennotia.Role_Formation_Location> list = obj.roleFormationLocationList;
						if (list == null)
						{
							List<rennotia.Role_Formation_Location> list2 = (list = new List<rennotia.Role_Formation_Location>());
						}
						// The field number is captured so the do/while keeps consuming entries
						// while the next header has the same number. TryReadFieldHeader advances
						// only on a match and otherwise leaves the header for the outer loop. For
						// example, three consecutive entries are read in one pass of this case,
						// while entries separated by another field re-enter the case.
						int fieldNumber = source.FieldNumber;
						do
						{
							List<rennotia.Role_Formation_Location> list3 = list;
							// StartSubItem reads the length prefix and limits the reader, so the
							// nested ReadFieldHeader loop returns 0 at the end of the entry.
							// Passing null makes ReadRole_Formation_Location build a new element
							// for each entry.
							SubItemToken token = ProtoReader.StartSubItem(source);
							rennotia.Role_Formation_Location item = ReadRole_Formation_Location(null, source);
							ProtoReader.EndSubItem(token, source);
							list3.Add(item);
						}
						while (source.TryReadFieldHeader(fieldNumber));
						continue;
					}
			}
			if (obj == null)
			{
				rennotia.Formation_StartUsing_Req formation_StartUsing_Req3 = (obj = new rennotia.Formation_StartUsing_Req());
				ProtoReader.NoteObject(formation_StartUsing_Req3, source);
			}
			source.SkipField();
		}
		if (obj == null)
		{
			rennotia.Formation_StartUsing_Req formation_StartUsing_Req4 = new rennotia.Formation_StartUsing_Req();
			ProtoReader.NoteObject(formation_StartUsing_Req4, source);
			return formation_StartUsing_Req4;
		}
		return obj;
	}

	/// <summary>
	/// No fields: a valid instance of the exact type writes nothing.
	/// </summary>
	private static void WriteC2GS_PortDefense_Exit_Req(rennotia.C2GS_PortDefense_Exit_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_PortDefense_Exit_Req)) { ThrowUnexpectedSubtype(typeof(rennotia.C2GS_PortDefense_Exit_Req), obj.GetType()); }
	}

	/// <summary>
	/// Every field is skipped, so any payload decodes to an instance with no data read into it.
	/// </summary>
	private static rennotia.C2GS_PortDefense_Exit_Req ReadC2GS_PortDefense_Exit_Req(rennotia.C2GS_PortDefense_Exit_Req obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				rennotia.C2GS_PortDefense_Exit_Req c2GS_PortDefense_Exit_Req = (obj = new rennotia.C2GS_PortDefense_Exit_Req());
				ProtoReader.NoteObject(c2GS_PortDefense_Exit_Req, source);
			}
			source.SkipField();
		}
		if (obj == null)
		{
			rennotia.C2GS_PortDefense_Exit_Req c2GS_PortDefense_Exit_Req2 = new rennotia.C2GS_PortDefense_Exit_Req();
			ProtoReader.NoteObject(c2GS_PortDefense_Exit_Req2, source);
			return c2GS_PortDefense_Exit_Req2;
		}
		return obj;
	}
}
