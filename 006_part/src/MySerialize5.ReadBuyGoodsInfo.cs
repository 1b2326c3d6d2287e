/*
 * Serializes several protobuf message types to and from protobuf-net readers and writers, with one
 * static Write method and one Read method per message type, as part of the MySerialize5 type
 * model. Each Read method reads field headers in a loop until the reader reports the end of the
 * current message or sub-item, and dispatches on the field number. It creates the target object
 * lazily, on the first field or at the end, and registers it with NoteObject before any value is
 * assigned. Each Write method first rejects subtypes through an exact type check, then writes its
 * fields in ascending field-number order. Messages that hold lists write each element as a
 * length-delimited sub-item, calling that element's own Write or Read between StartSubItem and
 * EndSubItem tokens.
 */
using System;

public sealed partial class MySerialize5 : ProtoBuf.Meta.TypeModel {

/// <summary>
/// Fills a BuyGoodsInfo from the current message scope. Pass null to get a new instance, or pass an
/// existing one to merge the input into it. Fields 1, 5, 6, 8 and 9 are read as Int32, and fields 2
/// to 4, 7 and 10 to 16 are read as strings. If a field number appears twice, the last value read
/// wins. A field that is absent from the input leaves whatever value the object already held.
/// </summary>
private static rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo ReadBuyGoodsInfo(rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo obj, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the field number of the next key, and returns 0 at the end
            // of this message or sub-item, which ends the loop. For example, key byte 0x12 gives
            // field number 0x12 >> 3 = 2 and wire type 0x12 & 7 = 2.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                    {
                        // The instance is created here, only when it is first needed, so that a
                        // caller-supplied object is merged into rather than replaced. The same
                        // lazy block is repeated in every case because any field may be the first
                        // one to arrive.
                        if (obj == null)
                        {
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp0;
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo _ = tmp0 = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                            // NoteObject registers the new instance with the reader before any of
                            // its fields are assigned.
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp0;
                        }
                        // Every case ends in continue. That jumps straight back to the while loop
                        // and bypasses the skip logic after the switch, so only unmatched field
                        // numbers reach that logic.
                        obj.id = source.ReadInt32();
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp1;
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo _ = tmp1 = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp1;
                        }
                        rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp2 = obj;
                        // If ReadString returns null, the existing name is left untouched, so a
                        // merged object keeps its old value. An empty string is not null and does
                        // overwrite it.
                        string tmp3 = source.ReadString();
                        if (tmp3 != null)
                        {
                            tmp2.name = tmp3;
                        }
                        continue;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp4;
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo _ = tmp4 = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp4;
                        }
                        rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp5 = obj;
                        // Uses the same null guard as name. Only a non-null read replaces summary.
                        string tmp6 = source.ReadString();
                        if (tmp6 != null)
                        {
                            tmp5.summary = tmp6;
                        }
                        continue;
                    }
                    case 4:
                    {
                        if (obj == null)
                        {
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp7;
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo _ = tmp7 = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp7;
                        }
                        rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp8 = obj;
                        // icon is stored exactly as the text that was read. Nothing here validates
                        // or interprets its content.
                        string tmp9 = source.ReadString();
                        if (tmp9 != null)
                        {
                            tmp8.icon = tmp9;
                        }
                        continue;
                    }
                    case 5:
                    {
                        if (obj == null)
                        {
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmpA;
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo _ = tmpA = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmpA;
                        }
                        // amount and rebateAmount, in field 6, are separate Int32 values. Nothing
                        // here relates one to the other.
                        obj.amount = source.ReadInt32();
                        continue;
                    }
                    case 6:
                    {
                        if (obj == null)
                        {
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmpB;
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo _ = tmpB = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmpB;
                        }
                        obj.rebateAmount = source.ReadInt32();
                        continue;
                    }
                    case 7:
                    {
                        if (obj == null)
                        {
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmpC;
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo _ = tmpC = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmpC;
                        }
                        // buyTime is kept as raw text. No date parsing happens during
                        // deserialization, so a malformed value passes through unchanged.
                        rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmpD = obj;
                        string tmpE = source.ReadString();
                        if (tmpE != null)
                        {
                            tmpD.buyTime = tmpE;
                        }
                        continue;
                    }
                    case 8:
                    {
                        if (obj == null)
                        {
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmpF;
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo _ = tmpF = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmpF;
                        }
                        // Fields 8 to 12 are read independently. Nothing here requires
                        // handselItemId to be present when the other handsel fields arrive, or the
                        // reverse.
                        obj.handselItemId = source.ReadInt32();
                        continue;
                    }
                    case 9:
                    {
                        if (obj == null)
                        {
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp10;
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo _ = tmp10 = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp10;
                        }
                        // handselItemNumber is read as a plain Int32. A negative number on the
                        // wire is stored as is.
                        obj.handselItemNumber = source.ReadInt32();
                        continue;
                    }
                    case 10:
                    {
                        if (obj == null)
                        {
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp11;
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo _ = tmp11 = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp11;
                        }
                        rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp12 = obj;
                        string tmp13 = source.ReadString();
                        if (tmp13 != null)
                        {
                            tmp12.handselItemName = tmp13;
                        }
                        continue;
                    }
                    case 11:
                    {
                        if (obj == null)
                        {
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp14;
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo _ = tmp14 = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp14;
                        }
                        rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp15 = obj;
                        string tmp16 = source.ReadString();
                        if (tmp16 != null)
                        {
                            // As with the other string fields, a null read does not clear a
                            // previously held handselItemSummary.
                            tmp15.handselItemSummary = tmp16;
                        }
                        continue;
                    }
                    case 12:
                    {
                        if (obj == null)
                        {
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp17;
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo _ = tmp17 = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp17;
                        }
                        rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp18 = obj;
                        string tmp19 = source.ReadString();
                        if (tmp19 != null)
                        {
                            tmp18.handselItemIcon = tmp19;
                        }
                        continue;
                    }
                    case 13:
                    {
                        if (obj == null)
                        {
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp1A;
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo _ = tmp1A = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp1A;
                        }
                        rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp1B = obj;
                        string tmp1C = source.ReadString();
                        if (tmp1C != null)
                        {
                            // The begin and end times are separate string fields, 13 and 14. No
                            // ordering between them is checked, so an end before a begin passes
                            // through unchanged.
                            tmp1B.rebateBeginTime = tmp1C;
                        }
                        continue;
                    }
                    case 14:
                    {
                        if (obj == null)
                        {
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp1D;
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo _ = tmp1D = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp1D;
                        }
                        rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp1E = obj;
                        string tmp1F = source.ReadString();
                        if (tmp1F != null)
                        {
                            tmp1E.rebateEndTime = tmp1F;
                        }
                        continue;
                    }
                    case 15:
                    {
                        if (obj == null)
                        {
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp20;
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo _ = tmp20 = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp20;
                        }
                        rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp21 = obj;
                        string tmp22 = source.ReadString();
                        if (tmp22 != null)
                        {
                            // Fields 15 and 16 follow the same null-guarded pattern as 13 and 14.
                            tmp21.handselBeginTime = tmp22;
                        }
                        continue;
                    }
                    case 16:
                    {
                        if (obj == null)
                        {
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp23;
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo _ = tmp23 = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp23;
                        }
                        rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp24 = obj;
                        string tmp25 = source.ReadString();
                        if (tmp25 != null)
                        {
                            tmp24.handselEndTime = tmp25;
                        }
                        continue;
                    }
                }
                // Reached only for field numbers with no case, for example 17 or higher. The
                // object is still created here so the method does not return null when the message
                // holds only unknown fields.
                if (obj == null)
                {
                    rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp26;
                    rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo _ = tmp26 = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                    global::ProtoBuf.ProtoReader.NoteObject(_, source);
                    obj = tmp26;
                }
                // SkipField consumes the unknown field's payload according to its wire type.
                // Without it, the payload bytes would be parsed as the next header.
                source.SkipField();
            }
            // With an empty message and a null argument, the loop never assigns obj. Creating it
            // here means the method never returns null.
            if (obj == null) {
                rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp27;
                rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo _ = tmp27 = new rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo();
                global::ProtoBuf.ProtoReader.NoteObject(_, source);
                obj = tmp27;
            }
            return obj;
        }

