/*
 * Reads and writes several game message types in the protobuf wire format for a TypeModel: a ship
 * record, a battle-step ship with its list of attacked targets, dropped items, and three enums.
 * Each writer emits its fields in ascending number and leaves out default values. Each reader
 * walks field headers until the current message ends, assigns the fields it knows and skips the
 * rest. Readers create the instance lazily, so they can merge into an object the caller passes in.
 * Nested targets travel as length-delimited sub-items between StartSubItem and EndSubItem, and
 * each enum's writer and reader must share one numeric table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MySerialize6 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Fills a Ship from fields 1 to 10 of the current message and merges into instance when one is
	/// passed. Only fields present on the wire are assigned, so a message carrying only field 2
	/// changes ShipID and leaves every other member as it was. ReadFieldHeader returns 0 at the end
	/// of the message or sub-item, which ends the loop.
	/// </summary>
	private static rennotia.Ship ReadShip(rennotia.Ship instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				// Each branch creates the instance only while it is still null. NoteObject
				// registers the new object with the reader at once, so reference tracking sees the
				// same object that later fields are assigned to.
				if ((object)instance == null)
				{
					rennotia.Ship created = new rennotia.Ship();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.LogicShipID = reader.ReadInt32();
				continue;
			}
			if (field == 2)
			{
				if ((object)instance == null)
				{
					rennotia.Ship created = new rennotia.Ship();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.ShipID = reader.ReadInt32();
				continue;
			}
			if (field == 3)
			{
				if ((object)instance == null)
				{
					rennotia.Ship created = new rennotia.Ship();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.MaxLife = reader.ReadInt32();
				continue;
			}
			if (field == 4)
			{
				if ((object)instance == null)
				{
					rennotia.Ship created = new rennotia.Ship();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.Initial_Current_Life = reader.ReadInt32();
				continue;
			}
			if (field == 5)
			{
				if ((object)instance == null)
				{
					rennotia.Ship created = new rennotia.Ship();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				rennotia.Ship target = instance;
				string text = reader.ReadString();
				// Only a non-null result overwrites Position, so a null read keeps the current
				// value, while an empty string is assigned.
				if (text != null)
				{
					target.Position = text;
				}
				continue;
			}
			if (field == 6)
			{
				if ((object)instance == null)
				{
					rennotia.Ship created = new rennotia.Ship();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.WarShip_TypeId = reader.ReadInt32();
				continue;
			}
			if (field == 7)
			{
				if ((object)instance == null)
				{
					rennotia.Ship created = new rennotia.Ship();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				rennotia.Ship target = instance;
				string text = reader.ReadString();
				if (text != null)
				{
					target.shipName = text;
				}
				continue;
			}
			if (field == 8)
			{
				if ((object)instance == null)
				{
					rennotia.Ship created = new rennotia.Ship();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// ReadBoolean decodes a varint, so wire byte 0x01 gives true and 0x00 gives false.
				instance.isNpc = reader.ReadBoolean();
				continue;
			}
			if (field == 9)
			{
				if ((object)instance == null)
				{
					rennotia.Ship created = new rennotia.Ship();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.General_ID = reader.ReadInt32();
				continue;
			}
			if (field == 10)
			{
				if ((object)instance == null)
				{
					rennotia.Ship created = new rennotia.Ship();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				rennotia.Ship target = instance;
				string text = reader.ReadString();
				if (text != null)
				{
					target.Admiral_Avatar = text;
				}
				continue;
			}
			// An unrecognised field number still forces the instance into existence before
			// SkipField discards the value, so a message holding only unknown fields yields a new
			// Ship.
			if ((object)instance == null)
			{
				rennotia.Ship created = new rennotia.Ship();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			reader.SkipField();
		}
		// An empty message never enters the loop, and this block then supplies a fresh Ship, so
		// callers get a non-null result in every case.
		if ((object)instance == null)
		{
			rennotia.Ship created = new rennotia.Ship();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes a BattleShip as fields 1 to 9. Zero numbers, null or empty strings, the STOP
	/// state, the zero AttackState and a null target list are all omitted, so they read back as
	/// whatever the new instance already holds.
	/// </summary>
	private static void WriteBattleShip(rennotia.BattleStep.BattleShip instance, ProtoWriter writer)
	{
		// Only the exact BattleShip type is accepted; a subclass goes to ThrowUnexpectedSubtype
		// instead of being written as its base type.
		if (((object)instance).GetType() != typeof(rennotia.BattleStep.BattleShip))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BattleStep.BattleShip), ((object)instance).GetType());
		}
		// The header packs the field number and wire type, so a ShipID of 5 goes out as 0x08 0x05.
		int shipID = instance.ShipID;
		if (shipID != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(shipID, writer);
		}
		// Only zero is left out. A negative Current_Life such as -1 is still written, taking ten
		// bytes as a sign-extended varint.
		int current_Life = instance.Current_Life;
		if (current_Life != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(current_Life, writer);
		}
		int current_Power = instance.Current_Power;
		if (current_Power != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(current_Power, writer);
		}
		string current_Position = instance.Current_Position;
		// Field 4 is length-delimited, so "A1" is written as header 0x22, then length 0x02, then
		// the two UTF-8 bytes.
		if (current_Position != null && !(current_Position == ""))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(current_Position, writer);
		}
		int current_FillSpeed = instance.Current_FillSpeed;
		if (current_FillSpeed != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(current_FillSpeed, writer);
		}
		rennotia.BattleStep.MoveState moveState = instance.moveState;
		// STOP, not zero, is the omitted value here, even though it goes on the wire as 2 when
		// written by WriteMoveState.
		if (moveState != rennotia.BattleStep.MoveState.STOP)
		{
			// The MoveState wire values are MOVE=1, STOP=2 and SINK=3. They must
			// match the switch in ReadBattleShip and ReadMoveState, or values will be swapped or
			// rejected.
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			rennotia.BattleStep.MoveState state = moveState;
			if (state != rennotia.BattleStep.MoveState.MOVE)
			{
				if (state != rennotia.BattleStep.MoveState.STOP)
				{
					if (state != rennotia.BattleStep.MoveState.SINK)
					{
						ProtoWriter.ThrowEnumException(writer, state);
					}
					else
					{
						ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}
		rennotia.BattleStep.AttackState attackState = instance.attackState;
		if (attackState != 0)
		{
			// The AttackState wire values run from 0 for the zero member through SKILL_ATTACK=1
			// up to REDUCE_DAMAGE_SKILL_ATTACK=6. For example, SKILL_ATTACK_CRIT is written as header byte 0x38 ((7 << 3) | 0)
			// followed by 0x03.
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			rennotia.BattleStep.AttackState state = attackState;
			if (state != 0)
			{
				if (state != rennotia.BattleStep.AttackState.SKILL_ATTACK)
				{
					if (state != rennotia.BattleStep.AttackState.NORMAL_ATTACK_CRIT)
					{
						if (state != rennotia.BattleStep.AttackState.SKILL_ATTACK_CRIT)
						{
							if (state != rennotia.BattleStep.AttackState.IDLE)
							{
								if (state != rennotia.BattleStep.AttackState.TREAT_SKILL_ATTACK)
								{
									if (state != rennotia.BattleStep.AttackState.REDUCE_DAMAGE_SKILL_ATTACK)
									{
										ProtoWriter.ThrowEnumException(writer, state);
									}
									else
									{
										ProtoWriter.WriteInt32(6, writer);
									}
								}
								else
								{
									ProtoWriter.WriteInt32(5, writer);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(4, writer);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(3, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(2, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(1, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(0, writer);
			}
		}
		int skillID = instance.skillID;
		if (skillID != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(skillID, writer);
		}
		// A null list ends the method here, and because field 9 is the last field, returning early
		// skips nothing. An empty list writes no bytes.
		List<rennotia.BattleStep.AttackedTarget> list = instance.attackedTarget;
		if (list == null)
		{
			return;
		}
		List<rennotia.BattleStep.AttackedTarget> targets = list;
		// The list must not be changed while its targets are being written, because List's
		// enumerator throws InvalidOperationException after a modification.
		using (List<rennotia.BattleStep.AttackedTarget>.Enumerator enumerator = targets.GetEnumerator())
		{
			while (enumerator.MoveNext())
			{
				rennotia.BattleStep.AttackedTarget current = enumerator.Current;
				// Each target is its own field 9 entry with header 0x4A ((9 << 3) | 2).
				// StartSubItem and EndSubItem frame the length-delimited body that
				// WriteAttackedTarget writes, so the two calls must stay paired around it.
				ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
				SubItemToken value = ProtoWriter.StartSubItem(current, writer);
				WriteAttackedTarget(current, writer);
				ProtoWriter.EndSubItem(value, writer);
			}
		}
	}
	/// <summary>
	/// Reads fields 1 to 9 into instance and creates it lazily, the counterpart of WriteBattleShip.
	/// Members absent from the message are left untouched, the enum fields are mapped back from
	/// their wire numbers, and field 9 collects a run of AttackedTarget sub-messages.
	/// </summary>
	private static rennotia.BattleStep.BattleShip ReadBattleShip(rennotia.BattleStep.BattleShip instance, ProtoReader reader)
	{
		// Decoded enum values are staged in these locals before being stored on the ship.
		rennotia.BattleStep.MoveState moveState = default(rennotia.BattleStep.MoveState);
		rennotia.BattleStep.AttackState attackState = default(rennotia.BattleStep.AttackState);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if ((object)instance == null)
				{
					rennotia.BattleStep.BattleShip created = new rennotia.BattleStep.BattleShip();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.ShipID = reader.ReadInt32();
				continue;
			}
			if (field == 2)
			{
				if ((object)instance == null)
				{
					rennotia.BattleStep.BattleShip created = new rennotia.BattleStep.BattleShip();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.Current_Life = reader.ReadInt32();
				continue;
			}
			if (field == 3)
			{
				if ((object)instance == null)
				{
					rennotia.BattleStep.BattleShip created = new rennotia.BattleStep.BattleShip();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.Current_Power = reader.ReadInt32();
				continue;
			}
			if (field == 4)
			{
				if ((object)instance == null)
				{
					rennotia.BattleStep.BattleShip created = new rennotia.BattleStep.BattleShip();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				rennotia.BattleStep.BattleShip target = instance;
				string text = reader.ReadString();
				if (text != null)
				{
					target.Current_Position = text;
				}
				continue;
			}
			if (field == 5)
			{
				if ((object)instance == null)
				{
					rennotia.BattleStep.BattleShip created = new rennotia.BattleStep.BattleShip();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.Current_FillSpeed = reader.ReadInt32();
				continue;
			}
			if (field == 6)
			{
				if ((object)instance == null)
				{
					rennotia.BattleStep.BattleShip created = new rennotia.BattleStep.BattleShip();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				rennotia.BattleStep.BattleShip target = instance;
				int raw = reader.ReadInt32();
				// Wire values 1, 2 and 3 map to MOVE, STOP and SINK. Any other number, 0 included,
				// goes to ThrowEnumException.
				if (raw != 1)
				{
					if (raw != 2)
					{
						if (raw != 3)
						{
							reader.ThrowEnumException(typeof(rennotia.BattleStep.MoveState), raw);
						}
						else
						{
							moveState = rennotia.BattleStep.MoveState.SINK;
						}
					}
					else
					{
						moveState = rennotia.BattleStep.MoveState.STOP;
					}
				}
				else
				{
					moveState = rennotia.BattleStep.MoveState.MOVE;
				}
				// The value is stored right after decoding, so a later field 6 in the same message
				// overwrites an earlier one.
				target.moveState = moveState;
				continue;
			}
			if (field == 7)
			{
				if ((object)instance == null)
				{
					rennotia.BattleStep.BattleShip created = new rennotia.BattleStep.BattleShip();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				rennotia.BattleStep.BattleShip target = instance;
				// Uses the same 0 to 6 table as WriteBattleShip; raw 3, for example, becomes
				// SKILL_ATTACK_CRIT.
				int raw = reader.ReadInt32();
				switch (raw)
				{
				case 0:
					attackState = 0;
					break;
				case 1:
					attackState = rennotia.BattleStep.AttackState.SKILL_ATTACK;
					break;
				case 2:
					attackState = rennotia.BattleStep.AttackState.NORMAL_ATTACK_CRIT;
					break;
				case 3:
					attackState = rennotia.BattleStep.AttackState.SKILL_ATTACK_CRIT;
					break;
				case 4:
					attackState = rennotia.BattleStep.AttackState.IDLE;
					break;
				case 5:
					attackState = rennotia.BattleStep.AttackState.TREAT_SKILL_ATTACK;
					break;
				case 6:
					attackState = rennotia.BattleStep.AttackState.REDUCE_DAMAGE_SKILL_ATTACK;
					break;
				default:
					reader.ThrowEnumException(typeof(rennotia.BattleStep.AttackState), raw);
					break;
				}
				target.attackState = attackState;
				continue;
			}
			if (field == 8)
			{
				if ((object)instance == null)
				{
					rennotia.BattleStep.BattleShip created = new rennotia.BattleStep.BattleShip();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.skillID = reader.ReadInt32();
				continue;
			}
			if (field == 9)
			{
				if ((object)instance == null)
				{
					rennotia.BattleStep.BattleShip created = new rennotia.BattleStep.BattleShip();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				// When the ship already holds a list, decoded targets are added after its current
				// entries instead of replacing them.
				List<rennotia.BattleStep.AttackedTarget> list = instance.attackedTarget;
				if (list == null)
				{
					list = new List<rennotia.BattleStep.AttackedTarget>();
				}
				// FieldNumber is captured so that TryReadFieldHeader consumes a following header
				// only when it has the same number. Consecutive field 9 entries are read in one
				// pass, and a header with a different number is left for the outer loop.
				int fieldNumber = reader.FieldNumber;
				do
				{
					SubItemToken value = ProtoReader.StartSubItem(reader);
					// Passing null makes each entry decode into a new object. The read happens
					// inside the bounds set by StartSubItem, so ReadAttackedTarget's loop stops at
					// the end of this entry rather than at the end of the ship.
					rennotia.BattleStep.AttackedTarget item = ReadAttackedTarget(null, reader);
					ProtoReader.EndSubItem(value, reader);
					list.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// As in ReadShip, an unknown field creates the instance before SkipField discards the
			// value.
			if ((object)instance == null)
			{
				rennotia.BattleStep.BattleShip created = new rennotia.BattleStep.BattleShip();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			reader.SkipField();
		}
		if ((object)instance == null)
		{
			rennotia.BattleStep.BattleShip created = new rennotia.BattleStep.BattleShip();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes an Items entry as up to five varint fields, numbered 1 to 5, and leaves out zeros.
	/// For example, an itemId of 1001 with every other member 0 produces 0x18 0xE9 0x07, and an
	/// Items whose members are all zero writes no bytes.
	/// </summary>
	private static void WriteItems(rennotia.NPCFall.Items instance, ProtoWriter writer)
	{
		// A subclass of Items is rejected rather than written as its base type.
		if (((object)instance).GetType() != typeof(rennotia.NPCFall.Items))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.NPCFall.Items), ((object)instance).GetType());
		}
		int packType = instance.packType;
		if (packType != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(packType, writer);
		}
		int serialNumber = instance.serialNumber;
		if (serialNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(serialNumber, writer);
		}
		int itemId = instance.itemId;
		if (itemId != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(itemId, writer);
		}
		int strengthenLevel = instance.strengthenLevel;
		if (strengthenLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(strengthenLevel, writer);
		}
		int amount = instance.amount;
		if (amount != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(amount, writer);
		}
	}
	/// <summary>
	/// Reads fields 1 to 5 into instance and creates it lazily. Fields absent from the message keep
	/// their current values, so an empty message yields a new Items holding whatever its
	/// constructor set.
	/// </summary>
	private static rennotia.NPCFall.Items ReadItems(rennotia.NPCFall.Items instance, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if ((object)instance == null)
				{
					rennotia.NPCFall.Items created = new rennotia.NPCFall.Items();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.packType = reader.ReadInt32();
				continue;
			}
			if (field == 2)
			{
				if ((object)instance == null)
				{
					rennotia.NPCFall.Items created = new rennotia.NPCFall.Items();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.serialNumber = reader.ReadInt32();
				continue;
			}
			if (field == 3)
			{
				if ((object)instance == null)
				{
					rennotia.NPCFall.Items created = new rennotia.NPCFall.Items();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.itemId = reader.ReadInt32();
				continue;
			}
			if (field == 4)
			{
				if ((object)instance == null)
				{
					rennotia.NPCFall.Items created = new rennotia.NPCFall.Items();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.strengthenLevel = reader.ReadInt32();
				continue;
			}
			if (field == 5)
			{
				if ((object)instance == null)
				{
					rennotia.NPCFall.Items created = new rennotia.NPCFall.Items();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.amount = reader.ReadInt32();
				continue;
			}
			if ((object)instance == null)
			{
				rennotia.NPCFall.Items created = new rennotia.NPCFall.Items();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			reader.SkipField();
		}
		if ((object)instance == null)
		{
			rennotia.NPCFall.Items created = new rennotia.NPCFall.Items();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes a bare MoveState as field 1. This uses the same 1 to 3 table as WriteBattleShip, and
	/// STOP is still written here because nothing is omitted.
	/// </summary>
	private static void WriteMoveState(rennotia.BattleStep.MoveState state, ProtoWriter writer)
	{
		// For example, SINK is written as 0x08 0x03.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (state != rennotia.BattleStep.MoveState.MOVE)
		{
			if (state != rennotia.BattleStep.MoveState.STOP)
			{
				if (state != rennotia.BattleStep.MoveState.SINK)
				{
					ProtoWriter.ThrowEnumException(writer, state);
				}
				else
				{
					ProtoWriter.WriteInt32(3, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(2, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(1, writer);
		}
	}
	/// <summary>
	/// Decodes one varint into a MoveState with the 1 to 3 table: wire 2 gives STOP, while 0 and
	/// any value above 3 go to ThrowEnumException.
	/// </summary>
	private static rennotia.BattleStep.MoveState ReadMoveState(rennotia.BattleStep.MoveState state, ProtoReader reader)
	{
		rennotia.BattleStep.MoveState result = default(rennotia.BattleStep.MoveState);
		int raw = reader.ReadInt32();
		switch (raw)
		{
		case 1:
			result = rennotia.BattleStep.MoveState.MOVE;
			break;
		case 2:
			result = rennotia.BattleStep.MoveState.STOP;
			break;
		case 3:
			result = rennotia.BattleStep.MoveState.SINK;
			break;
		default:
			reader.ThrowEnumException(typeof(rennotia.BattleStep.MoveState), raw);
			break;
		}
		return result;
	}
	/// <summary>
	/// Writes a bare AttackState as field 1 with the 0 to 6 table used by WriteBattleShip. Unlike
	/// that method, it also writes the zero member, as 0x08 0x00.
	/// </summary>
	private static void WriteAttackState(rennotia.BattleStep.AttackState state, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (state != 0)
		{
			if (state != rennotia.BattleStep.AttackState.SKILL_ATTACK)
			{
				if (state != rennotia.BattleStep.AttackState.NORMAL_ATTACK_CRIT)
				{
					if (state != rennotia.BattleStep.AttackState.SKILL_ATTACK_CRIT)
					{
						if (state != rennotia.BattleStep.AttackState.IDLE)
						{
							if (state != rennotia.BattleStep.AttackState.TREAT_SKILL_ATTACK)
							{
								if (state != rennotia.BattleStep.AttackState.REDUCE_DAMAGE_SKILL_ATTACK)
								{
									ProtoWriter.ThrowEnumException(writer, state);
								}
								else
								{
									ProtoWriter.WriteInt32(6, writer);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(5, writer);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, writer);
		}
	}
	/// <summary>
	/// Reverses WriteAttackState: raw 4 becomes IDLE, and any value outside 0 to 6, negatives
	/// included, goes to ThrowEnumException.
	/// </summary>
	private static rennotia.BattleStep.AttackState ReadAttackState(rennotia.BattleStep.AttackState state, ProtoReader reader)
	{
		rennotia.BattleStep.AttackState result = default(rennotia.BattleStep.AttackState);
		int raw = reader.ReadInt32();
		switch (raw)
		{
		case 0:
			result = 0;
			break;
		case 1:
			result = rennotia.BattleStep.AttackState.SKILL_ATTACK;
			break;
		case 2:
			result = rennotia.BattleStep.AttackState.NORMAL_ATTACK_CRIT;
			break;
		case 3:
			result = rennotia.BattleStep.AttackState.SKILL_ATTACK_CRIT;
			break;
		case 4:
			result = rennotia.BattleStep.AttackState.IDLE;
			break;
		case 5:
			result = rennotia.BattleStep.AttackState.TREAT_SKILL_ATTACK;
			break;
		case 6:
			result = rennotia.BattleStep.AttackState.REDUCE_DAMAGE_SKILL_ATTACK;
			break;
		default:
			reader.ThrowEnumException(typeof(rennotia.BattleStep.AttackState), raw);
			break;
		}
		return result;
	}
	/// <summary>
	/// Writes one target as up to three fields, ShipID, attackedState and damage, each left out
	/// when zero. WriteBattleShip calls it between StartSubItem and EndSubItem, so it writes only
	/// the fields and no length of its own.
	/// </summary>
	private static void WriteAttackedTarget(rennotia.BattleStep.AttackedTarget instance, ProtoWriter writer)
	{
		if (((object)instance).GetType() != typeof(rennotia.BattleStep.AttackedTarget))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BattleStep.AttackedTarget), ((object)instance).GetType());
		}
		int shipID = instance.ShipID;
		if (shipID != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(shipID, writer);
		}
		rennotia.BattleStep.AttackedState attackedState = instance.attackedState;
		if (attackedState != 0)
		{
			// The AttackedState wire values run from 0 for the zero member through NORMAL_CRIT=1
			// up to REDUCE_DAMAGE_SKILL_ATTACKED=6. DODGE is 4, which sits between SKILL_CRIT and TREAT_SKILL_ATTACKED.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			rennotia.BattleStep.AttackedState state = attackedState;
			if (state != 0)
			{
				if (state != rennotia.BattleStep.AttackedState.NORMAL_CRIT)
				{
					if (state != rennotia.BattleStep.AttackedState.SKILL_ATTACKED)
					{
						if (state != rennotia.BattleStep.AttackedState.SKILL_CRIT)
						{
							if (state != rennotia.BattleStep.AttackedState.DODGE)
							{
								if (state != rennotia.BattleStep.AttackedState.TREAT_SKILL_ATTACKED)
								{
									if (state != rennotia.BattleStep.AttackedState.REDUCE_DAMAGE_SKILL_ATTACKED)
									{
										ProtoWriter.ThrowEnumException(writer, state);
									}
									else
									{
										ProtoWriter.WriteInt32(6, writer);
									}
								}
								else
								{
									ProtoWriter.WriteInt32(5, writer);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(4, writer);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(3, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(2, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(1, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(0, writer);
			}
		}
		// A damage of 0 is dropped; a negative damage is still written, because only zero is
		// tested.
		int damage = instance.damage;
		if (damage != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(damage, writer);
		}
	}
	/// <summary>
	/// Reads one AttackedTarget until its sub-item ends, and ReadBattleShip passes null so each
	/// call returns a newly created target. Field 2 uses the 0 to 6 AttackedState table, where 4 is
	/// DODGE.
	/// </summary>
	private static rennotia.BattleStep.AttackedTarget ReadAttackedTarget(rennotia.BattleStep.AttackedTarget instance, ProtoReader reader)
	{
		rennotia.BattleStep.AttackedState attackedState = default(rennotia.BattleStep.AttackedState);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field == 1)
			{
				if ((object)instance == null)
				{
					rennotia.BattleStep.AttackedTarget created = new rennotia.BattleStep.AttackedTarget();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.ShipID = reader.ReadInt32();
				continue;
			}
			if (field == 2)
			{
				if ((object)instance == null)
				{
					rennotia.BattleStep.AttackedTarget created = new rennotia.BattleStep.AttackedTarget();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				rennotia.BattleStep.AttackedTarget target = instance;
				int raw = reader.ReadInt32();
				switch (raw)
				{
				case 0:
					attackedState = 0;
					break;
				case 1:
					attackedState = rennotia.BattleStep.AttackedState.NORMAL_CRIT;
					break;
				case 2:
					attackedState = rennotia.BattleStep.AttackedState.SKILL_ATTACKED;
					break;
				case 3:
					attackedState = rennotia.BattleStep.AttackedState.SKILL_CRIT;
					break;
				case 4:
					attackedState = rennotia.BattleStep.AttackedState.DODGE;
					break;
				case 5:
					attackedState = rennotia.BattleStep.AttackedState.TREAT_SKILL_ATTACKED;
					break;
				case 6:
					attackedState = rennotia.BattleStep.AttackedState.REDUCE_DAMAGE_SKILL_ATTACKED;
					break;
				default:
					reader.ThrowEnumException(typeof(rennotia.BattleStep.AttackedState), raw);
					break;
				}
				target.attackedState = attackedState;
				continue;
			}
			if (field == 3)
			{
				if ((object)instance == null)
				{
					rennotia.BattleStep.AttackedTarget created = new rennotia.BattleStep.AttackedTarget();
					ProtoReader.NoteObject(created, reader);
					instance = created;
				}
				instance.damage = reader.ReadInt32();
				continue;
			}
			// An unknown field still creates the target before its value is skipped, so the result
			// is never null.
			if ((object)instance == null)
			{
				rennotia.BattleStep.AttackedTarget created = new rennotia.BattleStep.AttackedTarget();
				ProtoReader.NoteObject(created, reader);
				instance = created;
			}
			reader.SkipField();
		}
		if ((object)instance == null)
		{
			rennotia.BattleStep.AttackedTarget created = new rennotia.BattleStep.AttackedTarget();
			ProtoReader.NoteObject(created, reader);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes a bare AttackedState with the same table as WriteAttackedTarget, including the zero
	/// member. DODGE gives 0x08 0x04 and the zero member gives 0x08 0x00.
	/// </summary>
	private static void WriteAttackedState(rennotia.BattleStep.AttackedState state, ProtoWriter writer)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		if (state != 0)
		{
			if (state != rennotia.BattleStep.AttackedState.NORMAL_CRIT)
			{
				if (state != rennotia.BattleStep.AttackedState.SKILL_ATTACKED)
				{
					if (state != rennotia.BattleStep.AttackedState.SKILL_CRIT)
					{
						if (state != rennotia.BattleStep.AttackedState.DODGE)
						{
							if (state != rennotia.BattleStep.AttackedState.TREAT_SKILL_ATTACKED)
							{
								if (state != rennotia.BattleStep.AttackedState.REDUCE_DAMAGE_SKILL_ATTACKED)
								{
									ProtoWriter.ThrowEnumException(writer, state);
								}
								else
								{
									ProtoWriter.WriteInt32(6, writer);
								}
							}
							else
							{
								ProtoWriter.WriteInt32(5, writer);
							}
						}
						else
						{
							ProtoWriter.WriteInt32(4, writer);
						}
					}
					else
					{
						ProtoWriter.WriteInt32(3, writer);
					}
				}
				else
				{
					ProtoWriter.WriteInt32(2, writer);
				}
			}
			else
			{
				ProtoWriter.WriteInt32(1, writer);
			}
		}
		else
		{
			ProtoWriter.WriteInt32(0, writer);
		}
	}
	/// <summary>
	/// Decodes one varint with the 0 to 6 table; a value such as 7 goes to ThrowEnumException.
	/// </summary>
	private static rennotia.BattleStep.AttackedState ReadAttackedState(rennotia.BattleStep.AttackedState state, ProtoReader reader)
	{
		rennotia.BattleStep.AttackedState result = default(rennotia.BattleStep.AttackedState);
		int raw = reader.ReadInt32();
		switch (raw)
		{
		case 0:
			result = 0;
			break;
		case 1:
			result = rennotia.BattleStep.AttackedState.NORMAL_CRIT;
			break;
		case 2:
			result = rennotia.BattleStep.AttackedState.SKILL_ATTACKED;
			break;
		case 3:
			result = rennotia.BattleStep.AttackedState.SKILL_CRIT;
			break;
		case 4:
			result = rennotia.BattleStep.AttackedState.DODGE;
			break;
		case 5:
			result = rennotia.BattleStep.AttackedState.TREAT_SKILL_ATTACKED;
			break;
		case 6:
			result = rennotia.BattleStep.AttackedState.REDUCE_DAMAGE_SKILL_ATTACKED;
			break;
		default:
			reader.ThrowEnumException(typeof(rennotia.BattleStep.AttackedState), raw);
			break;
		}
		return result;
	}
	/// <summary>
	/// A type's key is its position in knownTypes, found by IList.IndexOf. A type not in the
	/// collection yields -1, and reordering knownTypes changes the keys.
	/// </summary>
	protected override int GetKeyImpl(Type key)
	{
		return ((IList)knownTypes).IndexOf(key);
	}
}
