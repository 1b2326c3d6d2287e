/*
 * Pairs a required integer result code with five optional fields under tags 1 to 6: two booleans,
 * two integers and a nested Explore_Fall value. Only the result code is always written. Each
 * optional field appears in the output only when it differs from false, 0 or null.
 */
using System;

namespace rennotia
{
		[global::ProtoBuf.ProtoContract(Name="Explore_Manual_Res")]
		[System.Serializable]
		public class Explore_Manual_Res
		{
			public Explore_Manual_Res() {}
			
			private int _errorCode;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int errorCode
			{
				get { return _errorCode; }
				set { _errorCode = value; }
			}
			private bool _isBattle = default(bool);
			/// <summary>
			/// A bool is written as a varint 0 or 1. Since false is the default it is never sent,
			/// so true travels as 0x10 0x01 and false as no bytes at all.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool isBattle
			{
				get { return _isBattle; }
				set { _isBattle = value; }
			}
			private bool _isBattleWin = default(bool);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isBattleWin", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool isBattleWin
			{
				get { return _isBattleWin; }
				set { _isBattleWin = value; }
			}
			private int _currentExploreId = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"currentExploreId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int currentExploreId
			{
				get { return _currentExploreId; }
				set { _currentExploreId = value; }
			}
			private int _farthestExploreId = default(int);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"farthestExploreId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int farthestExploreId
			{
				get { return _farthestExploreId; }
				set { _farthestExploreId = value; }
			}
			/// <summary>
			/// Null until set, and protobuf-net writes nothing for tag 6 while it stays null. A
			/// decoded message lacking tag 6 therefore keeps null here, and readers must check for
			/// it.
			/// </summary>
			private Explore_Fall _exploreFall = null;
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"exploreFall", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(Explore_Fall))]
			public Explore_Fall exploreFall
			{
				get { return _exploreFall; }
				set { _exploreFall = value; }
			}
		}
}
