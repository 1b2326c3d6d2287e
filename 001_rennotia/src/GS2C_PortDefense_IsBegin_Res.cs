/*
 * Carries two required fields, an integer and a boolean, both written on every send. The shortest
 * encoding is 0x08 0x00 0x10 0x00, which is code 0 and the flag false.
 */
using System;

namespace rennotia
{
		[global::ProtoBuf.ProtoContract(Name="GS2C_PortDefense_IsBegin_Res")]
		[System.Serializable]
		public class GS2C_PortDefense_IsBegin_Res
		{
			public GS2C_PortDefense_IsBegin_Res() {}
			
			private int _errorCode;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int errorCode
			{
				get { return _errorCode; }
				set { _errorCode = value; }
			}
			private bool _isOpen;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isOpen", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool isOpen
			{
				get { return _isOpen; }
				set { _isOpen = value; }
			}
		}
}
