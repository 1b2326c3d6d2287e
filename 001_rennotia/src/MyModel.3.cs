/*
 * Declares plain data classes that protobuf-net converts to and from Protocol Buffers binary
 * messages. Each class keeps private backing fields behind properties. The ProtoMember attribute
 * on each property gives the field number and the encoding, so the binary form carries those
 * numbers, not the property names. Some classes hold others by reference or in lists, such as
 * Defense_Team holding Team_Member_Info entries and GS2C_Random_Copy_Chest_Res holding its own
 * nested item and ship records. There is no logic here, so all behaviour comes from how the
 * serializer reads these attributes.
 */
namespace rennotia
{
	#region Messages
	/// <summary>
	/// A response that carries a status code, a flag and an optional nested Player_Role record.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Enter_Game_Res")]
	public class Enter_Game_Res
	{
		/// <summary>
		/// The serializer uses this parameterless constructor to create an instance before it fills
		/// the fields from the stream. Replacing it with constructors that take parameters would
		/// stop deserialization.
		/// </summary>
		public Enter_Game_Res() {}
		
		/// <summary>
		/// This member is required, so protobuf-net writes it even when it is zero. With field
		/// number 1 and varint encoding, 0 becomes the two bytes 0x08 0x00 and 300 becomes 0x08
		/// 0xAC 0x02.
		/// </summary>
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// This is optional with a declared default of false. A false value is left out of the
		/// output, and when the field is missing on read, the initializer's false stays in place.
		/// True is written as field 2 with the bytes 0x10 0x01.
		/// </summary>
		private bool _isFirst = false;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isFirst", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isFirst
		{
			get { return _isFirst; }
			set { _isFirst = value; }
		}
		/// <summary>
		/// A nested message reference that starts as null. While it stays null nothing is written
		/// for field 3, so readers must check for null before using it.
		/// </summary>
		private Player_Role _playerRole = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerRole", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Player_Role playerRole
		{
			get { return _playerRole; }
			set { _playerRole = value; }
		}
	}
	

	/// <summary>
	/// A request with two required members, so both are always written, even when they are false
	/// and zero.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_ArmySoul_Grub_Req")]
	public class C2GS_ArmySoul_Grub_Req
	{
		public C2GS_ArmySoul_Grub_Req() {}
		
		private bool _isBuy;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isBuy", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isBuy
		{
			get { return _isBuy; }
			set { _isBuy = value; }
		}
		/// <summary>
		/// TwosComplement is plain varint encoding, so a negative serial number takes ten bytes on
		/// the wire, while a small positive value takes one or two.
		/// </summary>
		private int _serialNumber;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int serialNumber
		{
			get { return _serialNumber; }
			set { _serialNumber = value; }
		}
	}
	

	/// <summary>
	/// A response whose two extra counts are optional and default to zero. On read, a zero level or
	/// degree cannot be told apart from one that was never sent.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Evolution_Create_Res")]
	public class Evolution_Create_Res
	{
		public Evolution_Create_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _newLevel = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"newLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int newLevel
		{
			get { return _newLevel; }
			set { _newLevel = value; }
		}
		private int _requiredDegree = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"requiredDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int requiredDegree
		{
			get { return _requiredDegree; }
			set { _requiredDegree = value; }
		}
	}
	

	/// <summary>
	/// One team entry with a required identifier, several optional scalar fields, a status enum
	/// nested in the class and a list of member records. Field numbers run from 1 to 8 in
	/// declaration order. Renumbering any of them would stop data written with the earlier numbers
	/// from reading back correctly.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Defense_Team")]
	public class Defense_Team
	{
		public Defense_Team() {}
		
