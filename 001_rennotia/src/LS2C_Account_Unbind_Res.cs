/*
 * Response message with only a required errorCode on field 1, which is written even when its value
 * is zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name="LS2C_Account_Unbind_Res")]
	public class LS2C_Account_Unbind_Res
	{
		private int _errorCode;
		public LS2C_Account_Unbind_Res()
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