/// <summary>
/// Writes errorCode as field 1 every time, even when it is zero. Then writes each goods element as
/// a separate length-delimited field 2.
/// </summary>
private static void WriteGS2C_ItemMall_Get_Goods_Res(rennotia.GS2C_ItemMall_Get_Goods_Res obj, ProtoBuf.ProtoWriter writer)
        {
            // Compares exact types, so an instance of a subclass throws through
            // ThrowUnexpectedSubtype instead of being written with only the base fields. If obj is
            // null, the GetType call throws NullReferenceException.
            if (((object)obj).GetType() != typeof(rennotia.GS2C_ItemMall_Get_Goods_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_ItemMall_Get_Goods_Res), ((object)obj).GetType());
            int tmp56 = obj.errorCode;
            // Field 1 with the Variant wire type gives key byte 0x08. An errorCode of 0 still
            // costs two bytes, 08 00. A negative code takes ten bytes for the value, because Int32
            // varints are sign-extended to 64 bits.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp56, writer);
            System.Collections.Generic.List<rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo> tmp58 = obj.goods;
            // A null list writes nothing for field 2, so the reader cannot tell it apart from an
            // empty list.
            if (tmp58 != null) {
                foreach (rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp57 in tmp58) {
                    // Each element gets its own header with key byte 0x12, so the list goes out as
                    // repeated, non-packed entries. StartSubItem and EndSubItem let the writer put
                    // the element's byte length in front of the body that WriteBuyGoodsInfo
                    // writes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp57, writer);
                    WriteBuyGoodsInfo(tmp57, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

/// <summary>
/// Reads errorCode from field 1 and BuyGoodsInfo elements from field 2, and skips any other field.
/// Pass null to get a new instance.
/// </summary>
private static rennotia.GS2C_ItemMall_Get_Goods_Res ReadGS2C_ItemMall_Get_Goods_Res(rennotia.GS2C_ItemMall_Get_Goods_Res obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                    {
                        if (obj == null)
                        {
                            rennotia.GS2C_ItemMall_Get_Goods_Res tmp28;
                            rennotia.GS2C_ItemMall_Get_Goods_Res _ = tmp28 = new rennotia.GS2C_ItemMall_Get_Goods_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp28;
                        }
                        // If several field 1 entries appear, the last one wins.
                        obj.errorCode = source.ReadInt32();
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            rennotia.GS2C_ItemMall_Get_Goods_Res tmp29;
                            rennotia.GS2C_ItemMall_Get_Goods_Res _ = tmp29 = new rennotia.GS2C_ItemMall_Get_Goods_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp29;
                        }
                        System.Collections.Generic.List<rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo> tmp2A = obj.goods;
                        if (tmp2A == null) tmp2A = new System.Collections.Generic.List<rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo>();
                        // The current field number is saved so that the do-while can consume
                        // consecutive entries with the same number without going back through the
                        // switch.
                        int tmp2B = source.FieldNumber;
                        do {
                            System.Collections.Generic.List<rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo> tmp2C = tmp2A;
                            // StartSubItem limits the reader to this element's length-prefixed
                            // bytes. As a result, ReadBuyGoodsInfo sees a header of 0 at the
                            // element's end instead of running into the parent's next field.
                            // EndSubItem then restores the outer limit.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes ReadBuyGoodsInfo build a new instance for each
                            // element, so even a zero-length element yields a non-null entry.
                            rennotia.GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo tmp2D = ReadBuyGoodsInfo(null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            tmp2C.Add(tmp2D);
                        } while (source.TryReadFieldHeader(tmp2B));
                        continue;
                    }
                }
                // Handles unknown fields such as number 3. The object is created and the field is
                // skipped, exactly as in the other Read methods.
                if (obj == null)
                {
                    rennotia.GS2C_ItemMall_Get_Goods_Res tmp2E;
                    rennotia.GS2C_ItemMall_Get_Goods_Res _ = tmp2E = new rennotia.GS2C_ItemMall_Get_Goods_Res();
                    global::ProtoBuf.ProtoReader.NoteObject(_, source);
                    obj = tmp2E;
                }
                source.SkipField();
            }
            // Covers a zero-length message with a null argument, so the caller always receives an
            // instance.
            if (obj == null) {
                rennotia.GS2C_ItemMall_Get_Goods_Res tmp2F;
                rennotia.GS2C_ItemMall_Get_Goods_Res _ = tmp2F = new rennotia.GS2C_ItemMall_Get_Goods_Res();
                global::ProtoBuf.ProtoReader.NoteObject(_, source);
                obj = tmp2F;
            }
            return obj;
        }

/// <summary>
/// Writes both Int32 fields every time, zero included. A default-valued instance therefore encodes
/// as 08 00 10 00.
/// </summary>
private static void WriteRole_Formation_Location(rennotia.Role_Formation_Location obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(rennotia.Role_Formation_Location)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_Formation_Location), ((object)obj).GetType());
            int tmp0 = obj.roleFormationLocationId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp0, writer);
            // Field 2 with the Variant wire type gives key byte 0x10.
            int tmp1 = obj.roleWarShipId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
        }

