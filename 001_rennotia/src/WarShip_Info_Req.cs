/*
 * Has no fields, so its protobuf-net encoding is empty.
 */
using System;

namespace rennotia
{
		[global::ProtoBuf.ProtoContract(Name="WarShip_Info_Req")]
		[System.Serializable]
		public class WarShip_Info_Req
		{
			public WarShip_Info_Req() {}
			
		}
}
