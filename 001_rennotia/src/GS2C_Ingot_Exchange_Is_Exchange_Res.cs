/*
 * Response to an exchange query: a required error code plus an optional flag and two optional
 * counts. Protobuf-net leaves out optional members that hold false or zero. A reply carrying only
 * an error code therefore decodes with isExchange false and both counts zero.
 */
namespace rennotia
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;
	
	[Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Ingot_Exchange_Is_Exchange_Res")]
	public class GS2C_Ingot_Exchange_Is_Exchange_Res
	{
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		
		private bool _isExchange = default(bool);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="isExchange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(default(bool))]
		public bool isExchange
		{
			get { return _isExchange; }
			set { _isExchange = value; }
		}
		
		private int _exchangeMaxNumber = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="exchangeMaxNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int exchangeMaxNumber
		{
			get { return _exchangeMaxNumber; }
			set { _exchangeMaxNumber = value; }
		}
		
		/// <summary>
		/// Nothing ties exchangedNumber to exchangeMaxNumber, so a value above the maximum is
		/// stored exactly as it was sent.
		/// </summary>
		private int _exchangedNumber = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="exchangedNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int exchangedNumber
		{
			get { return _exchangedNumber; }
			set { _exchangedNumber = value; }
		}
	}
}