/// <summary>
/// Reads roleFormationLocationId from field 1 and roleWarShipId from field 2. Other numbers are
/// skipped, and a repeated number keeps the last value.
/// </summary>
private static rennotia.Role_Formation_Location ReadRole_Formation_Location(rennotia.Role_Formation_Location obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                    {
                        if (obj == null)
                        {
                            rennotia.Role_Formation_Location tmp30;
                            rennotia.Role_Formation_Location _ = tmp30 = new rennotia.Role_Formation_Location();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp30;
                        }
                        obj.roleFormationLocationId = source.ReadInt32();
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            rennotia.Role_Formation_Location tmp31;
                            rennotia.Role_Formation_Location _ = tmp31 = new rennotia.Role_Formation_Location();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp31;
                        }
                        obj.roleWarShipId = source.ReadInt32();
                        continue;
                    }
                }
                // Only unmatched field numbers reach this point, because both cases end in
                // continue.
                if (obj == null)
                {
                    rennotia.Role_Formation_Location tmp32;
                    rennotia.Role_Formation_Location _ = tmp32 = new rennotia.Role_Formation_Location();
                    global::ProtoBuf.ProtoReader.NoteObject(_, source);
                    obj = tmp32;
                }
                source.SkipField();
            }
            // Creates the instance when the input had no fields at all and the caller passed null.
            if (obj == null) {
                rennotia.Role_Formation_Location tmp33;
                rennotia.Role_Formation_Location _ = tmp33 = new rennotia.Role_Formation_Location();
                global::ProtoBuf.ProtoReader.NoteObject(_, source);
                obj = tmp33;
            }
            return obj;
        }

