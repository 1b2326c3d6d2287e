/*
 * Carries one required integer under tag 1 that protobuf-net writes on every send, including when
 * it is 0. For values 0 to 127 the message is two bytes.
 */
using System;

namespace rennotia
{
		[global::ProtoBuf.ProtoContract(Name="Player_Short_Info_Req")]
		[System.Serializable]
		public class Player_Short_Info_Req
		{
			public Player_Short_Info_Req() {}
			
			private int _playerRoleId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int playerRoleId
			{
				get { return _playerRoleId; }
				set { _playerRoleId = value; }
			}
		}
}
