/*
 * Request message with one required integer, roleWarShipId, on field 1. It is written even when
 * zero because the member is required.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name="Evolution_Create_Req")]
	public class Evolution_Create_Req
	{
		private int _roleWarShipId;
		public Evolution_Create_Req()
		{
		}
		
		[ProtoMember(1, IsRequired = true, Name="roleWarShipId", DataFormat = DataFormat.TwosComplement)]
		public int roleWarShipId
		{
			get
			{
				return this._roleWarShipId;
			}
			set
			{
				this._roleWarShipId = value;
			}
		}
	}
}
