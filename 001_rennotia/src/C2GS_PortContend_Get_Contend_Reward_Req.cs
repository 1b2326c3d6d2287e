/*
 * Request message with no fields, so its protobuf encoding is empty.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name = @"C2GS_PortContend_Get_Contend_Reward_Req")]
	public class C2GS_PortContend_Get_Contend_Reward_Req
	{
		public C2GS_PortContend_Get_Contend_Reward_Req() {}
	}
	
}
