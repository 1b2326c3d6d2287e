/*
 * Message pairing a required integer reasonCode with a required nested Player_Role message,
 * written under tags 1 and 2.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name = @"Send_Player_Role")]
	public class Send_Player_Role
	{
		public Send_Player_Role() {}
		
		private int _reasonCode;
		[ProtoMember(1, IsRequired = true, Name = @"reasonCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int reasonCode
		{
			get { return _reasonCode; }
			set { _reasonCode = value; }
		}
		/// <summary>
		/// Player_Role is encoded as a length-prefixed embedded message.
		/// </summary>
		private Player_Role _playerRole;
		[ProtoMember(2, IsRequired = true, Name = @"playerRole", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Player_Role playerRole
		{
			get { return _playerRole; }
			set { _playerRole = value; }
		}
	}
	
}
