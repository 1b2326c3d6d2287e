/*
 * Response describing one payment order. It holds a required error code and order ID, then an
 * optional status, goods details, amounts, unit, a time string and a list of extra resource
 * entries. Optional strings start empty and optional ints start at zero, and protobuf-net skips
 * each one while it equals that value, so an omitted field reads back as its initializer. The list
 * is read-only and created up front, so decoding appends into it and it is never null.
 */
namespace rennotia
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	using System.ComponentModel;
	
	[Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Pay_Get_Order_Res")]
	public class GS2C_Pay_Get_Order_Res
	{
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		
		/// <summary>
		/// Required, so it is written even as an empty string; unlike the optional strings below,
		/// it has no initializer and stays null until it is set or decoded.
		/// </summary>
		private string _orderId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string orderId
		{
			get { return _orderId; }
			set { _orderId = value; }
		}
		
		private int _payStatus = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="payStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int payStatus
		{
			get { return _payStatus; }
			set { _payStatus = value; }
		}
		
		private string _goodName = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="goodName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string goodName
		{
			get { return _goodName; }
			set { _goodName = value; }
		}
		
		private int _goodNumber = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="goodNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int goodNumber
		{
			get { return _goodNumber; }
			set { _goodNumber = value; }
		}
		
		/// <summary>
		/// Amounts are plain int32 values that the class never derives from one another, so
		/// totalRebateAmount and totalAmount arrive exactly as the sender set them.
		/// </summary>
		private int _totalAmount = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="totalAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int totalAmount
		{
			get { return _totalAmount; }
			set { _totalAmount = value; }
		}
		
		private int _totalRebateAmount = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="totalRebateAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int totalRebateAmount
		{
			get { return _totalRebateAmount; }
			set { _totalRebateAmount = value; }
		}
		
		private int _amountUnit = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="amountUnit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int amountUnit
		{
			get { return _amountUnit; }
			set { _amountUnit = value; }
		}
		
		/// <summary>
		/// The time is kept as a string, so this class does no parsing or time-zone handling.
		/// </summary>
		private string _payTime = "";
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="payTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue("")]
		public string payTime
		{
			get { return _payTime; }
			set { _payTime = value; }
		}
	
		/// <summary>
		/// Elements go out as repeated field-ten entries; deserializing into an existing instance
		/// adds to whatever the list already holds.
		/// </summary>
		private readonly List<BI_Pay_HandselResources_Mes> _handselResourcesArray = new List<BI_Pay_HandselResources_Mes>();
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="handselResourcesArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<BI_Pay_HandselResources_Mes> handselResourcesArray
		{
			get { return _handselResourcesArray; }
		}
	}
}