/// <summary>
/// The message has no fields. After the exact-type check nothing is written, so the encoded body is
/// zero bytes long.
/// </summary>
private static void WriteEquipment_Get_Cooling_Req(rennotia.Equipment_Get_Cooling_Req obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(rennotia.Equipment_Get_Cooling_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Get_Cooling_Req), ((object)obj).GetType());
        }

/// <summary>
/// No field number is known for this type, so the switch has only a default branch, and every
/// incoming field is skipped.
/// </summary>
private static rennotia.Equipment_Get_Cooling_Req ReadEquipment_Get_Cooling_Req(rennotia.Equipment_Get_Cooling_Req obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    default:
                    {
                        if (obj == null)
                        {
                            rennotia.Equipment_Get_Cooling_Req tmp34;
                            rennotia.Equipment_Get_Cooling_Req _ = tmp34 = new rennotia.Equipment_Get_Cooling_Req();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp34;
                        }
                        source.SkipField();
                        // break leaves the switch, not the loop. The while then reads the next
                        // header, so all fields are consumed until ReadFieldHeader returns 0.
                        break;
                    }
                }
            }
            // With zero-length input the loop never runs, and the instance is created here
            // instead.
            if (obj == null) {
                rennotia.Equipment_Get_Cooling_Req tmp35;
                rennotia.Equipment_Get_Cooling_Req _ = tmp35 = new rennotia.Equipment_Get_Cooling_Req();
                global::ProtoBuf.ProtoReader.NoteObject(_, source);
                obj = tmp35;
            }
            return obj;
        }

