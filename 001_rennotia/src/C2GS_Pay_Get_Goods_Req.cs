/*
 * Request message with a single required integer, payPoint, on field 1. It is encoded as a varint
 * and written even when zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name="C2GS_Pay_Get_Goods_Req")]
	public class C2GS_Pay_Get_Goods_Req
	{
		private int _payPoint;
		public C2GS_Pay_Get_Goods_Req()
		{
		}
		
		[ProtoMember(1, IsRequired = true, Name="payPoint", DataFormat = DataFormat.TwosComplement)]
		public int payPoint
		{
			get
			{
				return this._payPoint;
			}
			set
			{
				this._payPoint = value;
			}
		}
	}
}
