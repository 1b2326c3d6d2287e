/*
 * Converts game role records for warships and generals to and from the protobuf wire format, using
 * protobuf-net's ProtoWriter and ProtoReader inside a TypeModel subclass. Each Write method first
 * demands the exact runtime type, then emits fields in ascending field-number order, leaving out
 * some fields that hold a default marker (null, empty string, 0 or -1, depending on the type).
 * Each Read method loops over incoming field headers and dispatches on the field number. It
 * creates and registers the target object the first time it needs it, skips unknown fields, and
 * never returns null. A type's Write and Read must agree on every field number and wire type, or
 * round trips silently lose or misplace values.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;
using System;
using System.Collections.Generic;

public sealed partial class MySerialize4 : TypeModel
{
	/// <summary>
	/// Writes the seven fields of a warship base record in field order 1 to 7. The caller must pass
	/// a non-null instance, because GetType is called on it before anything is written.
	/// </summary>
	private static void WriteRole_WarShip_Base(rennotia.Role_WarShip.Role_WarShip_Base a, ProtoWriter b)
	{
		// Only the exact class is accepted: a derived object would carry extra data this writer
		// cannot encode, so ThrowUnexpectedSubtype raises instead of writing a partial message.
		if (a.GetType() != typeof(rennotia.Role_WarShip.Role_WarShip_Base))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_WarShip.Role_WarShip_Base), a.GetType());
		}
		// A null name is left out entirely, so a reader keeps its own value for field 1. An empty
		// string is still written, as a header followed by a zero length byte.
		string text = a.warShipName;
		if (text != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(text, b);
		}
		// Fields 2 to 6 are written even when they are zero. With value 5, field 2 becomes two
		// bytes: header (2 << 3) | 0 = 0x10, then the varint 0x05.
		int num = a.warShipId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(num, b);
		int num2 = a.warShipTypeId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(num2, b);
		int num3 = a.warShipTon;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(num3, b);
		int num4 = a.warShipRank;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteInt32(num4, b);
		int num5 = a.warShipExp;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteInt32(num5, b);
		// Only field 7 treats 0 as "absent" and omits it. A reader that receives no field 7 leaves
		// warShipNextExp at whatever value the target object already holds.
		int num6 = a.warShipNextExp;
		if (num6 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(num6, b);
		}
	}

	/// <summary>
	/// Reads a warship base record from the current message and returns it. If a is non-null, the
	/// decoded fields are merged into that existing object. If a is null, a new object is created.
	/// Fields that are not present in the stream keep their prior values.
	/// </summary>
	private static rennotia.Role_WarShip.Role_WarShip_Base ReadRole_WarShip_Base(rennotia.Role_WarShip.Role_WarShip_Base a, ProtoReader b)
	{
		int num;
		// ReadFieldHeader returns 0 or less at the end of the current message or stream, which
		// ends the loop. The nested if chain acts as a switch on field numbers 1 to 7. A repeated
		// field number overwrites the earlier value, so the last occurrence wins.
		while ((num = b.ReadFieldHeader()) > 0)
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
									if (num != 7)
									{
										// Even an unknown field forces the object to exist. The
										// same lazy creation appears in every branch, so
										// NoteObject registers the new instance with the reader
										// before any value is assigned to it.
										if (a == null)
										{
											rennotia.Role_WarShip.Role_WarShip_Base role_WarShip_Base;
											ProtoReader.NoteObject(role_WarShip_Base = new rennotia.Role_WarShip.Role_WarShip_Base(), b);
											a = role_WarShip_Base;
										}
										// SkipField consumes the unknown field's payload according
										// to its wire type, so later fields still line up. Data
										// from newer writers using other numbers is dropped, not
										// kept.
										b.SkipField();
										continue;
									}
									if (a == null)
									{
										rennotia.Role_WarShip.Role_WarShip_Base role_WarShip_Base;
										ProtoReader.NoteObject(role_WarShip_Base = new rennotia.Role_WarShip.Role_WarShip_Base(), b);
										a = role_WarShip_Base;
									}
									a.warShipNextExp = b.ReadInt32();
								}
								else
								{
									if (a == null)
									{
										rennotia.Role_WarShip.Role_WarShip_Base role_WarShip_Base;
										ProtoReader.NoteObject(role_WarShip_Base = new rennotia.Role_WarShip.Role_WarShip_Base(), b);
										a = role_WarShip_Base;
									}
									a.warShipExp = b.ReadInt32();
								}
							}
							else
							{
								if (a == null)
								{
									rennotia.Role_WarShip.Role_WarShip_Base role_WarShip_Base;
									ProtoReader.NoteObject(role_WarShip_Base = new rennotia.Role_WarShip.Role_WarShip_Base(), b);
									a = role_WarShip_Base;
								}
								a.warShipRank = b.ReadInt32();
							}
						}
						else
						{
							if (a == null)
							{
								rennotia.Role_WarShip.Role_WarShip_Base role_WarShip_Base;
								ProtoReader.NoteObject(role_WarShip_Base = new rennotia.Role_WarShip.Role_WarShip_Base(), b);
								a = role_WarShip_Base;
							}
							a.warShipTon = b.ReadInt32();
						}
					}
					else
					{
						if (a == null)
						{
							rennotia.Role_WarShip.Role_WarShip_Base role_WarShip_Base;
							ProtoReader.NoteObject(role_WarShip_Base = new rennotia.Role_WarShip.Role_WarShip_Base(), b);
							a = role_WarShip_Base;
						}
						a.warShipTypeId = b.ReadInt32();
					}
				}
				else
				{
					if (a == null)
					{
						rennotia.Role_WarShip.Role_WarShip_Base role_WarShip_Base;
						ProtoReader.NoteObject(role_WarShip_Base = new rennotia.Role_WarShip.Role_WarShip_Base(), b);
						a = role_WarShip_Base;
					}
					a.warShipId = b.ReadInt32();
				}
			}
			else
			{
				if (a == null)
				{
					rennotia.Role_WarShip.Role_WarShip_Base role_WarShip_Base;
					ProtoReader.NoteObject(role_WarShip_Base = new rennotia.Role_WarShip.Role_WarShip_Base(), b);
					a = role_WarShip_Base;
				}
				// A null result leaves any existing name untouched, which matches the writer
				// omitting a null name.
				string text = b.ReadString();
				if (text != null)
				{
					a.warShipName = text;
				}
			}
		}
		// An empty message, or one with no fields at all, still yields a fresh registered object,
		// so callers never receive null.
		if (a == null)
		{
			rennotia.Role_WarShip.Role_WarShip_Base role_WarShip_Base;
			ProtoReader.NoteObject(role_WarShip_Base = new rennotia.Role_WarShip.Role_WarShip_Base(), b);
			a = role_WarShip_Base;
		}
		return a;
	}

	/// <summary>
	/// Writes the warship stat block. Field numbers run from 1 to 8 and then jump to 41 to 44, and
	/// the reader's dispatch must use the same numbers. Each stat is written only when it differs
	/// from -1.
	/// </summary>
	private static void WriteRole_WarShip_Property(rennotia.Role_WarShip.Role_WarShip_Property a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Role_WarShip.Role_WarShip_Property))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_WarShip.Role_WarShip_Property), a.GetType());
		}
		// -1 is treated as "not set" and produces no bytes. Every other value is written,
		// including 0. A negative value other than -1 is encoded as a ten-byte varint under the
		// protobuf int32 encoding.
		int num = a.maxSeaAttack;
		if (num != -1)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
		}
		int num2 = a.minSeaAttack;
		if (num2 != -1)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(num2, b);
		}
		int num3 = a.maxSubmarineAttack;
		if (num3 != -1)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(num3, b);
		}
		int num4 = a.minSubmarineAttack;
		if (num4 != -1)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(num4, b);
		}
		int num5 = a.warShipDefense;
		if (num5 != -1)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(num5, b);
		}
		int num6 = a.skillAddition;
		if (num6 != -1)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(num6, b);
		}
		int num7 = a.maxLife;
		if (num7 != -1)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(num7, b);
		}
		int num8 = a.range;
		if (num8 != -1)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(num8, b);
		}
		// Fields 41 and higher need a two-byte header. For field 41 with wire type 0, the key is
		// 41 << 3 = 328, which is written as the varint bytes 0xC8 0x02.
		int num9 = a.hitRate;
		if (num9 != -1)
		{
			ProtoWriter.WriteFieldHeader(41, WireType.Variant, b);
			ProtoWriter.WriteInt32(num9, b);
		}
		int num10 = a.critRate;
		if (num10 != -1)
		{
			ProtoWriter.WriteFieldHeader(42, WireType.Variant, b);
			ProtoWriter.WriteInt32(num10, b);
		}
		int num11 = a.dodgeRate;
		if (num11 != -1)
		{
			ProtoWriter.WriteFieldHeader(43, WireType.Variant, b);
			ProtoWriter.WriteInt32(num11, b);
		}
		int num12 = a.fillSpeed;
		if (num12 != -1)
		{
			ProtoWriter.WriteFieldHeader(44, WireType.Variant, b);
			ProtoWriter.WriteInt32(num12, b);
		}
	}

	/// <summary>
	/// Reads the warship stat block, merging into a when it is given and otherwise creating a new
	/// object. A stat written as -1 was omitted by the writer, so after reading it holds whatever
	/// value the target already had. It comes back as -1 only if the object held -1 beforehand.
	/// </summary>
	private static rennotia.Role_WarShip.Role_WarShip_Property ReadRole_WarShip_Property(rennotia.Role_WarShip.Role_WarShip_Property a, ProtoReader b)
	{
		int num;
		// Dispatches on field numbers 1 to 8 and 41 to 44. Any number in the gap, such as 9 or 40,
		// falls through to the skip branch like every other unknown number.
		while ((num = b.ReadFieldHeader()) > 0)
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
									if (num != 7)
									{
										if (num != 8)
										{
											if (num != 41)
											{
												if (num != 42)
												{
													if (num != 43)
													{
														if (num != 44)
														{
															// The object is created here too, so a message made
															// up only of unknown fields still produces a
															// non-null result.
															if (a == null)
															{
																rennotia.Role_WarShip.Role_WarShip_Property role_WarShip_Property;
																ProtoReader.NoteObject(role_WarShip_Property = new rennotia.Role_WarShip.Role_WarShip_Property(), b);
																a = role_WarShip_Property;
															}
															b.SkipField();
														}
														else
														{
															if (a == null)
															{
																rennotia.Role_WarShip.Role_WarShip_Property role_WarShip_Property;
																ProtoReader.NoteObject(role_WarShip_Property = new rennotia.Role_WarShip.Role_WarShip_Property(), b);
																a = role_WarShip_Property;
															}
															// fillSpeed is field 44, the last number this reader
															// recognises. The number must stay equal to the one
															// WriteRole_WarShip_Property uses.
															a.fillSpeed = b.ReadInt32();
														}
													}
													else
													{
														if (a == null)
														{
															rennotia.Role_WarShip.Role_WarShip_Property role_WarShip_Property;
															ProtoReader.NoteObject(role_WarShip_Property = new rennotia.Role_WarShip.Role_WarShip_Property(), b);
															a = role_WarShip_Property;
														}
														a.dodgeRate = b.ReadInt32();
													}
												}
												else
												{
													if (a == null)
													{
														rennotia.Role_WarShip.Role_WarShip_Property role_WarShip_Property;
														ProtoReader.NoteObject(role_WarShip_Property = new rennotia.Role_WarShip.Role_WarShip_Property(), b);
														a = role_WarShip_Property;
													}
													a.critRate = b.ReadInt32();
												}
											}
											else
											{
												if (a == null)
												{
													rennotia.Role_WarShip.Role_WarShip_Property role_WarShip_Property;
													ProtoReader.NoteObject(role_WarShip_Property = new rennotia.Role_WarShip.Role_WarShip_Property(), b);
													a = role_WarShip_Property;
												}
												a.hitRate = b.ReadInt32();
											}
										}
										else
										{
											if (a == null)
											{
												rennotia.Role_WarShip.Role_WarShip_Property role_WarShip_Property;
												ProtoReader.NoteObject(role_WarShip_Property = new rennotia.Role_WarShip.Role_WarShip_Property(), b);
												a = role_WarShip_Property;
											}
											a.range = b.ReadInt32();
										}
									}
									else
									{
										if (a == null)
										{
											rennotia.Role_WarShip.Role_WarShip_Property role_WarShip_Property;
											ProtoReader.NoteObject(role_WarShip_Property = new rennotia.Role_WarShip.Role_WarShip_Property(), b);
											a = role_WarShip_Property;
										}
										a.maxLife = b.ReadInt32();
									}
								}
								else
								{
									if (a == null)
									{
										rennotia.Role_WarShip.Role_WarShip_Property role_WarShip_Property;
										ProtoReader.NoteObject(role_WarShip_Property = new rennotia.Role_WarShip.Role_WarShip_Property(), b);
										a = role_WarShip_Property;
									}
									a.skillAddition = b.ReadInt32();
								}
							}
							else
							{
								if (a == null)
								{
									rennotia.Role_WarShip.Role_WarShip_Property role_WarShip_Property;
									ProtoReader.NoteObject(role_WarShip_Property = new rennotia.Role_WarShip.Role_WarShip_Property(), b);
									a = role_WarShip_Property;
								}
								a.warShipDefense = b.ReadInt32();
							}
						}
						else
						{
							if (a == null)
							{
								rennotia.Role_WarShip.Role_WarShip_Property role_WarShip_Property;
								ProtoReader.NoteObject(role_WarShip_Property = new rennotia.Role_WarShip.Role_WarShip_Property(), b);
								a = role_WarShip_Property;
							}
							a.minSubmarineAttack = b.ReadInt32();
						}
					}
					else
					{
						if (a == null)
						{
							rennotia.Role_WarShip.Role_WarShip_Property role_WarShip_Property;
							ProtoReader.NoteObject(role_WarShip_Property = new rennotia.Role_WarShip.Role_WarShip_Property(), b);
							a = role_WarShip_Property;
						}
						a.maxSubmarineAttack = b.ReadInt32();
					}
				}
				else
				{
					if (a == null)
					{
						rennotia.Role_WarShip.Role_WarShip_Property role_WarShip_Property;
						ProtoReader.NoteObject(role_WarShip_Property = new rennotia.Role_WarShip.Role_WarShip_Property(), b);
						a = role_WarShip_Property;
					}
					a.minSeaAttack = b.ReadInt32();
				}
			}
			else
			{
				if (a == null)
				{
					rennotia.Role_WarShip.Role_WarShip_Property role_WarShip_Property;
					ProtoReader.NoteObject(role_WarShip_Property = new rennotia.Role_WarShip.Role_WarShip_Property(), b);
					a = role_WarShip_Property;
				}
				a.maxSeaAttack = b.ReadInt32();
			}
		}
		// Runs when the message had no fields, for example when every stat was -1 on the writing
		// side, and returns a newly created, registered object.
		if (a == null)
		{
			rennotia.Role_WarShip.Role_WarShip_Property role_WarShip_Property;
			ProtoReader.NoteObject(role_WarShip_Property = new rennotia.Role_WarShip.Role_WarShip_Property(), b);
			a = role_WarShip_Property;
		}
		return a;
	}

	/// <summary>
	/// Writes a general's base record. Fields 1 to 3 are always written. The two strings, fields 4
	/// and 5, are written only when they are neither null nor empty.
	/// </summary>
	private static void WriteRole_General_Base(rennotia.Role_General.Role_General_Base a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Role_General.Role_General_Base))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Base), a.GetType());
		}
		int num = a.generalId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(num, b);
		// The bool is written as a varint, 1 for true and 0 for false, under field 2.
		bool flag = a.isAdmiral;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteBoolean(flag, b);
		int num2 = a.profession;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(num2, b);
		// An empty name is omitted in the same way as null. A reader therefore cannot tell whether
		// the name was empty or missing, and keeps its prior value in both cases.
		string text = a.admiralName;
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(text, b);
		}
		string text2 = a.admiralAvatar;
		if (text2 != null && text2 != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(text2, b);
		}
	}

	/// <summary>
	/// Reads a general's base record, merging into a when it is given. It returns a registered,
	/// non-null object even when the message is empty. Field numbers 1 to 5 must match
	/// WriteRole_General_Base.
	/// </summary>
	private static rennotia.Role_General.Role_General_Base ReadRole_General_Base(rennotia.Role_General.Role_General_Base a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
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
								if (a == null)
								{
									rennotia.Role_General.Role_General_Base role_General_Base;
									ProtoReader.NoteObject(role_General_Base = new rennotia.Role_General.Role_General_Base(), b);
									a = role_General_Base;
								}
								b.SkipField();
							}
							else
							{
								if (a == null)
								{
									rennotia.Role_General.Role_General_Base role_General_Base;
									ProtoReader.NoteObject(role_General_Base = new rennotia.Role_General.Role_General_Base(), b);
									a = role_General_Base;
								}
								// A decoded avatar string replaces the current value only when it
								// is non-null. Because the writer never sends an empty avatar, the
								// existing value survives when the field is absent.
								string text2 = b.ReadString();
								if (text2 != null)
								{
									a.admiralAvatar = text2;
								}
							}
						}
						else
						{
							if (a == null)
							{
								rennotia.Role_General.Role_General_Base role_General_Base;
								ProtoReader.NoteObject(role_General_Base = new rennotia.Role_General.Role_General_Base(), b);
								a = role_General_Base;
							}
							string text = b.ReadString();
							if (text != null)
							{
								a.admiralName = text;
							}
						}
					}
					else
					{
						if (a == null)
						{
							rennotia.Role_General.Role_General_Base role_General_Base;
							ProtoReader.NoteObject(role_General_Base = new rennotia.Role_General.Role_General_Base(), b);
							a = role_General_Base;
						}
						a.profession = b.ReadInt32();
					}
				}
				else
				{
					if (a == null)
					{
						rennotia.Role_General.Role_General_Base role_General_Base;
						ProtoReader.NoteObject(role_General_Base = new rennotia.Role_General.Role_General_Base(), b);
						a = role_General_Base;
					}
					// ReadBoolean interprets the varint written under field 2, so a value encoded
					// as 1 reads back as true.
					a.isAdmiral = b.ReadBoolean();
				}
			}
			else
			{
				if (a == null)
				{
					rennotia.Role_General.Role_General_Base role_General_Base;
					ProtoReader.NoteObject(role_General_Base = new rennotia.Role_General.Role_General_Base(), b);
					a = role_General_Base;
				}
				a.generalId = b.ReadInt32();
			}
		}
		// Guarantees a result when no field headers were read, keeping the same non-null rule as
		// the other readers here.
		if (a == null)
		{
			rennotia.Role_General.Role_General_Base role_General_Base;
			ProtoReader.NoteObject(role_General_Base = new rennotia.Role_General.Role_General_Base(), b);
			a = role_General_Base;
		}
		return a;
	}

	/// <summary>
	/// Writes a general's level data as three always-present int32 fields, 1 to 3. Zero values are
	/// written too, so a reader always overwrites all three.
	/// </summary>
	private static void WriteRole_General_Degree(rennotia.Role_General.Role_General_Degree a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Role_General.Role_General_Degree))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Degree), a.GetType());
		}
		// For example, a degree of 3 with experience 0 writes 08 03 10 00. The second pair appears
		// even though its value is zero.
		int num = a.generalDegree;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(num, b);
		int num2 = a.generalExp;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(num2, b);
		int num3 = a.nextLevelExp;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(num3, b);
	}

	/// <summary>
	/// Reads a general's level data, merging into a when it is given. Unknown fields are skipped,
	/// and a non-null object is always returned.
	/// </summary>
	private static rennotia.Role_General.Role_General_Degree ReadRole_General_Degree(rennotia.Role_General.Role_General_Degree a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (a == null)
						{
							rennotia.Role_General.Role_General_Degree role_General_Degree;
							ProtoReader.NoteObject(role_General_Degree = new rennotia.Role_General.Role_General_Degree(), b);
							a = role_General_Degree;
						}
						b.SkipField();
					}
					else
					{
						if (a == null)
						{
							rennotia.Role_General.Role_General_Degree role_General_Degree;
							ProtoReader.NoteObject(role_General_Degree = new rennotia.Role_General.Role_General_Degree(), b);
							a = role_General_Degree;
						}
						// Field 3 maps to nextLevelExp, matching the third field the writer emits.
						a.nextLevelExp = b.ReadInt32();
					}
				}
				else
				{
					if (a == null)
					{
						rennotia.Role_General.Role_General_Degree role_General_Degree;
						ProtoReader.NoteObject(role_General_Degree = new rennotia.Role_General.Role_General_Degree(), b);
						a = role_General_Degree;
					}
					a.generalExp = b.ReadInt32();
				}
			}
			else
			{
				if (a == null)
				{
					rennotia.Role_General.Role_General_Degree role_General_Degree;
					ProtoReader.NoteObject(role_General_Degree = new rennotia.Role_General.Role_General_Degree(), b);
					a = role_General_Degree;
				}
				a.generalDegree = b.ReadInt32();
			}
		}
		// With an empty message, the new object keeps its constructor defaults for all three
		// fields.
		if (a == null)
		{
			rennotia.Role_General.Role_General_Degree role_General_Degree;
			ProtoReader.NoteObject(role_General_Degree = new rennotia.Role_General.Role_General_Degree(), b);
			a = role_General_Degree;
		}
		return a;
	}

	/// <summary>
	/// Writes a general's stat block. It shares field numbers 1 to 8 and the -1 rule with the
	/// warship stat writer, but adds its own general-only fields under numbers 21 to 27.
	/// </summary>
	private static void WriteRole_General_Property(rennotia.Role_General.Role_General_Property a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Role_General.Role_General_Property))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Property), a.GetType());
		}
		int num = a.maxSeaAttack;
		if (num != -1)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(num, b);
		}
		int num2 = a.minSeaAttack;
		if (num2 != -1)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(num2, b);
		}
		int num3 = a.maxSubmarineAttack;
		if (num3 != -1)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(num3, b);
		}
		int num4 = a.minSubmarineAttack;
		if (num4 != -1)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(num4, b);
		}
		int num5 = a.warShipDefense;
		if (num5 != -1)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(num5, b);
		}
		int num6 = a.skillAddition;
		if (num6 != -1)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(num6, b);
		}
		int num7 = a.maxLife;
		if (num7 != -1)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(num7, b);
		}
		int num8 = a.range;
		if (num8 != -1)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(num8, b);
		}
		// The general-only stats start at field 21. Each one is still omitted when it equals -1,
		// and 0 is written normally.
		int num9 = a.generalChivalrous;
		if (num9 != -1)
		{
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, b);
			ProtoWriter.WriteInt32(num9, b);
		}
		int num10 = a.generalCommand;
		if (num10 != -1)
		{
			ProtoWriter.WriteFieldHeader(22, WireType.Variant, b);
			ProtoWriter.WriteInt32(num10, b);
		}
		int num11 = a.generalIntelligence;
		if (num11 != -1)
		{
			ProtoWriter.WriteFieldHeader(23, WireType.Variant, b);
			ProtoWriter.WriteInt32(num11, b);
		}
		int num12 = a.powerInitial;
		if (num12 != -1)
		{
			ProtoWriter.WriteFieldHeader(24, WireType.Variant, b);
			ProtoWriter.WriteInt32(num12, b);
		}
		// Fields 25 to 27 follow the same pattern. Changing any of these numbers requires the same
		// change in ReadRole_General_Property.
		int num13 = a.powerTimeUp;
		if (num13 != -1)
		{
			ProtoWriter.WriteFieldHeader(25, WireType.Variant, b);
			ProtoWriter.WriteInt32(num13, b);
		}
		int num14 = a.powerAttackedUp;
		if (num14 != -1)
		{
			ProtoWriter.WriteFieldHeader(26, WireType.Variant, b);
			ProtoWriter.WriteInt32(num14, b);
		}
		int num15 = a.powerAttackUp;
		if (num15 != -1)
		{
			ProtoWriter.WriteFieldHeader(27, WireType.Variant, b);
			ProtoWriter.WriteInt32(num15, b);
		}
	}

	/// <summary>
	/// Reads a general's stat block, merging into a when it is given. Recognised numbers are 1 to 8
	/// and 21 to 27. Stats the writer omitted as -1 keep whatever value the target already held.
	/// </summary>
	private static rennotia.Role_General.Role_General_Property ReadRole_General_Property(rennotia.Role_General.Role_General_Property a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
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
									if (num != 7)
									{
										if (num != 8)
										{
											// Numbers 9 to 20 are not matched here, so they reach
											// the skip branch.
											if (num != 21)
											{
												if (num != 22)
												{
													if (num != 23)
													{
														if (num != 24)
														{
															if (num != 25)
															{
																if (num != 26)
																{
																	if (num != 27)
																	{
																		// Like every branch, this lazily creates and
																		// registers the object, here before skipping an
																		// unrecognised field.
																		if (a == null)
																		{
																			rennotia.Role_General.Role_General_Property role_General_Property;
																			ProtoReader.NoteObject(role_General_Property = new rennotia.Role_General.Role_General_Property(), b);
																			a = role_General_Property;
																		}
																		b.SkipField();
																	}
																	else
																	{
																		if (a == null)
																		{
																			rennotia.Role_General.Role_General_Property role_General_Property;
																			ProtoReader.NoteObject(role_General_Property = new rennotia.Role_General.Role_General_Property(), b);
																			a = role_General_Property;
																		}
																		// Field 27 is the highest number this reader accepts
																		// for the general stat block.
																		a.powerAttackUp = b.ReadInt32();
																	}
																}
																else
																{
																	if (a == null)
																	{
																		rennotia.Role_General.Role_General_Property role_General_Property;
																		ProtoReader.NoteObject(role_General_Property = new rennotia.Role_General.Role_General_Property(), b);
																		a = role_General_Property;
																	}
																	a.powerAttackedUp = b.ReadInt32();
																}
															}
															else
															{
																if (a == null)
																{
																	rennotia.Role_General.Role_General_Property role_General_Property;
																	ProtoReader.NoteObject(role_General_Property = new rennotia.Role_General.Role_General_Property(), b);
																	a = role_General_Property;
																}
																a.powerTimeUp = b.ReadInt32();
															}
														}
														else
														{
															if (a == null)
															{
																rennotia.Role_General.Role_General_Property role_General_Property;
																ProtoReader.NoteObject(role_General_Property = new rennotia.Role_General.Role_General_Property(), b);
																a = role_General_Property;
															}
															a.powerInitial = b.ReadInt32();
														}
													}
													else
													{
														if (a == null)
														{
															rennotia.Role_General.Role_General_Property role_General_Property;
															ProtoReader.NoteObject(role_General_Property = new rennotia.Role_General.Role_General_Property(), b);
															a = role_General_Property;
														}
														a.generalIntelligence = b.ReadInt32();
													}
												}
												else
												{
													if (a == null)
													{
														rennotia.Role_General.Role_General_Property role_General_Property;
														ProtoReader.NoteObject(role_General_Property = new rennotia.Role_General.Role_General_Property(), b);
														a = role_General_Property;
													}
													a.generalCommand = b.ReadInt32();
												}
											}
											else
											{
												if (a == null)
												{
													rennotia.Role_General.Role_General_Property role_General_Property;
													ProtoReader.NoteObject(role_General_Property = new rennotia.Role_General.Role_General_Property(), b);
													a = role_General_Property;
												}
												a.generalChivalrous = b.ReadInt32();
											}
										}
										else
										{
											if (a == null)
											{
												rennotia.Role_General.Role_General_Property role_General_Property;
												ProtoReader.NoteObject(role_General_Property = new rennotia.Role_General.Role_General_Property(), b);
												a = role_General_Property;
											}
											a.range = b.ReadInt32();
										}
									}
									else
									{
										if (a == null)
										{
											rennotia.Role_General.Role_General_Property role_General_Property;
											ProtoReader.NoteObject(role_General_Property = new rennotia.Role_General.Role_General_Property(), b);
											a = role_General_Property;
										}
										a.maxLife = b.ReadInt32();
									}
								}
								else
								{
									if (a == null)
									{
										rennotia.Role_General.Role_General_Property role_General_Property;
										ProtoReader.NoteObject(role_General_Property = new rennotia.Role_General.Role_General_Property(), b);
										a = role_General_Property;
									}
									a.skillAddition = b.ReadInt32();
								}
							}
							else
							{
								if (a == null)
								{
									rennotia.Role_General.Role_General_Property role_General_Property;
									ProtoReader.NoteObject(role_General_Property = new rennotia.Role_General.Role_General_Property(), b);
									a = role_General_Property;
								}
								a.warShipDefense = b.ReadInt32();
							}
						}
						else
						{
							if (a == null)
							{
								rennotia.Role_General.Role_General_Property role_General_Property;
								ProtoReader.NoteObject(role_General_Property = new rennotia.Role_General.Role_General_Property(), b);
								a = role_General_Property;
							}
							a.minSubmarineAttack = b.ReadInt32();
						}
					}
					else
					{
						if (a == null)
						{
							rennotia.Role_General.Role_General_Property role_General_Property;
							ProtoReader.NoteObject(role_General_Property = new rennotia.Role_General.Role_General_Property(), b);
							a = role_General_Property;
						}
						a.maxSubmarineAttack = b.ReadInt32();
					}
				}
				else
				{
					if (a == null)
					{
						rennotia.Role_General.Role_General_Property role_General_Property;
						ProtoReader.NoteObject(role_General_Property = new rennotia.Role_General.Role_General_Property(), b);
						a = role_General_Property;
					}
					a.minSeaAttack = b.ReadInt32();
				}
			}
			else
			{
				if (a == null)
				{
					rennotia.Role_General.Role_General_Property role_General_Property;
					ProtoReader.NoteObject(role_General_Property = new rennotia.Role_General.Role_General_Property(), b);
					a = role_General_Property;
				}
				a.maxSeaAttack = b.ReadInt32();
			}
		}
		// Ensures a non-null result even when every stat was omitted on the writing side.
		if (a == null)
		{
			rennotia.Role_General.Role_General_Property role_General_Property;
			ProtoReader.NoteObject(role_General_Property = new rennotia.Role_General.Role_General_Property(), b);
			a = role_General_Property;
		}
		return a;
	}

	/// <summary>
	/// Writes a general's skill list as a repeated, unpacked field 1. Each id gets its own header,
	/// so ids 3 and 7 become the bytes 08 03 08 07.
	/// </summary>
	private static void WriteRole_General_Skill(rennotia.Role_General.Role_General_Skill a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Role_General.Role_General_Skill))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Skill), a.GetType());
		}
		// A null list and an empty list both write nothing, so a reader sees the same absent field
		// in either case.
		List<int> list = a.skillIds;
		if (list != null)
		{
			// The ids are enumerated in list order, and that order is kept on the wire. Duplicate
			// ids are written once for each occurrence.
			using (List<int>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					int num = enumerator.Current;
					// The header is repeated for every element instead of using one
					// length-prefixed packed block.
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
					ProtoWriter.WriteInt32(num, b);
				}
			}
		}
	}
}