/// <summary>
/// Writes roleID and seaID unconditionally as Int32 varints. For example, roleID = 300 encodes as
/// 08 AC 02: the low seven bits 0x2C get the continuation bit to become 0xAC, and 300 &gt;&gt; 7 =
/// 2 follows.
/// </summary>
private static void WriteC2GS_Copy_List_Req(rennotia.C2GS_Copy_List_Req obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(rennotia.C2GS_Copy_List_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Copy_List_Req), ((object)obj).GetType());
            int tmp36 = obj.roleID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp36, writer);
            int tmp37 = obj.seaID;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp37, writer);
        }

/// <summary>
/// Reads roleID from field 1 and seaID from field 2, and skips any other field. Pass null to get a
/// new instance.
/// </summary>
private static rennotia.C2GS_Copy_List_Req ReadC2GS_Copy_List_Req(rennotia.C2GS_Copy_List_Req obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                    {
                        if (obj == null)
                        {
                            rennotia.C2GS_Copy_List_Req tmp38;
                            rennotia.C2GS_Copy_List_Req _ = tmp38 = new rennotia.C2GS_Copy_List_Req();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp38;
                        }
                        obj.roleID = source.ReadInt32();
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            rennotia.C2GS_Copy_List_Req tmp39;
                            rennotia.C2GS_Copy_List_Req _ = tmp39 = new rennotia.C2GS_Copy_List_Req();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp39;
                        }
                        obj.seaID = source.ReadInt32();
                        continue;
                    }
                }
                // Only unmatched field numbers reach this point. The instance is still created so
                // that an input made only of unknown fields yields an object.
                if (obj == null)
                {
                    rennotia.C2GS_Copy_List_Req tmp3A;
                    rennotia.C2GS_Copy_List_Req _ = tmp3A = new rennotia.C2GS_Copy_List_Req();
                    global::ProtoBuf.ProtoReader.NoteObject(_, source);
                    obj = tmp3A;
                }
                source.SkipField();
            }
            if (obj == null) {
                rennotia.C2GS_Copy_List_Req tmp3B;
                rennotia.C2GS_Copy_List_Req _ = tmp3B = new rennotia.C2GS_Copy_List_Req();
                global::ProtoBuf.ProtoReader.NoteObject(_, source);
                obj = tmp3B;
            }
            return obj;
        }

/// <summary>
/// This type has no fields either. Only the type check runs, and the output body is empty.
/// </summary>
private static void WriteC2GS_Technology_GetTechnology_Req(rennotia.C2GS_Technology_GetTechnology_Req obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(rennotia.C2GS_Technology_GetTechnology_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Technology_GetTechnology_Req), ((object)obj).GetType());
        }

/// <summary>
/// Every field is treated as unknown and skipped. The result is a new instance unless the caller
/// passed one in.
/// </summary>
private static rennotia.C2GS_Technology_GetTechnology_Req ReadC2GS_Technology_GetTechnology_Req(rennotia.C2GS_Technology_GetTechnology_Req obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    default:
                    {
                        if (obj == null)
                        {
                            rennotia.C2GS_Technology_GetTechnology_Req tmp3C;
                            rennotia.C2GS_Technology_GetTechnology_Req _ = tmp3C = new rennotia.C2GS_Technology_GetTechnology_Req();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp3C;
                        }
                        source.SkipField();
                        break;
                    }
                }
            }
            if (obj == null) {
                rennotia.C2GS_Technology_GetTechnology_Req tmp3D;
                rennotia.C2GS_Technology_GetTechnology_Req _ = tmp3D = new rennotia.C2GS_Technology_GetTechnology_Req();
                global::ProtoBuf.ProtoReader.NoteObject(_, source);
                obj = tmp3D;
            }
            return obj;
        }

/// <summary>
/// Unlike the Int32 writers above, this method leaves out zero values. A portID of 0 or a flourish
/// of 0 writes no field at all, so a reader keeps whatever the target object already holds for that
/// field.
/// </summary>
private static void WritePort_Info(rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info), ((object)obj).GetType());
            int tmp3E = obj.portID;
            if (tmp3E != 0) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(tmp3E, writer);
            }
            // flourish is 64-bit and written as an Int64 varint. For example, 150 encodes as key
            // 0x10 followed by 96 01.
            long tmp3F = obj.flourish;
            if (tmp3F != 0L) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt64(tmp3F, writer);
            }
        }

