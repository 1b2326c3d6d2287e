/*
 * Request holding one role ID as required field one, which is written as a varint even when the ID
 * is zero.
 */
namespace rennotia
{
	using System;
	using ProtoBuf;
	
	[Serializable, global::ProtoBuf.ProtoContract(Name="C2GS_Package_Login_Check_Req")]
	public class C2GS_Package_Login_Check_Req
	{
		
		private int _roleId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}
	}
}
