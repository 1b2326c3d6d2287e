/*
 * Response message carrying just a required errorCode on field 1, encoded as a varint and written
 * even when zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name="GS2C_Recharge_Add_Res")]
	public class GS2C_Recharge_Add_Res
	{
		private int _errorCode;
		public GS2C_Recharge_Add_Res()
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
	}
}
