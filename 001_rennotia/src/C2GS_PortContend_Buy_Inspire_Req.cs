/*
 * Request message with one required integer, buyType, sent as tag 1; being required, it is written
 * even when its value is zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name = @"C2GS_PortContend_Buy_Inspire_Req")]
	public class C2GS_PortContend_Buy_Inspire_Req
	{
		public C2GS_PortContend_Buy_Inspire_Req() {}
		
		private int _buyType;
		[ProtoMember(1, IsRequired = true, Name = @"buyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buyType
		{
			get { return _buyType; }
			set { _buyType = value; }
		}
	}
	
}
