/*
 * Serializes and deserializes a set of protocol-buffer messages with ProtoBuf-net's low-level
 * ProtoReader and ProtoWriter. Each Write method first rejects any object whose runtime type is
 * not exactly the message type. It then emits field headers and values in ascending field-number
 * order, wrapping nested messages and list elements in StartSubItem/EndSubItem so the writer can
 * length-prefix them. Each Read method loops over field headers until ReadFieldHeader returns zero
 * and skips unknown fields. It creates the target object lazily on the first field, or after the
 * loop if there were none, and registers it with NoteObject. Nested readers such as ReadItem_Pack,
 * ReadTitle_Reward and ReadBI_PortContend_Reward_Mes are called between a StartSubItem and its
 * matching EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf; using rennotia; using ProtoBuf.Meta;
#pragma warning disable RECS0108
#pragma warning disable RECS0092
#pragma warning disable RECS0063
public sealed partial class MySerialize7: TypeModel {
/// <summary>
/// Reads a purchase-inspire response. If obj is an existing instance, the stream is merged into it,
/// and fields absent from the stream keep their current values. The result is non-null even for an
/// empty message.
/// </summary>
private static rennotia.GS2C_PortContend_Buy_Inspire_Res ReadGS2C_PortContend_Buy_Inspire_Res(rennotia.GS2C_PortContend_Buy_Inspire_Res obj, ProtoBuf.ProtoReader source)
{
int num;
// ReadFieldHeader yields 0 at the end of the message or of the enclosing sub-item, which ends the
// loop. A positive value is the field number that selects the case below.
while((num = source.ReadFieldHeader())>0)
switch(num)
{
// Unknown field numbers are skipped rather than rejected, so a message carrying extra fields still
// reads. The object is created here too, so seeing any field produces an instance.
default:
if(obj==null)
{
var created = new rennotia.GS2C_PortContend_Buy_Inspire_Res();
// NoteObject registers the new instance with the reader before any field is filled in. Keep it
// ahead of the assignment to obj in every branch.
ProtoReader.NoteObject(created, source);
obj = created;
}
source.SkipField();
break;
case 1:
if(obj==null)
{
var created = new rennotia.GS2C_PortContend_Buy_Inspire_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
// Fields are assigned as they arrive, so if field 1 appears twice on the wire the later value
// wins, as protobuf requires for scalar fields.
obj.errorCode = source.ReadInt32();
break;
case 2:
if(obj==null)
{
var created = new rennotia.GS2C_PortContend_Buy_Inspire_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
obj.buyType = source.ReadInt32();
break;
case 3:
if(obj==null)
{
var created = new rennotia.GS2C_PortContend_Buy_Inspire_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
obj.totalInspire = source.ReadInt32();
break;
}
// obj is still null here only when the caller passed null and the message had no fields at all,
// for example a zero-length body. The default instance is then returned instead of null.
if(obj==null)
{
var created = new rennotia.GS2C_PortContend_Buy_Inspire_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
return obj;
}
/// <summary>
/// This request has no fields, so writing it produces no bytes; the only work is the exact-type
/// check.
/// </summary>
private static void WriteC2GS_Technology_Recount_Req(rennotia.C2GS_Technology_Recount_Req obj, ProtoBuf.ProtoWriter dest)
{
// The Type objects are compared by reference, so only the exact runtime type passes. A derived
// class throws through ThrowUnexpectedSubtype instead of being written as its base.
if((object)obj.GetType()!=(object)typeof(rennotia.C2GS_Technology_Recount_Req))
TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Technology_Recount_Req), obj.GetType());
}
/// <summary>
/// Every field present in the stream is skipped, so the result is the passed-in object or a fresh
/// empty request.
/// </summary>
private static rennotia.C2GS_Technology_Recount_Req ReadC2GS_Technology_Recount_Req(rennotia.C2GS_Technology_Recount_Req obj, ProtoBuf.ProtoReader source)
{
int num;
while((num = source.ReadFieldHeader())>0)
switch(num)
{
default:
if(obj==null)
{
var created = new rennotia.C2GS_Technology_Recount_Req();
ProtoReader.NoteObject(created, source);
obj = created;
}
source.SkipField();
break;
}
if(obj==null)
{
var created = new rennotia.C2GS_Technology_Recount_Req();
ProtoReader.NoteObject(created, source);
obj = created;
}
return obj;
}
private static void WriteEvolution_Flush_Place_Req(rennotia.Evolution_Flush_Place_Req obj, ProtoBuf.ProtoWriter dest)
{
if((object)obj.GetType()!=(object)typeof(rennotia.Evolution_Flush_Place_Req))
TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Evolution_Flush_Place_Req), obj.GetType());
// Both fields are written even when zero, unlike the conditional writes in the VIP response. With
// roleWarShipId 0 and flushType 3, the output is 0x08 0x00 0x10 0x03.
int val = obj.roleWarShipId;
// A negative int32 written as Variant takes ten bytes, because protobuf sign-extends it to 64 bits
// before varint encoding.
ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
ProtoWriter.WriteInt32(val, dest);

int val2 = obj.flushType;
ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
ProtoWriter.WriteInt32(val2, dest);
}
/// <summary>
/// Mirrors the writer: field 1 fills roleWarShipId and field 2 fills flushType, and any other field
/// number is skipped.
/// </summary>
private static rennotia.Evolution_Flush_Place_Req ReadEvolution_Flush_Place_Req(rennotia.Evolution_Flush_Place_Req obj, ProtoBuf.ProtoReader source)
{
int num;
while((num = source.ReadFieldHeader())>0)
switch(num)
{
default:
if(obj==null)
{
var created = new rennotia.Evolution_Flush_Place_Req();
ProtoReader.NoteObject(created, source);
obj = created;
}
source.SkipField();
break;
case 1:
if(obj==null)
{
var created = new rennotia.Evolution_Flush_Place_Req();
ProtoReader.NoteObject(created, source);
obj = created;
}
obj.roleWarShipId = source.ReadInt32();
break;
case 2:
if(obj==null)
{
var created = new rennotia.Evolution_Flush_Place_Req();
ProtoReader.NoteObject(created, source);
obj = created;
}
obj.flushType = source.ReadInt32();
break;
}
if(obj==null)
{
var created = new rennotia.Evolution_Flush_Place_Req();
ProtoReader.NoteObject(created, source);
obj = created;
}
return obj;
}
private static void WriteEquipment_Clear_Cooling_Res(rennotia.Equipment_Clear_Cooling_Res obj, ProtoBuf.ProtoWriter dest)
{
if((object)obj.GetType()!=(object)typeof(rennotia.Equipment_Clear_Cooling_Res))
TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Clear_Cooling_Res), obj.GetType());
// errorCode is emitted unconditionally, so a zero value still costs two bytes on the wire, 0x08
// 0x00.
int val = obj.errorCode;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
ProtoWriter.WriteInt32(val, dest);
}
private static rennotia.Equipment_Clear_Cooling_Res ReadEquipment_Clear_Cooling_Res(rennotia.Equipment_Clear_Cooling_Res obj, ProtoBuf.ProtoReader source)
{
int num;
while((num = source.ReadFieldHeader())>0)
switch(num)
{
default:
if(obj==null)
{
var created = new rennotia.Equipment_Clear_Cooling_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
source.SkipField();
break;
case 1:
if(obj==null)
{
var created = new rennotia.Equipment_Clear_Cooling_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
obj.errorCode = source.ReadInt32();
break;
}
if(obj==null)
{
var created = new rennotia.Equipment_Clear_Cooling_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
return obj;
}
private static void WriteC2GS_Raid_IsShow_Req(rennotia.C2GS_Raid_IsShow_Req obj, ProtoBuf.ProtoWriter dest)
{
if((object)obj.GetType()!=(object)typeof(rennotia.C2GS_Raid_IsShow_Req))
TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Raid_IsShow_Req), obj.GetType());
}
private static rennotia.C2GS_Raid_IsShow_Req ReadC2GS_Raid_IsShow_Req(rennotia.C2GS_Raid_IsShow_Req obj, ProtoBuf.ProtoReader source)
{
int num;
while((num = source.ReadFieldHeader())>0)
switch(num)
{
default:
if(obj==null)
{
var created = new rennotia.C2GS_Raid_IsShow_Req();
ProtoReader.NoteObject(created, source);
obj = created;
}
source.SkipField();
break;
}
if(obj==null)
{
var created = new rennotia.C2GS_Raid_IsShow_Req();
ProtoReader.NoteObject(created, source);
obj = created;
}
return obj;
}
/// <summary>
/// Only errorCode is written unconditionally; the other fields are omitted when they equal their
/// default. For example, level 5, amount 0, nextLevelAmount 200 and isMaxLevel false write fields
/// 1, 2 and 4 only.
/// </summary>
private static void WriteGS2C_Vip_Get_Player_Res(rennotia.GS2C_Vip_Get_Player_Res obj, ProtoBuf.ProtoWriter dest)
{
if((object)obj.GetType()!=(object)typeof(rennotia.GS2C_Vip_Get_Player_Res))
TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Vip_Get_Player_Res), obj.GetType());
int val = obj.errorCode;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
ProtoWriter.WriteInt32(val, dest);

int val2 = obj.level;
if(val2 != default(int))
{
ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
ProtoWriter.WriteInt32(val2, dest);
}

int val3 = obj.amount;
if(val3 != default(int))
{
ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
ProtoWriter.WriteInt32(val3, dest);
}

int val5 = obj.nextLevelAmount;
if(val5 != default(int))
{
ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
ProtoWriter.WriteInt32(val5, dest);
}

// A bool defaults to false, so only true is written, as the varint 1 under header 0x28.
bool val6 = obj.isMaxLevel;
if(val6 != default(bool))
{
ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
ProtoWriter.WriteBoolean(val6, dest);
}
}
/// <summary>
/// Any field absent on the wire keeps the value already on obj, or the type's initial value for a
/// new instance. The reader therefore cannot tell an omitted zero from a field that was never set.
/// </summary>
private static rennotia.GS2C_Vip_Get_Player_Res ReadGS2C_Vip_Get_Player_Res(rennotia.GS2C_Vip_Get_Player_Res obj, ProtoBuf.ProtoReader source)
{
int num;
while((num = source.ReadFieldHeader())>0)
switch(num)
{
default:
if(obj==null)
{
var created = new rennotia.GS2C_Vip_Get_Player_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
source.SkipField();
break;
case 1:
if(obj==null)
{
var created = new rennotia.GS2C_Vip_Get_Player_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
obj.errorCode = source.ReadInt32();
break;
case 2:
if(obj==null)
{
var created = new rennotia.GS2C_Vip_Get_Player_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
obj.level = source.ReadInt32();
break;
case 3:
if(obj==null)
{
var created = new rennotia.GS2C_Vip_Get_Player_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
obj.amount = source.ReadInt32();
break;
case 4:
if(obj==null)
{
var created = new rennotia.GS2C_Vip_Get_Player_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
obj.nextLevelAmount = source.ReadInt32();
break;
case 5:
if(obj==null)
{
var created = new rennotia.GS2C_Vip_Get_Player_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
obj.isMaxLevel = source.ReadBoolean();
break;
}
if(obj==null)
{
var created = new rennotia.GS2C_Vip_Get_Player_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
return obj;
}
/// <summary>
/// itemPack is optional: when it is null, field 1 is left out entirely and nothing is written for
/// this message.
/// </summary>
private static void WritePack_From_Temp_To_Other_Req(rennotia.Pack_From_Temp_To_Other_Req obj, ProtoBuf.ProtoWriter dest)
{
if((object)obj.GetType()!=(object)typeof(rennotia.Pack_From_Temp_To_Other_Req))
TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_From_Temp_To_Other_Req), obj.GetType());
var itemPack = obj.itemPack;
if(itemPack!=null)
{
// WireType.String is the length-delimited wire type used for nested messages. StartSubItem returns
// a token that EndSubItem needs to close the length prefix, so these three calls must stay paired
// in this order.
ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
var token = ProtoWriter.StartSubItem(itemPack, dest);
WriteItem_Pack(itemPack, dest);
ProtoWriter.EndSubItem(token, dest);
}
}
private static rennotia.Pack_From_Temp_To_Other_Req ReadPack_From_Temp_To_Other_Req(rennotia.Pack_From_Temp_To_Other_Req obj, ProtoBuf.ProtoReader source)
{
int num;
while((num = source.ReadFieldHeader())>0)
switch(num)
{
default:
if(obj==null)
{
var created = new rennotia.Pack_From_Temp_To_Other_Req();
ProtoReader.NoteObject(created, source);
obj = created;
}
source.SkipField();
break;
case 1:
if(obj==null)
{
var created = new rennotia.Pack_From_Temp_To_Other_Req();
ProtoReader.NoteObject(created, source);
obj = created;
}
// The existing itemPack is handed to ReadItem_Pack, so a repeated field 1 merges into the same
// nested object, per protobuf rules for embedded messages.
var target = obj;
var existing = obj.itemPack;
var token = ProtoReader.StartSubItem(source);
var itemPack = ReadItem_Pack(existing, source);
ProtoReader.EndSubItem(token, source);
// Only a non-null result replaces the field, so reading never clears an itemPack that is already
// set.
if(itemPack!=null)
target.itemPack = itemPack;
break;
}
if(obj==null)
{
var created = new rennotia.Pack_From_Temp_To_Other_Req();
ProtoReader.NoteObject(created, source);
obj = created;
}
return obj;
}
private static void WriteC2GS_Raid_GetRaid_Req(rennotia.C2GS_Raid_GetRaid_Req obj, ProtoBuf.ProtoWriter dest)
{
if((object)obj.GetType()!=(object)typeof(rennotia.C2GS_Raid_GetRaid_Req))
TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Raid_GetRaid_Req), obj.GetType());
// copyId is always written, even when it is 0.
int val = obj.copyId;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
ProtoWriter.WriteInt32(val, dest);
}
private static rennotia.C2GS_Raid_GetRaid_Req ReadC2GS_Raid_GetRaid_Req(rennotia.C2GS_Raid_GetRaid_Req obj, ProtoBuf.ProtoReader source)
{
int num;
while((num = source.ReadFieldHeader())>0)
switch(num)
{
default:
if(obj==null)
{
var created = new rennotia.C2GS_Raid_GetRaid_Req();
ProtoReader.NoteObject(created, source);
obj = created;
}
source.SkipField();
break;
case 1:
if(obj==null)
{
var created = new rennotia.C2GS_Raid_GetRaid_Req();
ProtoReader.NoteObject(created, source);
obj = created;
}
obj.copyId = source.ReadInt32();
break;
}
if(obj==null)
{
var created = new rennotia.C2GS_Raid_GetRaid_Req();
ProtoReader.NoteObject(created, source);
obj = created;
}
return obj;
}
/// <summary>
/// titleType and rewardIngot are always written, titleName only when non-null, and rewardHonour
/// only when non-zero. Title "A" with type 2, ingot 0 and honour 0 writes fields 1, 2 and 3.
/// </summary>
private static void WriteTitle_Reward(rennotia.Title_Reward obj, ProtoBuf.ProtoWriter dest)
{
if((object)obj.GetType()!=(object)typeof(rennotia.Title_Reward))
TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Title_Reward), obj.GetType());
int val = obj.titleType;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
ProtoWriter.WriteInt32(val, dest);

var titleName = obj.titleName;
// An empty string is not null, so it is still written as header 0x12 followed by a zero length.
if(titleName!=null)
{
ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
ProtoWriter.WriteString(titleName, dest);
}

int val2 = obj.rewardIngot;
ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
ProtoWriter.WriteInt32(val2, dest);

int val3 = obj.rewardHonour;
if(val3 != default(int))
{
ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
ProtoWriter.WriteInt32(val3, dest);
}
}
private static rennotia.Title_Reward ReadTitle_Reward(rennotia.Title_Reward obj, ProtoBuf.ProtoReader source)
{
int num;
while((num = source.ReadFieldHeader())>0)
switch(num)
{
default:
if(obj==null)
{
var created = new rennotia.Title_Reward();
ProtoReader.NoteObject(created, source);
obj = created;
}
source.SkipField();
break;
case 1:
if(obj==null)
{
var created = new rennotia.Title_Reward();
ProtoReader.NoteObject(created, source);
obj = created;
}
obj.titleType = source.ReadInt32();
break;
case 2:
if(obj==null)
{
var created = new rennotia.Title_Reward();
ProtoReader.NoteObject(created, source);
obj = created;
}
var target = obj;
// The string replaces titleName only when it is non-null; otherwise the prior value stays.
var text = source.ReadString();
if(text!=null)
target.titleName = text;
break;
case 3:
if(obj==null)
{
var created = new rennotia.Title_Reward();
ProtoReader.NoteObject(created, source);
obj = created;
}
obj.rewardIngot = source.ReadInt32();
break;
case 4:
if(obj==null)
{
var created = new rennotia.Title_Reward();
ProtoReader.NoteObject(created, source);
obj = created;
}
obj.rewardHonour = source.ReadInt32();
break;
}
if(obj==null)
{
var created = new rennotia.Title_Reward();
ProtoReader.NoteObject(created, source);
obj = created;
}
return obj;
}
/// <summary>
/// Scalars 2 to 7 are written only when they differ from their default. Lists 8 and 9 are written
/// one length-delimited entry per element, each with its own header, rather than as a single block.
/// </summary>
private static void WriteGS2C_PortContend_Get_Contend_Reward_Res(rennotia.GS2C_PortContend_Get_Contend_Reward_Res obj, ProtoBuf.ProtoWriter dest)
{
if((object)obj.GetType()!=(object)typeof(rennotia.GS2C_PortContend_Get_Contend_Reward_Res))
TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_PortContend_Get_Contend_Reward_Res), obj.GetType());
int val = obj.errorCode;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
ProtoWriter.WriteInt32(val, dest);

int val2 = obj.seaId;
if(val2 != default(int))
{
ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
ProtoWriter.WriteInt32(val2, dest);
}

int val3 = obj.winCampId;
if(val3 != default(int))
{
ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
ProtoWriter.WriteInt32(val3, dest);
}

int val4 = obj.failCampId;
if(val4 != default(int))
{
ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
ProtoWriter.WriteInt32(val4, dest);
}

int val5 = obj.alliesTotalFraction;
if(val5 != default(int))
{
ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
ProtoWriter.WriteInt32(val5, dest);
}

int val6 = obj.axisTotalFraction;
if(val6 != default(int))
{
ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
ProtoWriter.WriteInt32(val6, dest);
}

bool val7 = obj.isChangeCamp;
if(val7 != default(bool))
{
ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
ProtoWriter.WriteBoolean(val7, dest);
}

var rewardTop = obj.rewardTop;
List<rennotia.BI_PortContend_Reward_Mes> list = rewardTop;
// A null list writes nothing, and so does an empty one, so a reader sees the two cases the same
// way.
if(rewardTop!=null)
foreach(var item in list)
{
// Each reward element repeats header 8, so three elements produce three separate field-8 records
// in list order.
ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
var token = ProtoWriter.StartSubItem(item, dest);
WriteBI_PortContend_Reward_Mes(item, dest);
ProtoWriter.EndSubItem(token, dest);
}

var titleRewards = obj.titleRewards;
List<rennotia.Title_Reward> list2 = titleRewards;
if(titleRewards!=null)
foreach(var item2 in list2)
{
// Title rewards follow the same per-element layout under field 9, written through
// WriteTitle_Reward.
ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
var token2 = ProtoWriter.StartSubItem(item2, dest);
WriteTitle_Reward(item2, dest);
ProtoWriter.EndSubItem(token2, dest);
}
}
/// <summary>
/// Reads the contest reward response. Scalars 1 to 7 overwrite their fields, and fields 8 and 9 are
/// read as runs of consecutive nested messages.
/// </summary>
private static rennotia.GS2C_PortContend_Get_Contend_Reward_Res ReadGS2C_PortContend_Get_Contend_Reward_Res(rennotia.GS2C_PortContend_Get_Contend_Reward_Res obj, ProtoBuf.ProtoReader source)
{
int num;
while((num = source.ReadFieldHeader())>0)
switch(num)
{
default:
if(obj==null)
{
var created = new rennotia.GS2C_PortContend_Get_Contend_Reward_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
source.SkipField();
break;
case 1:
if(obj==null)
{
var created = new rennotia.GS2C_PortContend_Get_Contend_Reward_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
obj.errorCode = source.ReadInt32();
break;
case 2:
if(obj==null)
{
var created = new rennotia.GS2C_PortContend_Get_Contend_Reward_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
obj.seaId = source.ReadInt32();
break;
case 3:
if(obj==null)
{
var created = new rennotia.GS2C_PortContend_Get_Contend_Reward_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
obj.winCampId = source.ReadInt32();
break;
case 4:
if(obj==null)
{
var created = new rennotia.GS2C_PortContend_Get_Contend_Reward_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
obj.failCampId = source.ReadInt32();
break;
case 5:
if(obj==null)
{
var created = new rennotia.GS2C_PortContend_Get_Contend_Reward_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
obj.alliesTotalFraction = source.ReadInt32();
break;
case 6:
if(obj==null)
{
var created = new rennotia.GS2C_PortContend_Get_Contend_Reward_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
obj.axisTotalFraction = source.ReadInt32();
break;
case 7:
if(obj==null)
{
var created = new rennotia.GS2C_PortContend_Get_Contend_Reward_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
obj.isChangeCamp = source.ReadBoolean();
break;
case 8:
if(obj==null)
{
var created = new rennotia.GS2C_PortContend_Get_Contend_Reward_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
var rewardTop = obj.rewardTop;
if(rewardTop==null)
rewardTop = new List<rennotia.BI_PortContend_Reward_Mes>();
// FieldNumber records which field started this run, so the loop below keeps consuming elements
// while the next header has that same number.
int field = source.FieldNumber;
do
{
var token = ProtoReader.StartSubItem(source);
// Passing null gives each element its own new instance rather than merging into a previous
// element.
var reward = ReadBI_PortContend_Reward_Mes(null, source);
ProtoReader.EndSubItem(token, source);
rewardTop.Add(reward);
}
while(source.TryReadFieldHeader(field));
break;
case 9:
if(obj==null)
{
var created = new rennotia.GS2C_PortContend_Get_Contend_Reward_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
var titleRewards = obj.titleRewards;
if(titleRewards==null)
titleRewards = new List<rennotia.Title_Reward>();
int field2 = source.FieldNumber;
do
{
var token = ProtoReader.StartSubItem(source);
// Each title reward is read by ReadTitle_Reward, bounded by its own sub-item so its field loop
// stops at the element's end.
var titleReward = ReadTitle_Reward(null, source);
ProtoReader.EndSubItem(token, source);
titleRewards.Add(titleReward);
}
while(source.TryReadFieldHeader(field2));
break;
}
if(obj==null)
{
var created = new rennotia.GS2C_PortContend_Get_Contend_Reward_Res();
ProtoReader.NoteObject(created, source);
obj = created;
}
return obj;
}
private static void WriteC2GS_Task_GetAccept_Req(rennotia.C2GS_Task_GetAccept_Req obj, ProtoBuf.ProtoWriter dest)
{
if((object)obj.GetType()!=(object)typeof(rennotia.C2GS_Task_GetAccept_Req))
TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Task_GetAccept_Req), obj.GetType());
}
/// <summary>
/// Like the other field-less requests, every incoming field is skipped and an empty request is
/// returned.
/// </summary>
private static rennotia.C2GS_Task_GetAccept_Req ReadC2GS_Task_GetAccept_Req(rennotia.C2GS_Task_GetAccept_Req obj, ProtoBuf.ProtoReader source)
{
int num;
while((num = source.ReadFieldHeader())>0)
switch(num)
{
default:
if(obj==null)
{
var created = new rennotia.C2GS_Task_GetAccept_Req();
ProtoReader.NoteObject(created, source);
obj = created;
}
source.SkipField();
break;
}
if(obj==null)
{
var created = new rennotia.C2GS_Task_GetAccept_Req();
ProtoReader.NoteObject(created, source);
obj = created;
}
return obj;
}
private static void WriteGS2C_Port_Defense_Remove_Member_Res(rennotia.GS2C_Port_Defense_Remove_Member_Res obj, ProtoBuf.ProtoWriter dest)
{
if((object)obj.GetType()!=(object)typeof(rennotia.GS2C_Port_Defense_Remove_Member_Res))
TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Port_Defense_Remove_Member_Res), obj.GetType());
// errorCode is always written under field 1 before any team entries.
int val6 = obj.errorCode;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
ProtoWriter.WriteInt32(val6, dest);

var defenseTeam = obj.defenseTeam;
List<rennotia.Defense_Team> list6 = defenseTeam;
if(defenseTeam!=null)
foreach(var val7 in list6)
{
// Each defense team is written as its own length-delimited field 2 through WriteDefense_Team, so
// team order on the wire matches list order.
ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
var token = ProtoWriter.StartSubItem(val7, dest);
WriteDefense_Team(val7, dest);
ProtoWriter.EndSubItem(token, dest);
}
}
}
