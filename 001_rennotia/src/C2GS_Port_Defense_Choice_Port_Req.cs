/*
 * Request message with no fields; it serializes to an empty protobuf payload.
 */
namespace rennotia
{
	using System;
	using global::ProtoBuf;
	
	[Serializable, ProtoContract(Name="C2GS_Port_Defense_Choice_Port_Req")]
	public class C2GS_Port_Defense_Choice_Port_Req
	{
	}
	
}
