/*
 * Response message describing evolution data: a required errorCode followed by optional integer
 * stats and three repeated lists. Two of the lists hold nested RequireInfo entries, each an id
 * paired with a flag, and the third holds plain integers. Optional integers carry DefaultValue(0),
 * so a zero is left off the wire, and a reader that sees no field keeps the zero from the field
 * initializer. Collections are exposed through getters only, so the serializer fills the existing
 * list objects in place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name="Evolution_Get_Info_Res")]
	public class Evolution_Get_Info_Res
	{
		/// <summary>
		/// Field 1 is the only required member here, so it is written even when zero. Every other
		/// scalar is skipped when it equals its default.
		/// </summary>
		private int _errorCode;
		/// <summary>
		/// These initializers must match the DefaultValue attributes. The sender skips a zero and
		/// the receiver rebuilds it from the initializer, so changing one without the other would
		/// silently alter decoded values.
		/// </summary>
		private int _strength = 0;
		private int _roleLevel = 0;
		private int _roleMaxRank = 0;
		private int _nextLevel = 0;
		private int _nextMaxRank = 0;
		private int _addAttack = 0;
		private int _addDefense = 0;
		private int _addLife = 0;
		private int _addFillSpeed = 0;
		private int _newSkillId = 0;
		/// <summary>
		/// Readonly lists are created once per instance and never replaced, so places and warShips
		/// are never null. An empty list writes nothing for its field number.
		/// </summary>
		private readonly List<Evolution_Get_Info_Res.RequireInfo> _places = new List<Evolution_Get_Info_Res.RequireInfo>();
		private readonly List<Evolution_Get_Info_Res.RequireInfo> _warShips = new List<Evolution_Get_Info_Res.RequireInfo>();
		private int _newLevel = 0;
		private int _requiredDegree = 0;
		/// <summary>
		/// Holds integer ids for field 16. Without IsPacked, each element is written as its own
		/// tagged varint rather than as one packed block.
		/// </summary>
		private readonly List<int> _lastFlushPlaceIds = new List<int>();
		public Evolution_Get_Info_Res()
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

		[DefaultValue(0), ProtoMember(2, IsRequired = false, Name="strength", DataFormat = DataFormat.TwosComplement)]
		public int strength
		{
			get
			{
				return this._strength;
			}
			set
			{
				this._strength = value;
			}
		}

		[DefaultValue(0), ProtoMember(3, IsRequired = false, Name="roleLevel", DataFormat = DataFormat.TwosComplement)]
		public int roleLevel
		{
			get
			{
				return this._roleLevel;
			}
			set
			{
				this._roleLevel = value;
			}
		}

		[DefaultValue(0), ProtoMember(4, IsRequired = false, Name="roleMaxRank", DataFormat = DataFormat.TwosComplement)]
		public int roleMaxRank
		{
			get
			{
				return this._roleMaxRank;
			}
			set
			{
				this._roleMaxRank = value;
			}
		}

		[DefaultValue(0), ProtoMember(5, IsRequired = false, Name="nextLevel", DataFormat = DataFormat.TwosComplement)]
		public int nextLevel
		{
			get
			{
				return this._nextLevel;
			}
			set
			{
				this._nextLevel = value;
			}
		}

		[DefaultValue(0), ProtoMember(6, IsRequired = false, Name="nextMaxRank", DataFormat = DataFormat.TwosComplement)]
		public int nextMaxRank
		{
			get
			{
				return this._nextMaxRank;
			}
			set
			{
				this._nextMaxRank = value;
			}
		}

		[DefaultValue(0), ProtoMember(7, IsRequired = false, Name="addAttack", DataFormat = DataFormat.TwosComplement)]
		public int addAttack
		{
			get
			{
				return this._addAttack;
			}
			set
			{
				this._addAttack = value;
			}
		}

		[DefaultValue(0), ProtoMember(8, IsRequired = false, Name="addDefense", DataFormat = DataFormat.TwosComplement)]
		public int addDefense
		{
			get
			{
				return this._addDefense;
			}
			set
			{
				this._addDefense = value;
			}
		}

		[DefaultValue(0), ProtoMember(9, IsRequired = false, Name="addLife", DataFormat = DataFormat.TwosComplement)]
		public int addLife
		{
			get
			{
				return this._addLife;
			}
			set
			{
				this._addLife = value;
			}
		}

		[DefaultValue(0), ProtoMember(10, IsRequired = false, Name="addFillSpeed", DataFormat = DataFormat.TwosComplement)]
		public int addFillSpeed
		{
			get
			{
				return this._addFillSpeed;
			}
			set
			{
				this._addFillSpeed = value;
			}
		}

		[DefaultValue(0), ProtoMember(11, IsRequired = false, Name="newSkillId", DataFormat = DataFormat.TwosComplement)]
		public int newSkillId
		{
			get
			{
				return this._newSkillId;
			}
			set
			{
				this._newSkillId = value;
			}
		}

		/// <summary>
		/// Exposed with a getter only, so on deserialization entries are added to the list this
		/// getter returns rather than to a new list.
		/// </summary>
		[ProtoMember(12, Name="places", DataFormat = DataFormat.Default)]
		public List<Evolution_Get_Info_Res.RequireInfo> places
		{
			get
			{
				return this._places;
			}
		}

		[ProtoMember(13, Name="warShips", DataFormat = DataFormat.Default)]
		public List<Evolution_Get_Info_Res.RequireInfo> warShips
		{
			get
			{
				return this._warShips;
			}
		}

		[DefaultValue(0), ProtoMember(14, IsRequired = false, Name="newLevel", DataFormat = DataFormat.TwosComplement)]
		public int newLevel
		{
			get
			{
				return this._newLevel;
			}
			set
			{
				this._newLevel = value;
			}
		}

		[DefaultValue(0), ProtoMember(15, IsRequired = false, Name="requiredDegree", DataFormat = DataFormat.TwosComplement)]
		public int requiredDegree
		{
			get
			{
				return this._requiredDegree;
			}
			set
			{
				this._requiredDegree = value;
			}
		}

		[ProtoMember(16, Name="lastFlushPlaceIds", DataFormat = DataFormat.TwosComplement)]
		public List<int> lastFlushPlaceIds
		{
			get
			{
				return this._lastFlushPlaceIds;
			}
		}
		
		/// <summary>
		/// Nested message used by both places and warShips. Its id and isHave are optional and
		/// default to 0 and false, so an entry with both at defaults encodes as an empty message.
		/// </summary>
		[Serializable, ProtoContract(Name="RequireInfo")]
		public class RequireInfo
		{
			private int _id = 0;
			private bool _isHave = false;
			public RequireInfo()
			{
			}
			
			[DefaultValue(0), ProtoMember(1, IsRequired = false, Name="id", DataFormat = DataFormat.TwosComplement)]
			public int id
			{
				get
				{
					return this._id;
				}
				set
				{
					this._id = value;
				}
			}

			[DefaultValue(false), ProtoMember(2, IsRequired = false, Name="isHave", DataFormat = DataFormat.Default)]
			public bool isHave
			{
				get
				{
					return this._isHave;
				}
				set
				{
					this._isHave = value;
				}
			}
		}
	}
}
