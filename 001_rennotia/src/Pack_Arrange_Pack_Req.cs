/*
 * Request message naming one pack type as required field 1, always written as a varint even when
 * zero.
 */
namespace rennotia
{
	using System;
	using global::ProtoBuf;
	
	[Serializable, ProtoContract(Name="Pack_Arrange_Pack_Req")]
	public class Pack_Arrange_Pack_Req
	{
		private int _packType;
		[ProtoMember(1, IsRequired=true, Name="packType", DataFormat = DataFormat.TwosComplement)]
		public int packType
		{
			get { return this._packType; }
			set { this._packType = value; }
		}
	}
	
}
