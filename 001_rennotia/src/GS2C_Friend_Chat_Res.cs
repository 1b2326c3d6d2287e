/*
 * Carries only a required integer under tag 1, so the message is always exactly two bytes for
 * values 0 to 127.
 */
using System;

namespace rennotia
{
		[global::ProtoBuf.ProtoContract(Name="GS2C_Friend_Chat_Res")]
		[System.Serializable]
		public class GS2C_Friend_Chat_Res
		{
			public GS2C_Friend_Chat_Res() {}
			
			private int _errorCode;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int errorCode
			{
				get { return _errorCode; }
				set { _errorCode = value; }
			}
		}
}
