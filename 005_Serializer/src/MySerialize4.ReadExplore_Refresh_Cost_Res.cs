/*
 * Converts a set of request and response message classes to and from the protocol buffer wire
 * format using protobuf-net's ProtoWriter and ProtoReader, with a write method and a read method
 * per type. Each writer emits a field header and value for each member in ascending field-number
 * order, while each reader loops over whatever headers arrive, dispatches on the field number and
 * skips numbers it does not know. The two list-bearing responses hand each element to the element
 * type's own writer or reader inside a length-delimited sub-item, so element and parent methods
 * have to agree on field numbers. Readers take an existing instance to merge into, or null to
 * create one, and never return null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

public sealed partial class MySerialize4 : TypeModel
{
	/// <summary>
	/// Reads fields 1, 2 and 3 into errorCode, refreshNum and skipCost; with an instance passed in,
	/// only the fields present in the stream are overwritten, so a message carrying just field 2
	/// leaves errorCode and skipCost as they were.
	/// </summary>
	static rennotia.Explore_Refresh_Cost_Res ReadExplore_Refresh_Cost_Res (rennotia.Explore_Refresh_Cost_Res instance, ProtoReader source)
	{
		int num;
		// ReadFieldHeader yields 0 at the end of the message or current sub-item, which ends the
		// loop; fields may arrive in any order, and a repeated scalar field simply overwrites the
		// earlier value.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						// The object is created lazily on the first field so an instance supplied
						// by the caller is kept; NoteObject registers the new object with the
						// reader for protobuf-net's reference tracking before any field is
						// assigned.
						if (instance == null)
						{
							rennotia.Explore_Refresh_Cost_Res explore_Refresh_Cost_Res = new rennotia.Explore_Refresh_Cost_Res ();
							ProtoReader.NoteObject (explore_Refresh_Cost_Res, source);
							instance = explore_Refresh_Cost_Res;
						}
						// Unknown field numbers are consumed whole by SkipField, so messages
						// carrying extra fields still parse and the following headers stay
						// aligned.
						source.SkipField ();
					}
					else
					{
						if (instance == null)
						{
							rennotia.Explore_Refresh_Cost_Res explore_Refresh_Cost_Res2 = new rennotia.Explore_Refresh_Cost_Res ();
							ProtoReader.NoteObject (explore_Refresh_Cost_Res2, source);
							instance = explore_Refresh_Cost_Res2;
						}
						// ReadInt32 decodes the varint written by an Int32 writer, including
						// negative values that were sign-extended to ten bytes.
						instance.skipCost = source.ReadInt32 ();
					}
				}
				else
				{
					if (instance == null)
					{
						rennotia.Explore_Refresh_Cost_Res explore_Refresh_Cost_Res3 = new rennotia.Explore_Refresh_Cost_Res ();
						ProtoReader.NoteObject (explore_Refresh_Cost_Res3, source);
						instance = explore_Refresh_Cost_Res3;
					}
					instance.refreshNum = source.ReadInt32 ();
				}
			}
			else
			{
				if (instance == null)
				{
					rennotia.Explore_Refresh_Cost_Res explore_Refresh_Cost_Res4 = new rennotia.Explore_Refresh_Cost_Res ();
					ProtoReader.NoteObject (explore_Refresh_Cost_Res4, source);
					instance = explore_Refresh_Cost_Res4;
				}
				instance.errorCode = source.ReadInt32 ();
			}
		}
		// Covers an empty payload: with no fields at all the loop never creates the object, so one
		// is made here and the method never returns null.
		if (instance == null)
		{
			rennotia.Explore_Refresh_Cost_Res explore_Refresh_Cost_Res5 = new rennotia.Explore_Refresh_Cost_Res ();
			ProtoReader.NoteObject (explore_Refresh_Cost_Res5, source);
			instance = explore_Refresh_Cost_Res5;
		}
		return instance;
	}

	/// <summary>
	/// Writes four int fields numbered 1 to 4 as varints, each unconditionally, so zero values
	/// still appear on the wire; instance must be non-null because GetType is called on it first.
	/// </summary>
	static void WriteGS2C_Rank_Worship_Res (rennotia.GS2C_Rank_Worship_Res instance, ProtoWriter dest)
	{
		// Only the exact declared type passes; any subclass instance throws via
		// ThrowUnexpectedSubtype before anything is written.
		if (instance.GetType () != typeof(rennotia.GS2C_Rank_Worship_Res)) { TypeModel.ThrowUnexpectedSubtype (typeof(rennotia.GS2C_Rank_Worship_Res), instance.GetType()); }
		int num = instance.errorCode;
		// The header for field 1 with Variant wire type encodes as (1 << 3) | 0 = 8; a negative
		// errorCode written as an Int32 varint is sign-extended and takes ten bytes.
		ProtoWriter.WriteFieldHeader (1, WireType.Variant, dest);
		ProtoWriter.WriteInt32 (num, dest);
		int num2 = instance.rankType;
		ProtoWriter.WriteFieldHeader (2, WireType.Variant, dest);
		ProtoWriter.WriteInt32 (num2, dest);
		int num3 = instance.worshipStartCount;
		ProtoWriter.WriteFieldHeader (3, WireType.Variant, dest);
		ProtoWriter.WriteInt32 (num3, dest);
		int num4 = instance.rewardIngot;
		ProtoWriter.WriteFieldHeader (4, WireType.Variant, dest);
		ProtoWriter.WriteInt32 (num4, dest);
	}

	/// <summary>
	/// Mirrors the writer above: field 1 errorCode, 2 rankType, 3 worshipStartCount, 4 rewardIngot;
	/// fields missing from the stream keep the default or the value already on a passed-in
	/// instance.
	/// </summary>
	static rennotia.GS2C_Rank_Worship_Res ReadGS2C_Rank_Worship_Res (rennotia.GS2C_Rank_Worship_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							// Field numbers 5 and above, and any other unmatched number, end up
							// here and are skipped.
							if (instance == null)
							{
								rennotia.GS2C_Rank_Worship_Res gS2C_Rank_Worship_Res = new rennotia.GS2C_Rank_Worship_Res ();
								ProtoReader.NoteObject (gS2C_Rank_Worship_Res, source);
								instance = gS2C_Rank_Worship_Res;
							}
							source.SkipField ();
						}
						else
						{
							if (instance == null)
							{
								rennotia.GS2C_Rank_Worship_Res gS2C_Rank_Worship_Res2 = new rennotia.GS2C_Rank_Worship_Res ();
								ProtoReader.NoteObject (gS2C_Rank_Worship_Res2, source);
								instance = gS2C_Rank_Worship_Res2;
							}
							instance.rewardIngot = source.ReadInt32 ();
						}
					}
					else
					{
						if (instance == null)
						{
							rennotia.GS2C_Rank_Worship_Res gS2C_Rank_Worship_Res3 = new rennotia.GS2C_Rank_Worship_Res ();
							ProtoReader.NoteObject (gS2C_Rank_Worship_Res3, source);
							instance = gS2C_Rank_Worship_Res3;
						}
						instance.worshipStartCount = source.ReadInt32 ();
					}
				}
				else
				{
					if (instance == null)
					{
						rennotia.GS2C_Rank_Worship_Res gS2C_Rank_Worship_Res4 = new rennotia.GS2C_Rank_Worship_Res ();
						ProtoReader.NoteObject (gS2C_Rank_Worship_Res4, source);
						instance = gS2C_Rank_Worship_Res4;
					}
					instance.rankType = source.ReadInt32 ();
				}
			}
			else
			{
				if (instance == null)
				{
					rennotia.GS2C_Rank_Worship_Res gS2C_Rank_Worship_Res5 = new rennotia.GS2C_Rank_Worship_Res ();
					ProtoReader.NoteObject (gS2C_Rank_Worship_Res5, source);
					instance = gS2C_Rank_Worship_Res5;
				}
				instance.errorCode = source.ReadInt32 ();
			}
		}
		// With zero fields read, this fallback supplies the new object so the caller always gets a
		// result.
		if (instance == null)
		{
			rennotia.GS2C_Rank_Worship_Res gS2C_Rank_Worship_Res6 = new rennotia.GS2C_Rank_Worship_Res ();
			ProtoReader.NoteObject (gS2C_Rank_Worship_Res6, source);
			instance = gS2C_Rank_Worship_Res6;
		}
		return instance;
	}

	/// <summary>
	/// The request has no serialized members, so writing it produces zero bytes after the subtype
	/// check.
	/// </summary>
	static void WriteC2GS_Get_Chat_List_Req (rennotia.C2GS_Get_Chat_List_Req instance, ProtoWriter dest)
	{
		// The check still matters with no fields: a subclass instance throws rather than being
		// sent as an empty message.
		if (instance.GetType () != typeof(rennotia.C2GS_Get_Chat_List_Req)) { TypeModel.ThrowUnexpectedSubtype (typeof(rennotia.C2GS_Get_Chat_List_Req), instance.GetType()); }
	}

	/// <summary>
	/// Every field in the stream is skipped; the result is the supplied instance unchanged, or a
	/// new one when null was passed.
	/// </summary>
	static rennotia.C2GS_Get_Chat_List_Req ReadC2GS_Get_Chat_List_Req (rennotia.C2GS_Get_Chat_List_Req instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				rennotia.C2GS_Get_Chat_List_Req c2GS_Get_Chat_List_Req = new rennotia.C2GS_Get_Chat_List_Req ();
				ProtoReader.NoteObject (c2GS_Get_Chat_List_Req, source);
				instance = c2GS_Get_Chat_List_Req;
			}
			source.SkipField ();
		}
		if (instance == null)
		{
			rennotia.C2GS_Get_Chat_List_Req c2GS_Get_Chat_List_Req2 = new rennotia.C2GS_Get_Chat_List_Req ();
			ProtoReader.NoteObject (c2GS_Get_Chat_List_Req2, source);
			instance = c2GS_Get_Chat_List_Req2;
		}
		return instance;
	}

	/// <summary>
	/// Writes roleName and message only when non-null and deviceModel only when non-zero, unlike
	/// the int fields of the other writers here; a deviceModel of 0 is absent on the wire, so the
	/// reading side keeps whatever value it already holds.
	/// </summary>
	static void WriteGet_Chat_Detail (rennotia.Get_Chat_Detail instance, ProtoWriter dest)
	{
		if (instance.GetType () != typeof(rennotia.Get_Chat_Detail)) { TypeModel.ThrowUnexpectedSubtype (typeof(rennotia.Get_Chat_Detail), instance.GetType()); }
		string str = instance.roleName;
		if (str != null)
		{
			// WireType.String is the length-delimited type; the header byte for field 1 is (1 <<
			// 3) | 2 = 10, followed by the UTF-8 byte length and then the bytes.
			ProtoWriter.WriteFieldHeader (1, WireType.String, dest);
			ProtoWriter.WriteString (str, dest);
		}
		string str2 = instance.message;
		if (str2 != null)
		{
			ProtoWriter.WriteFieldHeader (2, WireType.String, dest);
			ProtoWriter.WriteString (str2, dest);
		}
		int num = instance.deviceModel;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader (3, WireType.Variant, dest);
			ProtoWriter.WriteInt32 (num, dest);
		}
	}

	/// <summary>
	/// Reads the element type used inside chat list responses; the list reader calls it with a null
	/// instance for each entry, so every entry becomes a new object.
	/// </summary>
	static rennotia.Get_Chat_Detail ReadGet_Chat_Detail (rennotia.Get_Chat_Detail instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (instance == null)
						{
							rennotia.Get_Chat_Detail get_Chat_Detail = new rennotia.Get_Chat_Detail ();
							ProtoReader.NoteObject (get_Chat_Detail, source);
							instance = get_Chat_Detail;
						}
						source.SkipField ();
					}
					else
					{
						if (instance == null)
						{
							rennotia.Get_Chat_Detail get_Chat_Detail2 = new rennotia.Get_Chat_Detail ();
							ProtoReader.NoteObject (get_Chat_Detail2, source);
							instance = get_Chat_Detail2;
						}
						instance.deviceModel = source.ReadInt32 ();
					}
				}
				else
				{
					if (instance == null)
					{
						rennotia.Get_Chat_Detail get_Chat_Detail3 = new rennotia.Get_Chat_Detail ();
						ProtoReader.NoteObject (get_Chat_Detail3, source);
						instance = get_Chat_Detail3;
					}
					string text = source.ReadString ();
					// Only a non-null read replaces message, so otherwise the existing value on
					// the instance is kept.
					if (text != null)
					{
						instance.message = text;
					}
				}
			}
			else
			{
				if (instance == null)
				{
					rennotia.Get_Chat_Detail get_Chat_Detail4 = new rennotia.Get_Chat_Detail ();
					ProtoReader.NoteObject (get_Chat_Detail4, source);
					instance = get_Chat_Detail4;
				}
				string text2 = source.ReadString ();
				if (text2 != null)
				{
					instance.roleName = text2;
				}
			}
		}
		if (instance == null)
		{
			rennotia.Get_Chat_Detail get_Chat_Detail5 = new rennotia.Get_Chat_Detail ();
			ProtoReader.NoteObject (get_Chat_Detail5, source);
			instance = get_Chat_Detail5;
		}
		return instance;
	}

	/// <summary>
	/// errorCode is always written as field 1, then each chatDetail entry becomes its own field 2
	/// record; a null list and an empty list both write no field 2 at all, so the reader cannot
	/// tell them apart.
	/// </summary>
	static void WriteGS2C_Get_Chat_List_Res (rennotia.GS2C_Get_Chat_List_Res instance, ProtoWriter dest)
	{
		if (instance.GetType () != typeof(rennotia.GS2C_Get_Chat_List_Res)) { TypeModel.ThrowUnexpectedSubtype (typeof(rennotia.GS2C_Get_Chat_List_Res), instance.GetType()); }
		// errorCode is written before the list so it precedes the entries on the wire, though the
		// reader accepts either order.
		int num = instance.errorCode;
		ProtoWriter.WriteFieldHeader (1, WireType.Variant, dest);
		ProtoWriter.WriteInt32 (num, dest);
		System.Collections.Generic.List<rennotia.Get_Chat_Detail> chatDetail = instance.chatDetail;
		if (chatDetail != null)
		{
			using (System.Collections.Generic.List<rennotia.Get_Chat_Detail>.Enumerator enumerator = chatDetail.GetEnumerator ())
			{
				while (enumerator.MoveNext ())
				{
					rennotia.Get_Chat_Detail get_Chat_Detail = enumerator.Current;
					// Each element repeats field 2 with length-delimited wire type instead of one
					// packed block, since the elements are messages rather than scalars.
					ProtoWriter.WriteFieldHeader (2, WireType.String, dest);
					// StartSubItem opens a length prefix for the nested message, the element
					// writer fills it and EndSubItem closes it, so the three calls must stay
					// paired and in this order; a null entry reaches GetType in the element writer
					// and throws.
					SubItemToken value = ProtoWriter.StartSubItem (get_Chat_Detail, dest);
					MySerialize4.WriteGet_Chat_Detail (get_Chat_Detail, dest);
					ProtoWriter.EndSubItem (value, dest);
				}
			}
		}
	}

	/// <summary>
	/// Field 1 fills errorCode and field 2 feeds the repeated chat entries; all other numbers are
	/// skipped.
	/// </summary>
	static rennotia.GS2C_Get_Chat_List_Res ReadGS2C_Get_Chat_List_Res (rennotia.GS2C_Get_Chat_List_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (instance == null)
					{
						rennotia.GS2C_Get_Chat_List_Res gS2C_Get_Chat_List_Res = new rennotia.GS2C_Get_Chat_List_Res ();
						ProtoReader.NoteObject (gS2C_Get_Chat_List_Res, source);
						instance = gS2C_Get_Chat_List_Res;
					}
					source.SkipField ();
				}
				else
				{
					if (instance == null)
					{
						rennotia.GS2C_Get_Chat_List_Res gS2C_Get_Chat_List_Res2 = new rennotia.GS2C_Get_Chat_List_Res ();
						ProtoReader.NoteObject (gS2C_Get_Chat_List_Res2, source);
						instance = gS2C_Get_Chat_List_Res2;
					}
					// The existing list on the instance is reused when present, so new entries
					// append to it; a list is created here only when the field is null.
					List<rennotia.Get_Chat_Detail> list = instance.chatDetail;
					if (list == null)
					{
						list = new System.Collections.Generic.List<rennotia.Get_Chat_Detail> ();
					}
					// The current field number is kept so the loop below can consume adjacent
					// entries of the same field without returning to the outer dispatch.
					int fieldNumber = source.FieldNumber;
					do
					{
						List<rennotia.Get_Chat_Detail> target = list;
						// Each entry is bounded by its length prefix: StartSubItem limits the
						// reader to that span, so the nested ReadFieldHeader returns 0 at its end
						// and the element reader stops there before EndSubItem moves past it.
						SubItemToken token = ProtoReader.StartSubItem (source);
						// Passing null makes the element reader build and note a fresh
						// Get_Chat_Detail for this entry.
						rennotia.Get_Chat_Detail item = ReadGet_Chat_Detail (null, source);
						ProtoReader.EndSubItem (token, source);
						// TryReadFieldHeader advances only when the next header is again this
						// field number; for three consecutive field 2 entries the do loop runs
						// three times, and entries separated by another field are picked up on a
						// later pass of the outer loop.
						target.Add (item);
					}
					while (source.TryReadFieldHeader (fieldNumber));
				}
			}
			else
			{
				if (instance == null)
				{
					rennotia.GS2C_Get_Chat_List_Res gS2C_Get_Chat_List_Res3 = new rennotia.GS2C_Get_Chat_List_Res ();
					ProtoReader.NoteObject (gS2C_Get_Chat_List_Res3, source);
					instance = gS2C_Get_Chat_List_Res3;
				}
				instance.errorCode = source.ReadInt32 ();
			}
		}
		if (instance == null)
		{
			rennotia.GS2C_Get_Chat_List_Res gS2C_Get_Chat_List_Res4 = new rennotia.GS2C_Get_Chat_List_Res ();
			ProtoReader.NoteObject (gS2C_Get_Chat_List_Res4, source);
			instance = gS2C_Get_Chat_List_Res4;
		}
		return instance;
	}

	/// <summary>
	/// Writes id and type as varints and isUrl as a varint boolean unconditionally, and title,
	/// content and contentShort only when non-null; field numbers run 1 to 6 in that order.
	/// </summary>
	static void WriteNotice_Detail (rennotia.Notice_Detail instance, ProtoWriter dest)
	{
		if (instance.GetType () != typeof(rennotia.Notice_Detail)) { TypeModel.ThrowUnexpectedSubtype (typeof(rennotia.Notice_Detail), instance.GetType()); }
		int num = instance.id;
		ProtoWriter.WriteFieldHeader (1, WireType.Variant, dest);
		ProtoWriter.WriteInt32 (num, dest);
		string str = instance.title;
		if (str != null)
		{
			ProtoWriter.WriteFieldHeader (2, WireType.String, dest);
			ProtoWriter.WriteString (str, dest);
		}
		string str2 = instance.content;
		if (str2 != null)
		{
			ProtoWriter.WriteFieldHeader (3, WireType.String, dest);
			ProtoWriter.WriteString (str2, dest);
		}
		string str3 = instance.contentShort;
		if (str3 != null)
		{
			ProtoWriter.WriteFieldHeader (4, WireType.String, dest);
			ProtoWriter.WriteString (str3, dest);
		}
		bool flag = instance.isUrl;
		ProtoWriter.WriteFieldHeader (5, WireType.Variant, dest);
		// A boolean goes out as varint 1 or 0, so false still takes a header byte and one value
		// byte.
		ProtoWriter.WriteBoolean (flag, dest);
		int num2 = instance.type;
		ProtoWriter.WriteFieldHeader (6, WireType.Variant, dest);
		ProtoWriter.WriteInt32 (num2, dest);
	}

	/// <summary>
	/// Decodes field numbers 1 to 6 back into id, title, content, contentShort, isUrl and type,
	/// matching WriteNotice_Detail; the notice list reader calls it once per entry with a null
	/// instance.
	/// </summary>
	static rennotia.Notice_Detail ReadNotice_Detail (rennotia.Notice_Detail instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (instance == null)
									{
										rennotia.Notice_Detail notice_Detail = new rennotia.Notice_Detail ();
										ProtoReader.NoteObject (notice_Detail, source);
										instance = notice_Detail;
									}
									source.SkipField ();
								}
								else
								{
									if (instance == null)
									{
										rennotia.Notice_Detail notice_Detail2 = new rennotia.Notice_Detail ();
										ProtoReader.NoteObject (notice_Detail2, source);
										instance = notice_Detail2;
									}
									instance.type = source.ReadInt32 ();
								}
							}
							else
							{
								if (instance == null)
								{
									rennotia.Notice_Detail notice_Detail3 = new rennotia.Notice_Detail ();
									ProtoReader.NoteObject (notice_Detail3, source);
									instance = notice_Detail3;
								}
								// ReadBoolean treats the varint as true or false; with field 5
								// absent, isUrl keeps its prior value.
								instance.isUrl = source.ReadBoolean ();
							}
						}
						else
						{
							if (instance == null)
							{
								rennotia.Notice_Detail notice_Detail4 = new rennotia.Notice_Detail ();
								ProtoReader.NoteObject (notice_Detail4, source);
								instance = notice_Detail4;
							}
							string text = source.ReadString ();
							if (text != null)
							{
								instance.contentShort = text;
							}
						}
					}
					else
					{
						if (instance == null)
						{
							rennotia.Notice_Detail notice_Detail5 = new rennotia.Notice_Detail ();
							ProtoReader.NoteObject (notice_Detail5, source);
							instance = notice_Detail5;
						}
						string text2 = source.ReadString ();
						if (text2 != null)
						{
							instance.content = text2;
						}
					}
				}
				else
				{
					if (instance == null)
					{
						rennotia.Notice_Detail notice_Detail6 = new rennotia.Notice_Detail ();
						ProtoReader.NoteObject (notice_Detail6, source);
						instance = notice_Detail6;
					}
					string text3 = source.ReadString ();
					if (text3 != null)
					{
						instance.title = text3;
					}
				}
			}
			else
			{
				if (instance == null)
				{
					rennotia.Notice_Detail notice_Detail7 = new rennotia.Notice_Detail ();
					ProtoReader.NoteObject (notice_Detail7, source);
					instance = notice_Detail7;
				}
				instance.id = source.ReadInt32 ();
			}
		}
		if (instance == null)
		{
			rennotia.Notice_Detail notice_Detail8 = new rennotia.Notice_Detail ();
			ProtoReader.NoteObject (notice_Detail8, source);
			instance = notice_Detail8;
		}
		return instance;
	}

	/// <summary>
	/// Same layout as the chat list response: errorCode always as field 1, then one
	/// length-delimited field 2 per notice entry, written through WriteNotice_Detail inside its own
	/// sub-item.
	/// </summary>
	static void WriteGS2C_System_Notice_Res (rennotia.GS2C_System_Notice_Res instance, ProtoWriter dest)
	{
		if (instance.GetType () != typeof(rennotia.GS2C_System_Notice_Res)) { TypeModel.ThrowUnexpectedSubtype (typeof(rennotia.GS2C_System_Notice_Res), instance.GetType()); }
		int num = instance.errorCode;
		ProtoWriter.WriteFieldHeader (1, WireType.Variant, dest);
		ProtoWriter.WriteInt32 (num, dest);
		System.Collections.Generic.List<rennotia.Notice_Detail> noticeDetail = instance.noticeDetail;
		if (noticeDetail != null)
		{
			using (System.Collections.Generic.List<rennotia.Notice_Detail>.Enumerator enumerator = noticeDetail.GetEnumerator ())
			{
				while (enumerator.MoveNext ())
				{
					rennotia.Notice_Detail notice_Detail = enumerator.Current;
					ProtoWriter.WriteFieldHeader (2, WireType.String, dest);
					SubItemToken value = ProtoWriter.StartSubItem (notice_Detail, dest);
					MySerialize4.WriteNotice_Detail (notice_Detail, dest);
					ProtoWriter.EndSubItem (value, dest);
				}
			}
		}
	}

	/// <summary>
	/// Reads errorCode and gathers consecutive field 2 entries through ReadNotice_Detail, each with
	/// a null instance so every notice is a new object.
	/// </summary>
	static rennotia.GS2C_System_Notice_Res ReadGS2C_System_Notice_Res (rennotia.GS2C_System_Notice_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (instance == null)
					{
						rennotia.GS2C_System_Notice_Res gS2C_System_Notice_Res = new rennotia.GS2C_System_Notice_Res ();
						ProtoReader.NoteObject (gS2C_System_Notice_Res, source);
						instance = gS2C_System_Notice_Res;
					}
					source.SkipField ();
				}
				else
				{
					if (instance == null)
					{
						rennotia.GS2C_System_Notice_Res gS2C_System_Notice_Res2 = new rennotia.GS2C_System_Notice_Res ();
						ProtoReader.NoteObject (gS2C_System_Notice_Res2, source);
						instance = gS2C_System_Notice_Res2;
					}
					// Reuses the instance's list when one exists, so reading into a populated
					// instance appends rather than replaces.
					List<rennotia.Notice_Detail> list = instance.noticeDetail;
					if (list == null)
					{
						list = new System.Collections.Generic.List<rennotia.Notice_Detail> ();
					}
					int fieldNumber = source.FieldNumber;
					do
					{
						List<rennotia.Notice_Detail> target = list;
						SubItemToken token = ProtoReader.StartSubItem (source);
						// The sub-item bounds stop ReadNotice_Detail at this entry's end, so its
						// loop never reads the parent's next header.
						rennotia.Notice_Detail item = ReadNotice_Detail (null, source);
						ProtoReader.EndSubItem (token, source);
						target.Add (item);
					}
					while (source.TryReadFieldHeader (fieldNumber));
				}
			}
			else
			{
				if (instance == null)
				{
					rennotia.GS2C_System_Notice_Res gS2C_System_Notice_Res3 = new rennotia.GS2C_System_Notice_Res ();
					ProtoReader.NoteObject (gS2C_System_Notice_Res3, source);
					instance = gS2C_System_Notice_Res3;
				}
				instance.errorCode = source.ReadInt32 ();
			}
		}
		if (instance == null)
		{
			rennotia.GS2C_System_Notice_Res gS2C_System_Notice_Res4 = new rennotia.GS2C_System_Notice_Res ();
			ProtoReader.NoteObject (gS2C_System_Notice_Res4, source);
			instance = gS2C_System_Notice_Res4;
		}
		return instance;
	}

	/// <summary>
	/// Another member-less request: only the exact-type check runs and nothing is written.
	/// </summary>
	static void WriteC2GS_System_Notice_Req (rennotia.C2GS_System_Notice_Req instance, ProtoWriter dest)
	{
		if (instance.GetType () != typeof(rennotia.C2GS_System_Notice_Req)) { TypeModel.ThrowUnexpectedSubtype (typeof(rennotia.C2GS_System_Notice_Req), instance.GetType()); }
	}

	/// <summary>
	/// Skips every incoming field and returns the supplied instance, or a new one when null was
	/// passed.
	/// </summary>
	static rennotia.C2GS_System_Notice_Req ReadC2GS_System_Notice_Req (rennotia.C2GS_System_Notice_Req instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				rennotia.C2GS_System_Notice_Req c2GS_System_Notice_Req = new rennotia.C2GS_System_Notice_Req ();
				ProtoReader.NoteObject (c2GS_System_Notice_Req, source);
				instance = c2GS_System_Notice_Req;
			}
			source.SkipField ();
		}
		if (instance == null)
		{
			rennotia.C2GS_System_Notice_Req c2GS_System_Notice_Req2 = new rennotia.C2GS_System_Notice_Req ();
			ProtoReader.NoteObject (c2GS_System_Notice_Req2, source);
			instance = c2GS_System_Notice_Req2;
		}
		return instance;
	}

	/// <summary>
	/// No members to write; an instance of a subclass still throws.
	/// </summary>
	static void WriteC2GS_Pay_Card_Month_Req (rennotia.C2GS_Pay_Card_Month_Req instance, ProtoWriter dest)
	{
		if (instance.GetType () != typeof(rennotia.C2GS_Pay_Card_Month_Req)) { TypeModel.ThrowUnexpectedSubtype (typeof(rennotia.C2GS_Pay_Card_Month_Req), instance.GetType()); }
	}

	/// <summary>
	/// Same shape as the other empty requests: every field is skipped and an instance is always
	/// returned.
	/// </summary>
	static rennotia.C2GS_Pay_Card_Month_Req ReadC2GS_Pay_Card_Month_Req (rennotia.C2GS_Pay_Card_Month_Req instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				rennotia.C2GS_Pay_Card_Month_Req c2GS_Pay_Card_Month_Req = new rennotia.C2GS_Pay_Card_Month_Req ();
				ProtoReader.NoteObject (c2GS_Pay_Card_Month_Req, source);
				instance = c2GS_Pay_Card_Month_Req;
			}
			source.SkipField ();
		}
		if (instance == null)
		{
			rennotia.C2GS_Pay_Card_Month_Req c2GS_Pay_Card_Month_Req2 = new rennotia.C2GS_Pay_Card_Month_Req ();
			ProtoReader.NoteObject (c2GS_Pay_Card_Month_Req2, source);
			instance = c2GS_Pay_Card_Month_Req2;
		}
		return instance;
	}

	/// <summary>
	/// Only errorCode is sent, always as field 1 even when it is zero.
	/// </summary>
	static void WriteGS2C_Vip_Func_Switch_Res (rennotia.GS2C_Vip_Func_Switch_Res instance, ProtoWriter dest)
	{
		if (instance.GetType () != typeof(rennotia.GS2C_Vip_Func_Switch_Res)) { TypeModel.ThrowUnexpectedSubtype (typeof(rennotia.GS2C_Vip_Func_Switch_Res), instance.GetType()); }
		int num = instance.errorCode;
		ProtoWriter.WriteFieldHeader (1, WireType.Variant, dest);
		ProtoWriter.WriteInt32 (num, dest);
	}

	/// <summary>
	/// Field 1 sets errorCode; any other field number is skipped.
	/// </summary>
	static rennotia.GS2C_Vip_Func_Switch_Res ReadGS2C_Vip_Func_Switch_Res (rennotia.GS2C_Vip_Func_Switch_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (instance == null)
				{
					rennotia.GS2C_Vip_Func_Switch_Res gS2C_Vip_Func_Switch_Res = new rennotia.GS2C_Vip_Func_Switch_Res ();
					ProtoReader.NoteObject (gS2C_Vip_Func_Switch_Res, source);
					instance = gS2C_Vip_Func_Switch_Res;
				}
				source.SkipField ();
			}
			else
			{
				if (instance == null)
				{
					rennotia.GS2C_Vip_Func_Switch_Res gS2C_Vip_Func_Switch_Res2 = new rennotia.GS2C_Vip_Func_Switch_Res ();
					ProtoReader.NoteObject (gS2C_Vip_Func_Switch_Res2, source);
					instance = gS2C_Vip_Func_Switch_Res2;
				}
				instance.errorCode = source.ReadInt32 ();
			}
		}
		if (instance == null)
		{
			rennotia.GS2C_Vip_Func_Switch_Res gS2C_Vip_Func_Switch_Res3 = new rennotia.GS2C_Vip_Func_Switch_Res ();
			ProtoReader.NoteObject (gS2C_Vip_Func_Switch_Res3, source);
			instance = gS2C_Vip_Func_Switch_Res3;
		}
		return instance;
	}

	/// <summary>
	/// errorCode, receiveCount and rewardIngot go out unconditionally as fields 1 to 3; startTime
	/// and endTime are strings written as fields 4 and 5 only when non-null.
	/// </summary>
	static void WriteGS2C_Pay_Card_Month_Res (rennotia.GS2C_Pay_Card_Month_Res instance, ProtoWriter dest)
	{
		if (instance.GetType () != typeof(rennotia.GS2C_Pay_Card_Month_Res)) { TypeModel.ThrowUnexpectedSubtype (typeof(rennotia.GS2C_Pay_Card_Month_Res), instance.GetType()); }
		int num = instance.errorCode;
		ProtoWriter.WriteFieldHeader (1, WireType.Variant, dest);
		ProtoWriter.WriteInt32 (num, dest);
		int num2 = instance.receiveCount;
		ProtoWriter.WriteFieldHeader (2, WireType.Variant, dest);
		ProtoWriter.WriteInt32 (num2, dest);
		int num3 = instance.rewardIngot;
		ProtoWriter.WriteFieldHeader (3, WireType.Variant, dest);
		ProtoWriter.WriteInt32 (num3, dest);
		string str = instance.startTime;
		if (str != null)
		{
			ProtoWriter.WriteFieldHeader (4, WireType.String, dest);
			ProtoWriter.WriteString (str, dest);
		}
		string str2 = instance.endTime;
		if (str2 != null)
		{
			ProtoWriter.WriteFieldHeader (5, WireType.String, dest);
			ProtoWriter.WriteString (str2, dest);
		}
	}

	/// <summary>
	/// Reads fields 1 to 5 with the same mapping as the writer; the two time fields stay as text,
	/// and nothing here parses them into a time value.
	/// </summary>
	static rennotia.GS2C_Pay_Card_Month_Res ReadGS2C_Pay_Card_Month_Res (rennotia.GS2C_Pay_Card_Month_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (instance == null)
								{
									rennotia.GS2C_Pay_Card_Month_Res gS2C_Pay_Card_Month_Res = new rennotia.GS2C_Pay_Card_Month_Res ();
									ProtoReader.NoteObject (gS2C_Pay_Card_Month_Res, source);
									instance = gS2C_Pay_Card_Month_Res;
								}
								source.SkipField ();
							}
							else
							{
								if (instance == null)
								{
									rennotia.GS2C_Pay_Card_Month_Res gS2C_Pay_Card_Month_Res2 = new rennotia.GS2C_Pay_Card_Month_Res ();
									ProtoReader.NoteObject (gS2C_Pay_Card_Month_Res2, source);
									instance = gS2C_Pay_Card_Month_Res2;
								}
								// A null read leaves endTime as it was on a supplied instance.
								string text = source.ReadString ();
								if (text != null)
								{
									instance.endTime = text;
								}
							}
						}
						else
						{
							if (instance == null)
							{
								rennotia.GS2C_Pay_Card_Month_Res gS2C_Pay_Card_Month_Res3 = new rennotia.GS2C_Pay_Card_Month_Res ();
								ProtoReader.NoteObject (gS2C_Pay_Card_Month_Res3, source);
								instance = gS2C_Pay_Card_Month_Res3;
							}
							string text2 = source.ReadString ();
							if (text2 != null)
							{
								instance.startTime = text2;
							}
						}
					}
					else
					{
						if (instance == null)
						{
							rennotia.GS2C_Pay_Card_Month_Res gS2C_Pay_Card_Month_Res4 = new rennotia.GS2C_Pay_Card_Month_Res ();
							ProtoReader.NoteObject (gS2C_Pay_Card_Month_Res4, source);
							instance = gS2C_Pay_Card_Month_Res4;
						}
						instance.rewardIngot = source.ReadInt32 ();
					}
				}
				else
				{
					if (instance == null)
					{
						rennotia.GS2C_Pay_Card_Month_Res gS2C_Pay_Card_Month_Res5 = new rennotia.GS2C_Pay_Card_Month_Res ();
						ProtoReader.NoteObject (gS2C_Pay_Card_Month_Res5, source);
						instance = gS2C_Pay_Card_Month_Res5;
					}
					instance.receiveCount = source.ReadInt32 ();
				}
			}
			else
			{
				if (instance == null)
				{
					rennotia.GS2C_Pay_Card_Month_Res gS2C_Pay_Card_Month_Res6 = new rennotia.GS2C_Pay_Card_Month_Res ();
					ProtoReader.NoteObject (gS2C_Pay_Card_Month_Res6, source);
					instance = gS2C_Pay_Card_Month_Res6;
				}
				instance.errorCode = source.ReadInt32 ();
			}
		}
		if (instance == null)
		{
			rennotia.GS2C_Pay_Card_Month_Res gS2C_Pay_Card_Month_Res7 = new rennotia.GS2C_Pay_Card_Month_Res ();
			ProtoReader.NoteObject (gS2C_Pay_Card_Month_Res7, source);
			instance = gS2C_Pay_Card_Month_Res7;
		}
		return instance;
	}

	/// <summary>
	/// funcSwitch is always written as field 1, so both true and false are sent explicitly.
	/// </summary>
	static void WriteC2GS_Vip_Func_Switch_Req (rennotia.C2GS_Vip_Func_Switch_Req instance, ProtoWriter dest)
	{
		if (instance.GetType () != typeof(rennotia.C2GS_Vip_Func_Switch_Req)) { TypeModel.ThrowUnexpectedSubtype (typeof(rennotia.C2GS_Vip_Func_Switch_Req), instance.GetType()); }
		bool flag = instance.funcSwitch;
		ProtoWriter.WriteFieldHeader (1, WireType.Variant, dest);
		ProtoWriter.WriteBoolean (flag, dest);
	}

	/// <summary>
	/// Field 1 becomes funcSwitch via ReadBoolean; when field 1 is absent, funcSwitch keeps
	/// whatever value it already had.
	/// </summary>
	static rennotia.C2GS_Vip_Func_Switch_Req ReadC2GS_Vip_Func_Switch_Req (rennotia.C2GS_Vip_Func_Switch_Req instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (instance == null)
				{
					rennotia.C2GS_Vip_Func_Switch_Req c2GS_Vip_Func_Switch_Req = new rennotia.C2GS_Vip_Func_Switch_Req ();
					ProtoReader.NoteObject (c2GS_Vip_Func_Switch_Req, source);
					instance = c2GS_Vip_Func_Switch_Req;
				}
				source.SkipField ();
			}
			else
			{
				if (instance == null)
				{
					rennotia.C2GS_Vip_Func_Switch_Req c2GS_Vip_Func_Switch_Req2 = new rennotia.C2GS_Vip_Func_Switch_Req ();
					ProtoReader.NoteObject (c2GS_Vip_Func_Switch_Req2, source);
					instance = c2GS_Vip_Func_Switch_Req2;
				}
				instance.funcSwitch = source.ReadBoolean ();
			}
		}
		if (instance == null)
		{
			rennotia.C2GS_Vip_Func_Switch_Req c2GS_Vip_Func_Switch_Req3 = new rennotia.C2GS_Vip_Func_Switch_Req ();
			ProtoReader.NoteObject (c2GS_Vip_Func_Switch_Req3, source);
			instance = c2GS_Vip_Func_Switch_Req3;
		}
		return instance;
	}

	/// <summary>
	/// No members; after the exact-type check nothing is written.
	/// </summary>
	static void WriteC2GS_Player_Beginners_Req (rennotia.C2GS_Player_Beginners_Req instance, ProtoWriter dest)
	{
		if (instance.GetType () != typeof(rennotia.C2GS_Player_Beginners_Req)) { TypeModel.ThrowUnexpectedSubtype (typeof(rennotia.C2GS_Player_Beginners_Req), instance.GetType()); }
	}

	/// <summary>
	/// Every field is skipped, and a non-null instance is returned in all cases, including an empty
	/// payload.
	/// </summary>
	static rennotia.C2GS_Player_Beginners_Req ReadC2GS_Player_Beginners_Req (rennotia.C2GS_Player_Beginners_Req instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				rennotia.C2GS_Player_Beginners_Req c2GS_Player_Beginners_Req = new rennotia.C2GS_Player_Beginners_Req ();
				ProtoReader.NoteObject (c2GS_Player_Beginners_Req, source);
				instance = c2GS_Player_Beginners_Req;
			}
			source.SkipField ();
		}
		if (instance == null)
		{
			rennotia.C2GS_Player_Beginners_Req c2GS_Player_Beginners_Req2 = new rennotia.C2GS_Player_Beginners_Req ();
			ProtoReader.NoteObject (c2GS_Player_Beginners_Req2, source);
			instance = c2GS_Player_Beginners_Req2;
		}
		return instance;
	}
}
