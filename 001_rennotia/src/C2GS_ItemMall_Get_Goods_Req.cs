/*
 * Empty request message with no fields, so its payload is zero bytes.
 */
namespace rennotia
{
	using System;
	using ProtoBuf;
	
	[Serializable, global::ProtoBuf.ProtoContract(Name="C2GS_ItemMall_Get_Goods_Req")]
	public class C2GS_ItemMall_Get_Goods_Req
	{
	}
}
