/*
 * Reads and writes the nested role records (wealth, degree, vip, rank) and the item records (base,
 * property) in protobuf wire format through protobuf-net's ProtoWriter and ProtoReader. Each Write
 * method first rejects any runtime type other than the exact declared one. It then emits each int
 * member as a varint under a fixed field number. Each Read method loops over field headers,
 * creates its target only when the first field arrives, and registers that target with the reader
 * through NoteObject. It then assigns members by field number and skips numbers it does not know.
 * Each Write/Read pair must use the same field numbers.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;
using static rennotia.Player_Role;
using static rennotia.Player_Item;
using rennotia;
public sealed partial class MySerialize5 : TypeModel
{
	/// <summary>
	/// Writes all eight members as varint fields 1 to 8, including zeros. The numbers must stay in
	/// step with the cases in ReadPlayer_Role_Wealth.
	/// </summary>
	private static void WritePlayer_Role_Wealth(Player_Role_Wealth wealth, ProtoWriter dest)
	{
		// Checks the exact type because this fixed field layout has no room for a subclass's extra
		// members, so a derived instance throws instead of losing data.
		if(wealth.GetType()!=typeof(global::rennotia.Player_Role.Player_Role_Wealth)){TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role.Player_Role_Wealth),wealth.GetType());}
		int roleIngot=wealth.roleIngot;
		ProtoWriter.WriteFieldHeader(1,WireType.Variant,dest);
		// In the protobuf int32 encoding a negative value is sign-extended and takes ten bytes. A
		// small positive value such as 5 takes one byte.
		ProtoWriter.WriteInt32(roleIngot,dest);
		int roleMoney=wealth.roleMoney;
		ProtoWriter.WriteFieldHeader(2,WireType.Variant,dest);
		ProtoWriter.WriteInt32(roleMoney,dest);
		int roleOil=wealth.roleOil;
		ProtoWriter.WriteFieldHeader(3,WireType.Variant,dest);
		ProtoWriter.WriteInt32(roleOil,dest);
		int roleMostOil=wealth.roleMostOil;
		ProtoWriter.WriteFieldHeader(4,WireType.Variant,dest);
		ProtoWriter.WriteInt32(roleMostOil,dest);
		int roleTechnology=wealth.roleTechnology;
		ProtoWriter.WriteFieldHeader(5,WireType.Variant,dest);
		ProtoWriter.WriteInt32(roleTechnology,dest);
		int changeValue=wealth.changeValue;
		ProtoWriter.WriteFieldHeader(6,WireType.Variant,dest);
		ProtoWriter.WriteInt32(changeValue,dest);
		int honour=wealth.honour;
		ProtoWriter.WriteFieldHeader(7,WireType.Variant,dest);
		ProtoWriter.WriteInt32(honour,dest);
		int strength=wealth.strength;
		ProtoWriter.WriteFieldHeader(8,WireType.Variant,dest);
		ProtoWriter.WriteInt32(strength,dest);
	}
	
	/// <summary>
	/// Fills the instance passed in, or builds a new one, and returns it. The loop ends when
	/// ReadFieldHeader returns 0 at the end of the current message.
	/// </summary>
	private static Player_Role_Wealth ReadPlayer_Role_Wealth(Player_Role_Wealth wealth, ProtoReader source)
	{
		int num;
		while((num=source.ReadFieldHeader())>0)
		{
			// Creation waits until a field is present. NoteObject registers the new object with
			// the reader before any of its members are set.
			if(wealth==null)
			{
				Player_Role_Wealth created=new Player_Role_Wealth();
				ProtoReader.NoteObject(created,source);
				wealth=created;
			}
			// A field number seen twice overwrites the earlier value. For example, field 1 = 5
			// followed by field 1 = 9 leaves roleIngot at 9.
			switch(num)
			{
				case 1:
					wealth.roleIngot=source.ReadInt32();
					break;
				case 2:
					wealth.roleMoney=source.ReadInt32();
					break;
				case 3:
					wealth.roleOil=source.ReadInt32();
					break;
				case 4:
					wealth.roleMostOil=source.ReadInt32();
					break;
				case 5:
					wealth.roleTechnology=source.ReadInt32();
					break;
				case 6:
					wealth.changeValue=source.ReadInt32();
					break;
				case 7:
					wealth.honour=source.ReadInt32();
					break;
				case 8:
					wealth.strength=source.ReadInt32();
					break;
				default:
					// Unknown field numbers are skipped, so data that carries extra fields still
					// reads.
					source.SkipField();
					break;
			}
		}
		// If no field was read and no instance was passed in, a default instance is still created
		// and registered, so this method never returns null.
		if(wealth==null)
		{
			Player_Role_Wealth created=new Player_Role_Wealth();
			ProtoReader.NoteObject(created,source);
			wealth=created;
		}
		return wealth;
	}
	
	/// <summary>
	/// Same pattern as the wealth writer, with three varint fields 1 to 3.
	/// </summary>
	private static void WritePlayer_Role_Degree(Player_Role_Degree degree, ProtoWriter dest)
	{
		if(degree.GetType()!=typeof(global::rennotia.Player_Role.Player_Role_Degree)){TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role.Player_Role_Degree),degree.GetType());}
		int generalDegree=degree.generalDegree;
		ProtoWriter.WriteFieldHeader(1,WireType.Variant,dest);
		ProtoWriter.WriteInt32(generalDegree,dest);
		int generalExp=degree.generalExp;
		ProtoWriter.WriteFieldHeader(2,WireType.Variant,dest);
		ProtoWriter.WriteInt32(generalExp,dest);
		int nextLevelExp=degree.nextLevelExp;
		ProtoWriter.WriteFieldHeader(3,WireType.Variant,dest);
		ProtoWriter.WriteInt32(nextLevelExp,dest);
	}
	
	/// <summary>
	/// Same lazy creation, last-value-wins and skip-unknown rules as ReadPlayer_Role_Wealth.
	/// </summary>
	private static Player_Role_Degree ReadPlayer_Role_Degree(Player_Role_Degree degree, ProtoReader source)
	{
		int num;
		while((num=source.ReadFieldHeader())>0)
		{
			if(degree==null)
			{
				Player_Role_Degree created=new Player_Role_Degree();
				ProtoReader.NoteObject(created,source);
				degree=created;
			}
			switch(num)
			{
				case 1:
					degree.generalDegree=source.ReadInt32();
					break;
				case 2:
					degree.generalExp=source.ReadInt32();
					break;
				case 3:
					degree.nextLevelExp=source.ReadInt32();
					break;
				default:
					source.SkipField();
					break;
			}
		}
		if(degree==null)
		{
			Player_Role_Degree created=new Player_Role_Degree();
			ProtoReader.NoteObject(created,source);
			degree=created;
		}
		return degree;
	}
	
	/// <summary>
	/// Writes three varint fields 1 to 3 with no default suppression, so a zero is still written.
	/// </summary>
	private static void WritePlayer_Role_Vip(Player_Role_Vip vip, ProtoWriter dest)
	{
		if(vip.GetType()!=typeof(global::rennotia.Player_Role.Player_Role_Vip)){TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role.Player_Role_Vip),vip.GetType());}
		int vipDegree=vip.vipDegree;
		ProtoWriter.WriteFieldHeader(1,WireType.Variant,dest);
		ProtoWriter.WriteInt32(vipDegree,dest);
		int rechargeIngot=vip.rechargeIngot;
		ProtoWriter.WriteFieldHeader(2,WireType.Variant,dest);
		ProtoWriter.WriteInt32(rechargeIngot,dest);
		int nextLevelRequireIngot=vip.nextLevelRequireIngot;
		ProtoWriter.WriteFieldHeader(3,WireType.Variant,dest);
		ProtoWriter.WriteInt32(nextLevelRequireIngot,dest);
	}
	
	/// <summary>
	/// Mirrors WritePlayer_Role_Vip by field number and returns a new default instance when no
	/// field was read.
	/// </summary>
	private static Player_Role_Vip ReadPlayer_Role_Vip(Player_Role_Vip vip, ProtoReader source)
	{
		int num;
		while((num=source.ReadFieldHeader())>0)
		{
			if(vip==null)
			{
				Player_Role_Vip created=new Player_Role_Vip();
				ProtoReader.NoteObject(created,source);
				vip=created;
			}
			switch(num)
			{
				case 1:
					vip.vipDegree=source.ReadInt32();
					break;
				case 2:
					vip.rechargeIngot=source.ReadInt32();
					break;
				case 3:
					vip.nextLevelRequireIngot=source.ReadInt32();
					break;
				default:
					source.SkipField();
					break;
			}
		}
		if(vip==null)
		{
			Player_Role_Vip created=new Player_Role_Vip();
			ProtoReader.NoteObject(created,source);
			vip=created;
		}
		return vip;
	}
	
	/// <summary>
	/// Writes three scalars first, then both int lists in unpacked form. Each element gets its own
	/// header, field 4 for skills and field 5 for nextSkills.
	/// </summary>
	private static void WritePlayer_Role_Rank(Player_Role_Rank rank, ProtoWriter dest)
	{
		if(rank.GetType()!=typeof(global::rennotia.Player_Role.Player_Role_Rank)){TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Role.Player_Role_Rank),rank.GetType());}
		int roleRank=rank.roleRank;
		ProtoWriter.WriteFieldHeader(1,WireType.Variant,dest);
		ProtoWriter.WriteInt32(roleRank,dest);
		int roleFeat=rank.roleFeat;
		ProtoWriter.WriteFieldHeader(2,WireType.Variant,dest);
		ProtoWriter.WriteInt32(roleFeat,dest);
		int nextLevelFeat=rank.nextLevelFeat;
		ProtoWriter.WriteFieldHeader(3,WireType.Variant,dest);
		ProtoWriter.WriteInt32(nextLevelFeat,dest);
		List<int> skills=rank.skills;
		// A null list and an empty list both write nothing, so the stream cannot tell them apart.
		if(skills!=null)
		{
			// The struct enumerator is disposed in finally, just as a foreach would do.
			List<int>.Enumerator enumerator=skills.GetEnumerator();
			try
			{
				while(enumerator.MoveNext())
				{
					int current=enumerator.Current;
					ProtoWriter.WriteFieldHeader(4,WireType.Variant,dest);
					ProtoWriter.WriteInt32(current,dest);
				}
			}
			finally
			{
				enumerator.Dispose();
			}
		}
		List<int> nextSkills=rank.nextSkills;
		// This early return is only correct because nextSkills is the last member written. Any
		// member added after it would need this turned back into an if block.
		if(nextSkills==null)
		{
			return;
		}
		List<int>.Enumerator nextEnumerator=nextSkills.GetEnumerator();
		try
		{
			while(nextEnumerator.MoveNext())
			{
				int current=nextEnumerator.Current;
				ProtoWriter.WriteFieldHeader(5,WireType.Variant,dest);
				ProtoWriter.WriteInt32(current,dest);
			}
		}
		finally
		{
			nextEnumerator.Dispose();
		}
	}
	
	/// <summary>
	/// Reads the scalar fields as the other readers do. Both list fields accept either of the two
	/// protobuf encodings for repeated ints.
	/// </summary>
	private static Player_Role_Rank ReadPlayer_Role_Rank(Player_Role_Rank rank, ProtoReader source)
	{
		int num;
		while((num=source.ReadFieldHeader())>0)
		{
			if(rank==null)
			{
				Player_Role_Rank created=new Player_Role_Rank();
				ProtoReader.NoteObject(created,source);
				rank=created;
			}
			switch(num)
			{
				case 1:
					rank.roleRank=source.ReadInt32();
					break;
				case 2:
					rank.roleFeat=source.ReadInt32();
					break;
				case 3:
					rank.nextLevelFeat=source.ReadInt32();
					break;
				// Field 4 may arrive packed (one length-delimited block) or unpacked (one header
				// per element). The current wire type decides which.
				case 4:
				{
					List<int> skills=rank.skills;
					if(skills==null)
					{
						skills=new List<int>();
					}
					// StartSubItem enters the block and HasSubValue reads varints until the
					// block's length is used up. EndSubItem must get the same token back to
					// restore the outer limit. For example, a block of length 3 holding the bytes
					// 1, 2, 3 adds three values.
					if(source.WireType==WireType.String)
					{
						SubItemToken subItemToken=ProtoReader.StartSubItem(source);
						while(ProtoReader.HasSubValue(WireType.Variant,source))
						{
							skills.Add(source.ReadInt32());
						}
						ProtoReader.EndSubItem(subItemToken,source);
					}
					else
					{
						// In the unpacked form the first header has already been read.
						// TryReadFieldHeader consumes the next header only if it carries the same
						// number. For example, with headers 4, 4, 5 this loop reads twice, and
						// field 5 is left for the outer loop.
						int fieldNumber=source.FieldNumber;
						do
						{
							skills.Add(source.ReadInt32());
						}
						while(source.TryReadFieldHeader(fieldNumber));
					}
					break;
				}
				// Same two-encoding handling as field 4, applied to field 5.
				case 5:
				{
					List<int> nextSkills=rank.nextSkills;
					if(nextSkills==null)
					{
						nextSkills=new List<int>();
					}
					if(source.WireType==WireType.String)
					{
						SubItemToken subItemToken=ProtoReader.StartSubItem(source);
						while(ProtoReader.HasSubValue(WireType.Variant,source))
						{
							nextSkills.Add(source.ReadInt32());
						}
						ProtoReader.EndSubItem(subItemToken,source);
					}
					else
					{
						int fieldNumber=source.FieldNumber;
						do
						{
							nextSkills.Add(source.ReadInt32());
						}
						while(source.TryReadFieldHeader(fieldNumber));
					}
					break;
				}
				default:
					source.SkipField();
					break;
			}
		}
		if(rank==null)
		{
			Player_Role_Rank created=new Player_Role_Rank();
			ProtoReader.NoteObject(created,source);
			rank=created;
		}
		return rank;
	}
	
	/// <summary>
	/// Writes the three item members as varint fields 1 to 3, without skipping zero or default
	/// values.
	/// </summary>
	private static void WritePlayer_Item_Base(Player_Item_Base item, ProtoWriter dest)
	{
		if(item.GetType()!=typeof(global::rennotia.Player_Item.Player_Item_Base)){TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Item.Player_Item_Base),item.GetType());}
		int itemId=item.itemId;
		ProtoWriter.WriteFieldHeader(1,WireType.Variant,dest);
		ProtoWriter.WriteInt32(itemId,dest);
		int amount=item.amount;
		ProtoWriter.WriteFieldHeader(2,WireType.Variant,dest);
		ProtoWriter.WriteInt32(amount,dest);
		int strengthenLevel=item.strengthenLevel;
		ProtoWriter.WriteFieldHeader(3,WireType.Variant,dest);
		ProtoWriter.WriteInt32(strengthenLevel,dest);
	}
	
	/// <summary>
	/// Same lazy creation, last-value-wins and skip-unknown rules as the other readers, for fields
	/// 1 to 3.
	/// </summary>
	private static Player_Item_Base ReadPlayer_Item_Base(Player_Item_Base item, ProtoReader source)
	{
		int num;
		while((num=source.ReadFieldHeader())>0)
		{
			if(item==null)
			{
				Player_Item_Base created=new Player_Item_Base();
				ProtoReader.NoteObject(created,source);
				item=created;
			}
			switch(num)
			{
				case 1:
					item.itemId=source.ReadInt32();
					break;
				case 2:
					item.amount=source.ReadInt32();
					break;
				case 3:
					item.strengthenLevel=source.ReadInt32();
					break;
				default:
					source.SkipField();
					break;
			}
		}
		if(item==null)
		{
			Player_Item_Base created=new Player_Item_Base();
			ProtoReader.NoteObject(created,source);
			item=created;
		}
		return item;
	}
	
	/// <summary>
	/// Unlike the other writers, this one treats -1 as "not set" and leaves that field out of the
	/// output. For example, maxSeaAttack = -1 writes nothing, while 0 writes field 1 with value 0.
	/// </summary>
	private static void WritePlayer_Item_Property(Player_Item_Property property, ProtoWriter dest)
	{
		if(property.GetType()!=typeof(global::rennotia.Player_Item.Player_Item_Property)){TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Item.Player_Item_Property),property.GetType());}
		int maxSeaAttack=property.maxSeaAttack;
		// The comparison is against -1, not 0, so zero values are still sent.
		if(maxSeaAttack!=-1)
		{
			ProtoWriter.WriteFieldHeader(1,WireType.Variant,dest);
			ProtoWriter.WriteInt32(maxSeaAttack,dest);
		}
		int minSeaAttack=property.minSeaAttack;
		if(minSeaAttack!=-1)
		{
			ProtoWriter.WriteFieldHeader(2,WireType.Variant,dest);
			ProtoWriter.WriteInt32(minSeaAttack,dest);
		}
		int maxSubmarineAttack=property.maxSubmarineAttack;
		if(maxSubmarineAttack!=-1)
		{
			ProtoWriter.WriteFieldHeader(3,WireType.Variant,dest);
			ProtoWriter.WriteInt32(maxSubmarineAttack,dest);
		}
		int minSubmarineAttack=property.minSubmarineAttack;
		if(minSubmarineAttack!=-1)
		{
			ProtoWriter.WriteFieldHeader(4,WireType.Variant,dest);
			ProtoWriter.WriteInt32(minSubmarineAttack,dest);
		}
		int warShipDefense=property.warShipDefense;
		if(warShipDefense!=-1)
		{
			ProtoWriter.WriteFieldHeader(5,WireType.Variant,dest);
			ProtoWriter.WriteInt32(warShipDefense,dest);
		}
		int skillAddition=property.skillAddition;
		if(skillAddition!=-1)
		{
			ProtoWriter.WriteFieldHeader(6,WireType.Variant,dest);
			ProtoWriter.WriteInt32(skillAddition,dest);
		}
		int maxLife=property.maxLife;
		if(maxLife!=-1)
		{
			ProtoWriter.WriteFieldHeader(7,WireType.Variant,dest);
			ProtoWriter.WriteInt32(maxLife,dest);
		}
		int range=property.range;
		if(range!=-1)
		{
			ProtoWriter.WriteFieldHeader(8,WireType.Variant,dest);
			ProtoWriter.WriteInt32(range,dest);
		}
		int fillSpeed=property.fillSpeed;
		if(fillSpeed!=-1)
		{
			ProtoWriter.WriteFieldHeader(9,WireType.Variant,dest);
			ProtoWriter.WriteInt32(fillSpeed,dest);
		}
		// Field numbers jump here from 9 to 21, and later to 41 and 51. These numbers are part of
		// the wire format, so renumbering them would break reading of data already written.
		int generalChivalrous=property.generalChivalrous;
		if(generalChivalrous!=-1)
		{
			ProtoWriter.WriteFieldHeader(21,WireType.Variant,dest);
			ProtoWriter.WriteInt32(generalChivalrous,dest);
		}
		int generalCommand=property.generalCommand;
		if(generalCommand!=-1)
		{
			ProtoWriter.WriteFieldHeader(22,WireType.Variant,dest);
			ProtoWriter.WriteInt32(generalCommand,dest);
		}
		int generalIntelligence=property.generalIntelligence;
		if(generalIntelligence!=-1)
		{
			ProtoWriter.WriteFieldHeader(23,WireType.Variant,dest);
			ProtoWriter.WriteInt32(generalIntelligence,dest);
		}
		int powerInitial=property.powerInitial;
		if(powerInitial!=-1)
		{
			ProtoWriter.WriteFieldHeader(24,WireType.Variant,dest);
			ProtoWriter.WriteInt32(powerInitial,dest);
		}
		int powerTimeUp=property.powerTimeUp;
		if(powerTimeUp!=-1)
		{
			ProtoWriter.WriteFieldHeader(25,WireType.Variant,dest);
			ProtoWriter.WriteInt32(powerTimeUp,dest);
		}
		int powerAttackedUp=property.powerAttackedUp;
		if(powerAttackedUp!=-1)
		{
			ProtoWriter.WriteFieldHeader(26,WireType.Variant,dest);
			ProtoWriter.WriteInt32(powerAttackedUp,dest);
		}
		int powerAttackUp=property.powerAttackUp;
		if(powerAttackUp!=-1)
		{
			ProtoWriter.WriteFieldHeader(27,WireType.Variant,dest);
			ProtoWriter.WriteInt32(powerAttackUp,dest);
		}
		int hitRate=property.hitRate;
		if(hitRate!=-1)
		{
			// Fields 41 to 43 follow the same -1 rule as the others.
			ProtoWriter.WriteFieldHeader(41,WireType.Variant,dest);
			ProtoWriter.WriteInt32(hitRate,dest);
		}
		int critRate=property.critRate;
		if(critRate!=-1)
		{
			ProtoWriter.WriteFieldHeader(42,WireType.Variant,dest);
			ProtoWriter.WriteInt32(critRate,dest);
		}
		int dodgeRate=property.dodgeRate;
		if(dodgeRate!=-1)
		{
			ProtoWriter.WriteFieldHeader(43,WireType.Variant,dest);
			ProtoWriter.WriteInt32(dodgeRate,dest);
		}
		int additionalExp=property.additionalExp;
		if(additionalExp!=-1)
		{
			// Field 51 is the last field written. A new member needs an unused number and a
			// matching case on the read side.
			ProtoWriter.WriteFieldHeader(51,WireType.Variant,dest);
			ProtoWriter.WriteInt32(additionalExp,dest);
		}
	}
}
