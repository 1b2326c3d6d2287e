/*
 * Writes Role_Formation, Role_WarShip and Role_General as protobuf messages, reads the first two
 * back, and converts three GS2C_Battle_Res enums to and from wire numbers, all as static members
 * of the MySerialize4 type model. Each Write method emits its fields in ascending field-number
 * order and leaves out some default values and null members. Nested objects and list elements go
 * to their own Write method between StartSubItem and EndSubItem, so each one is length-prefixed.
 * Each Read method loops over field headers until the current message ends. It creates the target
 * object on the first header, or at the end if no header came. It reads nested messages through
 * their own Read method inside a matching StartSubItem/EndSubItem pair. Write and Read for a type
 * must agree on field numbers and wire types, and each enum pair must map the same members to the
 * same numbers.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MySerialize4 : TypeModel {
    /// <summary>
    /// Writes only the fields of obj, with no length prefix of its own; any enclosing sub-item is
    /// the caller's job. Fields 1 to 4 go out as varint Int32 and field 5 as a varint Boolean.
    /// Field 6 is written only when it is non-zero. The two lists follow as repeated sub-messages 7
    /// and 8. obj must not be null, because GetType is called on it first.
    /// </summary>
    private static void WriteRole_Formation(Role_Formation obj, ProtoWriter writer) {
        // An exact type match is required, so a subclass instance throws here instead of being
        // written with only its base fields.
        if (obj.GetType() != typeof(Role_Formation)) TypeModel.ThrowUnexpectedSubtype(typeof(Role_Formation), obj.GetType());
        int roleFormationId = obj.roleFormationId;
        // Fields 1 to 5 are written unconditionally, so a zero id or a false boolean still puts
        // bytes on the wire.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(roleFormationId, writer);
        int formationTypeId = obj.formationTypeId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(formationTypeId, writer);
        int formationDegree = obj.formationDegree;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(formationDegree, writer);
        int aiTacticsId = obj.aiTacticsId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(aiTacticsId, writer);
        bool roleUsedFormaition = obj.roleUsedFormaition;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(roleUsedFormaition, writer);
        int shipLimit = obj.shipLimit;
        // A zero shipLimit is not written. On read, field 6 is then absent, and ReadRole_Formation
        // leaves shipLimit at whatever the created or passed-in object already held.
        if (shipLimit != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(shipLimit, writer);
        }
        // Each element becomes its own field-7 header followed by a length-prefixed sub-message;
        // the list is not packed. A null list and an empty list both produce no bytes. Example:
        // three locations produce three field-7 entries in list order.
        List<Role_Formation_Location> list = obj.formationLocationList;
        if (list != null) {
            // The explicit enumerator in a using block behaves like foreach: it walks the list in
            // index order and is disposed afterwards. Changing the list during the walk makes
            // MoveNext throw.
            using (List<Role_Formation_Location>.Enumerator enumerator = list.GetEnumerator()) {
                while (enumerator.MoveNext()) {
                    Role_Formation_Location current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    // StartSubItem reserves the length prefix and EndSubItem fills it in once the
                    // nested fields are written, so the token from this call must be the one
                    // passed to EndSubItem.
                    SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                    MySerialize4.WriteRole_Formation_Location(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Same pattern as field 7, with field number 8 and Role_Formation_Point elements.
        List<Role_Formation_Point> list2 = obj.formationPointLocationList;
        if (list2 != null) {
            using (List<Role_Formation_Point>.Enumerator enumerator2 = list2.GetEnumerator()) {
                while (enumerator2.MoveNext()) {
                    Role_Formation_Point current2 = enumerator2.Current;
                    ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(current2, writer);
                    MySerialize4.WriteRole_Formation_Point(current2, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
    }
    /// <summary>
    /// Reads fields into obj, or into a new Role_Formation when obj is null, until ReadFieldHeader
    /// returns 0 at the end of the current message or sub-item. Fields may arrive in any order, and
    /// a repeated scalar field overwrites the earlier value. The result is never null.
    /// </summary>
    private static Role_Formation ReadRole_Formation(Role_Formation obj, ProtoReader reader) {
        int header;
        // The nested ifs dispatch on field numbers 1 to 8; any other number lands in the innermost
        // branch.
        while ((header = reader.ReadFieldHeader()) > 0) {
            int field = header;
            if (field != 1) {
                if (field != 2) {
                    if (field != 3) {
                        if (field != 4) {
                            if (field != 5) {
                                if (field != 6) {
                                    if (field != 7) {
                                        if (field != 8) {
                                            // An unrecognised field number still forces creation
                                            // of the object and is then skipped, so it does not
                                            // fail the read.
                                            if (obj == null) {
                                                Role_Formation role_Formation = new Role_Formation();
                                                // NoteObject registers the new instance with the
                                                // reader as soon as it exists. Every branch repeats
                                                // this create-and-register step before touching obj.
                                                ProtoReader.NoteObject(role_Formation, reader);
                                                obj = role_Formation;
                                            }
                                            reader.SkipField();
                                        } else {
                                            if (obj == null) {
                                                Role_Formation role_Formation2 = new Role_Formation();
                                                ProtoReader.NoteObject(role_Formation2, reader);
                                                obj = role_Formation2;
                                            }
                                            // Items are appended to the object's existing point
                                            // list when it has one. Each element is read with
                                            // null, so a fresh Role_Formation_Point is built for
                                            // every entry.
                                            List<Role_Formation_Point> list2 = obj.formationPointLocationList;
                                            list2 = ((list2 == null) ? new List<Role_Formation_Point>() : list2);
                                            // fieldNumber holds 8 here, and TryReadFieldHeader
                                            // consumes the next header only if it is field 8
                                            // again; otherwise it leaves the header for the outer
                                            // loop. A later, non-adjacent field 8 comes back
                                            // through this branch.
                                            int fieldNumber = reader.FieldNumber;
                                            do {
                                                // Each element is length-prefixed, so the sub-item
                                                // token limits ReadRole_Formation_Point to that
                                                // element's bytes.
                                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                                Role_Formation_Point point = MySerialize4.ReadRole_Formation_Point(null, reader);
                                                ProtoReader.EndSubItem(token, reader);
                                                list2.Add(point);
                                            }
                                            while (reader.TryReadFieldHeader(fieldNumber));
                                        }
                                    } else {
                                        if (obj == null) {
                                            Role_Formation role_Formation3 = new Role_Formation();
                                            ProtoReader.NoteObject(role_Formation3, reader);
                                            obj = role_Formation3;
                                        }
                                        // Field 7 mirrors field 8: consecutive
                                        // Role_Formation_Location sub-messages are read one at a
                                        // time and appended to the object's existing location list
                                        // when it has one.
                                        List<Role_Formation_Location> list = obj.formationLocationList;
                                        list = ((list == null) ? new List<Role_Formation_Location>() : list);
                                        int fieldNumber = reader.FieldNumber;
                                        do {
                                            SubItemToken token = ProtoReader.StartSubItem(reader);
                                            Role_Formation_Location location = MySerialize4.ReadRole_Formation_Location(null, reader);
                                            ProtoReader.EndSubItem(token, reader);
                                            list.Add(location);
                                        }
                                        while (reader.TryReadFieldHeader(fieldNumber));
                                    }
                                } else {
                                    if (obj == null) {
                                        Role_Formation role_Formation4 = new Role_Formation();
                                        ProtoReader.NoteObject(role_Formation4, reader);
                                        obj = role_Formation4;
                                    }
                                    // Field 6 is present only when the writer saw a non-zero
                                    // shipLimit.
                                    obj.shipLimit = reader.ReadInt32();
                                }
                            } else {
                                if (obj == null) {
                                    Role_Formation role_Formation5 = new Role_Formation();
                                    ProtoReader.NoteObject(role_Formation5, reader);
                                    obj = role_Formation5;
                                }
                                obj.roleUsedFormaition = reader.ReadBoolean();
                            }
                        } else {
                            if (obj == null) {
                                Role_Formation role_Formation6 = new Role_Formation();
                                ProtoReader.NoteObject(role_Formation6, reader);
                                obj = role_Formation6;
                            }
                            obj.aiTacticsId = reader.ReadInt32();
                        }
                    } else {
                        if (obj == null) {
                            Role_Formation role_Formation7 = new Role_Formation();
                            ProtoReader.NoteObject(role_Formation7, reader);
                            obj = role_Formation7;
                        }
                        obj.formationDegree = reader.ReadInt32();
                    }
                } else {
                    if (obj == null) {
                        Role_Formation role_Formation8 = new Role_Formation();
                        ProtoReader.NoteObject(role_Formation8, reader);
                        obj = role_Formation8;
                    }
                    obj.formationTypeId = reader.ReadInt32();
                }
            } else {
                if (obj == null) {
                    Role_Formation role_Formation9 = new Role_Formation();
                    ProtoReader.NoteObject(role_Formation9, reader);
                    obj = role_Formation9;
                }
                obj.roleFormationId = reader.ReadInt32();
            }
        }
        // An empty message yields no headers, so the object is created here; a null obj never
        // reaches the caller.
        if (obj == null) {
            Role_Formation role_Formation10 = new Role_Formation();
            ProtoReader.NoteObject(role_Formation10, reader);
            obj = role_Formation10;
        }
        return obj;
    }

    /// <summary>
    /// The enum goes out as field 1 with a fixed wire number per member: COPY_BATTLE is 0 and
    /// UNION_BATTLE is 6. These numbers, not the C# member values, are the contract, so
    /// reordering the C# enum is safe but changing a number here breaks the exchange with the other
    /// side.
    /// </summary>
    private static void WriteBattleType(GS2C_Battle_Res.BattleType value, ProtoWriter writer) {
        // The enum value is wrapped as field 1 of its own message, so every call emits a varint
        // header and then the wire number.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == GS2C_Battle_Res.BattleType.COPY_BATTLE) {
            ProtoWriter.WriteInt32(0, writer);
            return;
        }
        if (value == GS2C_Battle_Res.BattleType.ARENA_BATTLE) {
            ProtoWriter.WriteInt32(1, writer);
            return;
        }
        if (value == GS2C_Battle_Res.BattleType.PORT_VIE_BATTLE) {
            ProtoWriter.WriteInt32(2, writer);
            return;
        }
        if (value == GS2C_Battle_Res.BattleType.PROT_DEFENSE_BATTLE) {
            ProtoWriter.WriteInt32(3, writer);
            return;
        }
        if (value == GS2C_Battle_Res.BattleType.TASK_BATTLE) {
            ProtoWriter.WriteInt32(4, writer);
            return;
        }
        if (value == GS2C_Battle_Res.BattleType.EXPLORE_BATTLE) {
            ProtoWriter.WriteInt32(5, writer);
            return;
        }
        if (value == GS2C_Battle_Res.BattleType.UNION_BATTLE) {
            ProtoWriter.WriteInt32(6, writer);
            return;
        }
        // Any value outside the seven listed members, such as an integer cast to the enum, reaches
        // this line and throws through the writer instead of writing a number.
        ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Reads the varint value of a field whose header the caller has already consumed, and maps
    /// wire numbers 0 to 6 back to their members, the inverse of WriteBattleType.
    /// </summary>
    private static GS2C_Battle_Res.BattleType ReadBattleType(GS2C_Battle_Res.BattleType value, ProtoReader reader) {
        int wireValue = reader.ReadInt32();
        switch (wireValue) {
            case 0: return GS2C_Battle_Res.BattleType.COPY_BATTLE;
            case 1: return GS2C_Battle_Res.BattleType.ARENA_BATTLE;
            case 2: return GS2C_Battle_Res.BattleType.PORT_VIE_BATTLE;
            case 3: return GS2C_Battle_Res.BattleType.PROT_DEFENSE_BATTLE;
            case 4: return GS2C_Battle_Res.BattleType.TASK_BATTLE;
            case 5: return GS2C_Battle_Res.BattleType.EXPLORE_BATTLE;
            case 6: return GS2C_Battle_Res.BattleType.UNION_BATTLE;
        }
        // A wire number outside 0 to 6 throws. The return after it only satisfies the method's
        // return type and is reached only if ThrowEnumException returns.
        reader.ThrowEnumException(typeof(GS2C_Battle_Res.BattleType), wireValue);
        return default(GS2C_Battle_Res.BattleType);
    }

    /// <summary>
    /// Wire numbers: ROLE_ATTACK is 0, NPC_ATTACK is 1 and FACE_ATTACK is 2. These must stay in step with
    /// ReadSneakAttack.
    /// </summary>
    private static void WriteSneakAttack(GS2C_Battle_Res.SneakAttack value, ProtoWriter writer) {
        // Writes the field-1 header and then the wire number; anything other than the three listed
        // members throws at the end.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == GS2C_Battle_Res.SneakAttack.ROLE_ATTACK) {
            ProtoWriter.WriteInt32(0, writer);
            return;
        }
        if (value == GS2C_Battle_Res.SneakAttack.NPC_ATTACK) {
            ProtoWriter.WriteInt32(1, writer);
            return;
        }
        if (value == GS2C_Battle_Res.SneakAttack.FACE_ATTACK) {
            ProtoWriter.WriteInt32(2, writer);
            return;
        }
        ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Inverse of WriteSneakAttack: wire numbers 0, 1 and 2 map back to their members, and any
    /// other number throws through the reader.
    /// </summary>
    private static GS2C_Battle_Res.SneakAttack ReadSneakAttack(GS2C_Battle_Res.SneakAttack value, ProtoReader reader) {
        int wireValue = reader.ReadInt32();
        switch (wireValue) {
            case 0: return GS2C_Battle_Res.SneakAttack.ROLE_ATTACK;
            case 1: return GS2C_Battle_Res.SneakAttack.NPC_ATTACK;
            case 2: return GS2C_Battle_Res.SneakAttack.FACE_ATTACK;
        }
        reader.ThrowEnumException(typeof(GS2C_Battle_Res.SneakAttack), wireValue);
        return default(GS2C_Battle_Res.SneakAttack);
    }

    /// <summary>
    /// Wire numbers: ATTACKER_WIN is 0, ATTAKCED_WIN is 1 and DRAW is 2. These must stay in step with
    /// ReadOutcomeResult.
    /// </summary>
    private static void WriteOutcomeResult(GS2C_Battle_Res.OutcomeResult value, ProtoWriter writer) {
        // Example: DRAW goes out as a field-1 varint header followed by the varint 2. An
        // undeclared value throws instead.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        if (value == GS2C_Battle_Res.OutcomeResult.ATTACKER_WIN) {
            ProtoWriter.WriteInt32(0, writer);
            return;
        }
        if (value == GS2C_Battle_Res.OutcomeResult.ATTAKCED_WIN) {
            ProtoWriter.WriteInt32(1, writer);
            return;
        }
        if (value == GS2C_Battle_Res.OutcomeResult.DRAW) {
            ProtoWriter.WriteInt32(2, writer);
            return;
        }
        ProtoWriter.ThrowEnumException(writer, value);
    }
    /// <summary>
    /// Any number other than 0, 1 or 2 throws. The default return after the throw exists only for
    /// the method's return type.
    /// </summary>
    private static GS2C_Battle_Res.OutcomeResult ReadOutcomeResult(GS2C_Battle_Res.OutcomeResult value, ProtoReader reader) {
        int wireValue = reader.ReadInt32();
        switch (wireValue) {
            case 0: return GS2C_Battle_Res.OutcomeResult.ATTACKER_WIN;
            case 1: return GS2C_Battle_Res.OutcomeResult.ATTAKCED_WIN;
            case 2: return GS2C_Battle_Res.OutcomeResult.DRAW;
        }
        reader.ThrowEnumException(typeof(GS2C_Battle_Res.OutcomeResult), wireValue);
        return default(GS2C_Battle_Res.OutcomeResult);
    }

    /// <summary>
    /// Writes a Role_WarShip message body. Fields 1 and 2 are always written, and 3 and 4 only when
    /// they differ from their skip values. Fields 5 and 6 are nested sub-messages written when
    /// non-null. The equipment and doctrine lists follow as repeated Item_Pack fields 7 and 8. obj
    /// must be non-null and of exactly this type.
    /// </summary>
    private static void WriteRole_WarShip(Role_WarShip obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(Role_WarShip)) TypeModel.ThrowUnexpectedSubtype(typeof(Role_WarShip), obj.GetType());
        int roleWarShipId = obj.roleWarShipId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(roleWarShipId, writer);
        int roleCurrentLife = obj.roleCurrentLife;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(roleCurrentLife, writer);
        int evolutionLevel = obj.evolutionLevel;
        // An evolutionLevel of 0 is left off the wire.
        if (evolutionLevel != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(evolutionLevel, writer);
        }
        // generalListId uses -1, not 0, as its skip value: -1 writes nothing, while 0 is written.
        // Other negative ids go out as an Int32 varint, which protobuf encodes in ten bytes. On
        // read, a missing field 4 leaves the receiving object's own generalListId in place.
        int generalListId = obj.generalListId;
        if (generalListId != -1) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(generalListId, writer);
        }
        // A null base is omitted. A present one is written between StartSubItem and EndSubItem, so
        // the reader can bound it by its length prefix.
        Role_WarShip.Role_WarShip_Base warShipBase = obj.roleWarShipBase;
        if (warShipBase != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(warShipBase, writer);
            MySerialize4.WriteRole_WarShip_Base(warShipBase, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        Role_WarShip.Role_WarShip_Property warShipProperty = obj.roleWarShipProperty;
        if (warShipProperty != null) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(warShipProperty, writer);
            MySerialize4.WriteRole_WarShip_Property(warShipProperty, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Both lists use Item_Pack and WriteItem_Pack and differ only in field numbers 7 and 8.
        // Swapping those numbers would swap equipment and doctrine on read.
        List<Item_Pack> list = obj.roleWarShipEquipmentList;
        if (list != null) {
            foreach (Item_Pack current in list) {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                MySerialize4.WriteItem_Pack(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<Item_Pack> list2 = obj.roleWarShipDoctrineList;
        if (list2 != null) {
            foreach (Item_Pack current2 in list2) {
                ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(current2, writer);
                MySerialize4.WriteItem_Pack(current2, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
    /// <summary>
    /// Uses the same loop and lazy creation as ReadRole_Formation, over fields 1 to 8 of
    /// Role_WarShip. Unknown fields are skipped, and the result is never null.
    /// </summary>
    private static Role_WarShip ReadRole_WarShip(Role_WarShip obj, ProtoReader reader) {
        int header;
        while ((header = reader.ReadFieldHeader()) > 0) {
            int field = header;
            if (field != 1) {
                if (field != 2) {
                    if (field != 3) {
                        if (field != 4) {
                            if (field != 5) {
                                if (field != 6) {
                                    if (field != 7) {
                                        if (field != 8) {
                                            if (obj == null) {
                                                Role_WarShip role_WarShip = new Role_WarShip();
                                                ProtoReader.NoteObject(role_WarShip, reader);
                                                obj = role_WarShip;
                                            }
                                            reader.SkipField();
                                        } else {
                                            if (obj == null) {
                                                Role_WarShip role_WarShip2 = new Role_WarShip();
                                                ProtoReader.NoteObject(role_WarShip2, reader);
                                                obj = role_WarShip2;
                                            }
                                            // Field 8 gathers a run of consecutive Item_Pack
                                            // entries, each read fresh with null. They are
                                            // appended to the object's existing doctrine list when
                                            // it has one.
                                            List<Item_Pack> list2 = obj.roleWarShipDoctrineList;
                                            list2 = ((list2 == null) ? new List<Item_Pack>() : list2);
                                            int fieldNumber = reader.FieldNumber;
                                            do {
                                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                                Item_Pack item = MySerialize4.ReadItem_Pack(null, reader);
                                                ProtoReader.EndSubItem(token, reader);
                                                list2.Add(item);
                                            }
                                            while (reader.TryReadFieldHeader(fieldNumber));
                                        }
                                    } else {
                                        if (obj == null) {
                                            Role_WarShip role_WarShip3 = new Role_WarShip();
                                            ProtoReader.NoteObject(role_WarShip3, reader);
                                            obj = role_WarShip3;
                                        }
                                        // Field 7 gathers consecutive equipment entries the same
                                        // way, appending to the existing equipment list when there
                                        // is one.
                                        List<Item_Pack> list = obj.roleWarShipEquipmentList;
                                        list = ((list == null) ? new List<Item_Pack>() : list);
                                        int fieldNumber = reader.FieldNumber;
                                        do {
                                            SubItemToken token = ProtoReader.StartSubItem(reader);
                                            Item_Pack item = MySerialize4.ReadItem_Pack(null, reader);
                                            ProtoReader.EndSubItem(token, reader);
                                            list.Add(item);
                                        }
                                        while (reader.TryReadFieldHeader(fieldNumber));
                                    }
                                } else {
                                    if (obj == null) {
                                        Role_WarShip role_WarShip4 = new Role_WarShip();
                                        ProtoReader.NoteObject(role_WarShip4, reader);
                                        obj = role_WarShip4;
                                    }
                                    // The current roleWarShipProperty, whether from an earlier
                                    // field 6 or set before the call, is passed in as the starting
                                    // object. Whatever non-null object comes back is stored; a
                                    // null result leaves the field unchanged.
                                    Role_WarShip target = obj;
                                    Role_WarShip.Role_WarShip_Property existingProperty = obj.roleWarShipProperty;
                                    SubItemToken token = ProtoReader.StartSubItem(reader);
                                    Role_WarShip.Role_WarShip_Property readProperty = MySerialize4.ReadRole_WarShip_Property(existingProperty, reader);
                                    ProtoReader.EndSubItem(token, reader);
                                    if (readProperty != null) {
                                        target.roleWarShipProperty = readProperty;
                                    }
                                }
                            } else {
                                if (obj == null) {
                                    Role_WarShip role_WarShip5 = new Role_WarShip();
                                    ProtoReader.NoteObject(role_WarShip5, reader);
                                    obj = role_WarShip5;
                                }
                                // Field 5 follows the same pattern for roleWarShipBase: the
                                // existing base is passed to ReadRole_WarShip_Base, and only a
                                // non-null result is assigned.
                                Role_WarShip target = obj;
                                Role_WarShip.Role_WarShip_Base existingBase = obj.roleWarShipBase;
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                Role_WarShip.Role_WarShip_Base readBase = MySerialize4.ReadRole_WarShip_Base(existingBase, reader);
                                ProtoReader.EndSubItem(token, reader);
                                if (readBase != null) {
                                    target.roleWarShipBase = readBase;
                                }
                            }
                        } else {
                            if (obj == null) {
                                Role_WarShip role_WarShip6 = new Role_WarShip();
                                ProtoReader.NoteObject(role_WarShip6, reader);
                                obj = role_WarShip6;
                            }
                            // Field 4 appears only when the writer's generalListId was not -1.
                            obj.generalListId = reader.ReadInt32();
                        }
                    } else {
                        if (obj == null) {
                            Role_WarShip role_WarShip7 = new Role_WarShip();
                            ProtoReader.NoteObject(role_WarShip7, reader);
                            obj = role_WarShip7;
                        }
                        obj.evolutionLevel = reader.ReadInt32();
                    }
                } else {
                    if (obj == null) {
                        Role_WarShip role_WarShip8 = new Role_WarShip();
                        ProtoReader.NoteObject(role_WarShip8, reader);
                        obj = role_WarShip8;
                    }
                    obj.roleCurrentLife = reader.ReadInt32();
                }
            } else {
                if (obj == null) {
                    Role_WarShip role_WarShip9 = new Role_WarShip();
                    ProtoReader.NoteObject(role_WarShip9, reader);
                    obj = role_WarShip9;
                }
                obj.roleWarShipId = reader.ReadInt32();
            }
        }
        // Guarantees a non-null Role_WarShip even for a zero-length message.
        if (obj == null) {
            Role_WarShip role_WarShip10 = new Role_WarShip();
            ProtoReader.NoteObject(role_WarShip10, reader);
            obj = role_WarShip10;
        }
        return obj;
    }

    /// <summary>
    /// Writes a Role_General message body across fields 1 to 11. The id is always written. Each
    /// nested part is written only when non-null. The equipment and army-soul lists go out as
    /// repeated Item_Pack fields 6 and 7. usedPotionNumList is written only when non-empty and
    /// armySoulPoint only when non-zero. Unlike in Role_WarShip, generalListId here is field 1 and
    /// is written even when it is -1.
    /// </summary>
    private static void WriteRole_General(Role_General obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(Role_General)) TypeModel.ThrowUnexpectedSubtype(typeof(Role_General), obj.GetType());
        int generalListId = obj.generalListId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(generalListId, writer);
        // Fields 2 to 5, 8 and 9 each hold one optional nested message, written length-prefixed
        // through its own Write method; a null part writes nothing.
        Role_General.Role_General_Base generalBase = obj.roleGeneralBase;
        if (generalBase != null) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(generalBase, writer);
            MySerialize4.WriteRole_General_Base(generalBase, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        Role_General.Role_General_Degree generalDegree = obj.roleGeneralDegree;
        if (generalDegree != null) {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(generalDegree, writer);
            MySerialize4.WriteRole_General_Degree(generalDegree, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        Role_General.Role_General_Property generalProperty = obj.roleGeneralProperty;
        if (generalProperty != null) {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(generalProperty, writer);
            MySerialize4.WriteRole_General_Property(generalProperty, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        Role_General.Role_General_Skill generalSkill = obj.roleGeneralSkill;
        if (generalSkill != null) {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(generalSkill, writer);
            MySerialize4.WriteRole_General_Skill(generalSkill, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Each equipment item becomes its own field-6 entry and each army-soul item a field-7
        // entry. Both share WriteItem_Pack, so the field number alone separates the two lists on
        // read.
        List<Item_Pack> list = obj.roleGeneralEquipmentList;
        if (list != null) {
            foreach (Item_Pack current in list) {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                MySerialize4.WriteItem_Pack(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<Item_Pack> list2 = obj.roleGeneralArmySoulList;
        if (list2 != null) {
            foreach (Item_Pack current2 in list2) {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(current2, writer);
                MySerialize4.WriteItem_Pack(current2, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        Role_General.Role_General_Culture generalCulture = obj.roleGeneralCulture;
        if (generalCulture != null) {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(generalCulture, writer);
            MySerialize4.WriteRole_General_Culture(generalCulture, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        Role_General.Role_General_Pharmacy generalPharmacy = obj.roleGeneralPharmacy;
        if (generalPharmacy != null) {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(generalPharmacy, writer);
            MySerialize4.WriteRole_General_Pharmacy(generalPharmacy, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Null and empty strings are both left off the wire, so a reader cannot tell them apart.
        string usedPotionNumList = obj.usedPotionNumList;
        if (usedPotionNumList != null && usedPotionNumList != "") {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            ProtoWriter.WriteString(usedPotionNumList, writer);
        }
        // A zero armySoulPoint writes nothing for field 11.
        int armySoulPoint = obj.armySoulPoint;
        if (armySoulPoint != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(armySoulPoint, writer);
        }
    }
}
