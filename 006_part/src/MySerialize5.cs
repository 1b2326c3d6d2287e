/*
 * Serializes and deserializes a group of rennotia message types to and from the protobuf wire
 * format, using protobuf-net's ProtoWriter and ProtoReader inside a partial TypeModel subclass.
 * Each message type has a pair of static methods. The Write method checks the exact runtime type,
 * then emits field headers and values in ascending field-number order. The Read method loops over
 * incoming field headers and dispatches on the field number. Nested Item_Pack messages are handed
 * to WriteItem_Pack and ReadItem_Pack, bracketed by sub-item tokens so their bytes are
 * length-prefixed. Every Read method here creates its target lazily and registers it with the
 * reader, so a null argument or an empty message still yields an instance.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class MySerialize5 : TypeModel
{
    private readonly Type[] knownTypes;
    /// <summary>
    /// Writes teamID as field 1 and memberID as field 2, both as varints and both unconditionally,
    /// so a zero value still takes bytes on the wire. Example: teamID 5 and memberID 300 encode as
    /// 08 05 10 AC 02.
    /// </summary>
    private static void WriteC2GS_PortDefense_Delete_Member_Req(rennotia.C2GS_PortDefense_Delete_Member_Req obj, ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance goes to ThrowUnexpectedSubtype,
        // because this method knows only these fields and would drop any extra ones the subtype
        // carries.
        if ((object)obj.GetType() != typeof(rennotia.C2GS_PortDefense_Delete_Member_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_PortDefense_Delete_Member_Req), obj.GetType());
        int num1 = obj.teamID;
        // A field header is (field number << 3) | wire type, so field 1 with Variant is the single
        // byte 0x08. A negative int32 written as a varint takes ten bytes, because protobuf
        // sign-extends it to 64 bits.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        int num2 = obj.memberID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num2, writer);
    }

    /// <summary>
    /// Fills obj from the reader's current message and returns it. obj may be null, in which case
    /// an instance is created the first time one is needed. Fields 1 and 2 map to teamID and
    /// memberID.
    /// </summary>
    private static rennotia.C2GS_PortDefense_Delete_Member_Req ReadC2GS_PortDefense_Delete_Member_Req(rennotia.C2GS_PortDefense_Delete_Member_Req obj, ProtoReader reader)
    {
        int key;
        // ReadFieldHeader gives the next field number, or zero once the current message or stream
        // is exhausted, and zero ends the loop.
        while ((key = reader.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    // Lazy creation: a caller that passes null gets a fresh instance. NoteObject
                    // registers it with the reader before any field is assigned, so the reader
                    // knows which object is being built.
                    if ((object)obj == null)
                    {
                        rennotia.C2GS_PortDefense_Delete_Member_Req deleteMemberReq = new rennotia.C2GS_PortDefense_Delete_Member_Req();
                        ProtoReader.NoteObject(deleteMemberReq, reader);
                        obj = deleteMemberReq;
                    }
                    // A later occurrence of field 1 overwrites an earlier one, matching protobuf's
                    // last-value-wins rule for scalar fields.
                    obj.teamID = reader.ReadInt32();
                    continue;
                case 2:
                    if ((object)obj == null)
                    {
                        rennotia.C2GS_PortDefense_Delete_Member_Req deleteMemberReq = new rennotia.C2GS_PortDefense_Delete_Member_Req();
                        ProtoReader.NoteObject(deleteMemberReq, reader);
                        obj = deleteMemberReq;
                    }
                    obj.memberID = reader.ReadInt32();
                    continue;
                // Unknown field numbers are still consumed with SkipField so the reader lands on
                // the next header. A message carrying extra fields therefore decodes without
                // error, and those fields are dropped.
                default:
                    if ((object)obj == null)
                    {
                        rennotia.C2GS_PortDefense_Delete_Member_Req deleteMemberReq = new rennotia.C2GS_PortDefense_Delete_Member_Req();
                        ProtoReader.NoteObject(deleteMemberReq, reader);
                        obj = deleteMemberReq;
                    }
                    reader.SkipField();
                    continue;
            }
        }
        // This point is reached with obj still null only when the input had no fields at all. An
        // empty message therefore decodes to a default instance rather than null.
        if ((object)obj == null)
        {
            rennotia.C2GS_PortDefense_Delete_Member_Req deleteMemberReq = new rennotia.C2GS_PortDefense_Delete_Member_Req();
            ProtoReader.NoteObject(deleteMemberReq, reader);
            obj = deleteMemberReq;
        }
        return obj;
    }

    /// <summary>
    /// errorCode is always written. orderId is written whenever it is non-null, so an empty string
    /// still goes out as a zero-length field. payStatus is written only when it is non-zero.
    /// </summary>
    private static void WriteGS2C_Pay_Get_Dordano_Status_Res(rennotia.GS2C_Pay_Get_Dordano_Status_Res obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(rennotia.GS2C_Pay_Get_Dordano_Status_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Pay_Get_Dordano_Status_Res), obj.GetType());
        int num1 = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        string s = obj.orderId;
        if (s != null)
        {
            // Field 2 with the String (length-delimited) wire type gives header byte 0x12,
            // followed by the byte length and the UTF-8 bytes. For example, "A1" becomes 12 02 41
            // 31.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(s, writer);
        }
        int num2 = obj.payStatus;
        // When payStatus is 0, nothing is emitted. Decoding then never touches payStatus, which
        // keeps whatever value the receiving instance already holds.
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
    }

    /// <summary>
    /// Dispatches fields 1 to 3 onto errorCode, orderId and payStatus. Each branch first guarantees
    /// an instance, so the order in which fields arrive does not matter.
    /// </summary>
    private static rennotia.GS2C_Pay_Get_Dordano_Status_Res ReadGS2C_Pay_Get_Dordano_Status_Res(rennotia.GS2C_Pay_Get_Dordano_Status_Res obj, ProtoReader reader)
    {
        int key;
        while ((key = reader.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        rennotia.GS2C_Pay_Get_Dordano_Status_Res payGetDordanoStatusRes = new rennotia.GS2C_Pay_Get_Dordano_Status_Res();
                        ProtoReader.NoteObject(payGetDordanoStatusRes, reader);
                        obj = payGetDordanoStatusRes;
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if ((object)obj == null)
                    {
                        rennotia.GS2C_Pay_Get_Dordano_Status_Res payGetDordanoStatusRes = new rennotia.GS2C_Pay_Get_Dordano_Status_Res();
                        ProtoReader.NoteObject(payGetDordanoStatusRes, reader);
                        obj = payGetDordanoStatusRes;
                    }
                    // The alias refers to the same instance as obj. The string is read before the
                    // assignment so the reader advances past field 2 even when nothing is stored.
                    rennotia.GS2C_Pay_Get_Dordano_Status_Res payGetDordanoStatusRes1 = obj;
                    string str = reader.ReadString();
                    // orderId is replaced only by a non-null result, so a null read leaves the
                    // previous value in place.
                    if (str != null)
                    {
                        payGetDordanoStatusRes1.orderId = str;
                        continue;
                    }
                    continue;
                case 3:
                    if ((object)obj == null)
                    {
                        rennotia.GS2C_Pay_Get_Dordano_Status_Res payGetDordanoStatusRes = new rennotia.GS2C_Pay_Get_Dordano_Status_Res();
                        ProtoReader.NoteObject(payGetDordanoStatusRes, reader);
                        obj = payGetDordanoStatusRes;
                    }
                    // A payStatus absent from the input is never assigned here, which pairs with
                    // the writer's omission of zero.
                    obj.payStatus = reader.ReadInt32();
                    continue;
                default:
                    if ((object)obj == null)
                    {
                        rennotia.GS2C_Pay_Get_Dordano_Status_Res payGetDordanoStatusRes = new rennotia.GS2C_Pay_Get_Dordano_Status_Res();
                        ProtoReader.NoteObject(payGetDordanoStatusRes, reader);
                        obj = payGetDordanoStatusRes;
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if ((object)obj == null)
        {
            rennotia.GS2C_Pay_Get_Dordano_Status_Res payGetDordanoStatusRes = new rennotia.GS2C_Pay_Get_Dordano_Status_Res();
            ProtoReader.NoteObject(payGetDordanoStatusRes, reader);
            obj = payGetDordanoStatusRes;
        }
        return obj;
    }

    /// <summary>
    /// errorCode is always written, while freeAddNum and consumeMoney are written only when
    /// non-zero. Example: errorCode 0, freeAddNum 0 and consumeMoney 50 encode as 08 00 18 32, and
    /// field 2 is absent.
    /// </summary>
    private static void WriteGS2C_Add_Role_Current_Life_Use_Res(rennotia.GS2C_Add_Role_Current_Life_Use_Res obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(rennotia.GS2C_Add_Role_Current_Life_Use_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Add_Role_Current_Life_Use_Res), obj.GetType());
        int num1 = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        int num2 = obj.freeAddNum;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        int num3 = obj.consumeMoney;
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num3, writer);
        }
    }

    /// <summary>
    /// Reads errorCode, freeAddNum and consumeMoney from fields 1, 2 and 3. Any other field is
    /// skipped, and an input with no fields still returns a new instance.
    /// </summary>
    private static rennotia.GS2C_Add_Role_Current_Life_Use_Res ReadGS2C_Add_Role_Current_Life_Use_Res(rennotia.GS2C_Add_Role_Current_Life_Use_Res obj, ProtoReader reader)
    {
        int key;
        while ((key = reader.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        rennotia.GS2C_Add_Role_Current_Life_Use_Res currentLifeUseRes = new rennotia.GS2C_Add_Role_Current_Life_Use_Res();
                        ProtoReader.NoteObject(currentLifeUseRes, reader);
                        obj = currentLifeUseRes;
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if ((object)obj == null)
                    {
                        rennotia.GS2C_Add_Role_Current_Life_Use_Res currentLifeUseRes = new rennotia.GS2C_Add_Role_Current_Life_Use_Res();
                        ProtoReader.NoteObject(currentLifeUseRes, reader);
                        obj = currentLifeUseRes;
                    }
                    obj.freeAddNum = reader.ReadInt32();
                    continue;
                case 3:
                    if ((object)obj == null)
                    {
                        rennotia.GS2C_Add_Role_Current_Life_Use_Res currentLifeUseRes = new rennotia.GS2C_Add_Role_Current_Life_Use_Res();
                        ProtoReader.NoteObject(currentLifeUseRes, reader);
                        obj = currentLifeUseRes;
                    }
                    // consumeMoney is read as a plain int32 varint, so a value sent as negative
                    // arrives intact even though it took ten bytes on the wire.
                    obj.consumeMoney = reader.ReadInt32();
                    continue;
                default:
                    if ((object)obj == null)
                    {
                        rennotia.GS2C_Add_Role_Current_Life_Use_Res currentLifeUseRes = new rennotia.GS2C_Add_Role_Current_Life_Use_Res();
                        ProtoReader.NoteObject(currentLifeUseRes, reader);
                        obj = currentLifeUseRes;
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if ((object)obj == null)
        {
            rennotia.GS2C_Add_Role_Current_Life_Use_Res currentLifeUseRes = new rennotia.GS2C_Add_Role_Current_Life_Use_Res();
            ProtoReader.NoteObject(currentLifeUseRes, reader);
            obj = currentLifeUseRes;
        }
        return obj;
    }

    /// <summary>
    /// errorCode is always written, and roleWarshipId only when non-zero. Each element of
    /// itemPackList then becomes its own field-3 entry. A null list stops the method early, and an
    /// empty list writes no field-3 bytes.
    /// </summary>
    private static void WritePack_Warship_Change_Equipment_Res(rennotia.Pack_Warship_Change_Equipment_Res obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(rennotia.Pack_Warship_Change_Equipment_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Warship_Change_Equipment_Res), obj.GetType());
        int num1 = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        int num2 = obj.roleWarshipId;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num2, writer);
        }
        List<rennotia.Item_Pack> itemPackList = obj.itemPackList;
        // The early return works only because itemPackList is the last field. A field added after
        // it would be skipped whenever the list is null, so it would have to be written before
        // this check.
        if (itemPackList == null)
            return;
        List<rennotia.Item_Pack> item_PackList = itemPackList;
        using (List<rennotia.Item_Pack>.Enumerator enumerator = item_PackList.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                rennotia.Item_Pack current = enumerator.Current;
                // The repeated message is written unpacked: each element gets its own field-3
                // header (byte 0x1A) and its own length prefix.
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested message so its bytes are
                // length-prefixed. Each StartSubItem must be closed by EndSubItem with the same
                // token before the next element starts.
                SubItemToken token = ProtoWriter.StartSubItem((object)current, writer);
                WriteItem_Pack(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads errorCode, roleWarshipId and a run of field-3 Item_Pack entries. The nested elements
    /// are decoded by ReadItem_Pack inside sub-item brackets.
    /// </summary>
    private static rennotia.Pack_Warship_Change_Equipment_Res ReadPack_Warship_Change_Equipment_Res(rennotia.Pack_Warship_Change_Equipment_Res obj, ProtoReader reader)
    {
        int key;
        while ((key = reader.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        rennotia.Pack_Warship_Change_Equipment_Res changeEquipmentRes = new rennotia.Pack_Warship_Change_Equipment_Res();
                        ProtoReader.NoteObject(changeEquipmentRes, reader);
                        obj = changeEquipmentRes;
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if ((object)obj == null)
                    {
                        rennotia.Pack_Warship_Change_Equipment_Res changeEquipmentRes = new rennotia.Pack_Warship_Change_Equipment_Res();
                        ProtoReader.NoteObject(changeEquipmentRes, reader);
                        obj = changeEquipmentRes;
                    }
                    obj.roleWarshipId = reader.ReadInt32();
                    continue;
                case 3:
                    if ((object)obj == null)
                    {
                        rennotia.Pack_Warship_Change_Equipment_Res changeEquipmentRes = new rennotia.Pack_Warship_Change_Equipment_Res();
                        ProtoReader.NoteObject(changeEquipmentRes, reader);
                        obj = changeEquipmentRes;
                    }
                    List<rennotia.Item_Pack> itemPackList = obj.itemPackList;
                    if (itemPackList == null)
                        itemPackList = new List<rennotia.Item_Pack>();
                    // The current field number is kept so the do-while loop below can keep
                    // consuming entries that repeat the same field.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // StartSubItem limits the reader to the nested message's length, so
                        // ReadItem_Pack's own header loop stops at the element boundary.
                        // EndSubItem then returns to the outer message.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes every element a newly created Item_Pack rather than
                        // an update of an existing one.
                        rennotia.Item_Pack itemPack = ReadItem_Pack((rennotia.Item_Pack)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        itemPackList.Add(itemPack);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                default:
                    if ((object)obj == null)
                    {
                        rennotia.Pack_Warship_Change_Equipment_Res changeEquipmentRes = new rennotia.Pack_Warship_Change_Equipment_Res();
                        ProtoReader.NoteObject(changeEquipmentRes, reader);
                        obj = changeEquipmentRes;
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if ((object)obj == null)
        {
            rennotia.Pack_Warship_Change_Equipment_Res changeEquipmentRes = new rennotia.Pack_Warship_Change_Equipment_Res();
            ProtoReader.NoteObject(changeEquipmentRes, reader);
            obj = changeEquipmentRes;
        }
        return obj;
    }

    /// <summary>
    /// Writes errorCode and roleId as fields 1 and 2, both unconditionally. A response with both
    /// values zero is still the four bytes 08 00 10 00.
    /// </summary>
    private static void WriteGS2C_Delete_Friend_Res(rennotia.GS2C_Delete_Friend_Res obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(rennotia.GS2C_Delete_Friend_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Delete_Friend_Res), obj.GetType());
        int num1 = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        int num2 = obj.roleId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num2, writer);
    }

    /// <summary>
    /// Reads errorCode and roleId, with the same lazy creation and unknown-field skipping as the
    /// other readers in this class.
    /// </summary>
    private static rennotia.GS2C_Delete_Friend_Res ReadGS2C_Delete_Friend_Res(rennotia.GS2C_Delete_Friend_Res obj, ProtoReader reader)
    {
        int key;
        while ((key = reader.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        rennotia.GS2C_Delete_Friend_Res gsDeleteFriendRes = new rennotia.GS2C_Delete_Friend_Res();
                        ProtoReader.NoteObject(gsDeleteFriendRes, reader);
                        obj = gsDeleteFriendRes;
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if ((object)obj == null)
                    {
                        rennotia.GS2C_Delete_Friend_Res gsDeleteFriendRes = new rennotia.GS2C_Delete_Friend_Res();
                        ProtoReader.NoteObject(gsDeleteFriendRes, reader);
                        obj = gsDeleteFriendRes;
                    }
                    obj.roleId = reader.ReadInt32();
                    continue;
                default:
                    if ((object)obj == null)
                    {
                        rennotia.GS2C_Delete_Friend_Res gsDeleteFriendRes = new rennotia.GS2C_Delete_Friend_Res();
                        ProtoReader.NoteObject(gsDeleteFriendRes, reader);
                        obj = gsDeleteFriendRes;
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if ((object)obj == null)
        {
            rennotia.GS2C_Delete_Friend_Res gsDeleteFriendRes = new rennotia.GS2C_Delete_Friend_Res();
            ProtoReader.NoteObject(gsDeleteFriendRes, reader);
            obj = gsDeleteFriendRes;
        }
        return obj;
    }

    /// <summary>
    /// The only field is orderId. A null orderId writes nothing, leaving a zero-length message,
    /// while an empty string writes the two bytes 0A 00.
    /// </summary>
    private static void WriteC2GS_Pay_Get_Status_Req(rennotia.C2GS_Pay_Get_Status_Req obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(rennotia.C2GS_Pay_Get_Status_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Pay_Get_Status_Req), obj.GetType());
        string s = obj.orderId;
        // The early return is possible because orderId is the sole field. Any field added later
        // would need to be written before this return.
        if (s == null)
            return;
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(s, writer);
    }

    /// <summary>
    /// Maps field 1 to orderId, ignoring a null string. Every other field number is skipped.
    /// </summary>
    private static rennotia.C2GS_Pay_Get_Status_Req ReadC2GS_Pay_Get_Status_Req(rennotia.C2GS_Pay_Get_Status_Req obj, ProtoReader reader)
    {
        int key;
        while ((key = reader.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        rennotia.C2GS_Pay_Get_Status_Req payGetStatusReq = new rennotia.C2GS_Pay_Get_Status_Req();
                        ProtoReader.NoteObject(payGetStatusReq, reader);
                        obj = payGetStatusReq;
                    }
                    rennotia.C2GS_Pay_Get_Status_Req payGetStatusReq1 = obj;
                    string str = reader.ReadString();
                    if (str != null)
                    {
                        payGetStatusReq1.orderId = str;
                        continue;
                    }
                    continue;
                default:
                    if ((object)obj == null)
                    {
                        rennotia.C2GS_Pay_Get_Status_Req payGetStatusReq = new rennotia.C2GS_Pay_Get_Status_Req();
                        ProtoReader.NoteObject(payGetStatusReq, reader);
                        obj = payGetStatusReq;
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if ((object)obj == null)
        {
            rennotia.C2GS_Pay_Get_Status_Req payGetStatusReq = new rennotia.C2GS_Pay_Get_Status_Req();
            ProtoReader.NoteObject(payGetStatusReq, reader);
            obj = payGetStatusReq;
        }
        return obj;
    }

    /// <summary>
    /// The single field, errorCode, is written even when zero, so the smallest encoding is 08 00
    /// rather than an empty message.
    /// </summary>
    private static void WritePack_Use_Item_Res(rennotia.Pack_Use_Item_Res obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(rennotia.Pack_Use_Item_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Use_Item_Res), obj.GetType());
        int num = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
    }

    /// <summary>
    /// Decodes only errorCode from field 1. Everything else is skipped, and a missing field 1
    /// leaves the value the new instance starts with.
    /// </summary>
    private static rennotia.Pack_Use_Item_Res ReadPack_Use_Item_Res(rennotia.Pack_Use_Item_Res obj, ProtoReader reader)
    {
        int key;
        while ((key = reader.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        rennotia.Pack_Use_Item_Res packUseItemRes = new rennotia.Pack_Use_Item_Res();
                        ProtoReader.NoteObject(packUseItemRes, reader);
                        obj = packUseItemRes;
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
                default:
                    if ((object)obj == null)
                    {
                        rennotia.Pack_Use_Item_Res packUseItemRes = new rennotia.Pack_Use_Item_Res();
                        ProtoReader.NoteObject(packUseItemRes, reader);
                        obj = packUseItemRes;
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if ((object)obj == null)
        {
            rennotia.Pack_Use_Item_Res packUseItemRes = new rennotia.Pack_Use_Item_Res();
            ProtoReader.NoteObject(packUseItemRes, reader);
            obj = packUseItemRes;
        }
        return obj;
    }

    /// <summary>
    /// Same shape as the other errorCode-only responses: field 1 is always present, so a zero
    /// errorCode is sent explicitly.
    /// </summary>
    private static void WriteElite_Copy_Refresh_Res(rennotia.Elite_Copy_Refresh_Res obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(rennotia.Elite_Copy_Refresh_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Elite_Copy_Refresh_Res), obj.GetType());
        int num = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
    }

    /// <summary>
    /// Reads field 1 into errorCode. The final block guarantees a returned instance even for an
    /// empty input.
    /// </summary>
    private static rennotia.Elite_Copy_Refresh_Res ReadElite_Copy_Refresh_Res(rennotia.Elite_Copy_Refresh_Res obj, ProtoReader reader)
    {
        int key;
        while ((key = reader.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        rennotia.Elite_Copy_Refresh_Res eliteCopyRefreshRes = new rennotia.Elite_Copy_Refresh_Res();
                        ProtoReader.NoteObject(eliteCopyRefreshRes, reader);
                        obj = eliteCopyRefreshRes;
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
                default:
                    if ((object)obj == null)
                    {
                        rennotia.Elite_Copy_Refresh_Res eliteCopyRefreshRes = new rennotia.Elite_Copy_Refresh_Res();
                        ProtoReader.NoteObject(eliteCopyRefreshRes, reader);
                        obj = eliteCopyRefreshRes;
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if ((object)obj == null)
        {
            rennotia.Elite_Copy_Refresh_Res eliteCopyRefreshRes = new rennotia.Elite_Copy_Refresh_Res();
            ProtoReader.NoteObject(eliteCopyRefreshRes, reader);
            obj = eliteCopyRefreshRes;
        }
        return obj;
    }

    /// <summary>
    /// The type has no serialized fields, so the output is empty after the subtype check. The check
    /// still rejects derived instances.
    /// </summary>
    private static void WriteC2GS_Battle_Log_View_All_Req(rennotia.C2GS_Battle_Log_View_All_Req obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(rennotia.C2GS_Battle_Log_View_All_Req))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Battle_Log_View_All_Req), obj.GetType());
    }

    /// <summary>
    /// With no known fields there is no switch. Every incoming field is skipped, and the loop only
    /// advances the reader to the end of the message.
    /// </summary>
    private static rennotia.C2GS_Battle_Log_View_All_Req ReadC2GS_Battle_Log_View_All_Req(rennotia.C2GS_Battle_Log_View_All_Req obj, ProtoReader reader)
    {
        int key;
        while ((key = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created on the first field seen, and again after the loop if none
            // arrived, so the result is never null.
            if ((object)obj == null)
            {
                rennotia.C2GS_Battle_Log_View_All_Req viewAllReq = new rennotia.C2GS_Battle_Log_View_All_Req();
                ProtoReader.NoteObject(viewAllReq, reader);
                obj = viewAllReq;
            }
            reader.SkipField();
        }
        if ((object)obj == null)
        {
            rennotia.C2GS_Battle_Log_View_All_Req viewAllReq = new rennotia.C2GS_Battle_Log_View_All_Req();
            ProtoReader.NoteObject(viewAllReq, reader);
            obj = viewAllReq;
        }
        return obj;
    }

    /// <summary>
    /// errorCode is always written. itemPack follows as nested field 2 (header 0x12) only when it
    /// is non-null, wrapped in sub-item tokens so it is length-prefixed.
    /// </summary>
    private static void WritePack_Sell_Item_Res(rennotia.Pack_Sell_Item_Res obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(rennotia.Pack_Sell_Item_Res))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Sell_Item_Res), obj.GetType());
        int num = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        rennotia.Item_Pack itemPack = obj.itemPack;
        // itemPack is the last field, which is why a null value can simply return. Any later field
        // would have to be written before this point.
        if (itemPack == null)
            return;
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        SubItemToken token = ProtoWriter.StartSubItem((object)itemPack, writer);
        WriteItem_Pack(itemPack, writer);
        ProtoWriter.EndSubItem(token, writer);
    }

    private static rennotia.Pack_Sell_Item_Res ReadPack_Sell_Item_Res(rennotia.Pack_Sell_Item_Res obj, ProtoReader reader)
    {
        int key;
        while ((key = reader.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        rennotia.Pack_Sell_Item_Res packSellItemRes = new rennotia.Pack_Sell_Item_Res();
                        ProtoReader.NoteObject(packSellItemRes, reader);
                        obj = packSellItemRes;
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if ((object)obj == null)
                    {
                        rennotia.Pack_Sell_Item_Res packSellItemRes = new rennotia.Pack_Sell_Item_Res();
                        ProtoReader.NoteObject(packSellItemRes, reader);
                        obj = packSellItemRes;
                    }
                    rennotia.Pack_Sell_Item_Res packSellItemRes1 = obj;
                    // The current itemPack, which may be null, is handed to ReadItem_Pack. The
                    // result is assigned back only when non-null, so a second field-2 occurrence
                    // also goes through whatever itemPack is stored at that moment.
                    rennotia.Item_Pack itemPack = obj.itemPack;
                    // The sub-item token confines ReadItem_Pack to the nested bytes. It must be
                    // closed with EndSubItem before the outer loop reads its next header.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    rennotia.Item_Pack item_Pack = ReadItem_Pack(itemPack, reader);
                    ProtoReader.EndSubItem(token, reader);
                    rennotia.Item_Pack pack = item_Pack;
                    if (item_Pack != null)
                    {
                        packSellItemRes1.itemPack = pack;
                        continue;
                    }
                    continue;
                default:
                    if ((object)obj == null)
                    {
                        rennotia.Pack_Sell_Item_Res packSellItemRes = new rennotia.Pack_Sell_Item_Res();
                        ProtoReader.NoteObject(packSellItemRes, reader);
                        obj = packSellItemRes;
                    }
                    reader.SkipField();
                    continue;
            }
        }
        if ((object)obj == null)
        {
            rennotia.Pack_Sell_Item_Res packSellItemRes = new rennotia.Pack_Sell_Item_Res();
            ProtoReader.NoteObject(packSellItemRes, reader);
            obj = packSellItemRes;
        }
        return obj;
    }

    /// <summary>
    /// id and amount are always written. name is written whenever it is non-null, even when empty.
    /// Every other string is written only when it is neither null nor empty, and every other int
    /// only when non-zero.
    /// </summary>
    private static void WriteBuyGoodsInfo(rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo obj, ProtoWriter writer)
    {
        if ((object)obj.GetType() != typeof(rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo), obj.GetType());
        int num1 = obj.id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num1, writer);
        string s1 = obj.name;
        if (s1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(s1, writer);
        }
        string s2 = obj.summary;
        // Unlike name, an empty summary emits nothing. After decoding, an empty summary therefore
        // cannot be told apart from one that was never set.
        if (s2 != null && !(s2 == ""))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(s2, writer);
        }
        string s3 = obj.icon;
        if (s3 != null && !(s3 == ""))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(s3, writer);
        }
        int num2 = obj.amount;
        // amount is written unconditionally, like id, so a zero amount is still present on the
        // wire as 28 00.
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.rebateAmount;
        // rebateAmount is skipped at zero. Example: amount 100 and rebateAmount 0 produce only 28
        // 64 for these two fields.
        if (num3 != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num3, writer);
        }
        string s4 = obj.buyTime;
        if (s4 != null && !(s4 == ""))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            ProtoWriter.WriteString(s4, writer);
        }
        int num4 = obj.handselItemId;
        if (num4 != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num4, writer);
        }
        int num5 = obj.handselItemNumber;
        if (num5 != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num5, writer);
        }
        string s5 = obj.handselItemName;
        if (s5 != null && !(s5 == ""))
        {
            // Field 10 still fits a one-byte header: (10 << 3) | 2 = 82, or 0x52.
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(s5, writer);
        }
        string s6 = obj.handselItemSummary;
        if (s6 != null && !(s6 == ""))
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            ProtoWriter.WriteString(s6, writer);
        }
        string s7 = obj.handselItemIcon;
        if (s7 != null && !(s7 == ""))
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            ProtoWriter.WriteString(s7, writer);
        }
        string s8 = obj.rebateBeginTime;
        if (s8 != null && !(s8 == ""))
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
            ProtoWriter.WriteString(s8, writer);
        }
        string s9 = obj.rebateEndTime;
        if (s9 != null && !(s9 == ""))
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            ProtoWriter.WriteString(s9, writer);
        }
        string s10 = obj.handselBeginTime;
        if (s10 != null && !(s10 == ""))
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            ProtoWriter.WriteString(s10, writer);
        }
        string s11 = obj.handselEndTime;
        // The inverted test with an early return handles the last field. Field 16 needs a two-byte
        // header, because (16 << 3) | 2 = 130 encodes as the varint 82 01. Field numbers above 15
        // no longer fit in one header byte.
        if (s11 == null || (s11 == ""))
            return;
        ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
        ProtoWriter.WriteString(s11, writer);
    }
}
