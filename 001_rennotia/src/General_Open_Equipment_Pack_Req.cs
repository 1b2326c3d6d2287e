/*
 * Request message with two required integers, generalListId and serialNumber, written under tags 1
 * and 2 on every send, including when they are zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name = @"General_Open_Equipment_Pack_Req")]
	public class General_Open_Equipment_Pack_Req
	{
		public General_Open_Equipment_Pack_Req() {}
		
		private int _generalListId;
		[ProtoMember(1, IsRequired = true, Name = @"generalListId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int generalListId
		{
			get { return _generalListId; }
			set { _generalListId = value; }
		}
		/// <summary>
		/// The peer reads this value by tag 2 alone.
		/// </summary>
		private int _serialNumber;
		[ProtoMember(2, IsRequired = true, Name = @"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int serialNumber
		{
			get { return _serialNumber; }
			set { _serialNumber = value; }
		}
	}
	
}
