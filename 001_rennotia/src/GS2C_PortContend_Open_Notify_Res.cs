/*
 * Response message with only a required errorCode on field 1, which is always written even when it
 * is zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name="GS2C_PortContend_Open_Notify_Res")]
	public class GS2C_PortContend_Open_Notify_Res
	{
		private int _errorCode;
		public GS2C_PortContend_Open_Notify_Res()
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
