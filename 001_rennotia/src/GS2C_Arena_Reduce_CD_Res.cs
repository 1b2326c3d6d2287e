/*
 * Response message with a required errorCode and an optional costIngot that defaults to zero.
 * protobuf-net omits costIngot when it is zero, and the reader then gets zero from the
 * initializer. A nonzero value such as 20 goes out under tag 2.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[Serializable, ProtoContract(Name = @"GS2C_Arena_Reduce_CD_Res")]
	public class GS2C_Arena_Reduce_CD_Res
	{
		public GS2C_Arena_Reduce_CD_Res() {}
		
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _costIngot = 0;
		[ProtoMember(2, IsRequired = false, Name = @"costIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int costIngot
		{
			get { return _costIngot; }
			set { _costIngot = value; }
		}
	}
	
}
