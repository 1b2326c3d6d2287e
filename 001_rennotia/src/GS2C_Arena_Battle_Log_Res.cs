/*
 * Response message returning a required errorCode and a repeated list of Battle_Log entries on
 * field 2. Each Battle_Log is a nested message whose eleven members are all optional, covering two
 * role ids, a name, a win flag, a 64-bit time, three rank values, a file string, a device value
 * and a log id. Each member is skipped on the wire when it equals its default, and the
 * initializers restore that default on read. As a result, an absent field and a zero or empty
 * value cannot be told apart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name="GS2C_Arena_Battle_Log_Res")]
	public class GS2C_Arena_Battle_Log_Res
	{
		private int _errorCode;
		/// <summary>
		/// Created once and never replaced, so battleLog is never null, and deserialization adds
		/// entries to this same list.
		/// </summary>
		private readonly List<GS2C_Arena_Battle_Log_Res.Battle_Log> _battleLog = new List<GS2C_Arena_Battle_Log_Res.Battle_Log>();
		public GS2C_Arena_Battle_Log_Res()
		{
		}
		
		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get
			{
				return this._errorCode;
			}
			set
			{
				this._errorCode = value;
			}
		}
		
		[ProtoMember(2, Name="battleLog", DataFormat = DataFormat.Default)]
		public List<GS2C_Arena_Battle_Log_Res.Battle_Log> battleLog
		{
			get
			{
				return this._battleLog;
			}
		}
		
		/// <summary>
		/// Nested contract scoped to this response. Its field numbers 1 to 11 are separate from the
		/// outer message's numbers.
		/// </summary>
		[Serializable, ProtoContract(Name="Battle_Log")]
		public class Battle_Log
		{
			private int _attackerRoleId = 0;
			private int _attackedRoleId = 0;
			/// <summary>
			/// Strings start as empty rather than null, matching DefaultValue(""), so a log without
			/// a name reads back as an empty string.
			/// </summary>
			private string _admiralName = "";
			private bool _isWinner = false;
			/// <summary>
			/// Unlike the other scalars this is a long. As a two's-complement varint, a negative
			/// value takes ten bytes.
			/// </summary>
			private long _battleTime = 0L;
			/// <summary>
			/// Uses the same two's-complement varint as the other ints rather than a zigzag form,
			/// so a negative rankChange such as -3 encodes to ten bytes.
			/// </summary>
			private int _rankChange = 0;
			private int _rankNumLast = 0;
			private int _rankNumNow = 0;
			private string _battleFile = "";
			private int _deviceModel = 0;
			private int _battleLogID = 0;
			public Battle_Log()
			{
			}
			
			[DefaultValue(0), ProtoMember(1, IsRequired = false, Name="attackerRoleId", DataFormat = DataFormat.TwosComplement)]
			public int attackerRoleId
			{
				get
				{
					return this._attackerRoleId;
				}
				set
				{
					this._attackerRoleId = value;
				}
			}

			[DefaultValue(0), ProtoMember(2, IsRequired = false, Name="attackedRoleId", DataFormat = DataFormat.TwosComplement)]
			public int attackedRoleId
			{
				get
				{
					return this._attackedRoleId;
				}
				set
				{
					this._attackedRoleId = value;
				}
			}

			[DefaultValue(""), ProtoMember(3, IsRequired = false, Name="admiralName", DataFormat = DataFormat.Default)]
			public string admiralName
			{
				get
				{
					return this._admiralName;
				}
				set
				{
					this._admiralName = value;
				}
			}

			[DefaultValue(false), ProtoMember(4, IsRequired = false, Name="isWinner", DataFormat = DataFormat.Default)]
			public bool isWinner
			{
				get
				{
					return this._isWinner;
				}
				set
				{
					this._isWinner = value;
				}
			}

			[DefaultValue(0L), ProtoMember(5, IsRequired = false, Name="battleTime", DataFormat = DataFormat.TwosComplement)]
			public long battleTime
			{
				get
				{
					return this._battleTime;
				}
				set
				{
					this._battleTime = value;
				}
			}

			[DefaultValue(0), ProtoMember(6, IsRequired = false, Name="rankChange", DataFormat = DataFormat.TwosComplement)]
			public int rankChange
			{
				get
				{
					return this._rankChange;
				}
				set
				{
					this._rankChange = value;
				}
			}

			[DefaultValue(0), ProtoMember(7, IsRequired = false, Name="rankNumLast", DataFormat = DataFormat.TwosComplement)]
			public int rankNumLast
			{
				get
				{
					return this._rankNumLast;
				}
				set
				{
					this._rankNumLast = value;
				}
			}

			[DefaultValue(0), ProtoMember(8, IsRequired = false, Name="rankNumNow", DataFormat = DataFormat.TwosComplement)]
			public int rankNumNow
			{
				get
				{
					return this._rankNumNow;
				}
				set
				{
					this._rankNumNow = value;
				}
			}

			[DefaultValue(""), ProtoMember(9, IsRequired = false, Name="battleFile", DataFormat = DataFormat.Default)]
			public string battleFile
			{
				get
				{
					return this._battleFile;
				}
				set
				{
					this._battleFile = value;
				}
			}

			[DefaultValue(0), ProtoMember(10, IsRequired = false, Name="deviceModel", DataFormat = DataFormat.TwosComplement)]
			public int deviceModel
			{
				get
				{
					return this._deviceModel;
				}
				set
				{
					this._deviceModel = value;
				}
			}

			[DefaultValue(0), ProtoMember(11, IsRequired = false, Name="battleLogID", DataFormat = DataFormat.TwosComplement)]
			public int battleLogID
			{
				get
				{
					return this._battleLogID;
				}
				set
				{
					this._battleLogID = value;
				}
			}
		}
	}
}
