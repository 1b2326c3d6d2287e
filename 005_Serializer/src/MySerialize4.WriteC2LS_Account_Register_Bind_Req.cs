/*
 * Converts a set of rennotia message classes to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as static members of the MySerialize4 type model.
 * Each message has a Write method and a Read method. The Write method first checks that the object
 * is exactly the expected type, then emits each field as a header followed by its value, in
 * ascending field-number order. The Read method loops over incoming field headers, switches on the
 * field number, and merges each value into the object it was given, or into one it creates when
 * the first field arrives. Messages differ in which fields they leave out: some always write their
 * integers, while others drop zero integers and empty strings. Player_Short_Other_Info_Res nests
 * other messages between paired StartSubItem/EndSubItem calls that delegate to the Role_* methods.
 * Warning 1591, for missing XML doc comments, is disabled here and restored at the end.
 */
#pragma warning disable 1591

using System;


    public sealed partial class MySerialize4 : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes the account register/bind request as fields 1 to 8. The six strings go out as
        /// length-delimited fields and the two integers as varints. The reader side accepts these
        /// fields in any order.
        /// </summary>
        private static void WriteC2LS_Account_Register_Bind_Req(rennotia.C2LS_Account_Register_Bind_Req value, ProtoBuf.ProtoWriter dest)
        {
            Type type = default;
            // value must not be null, because calling GetType on a null reference throws
            // NullReferenceException before any bytes are written.
            type = value.GetType();
            // The comparison is an exact type match, so an instance of a class derived from the
            // message type is passed to ThrowUnexpectedSubtype instead of being written as the
            // base message.
            if(((Type)((Type)(type))) != ((Type)(typeof(rennotia.C2LS_Account_Register_Bind_Req))))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Account_Register_Bind_Req), type);
            string s;
            s = ((rennotia.C2LS_Account_Register_Bind_Req)value).accountName;
            // Only null strings are omitted here. An empty string is still written, as the header
            // byte 0x0A followed by a zero length byte, so the reader sees an empty value rather
            // than nothing.
            if (s != null)
            {
                // The header packs the field number and wire type as (number << 3) | type. For
                // field 1 with the length-delimited String type (2) this gives (1 << 3) | 2 = 10,
                // a single byte.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(s, dest);
            }
            string s2;
            s2 = ((rennotia.C2LS_Account_Register_Bind_Req)value).password;
            if (s2 != null)
            {
                // Field 2 gets header (2 << 3) | 2 = 18. Each later string field follows the same
                // pattern, up to field 6 with header 50.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(s2, dest);
            }
            string s3;
            s3 = ((rennotia.C2LS_Account_Register_Bind_Req)value).mailAddr;
            if (s3 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(s3, dest);
            }
            string s4;
            s4 = ((rennotia.C2LS_Account_Register_Bind_Req)value).deviceUniqueID;
            if (s4 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(s4, dest);
            }
            string s5;
            s5 = ((rennotia.C2LS_Account_Register_Bind_Req)value).cooperateID;
            if (s5 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(s5, dest);
            }
            string s6;
            s6 = ((rennotia.C2LS_Account_Register_Bind_Req)value).clientVersion;
            if (s6 != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(s6, dest);
            }
            int num;
            num = ((rennotia.C2LS_Account_Register_Bind_Req)value).accountType;
            // accountType is written even when it is 0, unlike the zero-skipping writers below.
            // Its header is (7 << 3) | 0 = 56. As a varint, 300 becomes the two bytes 0xAC 0x02,
            // while a negative int32 takes ten bytes under protobuf's int32 encoding.
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            int num2;
            num2 = ((rennotia.C2LS_Account_Register_Bind_Req)value).roleId;
            // roleId follows the same always-written rule, with header (8 << 3) | 0 = 64.
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        /// <summary>
        /// Reads fields into value, creating a new request if value is null. It returns the filled
        /// object, which is the same instance when one was passed in.
        /// </summary>
        private static rennotia.C2LS_Account_Register_Bind_Req ReadC2LS_Account_Register_Bind_Req(rennotia.C2LS_Account_Register_Bind_Req value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader yields 0 when the input, or the current nested sub-item, is
            // exhausted, and that ends the loop. Fields may arrive in any order because each one
            // is handled independently by the switch.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                    {
                        // The object is created only when the first field arrives. NoteObject
                        // registers the fresh instance with the reader before any field is set on
                        // it.
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.C2LS_Account_Register_Bind_Req();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        rennotia.C2LS_Account_Register_Bind_Req _red = ((rennotia.C2LS_Account_Register_Bind_Req)value);
                        string s;
                        s = source.ReadString();
                        // A null result leaves the existing accountName untouched. If field 1
                        // appears twice, the later value overwrites the earlier one, so the last
                        // occurrence wins.
                        if (s != null) _red.accountName = s;
                        break;
                    }
                    case 2:
                    {
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.C2LS_Account_Register_Bind_Req();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        rennotia.C2LS_Account_Register_Bind_Req _red = ((rennotia.C2LS_Account_Register_Bind_Req)value);
                        string s;
                        s = source.ReadString();
                        if (s != null) _red.password = s;
                        break;
                    }
                    case 3:
                    {
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.C2LS_Account_Register_Bind_Req();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        rennotia.C2LS_Account_Register_Bind_Req _red = ((rennotia.C2LS_Account_Register_Bind_Req)value);
                        string s;
                        s = source.ReadString();
                        if (s != null) _red.mailAddr = s;
                        break;
                    }
                    case 4:
                    {
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.C2LS_Account_Register_Bind_Req();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        rennotia.C2LS_Account_Register_Bind_Req _red = ((rennotia.C2LS_Account_Register_Bind_Req)value);
                        string s;
                        s = source.ReadString();
                        if (s != null) _red.deviceUniqueID = s;
                        break;
                    }
                    case 5:
                    {
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.C2LS_Account_Register_Bind_Req();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        rennotia.C2LS_Account_Register_Bind_Req _red = ((rennotia.C2LS_Account_Register_Bind_Req)value);
                        string s;
                        s = source.ReadString();
                        if (s != null) _red.cooperateID = s;
                        break;
                    }
                    case 6:
                    {
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.C2LS_Account_Register_Bind_Req();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        rennotia.C2LS_Account_Register_Bind_Req _red = ((rennotia.C2LS_Account_Register_Bind_Req)value);
                        string s;
                        s = source.ReadString();
                        if (s != null) _red.clientVersion = s;
                        break;
                    }
                    case 7:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.C2LS_Account_Register_Bind_Req();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        ((rennotia.C2LS_Account_Register_Bind_Req)value).accountType = source.ReadInt32();
                        break;
                    case 8:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.C2LS_Account_Register_Bind_Req();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        ((rennotia.C2LS_Account_Register_Bind_Req)value).roleId = source.ReadInt32();
                        break;
                    // Field numbers this message does not know are skipped whole, using their wire
                    // type to find where they end. The rest of the message can still be read.
                    default:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.C2LS_Account_Register_Bind_Req();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        // SkipField consumes the payload of the header just read. Without it, the
                        // next ReadFieldHeader would misinterpret leftover payload bytes as a
                        // header.
                        source.SkipField();
                        break;
                }
            }
            // An empty message, with no fields at all, still produces a non-null instance here.
            // Callers therefore never get null back from this method.
            if(value == null)
            {
                object _tmp = value = new rennotia.C2LS_Account_Register_Bind_Req();
                ProtoBuf.ProtoReader.NoteObject(_tmp, source);
            }
            return value;
        }
        /// <summary>
        /// The register/bind response carries only errorCode in field 1. It is always written, so
        /// an errorCode of 0 still costs the two bytes 0x08 0x00.
        /// </summary>
        private static void WriteLS2C_Account_Register_Bind_Res(rennotia.LS2C_Account_Register_Bind_Res value, ProtoBuf.ProtoWriter dest)
        {
            Type type = default;
            type = value.GetType();
            if(((Type)((Type)(type))) != ((Type)(typeof(rennotia.LS2C_Account_Register_Bind_Res))))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Account_Register_Bind_Res), type);
            int num;
            num = ((rennotia.LS2C_Account_Register_Bind_Res)value).errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        /// <summary>
        /// Merges errorCode into value or into a new response. Any other field numbers are skipped.
        /// </summary>
        private static rennotia.LS2C_Account_Register_Bind_Res ReadLS2C_Account_Register_Bind_Res(rennotia.LS2C_Account_Register_Bind_Res value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.LS2C_Account_Register_Bind_Res();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        ((rennotia.LS2C_Account_Register_Bind_Res)value).errorCode = source.ReadInt32();
                        break;
                    default:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.LS2C_Account_Register_Bind_Res();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        source.SkipField();
                        break;
                }
            }
            if(value == null)
            {
                object _tmp = value = new rennotia.LS2C_Account_Register_Bind_Res();
                ProtoBuf.ProtoReader.NoteObject(_tmp, source);
            }
            return value;
        }

        /// <summary>
        /// This message has no fields. Writing it performs only the exact-type check and adds no
        /// bytes, so its serialized body is empty.
        /// </summary>
        private static void WriteGS2C_PortContend_Msg_Req(rennotia.GS2C_PortContend_Msg_Req value, ProtoBuf.ProtoWriter dest)
        {
            Type type = default;
            type = value.GetType();
            if(((Type)((Type)(type))) != ((Type)(typeof(rennotia.GS2C_PortContend_Msg_Req))))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_PortContend_Msg_Req), type);
        }
        /// <summary>
        /// Every incoming field is skipped, because the switch has only a default branch. The
        /// result is just an instance of the message.
        /// </summary>
        private static rennotia.GS2C_PortContend_Msg_Req ReadGS2C_PortContend_Msg_Req(rennotia.GS2C_PortContend_Msg_Req value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    default:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.GS2C_PortContend_Msg_Req();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        source.SkipField();
                        break;
                }
            }
            // Guarantees an instance even when the body is empty, which is the normal case given
            // that the writer emits nothing.
            if(value == null)
            {
                object _tmp = value = new rennotia.GS2C_PortContend_Msg_Req();
                ProtoBuf.ProtoReader.NoteObject(_tmp, source);
            }
            return value;
        }

        /// <summary>
        /// Writes the short player-info response. Apart from errorCode, fields that hold 0, null or
        /// an empty string are left out, and nested and repeated messages follow them.
        /// </summary>
        private static void WritePlayer_Short_Other_Info_Res(rennotia.Player_Short_Other_Info_Res value, ProtoBuf.ProtoWriter dest)
        {
            Type type = default;
            type = value.GetType();
            if(((Type)((Type)(type))) != ((Type)(typeof(rennotia.Player_Short_Other_Info_Res))))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Short_Other_Info_Res), type);
            int num;
            num = ((rennotia.Player_Short_Other_Info_Res)value).errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            // errorCode is the only field here written unconditionally, so even a zero result code
            // is present in the output.
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            int num2;
            num2 = ((rennotia.Player_Short_Other_Info_Res)value).roleId;
            // Zero is treated as absent and not written. On reading, a missing field leaves the
            // target object's existing value in place, which equals 0 only if the object starts
            // with 0 there.
            if(num2 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            }
            int num3;
            num3 = ((rennotia.Player_Short_Other_Info_Res)value).campId;
            if(num3 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
            }
            string s;
            s = ((rennotia.Player_Short_Other_Info_Res)value).admiralName;
            // Unlike the request writer above, both null and empty strings are skipped here. An
            // empty admiralName therefore does not reach the reader at all.
            if(s != null && s != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(s, dest);
            }
            string s2;
            s2 = ((rennotia.Player_Short_Other_Info_Res)value).roleFleetName;
            if(s2 != null && s2 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(s2, dest);
            }
            int num4;
            num4 = ((rennotia.Player_Short_Other_Info_Res)value).admiralDegree;
            if(num4 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
            }
            int num5;
            num5 = ((rennotia.Player_Short_Other_Info_Res)value).roleRank;
            if(num5 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
            }
            int num6;
            num6 = ((rennotia.Player_Short_Other_Info_Res)value).vipDegree;
            if(num6 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
            }
            int num7;
            num7 = ((rennotia.Player_Short_Other_Info_Res)value).deviceModel;
            if(num7 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
            }
            string s3;
            s3 = ((rennotia.Player_Short_Other_Info_Res)value).location;
            if(s3 != null && s3 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(s3, dest);
            }
            int num8;
            num8 = ((rennotia.Player_Short_Other_Info_Res)value).arenaRankingId;
            // arenaRankingId uses the same zero-skipping rule, with header (11 << 3) | 0 = 88.
            if(num8 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
            }
            rennotia.Role_Formation subValue;
            subValue = ((rennotia.Player_Short_Other_Info_Res)value).roleFormation;
            // roleFormation is written only when it is set. Its header is (12 << 3) | 2 = 98, the
            // length-delimited type used for nested messages.
            if (subValue != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token;
                // The token from StartSubItem must be handed to EndSubItem after
                // WriteRole_Formation has written the nested fields. The pair turns those fields
                // into one length-delimited block, and nesting them out of order would corrupt the
                // framing.
                token = ProtoBuf.ProtoWriter.StartSubItem(subValue, dest);
                WriteRole_Formation(subValue, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
            System.Collections.Generic.List<rennotia.Role_WarShip> list;
            list = ((rennotia.Player_Short_Other_Info_Res)value).rolewarShips;
            // A null list writes nothing, and so does an empty list, because the loop never runs.
            if (list != null)
            {
                foreach (rennotia.Role_WarShip subValue2 in (System.Collections.Generic.IEnumerable<rennotia.Role_WarShip>)list)
                {
                    // Each ship is written as its own field 13 entry with header (13 << 3) | 2 =
                    // 106. Three ships therefore produce three separate headers and blocks, in
                    // list order.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token2;
                    token2 = ProtoBuf.ProtoWriter.StartSubItem(subValue2, dest);
                    WriteRole_WarShip(subValue2, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
                }
            }
            System.Collections.Generic.List<rennotia.Role_General> list2;
            list2 = ((rennotia.Player_Short_Other_Info_Res)value).roleGenerals;
            if (list2 != null)
            {
                foreach (rennotia.Role_General subValue3 in (System.Collections.Generic.IEnumerable<rennotia.Role_General>)list2)
                {
                    // Generals repeat the same per-element framing under field 14, whose header is
                    // (14 << 3) | 2 = 114.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token3;
                    token3 = ProtoBuf.ProtoWriter.StartSubItem(subValue3, dest);
                    WriteRole_General(subValue3, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
                }
            }
        }
        /// <summary>
        /// Reads the short player-info response. It merges scalars, strings, the nested formation
        /// and the two repeated lists into value, or into a new object.
        /// </summary>
        private static rennotia.Player_Short_Other_Info_Res ReadPlayer_Short_Other_Info_Res(rennotia.Player_Short_Other_Info_Res value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Player_Short_Other_Info_Res();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        ((rennotia.Player_Short_Other_Info_Res)value).errorCode = source.ReadInt32();
                        break;
                    case 2:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Player_Short_Other_Info_Res();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        ((rennotia.Player_Short_Other_Info_Res)value).roleId = source.ReadInt32();
                        break;
                    case 3:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Player_Short_Other_Info_Res();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        ((rennotia.Player_Short_Other_Info_Res)value).campId = source.ReadInt32();
                        break;
                    case 4:
                    {
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Player_Short_Other_Info_Res();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        rennotia.Player_Short_Other_Info_Res _red = ((rennotia.Player_Short_Other_Info_Res)value);
                        string s;
                        s = source.ReadString();
                        // A null string leaves admiralName unchanged. An empty string that arrives
                        // from another writer is stored as is.
                        if (s != null) _red.admiralName = s;
                        break;
                    }
                    case 5:
                    {
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Player_Short_Other_Info_Res();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        rennotia.Player_Short_Other_Info_Res _red = ((rennotia.Player_Short_Other_Info_Res)value);
                        string s;
                        s = source.ReadString();
                        if (s != null) _red.roleFleetName = s;
                        break;
                    }
                    case 6:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Player_Short_Other_Info_Res();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        ((rennotia.Player_Short_Other_Info_Res)value).admiralDegree = source.ReadInt32();
                        break;
                    case 7:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Player_Short_Other_Info_Res();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        ((rennotia.Player_Short_Other_Info_Res)value).roleRank = source.ReadInt32();
                        break;
                    case 8:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Player_Short_Other_Info_Res();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        ((rennotia.Player_Short_Other_Info_Res)value).vipDegree = source.ReadInt32();
                        break;
                    case 9:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Player_Short_Other_Info_Res();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        ((rennotia.Player_Short_Other_Info_Res)value).deviceModel = source.ReadInt32();
                        break;
                    case 10:
                    {
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Player_Short_Other_Info_Res();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        rennotia.Player_Short_Other_Info_Res _red = ((rennotia.Player_Short_Other_Info_Res)value);
                        string s;
                        s = source.ReadString();
                        if (s != null) _red.location = s;
                        break;
                    }
                    case 11:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Player_Short_Other_Info_Res();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        ((rennotia.Player_Short_Other_Info_Res)value).arenaRankingId = source.ReadInt32();
                        break;
                    case 12:
                    {
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Player_Short_Other_Info_Res();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        rennotia.Player_Short_Other_Info_Res _red = ((rennotia.Player_Short_Other_Info_Res)value);
                        rennotia.Role_Formation oldValue;
                        // The current roleFormation is passed in as oldValue, so
                        // ReadRole_Formation can merge the incoming fields into the existing
                        // object instead of discarding it.
                        oldValue = ((rennotia.Player_Short_Other_Info_Res)value).roleFormation;
                        ProtoBuf.SubItemToken subToken;
                        // StartSubItem limits the reader to the nested block's length. The inner
                        // read loop therefore ends at the block's end, and EndSubItem then resumes
                        // the outer message.
                        subToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        rennotia.Role_Formation subValue;
                        subValue = (rennotia.Role_Formation)ReadRole_Formation(oldValue, source);
                        ProtoBuf.ProtoReader.EndSubItem(subToken, source);
                        // The result is stored only when it is non-null. A null result keeps the
                        // previous formation.
                        if (subValue != null) _red.roleFormation = subValue;
                        break;
                    }
                    case 13:
                    {
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Player_Short_Other_Info_Res();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        System.Collections.Generic.List<rennotia.Role_WarShip> list;
                        list = ((rennotia.Player_Short_Other_Info_Res)value).rolewarShips;
                        // Elements are appended to the list taken from the object, or to a new
                        // list when that field is null.
                        if (list == null) list = new System.Collections.Generic.List<rennotia.Role_WarShip>();
                        {
                            int num;
                            // FieldNumber is the number of the header just consumed, 13 here. The
                            // loop below uses it to recognise further elements of the same
                            // repeated field.
                            num = source.FieldNumber;
                            // Reads one element per pass, then TryReadFieldHeader consumes the
                            // next header only if its number matches. For input 13, 13, 14, two
                            // ships are read here and the 14 header is left for the outer loop.
                            // Elements of field 13 that appear later, after other fields, come
                            // back through this case and are appended again.
                            do
                            {
                                rennotia.Role_WarShip subValue;
                                ProtoBuf.SubItemToken subToken;
                                subToken = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null makes ReadRole_WarShip create a fresh object for
                                // each element, so no two list entries share an instance.
                                subValue = (rennotia.Role_WarShip)ReadRole_WarShip(null, source);
                                ProtoBuf.ProtoReader.EndSubItem(subToken, source);
                                list.Add(subValue);
                            } while (source.TryReadFieldHeader(num));
                        }
                        break;
                    }
                    case 14:
                    {
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Player_Short_Other_Info_Res();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        System.Collections.Generic.List<rennotia.Role_General> list2;
                        list2 = ((rennotia.Player_Short_Other_Info_Res)value).roleGenerals;
                        if (list2 == null) list2 = new System.Collections.Generic.List<rennotia.Role_General>();
                        {
                            int num2;
                            // Works like the ship loop: consecutive field 14 headers are consumed
                            // together, and each general is read into a new object.
                            num2 = source.FieldNumber;
                            do
                            {
                                rennotia.Role_General subValue2;
                                ProtoBuf.SubItemToken subToken2;
                                subToken2 = ProtoBuf.ProtoReader.StartSubItem(source);
                                subValue2 = (rennotia.Role_General)ReadRole_General(null, source);
                                ProtoBuf.ProtoReader.EndSubItem(subToken2, source);
                                list2.Add(subValue2);
                            } while (source.TryReadFieldHeader(num2));
                        }
                        break;
                    }
                    default:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Player_Short_Other_Info_Res();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        // Unknown fields are skipped, including any nested payload they carry, so
                        // the fields after them remain readable.
                        source.SkipField();
                        break;
                }
            }
            // With no fields read, this returns a new response whose members are left at whatever
            // the constructor sets.
            if(value == null)
            {
                object _tmp = value = new rennotia.Player_Short_Other_Info_Res();
                ProtoBuf.ProtoReader.NoteObject(_tmp, source);
            }
            return value;
        }
        /// <summary>
        /// Writes the short player-info request. playerRoleId is field 1 and is always present,
        /// even when it is 0.
        /// </summary>
        private static void WritePlayer_Short_Other_Info_Req(rennotia.Player_Short_Other_Info_Req value, ProtoBuf.ProtoWriter dest)
        {
            Type type = default;
            type = value.GetType();
            if(((Type)((Type)(type))) != ((Type)(typeof(rennotia.Player_Short_Other_Info_Req))))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Short_Other_Info_Req), type);
            int num;
            num = ((rennotia.Player_Short_Other_Info_Req)value).playerRoleId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        /// <summary>
        /// Reads playerRoleId from field 1 into value or into a new request, skipping anything
        /// else.
        /// </summary>
        private static rennotia.Player_Short_Other_Info_Req ReadPlayer_Short_Other_Info_Req(rennotia.Player_Short_Other_Info_Req value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Player_Short_Other_Info_Req();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        ((rennotia.Player_Short_Other_Info_Req)value).playerRoleId = source.ReadInt32();
                        break;
                    default:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Player_Short_Other_Info_Req();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        source.SkipField();
                        break;
                }
            }
            if(value == null)
            {
                object _tmp = value = new rennotia.Player_Short_Other_Info_Req();
                ProtoBuf.ProtoReader.NoteObject(_tmp, source);
            }
            return value;
        }

        /// <summary>
        /// Writes the battle-log playback request with battleLogID as field 1, always emitted as a
        /// varint.
        /// </summary>
        private static void WriteC2GS_Battle_Log_PlayBack_Req(rennotia.C2GS_Battle_Log_PlayBack_Req value, ProtoBuf.ProtoWriter dest)
        {
            Type type = default;
            type = value.GetType();
            if(((Type)((Type)(type))) != ((Type)(typeof(rennotia.C2GS_Battle_Log_PlayBack_Req))))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Battle_Log_PlayBack_Req), type);
            int num;
            num = ((rennotia.C2GS_Battle_Log_PlayBack_Req)value).battleLogID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        /// <summary>
        /// Reads battleLogID. If it appears more than once, the last occurrence wins, and other
        /// field numbers are skipped.
        /// </summary>
        private static rennotia.C2GS_Battle_Log_PlayBack_Req ReadC2GS_Battle_Log_PlayBack_Req(rennotia.C2GS_Battle_Log_PlayBack_Req value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.C2GS_Battle_Log_PlayBack_Req();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        ((rennotia.C2GS_Battle_Log_PlayBack_Req)value).battleLogID = source.ReadInt32();
                        break;
                    default:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.C2GS_Battle_Log_PlayBack_Req();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        source.SkipField();
                        break;
                }
            }
            if(value == null)
            {
                object _tmp = value = new rennotia.C2GS_Battle_Log_PlayBack_Req();
                ProtoBuf.ProtoReader.NoteObject(_tmp, source);
            }
            return value;
        }
        /// <summary>
        /// Writes the playback response, whose only field is errorCode in field 1, always emitted.
        /// </summary>
        private static void WriteGS2C_Battle_Log_PlayBack_Res(rennotia.GS2C_Battle_Log_PlayBack_Res value, ProtoBuf.ProtoWriter dest)
        {
            Type type = default;
            type = value.GetType();
            if(((Type)((Type)(type))) != ((Type)(typeof(rennotia.GS2C_Battle_Log_PlayBack_Res))))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Battle_Log_PlayBack_Res), type);
            int num;
            num = ((rennotia.GS2C_Battle_Log_PlayBack_Res)value).errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        /// <summary>
        /// Reads errorCode into value or into a fresh response. An empty body yields an instance
        /// with no field set.
        /// </summary>
        private static rennotia.GS2C_Battle_Log_PlayBack_Res ReadGS2C_Battle_Log_PlayBack_Res(rennotia.GS2C_Battle_Log_PlayBack_Res value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.GS2C_Battle_Log_PlayBack_Res();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        ((rennotia.GS2C_Battle_Log_PlayBack_Res)value).errorCode = source.ReadInt32();
                        break;
                    default:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.GS2C_Battle_Log_PlayBack_Res();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        source.SkipField();
                        break;
                }
            }
            if(value == null)
            {
                object _tmp = value = new rennotia.GS2C_Battle_Log_PlayBack_Res();
                ProtoBuf.ProtoReader.NoteObject(_tmp, source);
            }
            return value;
        }

        /// <summary>
        /// Writes one ranking entry using mixed rules. rankID, roleID and rankValue1 are always
        /// written, admiralName whenever it is non-null, and rankValue2 and deviceModel only when
        /// they are non-zero.
        /// </summary>
        private static void WriteRank_Detail(rennotia.Rank_Detail value, ProtoBuf.ProtoWriter dest)
        {
            Type type = default;
            type = value.GetType();
            if(((Type)((Type)(type))) != ((Type)(typeof(rennotia.Rank_Detail))))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Rank_Detail), type);
            int num;
            num = ((rennotia.Rank_Detail)value).rankID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            int num2;
            num2 = ((rennotia.Rank_Detail)value).roleID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
            string s;
            s = ((rennotia.Rank_Detail)value).admiralName;
            // Here only null is skipped, so an empty admiralName is still sent as header 26
            // followed by a zero length byte.
            if (s != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(s, dest);
            }
            int num3;
            num3 = ((rennotia.Rank_Detail)value).rankValue1;
            // rankValue1 is always written, so a 0 is sent explicitly as 0x20 0x00. rankValue2 and
            // deviceModel, by contrast, are omitted when 0.
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
            int num4;
            num4 = ((rennotia.Rank_Detail)value).rankValue2;
            // A rankValue2 of 0 is not written, so the reader keeps its existing value for that
            // member.
            if(num4 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
            }
            int num5;
            num5 = ((rennotia.Rank_Detail)value).deviceModel;
            if(num5 != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
            }
        }
        /// <summary>
        /// Reads a ranking entry, field by field, into value or into a new Rank_Detail. Because the
        /// fields are matched by number, the order in which they arrive does not matter.
        /// </summary>
        private static rennotia.Rank_Detail ReadRank_Detail(rennotia.Rank_Detail value, ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Rank_Detail();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        ((rennotia.Rank_Detail)value).rankID = source.ReadInt32();
                        break;
                    case 2:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Rank_Detail();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        ((rennotia.Rank_Detail)value).roleID = source.ReadInt32();
                        break;
                    case 3:
                    {
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Rank_Detail();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        rennotia.Rank_Detail _red = ((rennotia.Rank_Detail)value);
                        string s;
                        s = source.ReadString();
                        // A null read leaves admiralName unchanged. An empty string is stored.
                        if (s != null) _red.admiralName = s;
                        break;
                    }
                    case 4:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Rank_Detail();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        ((rennotia.Rank_Detail)value).rankValue1 = source.ReadInt32();
                        break;
                    case 5:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Rank_Detail();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        ((rennotia.Rank_Detail)value).rankValue2 = source.ReadInt32();
                        break;
                    case 6:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Rank_Detail();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        ((rennotia.Rank_Detail)value).deviceModel = source.ReadInt32();
                        break;
                    default:
                        if(value == null)
                        {
                            object _tmp = value = new rennotia.Rank_Detail();
                            ProtoBuf.ProtoReader.NoteObject(_tmp, source);
                        }
                        // Unrecognised fields are discarded by SkipField, so entries that carry
                        // extra fields still load.
                        source.SkipField();
                        break;
                }
            }
            // Even with no fields in the input, a Rank_Detail instance is returned, never null.
            if(value == null)
            {
                object _tmp = value = new rennotia.Rank_Detail();
                ProtoBuf.ProtoReader.NoteObject(_tmp, source);
            }
            return value;
        }
    }

#pragma warning restore 1591
