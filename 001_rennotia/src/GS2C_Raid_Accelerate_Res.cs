/*
 * Response to a raid acceleration request: a required error code and copy id, optional costs,
 * progress values and start time, then a repeated list of CopyFall records. Each CopyFall holds
 * its own finish flag, raidNO, BaseInfo totals, item list and a list of NPCFall entries, and each
 * NPCFall in turn holds a BaseInfo and items, so BaseInfo and ItemInfo are shapes reused at two
 * levels. Optional scalars omit their default on the wire, and repeated fields are getter-only
 * lists that protobuf-net fills by adding to the existing instance.
 */
namespace rennotia
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel;
	using global::ProtoBuf;
	
	[Serializable, ProtoContract(Name="GS2C_Raid_Accelerate_Res")]
	public class GS2C_Raid_Accelerate_Res
	{
		/// <summary>
		/// The default(int) initializer changes nothing on the wire: IsRequired true still writes
		/// the code even when it is zero.
		/// </summary>
		private int _errorCode = default(int);
		[ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return this._errorCode; }
			set { this._errorCode = value; }
		}
	
		private int _copyId;
		[ProtoMember(2, IsRequired=true, Name="copyId", DataFormat = DataFormat.TwosComplement)]
		public int copyId
		{
			get { return this._copyId; }
			set { this._copyId = value; }
		}
	
		private int _consumeIngot = default(int);
		[ProtoMember(3, IsRequired=false, Name="consumeIngot", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
		public int consumeIngot
		{
			get { return this._consumeIngot; }
			set { this._consumeIngot = value; }
		}
	
		private int _consumeOil = default(int);
		[ProtoMember(4, IsRequired=false, Name="consumeOil", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
		public int consumeOil
		{
			get { return this._consumeOil; }
			set { this._consumeOil = value; }
		}
	
		private bool _isFinished = false;
		/// <summary>
		/// This isFinished belongs to the whole response and is distinct from the per-entry flag at
		/// CopyFall tag 1.
		/// </summary>
		[ProtoMember(5, IsRequired=false, Name="isFinished", DataFormat = DataFormat.Default)][global::System.ComponentModel.DefaultValue(false)]
		public bool isFinished
		{
			get { return this._isFinished; }
			set { this._isFinished = value; }
		}
	
		private int _alreadyNumber = default(int);
		[ProtoMember(6, IsRequired=false, Name="alreadyNumber", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
		public int alreadyNumber
		{
			get { return this._alreadyNumber; }
			set { this._alreadyNumber = value; }
		}
	
		private int _overageSecond = default(int);
		/// <summary>
		/// overageSecond is an int while beginTime is a long, and the class does no arithmetic
		/// between them.
		/// </summary>
		[ProtoMember(7, IsRequired=false, Name="overageSecond", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
		public int overageSecond
		{
			get { return this._overageSecond; }
			set { this._overageSecond = value; }
		}
	
		private long _beginTime = default(long);
		/// <summary>
		/// beginTime is a long varint; a zero start time is dropped from the message.
		/// </summary>
		[ProtoMember(8, IsRequired=false, Name="beginTime", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(long))]
		public long beginTime
		{
			get { return this._beginTime; }
			set { this._beginTime = value; }
		}
	
		/// <summary>
		/// The list is readonly and has no setter, so deserialization appends each incoming
		/// CopyFall to this instance; merging into an object that already holds entries adds to
		/// them rather than replacing them. An empty list writes no bytes for tag 9 and reads back
		/// as empty, never null.
		/// </summary>
		private readonly List<GS2C_Raid_Accelerate_Res.CopyFall> _copyFalls = new List<GS2C_Raid_Accelerate_Res.CopyFall>();
		[ProtoMember(9, Name="copyFalls", DataFormat = DataFormat.Default)]
		public List<GS2C_Raid_Accelerate_Res.CopyFall> copyFalls
		{
			get { return this._copyFalls; }
		}
	
		/// <summary>
		/// Entry of copyFalls, combining a finish flag and raidNO with a BaseInfo, a flat item list
		/// and NPCFall entries; its tags 1 to 5 are numbered independently of the outer message.
		/// </summary>
		[Serializable, ProtoContract(Name="CopyFall")]
		public class CopyFall
		{
			private bool _isFinished = false;
			/// <summary>
			/// Defaults to false and is not written when false.
			/// </summary>
			[ProtoMember(1, IsRequired=false, Name="isFinished", DataFormat = DataFormat.Default)][global::System.ComponentModel.DefaultValue(false)]
			public bool isFinished
			{
				get { return this._isFinished; }
				set { this._isFinished = value; }
			}
		
			private int _raidNO = default(int);
			[ProtoMember(2, IsRequired=false, Name="raidNO", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
			public int raidNO
			{
				get { return this._raidNO; }
				set { this._raidNO = value; }
			}
		
			/// <summary>
			/// baseInfo starts null and stays null when tag 3 is absent, so readers must check it
			/// before reading totals.
			/// </summary>
			private GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo _baseInfo = null;
			[ProtoMember(3, IsRequired=false, Name="baseInfo", DataFormat = DataFormat.Default)][global::System.ComponentModel.DefaultValue((string)null)]
			public GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo baseInfo
			{
				get { return this._baseInfo; }
				set { this._baseInfo = value; }
			}
		
			/// <summary>
			/// These items and NPCFall.items use the same ItemInfo type but are separate lists;
			/// nothing in this class sums or links them.
			/// </summary>
			private readonly List<GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo> _items = new List<GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo>();
			[ProtoMember(4, Name="items", DataFormat = DataFormat.Default)]
			public List<GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo> items
			{
				get { return this._items; }
			}
		
			private readonly List<GS2C_Raid_Accelerate_Res.CopyFall.NPCFall> _npcFalls = new List<GS2C_Raid_Accelerate_Res.CopyFall.NPCFall>();
			[ProtoMember(5, Name="npcFalls", DataFormat = DataFormat.Default)]
			public List<GS2C_Raid_Accelerate_Res.CopyFall.NPCFall> npcFalls
			{
				get { return this._npcFalls; }
			}
		
			/// <summary>
			/// NPCFall repeats the CopyFall shape one level down: an npcNO with its own optional
			/// BaseInfo and item list under tags 1 to 3.
			/// </summary>
			[Serializable, ProtoContract(Name="NPCFall")]
			public class NPCFall
			{
				private int _npcNO = default(int);
				[ProtoMember(1, IsRequired=false, Name="npcNO", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
				public int npcNO
				{
					get { return this._npcNO; }
					set { this._npcNO = value; }
				}
			
				/// <summary>
				/// Null when absent, like CopyFall.baseInfo.
				/// </summary>
				private GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo _baseInfo = null;
				[ProtoMember(2, IsRequired=false, Name="baseInfo", DataFormat = DataFormat.Default)][global::System.ComponentModel.DefaultValue((string)null)]
				public GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo baseInfo
				{
					get { return this._baseInfo; }
					set { this._baseInfo = value; }
				}
			
				private readonly List<GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo> _items = new List<GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo>();
				[ProtoMember(3, Name="items", DataFormat = DataFormat.Default)]
				public List<GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo> items
				{
					get { return this._items; }
				}
			}

			/// <summary>
			/// BaseInfo holds seven optional int totals under tags 1 to 7; any zero total is left
			/// out, so a BaseInfo of all zeros serializes as an empty message, which still differs
			/// from a null baseInfo because the parent's tag is written.
			/// </summary>
			[Serializable, ProtoContract(Name="BaseInfo")]
			public class BaseInfo
			{
				private int _basicExp = default(int);
				[ProtoMember(1, IsRequired=false, Name="basicExp", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
				public int basicExp
				{
					get { return this._basicExp; }
					set { this._basicExp = value; }
				}
			
				private int _basicMoney = default(int);
				[ProtoMember(2, IsRequired=false, Name="basicMoney", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
				public int basicMoney
				{
					get { return this._basicMoney; }
					set { this._basicMoney = value; }
				}
			
				private int _basicContribution = default(int);
				[ProtoMember(3, IsRequired=false, Name="basicContribution", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
				public int basicContribution
				{
					get { return this._basicContribution; }
					set { this._basicContribution = value; }
				}
			
				private int _ingot = default(int);
				[ProtoMember(4, IsRequired=false, Name="ingot", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
				public int ingot
				{
					get { return this._ingot; }
					set { this._ingot = value; }
				}
			
				private int _feat = default(int);
				[ProtoMember(5, IsRequired=false, Name="feat", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
				public int feat
				{
					get { return this._feat; }
					set { this._feat = value; }
				}
			
				private int _oil = default(int);
				[ProtoMember(6, IsRequired=false, Name="oil", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
				public int oil
				{
					get { return this._oil; }
					set { this._oil = value; }
				}
			
				private int _technology = default(int);
				[ProtoMember(7, IsRequired=false, Name="technology", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
				public int technology
				{
					get { return this._technology; }
					set { this._technology = value; }
				}
			}

			/// <summary>
			/// ItemInfo carries packType, serialNumber, itemId, strengthenLevel, amount and an
			/// isSale flag, every field optional with zero or false as its default.
			/// </summary>
			[Serializable, ProtoContract(Name="ItemInfo")]
			public class ItemInfo
			{
				private int _packType = default(int);
				[ProtoMember(1, IsRequired=false, Name="packType", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
				public int packType
				{
					get { return this._packType; }
					set { this._packType = value; }
				}
			
				private int _serialNumber = default(int);
				[ProtoMember(2, IsRequired=false, Name="serialNumber", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
				public int serialNumber
				{
					get { return this._serialNumber; }
					set { this._serialNumber = value; }
				}
			
				private int _itemId = default(int);
				[ProtoMember(3, IsRequired=false, Name="itemId", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
				public int itemId
				{
					get { return this._itemId; }
					set { this._itemId = value; }
				}
			
				private int _strengthenLevel = default(int);
				[ProtoMember(4, IsRequired=false, Name="strengthenLevel", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
				public int strengthenLevel
				{
					get { return this._strengthenLevel; }
					set { this._strengthenLevel = value; }
				}
			
				private int _amount = default(int);
				/// <summary>
				/// An amount of zero is omitted, so an item sent with amount 0 arrives identical to
				/// one sent without tag 5.
				/// </summary>
				[ProtoMember(5, IsRequired=false, Name="amount", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
				public int amount
				{
					get { return this._amount; }
					set { this._amount = value; }
				}
			
				private bool _isSale = false;
				/// <summary>
				/// isSale false is never written; only true reaches the wire as tag 6.
				/// </summary>
				[ProtoMember(6, IsRequired=false, Name="isSale", DataFormat = DataFormat.Default)][global::System.ComponentModel.DefaultValue(false)]
				public bool isSale
				{
					get { return this._isSale; }
					set { this._isSale = value; }
				}
			}
		}

	}
	
}
