/*
 * Hand-written protobuf-net serializers that turn several message types to and from the protobuf
 * wire format, inside a TypeModel subclass. Each Write method first rejects subclasses, then
 * writes fields in ascending field-number order, each preceded by a field header. Each Read method
 * loops over field headers until the current message ends, creates its target lazily, dispatches
 * by field number and skips numbers it does not handle. Nested messages (Rank_Detail, Battle_Log)
 * travel as length-delimited sub-items bracketed by paired StartSubItem/EndSubItem calls. Some
 * writers emit every scalar; Battle_Log and Explore_Refresh_Cost_Res omit default values.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize4 : TypeModel
{
	/// <summary>
	/// Writes fields 1 to 12 in order. The int fields (1, 2, 4, 5, 7, 8, 9, 11) are written even
	/// when zero, so each costs at least a header byte plus a value byte. Strings and the nested
	/// myRankDetail are omitted only when null.
	/// </summary>
	private static void WriteGS2C_Rank_List_Res(global::rennotia.GS2C_Rank_List_Res a,ProtoWriter b)
	{
		// The exact-type check throws for any subclass instead of writing it as this type, which
		// would drop the subclass's extra members.
		if (a.GetType()!=typeof(global::rennotia.GS2C_Rank_List_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Rank_List_Res),a.GetType());
		int num1 = a.errorCode;
		// Variant encoding follows the protobuf rule for int32: a value such as errorCode 5 takes
		// one byte after the header, while a negative value such as -1 is sign-extended and takes
		// ten bytes.
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		ProtoWriter.WriteInt32(num1, b);
		int num2 = a.rankType;
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
		ProtoWriter.WriteInt32(num2, b);
		// Each list element becomes its own field-3 entry, so the field is repeated and not
		// packed. A null list writes nothing, which on the wire is identical to an empty list.
		List<global::rennotia.Rank_Detail> ex_list_rankDetail1 = a.rankDetail;
		if (ex_list_rankDetail1!=null)
		{
			List<global::rennotia.Rank_Detail>.Enumerator en_num0 = ex_list_rankDetail1.GetEnumerator();
			while (en_num0.MoveNext())
			{
				// The String wire type marks a length-delimited body. StartSubItem opens the
				// sub-item and returns a token, and EndSubItem, given that same token, completes
				// its length once WriteRank_Detail has written the body. The header must precede
				// StartSubItem and the calls must pair.
				ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.SubItemToken token_lastGroup = ProtoWriter.StartSubItem(en_num0.Current, b);
				WriteRank_Detail(en_num0.Current, b);
				ProtoWriter.EndSubItem(token_lastGroup, b);
			}
		}
		int num3 = a.myRank;
		ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
		ProtoWriter.WriteInt32(num3, b);
		int num4 = a.isHaveReward;
		ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
		ProtoWriter.WriteInt32(num4, b);
		// Only null is skipped here. An empty string is still written as a header plus a zero
		// length, unlike Battle_Log, which also skips "".
		string val5 = a.rewardMsg;
		if (val5!=null)
		{
			ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
			ProtoWriter.WriteString(val5, b);
		}
		int num6 = a.worshipLeftCount;
		ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
		ProtoWriter.WriteInt32(num6, b);
		int num7 = a.worshipReceiveCount;
		ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
		ProtoWriter.WriteInt32(num7, b);
		int num8 = a.worshipStartCount;
		ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
		ProtoWriter.WriteInt32(num8, b);
		string val9 = a.worshipTime;
		if (val9!=null)
		{
			ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, b);
			ProtoWriter.WriteString(val9, b);
		}
		int num10 = a.worshipReceiveOld;
		ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
		ProtoWriter.WriteInt32(num10, b);
		// The single optional detail uses field 12 with the same sub-item bracketing as the list
		// entries, but is omitted when null.
		global::rennotia.Rank_Detail val11 = a.myRankDetail;
		if (val11!=null)
		{
			ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, b);
			global::ProtoBuf.SubItemToken t_12 = ProtoWriter.StartSubItem(val11, b);
			WriteRank_Detail(val11, b);
			ProtoWriter.EndSubItem(t_12, b);
		}
	}

	/// <summary>
	/// Fields may arrive in any order, and the loop runs until ReadFieldHeader returns 0 at the end
	/// of the message or sub-item. When a is non-null, incoming values are merged into it;
	/// otherwise the first field seen creates the instance and registers it with the reader through
	/// NoteObject. A scalar that appears twice keeps the last value read.
	/// </summary>
	private static global::rennotia.GS2C_Rank_List_Res ReadGS2C_Rank_List_Res(global::rennotia.GS2C_Rank_List_Res a,ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		switch (num)
		{
			case 1: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Rank_List_Res(), b);
				a.errorCode = b.ReadInt32();
				continue;
			}
			case 2: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Rank_List_Res(), b);
				a.rankType = b.ReadInt32();
				continue;
			}
			case 3: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Rank_List_Res(), b);
				// The list is taken from the target, or a new one is made when that is null.
				// Elements are then added to this local reference.
				List<global::rennotia.Rank_Detail> ex_list_rankDetail = a.rankDetail;
				if (ex_list_rankDetail==null)
					ex_list_rankDetail = new List<global::rennotia.Rank_Detail>();
				// The field number is captured so that the loop keeps consuming adjacent field-3
				// entries. TryReadFieldHeader advances only when the next header has this number;
				// otherwise it leaves the header for the outer loop. For example, three
				// consecutive entries are read in one pass, and a fourth after field 4 re-enters
				// this case.
				int ex_arr_field_2 = b.FieldNumber;
				do
				{
					List<global::rennotia.Rank_Detail> local_3 = ex_list_rankDetail;
					global::ProtoBuf.SubItemToken t_3 = ProtoReader.StartSubItem(b);
					// Passing null makes ReadRank_Detail build a fresh element for every entry
					// rather than merging into an existing one.
					global::rennotia.Rank_Detail value = ReadRank_Detail(null, b);
					ProtoReader.EndSubItem(t_3, b);
					local_3.Add(value);
				} while (b.TryReadFieldHeader(ex_arr_field_2));
				continue;
			}
			case 4: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Rank_List_Res(), b);
				a.myRank = b.ReadInt32();
				continue;
			}
			case 5: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Rank_List_Res(), b);
				a.isHaveReward = b.ReadInt32();
				continue;
			}
			case 6: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Rank_List_Res(), b);
				// The field is assigned only when the read result is non-null; otherwise the
				// instance keeps its previous value.
				string value_6 = b.ReadString();
				if (value_6!=null)
					a.rewardMsg = value_6;
				continue;
			}
			case 7: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Rank_List_Res(), b);
				a.worshipLeftCount = b.ReadInt32();
				continue;
			}
			case 8: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Rank_List_Res(), b);
				a.worshipReceiveCount = b.ReadInt32();
				continue;
			}
			case 9: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Rank_List_Res(), b);
				a.worshipStartCount = b.ReadInt32();
				continue;
			}
			case 10: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Rank_List_Res(), b);
				string value_10 = b.ReadString();
				if (value_10!=null)
					a.worshipTime = value_10;
				continue;
			}
			case 11: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Rank_List_Res(), b);
				a.worshipReceiveOld = b.ReadInt32();
				continue;
			}
			case 12: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Rank_List_Res(), b);
				global::rennotia.GS2C_Rank_List_Res local_12 = a;
				// Unlike list entries, the current myRankDetail is passed as the target, so
				// ReadRank_Detail receives the existing detail to merge into. The result is stored
				// only when it is non-null.
				global::rennotia.Rank_Detail ref_12 = a.myRankDetail;
				global::ProtoBuf.SubItemToken t_12 = ProtoReader.StartSubItem(b);
				global::rennotia.Rank_Detail value = ReadRank_Detail(ref_12, b);
				ProtoReader.EndSubItem(t_12, b);
				if (value!=null)
					local_12.myRankDetail = value;
				continue;
			}
			// Field numbers not handled here are skipped according to their wire type, so the rest
			// of the message can still be read.
			default: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Rank_List_Res(), b);
				b.SkipField() ;
				continue;
			}
		}
		// A message with no fields at all still yields an instance, so this method returns a
		// non-null object on every path.
		if (a==null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Rank_List_Res(), b);
		return a;
	}

	/// <summary>
	/// A single bool is written as field 1 even when false. False encodes as varint 0 and true as
	/// 1, two bytes in total with the header.
	/// </summary>
	private static void WriteExplore_Refresh_Cost_Req(global::rennotia.Explore_Refresh_Cost_Req a,ProtoWriter b)
	{
		if (a.GetType()!=typeof(global::rennotia.Explore_Refresh_Cost_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Refresh_Cost_Req),a.GetType());
		bool num1 = a.isConsumeIngot;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		ProtoWriter.WriteBoolean(num1, b);
	}

	/// <summary>
	/// Follows the same lazy-create, dispatch and skip loop. Field 1 is read with ReadBoolean to
	/// match the writer's WriteBoolean.
	/// </summary>
	private static global::rennotia.Explore_Refresh_Cost_Req ReadExplore_Refresh_Cost_Req(global::rennotia.Explore_Refresh_Cost_Req a,ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		switch (num)
		{
			case 1: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.Explore_Refresh_Cost_Req(), b);
				a.isConsumeIngot = b.ReadBoolean();
				continue;
			}
			default: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.Explore_Refresh_Cost_Req(), b);
				b.SkipField() ;
				continue;
			}
		}
		if (a==null)
			ProtoReader.NoteObject(a = new global::rennotia.Explore_Refresh_Cost_Req(), b);
		return a;
	}

	/// <summary>
	/// Both int fields are written unconditionally, so even a default message produces four bytes:
	/// two headers and two zero values.
	/// </summary>
	private static void WriteGS2C_Rank_Worship_Reward_Res(global::rennotia.GS2C_Rank_Worship_Reward_Res a,ProtoWriter b)
	{
		if (a.GetType()!=typeof(global::rennotia.GS2C_Rank_Worship_Reward_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Rank_Worship_Reward_Res),a.GetType());
		int num1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		ProtoWriter.WriteInt32(num1, b);
		int num2 = a.rankType;
		ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
		ProtoWriter.WriteInt32(num2, b);
	}

	/// <summary>
	/// Reads errorCode and rankType into the target, creating it lazily, and skips every other
	/// field number.
	/// </summary>
	private static global::rennotia.GS2C_Rank_Worship_Reward_Res ReadGS2C_Rank_Worship_Reward_Res(global::rennotia.GS2C_Rank_Worship_Reward_Res a,ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		switch (num)
		{
			case 1: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Rank_Worship_Reward_Res(), b);
				a.errorCode = b.ReadInt32();
				continue;
			}
			case 2: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Rank_Worship_Reward_Res(), b);
				a.rankType = b.ReadInt32();
				continue;
			}
			default: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Rank_Worship_Reward_Res(), b);
				b.SkipField() ;
				continue;
			}
		}
		if (a==null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Rank_Worship_Reward_Res(), b);
		return a;
	}

	/// <summary>
	/// Every field is omitted when it equals its default: 0 for numbers, false for isWinner, and
	/// null or "" for strings. For example, a log with only attackerRoleId 5 set writes two bytes:
	/// header 8 ((1 &lt;&lt; 3) | 0) and value 5.
	/// </summary>
	private static void WriteBattle_Log(global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log a,ProtoWriter b)
	{
		if (a.GetType()!=typeof(global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log),a.GetType());
		int num1 = a.attackerRoleId;
		if (num1!=0)
		{
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num1, b);
		}
		int num2 = a.attackedRoleId;
		if (num2!=0)
		{
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num2, b);
		}
		string val3 = a.admiralName;
		// Null and empty strings are both skipped, so after a round trip "" and an absent name
		// cannot be told apart on the reading side.
		if (val3!=null&&!(val3==""))
		{
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, b);
			ProtoWriter.WriteString(val3, b);
		}
		bool num4 = a.isWinner;
		if (num4)
		{
			ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteBoolean(num4, b);
		}
		// battleTime is the only 64-bit field here. It is written with WriteInt64 and read back
		// with ReadInt64, so it keeps values that do not fit in an int.
		long num5 = a.battleTime;
		if (num5!=0L)
		{
			ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt64(num5, b);
		}
		int num6 = a.rankChange;
		if (num6!=0)
		{
			ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num6, b);
		}
		int num7 = a.rankNumLast;
		if (num7!=0)
		{
			ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num7, b);
		}
		int num8 = a.rankNumNow;
		if (num8!=0)
		{
			ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num8, b);
		}
		string val9 = a.battleFile;
		if (val9!=null&&!(val9==""))
		{
			ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, b);
			ProtoWriter.WriteString(val9, b);
		}
		int num10 = a.deviceModel;
		if (num10!=0)
		{
			ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num10, b);
		}
		int num11 = a.battleLogID;
		if (num11!=0)
		{
			ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num11, b);
		}
	}

	/// <summary>
	/// Because the writer omits defaults, any absent field leaves the target's current value
	/// unchanged. When a is null, as when ReadGS2C_Arena_Battle_Log_Res reads list entries, those
	/// fields keep the values a new instance starts with.
	/// </summary>
	private static global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log ReadBattle_Log(global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log a,ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		switch (num)
		{
			case 1: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log(), b);
				a.attackerRoleId = b.ReadInt32();
				continue;
			}
			case 2: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log(), b);
				a.attackedRoleId = b.ReadInt32();
				continue;
			}
			case 3: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log(), b);
				string value_3 = b.ReadString();
				if (value_3!=null)
					a.admiralName = value_3;
				continue;
			}
			case 4: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log(), b);
				a.isWinner = b.ReadBoolean();
				continue;
			}
			case 5: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log(), b);
				a.battleTime = b.ReadInt64();
				continue;
			}
			case 6: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log(), b);
				a.rankChange = b.ReadInt32();
				continue;
			}
			case 7: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log(), b);
				a.rankNumLast = b.ReadInt32();
				continue;
			}
			case 8: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log(), b);
				a.rankNumNow = b.ReadInt32();
				continue;
			}
			case 9: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log(), b);
				// The name and file fields are assigned only when ReadString returns non-null.
				// This mirrors the guard used for the other string fields.
				string value_9 = b.ReadString();
				if (value_9!=null)
					a.battleFile = value_9;
				continue;
			}
			case 10: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log(), b);
				a.deviceModel = b.ReadInt32();
				continue;
			}
			case 11: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log(), b);
				a.battleLogID = b.ReadInt32();
				continue;
			}
			default: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log(), b);
				b.SkipField() ;
				continue;
			}
		}
		if (a==null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written, followed by one field-2 sub-item per battleLog element, each
	/// bracketed by a StartSubItem/EndSubItem pair around WriteBattle_Log.
	/// </summary>
	private static void WriteGS2C_Arena_Battle_Log_Res(global::rennotia.GS2C_Arena_Battle_Log_Res a,ProtoWriter b)
	{
		if (a.GetType()!=typeof(global::rennotia.GS2C_Arena_Battle_Log_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.GS2C_Arena_Battle_Log_Res),a.GetType());
		int num1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		ProtoWriter.WriteInt32(num1, b);
		List<global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log> ex_list_battleLog2 = a.battleLog;
		if (ex_list_battleLog2!=null)
		{
			List<global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log>.Enumerator en_num1 = ex_list_battleLog2.GetEnumerator();
			while (en_num1.MoveNext())
			{
				ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
				global::ProtoBuf.SubItemToken token_lastGroup = ProtoWriter.StartSubItem(en_num1.Current, b);
				WriteBattle_Log(en_num1.Current, b);
				ProtoWriter.EndSubItem(token_lastGroup, b);
			}
		}
	}

	/// <summary>
	/// Same read loop as the other Read methods. Field 2 collects consecutive Battle_Log sub-items,
	/// and each element is built fresh by ReadBattle_Log.
	/// </summary>
	private static global::rennotia.GS2C_Arena_Battle_Log_Res ReadGS2C_Arena_Battle_Log_Res(global::rennotia.GS2C_Arena_Battle_Log_Res a,ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		switch (num)
		{
			case 1: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Battle_Log_Res(), b);
				a.errorCode = b.ReadInt32();
				continue;
			}
			case 2: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Battle_Log_Res(), b);
				List<global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log> ex_list_battleLog2 = a.battleLog;
				if (ex_list_battleLog2==null)
					ex_list_battleLog2 = new List<global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log>();
				// Same adjacent-entry loop as the rank list: consecutive field-2 headers are
				// consumed here, and any other header is left for the outer switch.
				int ex_arr_field_2 = b.FieldNumber;
				do
				{
					List<global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log> local_3 = ex_list_battleLog2;
					global::ProtoBuf.SubItemToken t_3 = ProtoReader.StartSubItem(b);
					global::rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log value = ReadBattle_Log(null, b);
					ProtoReader.EndSubItem(t_3, b);
					local_3.Add(value);
				} while (b.TryReadFieldHeader(ex_arr_field_2));
				continue;
			}
			default: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Battle_Log_Res(), b);
				b.SkipField() ;
				continue;
			}
		}
		if (a==null)
			ProtoReader.NoteObject(a = new global::rennotia.GS2C_Arena_Battle_Log_Res(), b);
		return a;
	}

	/// <summary>
	/// A request that carries only rankType, always written as field 1, even when it is zero.
	/// </summary>
	private static void WriteC2GS_Rank_Worship_Req(global::rennotia.C2GS_Rank_Worship_Req a,ProtoWriter b)
	{
		if (a.GetType()!=typeof(global::rennotia.C2GS_Rank_Worship_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Rank_Worship_Req),a.GetType());
		int num1 = a.rankType;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		ProtoWriter.WriteInt32(num1, b);
	}

	/// <summary>
	/// Reads rankType from field 1 and skips any other field, returning a new instance when the
	/// input is empty.
	/// </summary>
	private static global::rennotia.C2GS_Rank_Worship_Req ReadC2GS_Rank_Worship_Req(global::rennotia.C2GS_Rank_Worship_Req a,ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		switch (num)
		{
			case 1: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.C2GS_Rank_Worship_Req(), b);
				a.rankType = b.ReadInt32();
				continue;
			}
			default: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.C2GS_Rank_Worship_Req(), b);
				b.SkipField() ;
				continue;
			}
		}
		if (a==null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Rank_Worship_Req(), b);
		return a;
	}

	/// <summary>
	/// Same single-field layout as the worship request: rankType is always written as field 1.
	/// </summary>
	private static void WriteC2GS_Rank_Worship_Reward_Req(global::rennotia.C2GS_Rank_Worship_Reward_Req a,ProtoWriter b)
	{
		if (a.GetType()!=typeof(global::rennotia.C2GS_Rank_Worship_Reward_Req))
			ThrowUnexpectedSubtype(typeof(global::rennotia.C2GS_Rank_Worship_Reward_Req),a.GetType());
		int num1 = a.rankType;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		ProtoWriter.WriteInt32(num1, b);
	}

	/// <summary>
	/// Reads rankType from field 1 into the target, creating it lazily, and skips every other field
	/// number.
	/// </summary>
	private static global::rennotia.C2GS_Rank_Worship_Reward_Req ReadC2GS_Rank_Worship_Reward_Req(global::rennotia.C2GS_Rank_Worship_Reward_Req a,ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		switch (num)
		{
			case 1: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.C2GS_Rank_Worship_Reward_Req(), b);
				a.rankType = b.ReadInt32();
				continue;
			}
			default: {
				if (a==null)
					ProtoReader.NoteObject(a = new global::rennotia.C2GS_Rank_Worship_Reward_Req(), b);
				b.SkipField() ;
				continue;
			}
		}
		if (a==null)
			ProtoReader.NoteObject(a = new global::rennotia.C2GS_Rank_Worship_Reward_Req(), b);
		return a;
	}

	/// <summary>
	/// errorCode is always written, but refreshNum and skipCost are written only when non-zero. A
	/// response whose counters are both zero is therefore two bytes: one header and one value for
	/// errorCode 0.
	/// </summary>
	private static void WriteExplore_Refresh_Cost_Res(global::rennotia.Explore_Refresh_Cost_Res a,ProtoWriter b)
	{
		if (a.GetType()!=typeof(global::rennotia.Explore_Refresh_Cost_Res))
			ThrowUnexpectedSubtype(typeof(global::rennotia.Explore_Refresh_Cost_Res),a.GetType());
		int num1 = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
		ProtoWriter.WriteInt32(num1, b);
		int num2 = a.refreshNum;
		if (num2!=0)
		{
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num2, b);
		}
		int num3 = a.skipCost;
		if (num3!=0)
		{
			ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
			ProtoWriter.WriteInt32(num3, b);
		}
	}
}