/// <summary>
/// Reads portID from field 1 as Int32 and flourish from field 2 as Int64, and skips anything else.
/// </summary>
private static rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info ReadPort_Info(rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                    {
                        if (obj == null)
                        {
                            rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info tmp40;
                            rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info _ = tmp40 = new rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp40;
                        }
                        obj.portID = source.ReadInt32();
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info tmp41;
                            rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info _ = tmp41 = new rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp41;
                        }
                        // ReadInt64 matches the Int64 writer, so a field 2 value beyond the Int32
                        // range is read back intact.
                        obj.flourish = source.ReadInt64();
                        continue;
                    }
                }
                // Handles field numbers with no case. The object is created first so the result is
                // never null, then the payload is skipped.
                if (obj == null)
                {
                    rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info tmp42;
                    rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info _ = tmp42 = new rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info();
                    global::ProtoBuf.ProtoReader.NoteObject(_, source);
                    obj = tmp42;
                }
                source.SkipField();
            }
            if (obj == null) {
                rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info tmp43;
                rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info _ = tmp43 = new rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info();
                global::ProtoBuf.ProtoReader.NoteObject(_, source);
                obj = tmp43;
            }
            return obj;
        }

/// <summary>
/// Follows the same layout as the item-mall response: errorCode is always written as field 1, and
/// each non-null list's elements are written as repeated length-delimited field 2 entries.
/// </summary>
private static void WriteGS2C_PortDefense_Get_Ports_Res(rennotia.GS2C_PortDefense_Get_Ports_Res obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(rennotia.GS2C_PortDefense_Get_Ports_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_PortDefense_Get_Ports_Res), ((object)obj).GetType());
            int tmp44 = obj.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp44, writer);
            // A null ports list writes no field 2 entries.
            System.Collections.Generic.List<rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info> tmp46 = obj.ports;
            if (tmp46 != null) {
                foreach (rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info tmp45 in tmp46) {
                    // An element whose portID and flourish are both zero still gets a header and a
                    // zero length prefix, 12 00, so the number of elements survives a round trip.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp45, writer);
                    WritePort_Info(tmp45, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

/// <summary>
/// Reads errorCode from field 1 and Port_Info elements from field 2. Other numbers are skipped.
/// </summary>
private static rennotia.GS2C_PortDefense_Get_Ports_Res ReadGS2C_PortDefense_Get_Ports_Res(rennotia.GS2C_PortDefense_Get_Ports_Res obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                    {
                        if (obj == null)
                        {
                            rennotia.GS2C_PortDefense_Get_Ports_Res tmp47;
                            rennotia.GS2C_PortDefense_Get_Ports_Res _ = tmp47 = new rennotia.GS2C_PortDefense_Get_Ports_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp47;
                        }
                        obj.errorCode = source.ReadInt32();
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            rennotia.GS2C_PortDefense_Get_Ports_Res tmp48;
                            rennotia.GS2C_PortDefense_Get_Ports_Res _ = tmp48 = new rennotia.GS2C_PortDefense_Get_Ports_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp48;
                        }
                        System.Collections.Generic.List<rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info> tmp49 = obj.ports;
                        if (tmp49 == null) tmp49 = new System.Collections.Generic.List<rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info>();
                        // The field number is saved so the do-while below keeps reading while the
                        // following keys repeat field 2.
                        int tmp4A = source.FieldNumber;
                        do {
                            System.Collections.Generic.List<rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info> tmp4B = tmp49;
                            // Confines ReadPort_Info to this element's bytes. ReadPort_Info's own
                            // header loop then stops at the element boundary, and EndSubItem
                            // returns to the parent scope.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null means each element is a new Port_Info. Zero fields that
                            // were omitted on the wire leave the new instance at its constructed
                            // values.
                            rennotia.GS2C_PortDefense_Get_Ports_Res.Port_Info tmp4C = ReadPort_Info(null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            tmp4B.Add(tmp4C);
                        } while (source.TryReadFieldHeader(tmp4A));
                        continue;
                    }
                }
                if (obj == null)
                {
                    rennotia.GS2C_PortDefense_Get_Ports_Res tmp4D;
                    rennotia.GS2C_PortDefense_Get_Ports_Res _ = tmp4D = new rennotia.GS2C_PortDefense_Get_Ports_Res();
                    global::ProtoBuf.ProtoReader.NoteObject(_, source);
                    obj = tmp4D;
                }
                source.SkipField();
            }
            // Ensures a non-null result for empty input.
            if (obj == null) {
                rennotia.GS2C_PortDefense_Get_Ports_Res tmp4E;
                rennotia.GS2C_PortDefense_Get_Ports_Res _ = tmp4E = new rennotia.GS2C_PortDefense_Get_Ports_Res();
                global::ProtoBuf.ProtoReader.NoteObject(_, source);
                obj = tmp4E;
            }
            return obj;
        }

/// <summary>
/// errorCode is always written. isEnforceUpgrade is written only when true, and versionDownload
/// only when it is neither null nor empty. On the wire, false and an empty string therefore look
/// the same as absent fields.
/// </summary>
private static void WriteLS2C_Channel_And_Version_Res(rennotia.LS2C_Channel_And_Version_Res obj, ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj).GetType() != typeof(rennotia.LS2C_Channel_And_Version_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Channel_And_Version_Res), ((object)obj).GetType());
            int tmp4F = obj.errorCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp4F, writer);
            bool tmp50 = obj.isEnforceUpgrade;
            // A false value is not written, so the reader never receives an explicit false for
            // field 2 and keeps its existing value.
            if (tmp50) {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteBoolean(tmp50, writer);
            }
            string tmp51 = obj.versionDownload;
            // Both null and "" skip field 3. A non-empty value is written with key byte 0x1A
            // followed by its length-prefixed UTF-8 bytes.
            if (tmp51 != null && tmp51 != "") {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(tmp51, writer);
            }
        }

