/*
 * Has no fields, so protobuf-net encodes it as an empty, zero-byte payload.
 */
using System;

namespace rennotia
{
		[global::ProtoBuf.ProtoContract(Name="C2GS_PortContend_IsBegin_Req")]
		[System.Serializable]
		public class C2GS_PortContend_IsBegin_Req
		{
			public C2GS_PortContend_IsBegin_Req() {}
			
		}
}
