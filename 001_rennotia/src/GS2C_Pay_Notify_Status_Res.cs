/*
 * Response message pairing a required integer errorCode with a required string orderId, written
 * under tags 1 and 2 on every send.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name = @"GS2C_Pay_Notify_Status_Res")]
	public class GS2C_Pay_Notify_Status_Res
	{
		public GS2C_Pay_Notify_Status_Res() {}
		
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Strings are encoded as length-prefixed UTF-8.
		/// </summary>
		private string _orderId;
		[ProtoMember(2, IsRequired = true, Name = @"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string orderId
		{
			get { return _orderId; }
			set { _orderId = value; }
		}
	}
	
}
