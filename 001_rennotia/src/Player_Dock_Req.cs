/*
 * Has no fields and encodes to an empty protobuf-net payload.
 */
using System;

namespace rennotia
{
		[global::ProtoBuf.ProtoContract(Name="Player_Dock_Req")]
		[System.Serializable]
		public class Player_Dock_Req
		{
			public Player_Dock_Req() {}
			
		}
}
