/*
 * Combines a required result code with three optional integers and an optional nested
 * BI_PortContend_Mes value under tags 1 to 5. The code is always written. The integers are written
 * only when nonzero, and the nested value only when it is not null.
 */
using System;

namespace rennotia
{
		[global::ProtoBuf.ProtoContract(Name="GS2C_PortContend_Enter_Res")]
		[System.Serializable]
		public class GS2C_PortContend_Enter_Res
		{
			public GS2C_PortContend_Enter_Res() {}
			
			private int _errorCode;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int errorCode
			{
				get { return _errorCode; }
				set { _errorCode = value; }
			}
			private int _inspire = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"inspire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int inspire
			{
				get { return _inspire; }
				set { _inspire = value; }
			}
			private int _command = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"command", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int command
			{
				get { return _command; }
				set { _command = value; }
			}
			/// <summary>
			/// Null by default, and it stays null after decoding a message without tag 4, so
			/// callers reading battleInfo need a null check. When set, protobuf-net writes it as a
			/// length-prefixed field under key 0x22 (tag 4, wire type 2).
			/// </summary>
			private BI_PortContend_Mes _battleInfo = null;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(BI_PortContend_Mes))]
			public BI_PortContend_Mes battleInfo
			{
				get { return _battleInfo; }
				set { _battleInfo = value; }
			}
			private int _battleStatus = default(int);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battleStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int battleStatus
			{
				get { return _battleStatus; }
				set { _battleStatus = value; }
			}
		}
}
