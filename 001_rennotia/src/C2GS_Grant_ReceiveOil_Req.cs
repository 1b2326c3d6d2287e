/*
 * Request message with no fields; it serializes to an empty protobuf body.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name = @"C2GS_Grant_ReceiveOil_Req")]
	public class C2GS_Grant_ReceiveOil_Req
	{
		public C2GS_Grant_ReceiveOil_Req() {}
	}
	
}
