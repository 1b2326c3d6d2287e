/*
 * Carries two required integers under tags 1 and 2, and protobuf-net writes both on every send,
 * including zeros, so the smallest encoding is the four bytes 0x08 0x00 0x10 0x00.
 */
using System;

namespace rennotia
{
		[global::ProtoBuf.ProtoContract(Name="C2GS_Copy_Fall_Req")]
		[System.Serializable]
		public class C2GS_Copy_Fall_Req
		{
			public C2GS_Copy_Fall_Req() {}
			
			private int _roleId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int roleId
			{
				get { return _roleId; }
				set { _roleId = value; }
			}
			private int _copyId;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int copyId
			{
				get { return _copyId; }
				set { _copyId = value; }
			}
		}
}
