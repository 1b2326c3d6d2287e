/*
 * Response message with a required errorCode and a repeated list of Item_Pack messages under tag
 * 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name = @"Item_Store_Buy_Item_Res")]
	public class Item_Store_Buy_Item_Res
	{
		public Item_Store_Buy_Item_Res() {}
		
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Readonly and get-only, so deserialization appends into it; an empty list puts nothing on
		/// the wire.
		/// </summary>
		private readonly List<Item_Pack> _ItemPackList = new List<Item_Pack>();
		[ProtoMember(2, Name = @"ItemPackList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Item_Pack> ItemPackList
		{
			get { return _ItemPackList; }
		}
	}
}
