/*
 * Request message with no fields, so its encoded body is empty.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name="C2GS_PortDefense_Exit_Req")]
	public class C2GS_PortDefense_Exit_Req
	{
		public C2GS_PortDefense_Exit_Req()
		{
		}
	}
}
