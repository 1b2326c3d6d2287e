/*
 * Request message with no fields; its protobuf body is empty.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name = @"C2GS_Vip_Get_Player_Req")]
	public class C2GS_Vip_Get_Player_Req
	{
		public C2GS_Vip_Get_Player_Req() {}
	}
	
}
