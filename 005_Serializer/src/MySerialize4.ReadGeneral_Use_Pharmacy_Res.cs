/*
 * Reads and writes several message and data classes in the protocol-buffers wire format through
 * protobuf-net's ProtoReader and ProtoWriter, as private static members of a partial TypeModel
 * subclass. Each writer first rejects any object whose runtime type is not exactly the declared
 * class. It then emits header and value pairs in ascending field-number order, leaving some fields
 * out when they hold a chosen skip value. Each reader loops over field headers until the reader
 * returns 0, creating and registering an instance on the first header, assigning known fields and
 * skipping unknown ones. The writer and reader of one class must agree on field numbers and wire
 * types, or values are misread or skipped at run time.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;
using ProtoBuf.Serializers;

public sealed partial class MySerialize4 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads a message whose only known field is number 1, the Int32 errorCode. value may be an
    /// existing instance to merge into; then only fields present on the wire overwrite it. A
    /// non-null instance is returned even for an empty message.
    /// </summary>
    private static global::rennotia.General_Use_Pharmacy_Res ReadGeneral_Use_Pharmacy_Res(global::rennotia.General_Use_Pharmacy_Res value, ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns the next field number and returns 0 at the end of the message,
        // which ends the loop. It also records the wire type that the next Read call or SkipField
        // relies on.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:

                    // The instance is created only when the first field arrives, and NoteObject
                    // registers it with the reader at once, before any field is assigned.
                    if (value == null) { value = new global::rennotia.General_Use_Pharmacy_Res(); ProtoReader.NoteObject(value, source); }

                    value.errorCode = source.ReadInt32();
                    break;
                default:
                    // An unknown field number still forces creation of the instance. SkipField
                    // then discards its payload according to the recorded wire type, so input
                    // carrying extra fields still decodes.
                    if (value == null) { value = new global::rennotia.General_Use_Pharmacy_Res(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        // Covers an empty input where the loop never ran: the caller gets a fresh, registered
        // instance holding constructor defaults rather than null.
        if (value == null) { value = new global::rennotia.General_Use_Pharmacy_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes errorCode as field 1 every time, and roleWarshipId as field 2 only when it is
    /// nonzero. A null obj fails at the GetType call with a NullReferenceException.
    /// </summary>
    private static void WriteSell_Role_Warship_Res(global::rennotia.Sell_Role_Warship_Res obj, ProtoWriter dest)
    {
        // Only the exact declared class matches the layout below, so an instance of a derived type
        // goes to ThrowUnexpectedSubtype instead of losing its extra members without notice.
        if ((((object)obj).GetType() != typeof(global::rennotia.Sell_Role_Warship_Res))) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Sell_Role_Warship_Res), ((object)obj).GetType());

        // errorCode is written even when it is 0, so a reader always sees field 1. Its header byte
        // is (1 << 3) | 0 = 0x08, so a zero code costs two bytes: 0x08 0x00.
        int avalue = obj.errorCode;
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(avalue, dest);
        }
        int bvalue = obj.roleWarshipId;
        // Zero is left out here, unlike errorCode. A reader that gets no field 2 leaves
        // roleWarshipId as the new instance holds it, or as a merged-into instance already held
        // it.
        if (bvalue != ((int)0))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(bvalue, dest);
        }
    }

    /// <summary>
    /// Reads fields 1 and 2 as Int32 into errorCode and roleWarshipId, in whatever order they
    /// appear on the wire. If a field number repeats, the later value wins, because each case
    /// simply assigns.
    /// </summary>
    private static global::rennotia.Sell_Role_Warship_Res ReadSell_Role_Warship_Res(global::rennotia.Sell_Role_Warship_Res value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:

                    if (value == null) { value = new global::rennotia.Sell_Role_Warship_Res(); ProtoReader.NoteObject(value, source); }

                    value.errorCode = source.ReadInt32();
                    break;
                case 2:

                    if (value == null) { value = new global::rennotia.Sell_Role_Warship_Res(); ProtoReader.NoteObject(value, source); }

                    value.roleWarshipId = source.ReadInt32();
                    break;
                default:
                    if (value == null) { value = new global::rennotia.Sell_Role_Warship_Res(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        if (value == null) { value = new global::rennotia.Sell_Role_Warship_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Has the same shape as the other single-field writers: errorCode always goes out as Variant
    /// field 1, with no skip value.
    /// </summary>
    private static void WriteGS2C_TaskDaily_Flush_CanComplete_Res(global::rennotia.GS2C_TaskDaily_Flush_CanComplete_Res obj, ProtoWriter dest)
    {
        if ((((object)obj).GetType() != typeof(global::rennotia.GS2C_TaskDaily_Flush_CanComplete_Res))) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_TaskDaily_Flush_CanComplete_Res), ((object)obj).GetType());

        int avalue = obj.errorCode;
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(avalue, dest);
        }
    }

    /// <summary>
    /// Mirrors the writer above: field 1 goes into errorCode, and every other field number is
    /// skipped.
    /// </summary>
    private static global::rennotia.GS2C_TaskDaily_Flush_CanComplete_Res ReadGS2C_TaskDaily_Flush_CanComplete_Res(global::rennotia.GS2C_TaskDaily_Flush_CanComplete_Res value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:

                    if (value == null) { value = new global::rennotia.GS2C_TaskDaily_Flush_CanComplete_Res(); ProtoReader.NoteObject(value, source); }

                    value.errorCode = source.ReadInt32();
                    break;
                default:
                    if (value == null) { value = new global::rennotia.GS2C_TaskDaily_Flush_CanComplete_Res(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        if (value == null) { value = new global::rennotia.GS2C_TaskDaily_Flush_CanComplete_Res(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes the two strings as length-delimited fields 1 and 2. A null string is left out
    /// entirely, while an empty string is still written as a header with length 0.
    /// </summary>
    private static void WriteC2GS_Friend_Chat_Req(global::rennotia.C2GS_Friend_Chat_Req obj, ProtoWriter dest)
    {
        if ((((object)obj).GetType() != typeof(global::rennotia.C2GS_Friend_Chat_Req))) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Friend_Chat_Req), ((object)obj).GetType());

        string avalue = obj.Admiral_Name;
        if (avalue != ((string)null))
        {
            // WireType.String is the length-delimited type, so the header byte here is (1 << 3) |
            // 2 = 0x0A. It is followed by the byte length and then the bytes of the string.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(avalue, dest);
        }
        string bvalue = obj.Chat_Content;
        if (bvalue != ((string)null))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(bvalue, dest);
        }
    }

    /// <summary>
    /// Reads Admiral_Name from field 1 and Chat_Content from field 2. A string absent from the wire
    /// keeps the value the instance already had.
    /// </summary>
    private static global::rennotia.C2GS_Friend_Chat_Req ReadC2GS_Friend_Chat_Req(global::rennotia.C2GS_Friend_Chat_Req value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:

                    if (value == null) { value = new global::rennotia.C2GS_Friend_Chat_Req(); ProtoReader.NoteObject(value, source); }

                    string admiralName = source.ReadString();
                    // Assigns only for a non-null result, so a property already set on a
                    // merged-into instance is never overwritten with null.
                    if (admiralName != null) value.Admiral_Name = admiralName;
                    break;
                case 2:

                    if (value == null) { value = new global::rennotia.C2GS_Friend_Chat_Req(); ProtoReader.NoteObject(value, source); }

                    string chatContent = source.ReadString();
                    if (chatContent != null) value.Chat_Content = chatContent;
                    break;
                default:
                    if (value == null) { value = new global::rennotia.C2GS_Friend_Chat_Req(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        if (value == null) { value = new global::rennotia.C2GS_Friend_Chat_Req(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes nine fields, numbered 1 to 9. The two strings are skipped when null, while each Int32
    /// and the bool are written even at zero or false, so a reader always receives fields 1 and 4
    /// to 9.
    /// </summary>
    private static void WriteSea_Port_Base(global::rennotia.Sea_Port.Sea_Port_Base obj, ProtoWriter dest)
    {
        if ((((object)obj).GetType() != typeof(global::rennotia.Sea_Port.Sea_Port_Base))) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Sea_Port.Sea_Port_Base), ((object)obj).GetType());

        int avalue = obj.countryId;
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(avalue, dest);
        }
        string bvalue = obj.seaName;
        // seaName and portName are the only fields of this class that can be absent on the wire,
        // and only when they are null.
        if (bvalue != ((string)null))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(bvalue, dest);
        }
        string cvalue = obj.portName;
        if (cvalue != ((string)null))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(cvalue, dest);
        }
        int dvalue = obj.campId;
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(dvalue, dest);
        }
        bool evalue = obj.campChange;
        {
            // A bool goes out as a one-byte varint, 0 or 1, after the header byte (5 << 3) | 0 =
            // 0x28.
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(evalue, dest);
        }
        int fvalue = obj.levelRequire;
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fvalue, dest);
        }
        int gvalue = obj.featRequire;
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(gvalue, dest);
        }
        int hvalue = obj.taskRequire;
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(hvalue, dest);
        }
        int ivalue = obj.campRequire;
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(ivalue, dest);
        }
    }

    /// <summary>
    /// Reads the nine fields of Sea_Port_Base. The writer's numbers 1 to 9 map one to one onto the
    /// cases, each with the matching Read call.
    /// </summary>
    private static global::rennotia.Sea_Port.Sea_Port_Base ReadSea_Port_Base(global::rennotia.Sea_Port.Sea_Port_Base value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Base(); ProtoReader.NoteObject(value, source); }

                    value.countryId = source.ReadInt32();
                    break;
                case 2:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Base(); ProtoReader.NoteObject(value, source); }

                    string seaName = source.ReadString();
                    // As with the other strings, assigns only a non-null result, so a merged-into
                    // value is kept rather than cleared.
                    if (seaName != null) value.seaName = seaName;
                    break;
                case 3:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Base(); ProtoReader.NoteObject(value, source); }

                    string portName = source.ReadString();
                    if (portName != null) value.portName = portName;
                    break;
                case 4:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Base(); ProtoReader.NoteObject(value, source); }

                    value.campId = source.ReadInt32();
                    break;
                case 5:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Base(); ProtoReader.NoteObject(value, source); }

                    // Field 5 is read with ReadBoolean to match the writer's WriteBoolean. Reading
                    // it as Int32 would also accept the varint but would need a different member
                    // type.
                    value.campChange = source.ReadBoolean();
                    break;
                case 6:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Base(); ProtoReader.NoteObject(value, source); }

                    value.levelRequire = source.ReadInt32();
                    break;
                case 7:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Base(); ProtoReader.NoteObject(value, source); }

                    value.featRequire = source.ReadInt32();
                    break;
                case 8:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Base(); ProtoReader.NoteObject(value, source); }

                    value.taskRequire = source.ReadInt32();
                    break;
                case 9:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Base(); ProtoReader.NoteObject(value, source); }

                    value.campRequire = source.ReadInt32();
                    break;
                default:
                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Base(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Base(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes seven numeric fields, all of them every time: six Int64 fields and flourishLevel as
    /// Int32. Zero values still cost a header byte and a one-byte varint each.
    /// </summary>
    private static void WriteSea_Port_Flourish(global::rennotia.Sea_Port.Sea_Port_Flourish obj, ProtoWriter dest)
    {
        if ((((object)obj).GetType() != typeof(global::rennotia.Sea_Port.Sea_Port_Flourish))) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Sea_Port.Sea_Port_Flourish), ((object)obj).GetType());

        long avalue = obj.flourishValue;
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            // WriteInt64 uses a plain varint on the Variant wire type, so a negative value such as
            // -1 takes ten bytes. Small positive values such as 300 take two bytes (0xAC 0x02).
            ProtoWriter.WriteInt64(avalue, dest);
        }
        int bvalue = obj.flourishLevel;
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            // flourishLevel is the only Int32 among these fields. The reader's case 2 must keep
            // using ReadInt32 to stay in step with this call.
            ProtoWriter.WriteInt32(bvalue, dest);
        }
        long cvalue = obj.nextLevelFlourishValue;
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt64(cvalue, dest);
        }
        long dvalue = obj.alliesReputation;
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt64(dvalue, dest);
        }
        long evalue = obj.axisReputation;
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt64(evalue, dest);
        }
        long fvalue = obj.neutralReputation;
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt64(fvalue, dest);
        }
        long gvalue = obj.flourishMoneyCount;
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt64(gvalue, dest);
        }
    }

    /// <summary>
    /// Reads the fields of Sea_Port_Flourish. Fields 1 and 3 to 7 go through ReadInt64 and field 2
    /// through ReadInt32, matching the writer field by field.
    /// </summary>
    private static global::rennotia.Sea_Port.Sea_Port_Flourish ReadSea_Port_Flourish(global::rennotia.Sea_Port.Sea_Port_Flourish value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Flourish(); ProtoReader.NoteObject(value, source); }

                    value.flourishValue = source.ReadInt64();
                    break;
                case 2:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Flourish(); ProtoReader.NoteObject(value, source); }

                    value.flourishLevel = source.ReadInt32();
                    break;
                case 3:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Flourish(); ProtoReader.NoteObject(value, source); }

                    value.nextLevelFlourishValue = source.ReadInt64();
                    break;
                case 4:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Flourish(); ProtoReader.NoteObject(value, source); }

                    value.alliesReputation = source.ReadInt64();
                    break;
                case 5:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Flourish(); ProtoReader.NoteObject(value, source); }

                    value.axisReputation = source.ReadInt64();
                    break;
                case 6:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Flourish(); ProtoReader.NoteObject(value, source); }

                    value.neutralReputation = source.ReadInt64();
                    break;
                case 7:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Flourish(); ProtoReader.NoteObject(value, source); }

                    value.flourishMoneyCount = source.ReadInt64();
                    break;
                default:
                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Flourish(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Flourish(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes roleId and the two Int64 values every time, and admiralName as field 2 only when it
    /// is not null.
    /// </summary>
    private static void WriteSea_Port_Flourish_Money(global::rennotia.Sea_Port.Sea_Port_Flourish_Money obj, ProtoWriter dest)
    {
        if ((((object)obj).GetType() != typeof(global::rennotia.Sea_Port.Sea_Port_Flourish_Money))) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Sea_Port.Sea_Port_Flourish_Money), ((object)obj).GetType());

        int avalue = obj.roleId;
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(avalue, dest);
        }
        string bvalue = obj.admiralName;
        if (bvalue != ((string)null))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(bvalue, dest);
        }
        // contribution and flourishMoney are written even when zero, as fields 3 and 4.
        long cvalue = obj.contribution;
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt64(cvalue, dest);
        }
        long dvalue = obj.flourishMoney;
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt64(dvalue, dest);
        }
    }

    /// <summary>
    /// Reads the fields of Sea_Port_Flourish_Money. Field 2 is the only string and keeps a
    /// merged-into value when the wire holds none.
    /// </summary>
    private static global::rennotia.Sea_Port.Sea_Port_Flourish_Money ReadSea_Port_Flourish_Money(global::rennotia.Sea_Port.Sea_Port_Flourish_Money value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Flourish_Money(); ProtoReader.NoteObject(value, source); }

                    value.roleId = source.ReadInt32();
                    break;
                case 2:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Flourish_Money(); ProtoReader.NoteObject(value, source); }

                    string admiralName = source.ReadString();
                    if (admiralName != null) value.admiralName = admiralName;
                    break;
                case 3:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Flourish_Money(); ProtoReader.NoteObject(value, source); }

                    value.contribution = source.ReadInt64();
                    break;
                case 4:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Flourish_Money(); ProtoReader.NoteObject(value, source); }

                    value.flourishMoney = source.ReadInt64();
                    break;
                default:
                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Flourish_Money(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Flourish_Money(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes each field only when it differs from its own skip value: isCreate only when true, and
    /// changeBuildId and changeBuildTime only when they are not -1.
    /// </summary>
    private static void WriteSea_Port_Change_Build(global::rennotia.Sea_Port.Sea_Port_Change_Build obj, ProtoWriter dest)
    {
        if ((((object)obj).GetType() != typeof(global::rennotia.Sea_Port.Sea_Port_Change_Build))) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Sea_Port.Sea_Port_Change_Build), ((object)obj).GetType());

        bool avalue = obj.isCreate;
        if (avalue != ((bool)false))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(avalue, dest);
        }
        int bvalue = obj.changeBuildId;
        // The skip value here is -1, not 0. A changeBuildId of 0 is written (header 0x10, then
        // byte 0x00), while -1 is left out, which also avoids the ten-byte varint a negative Int32
        // needs.
        if (bvalue != ((int)-1))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(bvalue, dest);
        }
        long cvalue = obj.changeBuildTime;
        // Same rule for the Int64 time: -1 is omitted, and any other value, including 0 or another
        // negative number, is written as field 3.
        if (cvalue != ((long)-1))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt64(cvalue, dest);
        }
    }

    /// <summary>
    /// Fields absent on the wire keep the new instance's values. Decoding this writer's output
    /// gives back false, -1 and -1 for omitted fields only if the class starts with those values.
    /// </summary>
    private static global::rennotia.Sea_Port.Sea_Port_Change_Build ReadSea_Port_Change_Build(global::rennotia.Sea_Port.Sea_Port_Change_Build value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Change_Build(); ProtoReader.NoteObject(value, source); }

                    value.isCreate = source.ReadBoolean();
                    break;
                case 2:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Change_Build(); ProtoReader.NoteObject(value, source); }

                    value.changeBuildId = source.ReadInt32();
                    break;
                case 3:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Change_Build(); ProtoReader.NoteObject(value, source); }

                    value.changeBuildTime = source.ReadInt64();
                    break;
                default:
                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Change_Build(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Change_Build(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes winnerPlayerName and winnerTime, each with its own skip value, as fields 1 and 2.
    /// </summary>
    private static void WriteSea_Port_Winner(global::rennotia.Sea_Port.Sea_Port_Winner obj, ProtoWriter dest)
    {
        if ((((object)obj).GetType() != typeof(global::rennotia.Sea_Port.Sea_Port_Winner))) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Sea_Port.Sea_Port_Winner), ((object)obj).GetType());

        string avalue = obj.winnerPlayerName;
        // The name is left out when it is null or equal to the literal compared here. A reader
        // then keeps whatever winnerPlayerName the new or merged-into instance holds, so the round
        // trip returns that exact name only if that starting value equals this literal.
        if (avalue != ((string)null) && avalue != "无人攻陷")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(avalue, dest);
        }
        long bvalue = obj.winnerTime;
        // A winnerTime of -1 is omitted. Any other value, including 0, is written as Int64 field
        // 2.
        if (bvalue != ((long)-1))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt64(bvalue, dest);
        }
    }

    /// <summary>
    /// Reads the name from field 1 and the time from field 2. Omitted fields keep their existing
    /// values, which is what the writer's skip values depend on.
    /// </summary>
    private static global::rennotia.Sea_Port.Sea_Port_Winner ReadSea_Port_Winner(global::rennotia.Sea_Port.Sea_Port_Winner value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Winner(); ProtoReader.NoteObject(value, source); }

                    string winnerPlayerName = source.ReadString();
                    if (winnerPlayerName != null) value.winnerPlayerName = winnerPlayerName;
                    break;
                case 2:

                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Winner(); ProtoReader.NoteObject(value, source); }

                    value.winnerTime = source.ReadInt64();
                    break;
                default:
                    if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Winner(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        if (value == null) { value = new global::rennotia.Sea_Port.Sea_Port_Winner(); ProtoReader.NoteObject(value, source); }
        return value;
    }

    /// <summary>
    /// Writes three fields, all of them every time: Contribution as 1, flourishMoney as 2 and
    /// grantOil as 8. Numbers 3 to 7 are not used by this class.
    /// </summary>
    private static void WriteRole_Flourish_Money(global::rennotia.Sea_Port.Role_Flourish_Money obj, ProtoWriter dest)
    {
        if ((((object)obj).GetType() != typeof(global::rennotia.Sea_Port.Role_Flourish_Money))) TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Sea_Port.Role_Flourish_Money), ((object)obj).GetType());

        long avalue = obj.Contribution;
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(avalue, dest);
        }
        long bvalue = obj.flourishMoney;
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt64(bvalue, dest);
        }
        int cvalue = obj.grantOil;
        {
            // grantOil travels as field 8, so its header byte is (8 << 3) | 0 = 0x40. The reader's
            // case 8 has to use the same number; a reader that knew only fields 1 and 2 would skip
            // it.
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(cvalue, dest);
        }
    }

    /// <summary>
    /// Reads Contribution and flourishMoney as Int64 from fields 1 and 2, and grantOil as Int32
    /// from field 8.
    /// </summary>
    private static global::rennotia.Sea_Port.Role_Flourish_Money ReadRole_Flourish_Money(global::rennotia.Sea_Port.Role_Flourish_Money value, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:

                    if (value == null) { value = new global::rennotia.Sea_Port.Role_Flourish_Money(); ProtoReader.NoteObject(value, source); }

                    value.Contribution = source.ReadInt64();
                    break;
                case 2:

                    if (value == null) { value = new global::rennotia.Sea_Port.Role_Flourish_Money(); ProtoReader.NoteObject(value, source); }

                    value.flourishMoney = source.ReadInt64();
                    break;
                // Case 8 matches the writer's number for grantOil. Fields 3 to 7, if any sender
                // puts them on the wire, fall to the default case and are skipped.
                case 8:

                    if (value == null) { value = new global::rennotia.Sea_Port.Role_Flourish_Money(); ProtoReader.NoteObject(value, source); }

                    value.grantOil = source.ReadInt32();
                    break;
                default:
                    if (value == null) { value = new global::rennotia.Sea_Port.Role_Flourish_Money(); ProtoReader.NoteObject(value, source); }
                    source.SkipField();
                    break;
            }
        }
        if (value == null) { value = new global::rennotia.Sea_Port.Role_Flourish_Money(); ProtoReader.NoteObject(value, source); }
        return value;
    }
}
