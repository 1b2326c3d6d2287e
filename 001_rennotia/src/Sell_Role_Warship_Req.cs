/*
 * Request message carrying one role warship id as required varint field 1, written on every
 * serialization even when the id is zero.
 */
namespace rennotia
{
	using System;
	using global::ProtoBuf;
	
	[Serializable, ProtoContract(Name="Sell_Role_Warship_Req")]
	public class Sell_Role_Warship_Req
	{
		private int _roleWarshipId;
		[ProtoMember(1, IsRequired=true, Name="roleWarshipId", DataFormat = DataFormat.TwosComplement)]
		public int roleWarshipId
		{
			get { return this._roleWarshipId; }
			set { this._roleWarshipId = value; }
		}
	}
	
}
