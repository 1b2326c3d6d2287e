/*
 * Serializes three nested item types (Player_Item_Property, Player_Item_Doctrine,
 * Player_Item_Army_Soul) to and from the protobuf wire format, through static write and read pairs
 * on a protobuf-net TypeModel. Each writer first checks the exact runtime type, then emits every
 * int field as a varint under a fixed field number; -1 acts as an "absent" sentinel for the fields
 * written conditionally. Each reader loops over field headers and assigns by field number,
 * creating and registering the target object on first need. It also skips unknown fields and
 * always returns a non-null object. GetKeyImpl maps a type to its index in knownTypes.
 */
using rennotia;
using ProtoBuf;
using ProtoBuf.Meta;
using System;

#pragma warning disable 1591

public sealed partial class MySerialize4 : TypeModel {

    /// <summary>
    /// Emits up to twenty int fields, each guarded by the same -1 test, so an object with every
    /// field at -1 serializes to zero bytes. Field numbers are grouped with gaps (1-9, 21-27,
    /// 41-43, 51), and the reader's case labels must match these exactly or values land in the
    /// wrong field or get skipped.
    /// </summary>
    private static void WritePlayer_Item_Property(Player_Item.Player_Item_Property value, ProtoWriter writer) {
        // Only the exact type is accepted: a subclass instance is rejected here rather than
        // written as its base, so derived data cannot be silently dropped. A null value fails at
        // the GetType call itself.
        if(value.GetType() != typeof(rennotia.Player_Item.Player_Item_Property)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Property), value.GetType());
        int tmp1 = value.maxSeaAttack;
        // -1 means "not set" and is never written; on read the field then keeps whatever value the
        // constructed object already had. A round trip only returns -1 if the constructor yields
        // it. Any other negative, e.g. -2, is written and, as a varint int32, takes ten bytes.
        if(tmp1 != ((int)(-1))) {
            // The header is the field number shifted left three bits, OR'd with the wire type
            // (Variant is 0). For field 1 that gives a single byte, 0x08, followed by the varint
            // of tmp1, e.g. one byte 0x05 for a value of 5.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp1, writer);
        }
        int tmp2 = value.minSeaAttack;
        if(tmp2 != ((int)(-1))) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp2, writer);
        }
        int tmp3 = value.maxSubmarineAttack;
        if(tmp3 != ((int)(-1))) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp3, writer);
        }
        int tmp4 = value.minSubmarineAttack;
        if(tmp4 != ((int)(-1))) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp4, writer);
        }
        int tmp5 = value.warShipDefense;
        if(tmp5 != ((int)(-1))) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp5, writer);
        }
        int tmp6 = value.skillAddition;
        if(tmp6 != ((int)(-1))) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp6, writer);
        }
        int tmp7 = value.maxLife;
        if(tmp7 != ((int)(-1))) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp7, writer);
        }
        int tmp8 = value.range;
        if(tmp8 != ((int)(-1))) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp8, writer);
        }
        int tmp9 = value.fillSpeed;
        if(tmp9 != ((int)(-1))) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp9, writer);
        }
        int tmp10 = value.generalChivalrous;
        if(tmp10 != ((int)(-1))) {
            // Field numbers from 16 upward need a two-byte header: 21 << 3 = 168, which exceeds
            // 127 and so spills into a second varint byte.
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp10, writer);
        }
        int tmp11 = value.generalCommand;
        if(tmp11 != ((int)(-1))) {
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp11, writer);
        }
        int tmp12 = value.generalIntelligence;
        if(tmp12 != ((int)(-1))) {
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp12, writer);
        }
        int tmp13 = value.powerInitial;
        if(tmp13 != ((int)(-1))) {
            ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp13, writer);
        }
        int tmp14 = value.powerTimeUp;
        if(tmp14 != ((int)(-1))) {
            ProtoWriter.WriteFieldHeader(25, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp14, writer);
        }
        int tmp15 = value.powerAttackedUp;
        if(tmp15 != ((int)(-1))) {
            ProtoWriter.WriteFieldHeader(26, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp15, writer);
        }
        int tmp16 = value.powerAttackUp;
        if(tmp16 != ((int)(-1))) {
            ProtoWriter.WriteFieldHeader(27, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp16, writer);
        }
        int tmp17 = value.hitRate;
        if(tmp17 != ((int)(-1))) {
            // The numbering jumps again here, to 41. Readers must keep the same number or the
            // value is read into nothing and skipped.
            ProtoWriter.WriteFieldHeader(41, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp17, writer);
        }
        int tmp18 = value.critRate;
        if(tmp18 != ((int)(-1))) {
            ProtoWriter.WriteFieldHeader(42, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp18, writer);
        }
        int tmp19 = value.dodgeRate;
        if(tmp19 != ((int)(-1))) {
            ProtoWriter.WriteFieldHeader(43, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp19, writer);
        }
        int tmp20 = value.additionalExp;
        if(tmp20 != ((int)(-1))) {
            // Field 51 gives a header value of 408, again two bytes. It is the highest number this
            // type uses.
            ProtoWriter.WriteFieldHeader(51, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp20, writer);
        }
    }

    /// <summary>
    /// Merges fields from the reader into value, or into a new object when value is null. Each
    /// field present on the wire overwrites the matching member; members absent from the stream
    /// keep their current values.
    /// </summary>
    private static Player_Item.Player_Item_Property ReadPlayer_Item_Property(Player_Item.Player_Item_Property value, ProtoReader reader) {
        int fieldNumber;
        // ReadFieldHeader returns 0 or less when the current message ends, which stops the loop.
        // Fields may arrive in any order, since each case is selected independently.
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch(fieldNumber) {
            case 1: {
                // The object is created lazily, on the first field seen, and NoteObject registers
                // it with the reader before any member is set. The same guard is repeated in every
                // case because any field may be the first one to arrive.
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(value, reader); }
                // Plain assignment means that if field 1 appears twice in the stream, the later
                // value wins.
                value.maxSeaAttack = reader.ReadInt32();
                break;
            }
            case 2: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(value, reader); }
                value.minSeaAttack = reader.ReadInt32();
                break;
            }
            case 3: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(value, reader); }
                value.maxSubmarineAttack = reader.ReadInt32();
                break;
            }
            case 4: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(value, reader); }
                value.minSubmarineAttack = reader.ReadInt32();
                break;
            }
            case 5: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(value, reader); }
                value.warShipDefense = reader.ReadInt32();
                break;
            }
            case 6: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(value, reader); }
                value.skillAddition = reader.ReadInt32();
                break;
            }
            case 7: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(value, reader); }
                value.maxLife = reader.ReadInt32();
                break;
            }
            case 8: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(value, reader); }
                value.range = reader.ReadInt32();
                break;
            }
            case 9: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(value, reader); }
                value.fillSpeed = reader.ReadInt32();
                break;
            }
            case 21: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(value, reader); }
                value.generalChivalrous = reader.ReadInt32();
                break;
            }
            case 22: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(value, reader); }
                value.generalCommand = reader.ReadInt32();
                break;
            }
            case 23: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(value, reader); }
                value.generalIntelligence = reader.ReadInt32();
                break;
            }
            case 24: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(value, reader); }
                value.powerInitial = reader.ReadInt32();
                break;
            }
            case 25: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(value, reader); }
                value.powerTimeUp = reader.ReadInt32();
                break;
            }
            case 26: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(value, reader); }
                value.powerAttackedUp = reader.ReadInt32();
                break;
            }
            case 27: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(value, reader); }
                value.powerAttackUp = reader.ReadInt32();
                break;
            }
            case 41: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(value, reader); }
                value.hitRate = reader.ReadInt32();
                break;
            }
            case 42: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(value, reader); }
                value.critRate = reader.ReadInt32();
                break;
            }
            case 43: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(value, reader); }
                value.dodgeRate = reader.ReadInt32();
                break;
            }
            case 51: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(value, reader); }
                value.additionalExp = reader.ReadInt32();
                break;
            }
            // Unknown field numbers, for example a field 10 written by a newer schema, still cause
            // the object to be created, but their payload is consumed and dropped. Without
            // SkipField the next header read would start inside that payload.
            default: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(value, reader); }
                reader.SkipField();
                break;
            }
        }
        // An empty message still produces a fresh, registered object, so callers never receive
        // null from this method.
        if(value == null) { value = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(value, reader); }
        return value;
    }

    /// <summary>
    /// Fields 1 and 2 are written unconditionally, even when they hold -1, so a reader always sees
    /// them. The six slot fields, 3 to 8, use the -1 sentinel.
    /// </summary>
    private static void WritePlayer_Item_Doctrine(Player_Item.Player_Item_Doctrine value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Player_Item.Player_Item_Doctrine)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Doctrine), value.GetType());
        int tmp1 = value.upgradeItemId;
        // With no sentinel check, upgradeItemId = 0 still costs two bytes: header 0x08 and value
        // 0x00.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp1, writer);
        int tmp2 = value.doctrineSuccinctNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp2, writer);
        // Each slot member is tested on its own, so an attribute can be written while its paired
        // value is omitted, or the reverse. Pairing is by field number only: slot 1 uses 3 and 4,
        // slot 2 uses 5 and 6, slot 3 uses 7 and 8.
        int tmp3 = value.attibuteSlot1;
        if(tmp3 != ((int)(-1))) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp3, writer);
        }
        int tmp4 = value.slotValue1;
        if(tmp4 != ((int)(-1))) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp4, writer);
        }
        int tmp5 = value.attibuteSlot2;
        if(tmp5 != ((int)(-1))) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp5, writer);
        }
        int tmp6 = value.slotValue2;
        if(tmp6 != ((int)(-1))) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp6, writer);
        }
        int tmp7 = value.attibuteSlot3;
        if(tmp7 != ((int)(-1))) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp7, writer);
        }
        int tmp8 = value.slotValue3;
        if(tmp8 != ((int)(-1))) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp8, writer);
        }
    }

    /// <summary>
    /// Mirrors WritePlayer_Item_Doctrine's field numbers 1 to 8. Any slot member missing from the
    /// stream keeps the value it had on the incoming or newly constructed object.
    /// </summary>
    private static Player_Item.Player_Item_Doctrine ReadPlayer_Item_Doctrine(Player_Item.Player_Item_Doctrine value, ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch(fieldNumber) {
            case 1: {
                // The lazy create-and-register step matches the one in ReadPlayer_Item_Property,
                // so the first field of any number allocates the object.
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Doctrine(); ProtoReader.NoteObject(value, reader); }
                value.upgradeItemId = reader.ReadInt32();
                break;
            }
            case 2: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Doctrine(); ProtoReader.NoteObject(value, reader); }
                value.doctrineSuccinctNum = reader.ReadInt32();
                break;
            }
            case 3: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Doctrine(); ProtoReader.NoteObject(value, reader); }
                value.attibuteSlot1 = reader.ReadInt32();
                break;
            }
            case 4: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Doctrine(); ProtoReader.NoteObject(value, reader); }
                value.slotValue1 = reader.ReadInt32();
                break;
            }
            case 5: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Doctrine(); ProtoReader.NoteObject(value, reader); }
                value.attibuteSlot2 = reader.ReadInt32();
                break;
            }
            case 6: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Doctrine(); ProtoReader.NoteObject(value, reader); }
                value.slotValue2 = reader.ReadInt32();
                break;
            }
            case 7: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Doctrine(); ProtoReader.NoteObject(value, reader); }
                value.attibuteSlot3 = reader.ReadInt32();
                break;
            }
            case 8: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Doctrine(); ProtoReader.NoteObject(value, reader); }
                value.slotValue3 = reader.ReadInt32();
                break;
            }
            // Unknown fields are skipped after the object is created, as in the property reader.
            // This keeps the stream aligned on the next header.
            default: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Doctrine(); ProtoReader.NoteObject(value, reader); }
                reader.SkipField();
                break;
            }
        }
        // Guarantees a non-null result when the message had no fields at all.
        if(value == null) { value = new rennotia.Player_Item.Player_Item_Doctrine(); ProtoReader.NoteObject(value, reader); }
        return value;
    }

    /// <summary>
    /// All four members are always written, with no -1 sentinel. Each call therefore emits four
    /// header-value pairs, at least eight bytes, and more when a value needs a longer varint.
    /// </summary>
    private static void WritePlayer_Item_Army_Soul(Player_Item.Player_Item_Army_Soul value, ProtoWriter writer) {
        if(value.GetType() != typeof(rennotia.Player_Item.Player_Item_Army_Soul)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Army_Soul), value.GetType());
        int tmp1 = value.armySoulDegree;
        // armySoulDegree = 3, for example, is written as 0x08 0x03.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp1, writer);
        int tmp2 = value.armySoulExp;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp2, writer);
        int tmp3 = value.nextLevelExp;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp3, writer);
        int tmp4 = value.armySoulExpTotal;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(tmp4, writer);
    }

    /// <summary>
    /// Reads the four Army_Soul fields by number. Unknown numbers are skipped and the object is
    /// created on first use, matching the other readers.
    /// </summary>
    private static Player_Item.Player_Item_Army_Soul ReadPlayer_Item_Army_Soul(Player_Item.Player_Item_Army_Soul value, ProtoReader reader) {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        switch(fieldNumber) {
            case 1: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Army_Soul(); ProtoReader.NoteObject(value, reader); }
                // Each assignment replaces the member outright; a repeated field keeps its last
                // value.
                value.armySoulDegree = reader.ReadInt32();
                break;
            }
            case 2: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Army_Soul(); ProtoReader.NoteObject(value, reader); }
                value.armySoulExp = reader.ReadInt32();
                break;
            }
            case 3: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Army_Soul(); ProtoReader.NoteObject(value, reader); }
                value.nextLevelExp = reader.ReadInt32();
                break;
            }
            case 4: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Army_Soul(); ProtoReader.NoteObject(value, reader); }
                value.armySoulExpTotal = reader.ReadInt32();
                break;
            }
            // Besides skipping the unknown payload, this branch still allocates the object, so a
            // message holding only unknown fields yields a default instance.
            default: {
                if(value == null) { value = new rennotia.Player_Item.Player_Item_Army_Soul(); ProtoReader.NoteObject(value, reader); }
                reader.SkipField();
                break;
            }
        }
        if(value == null) { value = new rennotia.Player_Item.Player_Item_Army_Soul(); ProtoReader.NoteObject(value, reader); }
        return value;
    }
    /// <summary>
    /// Array.IndexOf compares types by equality and returns -1 for a type not in knownTypes. The
    /// position in that array is the key this model reports for the type.
    /// </summary>
    protected override int GetKeyImpl(System.Type type) { return System.Array.IndexOf(knownTypes, type); }
}
#pragma warning restore 1591
