/*
 * Response message listing player entries at a dock. The outer message has a required errorCode,
 * optional portName, pkCD and totalPlayer, and a repeated list of nested Player_Dock_Info entries.
 * Each entry is its own protobuf message of optional scalars plus two repeated bool lists. Every
 * optional field carries a DefaultValue equal to its initializer, so protobuf-net skips any field
 * still at its default and the reader falls back to that same value.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[Serializable, ProtoContract(Name = @"Player_Dock_Res")]
	public class Player_Dock_Res
	{
		public Player_Dock_Res() {}
		
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Starts as the empty string rather than null, matching DefaultValue(""). An empty name is
		/// not written, and a reader that sees no tag 2 keeps the initializer's value.
		/// </summary>
		private string _portName = "";
		[DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name = @"portName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string portName
		{
			get { return _portName; }
			set { _portName = value; }
		}
		/// <summary>
		/// 64-bit varint, skipped while zero.
		/// </summary>
		private long _pkCD = 0L;
		[ProtoMember(3, IsRequired = false, Name = @"pkCD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(long))]
		public long pkCD
		{
			get { return _pkCD; }
			set { _pkCD = value; }
		}
		/// <summary>
		/// totalPlayer is sent on its own; nothing here ties it to the Count of playerDockInfo.
		/// </summary>
		private int _totalPlayer = 0;
		[DefaultValue(0)]
		[ProtoMember(4, IsRequired = false, Name = @"totalPlayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalPlayer
		{
			get { return _totalPlayer; }
			set { _totalPlayer = value; }
		}
		/// <summary>
		/// Entries are nested messages under tag 5, appended to this readonly list during
		/// deserialization.
		/// </summary>
		private readonly List<Player_Dock_Res.Player_Dock_Info> _playerDockInfo = new List<Player_Dock_Res.Player_Dock_Info>();
		[ProtoMember(5, Name = @"playerDockInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Player_Dock_Res.Player_Dock_Info> playerDockInfo
		{
			get { return _playerDockInfo; }
		}
		/// <summary>
		/// Nested contract, written as an embedded message inside each tag-5 entry. Its tags 1 to
		/// 12 are numbered independently of the outer message.
		/// </summary>
		[Serializable, ProtoContract(Name = @"Player_Dock_Info")]
		public class Player_Dock_Info
		{
			public Player_Dock_Info() {}
			
			private int _roleId = 0;
			[DefaultValue(0)]
			[ProtoMember(1, IsRequired = false, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int roleId
			{
				get { return _roleId; }
				set { _roleId = value; }
			}
			private int _campId = 0;
			[DefaultValue(0)]
			[ProtoMember(2, IsRequired = false, Name = @"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int campId
			{
				get { return _campId; }
				set { _campId = value; }
			}
			private string _admiralName = "";
			[DefaultValue("")]
			[ProtoMember(3, IsRequired = false, Name = @"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string admiralName
			{
				get { return _admiralName; }
				set { _admiralName = value; }
			}
			private string _roleFleetName = "";
			[DefaultValue("")]
			[ProtoMember(4, IsRequired = false, Name = @"roleFleetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string roleFleetName
			{
				get { return _roleFleetName; }
				set { _roleFleetName = value; }
			}
			private int _admiralDegree = 0;
			[DefaultValue(0)]
			[ProtoMember(5, IsRequired = false, Name = @"admiralDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int admiralDegree
			{
				get { return _admiralDegree; }
				set { _admiralDegree = value; }
			}
			private int _roleRank = 0;
			[DefaultValue(0)]
			[ProtoMember(6, IsRequired = false, Name = @"roleRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int roleRank
			{
				get { return _roleRank; }
				set { _roleRank = value; }
			}
			private int _vipDegree = 0;
			[DefaultValue(0)]
			[ProtoMember(7, IsRequired = false, Name = @"vipDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int vipDegree
			{
				get { return _vipDegree; }
				set { _vipDegree = value; }
			}
			private int _warshipId = 0;
			[DefaultValue(0)]
			[ProtoMember(8, IsRequired = false, Name = @"warshipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int warshipId
			{
				get { return _warshipId; }
				set { _warshipId = value; }
			}
			private int _deviceModel = 0;
			[DefaultValue(0)]
			[ProtoMember(9, IsRequired = false, Name = @"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int deviceModel
			{
				get { return _deviceModel; }
				set { _deviceModel = value; }
			}
			/// <summary>
			/// False matches DefaultValue(false), so only true is written under tag 10.
			/// </summary>
			private bool _isCanPk = false;
			[ProtoMember(10, IsRequired = false, Name = @"isCanPk", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[DefaultValue(false)]
			public bool isCanPk
			{
				get { return _isCanPk; }
				set { _isCanPk = value; }
			}
			/// <summary>
			/// Repeated bool under tag 11, not packed, so each element is written with its own tag.
			/// For example, a list of three values takes three tag-value pairs, and an empty list
			/// writes nothing.
			/// </summary>
			private readonly List<bool> _isFirst = new List<bool>();
			[ProtoMember(11, Name = @"isFirst", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<bool> isFirst
			{
				get { return _isFirst; }
			}
			/// <summary>
			/// Same encoding as isFirst, under tag 12. The two lists are independent, and their
			/// lengths are not checked against each other.
			/// </summary>
			private readonly List<bool> _isTopTen = new List<bool>();
			[ProtoMember(12, Name = @"isTopTen", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public List<bool> isTopTen
			{
				get { return _isTopTen; }
			}
		}
	}
}