		/// <summary>
		/// This is the only required member of the class, so even a zero identifier is sent.
		/// </summary>
		private int _Team_ID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Team_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Team_ID
		{
			get { return _Team_ID; }
			set { _Team_ID = value; }
		}
		/// <summary>
		/// Optional, so a zero port identifier is left out and reads back as zero.
		/// </summary>
		private int _Port_ID = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Port_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Port_ID
		{
			get { return _Port_ID; }
			set { _Port_ID = value; }
		}
		/// <summary>
		/// Starts as an empty string to match its DefaultValue. An empty name is not written, and a
		/// missing name reads back as empty rather than null.
		/// </summary>
		private string _Port_Name = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Port_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Port_Name
		{
			get { return _Port_Name; }
			set { _Port_Name = value; }
		}
		private int _Fort_Degree = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Fort_Degree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Fort_Degree
		{
			get { return _Fort_Degree; }
			set { _Fort_Degree = value; }
		}
		private int _Attack_Addition = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Attack_Addition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Attack_Addition
		{
			get { return _Attack_Addition; }
			set { _Attack_Addition = value; }
		}
		private int _Team_Member = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Team_Member", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Team_Member
		{
			get { return _Team_Member; }
			set { _Team_Member = value; }
		}
		/// <summary>
		/// Defaults to ALLOW_JOIN, whose value is 0. Because that equals the declared default, a
		/// team in this status sends no field 7 at all.
		/// </summary>
		private Defense_Team.Team_Status _teamStatus = Defense_Team.Team_Status.ALLOW_JOIN;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"teamStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(Defense_Team.Team_Status.ALLOW_JOIN)]
		public Defense_Team.Team_Status teamStatus
		{
			get { return _teamStatus; }
			set { _teamStatus = value; }
		}
		/// <summary>
		/// The list is read-only and created up front, so it is never null. Callers fill it by
		/// adding to it, and the serializer fills it the same way when reading, one entry per
		/// repeated field 8 item. An empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Team_Member_Info> _teamMemberInfo = new global::System.Collections.Generic.List<Team_Member_Info>();
		[global::ProtoBuf.ProtoMember(8, Name=@"teamMemberInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Team_Member_Info> teamMemberInfo
		{
			get { return _teamMemberInfo; }
		}
		
		/// <summary>
		/// The wire values are the explicit numbers on each member, 0 to 4. Because the integer is
		/// what travels, a new state needs a new number rather than a reused one.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"Team_Status")]
		public enum Team_Status
		{
			[global::ProtoBuf.ProtoEnum(Name=@"ALLOW_JOIN", Value=0)]
			ALLOW_JOIN = 0,
			[global::ProtoBuf.ProtoEnum(Name=@"TEAM_FULL", Value=1)]
			TEAM_FULL = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"NOT_ALLOW_JOIN", Value=2)]
			NOT_ALLOW_JOIN = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"IS_IN_TEAM", Value=3)]
			IS_IN_TEAM = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"TEAM_REMOVE", Value=4)]
			TEAM_REMOVE = 4
		}
		
	}
	

	/// <summary>
	/// A member record in which every field is optional with a zero, false or empty default. An
	/// instance that holds only defaults serializes to no bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Team_Member_Info")]
	public class Team_Member_Info
	{
		public Team_Member_Info() {}
		
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _Role_ID = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Role_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Role_ID
		{
			get { return _Role_ID; }
			set { _Role_ID = value; }
		}
		private string _Admiral_Name = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Admiral_Name
		{
			get { return _Admiral_Name; }
			set { _Admiral_Name = value; }
		}
		private string _Admiral_Avatar = "";
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Admiral_Avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Admiral_Avatar
		{
			get { return _Admiral_Avatar; }
			set { _Admiral_Avatar = value; }
		}
		/// <summary>
		/// Only true is written, because false is the default and is skipped.
		/// </summary>
		private bool _Is_Team_Leader = default(bool);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Is_Team_Leader", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool Is_Team_Leader
		{
			get { return _Is_Team_Leader; }
			set { _Is_Team_Leader = value; }
		}
		private int _Admiral_Degree = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Admiral_Degree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Admiral_Degree
		{
			get { return _Admiral_Degree; }
			set { _Admiral_Degree = value; }
		}
	}
	
	/// <summary>
	/// A response whose only content is a required status code, which is always written as field 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Account_Bind_Res")]
	public class LS2C_Account_Bind_Res
	{
		public LS2C_Account_Bind_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	}
	

	/// <summary>
	/// A message with three required fields and one optional field.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Friend_Chat_Notify_Res")]
	public class GS2C_Friend_Chat_Notify_Res
	{
		public GS2C_Friend_Chat_Notify_Res() {}
		
		private int _roleId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}
		/// <summary>
		/// Unlike the optional strings elsewhere, this required string and the message field below
		/// have no initializer. They start as null, so a new instance has no name or text until one
		/// is assigned.
		/// </summary>
		private string _Admiral_Name;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Admiral_Name
		{
			get { return _Admiral_Name; }
			set { _Admiral_Name = value; }
		}
		private string _message;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string message
		{
			get { return _message; }
			set { _message = value; }
		}
		/// <summary>
		/// Optional with a default of zero, so a zero value is not sent.
		/// </summary>
		private int _deviceModel = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int deviceModel
		{
			get { return _deviceModel; }
			set { _deviceModel = value; }
		}
	}
	

	/// <summary>
	/// A response with a status code, a treasure type, several optional amounts that default to
	/// zero, and two repeated nested records. Only the status code is required, so a reply that
	/// carries just an error takes only a few bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Random_Copy_Chest_Res")]
	public class GS2C_Random_Copy_Chest_Res
	{
		public GS2C_Random_Copy_Chest_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Defaults to Nothing, whose value is 1, not 0. A new instance therefore reports Nothing,
		/// and a reply that omits field 2 also reads back as Nothing rather than as an unnamed 0.
		/// </summary>
		private GS2C_Random_Copy_Chest_Res.FallGroupTreasureType _fallGroupTreasureType = GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Nothing;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fallGroupTreasureType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Nothing)]
		public GS2C_Random_Copy_Chest_Res.FallGroupTreasureType fallGroupTreasureType
		{
			get { return _fallGroupTreasureType; }
			set { _fallGroupTreasureType = value; }
		}
		/// <summary>
		/// Goes with the type above. Like the amounts below it, it defaults to zero and is left out
		/// when zero.
		/// </summary>
		private int _fallGroupTreasureValue = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fallGroupTreasureValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int fallGroupTreasureValue
		{
			get { return _fallGroupTreasureValue; }
			set { _fallGroupTreasureValue = value; }
		}
		private int _money = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int money
		{
			get { return _money; }
			set { _money = value; }
		}
		private int _ingot = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ingot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int ingot
		{
			get { return _ingot; }
			set { _ingot = value; }
		}
		private int _exp = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		private int _seaId = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"seaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int seaId
		{
			get { return _seaId; }
			set { _seaId = value; }
		}
		private int _contribution = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int contribution
		{
			get { return _contribution; }
			set { _contribution = value; }
		}
		private int _feat = default(int);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"feat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int feat
		{
			get { return _feat; }
			set { _feat = value; }
		}
		private int _oil = default(int);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int oil
		{
			get { return _oil; }
			set { _oil = value; }
		}
		private int _Technology = default(int);
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Technology", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Technology
		{
			get { return _Technology; }
			set { _Technology = value; }
		}
		/// <summary>
		/// Repeated field 12, read-only and never null. On read, each serialized entry is appended
		/// in the order it arrives.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes> _generalPackUseItemRes = new global::System.Collections.Generic.List<GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes>();
		[global::ProtoBuf.ProtoMember(12, Name=@"generalPackUseItemRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes> generalPackUseItemRes
		{
			get { return _generalPackUseItemRes; }
		}
		
		/// <summary>
		/// Repeated field 13, which follows the same rules as the list above.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GS2C_Random_Copy_Chest_Res.RoleWarShip> _roleWarShip = new global::System.Collections.Generic.List<GS2C_Random_Copy_Chest_Res.RoleWarShip>();
		[global::ProtoBuf.ProtoMember(13, Name=@"roleWarShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GS2C_Random_Copy_Chest_Res.RoleWarShip> roleWarShip
		{
			get { return _roleWarShip; }
		}
		
		/// <summary>
		/// A nested record whose five fields are all required, so every entry in the list always
		/// carries all five values, zeros included.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GeneralPackUseItemRes")]
		public class GeneralPackUseItemRes
		{
			public GeneralPackUseItemRes() {}
			
			private int _packType;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int packType
			{
				get { return _packType; }
				set { _packType = value; }
			}
			/// <summary>
			/// This field has the same name as serialNumber in the request above, but it is a
			/// separate field in a separate message.
			/// </summary>
			private int _serialNumber;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int serialNumber
			{
				get { return _serialNumber; }
				set { _serialNumber = value; }
			}
			private int _itemId;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int itemId
			{
				get { return _itemId; }
				set { _itemId = value; }
			}
			private int _strengthenLevel;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"strengthenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int strengthenLevel
			{
				get { return _strengthenLevel; }
				set { _strengthenLevel = value; }
			}
			private int _amount;
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int amount
			{
				get { return _amount; }
				set { _amount = value; }
			}
		}
		
		/// <summary>
		/// A nested record that pairs an identifier with a current value. Both fields are required.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleWarShip")]
		public class RoleWarShip
		{
			public RoleWarShip() {}
			
			private int _roleWarShipId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleWarShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int roleWarShipId
			{
				get { return _roleWarShipId; }
				set { _roleWarShipId = value; }
			}
			private int _roleCurrentLife;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int roleCurrentLife
			{
				get { return _roleCurrentLife; }
				set { _roleCurrentLife = value; }
			}
		}
		
		/// <summary>
		/// The values are sparse and start at 1: 1 to 4, then 11 to 13, then 21 and 22. No member
		/// has the value 0, so default(FallGroupTreasureType) in C# is not a named member. That is
		/// why the field above is set to Nothing explicitly.
		/// </summary>
		[global::ProtoBuf.ProtoContract(Name=@"FallGroupTreasureType")]
		public enum FallGroupTreasureType
		{
			[global::ProtoBuf.ProtoEnum(Name=@"Nothing", Value=1)]
			Nothing = 1,
			[global::ProtoBuf.ProtoEnum(Name=@"FallGroup", Value=2)]
			FallGroup = 2,
			[global::ProtoBuf.ProtoEnum(Name=@"Repair", Value=3)]
			Repair = 3,
			[global::ProtoBuf.ProtoEnum(Name=@"Mines", Value=4)]
			Mines = 4,
			[global::ProtoBuf.ProtoEnum(Name=@"MoneyBuffer", Value=11)]
			MoneyBuffer = 11,
			[global::ProtoBuf.ProtoEnum(Name=@"FeatBuffer", Value=12)]
			FeatBuffer = 12,
			[global::ProtoBuf.ProtoEnum(Name=@"ExpBuffer", Value=13)]
			ExpBuffer = 13,
			[global::ProtoBuf.ProtoEnum(Name=@"CodeBreaking", Value=21)]
			CodeBreaking = 21,
			[global::ProtoBuf.ProtoEnum(Name=@"RepairShip", Value=22)]
			RepairShip = 22
		}
		
	}
	

	/// <summary>
	/// A response with only a required status code.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Buy_Oil_Res")]
	public class GS2C_Buy_Oil_Res
	{
		public GS2C_Buy_Oil_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	}
	

	/// <summary>
	/// A record of eight optional fields, all defaulting to zero or false, so only values that
	/// differ from their defaults appear in the output.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BI_ArmySoul_Mes")]
	public class BI_ArmySoul_Mes
	{
		public BI_ArmySoul_Mes() {}
		
		private int _soulId = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"soulId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int soulId
		{
			get { return _soulId; }
			set { _soulId = value; }
		}
		private int _soulLevel = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"soulLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int soulLevel
		{
			get { return _soulLevel; }
			set { _soulLevel = value; }
		}
		private int _soulExperience = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"soulExperience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int soulExperience
		{
			get { return _soulExperience; }
			set { _soulExperience = value; }
		}
		private int _soulTotalExperience = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"soulTotalExperience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int soulTotalExperience
		{
			get { return _soulTotalExperience; }
			set { _soulTotalExperience = value; }
		}
		private int _soulNextLevelExperience = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"soulNextLevelExperience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int soulNextLevelExperience
		{
			get { return _soulNextLevelExperience; }
			set { _soulNextLevelExperience = value; }
		}
		private int _propertyType = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"propertyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int propertyType
		{
			get { return _propertyType; }
			set { _propertyType = value; }
		}
		private int _propertyValue = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"propertyValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int propertyValue
		{
			get { return _propertyValue; }
			set { _propertyValue = value; }
		}
		/// <summary>
		/// Written only when true, as field 8 with the tag byte 0x40 followed by 0x01.
		/// </summary>
		private bool _isGrub = default(bool);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isGrub", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isGrub
		{
			get { return _isGrub; }
			set { _isGrub = value; }
		}
	}
	

	/// <summary>
	/// A response with a required status code, an optional nested Role_Formation and an optional
	/// count. The Role_Formation is null and absent from the output unless it is set.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Formation_StartUsing_Res")]
	public class Formation_StartUsing_Res
	{
		public Formation_StartUsing_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private Role_Formation _roleFormation = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Role_Formation roleFormation
		{
			get { return _roleFormation; }
			set { _roleFormation = value; }
		}
		private int _maxShipNum = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxShipNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxShipNum
		{
			get { return _maxShipNum; }
			set { _maxShipNum = value; }
		}
	}
	

	/// <summary>
	/// A response with a required status code and an optional integer status that is sent only when
	/// it is non-zero.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_PortContend_Start_Battle_Res")]
	public class GS2C_PortContend_Start_Battle_Res
	{
		public GS2C_PortContend_Start_Battle_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _battleStatus = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int battleStatus
		{
			get { return _battleStatus; }
			set { _battleStatus = value; }
		}
	}
	
	/// <summary>
	/// This class has no members, so an instance serializes to zero bytes, and any meaning comes
	/// from its type rather than its content.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortContend_Buy_Command_Req")]
	public class C2GS_PortContend_Buy_Command_Req
	{
		public C2GS_PortContend_Buy_Command_Req() {}
		
	}
	
	/// <summary>
	/// A response with a single required status code.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Check_Player_Name_Res")]
	public class Check_Player_Name_Res
	{
		public Check_Player_Name_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	}
	

	/// <summary>
	/// A request whose two identifiers are both required and always written.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortDefense_Exit_Team_Req")]
	public class C2GS_PortDefense_Exit_Team_Req
	{
		public C2GS_PortDefense_Exit_Team_Req() {}
		
		private int _teamID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"teamID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int teamID
		{
			get { return _teamID; }
			set { _teamID = value; }
		}
		private int _memberID;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"memberID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int memberID
		{
			get { return _memberID; }
			set { _memberID = value; }
		}
	}
	

	/// <summary>
	/// A response with a required status code and four optional fields. The strings default to
	/// empty and the integers to zero, and each one is left out while it holds its default.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Login_Res")]
	public class Login_Res
	{
		public Login_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _userId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int userId
		{
			get { return _userId; }
			set { _userId = value; }
		}
		/// <summary>
		/// Empty by default. When it is unset, it is not written and reads back as an empty string
		/// rather than null.
		/// </summary>
		private string _sessionKey = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sessionKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string sessionKey
		{
			get { return _sessionKey; }
			set { _sessionKey = value; }
		}
		private int _serverId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int serverId
		{
			get { return _serverId; }
			set { _serverId = value; }
		}
		private string _version = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"version", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string version
		{
			get { return _version; }
			set { _version = value; }
		}
	}
	
	/// <summary>
	/// A record of three optional integers, each defaulting to zero and left out of the output when
	/// zero.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Package_Items")]
	public class Package_Items
	{
		public Package_Items() {}
		
		private int _loginDays = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"loginDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int loginDays
		{
			get { return _loginDays; }
			set { _loginDays = value; }
		}
		private int _itemCount = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemCount
		{
			get { return _itemCount; }
			set { _itemCount = value; }
		}
		private int _itemTypeId = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemTypeId
		{
			get { return _itemTypeId; }
			set { _itemTypeId = value; }
		}
	}
	#endregion
	
}
