/*
 * Converts the rennotia message classes to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, one private static Write/Read pair per class. A
 * writer first checks that the object is exactly its declared type, then emits each field in
 * rising field-number order. For a nested object it opens a length-prefixed sub-item and calls
 * that type's writer. A reader loops over field headers until the end of the current message,
 * creates the object on the first field, dispatches on the field number, skips numbers it does not
 * know, and calls the nested readers inside matching StartSubItem/EndSubItem pairs. The methods
 * keep no state of their own: all position and framing lives in the writer or reader passed in.
 * The only field, knownTypes, backs GetKeyImpl.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize2 : TypeModel
{
	/// <summary>
	/// Lookup table behind GetKeyImpl: a type's position in this array is its key, so reordering or
	/// inserting entries changes the key reported for every type after that point. In the code
	/// shown the array is only read.
	/// </summary>
	private readonly Type[] knownTypes;

	/// <summary>
	/// Returns the index of the type in knownTypes, or -1 when it is absent, since Array.IndexOf
	/// reports a miss as -1. Matching is by exact Type equality, so a subclass of a listed type is
	/// not found. Example: with knownTypes holding {A, B}, GetKeyImpl(typeof(B)) is 1 and
	/// GetKeyImpl(typeof(C)) is -1.
	/// </summary>
	protected override int GetKeyImpl(Type key)
	{
		return Array.IndexOf(knownTypes, key);
	}

	/// <summary>
	/// Writes errorCode as field 1 even when it is 0, so a reader always finds it. The tag byte is
	/// (1 &lt;&lt; 3) | 0 = 0x08. A code of 5 becomes the two bytes 08 05, and 300 becomes 08 AC
	/// 02. A negative code takes ten varint bytes, because int32 varints are sign-extended to 64
	/// bits.
	/// </summary>
	private static void WriteGS2C_Update_Role_Fleet_Name_Res(global::rennotia.GS2C_Update_Role_Fleet_Name_Res a, ProtoWriter b)
	{
		// Only the exact declared type is written. A subclass instance fails this comparison and
		// goes to ThrowUnexpectedSubtype rather than being written without the fields this method
		// does not know. Because GetType is called on the object, every writer in this class needs
		// a non-null object.
		if (a.GetType() != typeof(global::rennotia.GS2C_Update_Role_Fleet_Name_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Update_Role_Fleet_Name_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads until ReadFieldHeader returns 0, which marks the end of the current message or of the
	/// sub-item the reader is limited to. Fields are assigned as they arrive, so a number seen
	/// twice keeps the last value, as protobuf merging expects for scalars.
	/// </summary>
	private static global::rennotia.GS2C_Update_Role_Fleet_Name_Res ReadGS2C_Update_Role_Fleet_Name_Res(global::rennotia.GS2C_Update_Role_Fleet_Name_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			// The object is built only when a first field actually arrives, and it is registered
			// with the reader through NoteObject before any value is stored in it. When a caller
			// passes an existing object, no new one is made and the incoming fields overwrite only
			// what they name.
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Update_Role_Fleet_Name_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			// Unknown field numbers are skipped with SkipField instead of failing, so input from a
			// sender that has added newer fields can still be read. The skipped data is lost and
			// will not be written back out.
			default:
				b.SkipField();
				continue;
			}
		}
		// Reached when the payload had no fields at all, for example a message whose every field
		// was left out because it held a default. The method therefore never returns null, and
		// callers that test the result for null always see an object.
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Update_Role_Fleet_Name_Res(), b);
		return a;
	}

	/// <summary>
	/// id, loginState and recommendState are always written, even when 0. name and ip are written
	/// whenever they are not null, so an empty string still goes out as a zero-length field. port
	/// is left out when it is 0. With port 0 there is no field 4, and the reader keeps whatever
	/// port value the new object starts with.
	/// </summary>
	private static void WriteLoginGameServer(global::rennotia.LS2C_Login_Proof_Res.LoginGameServer a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.LS2C_Login_Proof_Res.LoginGameServer))
			ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Login_Proof_Res.LoginGameServer), a.GetType());
		int value1 = a.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		string value2 = a.name;
		if (value2 != null)
		{
			// String fields use wire type 2: the tag (2 << 3) | 2 = 0x12, then a varint byte
			// count, then the UTF-8 bytes. A name of "abc" is written as 12 03 61 62 63.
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
	/// Mirrors WriteLoginGameServer field for field. It only overwrites fields that are present, so
	/// when it is handed an existing object, values the writer left out, such as a port of 0, keep
	/// whatever that object already held.
	/// </summary>
	private static global::rennotia.LS2C_Login_Proof_Res.LoginGameServer ReadLoginGameServer(global::rennotia.LS2C_Login_Proof_Res.LoginGameServer a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.LS2C_Login_Proof_Res.LoginGameServer(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.LS2C_Login_Proof_Res.LoginGameServer(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always field 1. m2 goes out as raw bytes in field 2 when it is not null, and
	/// accountID as field 3 only when it is non-zero. Each entry of allGameList then gets its own
	/// field-4 header and its own length-prefixed sub-message, so three servers produce three
	/// separate field-4 records, not one combined block.
	/// </summary>
	private static void WriteLS2C_Login_Proof_Res(global::rennotia.LS2C_Login_Proof_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.LS2C_Login_Proof_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.LS2C_Login_Proof_Res), a.GetType());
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
		List<global::rennotia.LS2C_Login_Proof_Res.LoginGameServer> list4 = a.allGameList;
		// A null list is skipped entirely and an empty list writes nothing either. On reading,
		// both cases give back the list the new object starts with, so the difference between null
		// and empty is not kept on the wire.
		if (list4 != null)
		{
			foreach (global::rennotia.LS2C_Login_Proof_Res.LoginGameServer item4 in list4)
			{
				// The field header has to come before StartSubItem, and EndSubItem must get the
				// token from the matching StartSubItem. The writer relies on that pairing to frame
				// the nested bytes from WriteLoginGameServer with their length. A missing
				// EndSubItem would leave the frame unclosed, and whatever is written next would be
				// miscounted.
				ProtoWriter.WriteFieldHeader(4, WireType.String, b);
				SubItemToken token4 = ProtoWriter.StartSubItem(item4, b);
				WriteLoginGameServer(item4, b);
				ProtoWriter.EndSubItem(token4, b);
			}
		}
	}

	/// <summary>
	/// Reads fields until the end of the current message or sub-item. Field 2 is the only one that
	/// accumulates across repeats, and field 4 appends to the object's list rather than replacing
	/// it.
	/// </summary>
	private static global::rennotia.LS2C_Login_Proof_Res ReadLS2C_Login_Proof_Res(global::rennotia.LS2C_Login_Proof_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.LS2C_Login_Proof_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				// AppendBytes adds the incoming bytes to whatever array m2 already holds. Reading
				// into an object that already has m2 set, or meeting field 2 twice, therefore
				// concatenates the bytes instead of replacing them.
				a.m2 = ProtoReader.AppendBytes(a.m2, b);
				continue;
			case 3:
				a.accountID = b.ReadInt32();
				continue;
			case 4:
				// New entries are appended to the list the object already holds. This code never
				// creates or clears that list, so it must already exist on the object. The field
				// number is saved so that TryReadFieldHeader can keep taking field-4 records that
				// follow directly. Any other header is left for the outer loop, and a later,
				// separate run of field 4 comes back here and appends again.
				List<global::rennotia.LS2C_Login_Proof_Res.LoginGameServer> list4 = a.allGameList;
				int field4 = b.FieldNumber;
				do
				{
					// Each element is a length-delimited sub-message. StartSubItem limits the
					// reader to the element's bytes, ReadLoginGameServer gets null so a fresh
					// element is built, and EndSubItem moves back out to the enclosing message
					// before the next header is tried.
					SubItemToken token4_ = ProtoReader.StartSubItem(b);
					list4.Add(ReadLoginGameServer(null, b));
					ProtoReader.EndSubItem(token4_, b);
				} while (b.TryReadFieldHeader(field4));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.LS2C_Login_Proof_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written. roleFormation goes out as nested field 2 through
	/// WriteRole_Formation only when it is set, and maxShipNum, field 3, is left out when it is 0.
	/// The nested formation carries its own lists, so this one message can reach three levels deep.
	/// </summary>
	private static void WriteFormation_ChangeWarship_Res(global::rennotia.Formation_ChangeWarship_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Formation_ChangeWarship_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Formation_ChangeWarship_Res), a.GetType());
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
	/// Reads the three fields. A missing field 3 leaves maxShipNum at its starting value, because
	/// the writer omits a count of 0.
	/// </summary>
	private static global::rennotia.Formation_ChangeWarship_Res ReadFormation_ChangeWarship_Res(global::rennotia.Formation_ChangeWarship_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Formation_ChangeWarship_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				// The nested reader gets the existing roleFormation, so field-2 data merges into
				// that object instead of replacing it. Two field-2 records in one message
				// therefore end up in a single formation, with its lists appended. The null check
				// after EndSubItem always passes for the reader shown, which never returns null.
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
			ProtoReader.NoteObject(a = new global::rennotia.Formation_ChangeWarship_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes packType as field 1 even when it is 0, so the value 0 is sent explicitly instead of
	/// being left to the reader's starting value.
	/// </summary>
	private static void WritePack_Get_All_Pack_Req(global::rennotia.Pack_Get_All_Pack_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Pack_Get_All_Pack_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Pack_Get_All_Pack_Req), a.GetType());
		int value1 = a.packType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads the single packType field, taking the last value if the field repeats. Other numbers
	/// are skipped.
	/// </summary>
	private static global::rennotia.Pack_Get_All_Pack_Req ReadPack_Get_All_Pack_Req(global::rennotia.Pack_Get_All_Pack_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Pack_Get_All_Pack_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.Pack_Get_All_Pack_Req(), b);
		return a;
	}

	/// <summary>
	/// All five int fields are left out when they are 0. An item whose fields are all 0 becomes
	/// zero bytes, and inside a reward list it still appears as a field-8 record of length 0, which
	/// the reader turns into a default Reward_Item.
	/// </summary>
	private static void WriteReward_Item(global::rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item), a.GetType());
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
	/// Uses the same field layout as WarShip_Equipment and the first five fields of ItemInfo. The
	/// types are still read by separate methods, so a layout change in one does not carry over to
	/// the others.
	/// </summary>
	private static global::rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item ReadReward_Item(global::rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item(), b);
		return a;
	}

	/// <summary>
	/// shipName is left out when it is null or empty. This differs from name and ip in
	/// WriteLoginGameServer, which send empty strings. Three nested parts follow: basic info in
	/// field 4 and general in field 5, each written once when set, and one field-6 record per
	/// equipment entry. logicId, field 7, comes last and is dropped when 0.
	/// </summary>
	private static void WriteWarShip_Info(global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info), a.GetType());
		int value1 = a.shipId;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		string value2 = a.shipName;
		// Both null and "" skip the field. After a round trip an empty name therefore comes back
		// as the value the new object starts with, not as "".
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
		global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info value4 = a.WarShipBasicInfo;
		if (value4 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			SubItemToken token4 = ProtoWriter.StartSubItem(value4, b);
			WriteWarShip_Basic_Info(value4, b);
			ProtoWriter.EndSubItem(token4, b);
		}
		global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General value5 = a.warshipGeneral;
		if (value5 != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			SubItemToken token5 = ProtoWriter.StartSubItem(value5, b);
			WriteWarShip_General(value5, b);
			ProtoWriter.EndSubItem(token5, b);
		}
		List<global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment> list6 = a.warShipEquipment;
		if (list6 != null)
		{
			foreach (global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment item6 in list6)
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
	/// Reads the seven fields. Fields 4 and 5 merge into the existing nested objects, and field 6
	/// appends to the equipment list already on the object.
	/// </summary>
	private static global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info ReadWarShip_Info(global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info(), b);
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
				// WarShipBasicInfo is read into whatever object is already assigned, so a second
				// field-4 record adds to the same stats object instead of starting a new one.
				SubItemToken token4 = ProtoReader.StartSubItem(b);
				global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info value4 = ReadWarShip_Basic_Info(a.WarShipBasicInfo, b);
				ProtoReader.EndSubItem(token4, b);
				if (value4 != null)
					a.WarShipBasicInfo = value4;
				continue;
			case 5:
				SubItemToken token5 = ProtoReader.StartSubItem(b);
				global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General value5 = ReadWarShip_General(a.warshipGeneral, b);
				ProtoReader.EndSubItem(token5, b);
				if (value5 != null)
					a.warshipGeneral = value5;
				continue;
			case 6:
				// Equipment entries are appended to the object's existing warShipEquipment list,
				// with one sub-item per record. A run of consecutive field-6 records is handled
				// here in one pass.
				List<global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment> list6 = a.warShipEquipment;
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info(), b);
		return a;
	}

	/// <summary>
	/// Eleven int stats, each left out when 0. Field numbers stay below 16, so every tag is still
	/// one byte: field 11 as a varint is (11 &lt;&lt; 3) | 0 = 88 = 0x58. A ship with only life =
	/// 500 writes 28 F4 03 and nothing else.
	/// </summary>
	private static void WriteWarShip_Basic_Info(global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info), a.GetType());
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
	/// Reads the eleven stats. Numbers outside 1 to 11 are skipped, and stats that are absent keep
	/// the object's starting values.
	/// </summary>
	private static global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info ReadWarShip_Basic_Info(global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Basic_Info(), b);
		return a;
	}

	/// <summary>
	/// Same five zero-omitted ints as WriteReward_Item. The writer checks for exactly
	/// WarShip_Equipment, so a Reward_Item cannot be written here even though its fields match.
	/// </summary>
	private static void WriteWarShip_Equipment(global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment), a.GetType());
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
	/// Reads the five equipment fields. Each field number maps to the same name as in
	/// ReadReward_Item.
	/// </summary>
	private static global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment ReadWarShip_Equipment(global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Equipment(), b);
		return a;
	}

	/// <summary>
	/// Only generalListId, left out when 0. A general with id 0 therefore writes an empty body, and
	/// inside WriteWarShip_Info that is a field-5 record of length 0.
	/// </summary>
	private static void WriteWarShip_General(global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General), a.GetType());
		int value1 = a.generalListId;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
	}

	/// <summary>
	/// Reads generalListId. An empty sub-item gives back a new object without setting it.
	/// </summary>
	private static global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General ReadWarShip_General(global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_General(), b);
		return a;
	}

	/// <summary>
	/// errorCode and taskId are always written. The five reward counters follow only when non-zero,
	/// then one field-8 record per reward item, then the ship in field 9. The ship's own parts nest
	/// one more level, so a full message reaches three sub-item levels.
	/// </summary>
	private static void WriteGS2C_Manager_Task_Complete_Res(global::rennotia.GS2C_Manager_Task_Complete_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Manager_Task_Complete_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Manager_Task_Complete_Res), a.GetType());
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
		List<global::rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item> list8 = a.rewardItems;
		if (list8 != null)
		{
			foreach (global::rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item item8 in list8)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, b);
				SubItemToken token8 = ProtoWriter.StartSubItem(item8, b);
				WriteReward_Item(item8, b);
				ProtoWriter.EndSubItem(token8, b);
			}
		}
		global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info value9 = a.warshipInfo;
		if (value9 != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, b);
			SubItemToken token9 = ProtoWriter.StartSubItem(value9, b);
			WriteWarShip_Info(value9, b);
			ProtoWriter.EndSubItem(token9, b);
		}
	}

	/// <summary>
	/// Reads all nine fields. Field 8 appends to rewardItems, and field 9 merges into any
	/// warshipInfo already present.
	/// </summary>
	private static global::rennotia.GS2C_Manager_Task_Complete_Res ReadGS2C_Manager_Task_Complete_Res(global::rennotia.GS2C_Manager_Task_Complete_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Task_Complete_Res(), b);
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
				// Reward items are appended to the object's existing rewardItems list. Each one is
				// read from a fresh null so earlier entries are never reused.
				List<global::rennotia.GS2C_Manager_Task_Complete_Res.Reward_Item> list8 = a.rewardItems;
				int field8 = b.FieldNumber;
				do
				{
					SubItemToken token8_ = ProtoReader.StartSubItem(b);
					list8.Add(ReadReward_Item(null, b));
					ProtoReader.EndSubItem(token8_, b);
				} while (b.TryReadFieldHeader(field8));
				continue;
			case 9:
				SubItemToken token9 = ProtoReader.StartSubItem(b);
				// The existing warshipInfo is handed in, so its equipment list also keeps any
				// entries it already had and gains the new ones.
				global::rennotia.GS2C_Manager_Task_Complete_Res.WarShip_Info value9 = ReadWarShip_Info(a.warshipInfo, b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_Task_Complete_Res(), b);
		return a;
	}

	/// <summary>
	/// The type has no fields to write, so after the type check the body is empty. As a sub-item it
	/// becomes a zero-length record.
	/// </summary>
	private static void WriteC2GS_Vip_Get_List_Req(global::rennotia.C2GS_Vip_Get_List_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Vip_Get_List_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Vip_Get_List_Req), a.GetType());
	}

	/// <summary>
	/// With no known fields the switch has only the default branch, so every field present is
	/// skipped and the result is always an object with its starting values.
	/// </summary>
	private static global::rennotia.C2GS_Vip_Get_List_Req ReadC2GS_Vip_Get_List_Req(global::rennotia.C2GS_Vip_Get_List_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Vip_Get_List_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Vip_Get_List_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always field 1. totalInspire is field 2 and is left out when 0.
	/// </summary>
	private static void WriteGS2C_Explore_Buy_Inspire_Res(global::rennotia.GS2C_Explore_Buy_Inspire_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Explore_Buy_Inspire_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Explore_Buy_Inspire_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.totalInspire;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
	}

	/// <summary>
	/// Reads errorCode and totalInspire. When field 2 was omitted for being 0, totalInspire keeps
	/// the new object's starting value.
	/// </summary>
	private static global::rennotia.GS2C_Explore_Buy_Inspire_Res ReadGS2C_Explore_Buy_Inspire_Res(global::rennotia.GS2C_Explore_Buy_Inspire_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Explore_Buy_Inspire_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.totalInspire = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Explore_Buy_Inspire_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written, the two explore ids only when non-zero, and exploreFall in
	/// field 4 as a sub-message through WriteExplore_Fall when it is set.
	/// </summary>
	private static void WriteExplore_Skip_Res(global::rennotia.Explore_Skip_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Explore_Skip_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Skip_Res), a.GetType());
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
		global::rennotia.Explore_Fall value4 = a.exploreFall;
		if (value4 != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			SubItemToken token4 = ProtoWriter.StartSubItem(value4, b);
			WriteExplore_Fall(value4, b);
			ProtoWriter.EndSubItem(token4, b);
		}
	}

	/// <summary>
	/// Reads the four fields. Field 4 merges into the exploreFall already on the object, so
	/// repeated field-4 records also append to that object's itemList.
	/// </summary>
	private static global::rennotia.Explore_Skip_Res ReadExplore_Skip_Res(global::rennotia.Explore_Skip_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Explore_Skip_Res(), b);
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
				SubItemToken token4 = ProtoReader.StartSubItem(b);
				global::rennotia.Explore_Fall value4 = ReadExplore_Fall(a.exploreFall, b);
				ProtoReader.EndSubItem(token4, b);
				if (value4 != null)
					a.exploreFall = value4;
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Explore_Skip_Res(), b);
		return a;
	}

	/// <summary>
	/// Role_Invest and Contribution are int64 and go through WriteInt64, so values above
	/// int.MaxValue survive. For example, 3,000,000,000 is written as a five-byte varint. The two
	/// int32 fields and the two longs are each left out when 0.
	/// </summary>
	private static void WriteRole_Port_Invest(global::rennotia.GS2C_Port_Invest_Info_Res.Role_Port_Invest a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Port_Invest_Info_Res.Role_Port_Invest))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Port_Invest_Info_Res.Role_Port_Invest), a.GetType());
		long value1 = a.Role_Invest;
		if (value1 != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt64(value1, b);
		}
		int value2 = a.Role_Influence;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.Most_Money;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		long value4 = a.Contribution;
		if (value4 != 0L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt64(value4, b);
		}
	}

	/// <summary>
	/// Reads fields 1 and 4 with ReadInt64 and fields 2 and 3 with ReadInt32. The read widths must
	/// match the writer, or a long value would overflow on reading as int.
	/// </summary>
	private static global::rennotia.GS2C_Port_Invest_Info_Res.Role_Port_Invest ReadRole_Port_Invest(global::rennotia.GS2C_Port_Invest_Info_Res.Role_Port_Invest a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Port_Invest_Info_Res.Role_Port_Invest(), b);
			switch (num)
			{
			case 1:
				a.Role_Invest = b.ReadInt64();
				continue;
			case 2:
				a.Role_Influence = b.ReadInt32();
				continue;
			case 3:
				a.Most_Money = b.ReadInt32();
				continue;
			case 4:
				a.Contribution = b.ReadInt64();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Port_Invest_Info_Res.Role_Port_Invest(), b);
		return a;
	}

	/// <summary>
	/// roleName is left out when null or empty. campId, money, Flourish and Influence are each left
	/// out when 0.
	/// </summary>
	private static void WriteAll_Port_Invest(global::rennotia.GS2C_Port_Invest_Info_Res.All_Port_Invest a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Port_Invest_Info_Res.All_Port_Invest))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Port_Invest_Info_Res.All_Port_Invest), a.GetType());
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
		int value3 = a.money;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.Flourish;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.Influence;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
	}

	/// <summary>
	/// Reads the five fields. A roleName that was left out for being empty comes back as the new
	/// object's starting value.
	/// </summary>
	private static global::rennotia.GS2C_Port_Invest_Info_Res.All_Port_Invest ReadAll_Port_Invest(global::rennotia.GS2C_Port_Invest_Info_Res.All_Port_Invest a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Port_Invest_Info_Res.All_Port_Invest(), b);
			switch (num)
			{
			case 1:
				a.campId = b.ReadInt32();
				continue;
			case 2:
				a.roleName = b.ReadString();
				continue;
			case 3:
				a.money = b.ReadInt32();
				continue;
			case 4:
				a.Flourish = b.ReadInt32();
				continue;
			case 5:
				a.Influence = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Port_Invest_Info_Res.All_Port_Invest(), b);
		return a;
	}

	/// <summary>
	/// Twelve fields. errorCode is always written. roleId, seaId, campId and Flourish_Level are
	/// dropped at 0, portName when null or empty, and the four int64 values at 0L. rolePortInvest
	/// is nested once in field 11, and every allPortInvest entry gets its own field-12 record.
	/// Field 12 as length-delimited has the tag (12 &lt;&lt; 3) | 2 = 98 = 0x62.
	/// </summary>
	private static void WriteGS2C_Port_Invest_Info_Res(global::rennotia.GS2C_Port_Invest_Info_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Port_Invest_Info_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Port_Invest_Info_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.roleId;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.seaId;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		string value4 = a.portName;
		if (value4 != null && value4 != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(value4, b);
		}
		int value5 = a.campId;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.Flourish_Level;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		long value7 = a.Flourish_Value;
		if (value7 != 0L)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt64(value7, b);
		}
		long value8 = a.Allies_Reputation;
		if (value8 != 0L)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt64(value8, b);
		}
		long value9 = a.Axis_Reputation;
		if (value9 != 0L)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt64(value9, b);
		}
		long value10 = a.Port_Money;
		if (value10 != 0L)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt64(value10, b);
		}
		global::rennotia.GS2C_Port_Invest_Info_Res.Role_Port_Invest value11 = a.rolePortInvest;
		if (value11 != null)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.String, b);
			SubItemToken token11 = ProtoWriter.StartSubItem(value11, b);
			WriteRole_Port_Invest(value11, b);
			ProtoWriter.EndSubItem(token11, b);
		}
		List<global::rennotia.GS2C_Port_Invest_Info_Res.All_Port_Invest> list12 = a.allPortInvest;
		if (list12 != null)
		{
			foreach (global::rennotia.GS2C_Port_Invest_Info_Res.All_Port_Invest item12 in list12)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.String, b);
				SubItemToken token12 = ProtoWriter.StartSubItem(item12, b);
				WriteAll_Port_Invest(item12, b);
				ProtoWriter.EndSubItem(token12, b);
			}
		}
	}

	/// <summary>
	/// Reads all twelve fields. Fields 7 to 10 must be read as int64 to match the writer, and
	/// fields 11 and 12 merge into or append to what the object already holds.
	/// </summary>
	private static global::rennotia.GS2C_Port_Invest_Info_Res ReadGS2C_Port_Invest_Info_Res(global::rennotia.GS2C_Port_Invest_Info_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Port_Invest_Info_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.roleId = b.ReadInt32();
				continue;
			case 3:
				a.seaId = b.ReadInt32();
				continue;
			case 4:
				a.portName = b.ReadString();
				continue;
			case 5:
				a.campId = b.ReadInt32();
				continue;
			case 6:
				a.Flourish_Level = b.ReadInt32();
				continue;
			case 7:
				a.Flourish_Value = b.ReadInt64();
				continue;
			case 8:
				a.Allies_Reputation = b.ReadInt64();
				continue;
			case 9:
				a.Axis_Reputation = b.ReadInt64();
				continue;
			case 10:
				a.Port_Money = b.ReadInt64();
				continue;
			case 11:
				// The existing rolePortInvest is passed in, so a second field-11 record overwrites
				// only the fields it carries.
				SubItemToken token11 = ProtoReader.StartSubItem(b);
				global::rennotia.GS2C_Port_Invest_Info_Res.Role_Port_Invest value11 = ReadRole_Port_Invest(a.rolePortInvest, b);
				ProtoReader.EndSubItem(token11, b);
				if (value11 != null)
					a.rolePortInvest = value11;
				continue;
			case 12:
				// All_Port_Invest entries are appended to the object's list. Consecutive field-12
				// records are taken in this inner loop, one sub-item each.
				List<global::rennotia.GS2C_Port_Invest_Info_Res.All_Port_Invest> list12 = a.allPortInvest;
				int field12 = b.FieldNumber;
				do
				{
					SubItemToken token12_ = ProtoReader.StartSubItem(b);
					list12.Add(ReadAll_Port_Invest(null, b));
					ProtoReader.EndSubItem(token12_, b);
				} while (b.TryReadFieldHeader(field12));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Port_Invest_Info_Res(), b);
		return a;
	}

	/// <summary>
	/// Both ids are always written, 0 included, so the receiver can tell them from absent fields
	/// only by their value.
	/// </summary>
	private static void WriteC2GS_Technology_Operate_Req(global::rennotia.C2GS_Technology_Operate_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Technology_Operate_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Technology_Operate_Req), a.GetType());
		int value1 = a.technologyTypeId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.operateType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads technologyTypeId and operateType, keeping the last value if either repeats.
	/// </summary>
	private static global::rennotia.C2GS_Technology_Operate_Req ReadC2GS_Technology_Operate_Req(global::rennotia.C2GS_Technology_Operate_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Technology_Operate_Req(), b);
			switch (num)
			{
			case 1:
				a.technologyTypeId = b.ReadInt32();
				continue;
			case 2:
				a.operateType = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Technology_Operate_Req(), b);
		return a;
	}

	/// <summary>
	/// taskId is always field 1, even when it is 0.
	/// </summary>
	private static void WriteC2GS_Task_Complete_Req(global::rennotia.C2GS_Task_Complete_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Task_Complete_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Task_Complete_Req), a.GetType());
		int value1 = a.taskId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads taskId. Other field numbers are skipped.
	/// </summary>
	private static global::rennotia.C2GS_Task_Complete_Req ReadC2GS_Task_Complete_Req(global::rennotia.C2GS_Task_Complete_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Task_Complete_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Task_Complete_Req(), b);
		return a;
	}

	/// <summary>
	/// Sends only errorCode, always present as field 1.
	/// </summary>
	private static void WriteGS2C_Push_Info_Res(global::rennotia.GS2C_Push_Info_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Push_Info_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Push_Info_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode. An empty body gives back a new object with its starting value.
	/// </summary>
	private static global::rennotia.GS2C_Push_Info_Res ReadGS2C_Push_Info_Res(global::rennotia.GS2C_Push_Info_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Push_Info_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Push_Info_Res(), b);
		return a;
	}

	/// <summary>
	/// No fields, so the body is empty after the type check.
	/// </summary>
	private static void WriteC2GS_Task_GetCompleted_Req(global::rennotia.C2GS_Task_GetCompleted_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Task_GetCompleted_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Task_GetCompleted_Req), a.GetType());
	}

	/// <summary>
	/// Every field present is skipped, and the object keeps its starting values.
	/// </summary>
	private static global::rennotia.C2GS_Task_GetCompleted_Req ReadC2GS_Task_GetCompleted_Req(global::rennotia.C2GS_Task_GetCompleted_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Task_GetCompleted_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Task_GetCompleted_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode and payStatus are always written. orderId is tested only for null, so an empty
	/// order id still goes out as a zero-length string.
	/// </summary>
	private static void WriteGS2C_Pay_Send_Status_Notify_Res(global::rennotia.GS2C_Pay_Send_Status_Notify_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Pay_Send_Status_Notify_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Pay_Send_Status_Notify_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		string value2 = a.orderId;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		int value3 = a.payStatus;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
	}

	/// <summary>
	/// Reads errorCode, orderId and payStatus. An empty orderId that was sent comes back as "".
	/// </summary>
	private static global::rennotia.GS2C_Pay_Send_Status_Notify_Res ReadGS2C_Pay_Send_Status_Notify_Res(global::rennotia.GS2C_Pay_Send_Status_Notify_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Pay_Send_Status_Notify_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.orderId = b.ReadString();
				continue;
			case 3:
				a.payStatus = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Pay_Send_Status_Notify_Res(), b);
		return a;
	}

	/// <summary>
	/// No fields, so the body is empty after the type check.
	/// </summary>
	private static void WriteC2GS_TaskDaily_Flush_CanComplete_Req(global::rennotia.C2GS_TaskDaily_Flush_CanComplete_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_TaskDaily_Flush_CanComplete_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_TaskDaily_Flush_CanComplete_Req), a.GetType());
	}

	/// <summary>
	/// Any field present is skipped, and the returned object keeps its starting values.
	/// </summary>
	private static global::rennotia.C2GS_TaskDaily_Flush_CanComplete_Req ReadC2GS_TaskDaily_Flush_CanComplete_Req(global::rennotia.C2GS_TaskDaily_Flush_CanComplete_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_TaskDaily_Flush_CanComplete_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_TaskDaily_Flush_CanComplete_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes errorCode only, always as field 1. A reply with code 0 is the two bytes 08 00.
	/// </summary>
	private static void WriteGS2C_Heartbeat_Res(global::rennotia.GS2C_Heartbeat_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Heartbeat_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Heartbeat_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode. Any extra field numbers are skipped.
	/// </summary>
	private static global::rennotia.GS2C_Heartbeat_Res ReadGS2C_Heartbeat_Res(global::rennotia.GS2C_Heartbeat_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Heartbeat_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Heartbeat_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes errorCode only, unconditionally, as field 1.
	/// </summary>
	private static void WriteGS2C_PortContend_Stop_Battle_Res(global::rennotia.GS2C_PortContend_Stop_Battle_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortContend_Stop_Battle_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortContend_Stop_Battle_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode. Other fields are skipped.
	/// </summary>
	private static global::rennotia.GS2C_PortContend_Stop_Battle_Res ReadGS2C_PortContend_Stop_Battle_Res(global::rennotia.GS2C_PortContend_Stop_Battle_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortContend_Stop_Battle_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortContend_Stop_Battle_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written. taskId, field 2, is left out when 0.
	/// </summary>
	private static void WriteGS2C_TaskDaily_CanComplete_Res(global::rennotia.GS2C_TaskDaily_CanComplete_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_TaskDaily_CanComplete_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_TaskDaily_CanComplete_Res), a.GetType());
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
	/// Reads errorCode and taskId. A taskId of 0 from the writer arrives as an absent field.
	/// </summary>
	private static global::rennotia.GS2C_TaskDaily_CanComplete_Res ReadGS2C_TaskDaily_CanComplete_Res(global::rennotia.GS2C_TaskDaily_CanComplete_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_TaskDaily_CanComplete_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_TaskDaily_CanComplete_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written, status only when non-zero, teamMember as a field-3 sub-message
	/// through WriteBI_PortDefense_Team_Member_Mes when it is set, and teamLeaderRoleId only when
	/// non-zero.
	/// </summary>
	private static void WriteGS2C_PortDefense_Notify_Member_Status_Res(global::rennotia.GS2C_PortDefense_Notify_Member_Status_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortDefense_Notify_Member_Status_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortDefense_Notify_Member_Status_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.status;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		global::rennotia.BI_PortDefense_Team_Member_Mes value3 = a.teamMember;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token3 = ProtoWriter.StartSubItem(value3, b);
			WriteBI_PortDefense_Team_Member_Mes(value3, b);
			ProtoWriter.EndSubItem(token3, b);
		}
		int value4 = a.teamLeaderRoleId;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
	}

	/// <summary>
	/// Reads the four fields. Field 3 merges into the existing teamMember instead of replacing it.
	/// </summary>
	private static global::rennotia.GS2C_PortDefense_Notify_Member_Status_Res ReadGS2C_PortDefense_Notify_Member_Status_Res(global::rennotia.GS2C_PortDefense_Notify_Member_Status_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_Member_Status_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.status = b.ReadInt32();
				continue;
			case 3:
				SubItemToken token3 = ProtoReader.StartSubItem(b);
				global::rennotia.BI_PortDefense_Team_Member_Mes value3 = ReadBI_PortDefense_Team_Member_Mes(a.teamMember, b);
				ProtoReader.EndSubItem(token3, b);
				if (value3 != null)
					a.teamMember = value3;
				continue;
			case 4:
				a.teamLeaderRoleId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_Member_Status_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes errorCode only, always as field 1.
	/// </summary>
	private static void WriteGS2C_Battle_Log_View_Res(global::rennotia.GS2C_Battle_Log_View_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Battle_Log_View_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Battle_Log_View_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode. Anything else is skipped.
	/// </summary>
	private static global::rennotia.GS2C_Battle_Log_View_Res ReadGS2C_Battle_Log_View_Res(global::rennotia.GS2C_Battle_Log_View_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Battle_Log_View_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Battle_Log_View_Res(), b);
		return a;
	}

	/// <summary>
	/// level is always written as field 1, 0 included.
	/// </summary>
	private static void WriteC2GS_Vip_Get_Info_Req(global::rennotia.C2GS_Vip_Get_Info_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Vip_Get_Info_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Vip_Get_Info_Req), a.GetType());
		int value1 = a.level;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads level. Extra fields are skipped.
	/// </summary>
	private static global::rennotia.C2GS_Vip_Get_Info_Req ReadC2GS_Vip_Get_Info_Req(global::rennotia.C2GS_Vip_Get_Info_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Vip_Get_Info_Req(), b);
			switch (num)
			{
			case 1:
				a.level = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Vip_Get_Info_Req(), b);
		return a;
	}

	/// <summary>
	/// No fields, so the body is empty after the type check.
	/// </summary>
	private static void WriteEquipment_Clear_Cooling_Req(global::rennotia.Equipment_Clear_Cooling_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Equipment_Clear_Cooling_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Equipment_Clear_Cooling_Req), a.GetType());
	}

	/// <summary>
	/// Skips any field present and returns an object with its starting values.
	/// </summary>
	private static global::rennotia.Equipment_Clear_Cooling_Req ReadEquipment_Clear_Cooling_Req(global::rennotia.Equipment_Clear_Cooling_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Equipment_Clear_Cooling_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Equipment_Clear_Cooling_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written. degree, degreeMaxExp and experience are each left out when 0.
	/// </summary>
	private static void WriteGS2C_Manager_General_Modify_Value_Res(global::rennotia.GS2C_Manager_General_Modify_Value_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Manager_General_Modify_Value_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Manager_General_Modify_Value_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.degree;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.degreeMaxExp;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.experience;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
	}

	/// <summary>
	/// Reads the four fields. Omitted zero values keep the new object's starting values.
	/// </summary>
	private static global::rennotia.GS2C_Manager_General_Modify_Value_Res ReadGS2C_Manager_General_Modify_Value_Res(global::rennotia.GS2C_Manager_General_Modify_Value_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_General_Modify_Value_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.degree = b.ReadInt32();
				continue;
			case 3:
				a.degreeMaxExp = b.ReadInt32();
				continue;
			case 4:
				a.experience = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Manager_General_Modify_Value_Res(), b);
		return a;
	}

	/// <summary>
	/// roleId is always field 1, even when it is 0.
	/// </summary>
	private static void WriteC2GS_Package_Login_Check_Req(global::rennotia.C2GS_Package_Login_Check_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Package_Login_Check_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Package_Login_Check_Req), a.GetType());
		int value1 = a.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads roleId. Other numbers are skipped.
	/// </summary>
	private static global::rennotia.C2GS_Package_Login_Check_Req ReadC2GS_Package_Login_Check_Req(global::rennotia.C2GS_Package_Login_Check_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Package_Login_Check_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Package_Login_Check_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written. isExchange is written only when true, through WriteBoolean,
	/// which sends 1, so true becomes 10 01. The two counters are left out when 0.
	/// </summary>
	private static void WriteGS2C_Ingot_Exchange_Is_Exchange_Res(global::rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		bool value2 = a.isExchange;
		if (value2 != false)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value2, b);
		}
		int value3 = a.exchangeMaxNumber;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.exchangedNumber;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
	}

	/// <summary>
	/// Reads the four fields. A false isExchange arrives as an absent field 2 and keeps the new
	/// object's starting value.
	/// </summary>
	private static global::rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res ReadGS2C_Ingot_Exchange_Is_Exchange_Res(global::rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.isExchange = b.ReadBoolean();
				continue;
			case 3:
				a.exchangeMaxNumber = b.ReadInt32();
				continue;
			case 4:
				a.exchangedNumber = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res(), b);
		return a;
	}

	/// <summary>
	/// taskId is always field 1.
	/// </summary>
	private static void WriteC2GS_Task_Accept_Req(global::rennotia.C2GS_Task_Accept_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Task_Accept_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Task_Accept_Req), a.GetType());
		int value1 = a.taskId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads taskId. Unknown numbers are skipped.
	/// </summary>
	private static global::rennotia.C2GS_Task_Accept_Req ReadC2GS_Task_Accept_Req(global::rennotia.C2GS_Task_Accept_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Task_Accept_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Task_Accept_Req(), b);
		return a;
	}

	/// <summary>
	/// Two byte-array fields, 1 and 2, each written only when not null. A zero-length array is
	/// still sent as a field with length 0, for field 1 the bytes 0A 00.
	/// </summary>
	private static void WriteC2LS_Login_Proof_Req(global::rennotia.C2LS_Login_Proof_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2LS_Login_Proof_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2LS_Login_Proof_Req), a.GetType());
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
	}

	/// <summary>
	/// Both fields go through AppendBytes, so reading into an object whose arrays are already set,
	/// or meeting a field twice, joins the new bytes onto the old ones.
	/// </summary>
	private static global::rennotia.C2LS_Login_Proof_Req ReadC2LS_Login_Proof_Req(global::rennotia.C2LS_Login_Proof_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2LS_Login_Proof_Req(), b);
			switch (num)
			{
			case 1:
				a.a = ProtoReader.AppendBytes(a.a, b);
				continue;
			case 2:
				a.m1 = ProtoReader.AppendBytes(a.m1, b);
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2LS_Login_Proof_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written. Each taskIds entry gets its own field-2 varint record, not a
	/// packed block: ids 7, 8 and 9 become 10 07 10 08 10 09. A null or empty list writes nothing.
	/// </summary>
	private static void WriteGS2C_Task_Pass_Copy_Res(global::rennotia.GS2C_Task_Pass_Copy_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Task_Pass_Copy_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Task_Pass_Copy_Res), a.GetType());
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
	/// Reads errorCode and taskIds. Field 2 is accepted both unpacked, as the writer sends it, and
	/// packed.
	/// </summary>
	private static global::rennotia.GS2C_Task_Pass_Copy_Res ReadGS2C_Task_Pass_Copy_Res(global::rennotia.GS2C_Task_Pass_Copy_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_Pass_Copy_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				// Ints are appended to the object's existing taskIds list; nothing here creates or
				// clears it.
				List<int> list2 = a.taskIds;
				// Wire type String means a packed block: one length prefix followed by plain
				// varints, such as 12 03 07 08 09 for 7, 8 and 9. HasSubValue keeps reading while
				// bytes remain inside that block.
				if (b.WireType == WireType.String)
				{
					SubItemToken token2 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
						list2.Add(b.ReadInt32());
					ProtoReader.EndSubItem(token2, b);
					continue;
				}
				// The unpacked form: the first value belongs to the header already read, and
				// TryReadFieldHeader takes each directly following field-2 header, so 10 07 10 08
				// adds 7 and then 8.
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_Pass_Copy_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written. orderId is checked only for null, so an empty id is still sent,
	/// while goodName and payTime are dropped when null or empty. The five ints are dropped at 0,
	/// and every handselResourcesArray entry becomes its own field-10 sub-message.
	/// </summary>
	private static void WriteGS2C_Pay_Get_Order_Res(global::rennotia.GS2C_Pay_Get_Order_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Pay_Get_Order_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Pay_Get_Order_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		string value2 = a.orderId;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		int value3 = a.payStatus;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		string value4 = a.goodName;
		if (value4 != null && value4 != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(value4, b);
		}
		int value5 = a.goodNumber;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.totalAmount;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		int value7 = a.totalRebateAmount;
		if (value7 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(value7, b);
		}
		int value8 = a.amountUnit;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
		string value9 = a.payTime;
		if (value9 != null && value9 != "")
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, b);
			ProtoWriter.WriteString(value9, b);
		}
		List<global::rennotia.BI_Pay_HandselResources_Mes> list10 = a.handselResourcesArray;
		if (list10 != null)
		{
			foreach (global::rennotia.BI_Pay_HandselResources_Mes item10 in list10)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.String, b);
				SubItemToken token10 = ProtoWriter.StartSubItem(item10, b);
				WriteBI_Pay_HandselResources_Mes(item10, b);
				ProtoWriter.EndSubItem(token10, b);
			}
		}
	}

	/// <summary>
	/// Reads the ten fields. Field 10 appends to the existing handselResourcesArray with one
	/// sub-item per record.
	/// </summary>
	private static global::rennotia.GS2C_Pay_Get_Order_Res ReadGS2C_Pay_Get_Order_Res(global::rennotia.GS2C_Pay_Get_Order_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Pay_Get_Order_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.orderId = b.ReadString();
				continue;
			case 3:
				a.payStatus = b.ReadInt32();
				continue;
			case 4:
				a.goodName = b.ReadString();
				continue;
			case 5:
				a.goodNumber = b.ReadInt32();
				continue;
			case 6:
				a.totalAmount = b.ReadInt32();
				continue;
			case 7:
				a.totalRebateAmount = b.ReadInt32();
				continue;
			case 8:
				a.amountUnit = b.ReadInt32();
				continue;
			case 9:
				a.payTime = b.ReadString();
				continue;
			case 10:
				// Entries are appended; consecutive field-10 records are read in this loop and any
				// other header goes back to the outer loop.
				List<global::rennotia.BI_Pay_HandselResources_Mes> list10 = a.handselResourcesArray;
				int field10 = b.FieldNumber;
				do
				{
					SubItemToken token10_ = ProtoReader.StartSubItem(b);
					list10.Add(ReadBI_Pay_HandselResources_Mes(null, b));
					ProtoReader.EndSubItem(token10_, b);
				} while (b.TryReadFieldHeader(field10));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Pay_Get_Order_Res(), b);
		return a;
	}

	/// <summary>
	/// No fields, so the body is empty after the type check.
	/// </summary>
	private static void WriteC2GS_Add_Role_Current_Life_Use_Req(global::rennotia.C2GS_Add_Role_Current_Life_Use_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Add_Role_Current_Life_Use_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Add_Role_Current_Life_Use_Req), a.GetType());
	}

	/// <summary>
	/// Skips whatever is present and returns an object with its starting values.
	/// </summary>
	private static global::rennotia.C2GS_Add_Role_Current_Life_Use_Req ReadC2GS_Add_Role_Current_Life_Use_Req(global::rennotia.C2GS_Add_Role_Current_Life_Use_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Add_Role_Current_Life_Use_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Add_Role_Current_Life_Use_Req(), b);
		return a;
	}

	/// <summary>
	/// orderId is the only field, written when not null, so an empty string is still sent.
	/// </summary>
	private static void WriteC2GS_Pay_Get_Dordano_Status_Req(global::rennotia.C2GS_Pay_Get_Dordano_Status_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Pay_Get_Dordano_Status_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Pay_Get_Dordano_Status_Req), a.GetType());
		string value1 = a.orderId;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
	}

	/// <summary>
	/// Reads orderId. Other field numbers are skipped.
	/// </summary>
	private static global::rennotia.C2GS_Pay_Get_Dordano_Status_Req ReadC2GS_Pay_Get_Dordano_Status_Req(global::rennotia.C2GS_Pay_Get_Dordano_Status_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Pay_Get_Dordano_Status_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Pay_Get_Dordano_Status_Req(), b);
		return a;
	}

	/// <summary>
	/// Nineteen fields: nine ints in 1 to 9 and ten booleans in 10 to 19, each left out at 0 or
	/// false. From field 16 the tag needs two bytes, because 16 &lt;&lt; 3 = 128 goes past one
	/// varint byte. Field 16 true is therefore 80 01 01, and field 19 true is 98 01 01.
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
	/// Reads all nineteen fields. Booleans that were false arrive as absent fields and keep the
	/// object's starting values.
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
	/// startExploreId and endExploreId are always written, both even when 0.
	/// </summary>
	private static void WriteExplore_Auto_Req(global::rennotia.Explore_Auto_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Explore_Auto_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Auto_Req), a.GetType());
		int value1 = a.startExploreId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.endExploreId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads the two ids. Other numbers are skipped.
	/// </summary>
	private static global::rennotia.Explore_Auto_Req ReadExplore_Auto_Req(global::rennotia.Explore_Auto_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Explore_Auto_Req(), b);
			switch (num)
			{
			case 1:
				a.startExploreId = b.ReadInt32();
				continue;
			case 2:
				a.endExploreId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Explore_Auto_Req(), b);
		return a;
	}

	/// <summary>
	/// Admiral_Name is tested only for null, so an empty name is still sent as a zero-length field
	/// 1.
	/// </summary>
	private static void WriteC2GS_Delete_Friend_Req(global::rennotia.C2GS_Delete_Friend_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Delete_Friend_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Delete_Friend_Req), a.GetType());
		string value1 = a.Admiral_Name;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
	}

	/// <summary>
	/// Reads Admiral_Name. Anything else is skipped.
	/// </summary>
	private static global::rennotia.C2GS_Delete_Friend_Req ReadC2GS_Delete_Friend_Req(global::rennotia.C2GS_Delete_Friend_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Delete_Friend_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Delete_Friend_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes errorCode only, unconditionally, as field 1.
	/// </summary>
	private static void WriteGS2C_PortDefense_Notify_Open_Res(global::rennotia.GS2C_PortDefense_Notify_Open_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortDefense_Notify_Open_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortDefense_Notify_Open_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode. Extra fields are skipped.
	/// </summary>
	private static global::rennotia.GS2C_PortDefense_Notify_Open_Res ReadGS2C_PortDefense_Notify_Open_Res(global::rennotia.GS2C_PortDefense_Notify_Open_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_Open_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Notify_Open_Res(), b);
		return a;
	}

	/// <summary>
	/// roleName is left out when null or empty. The seven ints are left out at 0, and isSelf only
	/// goes out when true. A row for a player with no score and no rewards may therefore carry
	/// nothing but the name.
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
	/// Reads the nine fields. Absent ones keep the object's starting values.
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
	/// errorCode comes first, then one field-2 sub-message per soul, then createNumber and
	/// buyRemainderNumber, each dropped at 0. The list sits between scalar fields only because
	/// fields are written in number order.
	/// </summary>
	private static void WriteGS2C_ArmySoul_Create_Map_Res(global::rennotia.GS2C_ArmySoul_Create_Map_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_ArmySoul_Create_Map_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_ArmySoul_Create_Map_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.BI_ArmySoul_Mes> list2 = a.souls;
		if (list2 != null)
		{
			foreach (global::rennotia.BI_ArmySoul_Mes item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WriteBI_ArmySoul_Mes(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
		int value3 = a.createNumber;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.buyRemainderNumber;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
	}

	/// <summary>
	/// Reads the four fields. Field 2 appends souls to the existing list, one sub-item each.
	/// </summary>
	private static global::rennotia.GS2C_ArmySoul_Create_Map_Res ReadGS2C_ArmySoul_Create_Map_Res(global::rennotia.GS2C_ArmySoul_Create_Map_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_ArmySoul_Create_Map_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				// Souls are appended; TryReadFieldHeader takes consecutive field-2 records in this
				// loop.
				List<global::rennotia.BI_ArmySoul_Mes> list2 = a.souls;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadBI_ArmySoul_Mes(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			case 3:
				a.createNumber = b.ReadInt32();
				continue;
			case 4:
				a.buyRemainderNumber = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_ArmySoul_Create_Map_Res(), b);
		return a;
	}

	/// <summary>
	/// No fields, so the body is empty after the type check.
	/// </summary>
	private static void WriteC2GS_ItemMall_Get_Goods_Req(global::rennotia.C2GS_ItemMall_Get_Goods_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_ItemMall_Get_Goods_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_ItemMall_Get_Goods_Req), a.GetType());
	}

	/// <summary>
	/// Skips every field and returns an object with its starting values.
	/// </summary>
	private static global::rennotia.C2GS_ItemMall_Get_Goods_Req ReadC2GS_ItemMall_Get_Goods_Req(global::rennotia.C2GS_ItemMall_Get_Goods_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_ItemMall_Get_Goods_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_ItemMall_Get_Goods_Req(), b);
		return a;
	}

	/// <summary>
	/// Writes errorCode only, always, as field 1.
	/// </summary>
	private static void WriteGS2C_ArmySoul_Composite_Res(global::rennotia.GS2C_ArmySoul_Composite_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_ArmySoul_Composite_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_ArmySoul_Composite_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode. Others are skipped.
	/// </summary>
	private static global::rennotia.GS2C_ArmySoul_Composite_Res ReadGS2C_ArmySoul_Composite_Res(global::rennotia.GS2C_ArmySoul_Composite_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_ArmySoul_Composite_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_ArmySoul_Composite_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written. The flag is sent only when true, the remaining time as int64
	/// only when non-zero, and the package count only when non-zero.
	/// </summary>
	private static void WriteGS2C_Receive_Ingot_Package_Res(global::rennotia.GS2C_Receive_Ingot_Package_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Receive_Ingot_Package_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Receive_Ingot_Package_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		bool value2 = a.ingotPackageIsRecieve;
		if (value2 != false)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value2, b);
		}
		long value3 = a.ingotPackageRemainTime;
		if (value3 != 0L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt64(value3, b);
		}
		int value4 = a.ingotPackageNum;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
	}

	/// <summary>
	/// Reads the four fields. Field 3 must be read with ReadInt64 to match the int64 writer.
	/// </summary>
	private static global::rennotia.GS2C_Receive_Ingot_Package_Res ReadGS2C_Receive_Ingot_Package_Res(global::rennotia.GS2C_Receive_Ingot_Package_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Receive_Ingot_Package_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.ingotPackageIsRecieve = b.ReadBoolean();
				continue;
			case 3:
				a.ingotPackageRemainTime = b.ReadInt64();
				continue;
			case 4:
				a.ingotPackageNum = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Receive_Ingot_Package_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes errorCode only, always present.
	/// </summary>
	private static void WriteGS2C_Player_Feed_Back_Res(global::rennotia.GS2C_Player_Feed_Back_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Player_Feed_Back_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Player_Feed_Back_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode. Other numbers are skipped.
	/// </summary>
	private static global::rennotia.GS2C_Player_Feed_Back_Res ReadGS2C_Player_Feed_Back_Res(global::rennotia.GS2C_Player_Feed_Back_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Player_Feed_Back_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Player_Feed_Back_Res(), b);
		return a;
	}

	/// <summary>
	/// roleWarshipId and generalListId are always written, 0 included.
	/// </summary>
	private static void WriteWarship_Change_General_Req(global::rennotia.Warship_Change_General_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Warship_Change_General_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Warship_Change_General_Req), a.GetType());
		int value1 = a.roleWarshipId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.generalListId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads the two ids. Extra fields are skipped.
	/// </summary>
	private static global::rennotia.Warship_Change_General_Req ReadWarship_Change_General_Req(global::rennotia.Warship_Change_General_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Warship_Change_General_Req(), b);
			switch (num)
			{
			case 1:
				a.roleWarshipId = b.ReadInt32();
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
			ProtoReader.NoteObject(a = new global::rennotia.Warship_Change_General_Req(), b);
		return a;
	}

	/// <summary>
	/// No fields, so the body is empty after the type check.
	/// </summary>
	private static void WritePlayer_Dock_Chest_Get_Req(global::rennotia.Player_Dock_Chest_Get_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Player_Dock_Chest_Get_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Dock_Chest_Get_Req), a.GetType());
	}

	/// <summary>
	/// Skips everything and returns an object with its starting values.
	/// </summary>
	private static global::rennotia.Player_Dock_Chest_Get_Req ReadPlayer_Dock_Chest_Get_Req(global::rennotia.Player_Dock_Chest_Get_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Player_Dock_Chest_Get_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Player_Dock_Chest_Get_Req(), b);
		return a;
	}

	/// <summary>
	/// No fields, so the body is empty after the type check.
	/// </summary>
	private static void WriteC2GS_PortDefense_Get_Ports_Req(global::rennotia.C2GS_PortDefense_Get_Ports_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_PortDefense_Get_Ports_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_PortDefense_Get_Ports_Req), a.GetType());
	}

	/// <summary>
	/// Any field present is skipped.
	/// </summary>
	private static global::rennotia.C2GS_PortDefense_Get_Ports_Req ReadC2GS_PortDefense_Get_Ports_Req(global::rennotia.C2GS_PortDefense_Get_Ports_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortDefense_Get_Ports_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortDefense_Get_Ports_Req(), b);
		return a;
	}

	/// <summary>
	/// roleId, type and generalId are all written unconditionally, in field order 1, 2 and 3.
	/// </summary>
	private static void WriteC2GS_General_Foster_Modify_Req(global::rennotia.C2GS_General_Foster_Modify_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_General_Foster_Modify_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_General_Foster_Modify_Req), a.GetType());
		int value1 = a.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.type;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.generalId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
	}

	/// <summary>
	/// Reads the three fields. Other numbers are skipped.
	/// </summary>
	private static global::rennotia.C2GS_General_Foster_Modify_Req ReadC2GS_General_Foster_Modify_Req(global::rennotia.C2GS_General_Foster_Modify_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_General_Foster_Modify_Req(), b);
			switch (num)
			{
			case 1:
				a.roleId = b.ReadInt32();
				continue;
			case 2:
				a.type = b.ReadInt32();
				continue;
			case 3:
				a.generalId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_General_Foster_Modify_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written. isBeginnerFinsh is an int, not a bool, and goes out as field 2
	/// only when non-zero, so a value of 2 is kept as 2.
	/// </summary>
	private static void WriteGS2C_Player_Beginner_Finish_Res(global::rennotia.GS2C_Player_Beginner_Finish_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Player_Beginner_Finish_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Player_Beginner_Finish_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.isBeginnerFinsh;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
	}

	/// <summary>
	/// Reads isBeginnerFinsh as an int32, matching its writer.
	/// </summary>
	private static global::rennotia.GS2C_Player_Beginner_Finish_Res ReadGS2C_Player_Beginner_Finish_Res(global::rennotia.GS2C_Player_Beginner_Finish_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Player_Beginner_Finish_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.isBeginnerFinsh = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Player_Beginner_Finish_Res(), b);
		return a;
	}

	/// <summary>
	/// roleWarShipId and roleCurrentLife are both always written, even at 0.
	/// </summary>
	private static void WriteRoleCurrentLife(global::rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife), a.GetType());
		int value1 = a.roleWarShipId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.roleCurrentLife;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads the two fields. Extra numbers are skipped.
	/// </summary>
	private static global::rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife ReadRoleCurrentLife(global::rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written. copyId, roleOil, roleMoney and roleIngot are dropped at 0. Each
	/// chest id becomes its own unpacked field-6 varint, and each roleCurrentLife entry its own
	/// field-7 sub-message.
	/// </summary>
	private static void WriteGS2C_Enter_Copy_Res(global::rennotia.GS2C_Enter_Copy_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Enter_Copy_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Enter_Copy_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.copyId;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.roleOil;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.roleMoney;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.roleIngot;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		List<int> list6 = a.chestIdList;
		if (list6 != null)
		{
			foreach (int item6 in list6)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
				ProtoWriter.WriteInt32(item6, b);
			}
		}
		List<global::rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife> list7 = a.roleCurrentLife;
		if (list7 != null)
		{
			foreach (global::rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife item7 in list7)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, b);
				SubItemToken token7 = ProtoWriter.StartSubItem(item7, b);
				WriteRoleCurrentLife(item7, b);
				ProtoWriter.EndSubItem(token7, b);
			}
		}
	}

	/// <summary>
	/// Reads the seven fields. Field 6 takes packed or unpacked ints, and field 7 appends
	/// sub-messages to the existing list.
	/// </summary>
	private static global::rennotia.GS2C_Enter_Copy_Res ReadGS2C_Enter_Copy_Res(global::rennotia.GS2C_Enter_Copy_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Enter_Copy_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.copyId = b.ReadInt32();
				continue;
			case 3:
				a.roleOil = b.ReadInt32();
				continue;
			case 4:
				a.roleMoney = b.ReadInt32();
				continue;
			case 5:
				a.roleIngot = b.ReadInt32();
				continue;
			case 6:
				List<int> list6 = a.chestIdList;
				// Packed form of field 6: a single length-prefixed block whose varints are read
				// until the block ends.
				if (b.WireType == WireType.String)
				{
					SubItemToken token6 = ProtoReader.StartSubItem(b);
					while (ProtoReader.HasSubValue(WireType.Variant, b))
						list6.Add(b.ReadInt32());
					ProtoReader.EndSubItem(token6, b);
					continue;
				}
				// Unpacked form: each value follows its own field-6 header, and TryReadFieldHeader
				// takes the ones that follow directly.
				int field6 = b.FieldNumber;
				do
				{
					list6.Add(b.ReadInt32());
				} while (b.TryReadFieldHeader(field6));
				continue;
			case 7:
				// Entries are appended to the existing roleCurrentLife list; each record is framed
				// by its own StartSubItem/EndSubItem pair.
				List<global::rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife> list7 = a.roleCurrentLife;
				int field7 = b.FieldNumber;
				do
				{
					SubItemToken token7_ = ProtoReader.StartSubItem(b);
					list7.Add(ReadRoleCurrentLife(null, b));
					ProtoReader.EndSubItem(token7_, b);
				} while (b.TryReadFieldHeader(field7));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Enter_Copy_Res(), b);
		return a;
	}

	/// <summary>
	/// Ten optional fields. Ints are dropped at 0, Port_Reputation as int64 at 0L, Admiral_Name
	/// when null or empty, and isPk when false. A default Player_Info writes zero bytes.
	/// </summary>
	private static void WritePlayer_Info(global::rennotia.Player_Info a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Player_Info))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Info), a.GetType());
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
		string value3 = a.Admiral_Name;
		if (value3 != null && value3 != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(value3, b);
		}
		int value4 = a.Admiral_Degree;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		bool value5 = a.isPk;
		if (value5 != false)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value5, b);
		}
		int value6 = a.Role_Rank;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		long value7 = a.Port_Reputation;
		if (value7 != 0L)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt64(value7, b);
		}
		int value8 = a.Port_Influence;
		if (value8 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(value8, b);
		}
		int value9 = a.Army_Soul;
		if (value9 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(value9, b);
		}
		int value10 = a.Device_Model;
		if (value10 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt32(value10, b);
		}
	}

	/// <summary>
	/// Reads the ten fields. Port_Reputation is read as int64 to match its writer.
	/// </summary>
	private static global::rennotia.Player_Info ReadPlayer_Info(global::rennotia.Player_Info a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Player_Info(), b);
			switch (num)
			{
			case 1:
				a.roleId = b.ReadInt32();
				continue;
			case 2:
				a.campId = b.ReadInt32();
				continue;
			case 3:
				a.Admiral_Name = b.ReadString();
				continue;
			case 4:
				a.Admiral_Degree = b.ReadInt32();
				continue;
			case 5:
				a.isPk = b.ReadBoolean();
				continue;
			case 6:
				a.Role_Rank = b.ReadInt32();
				continue;
			case 7:
				a.Port_Reputation = b.ReadInt64();
				continue;
			case 8:
				a.Port_Influence = b.ReadInt32();
				continue;
			case 9:
				a.Army_Soul = b.ReadInt32();
				continue;
			case 10:
				a.Device_Model = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Player_Info(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written. totalPlayer is dropped at 0. Every playerInfo entry becomes its
	/// own field-3 sub-message. portName is dropped when null or empty, and PK_CD as int64 when 0.
	/// </summary>
	private static void WriteGS2C_Player_Dock_Res(global::rennotia.GS2C_Player_Dock_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Player_Dock_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Player_Dock_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.totalPlayer;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		List<global::rennotia.Player_Info> list3 = a.playerInfo;
		if (list3 != null)
		{
			foreach (global::rennotia.Player_Info item3 in list3)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				SubItemToken token3 = ProtoWriter.StartSubItem(item3, b);
				WritePlayer_Info(item3, b);
				ProtoWriter.EndSubItem(token3, b);
			}
		}
		string value4 = a.portName;
		if (value4 != null && value4 != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(value4, b);
		}
		long value5 = a.PK_CD;
		if (value5 != 0L)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt64(value5, b);
		}
	}

	/// <summary>
	/// Reads the five fields. Field 3 appends Player_Info entries, and field 5 is read as int64.
	/// </summary>
	private static global::rennotia.GS2C_Player_Dock_Res ReadGS2C_Player_Dock_Res(global::rennotia.GS2C_Player_Dock_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Player_Dock_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.totalPlayer = b.ReadInt32();
				continue;
			case 3:
				// Players are appended to the object's existing list; consecutive field-3 records
				// are handled in this inner loop.
				List<global::rennotia.Player_Info> list3 = a.playerInfo;
				int field3 = b.FieldNumber;
				do
				{
					SubItemToken token3_ = ProtoReader.StartSubItem(b);
					list3.Add(ReadPlayer_Info(null, b));
					ProtoReader.EndSubItem(token3_, b);
				} while (b.TryReadFieldHeader(field3));
				continue;
			case 4:
				a.portName = b.ReadString();
				continue;
			case 5:
				a.PK_CD = b.ReadInt64();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Player_Dock_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written. team and member are each written as their own sub-message,
	/// fields 2 and 3, only when set.
	/// </summary>
	private static void WriteGS2C_PortDefense_Create_Team_Res(global::rennotia.GS2C_PortDefense_Create_Team_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortDefense_Create_Team_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortDefense_Create_Team_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		global::rennotia.BI_PortDefense_Team_Mes value2 = a.team;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(value2, b);
			WriteBI_PortDefense_Team_Mes(value2, b);
			ProtoWriter.EndSubItem(token2, b);
		}
		global::rennotia.BI_PortDefense_Team_Member_Mes value3 = a.member;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token3 = ProtoWriter.StartSubItem(value3, b);
			WriteBI_PortDefense_Team_Member_Mes(value3, b);
			ProtoWriter.EndSubItem(token3, b);
		}
	}

	/// <summary>
	/// Reads the three fields. Fields 2 and 3 merge into the team and member objects already
	/// present.
	/// </summary>
	private static global::rennotia.GS2C_PortDefense_Create_Team_Res ReadGS2C_PortDefense_Create_Team_Res(global::rennotia.GS2C_PortDefense_Create_Team_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Create_Team_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				global::rennotia.BI_PortDefense_Team_Mes value2 = ReadBI_PortDefense_Team_Mes(a.team, b);
				ProtoReader.EndSubItem(token2, b);
				if (value2 != null)
					a.team = value2;
				continue;
			case 3:
				SubItemToken token3 = ProtoReader.StartSubItem(b);
				global::rennotia.BI_PortDefense_Team_Member_Mes value3 = ReadBI_PortDefense_Team_Member_Mes(a.member, b);
				ProtoReader.EndSubItem(token3, b);
				if (value3 != null)
					a.member = value3;
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Create_Team_Res(), b);
		return a;
	}

	/// <summary>
	/// roleID is always field 1.
	/// </summary>
	private static void WriteC2GS_Quit_Copy_Req(global::rennotia.C2GS_Quit_Copy_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Quit_Copy_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Quit_Copy_Req), a.GetType());
		int value1 = a.roleID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads roleID. Other fields are skipped.
	/// </summary>
	private static global::rennotia.C2GS_Quit_Copy_Req ReadC2GS_Quit_Copy_Req(global::rennotia.C2GS_Quit_Copy_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Quit_Copy_Req(), b);
			switch (num)
			{
			case 1:
				a.roleID = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Quit_Copy_Req(), b);
		return a;
	}

	/// <summary>
	/// technologyTypeId, technologyDegree and studyPoints are dropped at 0. The two flags are sent
	/// only when true, and studyStart as int64 only when non-zero.
	/// </summary>
	private static void WriteStudyTechnologyInfo(global::rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo), a.GetType());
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
		bool value3 = a.isResearch;
		if (value3 != false)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value3, b);
		}
		bool value4 = a.isMaxDegree;
		if (value4 != false)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value4, b);
		}
		long value5 = a.studyStart;
		if (value5 != 0L)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt64(value5, b);
		}
		int value6 = a.studyPoints;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
	}

	/// <summary>
	/// Reads the six fields. studyStart is read with ReadInt64.
	/// </summary>
	private static global::rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo ReadStudyTechnologyInfo(global::rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo(), b);
			switch (num)
			{
			case 1:
				a.technologyTypeId = b.ReadInt32();
				continue;
			case 2:
				a.technologyDegree = b.ReadInt32();
				continue;
			case 3:
				a.isResearch = b.ReadBoolean();
				continue;
			case 4:
				a.isMaxDegree = b.ReadBoolean();
				continue;
			case 5:
				a.studyStart = b.ReadInt64();
				continue;
			case 6:
				a.studyPoints = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written. The two speed values are dropped at 0, and each studyInfos
	/// entry is written as its own field-4 sub-message.
	/// </summary>
	private static void WriteGS2C_Technology_Recount_Res(global::rennotia.GS2C_Technology_Recount_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Technology_Recount_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Technology_Recount_Res), a.GetType());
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
		List<global::rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo> list4 = a.studyInfos;
		if (list4 != null)
		{
			foreach (global::rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo item4 in list4)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, b);
				SubItemToken token4 = ProtoWriter.StartSubItem(item4, b);
				WriteStudyTechnologyInfo(item4, b);
				ProtoWriter.EndSubItem(token4, b);
			}
		}
	}

	/// <summary>
	/// Reads the four fields. Field 4 appends StudyTechnologyInfo entries to the existing list.
	/// </summary>
	private static global::rennotia.GS2C_Technology_Recount_Res ReadGS2C_Technology_Recount_Res(global::rennotia.GS2C_Technology_Recount_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Technology_Recount_Res(), b);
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
				List<global::rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo> list4 = a.studyInfos;
				int field4 = b.FieldNumber;
				do
				{
					SubItemToken token4_ = ProtoReader.StartSubItem(b);
					list4.Add(ReadStudyTechnologyInfo(null, b));
					ProtoReader.EndSubItem(token4_, b);
				} while (b.TryReadFieldHeader(field4));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Technology_Recount_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode and isShow are always written, so a false isShow still goes out as 10 00. copyId
	/// is dropped at 0.
	/// </summary>
	private static void WriteGS2C_Raid_IsShow_Res(global::rennotia.GS2C_Raid_IsShow_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Raid_IsShow_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Raid_IsShow_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		bool value2 = a.isShow;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteBoolean(value2, b);
		int value3 = a.copyId;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
	}

	/// <summary>
	/// Reads the three fields. isShow is present whenever this writer produced the input.
	/// </summary>
	private static global::rennotia.GS2C_Raid_IsShow_Res ReadGS2C_Raid_IsShow_Res(global::rennotia.GS2C_Raid_IsShow_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_IsShow_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.isShow = b.ReadBoolean();
				continue;
			case 3:
				a.copyId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_IsShow_Res(), b);
		return a;
	}

	/// <summary>
	/// npcNO is dropped at 0. baseInfo is one field-2 sub-message when set, and each item a
	/// separate field-3 sub-message. NPCFall lives inside CopyFall, inside GS2C_Raid_GetRaid_Res,
	/// so its bytes sit three sub-item levels down.
	/// </summary>
	private static void WriteNPCFall(global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall), a.GetType());
		int value1 = a.npcNO;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo value2 = a.baseInfo;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(value2, b);
			WriteBaseInfo(value2, b);
			ProtoWriter.EndSubItem(token2, b);
		}
		List<global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo> list3 = a.items;
		if (list3 != null)
		{
			foreach (global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo item3 in list3)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, b);
				SubItemToken token3 = ProtoWriter.StartSubItem(item3, b);
				WriteItemInfo(item3, b);
				ProtoWriter.EndSubItem(token3, b);
			}
		}
	}

	/// <summary>
	/// Reads the three fields. baseInfo merges into the existing object, and items are appended.
	/// </summary>
	private static global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall ReadNPCFall(global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall(), b);
			switch (num)
			{
			case 1:
				a.npcNO = b.ReadInt32();
				continue;
			case 2:
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo value2 = ReadBaseInfo(a.baseInfo, b);
				ProtoReader.EndSubItem(token2, b);
				if (value2 != null)
					a.baseInfo = value2;
				continue;
			case 3:
				// Item entries are appended to the object's items list, one sub-item per field-3
				// record.
				List<global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo> list3 = a.items;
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall(), b);
		return a;
	}

	/// <summary>
	/// Seven int rewards, each left out when 0. A BaseInfo with only basicMoney = 100 writes 10 64.
	/// </summary>
	private static void WriteBaseInfo(global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo), a.GetType());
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
	/// Reads the seven reward fields. Absent ones keep the object's starting values.
	/// </summary>
	private static global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo ReadBaseInfo(global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo(), b);
		return a;
	}

	/// <summary>
	/// The five item ints are dropped at 0 and isSale is sent only when true. The layout of fields
	/// 1 to 5 matches WriteReward_Item.
	/// </summary>
	private static void WriteItemInfo(global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo), a.GetType());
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
	/// Reads the six fields. Other numbers are skipped.
	/// </summary>
	private static global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo ReadItemInfo(global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo(), b);
		return a;
	}

	/// <summary>
	/// isFinished is sent only when true and raidNO only when non-zero. baseInfo is one field-3
	/// sub-message, followed by field-4 item records and then field-5 NPCFall records, each of
	/// which nests its own BaseInfo and items.
	/// </summary>
	private static void WriteCopyFall(global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall), a.GetType());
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
		global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo value3 = a.baseInfo;
		if (value3 != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token3 = ProtoWriter.StartSubItem(value3, b);
			WriteBaseInfo(value3, b);
			ProtoWriter.EndSubItem(token3, b);
		}
		List<global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo> list4 = a.items;
		if (list4 != null)
		{
			foreach (global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo item4 in list4)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, b);
				SubItemToken token4 = ProtoWriter.StartSubItem(item4, b);
				WriteItemInfo(item4, b);
				ProtoWriter.EndSubItem(token4, b);
			}
		}
		List<global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall> list5 = a.npcFalls;
		if (list5 != null)
		{
			foreach (global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall item5 in list5)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, b);
				SubItemToken token5 = ProtoWriter.StartSubItem(item5, b);
				WriteNPCFall(item5, b);
				ProtoWriter.EndSubItem(token5, b);
			}
		}
	}

	/// <summary>
	/// Reads the five fields. Field 3 merges, and fields 4 and 5 each append to their existing
	/// lists.
	/// </summary>
	private static global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall ReadCopyFall(global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall(), b);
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
				global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo value3 = ReadBaseInfo(a.baseInfo, b);
				ProtoReader.EndSubItem(token3, b);
				if (value3 != null)
					a.baseInfo = value3;
				continue;
			case 4:
				// Items are appended; any other header ends this inner loop and goes back to the
				// outer switch.
				List<global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo> list4 = a.items;
				int field4 = b.FieldNumber;
				do
				{
					SubItemToken token4_ = ProtoReader.StartSubItem(b);
					list4.Add(ReadItemInfo(null, b));
					ProtoReader.EndSubItem(token4_, b);
				} while (b.TryReadFieldHeader(field4));
				continue;
			case 5:
				// NPCFall entries are appended. Each is read into a fresh object with its own
				// nested sub-items.
				List<global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall> list5 = a.npcFalls;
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall(), b);
		return a;
	}

	/// <summary>
	/// errorCode and copyId are always written. status, consumeOil, alreadyNumber and overageSecond
	/// are dropped at 0, isFinished is sent only when true, and beginTime as int64 only when
	/// non-zero. Each copyFalls entry becomes a field-9 sub-message.
	/// </summary>
	private static void WriteGS2C_Raid_GetRaid_Res(global::rennotia.GS2C_Raid_GetRaid_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Raid_GetRaid_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Raid_GetRaid_Res), a.GetType());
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
		long value8 = a.beginTime;
		if (value8 != 0L)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt64(value8, b);
		}
		List<global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall> list9 = a.copyFalls;
		if (list9 != null)
		{
			foreach (global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall item9 in list9)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, b);
				SubItemToken token9 = ProtoWriter.StartSubItem(item9, b);
				WriteCopyFall(item9, b);
				ProtoWriter.EndSubItem(token9, b);
			}
		}
	}

	/// <summary>
	/// Reads the nine fields. Field 8 is read as int64, and field 9 appends CopyFall entries.
	/// </summary>
	private static global::rennotia.GS2C_Raid_GetRaid_Res ReadGS2C_Raid_GetRaid_Res(global::rennotia.GS2C_Raid_GetRaid_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_GetRaid_Res(), b);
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
				a.beginTime = b.ReadInt64();
				continue;
			case 9:
				// CopyFall entries are appended to the existing list; each one brings its own
				// nested lists along.
				List<global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall> list9 = a.copyFalls;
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Raid_GetRaid_Res(), b);
		return a;
	}

	/// <summary>
	/// roleId is always written. reduceTime is an int64 sent only when non-zero.
	/// </summary>
	private static void WriteC2GS_Arena_Reduce_CD_Req(global::rennotia.C2GS_Arena_Reduce_CD_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Arena_Reduce_CD_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Arena_Reduce_CD_Req), a.GetType());
		int value1 = a.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		long value2 = a.reduceTime;
		if (value2 != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt64(value2, b);
		}
	}

	/// <summary>
	/// Reads roleId and reduceTime, the latter with ReadInt64.
	/// </summary>
	private static global::rennotia.C2GS_Arena_Reduce_CD_Req ReadC2GS_Arena_Reduce_CD_Req(global::rennotia.C2GS_Arena_Reduce_CD_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Arena_Reduce_CD_Req(), b);
			switch (num)
			{
			case 1:
				a.roleId = b.ReadInt32();
				continue;
			case 2:
				a.reduceTime = b.ReadInt64();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Arena_Reduce_CD_Req(), b);
		return a;
	}

	/// <summary>
	/// taskId and taskCategory are each left out when 0.
	/// </summary>
	private static void WriteGetAccept_TaskItem(global::rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem), a.GetType());
		int value1 = a.taskId;
		if (value1 != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(value1, b);
		}
		int value2 = a.taskCategory;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
	}

	/// <summary>
	/// Reads the two fields. Absent ones keep the object's starting values.
	/// </summary>
	private static global::rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem ReadGetAccept_TaskItem(global::rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem(), b);
			switch (num)
			{
			case 1:
				a.taskId = b.ReadInt32();
				continue;
			case 2:
				a.taskCategory = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written, then one field-2 sub-message per task entry.
	/// </summary>
	private static void WriteGS2C_Task_GetAccept_Res(global::rennotia.GS2C_Task_GetAccept_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Task_GetAccept_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Task_GetAccept_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem> list2 = a.tasks;
		if (list2 != null)
		{
			foreach (global::rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WriteGetAccept_TaskItem(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
	}

	/// <summary>
	/// Reads errorCode and appends task entries to the existing tasks list.
	/// </summary>
	private static global::rennotia.GS2C_Task_GetAccept_Res ReadGS2C_Task_GetAccept_Res(global::rennotia.GS2C_Task_GetAccept_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_GetAccept_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem> list2 = a.tasks;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadGetAccept_TaskItem(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Task_GetAccept_Res(), b);
		return a;
	}

	/// <summary>
	/// seaId is always field 1, even when it is 0.
	/// </summary>
	private static void WriteItem_Store_Get_All_Req(global::rennotia.Item_Store_Get_All_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Item_Store_Get_All_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Store_Get_All_Req), a.GetType());
		int value1 = a.seaId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads seaId. Other numbers are skipped.
	/// </summary>
	private static global::rennotia.Item_Store_Get_All_Req ReadItem_Store_Get_All_Req(global::rennotia.Item_Store_Get_All_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Item_Store_Get_All_Req(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.Item_Store_Get_All_Req(), b);
		return a;
	}

	/// <summary>
	/// orderId is tested only for null. payStatus is always written, virtualAmount and roleId only
	/// when non-zero, and each handselResourcesArray entry as its own field-5 sub-message.
	/// </summary>
	private static void WriteC2GS_Pay_Notify_Status_Req(global::rennotia.C2GS_Pay_Notify_Status_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Pay_Notify_Status_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Pay_Notify_Status_Req), a.GetType());
		string value1 = a.orderId;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
		int value2 = a.payStatus;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		int value3 = a.virtualAmount;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
		int value4 = a.roleId;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		List<global::rennotia.BI_Pay_HandselResources_Mes> list5 = a.handselResourcesArray;
		if (list5 != null)
		{
			foreach (global::rennotia.BI_Pay_HandselResources_Mes item5 in list5)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, b);
				SubItemToken token5 = ProtoWriter.StartSubItem(item5, b);
				WriteBI_Pay_HandselResources_Mes(item5, b);
				ProtoWriter.EndSubItem(token5, b);
			}
		}
	}

	/// <summary>
	/// Reads the five fields. Field 5 appends entries to the existing handselResourcesArray.
	/// </summary>
	private static global::rennotia.C2GS_Pay_Notify_Status_Req ReadC2GS_Pay_Notify_Status_Req(global::rennotia.C2GS_Pay_Notify_Status_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Pay_Notify_Status_Req(), b);
			switch (num)
			{
			case 1:
				a.orderId = b.ReadString();
				continue;
			case 2:
				a.payStatus = b.ReadInt32();
				continue;
			case 3:
				a.virtualAmount = b.ReadInt32();
				continue;
			case 4:
				a.roleId = b.ReadInt32();
				continue;
			case 5:
				List<global::rennotia.BI_Pay_HandselResources_Mes> list5 = a.handselResourcesArray;
				int field5 = b.FieldNumber;
				do
				{
					SubItemToken token5_ = ProtoReader.StartSubItem(b);
					list5.Add(ReadBI_Pay_HandselResources_Mes(null, b));
					ProtoReader.EndSubItem(token5_, b);
				} while (b.TryReadFieldHeader(field5));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Pay_Notify_Status_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written. consumeMoney and buyRemainderNumber are dropped at 0.
	/// </summary>
	private static void WriteGS2C_ArmySoul_Buy_Map_Res(global::rennotia.GS2C_ArmySoul_Buy_Map_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_ArmySoul_Buy_Map_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_ArmySoul_Buy_Map_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.consumeMoney;
		if (value2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(value2, b);
		}
		int value3 = a.buyRemainderNumber;
		if (value3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(value3, b);
		}
	}

	/// <summary>
	/// Reads the three fields. Other numbers are skipped.
	/// </summary>
	private static global::rennotia.GS2C_ArmySoul_Buy_Map_Res ReadGS2C_ArmySoul_Buy_Map_Res(global::rennotia.GS2C_ArmySoul_Buy_Map_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_ArmySoul_Buy_Map_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.consumeMoney = b.ReadInt32();
				continue;
			case 3:
				a.buyRemainderNumber = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_ArmySoul_Buy_Map_Res(), b);
		return a;
	}

	/// <summary>
	/// Player_Name is tested only for null, so an empty name is still sent.
	/// </summary>
	private static void WriteC2GS_Player_Req(global::rennotia.C2GS_Player_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Player_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Player_Req), a.GetType());
		string value1 = a.Player_Name;
		if (value1 != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(value1, b);
		}
	}

	/// <summary>
	/// Reads Player_Name. Anything else is skipped.
	/// </summary>
	private static global::rennotia.C2GS_Player_Req ReadC2GS_Player_Req(global::rennotia.C2GS_Player_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Player_Req(), b);
			switch (num)
			{
			case 1:
				a.Player_Name = b.ReadString();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Player_Req(), b);
		return a;
	}

	/// <summary>
	/// copyId, raidNumber and isSaleItem are all written unconditionally. A false isSaleItem is
	/// sent as 18 00.
	/// </summary>
	private static void WriteC2GS_Raid_Start_Req(global::rennotia.C2GS_Raid_Start_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Raid_Start_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Raid_Start_Req), a.GetType());
		int value1 = a.copyId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.raidNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
		bool value3 = a.isSaleItem;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteBoolean(value3, b);
	}

	/// <summary>
	/// Reads the three fields. Other numbers are skipped.
	/// </summary>
	private static global::rennotia.C2GS_Raid_Start_Req ReadC2GS_Raid_Start_Req(global::rennotia.C2GS_Raid_Start_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Raid_Start_Req(), b);
			switch (num)
			{
			case 1:
				a.copyId = b.ReadInt32();
				continue;
			case 2:
				a.raidNumber = b.ReadInt32();
				continue;
			case 3:
				a.isSaleItem = b.ReadBoolean();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Raid_Start_Req(), b);
		return a;
	}

	/// <summary>
	/// generalId and seaId are always written, 0 included.
	/// </summary>
	private static void WriteGeneral_Recruit_Req(global::rennotia.General_Recruit_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.General_Recruit_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.General_Recruit_Req), a.GetType());
		int value1 = a.generalId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.seaId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads the two fields. Others are skipped.
	/// </summary>
	private static global::rennotia.General_Recruit_Req ReadGeneral_Recruit_Req(global::rennotia.General_Recruit_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.General_Recruit_Req(), b);
			switch (num)
			{
			case 1:
				a.generalId = b.ReadInt32();
				continue;
			case 2:
				a.seaId = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.General_Recruit_Req(), b);
		return a;
	}

	/// <summary>
	/// seaId is always written. The two flags are sent only when true. Ints are dropped at 0,
	/// flourishValue as int64 at 0L, and both name strings when null or empty. Fields 10 to 12
	/// still use one-byte tags, since 12 &lt;&lt; 3 = 96 is below 128.
	/// </summary>
	private static void WritePortInfo(global::rennotia.GS2C_Map_Port_Info_Res.PortInfo a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Map_Port_Info_Res.PortInfo))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Map_Port_Info_Res.PortInfo), a.GetType());
		int value1 = a.seaId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		bool value2 = a.isCanEnter;
		if (value2 != false)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value2, b);
		}
		bool value3 = a.campChange;
		if (value3 != false)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value3, b);
		}
		int value4 = a.campIdOriginal;
		if (value4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(value4, b);
		}
		int value5 = a.campId;
		if (value5 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(value5, b);
		}
		int value6 = a.flourishLevel;
		if (value6 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(value6, b);
		}
		long value7 = a.flourishValue;
		if (value7 != 0L)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt64(value7, b);
		}
		string value8 = a.maxFlourishMoneyName;
		if (value8 != null && value8 != "")
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, b);
			ProtoWriter.WriteString(value8, b);
		}
		string value9 = a.winnerPlayerName;
		if (value9 != null && value9 != "")
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, b);
			ProtoWriter.WriteString(value9, b);
		}
		int value10 = a.levelRequire;
		if (value10 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt32(value10, b);
		}
		int value11 = a.featRequire;
		if (value11 != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
			ProtoWriter.WriteInt32(value11, b);
		}
		int value12 = a.taskRequire;
		if (value12 != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
			ProtoWriter.WriteInt32(value12, b);
		}
	}

	/// <summary>
	/// Reads the twelve fields. flourishValue is read as int64.
	/// </summary>
	private static global::rennotia.GS2C_Map_Port_Info_Res.PortInfo ReadPortInfo(global::rennotia.GS2C_Map_Port_Info_Res.PortInfo a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Map_Port_Info_Res.PortInfo(), b);
			switch (num)
			{
			case 1:
				a.seaId = b.ReadInt32();
				continue;
			case 2:
				a.isCanEnter = b.ReadBoolean();
				continue;
			case 3:
				a.campChange = b.ReadBoolean();
				continue;
			case 4:
				a.campIdOriginal = b.ReadInt32();
				continue;
			case 5:
				a.campId = b.ReadInt32();
				continue;
			case 6:
				a.flourishLevel = b.ReadInt32();
				continue;
			case 7:
				a.flourishValue = b.ReadInt64();
				continue;
			case 8:
				a.maxFlourishMoneyName = b.ReadString();
				continue;
			case 9:
				a.winnerPlayerName = b.ReadString();
				continue;
			case 10:
				a.levelRequire = b.ReadInt32();
				continue;
			case 11:
				a.featRequire = b.ReadInt32();
				continue;
			case 12:
				a.taskRequire = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Map_Port_Info_Res.PortInfo(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written, then one field-2 sub-message per port.
	/// </summary>
	private static void WriteGS2C_Map_Port_Info_Res(global::rennotia.GS2C_Map_Port_Info_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Map_Port_Info_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Map_Port_Info_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.GS2C_Map_Port_Info_Res.PortInfo> list2 = a.portInfo;
		if (list2 != null)
		{
			foreach (global::rennotia.GS2C_Map_Port_Info_Res.PortInfo item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WritePortInfo(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
	}

	/// <summary>
	/// Reads errorCode and appends PortInfo entries to the existing portInfo list.
	/// </summary>
	private static global::rennotia.GS2C_Map_Port_Info_Res ReadGS2C_Map_Port_Info_Res(global::rennotia.GS2C_Map_Port_Info_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Map_Port_Info_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.GS2C_Map_Port_Info_Res.PortInfo> list2 = a.portInfo;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadPortInfo(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Map_Port_Info_Res(), b);
		return a;
	}

	/// <summary>
	/// Writes errorCode only, always, as field 1.
	/// </summary>
	private static void WriteGS2C_Error_Repeat_Request_Res(global::rennotia.GS2C_Error_Repeat_Request_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Error_Repeat_Request_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Error_Repeat_Request_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
	}

	/// <summary>
	/// Reads errorCode. Other fields are skipped.
	/// </summary>
	private static global::rennotia.GS2C_Error_Repeat_Request_Res ReadGS2C_Error_Repeat_Request_Res(global::rennotia.GS2C_Error_Repeat_Request_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Error_Repeat_Request_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Error_Repeat_Request_Res(), b);
		return a;
	}

	/// <summary>
	/// roleId is always written. Admiral_Name is tested only for null, so an empty name is sent,
	/// while Admiral_Avatar and location are dropped when null or empty. level and Arena_Ranking
	/// are dropped at 0.
	/// </summary>
	private static void WriteFriend_Res(global::rennotia.Friend_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Friend_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Friend_Res), a.GetType());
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
	/// Reads the six fields. Absent ones keep the object's starting values.
	/// </summary>
	private static global::rennotia.Friend_Res ReadFriend_Res(global::rennotia.Friend_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Friend_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.Friend_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written, then one field-2 sub-message per friend.
	/// </summary>
	private static void WriteGS2C_Friend_List_Res(global::rennotia.GS2C_Friend_List_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Friend_List_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Friend_List_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		List<global::rennotia.Friend_Res> list2 = a.friendRes;
		if (list2 != null)
		{
			foreach (global::rennotia.Friend_Res item2 in list2)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				SubItemToken token2 = ProtoWriter.StartSubItem(item2, b);
				WriteFriend_Res(item2, b);
				ProtoWriter.EndSubItem(token2, b);
			}
		}
	}

	/// <summary>
	/// Reads errorCode and appends Friend_Res entries to the existing friendRes list.
	/// </summary>
	private static global::rennotia.GS2C_Friend_List_Res ReadGS2C_Friend_List_Res(global::rennotia.GS2C_Friend_List_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Friend_List_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				List<global::rennotia.Friend_Res> list2 = a.friendRes;
				int field2 = b.FieldNumber;
				do
				{
					SubItemToken token2_ = ProtoReader.StartSubItem(b);
					list2.Add(ReadFriend_Res(null, b));
					ProtoReader.EndSubItem(token2_, b);
				} while (b.TryReadFieldHeader(field2));
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Friend_List_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written. coolingEndTime is an int64 dropped at 0, and isBang is sent
	/// only when true.
	/// </summary>
	private static void WriteEquipment_Get_Cooling_Res(global::rennotia.Equipment_Get_Cooling_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Equipment_Get_Cooling_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Equipment_Get_Cooling_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		long value2 = a.coolingEndTime;
		if (value2 != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt64(value2, b);
		}
		bool value3 = a.isBang;
		if (value3 != false)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteBoolean(value3, b);
		}
	}

	/// <summary>
	/// Reads the three fields. Field 2 is read with ReadInt64.
	/// </summary>
	private static global::rennotia.Equipment_Get_Cooling_Res ReadEquipment_Get_Cooling_Res(global::rennotia.Equipment_Get_Cooling_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Equipment_Get_Cooling_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				a.coolingEndTime = b.ReadInt64();
				continue;
			case 3:
				a.isBang = b.ReadBoolean();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Equipment_Get_Cooling_Res(), b);
		return a;
	}

	/// <summary>
	/// campId, countryId and admiralGender are always written. The three strings are tested only
	/// for null, so empty strings are still sent.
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
	/// Reads the six fields. An empty string that was sent comes back as "".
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
	/// All eight int fields are written unconditionally, so a role with nothing still produces
	/// eight two-byte fields, 08 00 through 40 00.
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
	/// Reads the eight fields. Other numbers are skipped.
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
	/// The three ints are always written, 0 included.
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
	/// Reads the three fields.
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
	/// Reads the three VIP fields. Extra numbers are skipped.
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
	/// The three scalar ints are always written. skills and nextSkills are written unpacked, one
	/// varint per element under fields 4 and 5, and a null or empty list writes nothing.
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
	/// Reads the five fields. Fields 4 and 5 accept packed or unpacked ints and append them to the
	/// existing lists.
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
				// Packed block for skills: one length prefix, then varints read until the block is
				// used up.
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
				// Same packed handling for nextSkills. Both forms append, so reading into an
				// object whose list is already filled extends it.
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
	/// roleId is always written and portId is dropped at 0. The five parts follow as sub-messages
	/// in fields 3 to 7, each only when set, and modifyTon comes last, dropped at 0.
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
	/// Reads the eight fields. Each of fields 3 to 7 merges into the matching part already on the
	/// object, so partial updates keep the values they do not mention.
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
	/// packType and targetSerialNumber are always written.
	/// </summary>
	private static void WritePack_Add_Pack_Req(global::rennotia.Pack_Add_Pack_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.Pack_Add_Pack_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Pack_Add_Pack_Req), a.GetType());
		int value1 = a.packType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		int value2 = a.targetSerialNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(value2, b);
	}

	/// <summary>
	/// Reads the two fields. Other numbers are skipped.
	/// </summary>
	private static global::rennotia.Pack_Add_Pack_Req ReadPack_Add_Pack_Req(global::rennotia.Pack_Add_Pack_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.Pack_Add_Pack_Req(), b);
			switch (num)
			{
			case 1:
				a.packType = b.ReadInt32();
				continue;
			case 2:
				a.targetSerialNumber = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.Pack_Add_Pack_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode goes out as field 1 and teams as field 3; there is no field 2. Each team is its
	/// own field-3 sub-message.
	/// </summary>
	private static void WriteGS2C_PortDefense_Get_Teams_Res(global::rennotia.GS2C_PortDefense_Get_Teams_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_PortDefense_Get_Teams_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_PortDefense_Get_Teams_Res), a.GetType());
		int value1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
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
	/// Has cases only for 1 and 3, so a field 2 in the input is skipped like any unknown number.
	/// </summary>
	private static global::rennotia.GS2C_PortDefense_Get_Teams_Res ReadGS2C_PortDefense_Get_Teams_Res(global::rennotia.GS2C_PortDefense_Get_Teams_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Get_Teams_Res(), b);
			switch (num)
			{
			case 1:
				a.errorCode = b.ReadInt32();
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_PortDefense_Get_Teams_Res(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written, then one field-2 sub-message per defense team.
	/// </summary>
	private static void WriteGS2C_Port_Defense_List_Res(global::rennotia.GS2C_Port_Defense_List_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.GS2C_Port_Defense_List_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Port_Defense_List_Res), a.GetType());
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
	/// Reads errorCode and appends Defense_Team entries to the existing defenseTeam list.
	/// </summary>
	private static global::rennotia.GS2C_Port_Defense_List_Res ReadGS2C_Port_Defense_List_Res(global::rennotia.GS2C_Port_Defense_List_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.GS2C_Port_Defense_List_Res(), b);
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
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Port_Defense_List_Res(), b);
		return a;
	}

	/// <summary>
	/// No fields, so the body is empty after the type check.
	/// </summary>
	private static void WriteC2GS_PortDefense_Enter_Req(global::rennotia.C2GS_PortDefense_Enter_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_PortDefense_Enter_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_PortDefense_Enter_Req), a.GetType());
	}

	/// <summary>
	/// Skips every field and returns an object with its starting values.
	/// </summary>
	private static global::rennotia.C2GS_PortDefense_Enter_Req ReadC2GS_PortDefense_Enter_Req(global::rennotia.C2GS_PortDefense_Enter_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortDefense_Enter_Req(), b);
			switch (num)
			{
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_PortDefense_Enter_Req(), b);
		return a;
	}

	/// <summary>
	/// channelId and state are always written. orderId is tested only for null, so an empty id is
	/// still sent.
	/// </summary>
	private static void WriteC2GS_Recharge_Update_State_Req(global::rennotia.C2GS_Recharge_Update_State_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(global::rennotia.C2GS_Recharge_Update_State_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Recharge_Update_State_Req), a.GetType());
		int value1 = a.channelId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(value1, b);
		string value2 = a.orderId;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(value2, b);
		}
		int value3 = a.state;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(value3, b);
	}

	/// <summary>
	/// Reads the three fields. Other numbers are skipped.
	/// </summary>
	private static global::rennotia.C2GS_Recharge_Update_State_Req ReadC2GS_Recharge_Update_State_Req(global::rennotia.C2GS_Recharge_Update_State_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (a == null)
				ProtoReader.NoteObject(a = new global::rennotia.C2GS_Recharge_Update_State_Req(), b);
			switch (num)
			{
			case 1:
				a.channelId = b.ReadInt32();
				continue;
			case 2:
				a.orderId = b.ReadString();
				continue;
			case 3:
				a.state = b.ReadInt32();
				continue;
			default:
				b.SkipField();
				continue;
			}
		}
		if (a == null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Recharge_Update_State_Req(), b);
		return a;
	}

	/// <summary>
	/// The first five fields, including the roleUsedFormaition flag, are always written. shipLimit
	/// is dropped at 0. Each formationLocationList entry becomes a field-7 sub-message, and each
	/// formationPointLocationList entry a field-8 one.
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
	/// Reads the eight fields. Both lists are appended to, so merging a second formation record
	/// into the same object extends them.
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
				// Point entries are appended to the existing list; consecutive field-8 records are
				// handled here.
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
	/// Fifteen fields. The six counters in 1 to 6 and the eight totals and counts in 8 to 15 are
	/// each dropped at 0, and every itemList entry becomes a field-7 sub-message. The list sits
	/// between the counters and the totals because fields are written in number order.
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
	/// Reads the fifteen fields. Field 7 appends ItemList entries to the existing list.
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
	/// memberID is always written and roleID is dropped at 0. Both strings are dropped when null or
	/// empty, isTeamLeader is sent only when true, and admiralDegree is dropped at 0.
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
	/// Reads the six member fields. Absent ones keep the object's starting values.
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
	/// handselType and handselValue are each left out when 0, so an entry with both at 0 is a
	/// zero-length sub-message.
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
	/// Reads the two fields. Other numbers are skipped.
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
	/// Seven ints, each dropped at 0, and isGrub, sent only when true.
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
	/// Reads the eight fields. Absent ones keep the object's starting values.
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
	/// teamID is always written. The other ints are dropped at 0, and teamLeaderName when null or
	/// empty.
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
	/// Reads the eight fields. Other numbers are skipped.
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
	/// Team_ID is always written. Port_Name is dropped when null or empty and the ints at 0.
	/// teamStatus is written straight from the enum's numeric value, and each teamMemberInfo entry
	/// becomes a field-8 sub-message.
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
		// ALLOW_JOIN is treated as the default and left out, so a team in that state has no field
		// 7. Any other status is cast to int and written directly, without going through
		// WriteTeam_Status.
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
	/// Reads the eight fields. Field 7 is decoded by ReadTeam_Status, and field 8 appends member
	/// entries.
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
				// The current teamStatus is passed in, and ReadTeam_Status returns a mapped value
				// for 0 to 4. When field 7 is absent, teamStatus keeps the object's starting
				// value.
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
	/// roleFormationLocationId and roleWarShipId are always written.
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
	/// Reads the two fields. Extra numbers are skipped.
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
	/// roleFormationPointId, bufferId and bufferValue are always written. bufferType is dropped
	/// when null or empty.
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
	/// Reads the four fields. A bufferType that was omitted keeps the new object's starting value.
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
	/// itemId and itemNum are always written, 0 included.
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
	/// Reads the two fields. Other numbers are skipped.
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
	/// Writes its own field-1 header and then a fixed number for each named status: ALLOW_JOIN as 0
	/// through TEAM_REMOVE as 4. So TEAM_FULL is written as 08 01. Any value outside these five
	/// goes to ThrowEnumException.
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
	/// Reads one int32 without a header, because the caller has already consumed the field header,
	/// and maps 0 to 4 onto the five statuses. Any other number goes to ThrowEnumException; the
	/// trailing return of a only matters if that call returns.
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
	/// id, Role_ID and Admiral_Degree are dropped at 0. Both strings are dropped when null or
	/// empty, and Is_Team_Leader is sent only when true.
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
	/// Reads the six member fields. Absent ones keep the object's starting values.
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
}
