/*
 * Response message with two required integers, errorCode and copyId, and two optional values,
 * overageSecond and a 64-bit beginTime. Each optional value is left off the wire while it is zero.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[Serializable, ProtoContract(Name = @"GS2C_Raid_Start_Res")]
	public class GS2C_Raid_Start_Res
	{
		public GS2C_Raid_Start_Res() {}
		
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _copyId;
		[ProtoMember(2, IsRequired = true, Name = @"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int copyId
		{
			get { return _copyId; }
			set { _copyId = value; }
		}
		private int _overageSecond = 0;
		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name = @"overageSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int overageSecond
		{
			get { return _overageSecond; }
			set { _overageSecond = value; }
		}
		/// <summary>
		/// A long with TwosComplement is a plain varint of up to ten bytes. Zero matches the
		/// default, so it is skipped and the reader keeps 0L.
		/// </summary>
		private long _beginTime = 0L;
		[ProtoMember(4, IsRequired = false, Name = @"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long beginTime
		{
			get { return _beginTime; }
			set { _beginTime = value; }
		}
	}
	
}