/// <summary>
/// Reads errorCode, isEnforceUpgrade and versionDownload from fields 1 to 3, and skips any other
/// field. Pass null to get a new instance.
/// </summary>
private static rennotia.LS2C_Channel_And_Version_Res ReadLS2C_Channel_And_Version_Res(rennotia.LS2C_Channel_And_Version_Res obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                    {
                        if (obj == null)
                        {
                            rennotia.LS2C_Channel_And_Version_Res tmp52;
                            rennotia.LS2C_Channel_And_Version_Res _ = tmp52 = new rennotia.LS2C_Channel_And_Version_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp52;
                        }
                        obj.errorCode = source.ReadInt32();
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            rennotia.LS2C_Channel_And_Version_Res tmp53;
                            rennotia.LS2C_Channel_And_Version_Res _ = tmp53 = new rennotia.LS2C_Channel_And_Version_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp53;
                        }
                        // Field 2 is read with ReadBoolean, the counterpart of the WriteBoolean
                        // call used when writing.
                        obj.isEnforceUpgrade = source.ReadBoolean();
                        continue;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            rennotia.LS2C_Channel_And_Version_Res tmp54;
                            rennotia.LS2C_Channel_And_Version_Res _ = tmp54 = new rennotia.LS2C_Channel_And_Version_Res();
                            global::ProtoBuf.ProtoReader.NoteObject(_, source);
                            obj = tmp54;
                        }
                        rennotia.LS2C_Channel_And_Version_Res tmp55 = obj;
                        // A null read leaves versionDownload unchanged. Only a non-null string
                        // replaces it.
                        string tmp56 = source.ReadString();
                        if (tmp56 != null)
                        {
                            tmp55.versionDownload = tmp56;
                        }
                        continue;
                    }
                }
                // Only unmatched field numbers reach this point. The object is created and the
                // unknown payload is skipped.
                if (obj == null)
                {
                    rennotia.LS2C_Channel_And_Version_Res tmp57;
                    rennotia.LS2C_Channel_And_Version_Res _ = tmp57 = new rennotia.LS2C_Channel_And_Version_Res();
                    global::ProtoBuf.ProtoReader.NoteObject(_, source);
                    obj = tmp57;
                }
                source.SkipField();
            }
            // Creates the instance when no field was present and the caller passed null, so the
            // method always returns an object.
            if (obj == null) {
                rennotia.LS2C_Channel_And_Version_Res tmp58;
                rennotia.LS2C_Channel_And_Version_Res _ = tmp58 = new rennotia.LS2C_Channel_And_Version_Res();
                global::ProtoBuf.ProtoReader.NoteObject(_, source);
                obj = tmp58;
            }
            return obj;
        }

}
