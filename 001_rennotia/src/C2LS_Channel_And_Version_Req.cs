/*
 * Request message with three required strings under tags 1 to 3, which protobuf-net encodes as
 * length-prefixed UTF-8.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name = @"C2LS_Channel_And_Version_Req")]
	public class C2LS_Channel_And_Version_Req
	{
		public C2LS_Channel_And_Version_Req() {}
		
		private string _channelId;
		[ProtoMember(1, IsRequired = true, Name = @"channelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string channelId
		{
			get { return _channelId; }
			set { _channelId = value; }
		}
		private string _versionNum;
		[ProtoMember(2, IsRequired = true, Name = @"versionNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string versionNum
		{
			get { return _versionNum; }
			set { _versionNum = value; }
		}
		/// <summary>
		/// This field is separate from channelId at tag 1, and the peer tells them apart only by
		/// tag number. Swapping the numbers would swap the values it reads.
		/// </summary>
		private string _channel;
		[ProtoMember(3, IsRequired = true, Name = @"channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string channel
		{
			get { return _channel; }
			set { _channel = value; }
		}
	}
	
}
