/*
 * Empty request message: it serializes to zero bytes, so only its type carries meaning.
 */
namespace rennotia
{
	using System;
	using ProtoBuf;
	
	[Serializable, global::ProtoBuf.ProtoContract(Name="C2GS_Add_Role_Current_Life_Use_Req")]
	public class C2GS_Add_Role_Current_Life_Use_Req
	{
	}
}
