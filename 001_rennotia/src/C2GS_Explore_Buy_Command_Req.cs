/*
 * Empty request message with no fields, so it serializes to zero bytes.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name="C2GS_Explore_Buy_Command_Req")]
	public class C2GS_Explore_Buy_Command_Req
	{
		public C2GS_Explore_Buy_Command_Req()
		{
		}
	}
}
