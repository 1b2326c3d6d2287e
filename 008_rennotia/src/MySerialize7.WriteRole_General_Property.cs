/*
 * Serializes and deserializes four nested Role_General classes and the Defense_Team.Team_Status
 * enum with protobuf-net's ProtoWriter and ProtoReader, as static members of the MySerialize7 type
 * model. Each class writer first rejects any instance whose runtime type is not exactly the
 * expected class, then emits field headers and Int32 varint values in a fixed field-number order.
 * Each class reader loops over field headers until the reader returns 0. It creates the target
 * object on first need, registers it with NoteObject, assigns the matching member and skips
 * unknown fields, so it can fill an existing instance or build a new one. The writer and reader of
 * each type must keep the same field numbers, and the enum pair must keep the same value table.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using rennotia;

public sealed partial class MySerialize7 : TypeModel
{
	/// <summary>
	/// Writes one Role_General_Property as fields 1 to 8, then 21 to 27, leaving out every field
	/// whose value is -1, so an object with all fifteen members at -1 produces no bytes at all.
	/// instance must be non-null, because GetType is called on it first.
	/// </summary>
	private static void WriteRole_General_Property(Role_General.Role_General_Property instance, global::ProtoBuf.ProtoWriter dest)
	{
		// A subclass instance fails this exact-type test and ThrowUnexpectedSubtype raises, so
		// only members of Role_General_Property itself are ever written from here.
		if (instance.GetType() != typeof(Role_General.Role_General_Property))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Role_General.Role_General_Property), instance.GetType());
		}
		int maxSeaAttack = instance.maxSeaAttack;
		// -1 marks an absent value: the field is not written, and on read the member keeps
		// whatever the target object already holds. Any other value, including 0, is written. For
		// example, maxSeaAttack = 150 gives header byte 0x08 (field 1, wire type 0) followed by
		// varint bytes 0x96 0x01.
		if (maxSeaAttack != -1)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(maxSeaAttack, dest);
		}
		int minSeaAttack = instance.minSeaAttack;
		// A negative value other than -1, such as -5, passes the test and is written as a
		// sign-extended varint that takes ten bytes.
		if (minSeaAttack != -1)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(minSeaAttack, dest);
		}
		int maxSubmarineAttack = instance.maxSubmarineAttack;
		if (maxSubmarineAttack != -1)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(maxSubmarineAttack, dest);
		}
		int minSubmarineAttack = instance.minSubmarineAttack;
		if (minSubmarineAttack != -1)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(minSubmarineAttack, dest);
		}
		int warShipDefense = instance.warShipDefense;
		if (warShipDefense != -1)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(warShipDefense, dest);
		}
		int skillAddition = instance.skillAddition;
		if (skillAddition != -1)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(skillAddition, dest);
		}
		int maxLife = instance.maxLife;
		if (maxLife != -1)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(maxLife, dest);
		}
		int range = instance.range;
		if (range != -1)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(range, dest);
		}
		int generalChivalrous = instance.generalChivalrous;
		if (generalChivalrous != -1)
		{
			// Field numbers jump from 8 to 21 here. The header for 21 is (21 << 3) | 0 = 168,
			// which needs two varint bytes 0xA8 0x01, while fields 1 to 15 fit in one header byte.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(generalChivalrous, dest);
		}
		int generalCommand = instance.generalCommand;
		if (generalCommand != -1)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(generalCommand, dest);
		}
		int generalIntelligence = instance.generalIntelligence;
		if (generalIntelligence != -1)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(generalIntelligence, dest);
		}
		int powerInitial = instance.powerInitial;
		if (powerInitial != -1)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(powerInitial, dest);
		}
		int powerTimeUp = instance.powerTimeUp;
		if (powerTimeUp != -1)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(powerTimeUp, dest);
		}
		int powerAttackedUp = instance.powerAttackedUp;
		if (powerAttackedUp != -1)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(powerAttackedUp, dest);
		}
		// Field 27 is the last one written. ReadRole_General_Property maps 27 back to
		// powerAttackUp, and the two numbering tables must change together.
		int powerAttackUp = instance.powerAttackUp;
		if (powerAttackUp != -1)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(powerAttackUp, dest);
		}
	}

	/// <summary>
	/// Fills instance from source, or builds a new Role_General_Property when instance is null, and
	/// returns the object that was filled. Fields not present in the stream keep their current
	/// value, so reading into an existing object lays the stream over it. If a field number
	/// repeats, each occurrence overwrites the last, and the final one wins.
	/// </summary>
	private static Role_General.Role_General_Property ReadRole_General_Property(Role_General.Role_General_Property instance, global::ProtoBuf.ProtoReader source)
	{
		// ReadFieldHeader yields the next field number and returns 0 when the current message or
		// stream ends, which stops the loop.
		for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
		{
			switch (num)
			{
			case 1:
				// The object is created lazily on the first field seen. NoteObject hands it to the
				// reader for its object tracking before any member is set. Every case repeats this
				// same guard.
				if (instance == null)
				{
					Role_General.Role_General_Property role_General_Property = new Role_General.Role_General_Property();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Property, source);
					instance = role_General_Property;
				}
				// ReadInt32 decodes the varint that WriteInt32 produced, so a ten-byte negative
				// such as -5 comes back as -5.
				instance.maxSeaAttack = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					Role_General.Role_General_Property role_General_Property2 = new Role_General.Role_General_Property();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Property2, source);
					instance = role_General_Property2;
				}
				instance.minSeaAttack = source.ReadInt32();
				break;
			case 3:
				if (instance == null)
				{
					Role_General.Role_General_Property role_General_Property3 = new Role_General.Role_General_Property();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Property3, source);
					instance = role_General_Property3;
				}
				instance.maxSubmarineAttack = source.ReadInt32();
				break;
			case 4:
				if (instance == null)
				{
					Role_General.Role_General_Property role_General_Property4 = new Role_General.Role_General_Property();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Property4, source);
					instance = role_General_Property4;
				}
				instance.minSubmarineAttack = source.ReadInt32();
				break;
			case 5:
				if (instance == null)
				{
					Role_General.Role_General_Property role_General_Property5 = new Role_General.Role_General_Property();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Property5, source);
					instance = role_General_Property5;
				}
				instance.warShipDefense = source.ReadInt32();
				break;
			case 6:
				if (instance == null)
				{
					Role_General.Role_General_Property role_General_Property6 = new Role_General.Role_General_Property();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Property6, source);
					instance = role_General_Property6;
				}
				instance.skillAddition = source.ReadInt32();
				break;
			case 7:
				if (instance == null)
				{
					Role_General.Role_General_Property role_General_Property7 = new Role_General.Role_General_Property();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Property7, source);
					instance = role_General_Property7;
				}
				instance.maxLife = source.ReadInt32();
				break;
			case 8:
				if (instance == null)
				{
					Role_General.Role_General_Property role_General_Property8 = new Role_General.Role_General_Property();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Property8, source);
					instance = role_General_Property8;
				}
				instance.range = source.ReadInt32();
				break;
			// Case numbers mirror the writer: 21 to 27 here map to the same members as headers 21
			// to 27 in WriteRole_General_Property.
			case 21:
				if (instance == null)
				{
					Role_General.Role_General_Property role_General_Property9 = new Role_General.Role_General_Property();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Property9, source);
					instance = role_General_Property9;
				}
				instance.generalChivalrous = source.ReadInt32();
				break;
			case 22:
				if (instance == null)
				{
					Role_General.Role_General_Property role_General_Property10 = new Role_General.Role_General_Property();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Property10, source);
					instance = role_General_Property10;
				}
				instance.generalCommand = source.ReadInt32();
				break;
			case 23:
				if (instance == null)
				{
					Role_General.Role_General_Property role_General_Property11 = new Role_General.Role_General_Property();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Property11, source);
					instance = role_General_Property11;
				}
				instance.generalIntelligence = source.ReadInt32();
				break;
			case 24:
				if (instance == null)
				{
					Role_General.Role_General_Property role_General_Property12 = new Role_General.Role_General_Property();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Property12, source);
					instance = role_General_Property12;
				}
				instance.powerInitial = source.ReadInt32();
				break;
			case 25:
				if (instance == null)
				{
					Role_General.Role_General_Property role_General_Property13 = new Role_General.Role_General_Property();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Property13, source);
					instance = role_General_Property13;
				}
				instance.powerTimeUp = source.ReadInt32();
				break;
			case 26:
				if (instance == null)
				{
					Role_General.Role_General_Property role_General_Property14 = new Role_General.Role_General_Property();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Property14, source);
					instance = role_General_Property14;
				}
				instance.powerAttackedUp = source.ReadInt32();
				break;
			case 27:
				if (instance == null)
				{
					Role_General.Role_General_Property role_General_Property15 = new Role_General.Role_General_Property();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Property15, source);
					instance = role_General_Property15;
				}
				instance.powerAttackUp = source.ReadInt32();
				break;
			// An unknown field number, for example 9 or 20, still causes the object to be created.
			// SkipField then steps over the whole field whatever its wire type, so extra fields in
			// the stream do not stop the read.
			default:
				if (instance == null)
				{
					Role_General.Role_General_Property role_General_Property16 = new Role_General.Role_General_Property();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Property16, source);
					instance = role_General_Property16;
				}
				source.SkipField();
				break;
			}
		}
		// With an empty message the loop never runs, and this block still returns a fresh,
		// registered object rather than null.
		if (instance == null)
		{
			Role_General.Role_General_Property role_General_Property17 = new Role_General.Role_General_Property();
			global::ProtoBuf.ProtoReader.NoteObject(role_General_Property17, source);
			instance = role_General_Property17;
		}
		return instance;
	}

	/// <summary>
	/// Writes skillIds as repeated field 1, with one header and one varint per element in list
	/// order rather than one packed block. A null or empty list writes nothing. For the list [7,
	/// 300] the bytes are 0x08 0x07 0x08 0xAC 0x02.
	/// </summary>
	private static void WriteRole_General_Skill(Role_General.Role_General_Skill instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Role_General.Role_General_Skill))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Role_General.Role_General_Skill), instance.GetType());
		}
		// The loop walks this list, and a List enumerator throws if the list is changed during the
		// walk, so skillIds must not be modified while it is being written.
		List<int> skillIds = instance.skillIds;
		if (skillIds != null)
		{
			List<int> list = skillIds;
			using (List<int>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					int num = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
				}
				// This return leaves after the last element, and the using block still disposes
				// the enumerator on the way out.
				return;
			}
		}
	}

	/// <summary>
	/// Collects Int32 values of field 1 into a list. It accepts both the unpacked form, with one
	/// header per value as the writer produces it, and the packed, length-delimited form.
	/// </summary>
	private static Role_General.Role_General_Skill ReadRole_General_Skill(Role_General.Role_General_Skill instance, global::ProtoBuf.ProtoReader source)
	{
		for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
		{
			if (num == 1)
			{
				if (instance == null)
				{
					Role_General.Role_General_Skill role_General_Skill = new Role_General.Role_General_Skill();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Skill, source);
					instance = role_General_Skill;
				}
				// When skillIds already holds a list, new values are appended after its existing
				// entries rather than replacing them.
				List<int> list = instance.skillIds;
				if (list == null)
				{
					list = new List<int>();
				}
				// Any wire type other than String means unpacked values, each with its own header.
				if (source.WireType != global::ProtoBuf.WireType.String)
				{
					// TryReadFieldHeader consumes the next header only when it has this same field
					// number. A run of consecutive field-1 entries is therefore read in this one
					// pass, and any other header is left for the outer loop.
					int fieldNumber = source.FieldNumber;
					do
					{
						list.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// The String wire type is the packed form: one length prefix followed by bare
					// varints. StartSubItem limits reading to that length, HasSubValue reports
					// whether bytes remain in it, and EndSubItem must follow to return to the
					// outer message. A packed [7, 300] arrives as 0x0A 0x03 0x07 0xAC 0x02.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						list.Add(source.ReadInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
			}
			else
			{
				// Any other field number is skipped, but only after the object has been created,
				// as in the other readers.
				if (instance == null)
				{
					Role_General.Role_General_Skill role_General_Skill2 = new Role_General.Role_General_Skill();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Skill2, source);
					instance = role_General_Skill2;
				}
				source.SkipField();
			}
		}
		// An empty message still yields a new, registered Role_General_Skill instead of null.
		if (instance == null)
		{
			Role_General.Role_General_Skill role_General_Skill3 = new Role_General.Role_General_Skill();
			global::ProtoBuf.ProtoReader.NoteObject(role_General_Skill3, source);
			instance = role_General_Skill3;
		}
		return instance;
	}

	/// <summary>
	/// Writes all seven members as fields 1 to 7 with no sentinel test, so zero and negative values
	/// always go on the wire. A member at 0 still costs two bytes, for example 0x10 0x00 for
	/// baseCommandMod.
	/// </summary>
	private static void WriteRole_General_Culture(Role_General.Role_General_Culture instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Role_General.Role_General_Culture))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Role_General.Role_General_Culture), instance.GetType());
		}
		int cultureNum = instance.cultureNum;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(cultureNum, dest);
		int baseCommandMod = instance.baseCommandMod;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(baseCommandMod, dest);
		int baseIntelligenceMod = instance.baseIntelligenceMod;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(baseIntelligenceMod, dest);
		int baseChivalrousMod = instance.baseChivalrousMod;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(baseChivalrousMod, dest);
		// The temp members are written the same way as the base ones. A negative modifier such as
		// -2 becomes a ten-byte sign-extended varint after its header.
		int tempCommandMod = instance.tempCommandMod;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(tempCommandMod, dest);
		int tempIntelligenceMod = instance.tempIntelligenceMod;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(tempIntelligenceMod, dest);
		int tempChivalrousMod = instance.tempChivalrousMod;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(tempChivalrousMod, dest);
	}

	/// <summary>
	/// Maps fields 1 to 7 back to the same members as WriteRole_General_Culture. A stream from that
	/// writer sets all seven members. A stream that omits some leaves those members as they were on
	/// the object.
	/// </summary>
	private static Role_General.Role_General_Culture ReadRole_General_Culture(Role_General.Role_General_Culture instance, global::ProtoBuf.ProtoReader source)
	{
		for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					Role_General.Role_General_Culture role_General_Culture = new Role_General.Role_General_Culture();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Culture, source);
					instance = role_General_Culture;
				}
				// No case depends on the order fields arrive in, because each one assigns its own
				// member independently.
				instance.cultureNum = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					Role_General.Role_General_Culture role_General_Culture2 = new Role_General.Role_General_Culture();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Culture2, source);
					instance = role_General_Culture2;
				}
				instance.baseCommandMod = source.ReadInt32();
				break;
			case 3:
				if (instance == null)
				{
					Role_General.Role_General_Culture role_General_Culture3 = new Role_General.Role_General_Culture();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Culture3, source);
					instance = role_General_Culture3;
				}
				instance.baseIntelligenceMod = source.ReadInt32();
				break;
			case 4:
				if (instance == null)
				{
					Role_General.Role_General_Culture role_General_Culture4 = new Role_General.Role_General_Culture();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Culture4, source);
					instance = role_General_Culture4;
				}
				instance.baseChivalrousMod = source.ReadInt32();
				break;
			case 5:
				if (instance == null)
				{
					Role_General.Role_General_Culture role_General_Culture5 = new Role_General.Role_General_Culture();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Culture5, source);
					instance = role_General_Culture5;
				}
				instance.tempCommandMod = source.ReadInt32();
				break;
			case 6:
				if (instance == null)
				{
					Role_General.Role_General_Culture role_General_Culture6 = new Role_General.Role_General_Culture();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Culture6, source);
					instance = role_General_Culture6;
				}
				instance.tempIntelligenceMod = source.ReadInt32();
				break;
			case 7:
				if (instance == null)
				{
					Role_General.Role_General_Culture role_General_Culture7 = new Role_General.Role_General_Culture();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Culture7, source);
					instance = role_General_Culture7;
				}
				instance.tempChivalrousMod = source.ReadInt32();
				break;
			// Field numbers above 7, or 0 never reached here, fall through to this skip, after the
			// object has been created.
			default:
				if (instance == null)
				{
					Role_General.Role_General_Culture role_General_Culture8 = new Role_General.Role_General_Culture();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Culture8, source);
					instance = role_General_Culture8;
				}
				source.SkipField();
				break;
			}
		}
		if (instance == null)
		{
			Role_General.Role_General_Culture role_General_Culture9 = new Role_General.Role_General_Culture();
			global::ProtoBuf.ProtoReader.NoteObject(role_General_Culture9, source);
			instance = role_General_Culture9;
		}
		return instance;
	}

	/// <summary>
	/// Writes eighteen counts in three groups of six, each written even when 0: command members as
	/// fields 1 to 6, intelligence members as 11 to 16 and chivalrous members as 21 to 26. Numbers
	/// 7 to 10 and 17 to 20 are not used.
	/// </summary>
	private static void WriteRole_General_Pharmacy(Role_General.Role_General_Pharmacy instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(Role_General.Role_General_Pharmacy))
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Role_General.Role_General_Pharmacy), instance.GetType());
		}
		// The digit in each member name equals the last digit of its field number within its
		// group: Command3 is field 3, Intelligence3 is 13, Chivalrous3 is 23.
		int pharmacyCommand1Num = instance.pharmacyCommand1Num;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(pharmacyCommand1Num, dest);
		int pharmacyCommand2Num = instance.pharmacyCommand2Num;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(pharmacyCommand2Num, dest);
		int pharmacyCommand3Num = instance.pharmacyCommand3Num;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(pharmacyCommand3Num, dest);
		int pharmacyCommand4Num = instance.pharmacyCommand4Num;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(pharmacyCommand4Num, dest);
		int pharmacyCommand5Num = instance.pharmacyCommand5Num;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(pharmacyCommand5Num, dest);
		int pharmacyCommand6Num = instance.pharmacyCommand6Num;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(pharmacyCommand6Num, dest);
		int pharmacyIntelligence1Num = instance.pharmacyIntelligence1Num;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(pharmacyIntelligence1Num, dest);
		int pharmacyIntelligence2Num = instance.pharmacyIntelligence2Num;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(pharmacyIntelligence2Num, dest);
		int pharmacyIntelligence3Num = instance.pharmacyIntelligence3Num;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(pharmacyIntelligence3Num, dest);
		int pharmacyIntelligence4Num = instance.pharmacyIntelligence4Num;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(pharmacyIntelligence4Num, dest);
		int pharmacyIntelligence5Num = instance.pharmacyIntelligence5Num;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(pharmacyIntelligence5Num, dest);
		int pharmacyIntelligence6Num = instance.pharmacyIntelligence6Num;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(pharmacyIntelligence6Num, dest);
		int pharmacyChivalrous1Num = instance.pharmacyChivalrous1Num;
		// From field 21 on, the header takes two bytes, so pharmacyChivalrous1Num = 4 is written
		// as 0xA8 0x01 0x04.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(pharmacyChivalrous1Num, dest);
		int pharmacyChivalrous2Num = instance.pharmacyChivalrous2Num;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(pharmacyChivalrous2Num, dest);
		int pharmacyChivalrous3Num = instance.pharmacyChivalrous3Num;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(pharmacyChivalrous3Num, dest);
		int pharmacyChivalrous4Num = instance.pharmacyChivalrous4Num;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(pharmacyChivalrous4Num, dest);
		int pharmacyChivalrous5Num = instance.pharmacyChivalrous5Num;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(pharmacyChivalrous5Num, dest);
		int pharmacyChivalrous6Num = instance.pharmacyChivalrous6Num;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(pharmacyChivalrous6Num, dest);
	}

	/// <summary>
	/// Reverses the writer's three groups of field numbers. A number in a gap, for example 8 or 17,
	/// falls to the default case and is skipped.
	/// </summary>
	private static Role_General.Role_General_Pharmacy ReadRole_General_Pharmacy(Role_General.Role_General_Pharmacy instance, global::ProtoBuf.ProtoReader source)
	{
		for (int num = source.ReadFieldHeader(); num > 0; num = source.ReadFieldHeader())
		{
			switch (num)
			{
			case 1:
				if (instance == null)
				{
					Role_General.Role_General_Pharmacy role_General_Pharmacy = new Role_General.Role_General_Pharmacy();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Pharmacy, source);
					instance = role_General_Pharmacy;
				}
				instance.pharmacyCommand1Num = source.ReadInt32();
				break;
			case 2:
				if (instance == null)
				{
					Role_General.Role_General_Pharmacy role_General_Pharmacy2 = new Role_General.Role_General_Pharmacy();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Pharmacy2, source);
					instance = role_General_Pharmacy2;
				}
				instance.pharmacyCommand2Num = source.ReadInt32();
				break;
			case 3:
				if (instance == null)
				{
					Role_General.Role_General_Pharmacy role_General_Pharmacy3 = new Role_General.Role_General_Pharmacy();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Pharmacy3, source);
					instance = role_General_Pharmacy3;
				}
				instance.pharmacyCommand3Num = source.ReadInt32();
				break;
			case 4:
				if (instance == null)
				{
					Role_General.Role_General_Pharmacy role_General_Pharmacy4 = new Role_General.Role_General_Pharmacy();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Pharmacy4, source);
					instance = role_General_Pharmacy4;
				}
				instance.pharmacyCommand4Num = source.ReadInt32();
				break;
			case 5:
				if (instance == null)
				{
					Role_General.Role_General_Pharmacy role_General_Pharmacy5 = new Role_General.Role_General_Pharmacy();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Pharmacy5, source);
					instance = role_General_Pharmacy5;
				}
				instance.pharmacyCommand5Num = source.ReadInt32();
				break;
			case 6:
				if (instance == null)
				{
					Role_General.Role_General_Pharmacy role_General_Pharmacy6 = new Role_General.Role_General_Pharmacy();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Pharmacy6, source);
					instance = role_General_Pharmacy6;
				}
				instance.pharmacyCommand6Num = source.ReadInt32();
				break;
			// Case 11 starts the second group. These numbers must stay in step with the writer's
			// headers 11 to 16.
			case 11:
				if (instance == null)
				{
					Role_General.Role_General_Pharmacy role_General_Pharmacy7 = new Role_General.Role_General_Pharmacy();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Pharmacy7, source);
					instance = role_General_Pharmacy7;
				}
				instance.pharmacyIntelligence1Num = source.ReadInt32();
				break;
			case 12:
				if (instance == null)
				{
					Role_General.Role_General_Pharmacy role_General_Pharmacy8 = new Role_General.Role_General_Pharmacy();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Pharmacy8, source);
					instance = role_General_Pharmacy8;
				}
				instance.pharmacyIntelligence2Num = source.ReadInt32();
				break;
			case 13:
				if (instance == null)
				{
					Role_General.Role_General_Pharmacy role_General_Pharmacy9 = new Role_General.Role_General_Pharmacy();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Pharmacy9, source);
					instance = role_General_Pharmacy9;
				}
				instance.pharmacyIntelligence3Num = source.ReadInt32();
				break;
			case 14:
				if (instance == null)
				{
					Role_General.Role_General_Pharmacy role_General_Pharmacy10 = new Role_General.Role_General_Pharmacy();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Pharmacy10, source);
					instance = role_General_Pharmacy10;
				}
				instance.pharmacyIntelligence4Num = source.ReadInt32();
				break;
			case 15:
				if (instance == null)
				{
					Role_General.Role_General_Pharmacy role_General_Pharmacy11 = new Role_General.Role_General_Pharmacy();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Pharmacy11, source);
					instance = role_General_Pharmacy11;
				}
				instance.pharmacyIntelligence5Num = source.ReadInt32();
				break;
			case 16:
				if (instance == null)
				{
					Role_General.Role_General_Pharmacy role_General_Pharmacy12 = new Role_General.Role_General_Pharmacy();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Pharmacy12, source);
					instance = role_General_Pharmacy12;
				}
				instance.pharmacyIntelligence6Num = source.ReadInt32();
				break;
			// Case 21 starts the third group, matching the writer's headers 21 to 26.
			case 21:
				if (instance == null)
				{
					Role_General.Role_General_Pharmacy role_General_Pharmacy13 = new Role_General.Role_General_Pharmacy();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Pharmacy13, source);
					instance = role_General_Pharmacy13;
				}
				instance.pharmacyChivalrous1Num = source.ReadInt32();
				break;
			case 22:
				if (instance == null)
				{
					Role_General.Role_General_Pharmacy role_General_Pharmacy14 = new Role_General.Role_General_Pharmacy();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Pharmacy14, source);
					instance = role_General_Pharmacy14;
				}
				instance.pharmacyChivalrous2Num = source.ReadInt32();
				break;
			case 23:
				if (instance == null)
				{
					Role_General.Role_General_Pharmacy role_General_Pharmacy15 = new Role_General.Role_General_Pharmacy();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Pharmacy15, source);
					instance = role_General_Pharmacy15;
				}
				instance.pharmacyChivalrous3Num = source.ReadInt32();
				break;
			case 24:
				if (instance == null)
				{
					Role_General.Role_General_Pharmacy role_General_Pharmacy16 = new Role_General.Role_General_Pharmacy();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Pharmacy16, source);
					instance = role_General_Pharmacy16;
				}
				instance.pharmacyChivalrous4Num = source.ReadInt32();
				break;
			case 25:
				if (instance == null)
				{
					Role_General.Role_General_Pharmacy role_General_Pharmacy17 = new Role_General.Role_General_Pharmacy();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Pharmacy17, source);
					instance = role_General_Pharmacy17;
				}
				instance.pharmacyChivalrous5Num = source.ReadInt32();
				break;
			case 26:
				if (instance == null)
				{
					Role_General.Role_General_Pharmacy role_General_Pharmacy18 = new Role_General.Role_General_Pharmacy();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Pharmacy18, source);
					instance = role_General_Pharmacy18;
				}
				instance.pharmacyChivalrous6Num = source.ReadInt32();
				break;
			// Unknown numbers still create the object before SkipField steps over their data.
			default:
				if (instance == null)
				{
					Role_General.Role_General_Pharmacy role_General_Pharmacy19 = new Role_General.Role_General_Pharmacy();
					global::ProtoBuf.ProtoReader.NoteObject(role_General_Pharmacy19, source);
					instance = role_General_Pharmacy19;
				}
				source.SkipField();
				break;
			}
		}
		// An empty message returns a new, registered Role_General_Pharmacy rather than null.
		if (instance == null)
		{
			Role_General.Role_General_Pharmacy role_General_Pharmacy20 = new Role_General.Role_General_Pharmacy();
			global::ProtoBuf.ProtoReader.NoteObject(role_General_Pharmacy20, source);
			instance = role_General_Pharmacy20;
		}
		return instance;
	}

	/// <summary>
	/// Writes one Team_Status as field 1 with its table-mapped varint value. Unlike the class
	/// writers, it receives the value directly and makes no type check.
	/// </summary>
	private static void WriteTeam_Status(Defense_Team.Team_Status instance, global::ProtoBuf.ProtoWriter dest)
	{
		// The header goes out before the value is checked, so an unlisted value reaches
		// ThrowEnumException with this header already written to dest.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// Wire values are mapped member by member instead of cast from the enum. Reordering or
		// renumbering Team_Status members in code therefore does not change the bytes. The mapping
		// is ALLOW_JOIN=0, TEAM_FULL=1, NOT_ALLOW_JOIN=2, IS_IN_TEAM=3, TEAM_REMOVE=4, and ReadTeam_Status must use the
		// same table.
		if (instance == Defense_Team.Team_Status.ALLOW_JOIN)
		{
			// ALLOW_JOIN is written as 0, a single 0x00 byte after the 0x08 header.
			global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			return;
		}
		if (instance == Defense_Team.Team_Status.TEAM_FULL)
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			return;
		}
		if (instance == Defense_Team.Team_Status.NOT_ALLOW_JOIN)
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			return;
		}
		if (instance == Defense_Team.Team_Status.IS_IN_TEAM)
		{
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			return;
		}
		// TEAM_REMOVE is the only value left that reaches the write below. Every other unlisted
		// value throws here.
		if (instance != Defense_Team.Team_Status.TEAM_REMOVE)
		{
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
			return;
		}
		// TEAM_REMOVE maps to 4, the last entry in the table.
		global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
	}

	/// <summary>
	/// Reads one varint and maps it back through the same 0 to 4 table as WriteTeam_Status, so a
	/// stored 2 returns NOT_ALLOW_JOIN. It reads no field header, so source must already be
	/// positioned on the value.
	/// </summary>
	private static Defense_Team.Team_Status ReadTeam_Status(Defense_Team.Team_Status instance, global::ProtoBuf.ProtoReader source)
	{
		int value = source.ReadInt32();
		switch (value)
		{
		case 0:
			return Defense_Team.Team_Status.ALLOW_JOIN;
		case 1:
			return Defense_Team.Team_Status.TEAM_FULL;
		case 2:
			return Defense_Team.Team_Status.NOT_ALLOW_JOIN;
		case 3:
			return Defense_Team.Team_Status.IS_IN_TEAM;
		case 4:
			return Defense_Team.Team_Status.TEAM_REMOVE;
		// Any other number, such as 5 or -1, goes to ThrowEnumException instead of being cast to a
		// Team_Status that has no member for it.
		default:
			source.ThrowEnumException(typeof(Defense_Team.Team_Status), value);
			break;
		}
		// C# requires a return on every path and cannot tell that ThrowEnumException throws.
		// default(Defense_Team.Team_Status) is the result only if that call returns.
		return default(Defense_Team.Team_Status);
	}
}
