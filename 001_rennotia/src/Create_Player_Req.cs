/*
 * Request message carrying the choices for a new player: two strings and four integers. All six
 * are marked required, so protobuf-net writes each one under its tag on every send, even when an
 * integer is zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name = @"Create_Player_Req")]
	public class Create_Player_Req
	{
		public Create_Player_Req() {}
		
		/// <summary>
		/// Strings go out as length-prefixed UTF-8 under their tag.
		/// </summary>
		private string _admiralName;
		[ProtoMember(1, IsRequired = true, Name = @"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string admiralName
		{
			get { return _admiralName; }
			set { _admiralName = value; }
		}
		private int _countryId;
		[ProtoMember(2, IsRequired = true, Name = @"countryId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int countryId
		{
			get { return _countryId; }
			set { _countryId = value; }
		}
		private string _admiralAvatar;
		[ProtoMember(3, IsRequired = true, Name = @"admiralAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string admiralAvatar
		{
			get { return _admiralAvatar; }
			set { _admiralAvatar = value; }
		}
		private int _generalSex;
		[ProtoMember(4, IsRequired = true, Name = @"generalSex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int generalSex
		{
			get { return _generalSex; }
			set { _generalSex = value; }
		}
		private int _warshipID;
		[ProtoMember(5, IsRequired = true, Name = @"warshipID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int warshipID
		{
			get { return _warshipID; }
			set { _warshipID = value; }
		}
		/// <summary>
		/// Tag 6 is the last one used. A new field must take an unused number such as 7 and never
		/// reuse one of 1 to 6, or older peers would misread it.
		/// </summary>
		private int _deviceModel;
		[ProtoMember(6, IsRequired = true, Name = @"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int deviceModel
		{
			get { return _deviceModel; }
			set { _deviceModel = value; }
		}
	}
	
}
