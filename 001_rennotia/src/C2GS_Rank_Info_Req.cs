/*
 * Request message carrying one required roleId under tag 1, written even when it is zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name = @"C2GS_Rank_Info_Req")]
	public class C2GS_Rank_Info_Req
	{
		public C2GS_Rank_Info_Req() {}
		
		private int _roleId;
		[ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}
	}
	
}
