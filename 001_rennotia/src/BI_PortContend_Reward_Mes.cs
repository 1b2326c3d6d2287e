/*
 * Carries one row of a port-contend reward result as a protobuf-net message: a role name, a
 * serial, score totals, four reward amounts and a flag. Every member is optional, so a field
 * missing from the wire falls back to its initializer, which is an empty string, zero or false.
 * Field numbers one to nine identify the values on the wire; the property names do not.
 */
namespace rennotia
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;
	
	/// <summary>
	/// The contract name only labels the type in generated schemas, because the wire carries field
	/// numbers alone; renaming properties keeps compatibility, while renumbering them breaks it.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name="BI_PortContend_Reward_Mes")]
	public class BI_PortContend_Reward_Mes
	{
		
		/// <summary>
		/// Starts as an empty string rather than null, matching the DefaultValue below, so a reader
		/// that never receives field one still gets a non-null name.
		/// </summary>
		private string _roleName = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string roleName
		{
			get { return _roleName; }
			set { _roleName = value; }
		}
		
		private int _topSerial = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="topSerial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int topSerial
		{
			get { return _topSerial; }
			set { _topSerial = value; }
		}
		
		private int _totalFraction = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="totalFraction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int totalFraction
		{
			get { return _totalFraction; }
			set { _totalFraction = value; }
		}
		
		private int _winNumber = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="winNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int winNumber
		{
			get { return _winNumber; }
			set { _winNumber = value; }
		}
		
		private int _rewardContribution = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="rewardContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int rewardContribution
		{
			get { return _rewardContribution; }
			set { _rewardContribution = value; }
		}
		
		private int _rewardFeat = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="rewardFeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int rewardFeat
		{
			get { return _rewardFeat; }
			set { _rewardFeat = value; }
		}
		
		private int _rewardHonor = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="rewardHonor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int rewardHonor
		{
			get { return _rewardHonor; }
			set { _rewardHonor = value; }
		}
		
		private int _rewardIngot = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="rewardIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int rewardIngot
		{
			get { return _rewardIngot; }
			set { _rewardIngot = value; }
		}
		
		/// <summary>
		/// Because the default is false, protobuf-net skips writing the flag while it is false, so
		/// a reader cannot tell an unset flag from an explicit false.
		/// </summary>
		private bool _isSelf = default(bool);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="isSelf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isSelf
		{
			get { return _isSelf; }
			set { _isSelf = value; }
		}
	}
}
