/*
 * Request message with no fields; its protobuf body is empty.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name = @"Gift_Is_Has_Req")]
	public class Gift_Is_Has_Req
	{
		public Gift_Is_Has_Req() {}
	}
	
}
