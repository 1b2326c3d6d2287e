/*
 * Request message pairing a general list id with an item id, both required varint fields under
 * tags 1 and 2, so both are written even when zero.
 */
namespace rennotia
{
	using System;
	using global::ProtoBuf;
	
	[Serializable, ProtoContract(Name="General_Use_Pharmacy_Req")]
	public class General_Use_Pharmacy_Req
	{
		private int _generalListId;
		[ProtoMember(1, IsRequired=true, Name="generalListId", DataFormat = DataFormat.TwosComplement)]
		public int generalListId
		{
			get { return this._generalListId; }
			set { this._generalListId = value; }
		}
	
		private int _itemId;
		[ProtoMember(2, IsRequired=true, Name="itemId", DataFormat = DataFormat.TwosComplement)]
		public int itemId
		{
			get { return this._itemId; }
			set { this._itemId = value; }
		}
	}
	
}
