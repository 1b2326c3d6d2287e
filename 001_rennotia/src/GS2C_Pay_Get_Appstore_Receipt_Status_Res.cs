/*
 * Response message with a required errorCode, a required orderId string and an optional payStatus
 * integer.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name="GS2C_Pay_Get_Appstore_Receipt_Status_Res")]
	public class GS2C_Pay_Get_Appstore_Receipt_Status_Res
	{
		private int _errorCode;
		/// <summary>
		/// Has no initializer, so orderId starts as null, unlike the optional strings elsewhere
		/// that default to an empty string.
		/// </summary>
		private string _orderId;
		/// <summary>
		/// payStatus is omitted when zero and reads back as zero when absent, via this initializer.
		/// </summary>
		private int _payStatus = 0;
		public GS2C_Pay_Get_Appstore_Receipt_Status_Res()
		{
		}
		
		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get
			{
				return this._errorCode;
			}
			set
			{
				this._errorCode = value;
			}
		}

		[ProtoMember(2, IsRequired = true, Name="orderId", DataFormat = DataFormat.Default)]
		public string orderId
		{
			get
			{
				return this._orderId;
			}
			set
			{
				this._orderId = value;
			}
		}

		[DefaultValue(0), ProtoMember(3, IsRequired = false, Name="payStatus", DataFormat = DataFormat.TwosComplement)]
		public int payStatus
		{
			get
			{
				return this._payStatus;
			}
			set
			{
				this._payStatus = value;
			}
		}
	}
}
