/*
 * Reads and writes several message types in the protocol buffer wire format, using protobuf-net's
 * ProtoReader and ProtoWriter as static members of a custom TypeModel. Each Write method first
 * rejects derived runtime types. It then emits each field as a header followed by its value, in
 * field-number order, and wraps nested messages in StartSubItem/EndSubItem around the matching
 * Write method. Each Read method loops over field headers until the reader reports 0 at the end of
 * the current message, dispatching on the field number, creating the target object when first
 * needed and registering it with NoteObject. Nested and repeated fields call other Read methods of
 * this class, such as ReadItem_Pack from ReadRole_General, with each sub-item bracketed by a start
 * and end token.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize4 : TypeModel
{


    /// <summary>
    /// Merges fields from the current message into instance, or into a new Role_General when
    /// instance is null, and returns it, so a caller can pass an existing object to update it in
    /// place. Fields 1 and 11 are Int32 varints, 2 to 5, 8 and 9 are single nested messages, 6 and
    /// 7 are repeated Item_Pack messages, and 10 is a string. Unknown numbers are skipped.
    /// </summary>
    private static rennotia.Role_General ReadRole_General(rennotia.Role_General instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 when the current message, or the sub-item range the caller
        // opened, has no more fields, which ends the loop. Fields may arrive in any order.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The object is created lazily inside whichever case runs first, so it
                        // exists before any assignment. NoteObject registers it with the reader
                        // right after creation and before any nested content is read.
                        if (instance == null)
                        {
                            instance = new rennotia.Role_General();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Field 1 is a plain varint with no merge logic, so if field 1 appears
                        // twice only the last value remains.
                        instance.generalListId = source.ReadInt32();
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.Role_General();
                            ProtoReader.NoteObject(instance, source);
                        }
                        rennotia.Role_General target = instance;
                        // The current nested value is handed to the nested reader, so field 2 data
                        // can be merged into an object already present instead of always starting
                        // from nothing.
                        rennotia.Role_General.Role_General_Base existing = instance.roleGeneralBase;
                        // StartSubItem reads the length prefix and limits the reader to that many
                        // bytes, so ReadRole_General_Base stops at the nested message's end.
                        // EndSubItem must then be called with the same token to restore the outer
                        // limit, so the pair must stay together and in this order.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        rennotia.Role_General.Role_General_Base read = ReadRole_General_Base(existing, source);
                        ProtoReader.EndSubItem(token,source);
                        rennotia.Role_General.Role_General_Base value = read;
                        // Only a non-null result is stored, so a nested read that yields null
                        // leaves the existing field as it was.
                        if (value != null)
                        {
                            target.roleGeneralBase = value;
                            break;
                        }
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.Role_General();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Fields 3, 4, 5, 8 and 9 repeat the same read, merge and assign sequence
                        // as field 2, each with its own nested Read method and target field.
                        rennotia.Role_General target = instance;
                        rennotia.Role_General.Role_General_Degree existing = instance.roleGeneralDegree;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        rennotia.Role_General.Role_General_Degree read = ReadRole_General_Degree(existing, source);
                        ProtoReader.EndSubItem(token,source);
                        rennotia.Role_General.Role_General_Degree value = read;
                        if (value != null)
                        {
                            target.roleGeneralDegree = value;
                            break;
                        }
                        break;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.Role_General();
                            ProtoReader.NoteObject(instance, source);
                        }
                        rennotia.Role_General target = instance;
                        rennotia.Role_General.Role_General_Property existing = instance.roleGeneralProperty;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        rennotia.Role_General.Role_General_Property read = ReadRole_General_Property(existing, source);
                        ProtoReader.EndSubItem(token,source);
                        rennotia.Role_General.Role_General_Property value = read;
                        if (value != null)
                        {
                            target.roleGeneralProperty = value;
                            break;
                        }
                        break;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.Role_General();
                            ProtoReader.NoteObject(instance, source);
                        }
                        rennotia.Role_General target = instance;
                        rennotia.Role_General.Role_General_Skill existing = instance.roleGeneralSkill;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        rennotia.Role_General.Role_General_Skill read = ReadRole_General_Skill(existing, source);
                        ProtoReader.EndSubItem(token,source);
                        rennotia.Role_General.Role_General_Skill value = read;
                        if (value != null)
                        {
                            target.roleGeneralSkill = value;
                            break;
                        }
                        break;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.Role_General();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Field 6 is repeated: each occurrence is one length-delimited Item_Pack,
                        // and elements are appended to the list held in list. When the instance
                        // has no list yet, a new one is created here.
                        List<rennotia.Item_Pack> list = instance.roleGeneralEquipmentList;
                        if (list == null)
                        {
                            list = new List<rennotia.Item_Pack>();
                        }
                        // The field number is captured so the loop below can keep consuming
                        // entries while the next header carries the same number. For example,
                        // three back-to-back field 6 entries are all read in a single pass of this
                        // case.
                        int fieldNumber = source.FieldNumber;
                        // The body runs once before any check because the outer loop has already
                        // read the header of the first element. TryReadFieldHeader then advances
                        // only when the next header is also this field number. It leaves any other
                        // header unread, so the outer while sees it next.
                        do
                        {
                            List<rennotia.Item_Pack> items = list;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each element is read into a new Item_Pack, since null is passed, so
                            // consecutive entries are never merged into one another.
                            rennotia.Item_Pack item = ReadItem_Pack(null, source);
                            ProtoReader.EndSubItem(token,source);
                            items.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 7:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.Role_General();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Field 7 follows the same repeated pattern as field 6 with its own
                        // captured field number. If entries of 6 and 7 interleave, each run of
                        // same-numbered entries is gathered by a separate pass through its case.
                        List<rennotia.Item_Pack> list = instance.roleGeneralArmySoulList;
                        if (list == null)
                        {
                            list = new List<rennotia.Item_Pack>();
                        }
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<rennotia.Item_Pack> items = list;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            rennotia.Item_Pack item = ReadItem_Pack(null, source);
                            ProtoReader.EndSubItem(token,source);
                            items.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 8:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.Role_General();
                            ProtoReader.NoteObject(instance, source);
                        }
                        rennotia.Role_General target = instance;
                        rennotia.Role_General.Role_General_Culture existing = instance.roleGeneralCulture;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        rennotia.Role_General.Role_General_Culture read = ReadRole_General_Culture(existing, source);
                        ProtoReader.EndSubItem(token,source);
                        rennotia.Role_General.Role_General_Culture value = read;
                        if (value != null)
                        {
                            target.roleGeneralCulture = value;
                            break;
                        }
                        break;
                    }
                case 9:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.Role_General();
                            ProtoReader.NoteObject(instance, source);
                        }
                        rennotia.Role_General target = instance;
                        rennotia.Role_General.Role_General_Pharmacy existing = instance.roleGeneralPharmacy;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        rennotia.Role_General.Role_General_Pharmacy read = ReadRole_General_Pharmacy(existing, source);
                        ProtoReader.EndSubItem(token,source);
                        rennotia.Role_General.Role_General_Pharmacy value = read;
                        if (value != null)
                        {
                            target.roleGeneralPharmacy = value;
                            break;
                        }
                        break;
                    }
                case 10:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.Role_General();
                            ProtoReader.NoteObject(instance, source);
                        }
                        rennotia.Role_General target = instance;
                        // Field 10 arrives as a length-delimited UTF-8 string. The null check
                        // keeps the current value when no string is produced, while a zero-length
                        // string is still assigned.
                        string value = source.ReadString();
                        if (value != null)
                        {
                            target.usedPotionNumList = value;
                            break;
                        }
                        break;
                    }
                case 11:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.Role_General();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Field 11 is an Int32 varint. A later field 11 replaces an earlier one.
                        instance.armySoulPoint = source.ReadInt32();
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.Role_General();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Unknown field numbers are skipped according to their wire type, so data
                        // carrying extra fields still reads. The object is still created even when
                        // only unknown fields were present.
                        source.SkipField();
                        break;
                    }
            }
        }
        // A message with no fields at all still returns a fresh, registered instance rather than
        // null.
        if (instance == null)
        {
            instance = new rennotia.Role_General();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes fields 1 to 19 and skips every integer equal to 0 and every false flag, so an object
    /// holding only defaults produces no bytes. Fields 1 to 9 are Int32 varints and fields 10 to 19
    /// are Boolean varints.
    /// </summary>
    private static void WriteBI_Vip_Mes(rennotia.BI_Vip_Mes instance, ProtoWriter dest)
    {
        // Only the exact type is accepted. A derived runtime type makes ThrowUnexpectedSubtype
        // throw before anything is written, so a subclass is never partly serialized.
        if (instance.GetType() != typeof(rennotia.BI_Vip_Mes))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BI_Vip_Mes), instance.GetType());
        }

        int level = instance.level;
        // ReadBI_Vip_Mes leaves a missing field untouched, so a fresh object keeps 0 when the
        // field is omitted. For example, level 5 goes out as header byte 08 followed by 05, while
        // a negative level is written by WriteInt32 as a ten-byte varint.
        if (level != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(level, dest);
        }
        int technologyChannelNumber = instance.technologyChannelNumber;
        if (technologyChannelNumber != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(technologyChannelNumber, dest);
        }
        int addGeneralPackNumber = instance.addGeneralPackNumber;
        if (addGeneralPackNumber != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(addGeneralPackNumber, dest);
        }
        int addOilNumber = instance.addOilNumber;
        if (addOilNumber != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(addOilNumber, dest);
        }
        int dailyBuyOilNumber = instance.dailyBuyOilNumber;
        if (dailyBuyOilNumber != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(dailyBuyOilNumber, dest);
        }
        int dailyBuyMoneyNumber = instance.dailyBuyMoneyNumber;
        if (dailyBuyMoneyNumber != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(dailyBuyMoneyNumber, dest);
        }
        int dailyExcavationNumber = instance.dailyExcavationNumber;
        if (dailyExcavationNumber != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(dailyExcavationNumber, dest);
        }
        int dailyResetCopyNumber = instance.dailyResetCopyNumber;
        if (dailyResetCopyNumber != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(dailyResetCopyNumber, dest);
        }
        int dailyRebirthNumber = instance.dailyRebirthNumber;
        if (dailyRebirthNumber != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(dailyRebirthNumber, dest);
        }
        // Flags are written only when true, as the varint 1. The header for field 10 is (10 << 3)
        // | 0 = 80, which is the single byte 0x50.
        bool isCulturePlatinum = instance.isCulturePlatinum;
        if (isCulturePlatinum)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isCulturePlatinum, dest);
        }
        bool isCultureUnsurpassed = instance.isCultureUnsurpassed;
        if (isCultureUnsurpassed)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isCultureUnsurpassed, dest);
        }
        bool isRefreshItemMarket = instance.isRefreshItemMarket;
        if (isRefreshItemMarket)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isRefreshItemMarket, dest);
        }
        bool isBuyMoneyBatch = instance.isBuyMoneyBatch;
        if (isBuyMoneyBatch)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isBuyMoneyBatch, dest);
        }
        bool isBossUseIngot = instance.isBossUseIngot;
        if (isBossUseIngot)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isBossUseIngot, dest);
        }
        bool isStuffOfScrollUseIngot = instance.isStuffOfScrollUseIngot;
        if (isStuffOfScrollUseIngot)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isStuffOfScrollUseIngot, dest);
        }
        bool isPharmacyUseIngot = instance.isPharmacyUseIngot;
        if (isPharmacyUseIngot)
        {
            // From field 16 on, the header no longer fits in one byte. (16 << 3) | 0 = 128 encodes
            // as the two varint bytes 80 01, and field 19 gives 152, encoded as 98 01.
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isPharmacyUseIngot, dest);
        }
        bool isAutoActivities = instance.isAutoActivities;
        if (isAutoActivities)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isAutoActivities, dest);
        }
        bool isSuccinctBatch = instance.isSuccinctBatch;
        if (isSuccinctBatch)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isSuccinctBatch, dest);
        }
        bool isStartUsingGoldGenerals = instance.isStartUsingGoldGenerals;
        if (isStartUsingGoldGenerals)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isStartUsingGoldGenerals, dest);
        }
    }

    /// <summary>
    /// Fills a BI_Vip_Mes from fields 1 to 19, reading Int32 for 1 to 9 and Boolean for 10 to 19,
    /// matching WriteBI_Vip_Mes. Fields absent from the data keep whatever the passed instance
    /// held, so merging into an existing object changes only the fields present.
    /// </summary>
    private static rennotia.BI_Vip_Mes ReadBI_Vip_Mes(rennotia.BI_Vip_Mes instance, ProtoReader source)
    {
        int num;
        // The loop runs until ReadFieldHeader returns 0. Fields may arrive in any order, and a
        // repeated number overwrites the earlier value.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.BI_Vip_Mes();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.level = source.ReadInt32();
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.BI_Vip_Mes();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.technologyChannelNumber = source.ReadInt32();
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.BI_Vip_Mes();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.addGeneralPackNumber = source.ReadInt32();
                        break;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.BI_Vip_Mes();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.addOilNumber = source.ReadInt32();
                        break;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.BI_Vip_Mes();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.dailyBuyOilNumber = source.ReadInt32();
                        break;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.BI_Vip_Mes();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.dailyBuyMoneyNumber = source.ReadInt32();
                        break;
                    }
                case 7:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.BI_Vip_Mes();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.dailyExcavationNumber = source.ReadInt32();
                        break;
                    }
                case 8:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.BI_Vip_Mes();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.dailyResetCopyNumber = source.ReadInt32();
                        break;
                    }
                case 9:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.BI_Vip_Mes();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.dailyRebirthNumber = source.ReadInt32();
                        break;
                    }
                case 10:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.BI_Vip_Mes();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // WriteBI_Vip_Mes never writes a false flag. So when reading into an
                        // existing object whose flag is already true, the flag stays true if the
                        // data omits the field.
                        instance.isCulturePlatinum = source.ReadBoolean();
                        break;
                    }
                case 11:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.BI_Vip_Mes();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.isCultureUnsurpassed = source.ReadBoolean();
                        break;
                    }
                case 12:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.BI_Vip_Mes();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.isRefreshItemMarket = source.ReadBoolean();
                        break;
                    }
                case 13:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.BI_Vip_Mes();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.isBuyMoneyBatch = source.ReadBoolean();
                        break;
                    }
                case 14:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.BI_Vip_Mes();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.isBossUseIngot = source.ReadBoolean();
                        break;
                    }
                case 15:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.BI_Vip_Mes();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.isStuffOfScrollUseIngot = source.ReadBoolean();
                        break;
                    }
                case 16:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.BI_Vip_Mes();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.isPharmacyUseIngot = source.ReadBoolean();
                        break;
                    }
                case 17:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.BI_Vip_Mes();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.isAutoActivities = source.ReadBoolean();
                        break;
                    }
                case 18:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.BI_Vip_Mes();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.isSuccinctBatch = source.ReadBoolean();
                        break;
                    }
                case 19:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.BI_Vip_Mes();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.isStartUsingGoldGenerals = source.ReadBoolean();
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.BI_Vip_Mes();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Any number outside 1 to 19 is skipped by its wire type instead of
                        // failing the read.
                        source.SkipField();
                        break;
                    }
            }
        }
        // Even a message with no fields yields a registered object, matching the other Read
        // methods.
        if (instance == null)
        {
            instance = new rennotia.BI_Vip_Mes();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes an Item_Pack. Fields 1 and 2 are always written, even when 0, unlike the
    /// zero-skipping in WriteBI_Vip_Mes, and field 3 is written only when playerItem is set. For
    /// example, packType 0 and serialNumber 7 give 08 00 10 07 before any nested item.
    /// </summary>
    private static void WriteItem_Pack(rennotia.Item_Pack instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(rennotia.Item_Pack))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Item_Pack), instance.GetType());
        }
        int packType = instance.packType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(packType, dest);
        int serialNumber = instance.serialNumber;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(serialNumber, dest);
        rennotia.Player_Item playerItem = instance.playerItem;
        if (playerItem != null)
        {
            // Field 3 is length-delimited, with header (3 << 3) | 2 = 26, the byte 0x1A.
            // StartSubItem reserves room for the length, WritePlayer_Item writes the body and
            // EndSubItem completes the prefix, so these three calls must stay in this order with
            // the same token.
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(playerItem,dest);
            WritePlayer_Item(playerItem, dest);
            ProtoWriter.EndSubItem(token,dest);
        }
    }

    /// <summary>
    /// Reads an Item_Pack, merging into instance when one is given. ReadRole_General passes null
    /// for each list element, so there a fresh object is always returned, even for an element with
    /// no fields.
    /// </summary>
    private static rennotia.Item_Pack ReadItem_Pack(rennotia.Item_Pack instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.Item_Pack();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Because the writer always emits fields 1 and 2, these two assignments
                        // normally run once per element, including for zero values.
                        instance.packType = source.ReadInt32();
                        break;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.Item_Pack();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.serialNumber = source.ReadInt32();
                        break;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.Item_Pack();
                            ProtoReader.NoteObject(instance, source);
                        }
                        rennotia.Item_Pack target = instance;
                        // The existing Player_Item is passed to ReadPlayer_Item, and only a
                        // non-null result replaces it. The sub-item tokens bound the nested read
                        // exactly as in ReadRole_General.
                        rennotia.Player_Item existing = instance.playerItem;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        rennotia.Player_Item read = ReadPlayer_Item(existing, source);
                        ProtoReader.EndSubItem(token,source);
                        rennotia.Player_Item value = read;
                        if (value != null)
                        {
                            target.playerItem = value;
                            break;
                        }
                        break;
                    }
                default:
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.Item_Pack();
                            ProtoReader.NoteObject(instance, source);
                        }
                        source.SkipField();
                        break;
                    }
            }
        }
        if (instance == null)
        {
            instance = new rennotia.Item_Pack();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Maps each of the five AccountType members to a fixed wire number from 0 to 4 by comparing
    /// against named members. The bytes written therefore depend only on this table and not on the
    /// enum's underlying values.
    /// </summary>
    private static void WriteAccountType(rennotia.Login_Req.AccountType instance, ProtoWriter dest)
	{
		// The value goes out as field 1 of its own wrapper. For example, WEIBO_ACCOUNT encodes as 08 03.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		if (instance == rennotia.Login_Req.AccountType.Device_Uniquely_ID)
		{
			ProtoWriter.WriteInt32(0, dest);
		}
		else if (instance == rennotia.Login_Req.AccountType.OWN_ACCOUNT)
		{
			ProtoWriter.WriteInt32(1, dest);
		}
		else if (instance == rennotia.Login_Req.AccountType.DORDANO_ACCOUNT)
		{
			ProtoWriter.WriteInt32(2, dest);
		}
		else if (instance == rennotia.Login_Req.AccountType.WEIBO_ACCOUNT)
		{
			ProtoWriter.WriteInt32(3, dest);
		}
		else if (instance == rennotia.Login_Req.AccountType.FACEBOOK_ACCOUNT)
		{
			ProtoWriter.WriteInt32(4, dest);
		}
		else
		{
			// Any value outside the five members, for example an integer cast to the enum, reaches
			// ThrowEnumException after the field header has already been written to dest.
			ProtoWriter.ThrowEnumException(dest, instance);
		}
	}

	/// <summary>
	/// Reverses the table in WriteAccountType: numbers 0 to 4 map to the five members and any other
	/// number goes to ThrowEnumException. The instance parameter is not consulted, so the result
	/// depends only on the number read.
	/// </summary>
	private static rennotia.Login_Req.AccountType ReadAccountType(rennotia.Login_Req.AccountType instance, ProtoReader source)
	{
		// ReadInt32 reads the varint payload whose header the caller has already consumed.
		// Negative numbers are not in the table, so they also throw.
		int num = source.ReadInt32();
		rennotia.Login_Req.AccountType result;
		if (num == 0)
		{
			result = rennotia.Login_Req.AccountType.Device_Uniquely_ID;
		}
		else if (num == 1)
		{
			result = rennotia.Login_Req.AccountType.OWN_ACCOUNT;
		}
		else if (num == 2)
		{
			result = rennotia.Login_Req.AccountType.DORDANO_ACCOUNT;
		}
		else if (num == 3)
		{
			result = rennotia.Login_Req.AccountType.WEIBO_ACCOUNT;
		}
		else if (num == 4)
		{
			result = rennotia.Login_Req.AccountType.FACEBOOK_ACCOUNT;
		}
		else
		{
			source.ThrowEnumException(typeof(rennotia.Login_Req.AccountType), num);
			// ThrowEnumException throws, but C# still requires result to be definitely assigned on
			// this path, which is why the default is set here.
			result = default(rennotia.Login_Req.AccountType);
		}
		return result;
	}

	/// <summary>
	/// Writes itemId as field 1 and itemNum as field 2, both always present even when 0. For
	/// example, itemId 12 and itemNum 3 give the bytes 08 0C 10 03.
	/// </summary>
	private static void WriteItemList(rennotia.Explore_Fall.ItemList instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Explore_Fall.ItemList))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Fall.ItemList), instance.GetType());
		}
		int itemId = instance.itemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(itemId, dest);
		int itemNum = instance.itemNum;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(itemNum, dest);
	}

	/// <summary>
	/// Reads the two fields written by WriteItemList into instance or into a new ItemList. Unknown
	/// fields are skipped, and an empty message yields a fresh object whose values are left at
	/// their initial state.
	/// </summary>
	private static rennotia.Explore_Fall.ItemList ReadItemList(rennotia.Explore_Fall.ItemList instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						instance = new rennotia.Explore_Fall.ItemList();
						ProtoReader.NoteObject(instance, source);
					}
					// A later field 1 replaces an earlier one, and field 2 below behaves the same
					// way.
					instance.itemId = source.ReadInt32();
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						instance = new rennotia.Explore_Fall.ItemList();
						ProtoReader.NoteObject(instance, source);
					}
					instance.itemNum = source.ReadInt32();
					break;
				}
				default:
				{
					if (instance == null)
					{
						instance = new rennotia.Explore_Fall.ItemList();
						ProtoReader.NoteObject(instance, source);
					}
					source.SkipField();
					break;
				}
			}
		}
		if (instance == null)
		{
			instance = new rennotia.Explore_Fall.ItemList();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes roleFormationLocationId and roleWarShipId as fields 1 and 2 unconditionally, after
	/// rejecting derived types.
	/// </summary>
	private static void WriteRole_Formation_Location(rennotia.Role_Formation_Location instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Role_Formation_Location))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_Formation_Location), instance.GetType());
		}
		int roleFormationLocationId = instance.roleFormationLocationId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(roleFormationLocationId, dest);
		int roleWarShipId = instance.roleWarShipId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(roleWarShipId, dest);
	}

	/// <summary>
	/// Reverses WriteRole_Formation_Location. Because both fields are always written, a round trip
	/// reproduces both values, zeros included.
	/// </summary>
	private static rennotia.Role_Formation_Location ReadRole_Formation_Location(rennotia.Role_Formation_Location instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						instance = new rennotia.Role_Formation_Location();
						ProtoReader.NoteObject(instance, source);
					}
					instance.roleFormationLocationId = source.ReadInt32();
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						instance = new rennotia.Role_Formation_Location();
						ProtoReader.NoteObject(instance, source);
					}
					instance.roleWarShipId = source.ReadInt32();
					break;
				}
				default:
				{
					if (instance == null)
					{
						instance = new rennotia.Role_Formation_Location();
						ProtoReader.NoteObject(instance, source);
					}
					source.SkipField();
					break;
				}
			}
		}
		// An empty message, or one holding only unknown fields, still returns a registered object.
		if (instance == null)
		{
			instance = new rennotia.Role_Formation_Location();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes fields 1, 2 and 4 as varints unconditionally, and field 3, bufferType, only when it
	/// is neither null nor empty.
	/// </summary>
	private static void WriteRole_Formation_Point(rennotia.Role_Formation_Point instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Role_Formation_Point))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_Formation_Point), instance.GetType());
		}
		int roleFormationPointId = instance.roleFormationPointId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(roleFormationPointId, dest);
		int bufferId = instance.bufferId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(bufferId, dest);
		string bufferType = instance.bufferType;
		// A null or zero-length bufferType is omitted entirely, so a reader merging into a fresh
		// object leaves bufferType at its initial value.
		if (bufferType != null && bufferType != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			// WriteString writes the UTF-8 byte length followed by the bytes. For example, "hp"
			// after header 0x1A gives 1A 02 68 70.
			ProtoWriter.WriteString(bufferType, dest);
		}
		int bufferValue = instance.bufferValue;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(bufferValue, dest);
	}

	/// <summary>
	/// Reads the four fields written by WriteRole_Formation_Point in whatever order they arrive,
	/// merging into instance when one is passed.
	/// </summary>
	private static rennotia.Role_Formation_Point ReadRole_Formation_Point(rennotia.Role_Formation_Point instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						instance = new rennotia.Role_Formation_Point();
						ProtoReader.NoteObject(instance, source);
					}
					instance.roleFormationPointId = source.ReadInt32();
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						instance = new rennotia.Role_Formation_Point();
						ProtoReader.NoteObject(instance, source);
					}
					instance.bufferId = source.ReadInt32();
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						instance = new rennotia.Role_Formation_Point();
						ProtoReader.NoteObject(instance, source);
					}
					// A null string leaves bufferType unchanged, while any non-null string,
					// including one of length zero, replaces it.
					string s = source.ReadString();
					if (s != null)
					{
						instance.bufferType = s;
					}
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						instance = new rennotia.Role_Formation_Point();
						ProtoReader.NoteObject(instance, source);
					}
					// Field 4 is always written, so this assignment normally runs even when the
					// value is 0.
					instance.bufferValue = source.ReadInt32();
					break;
				}
				default:
				{
					if (instance == null)
					{
						instance = new rennotia.Role_Formation_Point();
						ProtoReader.NoteObject(instance, source);
					}
					source.SkipField();
					break;
				}
			}
		}
		// With no fields read, a fresh registered instance is still returned instead of null.
		if (instance == null)
		{
			instance = new rennotia.Role_Formation_Point();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
}
