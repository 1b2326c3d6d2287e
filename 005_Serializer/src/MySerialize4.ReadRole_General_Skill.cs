/*
 * Converts game role and item objects to and from the protobuf wire format, using hand-written
 * protobuf-net reader and writer routines that form part of a TypeModel. Each Write method checks
 * the exact runtime type, then emits every field as a numbered header followed by its value. Each
 * Read method loops over field headers until the reader reports the end of the current message,
 * filling in an object it creates on demand. Player_Item nests other messages: its writer wraps
 * each non-null child in a length-delimited sub-item, and its reader opens that sub-item, hands
 * the child to the child's Read method, then closes it. Field numbers in a Write method and its
 * matching Read method must stay identical for data to round-trip.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class MySerialize4 : TypeModel
{
    /// <summary>
    /// Reads a Role_General_Skill message from the reader's current position, merging into the
    /// given instance when one is passed and creating one otherwise. The result is never null,
    /// because an empty message still reaches the creation step after the loop.
    /// </summary>
    private static rennotia.Role_General.Role_General_Skill ReadRole_General_Skill(rennotia.Role_General.Role_General_Skill instance, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 once the stream or the enclosing sub-item is exhausted, which
        // ends the loop; any positive value is the number of the field whose payload comes next.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
	{
	switch(fieldNumber)
	{
		case 1:
		// The instance is created only when the first field arrives, so a caller-supplied object
		// is reused and data is merged onto it rather than replacing it.
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Skill();
			// Registers the new object with the reader right after construction, before any field
			// value is read into it.
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		// Starts from the instance's existing skillIds list when it has one, so repeated or split
		// occurrences of field 1 append values rather than clearing earlier ones.
		global::System.Collections.Generic.List<int> list = instance.skillIds;
		if (list == null)
		{
			list = new global::System.Collections.Generic.List<int>();
		}
		// Field 1 may arrive unpacked, one varint per header, or packed, as one length-delimited
		// block of varints. The wire type of the header just read tells them apart, so both
		// encodings of the same list decode to the same values.
		if(reader.WireType != global::ProtoBuf.WireType.String)
		{
			int field = reader.FieldNumber;
			// Unpacked example: ids 3 and 300 arrive as 0x08 0x03 0x08 0xAC 0x02, where 0x08 is
			// field 1 with wire type Variant. The first header is already consumed by the outer
			// loop, so the do-while reads a value before looking for another header.
			do
			{
				// TryReadFieldHeader consumes the next header only when it carries the same field
				// number, so a run of consecutive field-1 entries is read in one pass and any
				// other field is left for the outer loop.
				list.Add(reader.ReadInt32());
			}
			while(reader.TryReadFieldHeader(field));
		}
		else
		{
			// Packed example: the same ids arrive as 0x0A 0x03 0x03 0xAC 0x02, where 0x0A is field
			// 1 with wire type String and 0x03 is the byte length of the block; StartSubItem
			// confines reading to those 3 bytes.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
			// HasSubValue reports whether bytes remain inside the packed block, so a zero-length
			// block adds nothing to the list.
			while(global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
			{
				list.Add(reader.ReadInt32());
			}
			// EndSubItem must receive the token from StartSubItem to restore the outer message's
			// limits before the loop reads its next header.
			global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
		}
		// continue restarts the outer while loop; only field numbers with no case fall out of the
		// switch to the skip code below.
		continue;
	}

	// Unknown field numbers are skipped, with SkipField using the wire type to decide how many
	// bytes to pass over, so input carrying extra fields still reads. The instance is created here
	// too, so a message holding only unknown fields still yields an object.
	if (instance == null)
	{
		instance = new global::rennotia.Role_General.Role_General_Skill();
		global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
	}
	reader.SkipField();
	continue;
	}
	// Reached when the loop ends. A message with no fields at all, such as a zero-length sub-item,
	// still produces a default object instead of null.
	if (instance == null)
	{
		instance = new global::rennotia.Role_General.Role_General_Skill();
		global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
	}
	return instance;
}
    /// <summary>
    /// Writes a Role_General_Culture as seven Int32 fields numbered 1 to 7 in order, each as a
    /// Variant header followed by its value; ReadRole_General_Culture expects the same numbers.
    /// </summary>
    private static void WriteRole_General_Culture(rennotia.Role_General.Role_General_Culture instance, global::ProtoBuf.ProtoWriter writer)
    {
        // Only the exact declared type is accepted. An instance of a derived class makes
        // ThrowUnexpectedSubtype raise an error, since this layout writes only these seven fields.
        if (instance.GetType() != typeof(rennotia.Role_General.Role_General_Culture))
	{
		TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Culture), instance.GetType());
	}
	// Every field is written even when it is zero, so the output always contains all seven
	// headers. Under the varint rule, a value of 0 costs two bytes with its header, while a
	// negative int32 takes ten value bytes.
	int cultureNum = instance.cultureNum;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(cultureNum, writer);
	int baseCommandMod = instance.baseCommandMod;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(baseCommandMod, writer);
	int baseIntelligenceMod = instance.baseIntelligenceMod;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(baseIntelligenceMod, writer);
	int baseChivalrousMod = instance.baseChivalrousMod;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(baseChivalrousMod, writer);
	int tempCommandMod = instance.tempCommandMod;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(tempCommandMod, writer);
	int tempIntelligenceMod = instance.tempIntelligenceMod;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(tempIntelligenceMod, writer);
	int tempChivalrousMod = instance.tempChivalrousMod;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(tempChivalrousMod, writer);
    }
    /// <summary>
    /// Reads a Role_General_Culture by assigning each known field as its header appears. Input
    /// order does not matter, and absent fields leave the instance's current values in place.
    /// </summary>
    private static rennotia.Role_General.Role_General_Culture ReadRole_General_Culture(rennotia.Role_General.Role_General_Culture instance, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
	{
	switch(fieldNumber)
	{
		case 1:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Culture();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		// If a field number repeats, the later value overwrites the earlier one, as protobuf
		// requires for scalar fields.
		instance.cultureNum = reader.ReadInt32();
		continue;

		case 2:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Culture();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.baseCommandMod = reader.ReadInt32();
		continue;

		case 3:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Culture();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.baseIntelligenceMod = reader.ReadInt32();
		continue;

		case 4:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Culture();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.baseChivalrousMod = reader.ReadInt32();
		continue;

		case 5:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Culture();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.tempCommandMod = reader.ReadInt32();
		continue;

		case 6:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Culture();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.tempIntelligenceMod = reader.ReadInt32();
		continue;

		case 7:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Culture();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.tempChivalrousMod = reader.ReadInt32();
		continue;
	}

	if (instance == null)
	{
		instance = new global::rennotia.Role_General.Role_General_Culture();
		global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
	}
	reader.SkipField();
	continue;
	}
	if (instance == null)
	{
		instance = new global::rennotia.Role_General.Role_General_Culture();
		global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
	}
	return instance;
}
    /// <summary>
    /// Writes the eighteen Pharmacy values in three groups of six, numbered 1 to 6, 11 to 16 and 21
    /// to 26. The numbers in the gaps are never written, and ReadRole_General_Pharmacy maps the
    /// same numbers back.
    /// </summary>
    private static void WriteRole_General_Pharmacy(rennotia.Role_General.Role_General_Pharmacy instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (instance.GetType() != typeof(rennotia.Role_General.Role_General_Pharmacy))
	{
		TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Pharmacy), instance.GetType());
	}
	int command1 = instance.pharmacyCommand1Num;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(command1, writer);
	int command2 = instance.pharmacyCommand2Num;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(command2, writer);
	int command3 = instance.pharmacyCommand3Num;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(command3, writer);
	int command4 = instance.pharmacyCommand4Num;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(command4, writer);
	int command5 = instance.pharmacyCommand5Num;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(command5, writer);
	int command6 = instance.pharmacyCommand6Num;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(command6, writer);
	int intelligence1 = instance.pharmacyIntelligence1Num;
	// The header is the field number shifted left three bits, combined with the wire type: field
	// 11 with Variant (0) gives 11 << 3 = 88, or 0x58, which still fits in one byte.
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(intelligence1, writer);
	int intelligence2 = instance.pharmacyIntelligence2Num;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(intelligence2, writer);
	int intelligence3 = instance.pharmacyIntelligence3Num;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(intelligence3, writer);
	int intelligence4 = instance.pharmacyIntelligence4Num;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(intelligence4, writer);
	int intelligence5 = instance.pharmacyIntelligence5Num;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(intelligence5, writer);
	int intelligence6 = instance.pharmacyIntelligence6Num;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(intelligence6, writer);
	int chivalrous1 = instance.pharmacyChivalrous1Num;
	// From field 16 upward the header exceeds 127 and needs two varint bytes: field 21 gives 21 <<
	// 3 = 168, encoded as 0xA8 0x01.
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(chivalrous1, writer);
	int chivalrous2 = instance.pharmacyChivalrous2Num;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(chivalrous2, writer);
	int chivalrous3 = instance.pharmacyChivalrous3Num;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(chivalrous3, writer);
	int chivalrous4 = instance.pharmacyChivalrous4Num;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(chivalrous4, writer);
	int chivalrous5 = instance.pharmacyChivalrous5Num;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(chivalrous5, writer);
	int chivalrous6 = instance.pharmacyChivalrous6Num;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(chivalrous6, writer);
    }
    /// <summary>
    /// Reads a Pharmacy message, matching each header against the eighteen known numbers. The
    /// switch cases mirror WriteRole_General_Pharmacy field by field, so a number changed in one
    /// place must be changed in the other.
    /// </summary>
    private static rennotia.Role_General.Role_General_Pharmacy ReadRole_General_Pharmacy(rennotia.Role_General.Role_General_Pharmacy instance, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
	{
	switch(fieldNumber)
	{
		case 1:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Pharmacy();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.pharmacyCommand1Num = reader.ReadInt32();
		continue;

		case 2:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Pharmacy();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.pharmacyCommand2Num = reader.ReadInt32();
		continue;

		case 3:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Pharmacy();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.pharmacyCommand3Num = reader.ReadInt32();
		continue;

		case 4:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Pharmacy();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.pharmacyCommand4Num = reader.ReadInt32();
		continue;

		case 5:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Pharmacy();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.pharmacyCommand5Num = reader.ReadInt32();
		continue;

		case 6:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Pharmacy();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.pharmacyCommand6Num = reader.ReadInt32();
		continue;

		case 11:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Pharmacy();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.pharmacyIntelligence1Num = reader.ReadInt32();
		continue;

		case 12:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Pharmacy();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.pharmacyIntelligence2Num = reader.ReadInt32();
		continue;

		case 13:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Pharmacy();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.pharmacyIntelligence3Num = reader.ReadInt32();
		continue;

		case 14:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Pharmacy();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.pharmacyIntelligence4Num = reader.ReadInt32();
		continue;

		case 15:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Pharmacy();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.pharmacyIntelligence5Num = reader.ReadInt32();
		continue;

		case 16:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Pharmacy();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.pharmacyIntelligence6Num = reader.ReadInt32();
		continue;

		case 21:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Pharmacy();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.pharmacyChivalrous1Num = reader.ReadInt32();
		continue;

		case 22:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Pharmacy();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.pharmacyChivalrous2Num = reader.ReadInt32();
		continue;

		case 23:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Pharmacy();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.pharmacyChivalrous3Num = reader.ReadInt32();
		continue;

		case 24:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Pharmacy();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.pharmacyChivalrous4Num = reader.ReadInt32();
		continue;

		case 25:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Pharmacy();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.pharmacyChivalrous5Num = reader.ReadInt32();
		continue;

		case 26:
		if (instance == null)
		{
			instance = new global::rennotia.Role_General.Role_General_Pharmacy();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.pharmacyChivalrous6Num = reader.ReadInt32();
		continue;
	}

	// Numbers inside the gaps, such as 7 to 10 or 17 to 20, and anything above 26 reach this point
	// and are skipped.
	if (instance == null)
	{
		instance = new global::rennotia.Role_General.Role_General_Pharmacy();
		global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
	}
	reader.SkipField();
	continue;
	}
	if (instance == null)
	{
		instance = new global::rennotia.Role_General.Role_General_Pharmacy();
		global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
	}
	return instance;
}
    /// <summary>
    /// Writes a Player_Item: the Int64 id as field 1, then each of four child objects as a
    /// length-delimited sub-message in fields 2 to 5, each written by its own Write method.
    /// </summary>
    private static void WritePlayer_Item(rennotia.Player_Item instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (instance.GetType() != typeof(rennotia.Player_Item))
	{
		TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item), instance.GetType());
	}
	long itemId = instance.Player_Item_ID;
	// The Int64 is written as a plain varint, so a negative id occupies ten value bytes.
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt64(itemId, writer);
	rennotia.Player_Item.Player_Item_Base player_Item_Base = instance.playerItemBase;
	// A null child writes nothing, not even its header, so the reader leaves that member as it
	// was. A non-null child whose values are all defaults is still written and read back as an
	// object.
	if (player_Item_Base != null)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
		// StartSubItem and EndSubItem frame the child's bytes with their length, which the reader
		// needs to find where the child ends. The token must be ended after the child's Write
		// method returns.
		global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(player_Item_Base, writer);
		WritePlayer_Item_Base(player_Item_Base, writer);
		global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
	}
	rennotia.Player_Item.Player_Item_Property player_Item_Property = instance.playerItemProperty;
	if (player_Item_Property != null)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
		global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(player_Item_Property, writer);
		WritePlayer_Item_Property(player_Item_Property, writer);
		global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
	}
	rennotia.Player_Item.Player_Item_Doctrine player_Item_Doctrine = instance.playerItemDoctrine;
	if (player_Item_Doctrine != null)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
		global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(player_Item_Doctrine, writer);
		WritePlayer_Item_Doctrine(player_Item_Doctrine, writer);
		global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
	}
	rennotia.Player_Item.Player_Item_Army_Soul player_Item_Army_Soul = instance.playerItemArmySoul;
	if (player_Item_Army_Soul != null)
	{
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
		global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(player_Item_Army_Soul, writer);
		WritePlayer_Item_Army_Soul(player_Item_Army_Soul, writer);
		global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
	}
    }
    /// <summary>
    /// Reads a Player_Item, sending field 1 to a direct Int64 read and fields 2 to 5 to the
    /// matching child Read methods inside sub-item bounds.
    /// </summary>
    private static rennotia.Player_Item ReadPlayer_Item(rennotia.Player_Item instance, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
	{
	switch(fieldNumber)
	{
		case 1:
		if (instance == null)
		{
			instance = new global::rennotia.Player_Item();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.Player_Item_ID = reader.ReadInt64();
		continue;

		case 2:
		if (instance == null)
		{
			instance = new global::rennotia.Player_Item();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		// The owner is captured before the child is read, so the result is stored back onto this
		// same instance.
		var baseOwner = instance;
		// The existing child, which may be null, is passed in so the child reader updates it. A
		// repeated field 2 therefore overwrites fields of the same child instead of creating a
		// second one.
		rennotia.Player_Item.Player_Item_Base player_Item_Base = instance.playerItemBase;
		// StartSubItem reads the length prefix and limits the reader to it, so the child's
		// ReadFieldHeader returns 0 at the child's end instead of running into the parent's
		// remaining fields.
		global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
		var readBase = ReadPlayer_Item_Base(player_Item_Base, reader);
		global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
		// Only a non-null result replaces the stored child. ReadPlayer_Item_Base itself never
		// returns null, because it creates a default object even for a zero-length sub-item.
		if (readBase != null)
		{
			baseOwner.playerItemBase = readBase;
		}
		continue;

		// Fields 3 to 5 repeat the pattern of field 2, each with its own child type, Read method
		// and token.
		case 3:
		if (instance == null)
		{
			instance = new global::rennotia.Player_Item();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		var propertyOwner = instance;
		rennotia.Player_Item.Player_Item_Property player_Item_Property = instance.playerItemProperty;
		var token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
		var readProperty = ReadPlayer_Item_Property(player_Item_Property, reader);
		global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
		if (readProperty != null)
		{
			propertyOwner.playerItemProperty = readProperty;
		}
		continue;

		case 4:
		if (instance == null)
		{
			instance = new global::rennotia.Player_Item();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		var doctrineOwner = instance;
		rennotia.Player_Item.Player_Item_Doctrine player_Item_Doctrine = instance.playerItemDoctrine;
		var token3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
		var readDoctrine = ReadPlayer_Item_Doctrine(player_Item_Doctrine, reader);
		global::ProtoBuf.ProtoReader.EndSubItem(token3, reader);
		if (readDoctrine != null)
		{
			doctrineOwner.playerItemDoctrine = readDoctrine;
		}
		continue;

		case 5:
		if (instance == null)
		{
			instance = new global::rennotia.Player_Item();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		var armySoulOwner = instance;
		rennotia.Player_Item.Player_Item_Army_Soul player_Item_Army_Soul = instance.playerItemArmySoul;
		var token4 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
		var readArmySoul = ReadPlayer_Item_Army_Soul(player_Item_Army_Soul, reader);
		global::ProtoBuf.ProtoReader.EndSubItem(token4, reader);
		if (readArmySoul != null)
		{
			armySoulOwner.playerItemArmySoul = readArmySoul;
		}
		continue;
	}

	// Unknown numbers, including anything above 5, are skipped after making sure an instance
	// exists.
	if (instance == null)
	{
		instance = new global::rennotia.Player_Item();
		global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
	}
	reader.SkipField();
	continue;
	}
	// An empty Player_Item message returns a new object in which no child has been read.
	if (instance == null)
	{
		instance = new global::rennotia.Player_Item();
		global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
	}
	return instance;
}
    /// <summary>
    /// Writes the three Int32 fields of Player_Item_Base as fields 1 to 3. When called from
    /// WritePlayer_Item, these bytes land inside the sub-item opened for field 2.
    /// </summary>
    private static void WritePlayer_Item_Base(rennotia.Player_Item.Player_Item_Base instance, global::ProtoBuf.ProtoWriter writer)
    {
        if (instance.GetType() != typeof(rennotia.Player_Item.Player_Item_Base))
	{
		TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Base), instance.GetType());
	}
	int itemId = instance.itemId;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(itemId, writer);
	int amount = instance.amount;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(amount, writer);
	int strengthenLevel = instance.strengthenLevel;
	global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
	global::ProtoBuf.ProtoWriter.WriteInt32(strengthenLevel, writer);
    }
    /// <summary>
    /// Reads Player_Item_Base fields 1 to 3 into the given instance or a new one. When called from
    /// ReadPlayer_Item, the reader is limited to the sub-item, so the loop stops at the child's
    /// end.
    /// </summary>
    private static rennotia.Player_Item.Player_Item_Base ReadPlayer_Item_Base(rennotia.Player_Item.Player_Item_Base instance, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
	{
	switch(fieldNumber)
	{
		case 1:
		if (instance == null)
		{
			instance = new global::rennotia.Player_Item.Player_Item_Base();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.itemId = reader.ReadInt32();
		continue;

		case 2:
		if (instance == null)
		{
			instance = new global::rennotia.Player_Item.Player_Item_Base();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.amount = reader.ReadInt32();
		continue;

		case 3:
		if (instance == null)
		{
			instance = new global::rennotia.Player_Item.Player_Item_Base();
			global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
		}
		instance.strengthenLevel = reader.ReadInt32();
		continue;
	}

	if (instance == null)
	{
		instance = new global::rennotia.Player_Item.Player_Item_Base();
		global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
	}
	// Any number other than 1 to 3 is skipped, so input carrying extra fields still reads.
	reader.SkipField();
	continue;
	}
	// Example: a field 2 sub-item of length 0, read with no existing child, reaches here with
	// instance null and returns a new object, which ReadPlayer_Item then stores.
	if (instance == null)
	{
		instance = new global::rennotia.Player_Item.Player_Item_Base();
		global::ProtoBuf.ProtoReader.NoteObject(instance, reader);
	}
	return instance;
}
}
