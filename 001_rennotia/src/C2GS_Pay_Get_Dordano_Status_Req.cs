/*
 * Request naming one order by its string ID; field one is required, so it is emitted even when the
 * ID is an empty string.
 */
namespace rennotia
{
	using System;
	using ProtoBuf;
	
	[Serializable, global::ProtoBuf.ProtoContract(Name="C2GS_Pay_Get_Dordano_Status_Req")]
	public class C2GS_Pay_Get_Dordano_Status_Req
	{
		
		private string _orderId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string orderId
		{
			get { return _orderId; }
			set { _orderId = value; }
		}
	}
}
