/*
 * Response carrying only a required error code in field one, which is written even when it is
 * zero.
 */
namespace rennotia
{
	using System;
	using ProtoBuf;
	
	[Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Battle_Log_View_Res")]
	public class GS2C_Battle_Log_View_Res
	{
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	}
}
