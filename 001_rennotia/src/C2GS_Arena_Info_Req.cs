/*
 * Request message carrying a single role id, serialized by protobuf-net as required field 1 in
 * varint form.
 */
namespace rennotia
{
	using System;
	using global::ProtoBuf;
	
	[Serializable, ProtoContract(Name="C2GS_Arena_Info_Req")]
	public class C2GS_Arena_Info_Req
	{
		private int _roleId;
		[ProtoMember(1, IsRequired=true, Name="roleId", DataFormat = DataFormat.TwosComplement)]
		public int roleId
		{
			get { return this._roleId; }
			set { this._roleId = value; }
		}
	}
	
}
