/*
 * Request message of three int ids (roleWarShipId, beiChuanXiakeId and ChuanXiakeId), all required
 * protobuf-net fields encoded as varints under tags 1 to 3.
 */
namespace rennotia
{
	using System;
	using global::ProtoBuf;
	
	[Serializable, ProtoContract(Name="Evolution_ChuanGong_Req")]
	public class Evolution_ChuanGong_Req
	{
		private int _roleWarShipId;
		/// <summary>
		/// TwosComplement writes plain varints, so a negative id would take ten bytes on the wire.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="roleWarShipId", DataFormat = DataFormat.TwosComplement)]
		public int roleWarShipId
		{
			get { return this._roleWarShipId; }
			set { this._roleWarShipId = value; }
		}
	
		private int _beiChuanXiakeId;
		[ProtoMember(2, IsRequired=true, Name="beiChuanXiakeId", DataFormat = DataFormat.TwosComplement)]
		public int beiChuanXiakeId
		{
			get { return this._beiChuanXiakeId; }
			set { this._beiChuanXiakeId = value; }
		}
	
		private int _ChuanXiakeId;
		[ProtoMember(3, IsRequired=true, Name="ChuanXiakeId", DataFormat = DataFormat.TwosComplement)]
		public int ChuanXiakeId
		{
			get { return this._ChuanXiakeId; }
			set { this._ChuanXiakeId = value; }
		}
	}
	
}
