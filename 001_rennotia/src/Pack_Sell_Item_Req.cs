/*
 * Holds one required Item_Pack value under tag 1 with no initializer, so it stays null until a
 * caller assigns it before sending.
 */
using System;

namespace rennotia
{
		[global::ProtoBuf.ProtoContract(Name="Pack_Sell_Item_Req")]
		[System.Serializable]
		public class Pack_Sell_Item_Req
		{
			public Pack_Sell_Item_Req() {}
			
			private Item_Pack _itemPack;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public Item_Pack itemPack
			{
				get { return _itemPack; }
				set { _itemPack = value; }
			}
		}
}
