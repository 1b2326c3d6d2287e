/*
 * Bundles a required result code with ten optional integer values under tags 2 to 11 into one
 * protobuf-net message. The code is always written, and every other field is dropped while it is
 * 0, so a reply that changes only a few values encodes just those plus the code. Each optional
 * field starts at 0, which is also its declared default, so a receiver cannot tell a value of 0
 * from a value left out.
 */
using System;

namespace rennotia
{
		[global::ProtoBuf.ProtoContract(Name="GS2C_Manager_Player_Modify_Value_Res")]
		[System.Serializable]
		public class GS2C_Manager_Player_Modify_Value_Res
		{
			public GS2C_Manager_Player_Modify_Value_Res() {}
			
			private int _errorCode;
			/// <summary>
			/// Required, so it is written even at 0, as the bytes 0x08 0x00. It comes first in the
			/// encoding because protobuf-net writes fields in tag order.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int errorCode
			{
				get { return _errorCode; }
				set { _errorCode = value; }
			}
			private int _ingot = default(int);
			/// <summary>
			/// When a decode merges into an existing instance rather than a new one, a field
			/// missing from the stream keeps its earlier value instead of falling back to 0.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ingot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int ingot
			{
				get { return _ingot; }
				set { _ingot = value; }
			}
			private int _money = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int money
			{
				get { return _money; }
				set { _money = value; }
			}
			private int _oil = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int oil
			{
				get { return _oil; }
				set { _oil = value; }
			}
			private int _rank = default(int);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int rank
			{
				get { return _rank; }
				set { _rank = value; }
			}
			private int _rankMaxFeat = default(int);
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rankMaxFeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int rankMaxFeat
			{
				get { return _rankMaxFeat; }
				set { _rankMaxFeat = value; }
			}
			private int _feat = default(int);
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"feat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int feat
			{
				get { return _feat; }
				set { _feat = value; }
			}
			private int _maxLife = default(int);
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"maxLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int maxLife
			{
				get { return _maxLife; }
				set { _maxLife = value; }
			}
			private int _chivalrous = default(int);
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"chivalrous", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int chivalrous
			{
				get { return _chivalrous; }
				set { _chivalrous = value; }
			}
			private int _command = default(int);
			/// <summary>
			/// Every tag here is at most 15, so each key fits in one byte. Tag 10 with a varint
			/// uses key 0x50, while a tag of 16 or more would need a two-byte key.
			/// </summary>
			[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"command", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int command
			{
				get { return _command; }
				set { _command = value; }
			}
			private int _intelligence = default(int);
			[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"intelligence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int intelligence
			{
				get { return _intelligence; }
				set { _intelligence = value; }
			}
		}
}
