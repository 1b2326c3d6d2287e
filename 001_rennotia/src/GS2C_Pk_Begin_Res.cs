/*
 * Sends a required result code and an optional 64-bit integer. The 64-bit field uses the same
 * varint format as the 32-bit ones, so it is skipped at 0 and takes up to ten bytes for large or
 * negative values.
 */
using System;

namespace rennotia
{
		[global::ProtoBuf.ProtoContract(Name="GS2C_Pk_Begin_Res")]
		[System.Serializable]
		public class GS2C_Pk_Begin_Res
		{
			public GS2C_Pk_Begin_Res() {}
			
			private int _errorCode;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int errorCode
			{
				get { return _errorCode; }
				set { _errorCode = value; }
			}
			private long _PK_CD = (long)0;
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"PK_CD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long PK_CD
			{
				get { return _PK_CD; }
				set { _PK_CD = value; }
			}
		}
}
