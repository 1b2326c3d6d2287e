/*
 * Describes the perks of one VIP level as a protobuf-net message: nine integer counts followed by
 * ten boolean switches, numbered as fields one to nineteen. Every member is optional with a zero
 * or false default, and protobuf-net leaves out any member whose value equals that default. A
 * level that grants nothing in most categories therefore serializes to only a few bytes. On the
 * receiving side a missing field keeps its initializer, so zero and false must mean "not granted"
 * for every member here.
 */
namespace rennotia
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;
	
	/// <summary>
	/// Serializable and ProtoContract work independently: the first lets .NET runtime serializers
	/// handle the type, while the second drives protobuf-net, which identifies members by number
	/// only.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name="BI_Vip_Mes")]
	public class BI_Vip_Mes
	{
		
		/// <summary>
		/// Encoded as a plain varint: a small positive level fits in one byte, while a negative
		/// level would take ten bytes on the wire.
		/// </summary>
		private int _level = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		
		/// <summary>
		/// Like each count in this class, this one is written only when it is non-zero, so the
		/// reader sees a zero and an absent value the same way.
		/// </summary>
		private int _technologyChannelNumber = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="technologyChannelNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int technologyChannelNumber
		{
			get { return _technologyChannelNumber; }
			set { _technologyChannelNumber = value; }
		}
		
		private int _addGeneralPackNumber = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="addGeneralPackNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int addGeneralPackNumber
		{
			get { return _addGeneralPackNumber; }
			set { _addGeneralPackNumber = value; }
		}
		
		private int _addOilNumber = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="addOilNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int addOilNumber
		{
			get { return _addOilNumber; }
			set { _addOilNumber = value; }
		}
		
		/// <summary>
		/// A new member must take an unused field number such as twenty and never reuse one of the
		/// nineteen taken, or a reader built from the older contract will decode the value under
		/// the wrong member.
		/// </summary>
		private int _dailyBuyOilNumber = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="dailyBuyOilNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int dailyBuyOilNumber
		{
			get { return _dailyBuyOilNumber; }
			set { _dailyBuyOilNumber = value; }
		}
		
		/// <summary>
		/// Counts are int32, so values above 2,147,483,647 cannot be carried, and the setter stores
		/// whatever it receives without any range check.
		/// </summary>
		private int _dailyBuyMoneyNumber = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="dailyBuyMoneyNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int dailyBuyMoneyNumber
		{
			get { return _dailyBuyMoneyNumber; }
			set { _dailyBuyMoneyNumber = value; }
		}
		
		private int _dailyExcavationNumber = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="dailyExcavationNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int dailyExcavationNumber
		{
			get { return _dailyExcavationNumber; }
			set { _dailyExcavationNumber = value; }
		}
		
		private int _dailyResetCopyNumber = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="dailyResetCopyNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int dailyResetCopyNumber
		{
			get { return _dailyResetCopyNumber; }
			set { _dailyResetCopyNumber = value; }
		}
		
		private int _dailyRebirthNumber = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="dailyRebirthNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int dailyRebirthNumber
		{
			get { return _dailyRebirthNumber; }
			set { _dailyRebirthNumber = value; }
		}
		
		/// <summary>
		/// The boolean switches start here at field ten; each is written as a varint of value one
		/// when true and left out entirely when false.
		/// </summary>
		private bool _isCulturePlatinum = default(bool);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="isCulturePlatinum", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isCulturePlatinum
		{
			get { return _isCulturePlatinum; }
			set { _isCulturePlatinum = value; }
		}
		
		private bool _isCultureUnsurpassed = default(bool);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="isCultureUnsurpassed", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isCultureUnsurpassed
		{
			get { return _isCultureUnsurpassed; }
			set { _isCultureUnsurpassed = value; }
		}
		
		private bool _isRefreshItemMarket = default(bool);
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name="isRefreshItemMarket", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isRefreshItemMarket
		{
			get { return _isRefreshItemMarket; }
			set { _isRefreshItemMarket = value; }
		}
		
		private bool _isBuyMoneyBatch = default(bool);
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name="isBuyMoneyBatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isBuyMoneyBatch
		{
			get { return _isBuyMoneyBatch; }
			set { _isBuyMoneyBatch = value; }
		}
		
		/// <summary>
		/// The three UseIngot flags, fields fourteen to sixteen, are independent booleans; nothing
		/// in the class ties one to another, so any combination can be sent.
		/// </summary>
		private bool _isBossUseIngot = default(bool);
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name="isBossUseIngot", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isBossUseIngot
		{
			get { return _isBossUseIngot; }
			set { _isBossUseIngot = value; }
		}
		
		private bool _isStuffOfScrollUseIngot = default(bool);
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name="isStuffOfScrollUseIngot", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isStuffOfScrollUseIngot
		{
			get { return _isStuffOfScrollUseIngot; }
			set { _isStuffOfScrollUseIngot = value; }
		}
		
		private bool _isPharmacyUseIngot = default(bool);
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name="isPharmacyUseIngot", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isPharmacyUseIngot
		{
			get { return _isPharmacyUseIngot; }
			set { _isPharmacyUseIngot = value; }
		}
		
		/// <summary>
		/// Because the default is false, a receiver reading a payload without field seventeen
		/// treats the switch as off.
		/// </summary>
		private bool _isAutoActivities = default(bool);
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name="isAutoActivities", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isAutoActivities
		{
			get { return _isAutoActivities; }
			set { _isAutoActivities = value; }
		}
		
		private bool _isSuccinctBatch = default(bool);
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name="isSuccinctBatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isSuccinctBatch
		{
			get { return _isSuccinctBatch; }
			set { _isSuccinctBatch = value; }
		}
		
		/// <summary>
		/// Field nineteen is the highest number in use, so the next member added to this contract
		/// should start at twenty.
		/// </summary>
		private bool _isStartUsingGoldGenerals = default(bool);
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name="isStartUsingGoldGenerals", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isStartUsingGoldGenerals
		{
			get { return _isStartUsingGoldGenerals; }
			set { _isStartUsingGoldGenerals = value; }
		}
	}
}
