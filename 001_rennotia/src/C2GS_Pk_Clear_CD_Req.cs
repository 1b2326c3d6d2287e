/*
 * Request message carrying a 64-bit clearTime on required field 1. As a two's-complement varint, a
 * negative value takes ten bytes on the wire.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name="C2GS_Pk_Clear_CD_Req")]
	public class C2GS_Pk_Clear_CD_Req
	{
		private long _clearTime;
		public C2GS_Pk_Clear_CD_Req()
		{
		}
		
		[ProtoMember(1, IsRequired = true, Name="clearTime", DataFormat = DataFormat.TwosComplement)]
		public long clearTime
		{
			get
			{
				return this._clearTime;
			}
			set
			{
				this._clearTime = value;
			}
		}
	}
}
