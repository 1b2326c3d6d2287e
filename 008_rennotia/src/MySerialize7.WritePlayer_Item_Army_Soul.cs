/*
 * Converts several message types to and from the protobuf binary wire format by hand, one
 * Write/Read pair per type, all as static members of a TypeModel subclass. Each Write method first
 * insists on the exact runtime type and then emits fields in ascending field-number order through
 * ProtoWriter. Some fields are emitted unconditionally and others only when non-zero, true or
 * non-null. Each Read method loops over field headers, creates its target object lazily and
 * registers it with the reader, skips unknown fields, and always returns a non-null instance.
 * Player_Item nests Player_Item_Army_Soul and three other message types as length-delimited
 * sub-items, so its pair hands off to their Write/Read methods between StartSubItem and EndSubItem
 * calls.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize7 : TypeModel
{
	/// <summary>
	/// Serializes one Player_Item_Army_Soul as four varint fields numbered 1 to 4; the caller must
	/// already have opened a sub-item or message, as WritePlayer_Item does before calling it for
	/// field 5.
	/// </summary>
	private static void WritePlayer_Item_Army_Soul(rennotia.Player_Item.Player_Item_Army_Soul value, ProtoWriter writer)
	{
		// Only the exact declared type is accepted; any derived instance makes
		// ThrowUnexpectedSubtype throw before a byte is written, because this method knows nothing
		// about extra members a subtype could carry.
		if (value.GetType() != typeof(rennotia.Player_Item.Player_Item_Army_Soul))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Army_Soul), value.GetType());
		}
		// All four values are written even when zero, so a reader always sees them; field 1 with
		// WireType.Variant encodes its header as (1 << 3) | 0 = 0x08, and a degree of 300 follows
		// as the varint bytes 0xAC 0x02.
		int armySoulDegree = value.armySoulDegree;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(armySoulDegree, writer);
		int armySoulExp = value.armySoulExp;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(armySoulExp, writer);
		int nextLevelExp = value.nextLevelExp;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(nextLevelExp, writer);
		int armySoulExpTotal = value.armySoulExpTotal;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(armySoulExpTotal, writer);
	}
	/// <summary>
	/// Reads fields into the supplied instance, merging over whatever it already holds, or into a
	/// new one when value is null; fields absent from the stream keep their prior values rather
	/// than being reset.
	/// </summary>
	private static rennotia.Player_Item.Player_Item_Army_Soul ReadPlayer_Item_Army_Soul(rennotia.Player_Item.Player_Item_Army_Soul value, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which is what
		// ends the loop when this runs inside a StartSubItem scope set up by ReadPlayer_Item.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				// The object is created only once a field actually arrives, and NoteObject
				// registers it with the reader as soon as it exists, before any member is
				// assigned.
				if (value == null)
				{
					rennotia.Player_Item.Player_Item_Army_Soul created = (value = new rennotia.Player_Item.Player_Item_Army_Soul());
					ProtoReader.NoteObject(created, reader);
				}
				// A repeated field 1 simply overwrites the earlier value, so the last occurrence
				// in the stream wins.
				value.armySoulDegree = reader.ReadInt32();
				continue;
			}
			if (field == 2)
			{
				if (value == null)
				{
					rennotia.Player_Item.Player_Item_Army_Soul created = (value = new rennotia.Player_Item.Player_Item_Army_Soul());
					ProtoReader.NoteObject(created, reader);
				}
				value.armySoulExp = reader.ReadInt32();
				continue;
			}
			if (field == 3)
			{
				if (value == null)
				{
					rennotia.Player_Item.Player_Item_Army_Soul created = (value = new rennotia.Player_Item.Player_Item_Army_Soul());
					ProtoReader.NoteObject(created, reader);
				}
				value.nextLevelExp = reader.ReadInt32();
				continue;
			}
			if (field == 4)
			{
				if (value == null)
				{
					rennotia.Player_Item.Player_Item_Army_Soul created = (value = new rennotia.Player_Item.Player_Item_Army_Soul());
					ProtoReader.NoteObject(created, reader);
				}
				value.armySoulExpTotal = reader.ReadInt32();
				continue;
			}
			// An unrecognised field number still forces creation of the instance, then SkipField
			// discards its payload according to its wire type; such data is lost and will not be
			// written back out.
			if (value == null)
			{
				rennotia.Player_Item.Player_Item_Army_Soul created = (value = new rennotia.Player_Item.Player_Item_Army_Soul());
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		// Covers an empty message with zero fields: the loop never runs, so a fresh instance is
		// built here, which guarantees callers never get null back.
		if (value == null)
		{
			rennotia.Player_Item.Player_Item_Army_Soul created = (value = new rennotia.Player_Item.Player_Item_Army_Soul());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}
	/// <summary>
	/// Serializes a Player_Item as a 64-bit ID followed by up to four nested messages in fields 2
	/// to 5, each delegated to its own Write method.
	/// </summary>
	private static void WritePlayer_Item(rennotia.Player_Item value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(rennotia.Player_Item))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item), value.GetType());
		}
		// The ID is always written, even when 0, as a varint; under protobuf's int64 rules a
		// negative ID costs ten bytes.
		long playerItemId = value.Player_Item_ID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(playerItemId, writer);
		rennotia.Player_Item.Player_Item_Base player_Item_Base = value.playerItemBase;
		// A null nested message is omitted entirely; on reading, its absence leaves the target's
		// existing reference untouched.
		if (player_Item_Base != null)
		{
			// WireType.String here means length-delimited, as protobuf uses for nested messages;
			// the header for field 2 is (2 << 3) | 2 = 0x12.
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			// StartSubItem and EndSubItem must pair with the same token around the nested write,
			// since the length prefix is settled at EndSubItem; an exception thrown in between
			// leaves the writer mid-item.
			SubItemToken token = ProtoWriter.StartSubItem(player_Item_Base, writer);
			WritePlayer_Item_Base(player_Item_Base, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		rennotia.Player_Item.Player_Item_Property player_Item_Property = value.playerItemProperty;
		if (player_Item_Property != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			SubItemToken token2 = ProtoWriter.StartSubItem(player_Item_Property, writer);
			WritePlayer_Item_Property(player_Item_Property, writer);
			ProtoWriter.EndSubItem(token2, writer);
		}
		rennotia.Player_Item.Player_Item_Doctrine player_Item_Doctrine = value.playerItemDoctrine;
		if (player_Item_Doctrine != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			SubItemToken token3 = ProtoWriter.StartSubItem(player_Item_Doctrine, writer);
			WritePlayer_Item_Doctrine(player_Item_Doctrine, writer);
			ProtoWriter.EndSubItem(token3, writer);
		}
		rennotia.Player_Item.Player_Item_Army_Soul player_Item_Army_Soul = value.playerItemArmySoul;
		if (player_Item_Army_Soul != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			SubItemToken token4 = ProtoWriter.StartSubItem(player_Item_Army_Soul, writer);
			WritePlayer_Item_Army_Soul(player_Item_Army_Soul, writer);
			ProtoWriter.EndSubItem(token4, writer);
		}
	}
	/// <summary>
	/// Reads a Player_Item, merging the scalar ID and the four nested messages into the supplied or
	/// newly created instance; nested messages arriving in several chunks are merged into one
	/// object.
	/// </summary>
	private static rennotia.Player_Item ReadPlayer_Item(rennotia.Player_Item value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					rennotia.Player_Item created = (value = new rennotia.Player_Item());
					ProtoReader.NoteObject(created, reader);
				}
				value.Player_Item_ID = reader.ReadInt64();
				continue;
			}
			if (field == 2)
			{
				if (value == null)
				{
					rennotia.Player_Item created = (value = new rennotia.Player_Item());
					ProtoReader.NoteObject(created, reader);
				}
				// The current nested value is handed to the nested reader so that its fields merge
				// into it instead of being replaced wholesale.
				rennotia.Player_Item target = value;
				rennotia.Player_Item.Player_Item_Base playerItemBase = value.playerItemBase;
				// StartSubItem reads the length prefix and bounds the reader to it, so the nested
				// reader's header loop stops at that boundary; EndSubItem must follow to restore
				// the outer scope.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				rennotia.Player_Item.Player_Item_Base player_Item_Base = ReadPlayer_Item_Base(playerItemBase, reader);
				ProtoReader.EndSubItem(token, reader);
				// The result is assigned only when non-null; this keeps any existing reference
				// should a nested reader return null.
				if (player_Item_Base != null)
				{
					target.playerItemBase = player_Item_Base;
				}
				continue;
			}
			if (field == 3)
			{
				if (value == null)
				{
					rennotia.Player_Item created = (value = new rennotia.Player_Item());
					ProtoReader.NoteObject(created, reader);
				}
				rennotia.Player_Item target = value;
				rennotia.Player_Item.Player_Item_Property playerItemProperty = value.playerItemProperty;
				SubItemToken token2 = ProtoReader.StartSubItem(reader);
				rennotia.Player_Item.Player_Item_Property player_Item_Property = ReadPlayer_Item_Property(playerItemProperty, reader);
				ProtoReader.EndSubItem(token2, reader);
				if (player_Item_Property != null)
				{
					target.playerItemProperty = player_Item_Property;
				}
				continue;
			}
			if (field == 4)
			{
				if (value == null)
				{
					rennotia.Player_Item created = (value = new rennotia.Player_Item());
					ProtoReader.NoteObject(created, reader);
				}
				rennotia.Player_Item target = value;
				rennotia.Player_Item.Player_Item_Doctrine playerItemDoctrine = value.playerItemDoctrine;
				SubItemToken token3 = ProtoReader.StartSubItem(reader);
				rennotia.Player_Item.Player_Item_Doctrine player_Item_Doctrine = ReadPlayer_Item_Doctrine(playerItemDoctrine, reader);
				ProtoReader.EndSubItem(token3, reader);
				if (player_Item_Doctrine != null)
				{
					target.playerItemDoctrine = player_Item_Doctrine;
				}
				continue;
			}
			if (field == 5)
			{
				if (value == null)
				{
					rennotia.Player_Item created = (value = new rennotia.Player_Item());
					ProtoReader.NoteObject(created, reader);
				}
				rennotia.Player_Item target = value;
				rennotia.Player_Item.Player_Item_Army_Soul playerItemArmySoul = value.playerItemArmySoul;
				SubItemToken token4 = ProtoReader.StartSubItem(reader);
				// Example of merging: if field 5 appears twice, once carrying only degree 3 and
				// later only exp 40, the second read receives the object built by the first and
				// the result holds degree 3 and exp 40 together.
				rennotia.Player_Item.Player_Item_Army_Soul player_Item_Army_Soul = ReadPlayer_Item_Army_Soul(playerItemArmySoul, reader);
				ProtoReader.EndSubItem(token4, reader);
				if (player_Item_Army_Soul != null)
				{
					// ReadPlayer_Item_Army_Soul always returns a non-null instance, so this
					// assignment runs on every field 5.
					target.playerItemArmySoul = player_Item_Army_Soul;
				}
				continue;
			}
			if (value == null)
			{
				rennotia.Player_Item created = (value = new rennotia.Player_Item());
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		if (value == null)
		{
			rennotia.Player_Item created = (value = new rennotia.Player_Item());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}
	/// <summary>
	/// Writes an error code that is always present and a success flag that is written only when
	/// true.
	/// </summary>
	private static void WriteGS2C_Doctrine_Reinforce_Res(rennotia.GS2C_Doctrine_Reinforce_Res value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Doctrine_Reinforce_Res))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Doctrine_Reinforce_Res), value.GetType());
		}
		int errorCode = value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		bool isSuccessful = value.isSuccessful;
		// A false flag produces no bytes; a reader that never sees field 2 leaves whatever the
		// instance already holds, so false and absent look the same on the wire.
		if (isSuccessful)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isSuccessful, writer);
		}
	}
	/// <summary>
	/// Reads the error code and success flag, in any order and any number of times, with the last
	/// occurrence of each field kept.
	/// </summary>
	private static rennotia.GS2C_Doctrine_Reinforce_Res ReadGS2C_Doctrine_Reinforce_Res(rennotia.GS2C_Doctrine_Reinforce_Res value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					rennotia.GS2C_Doctrine_Reinforce_Res created = (value = new rennotia.GS2C_Doctrine_Reinforce_Res());
					ProtoReader.NoteObject(created, reader);
				}
				value.errorCode = reader.ReadInt32();
				continue;
			}
			if (field == 2)
			{
				if (value == null)
				{
					rennotia.GS2C_Doctrine_Reinforce_Res created = (value = new rennotia.GS2C_Doctrine_Reinforce_Res());
					ProtoReader.NoteObject(created, reader);
				}
				value.isSuccessful = reader.ReadBoolean();
				continue;
			}
			if (value == null)
			{
				rennotia.GS2C_Doctrine_Reinforce_Res created = (value = new rennotia.GS2C_Doctrine_Reinforce_Res());
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		if (value == null)
		{
			rennotia.GS2C_Doctrine_Reinforce_Res created = (value = new rennotia.GS2C_Doctrine_Reinforce_Res());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}
	/// <summary>
	/// Writes an optional text identifier in field 1 and an always-present integer status in field
	/// 2.
	/// </summary>
	private static void WriteC2GS_Player_Beginner_Finish_Req(rennotia.C2GS_Player_Beginner_Finish_Req value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(rennotia.C2GS_Player_Beginner_Finish_Req))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Player_Beginner_Finish_Req), value.GetType());
		}
		string text = value.beginnerId;
		// Only null is treated as absent; an empty string is still written, as a header plus a
		// zero length byte.
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		int beginnerStatus = value.beginnerStatus;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(beginnerStatus, writer);
	}
	/// <summary>
	/// Reads the identifier and status; a missing field 1 leaves the previous identifier, including
	/// null on a fresh instance.
	/// </summary>
	private static rennotia.C2GS_Player_Beginner_Finish_Req ReadC2GS_Player_Beginner_Finish_Req(rennotia.C2GS_Player_Beginner_Finish_Req value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					rennotia.C2GS_Player_Beginner_Finish_Req created = (value = new rennotia.C2GS_Player_Beginner_Finish_Req());
					ProtoReader.NoteObject(created, reader);
				}
				rennotia.C2GS_Player_Beginner_Finish_Req target = value;
				// The non-null check keeps an existing identifier if the reader yields null for
				// the field.
				string text = reader.ReadString();
				if (text != null)
				{
					target.beginnerId = text;
				}
				continue;
			}
			if (field == 2)
			{
				if (value == null)
				{
					rennotia.C2GS_Player_Beginner_Finish_Req created = (value = new rennotia.C2GS_Player_Beginner_Finish_Req());
					ProtoReader.NoteObject(created, reader);
				}
				value.beginnerStatus = reader.ReadInt32();
				continue;
			}
			if (value == null)
			{
				rennotia.C2GS_Player_Beginner_Finish_Req created = (value = new rennotia.C2GS_Player_Beginner_Finish_Req());
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		if (value == null)
		{
			rennotia.C2GS_Player_Beginner_Finish_Req created = (value = new rennotia.C2GS_Player_Beginner_Finish_Req());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}
	/// <summary>
	/// Writes two integer IDs, both always emitted even when zero, so a reader can tell that zero
	/// was actually sent.
	/// </summary>
	private static void WriteC2GS_Enter_Copy_Req(rennotia.C2GS_Enter_Copy_Req value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(rennotia.C2GS_Enter_Copy_Req))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Enter_Copy_Req), value.GetType());
		}
		int roleID = value.roleID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleID, writer);
		int copyID = value.copyID;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(copyID, writer);
	}
	/// <summary>
	/// Reads the two IDs; any other field number is skipped after the instance is created.
	/// </summary>
	private static rennotia.C2GS_Enter_Copy_Req ReadC2GS_Enter_Copy_Req(rennotia.C2GS_Enter_Copy_Req value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					rennotia.C2GS_Enter_Copy_Req created = (value = new rennotia.C2GS_Enter_Copy_Req());
					ProtoReader.NoteObject(created, reader);
				}
				value.roleID = reader.ReadInt32();
				continue;
			}
			if (field == 2)
			{
				if (value == null)
				{
					rennotia.C2GS_Enter_Copy_Req created = (value = new rennotia.C2GS_Enter_Copy_Req());
					ProtoReader.NoteObject(created, reader);
				}
				value.copyID = reader.ReadInt32();
				continue;
			}
			if (value == null)
			{
				rennotia.C2GS_Enter_Copy_Req created = (value = new rennotia.C2GS_Enter_Copy_Req());
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		if (value == null)
		{
			rennotia.C2GS_Enter_Copy_Req created = (value = new rennotia.C2GS_Enter_Copy_Req());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}
	/// <summary>
	/// This message type has no serialized fields: only the exact-type check runs and the message
	/// body is empty.
	/// </summary>
	private static void WriteC2GS_Player_Dock_Info_Req(rennotia.C2GS_Player_Dock_Info_Req value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(rennotia.C2GS_Player_Dock_Info_Req))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Player_Dock_Info_Req), value.GetType());
		}
	}
	/// <summary>
	/// Every field found is skipped, and an instance is still returned, so an empty or unknown-only
	/// payload yields a fresh object.
	/// </summary>
	private static rennotia.C2GS_Player_Dock_Info_Req ReadC2GS_Player_Dock_Info_Req(rennotia.C2GS_Player_Dock_Info_Req value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (value == null)
			{
				rennotia.C2GS_Player_Dock_Info_Req created = (value = new rennotia.C2GS_Player_Dock_Info_Req());
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		if (value == null)
		{
			rennotia.C2GS_Player_Dock_Info_Req created = (value = new rennotia.C2GS_Player_Dock_Info_Req());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}
	/// <summary>
	/// Writes a single integer in field 1, always emitted.
	/// </summary>
	private static void WriteC2GS_PortDefense_Create_Team_Req(rennotia.C2GS_PortDefense_Create_Team_Req value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(rennotia.C2GS_PortDefense_Create_Team_Req))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_PortDefense_Create_Team_Req), value.GetType());
		}
		int portID = value.portID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(portID, writer);
	}
	/// <summary>
	/// Reads field 1 into the instance; all other fields are discarded by SkipField.
	/// </summary>
	private static rennotia.C2GS_PortDefense_Create_Team_Req ReadC2GS_PortDefense_Create_Team_Req(rennotia.C2GS_PortDefense_Create_Team_Req value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					rennotia.C2GS_PortDefense_Create_Team_Req created = (value = new rennotia.C2GS_PortDefense_Create_Team_Req());
					ProtoReader.NoteObject(created, reader);
				}
				value.portID = reader.ReadInt32();
				continue;
			}
			if (value == null)
			{
				rennotia.C2GS_PortDefense_Create_Team_Req created = (value = new rennotia.C2GS_PortDefense_Create_Team_Req());
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		if (value == null)
		{
			rennotia.C2GS_PortDefense_Create_Team_Req created = (value = new rennotia.C2GS_PortDefense_Create_Team_Req());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}
	/// <summary>
	/// Writes only the error code, always emitted, so even a zero code produces two bytes: 0x08
	/// 0x00.
	/// </summary>
	private static void WriteGS2C_PortContend_Contend_Reward_Notify_Res(rennotia.GS2C_PortContend_Contend_Reward_Notify_Res value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(rennotia.GS2C_PortContend_Contend_Reward_Notify_Res))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_PortContend_Contend_Reward_Notify_Res), value.GetType());
		}
		int errorCode = value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
	}
	/// <summary>
	/// Reads the error code, skipping anything else, and returns a non-null instance as the other
	/// readers do.
	/// </summary>
	private static rennotia.GS2C_PortContend_Contend_Reward_Notify_Res ReadGS2C_PortContend_Contend_Reward_Notify_Res(rennotia.GS2C_PortContend_Contend_Reward_Notify_Res value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					rennotia.GS2C_PortContend_Contend_Reward_Notify_Res created = (value = new rennotia.GS2C_PortContend_Contend_Reward_Notify_Res());
					ProtoReader.NoteObject(created, reader);
				}
				value.errorCode = reader.ReadInt32();
				continue;
			}
			if (value == null)
			{
				rennotia.GS2C_PortContend_Contend_Reward_Notify_Res created = (value = new rennotia.GS2C_PortContend_Contend_Reward_Notify_Res());
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		if (value == null)
		{
			rennotia.GS2C_PortContend_Contend_Reward_Notify_Res created = (value = new rennotia.GS2C_PortContend_Contend_Reward_Notify_Res());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}
	/// <summary>
	/// The error code is always written, but fields 2 to 4 are written only when non-zero; for
	/// example teamId 0 produces no bytes, so a reader keeps the target's prior teamId.
	/// </summary>
	private static void WriteGS2C_Port_Defense_Inspire_Res(rennotia.GS2C_Port_Defense_Inspire_Res value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Port_Defense_Inspire_Res))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Port_Defense_Inspire_Res), value.GetType());
		}
		int errorCode = value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int teamId = value.teamId;
		if (teamId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(teamId, writer);
		}
		int roleId = value.roleId;
		if (roleId != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(roleId, writer);
		}
		int inspireAdd = value.inspireAdd;
		if (inspireAdd != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(inspireAdd, writer);
		}
	}
	/// <summary>
	/// Reads up to four integer fields; one missing because it was zero at the writer is not reset
	/// here, which matters when merging into a reused instance.
	/// </summary>
	private static rennotia.GS2C_Port_Defense_Inspire_Res ReadGS2C_Port_Defense_Inspire_Res(rennotia.GS2C_Port_Defense_Inspire_Res value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					rennotia.GS2C_Port_Defense_Inspire_Res created = (value = new rennotia.GS2C_Port_Defense_Inspire_Res());
					ProtoReader.NoteObject(created, reader);
				}
				value.errorCode = reader.ReadInt32();
				continue;
			}
			if (field == 2)
			{
				if (value == null)
				{
					rennotia.GS2C_Port_Defense_Inspire_Res created = (value = new rennotia.GS2C_Port_Defense_Inspire_Res());
					ProtoReader.NoteObject(created, reader);
				}
				value.teamId = reader.ReadInt32();
				continue;
			}
			if (field == 3)
			{
				if (value == null)
				{
					rennotia.GS2C_Port_Defense_Inspire_Res created = (value = new rennotia.GS2C_Port_Defense_Inspire_Res());
					ProtoReader.NoteObject(created, reader);
				}
				value.roleId = reader.ReadInt32();
				continue;
			}
			if (field == 4)
			{
				if (value == null)
				{
					rennotia.GS2C_Port_Defense_Inspire_Res created = (value = new rennotia.GS2C_Port_Defense_Inspire_Res());
					ProtoReader.NoteObject(created, reader);
				}
				value.inspireAdd = reader.ReadInt32();
				continue;
			}
			if (value == null)
			{
				rennotia.GS2C_Port_Defense_Inspire_Res created = (value = new rennotia.GS2C_Port_Defense_Inspire_Res());
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		if (value == null)
		{
			rennotia.GS2C_Port_Defense_Inspire_Res created = (value = new rennotia.GS2C_Port_Defense_Inspire_Res());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}
	/// <summary>
	/// Fields 1 to 6 are written only when non-zero, while the error code in field 7 is always
	/// written last; field numbers stay ascending even though the always-present field comes after
	/// the optional ones.
	/// </summary>
	private static void WriteGS2C_Rank_Info_Res(rennotia.GS2C_Rank_Info_Res value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(rennotia.GS2C_Rank_Info_Res))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Rank_Info_Res), value.GetType());
		}
		int rank = value.rank;
		if (rank != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rank, writer);
		}
		int rankFeat = value.rankFeat;
		if (rankFeat != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rankFeat, writer);
		}
		int currentFeat = value.currentFeat;
		if (currentFeat != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(currentFeat, writer);
		}
		int skillId = value.skillId;
		if (skillId != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(skillId, writer);
		}
		int skillBak1st = value.skill_bak_1st;
		if (skillBak1st != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(skillBak1st, writer);
		}
		int skillBak2nd = value.skill_bak_2nd;
		if (skillBak2nd != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(skillBak2nd, writer);
		}
		// Written unconditionally, so every message of this type ends with a field 7 header 0x38
		// followed by the code's varint.
		int errorCode = value.errorCode;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
	}
	/// <summary>
	/// Reads the seven integer fields; the order of arrival does not matter because each branch
	/// tests the field number independently and then continues the loop.
	/// </summary>
	private static rennotia.GS2C_Rank_Info_Res ReadGS2C_Rank_Info_Res(rennotia.GS2C_Rank_Info_Res value, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if (value == null)
				{
					rennotia.GS2C_Rank_Info_Res created = (value = new rennotia.GS2C_Rank_Info_Res());
					ProtoReader.NoteObject(created, reader);
				}
				value.rank = reader.ReadInt32();
				continue;
			}
			if (field == 2)
			{
				if (value == null)
				{
					rennotia.GS2C_Rank_Info_Res created = (value = new rennotia.GS2C_Rank_Info_Res());
					ProtoReader.NoteObject(created, reader);
				}
				value.rankFeat = reader.ReadInt32();
				continue;
			}
			if (field == 3)
			{
				if (value == null)
				{
					rennotia.GS2C_Rank_Info_Res created = (value = new rennotia.GS2C_Rank_Info_Res());
					ProtoReader.NoteObject(created, reader);
				}
				value.currentFeat = reader.ReadInt32();
				continue;
			}
			if (field == 4)
			{
				if (value == null)
				{
					rennotia.GS2C_Rank_Info_Res created = (value = new rennotia.GS2C_Rank_Info_Res());
					ProtoReader.NoteObject(created, reader);
				}
				value.skillId = reader.ReadInt32();
				continue;
			}
			if (field == 5)
			{
				if (value == null)
				{
					rennotia.GS2C_Rank_Info_Res created = (value = new rennotia.GS2C_Rank_Info_Res());
					ProtoReader.NoteObject(created, reader);
				}
				value.skill_bak_1st = reader.ReadInt32();
				continue;
			}
			if (field == 6)
			{
				if (value == null)
				{
					rennotia.GS2C_Rank_Info_Res created = (value = new rennotia.GS2C_Rank_Info_Res());
					ProtoReader.NoteObject(created, reader);
				}
				value.skill_bak_2nd = reader.ReadInt32();
				continue;
			}
			if (field == 7)
			{
				if (value == null)
				{
					rennotia.GS2C_Rank_Info_Res created = (value = new rennotia.GS2C_Rank_Info_Res());
					ProtoReader.NoteObject(created, reader);
				}
				value.errorCode = reader.ReadInt32();
				continue;
			}
			if (value == null)
			{
				rennotia.GS2C_Rank_Info_Res created = (value = new rennotia.GS2C_Rank_Info_Res());
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		if (value == null)
		{
			rennotia.GS2C_Rank_Info_Res created = (value = new rennotia.GS2C_Rank_Info_Res());
			ProtoReader.NoteObject(created, reader);
		}
		return value;
	}
	/// <summary>
	/// Writes the error code and purchase type unconditionally, and the total only when it is
	/// non-zero.
	/// </summary>
	private static void WriteGS2C_PortContend_Buy_Inspire_Res(rennotia.GS2C_PortContend_Buy_Inspire_Res value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(rennotia.GS2C_PortContend_Buy_Inspire_Res))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_PortContend_Buy_Inspire_Res), value.GetType());
		}
		int errorCode = value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int buyType = value.buyType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(buyType, writer);
		int totalInspire = value.totalInspire;
		// A total of 0 is left out, so a reader merging into an existing instance keeps its
		// previous total rather than seeing zero.
		if (totalInspire != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalInspire, writer);
		}
	}
}
