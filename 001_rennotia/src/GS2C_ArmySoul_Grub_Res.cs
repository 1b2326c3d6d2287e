/*
 * Response to an army soul grub request: a required error code and serial number, then optional
 * counts, a purchase flag, an optional nested soul message and ingot costs. Optional fields carry
 * DefaultValue attributes, so protobuf-net leaves out any value equal to its default and restores
 * that default when a tag is missing.
 */
namespace rennotia
{
	using System;
    using System.ComponentModel;
	using global::ProtoBuf;
	
	[Serializable, ProtoContract(Name="GS2C_ArmySoul_Grub_Res")]
	public class GS2C_ArmySoul_Grub_Res
	{
		private int _errorCode;
		/// <summary>
		/// errorCode and serialNumber are required, so unlike tags 3 to 8 they are written even
		/// when zero.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return this._errorCode; }
			set { this._errorCode = value; }
		}
	
		private int _serialNumber;
		[ProtoMember(2, IsRequired=true, Name="serialNumber", DataFormat = DataFormat.TwosComplement)]
		public int serialNumber
		{
			get { return this._serialNumber; }
			set { this._serialNumber = value; }
		}
	
		private int _grubNumber = default(int);
		[ProtoMember(3, IsRequired=false, Name="grubNumber", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
		public int grubNumber
		{
			get { return this._grubNumber; }
			set { this._grubNumber = value; }
		}
	
		private int _freeRemainderNumber = default(int);
		[ProtoMember(4, IsRequired=false, Name="freeRemainderNumber", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
		public int freeRemainderNumber
		{
			get { return this._freeRemainderNumber; }
			set { this._freeRemainderNumber = value; }
		}
	
		private bool _isBuy = false;
		[ProtoMember(5, IsRequired=false, Name="isBuy", DataFormat = DataFormat.Default)][global::System.ComponentModel.DefaultValue(false)]
		public bool isBuy
		{
			get { return this._isBuy; }
			set { this._isBuy = value; }
		}
	
		/// <summary>
		/// The nested soul message defaults to null; a null soul writes nothing for tag 6, and the
		/// DefaultValue of (string)null matches that null default.
		/// </summary>
		private BI_ArmySoul_Mes _soul = default(BI_ArmySoul_Mes);
		[ProtoMember(6, IsRequired=false, Name="soul", DataFormat = DataFormat.Default)][global::System.ComponentModel.DefaultValue((string)null)]
		public BI_ArmySoul_Mes soul
		{
			get { return this._soul; }
			set { this._soul = value; }
		}
	
		private int _consumeIngot = default(int);
		[ProtoMember(7, IsRequired=false, Name="consumeIngot", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
		public int consumeIngot
		{
			get { return this._consumeIngot; }
			set { this._consumeIngot = value; }
		}
	
		private int _nextBuyGrubConsumeIngot = default(int);
		/// <summary>
		/// Zero costs on tags 7 and 8 are not sent, so a reader sees zero whether the server sent
		/// zero or nothing.
		/// </summary>
		[ProtoMember(8, IsRequired=false, Name="nextBuyGrubConsumeIngot", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
		public int nextBuyGrubConsumeIngot
		{
			get { return this._nextBuyGrubConsumeIngot; }
			set { this._nextBuyGrubConsumeIngot = value; }
		}
	}
	
}
