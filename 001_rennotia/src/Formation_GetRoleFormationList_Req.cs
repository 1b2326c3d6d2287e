/*
 * Request message with one required integer, roleId, under tag 1; it is written on every send,
 * zero included.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name = @"Formation_GetRoleFormationList_Req")]
	public class Formation_GetRoleFormationList_Req
	{
		public Formation_GetRoleFormationList_Req() {}
		
		private int _roleId;
		[ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}
	}
	
}
