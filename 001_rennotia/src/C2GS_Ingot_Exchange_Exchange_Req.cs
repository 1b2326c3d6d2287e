/*
 * Request message carrying one integer, exchangeNumber, on field 1. Because the field is required,
 * it is written even when its value is zero, so a receiver sees an explicit zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name="C2GS_Ingot_Exchange_Exchange_Req")]
	public class C2GS_Ingot_Exchange_Exchange_Req
	{
		private int _exchangeNumber;
		public C2GS_Ingot_Exchange_Exchange_Req()
		{
		}
		
		[ProtoMember(1, IsRequired = true, Name="exchangeNumber", DataFormat = DataFormat.TwosComplement)]
		public int exchangeNumber
		{
			get
			{
				return this._exchangeNumber;
			}
			set
			{
				this._exchangeNumber = value;
			}
		}
	}
}
