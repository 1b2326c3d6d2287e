/*
 * Defines protobuf-net message contracts: plain classes whose numbered ProtoMember attributes tell
 * protobuf-net how to write and read each field as a protocol buffer message. The properties only
 * wrap backing fields, so the attributes alone set the wire format. Required members are written
 * on every serialization. Optional members are left out when their value equals their
 * DefaultValue, and when such a member is absent on read it keeps the field initializer's value,
 * so initializer and DefaultValue have to agree. Repeated members are get-only lists that the
 * deserializer fills by appending, and nested types model the records inside those lists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Notify_Send_Res")]
		public partial class GS2C_Notify_Send_Res
	{
		/// <summary>
		/// The tag numbers 1, 2 and 3 identify these fields on the wire, not the property names.
		/// Renaming a property changes nothing for the other side, but renumbering or reusing a tag
		/// breaks compatibility. roleName and message are required strings with no initializer, so
		/// they are null on a fresh instance until assigned.
		/// </summary>
		private string _roleName;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string roleName
		{
			get { return _roleName; }
			set { _roleName = value; }
		}
		private string _message;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string message
		{
			get { return _message; }
			set { _message = value; }
		}
		/// <summary>
		/// deviceModel is optional and uses TwosComplement, a plain varint. When it is 0 it equals
		/// the DefaultValue and is not written. A reader that finds no tag 3 keeps the
		/// initializer's 0, so a sent 0 and an unsent field cannot be told apart.
		/// </summary>
		private int _deviceModel = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int deviceModel
		{
			get { return _deviceModel; }
			set { _deviceModel = value; }
		}
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_General_Foster_Saved_Res")]
		public partial class GS2C_General_Foster_Saved_Res
	{
		/// <summary>
		/// errorCode is the only required member of this response, and the seven ints after it are
		/// optional with a default of 0. A message carrying just an error code therefore writes
		/// only tag 1, and the reader sees 0 in every other field.
		/// </summary>
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _generalId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"generalId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int generalId
		{
			get { return _generalId; }
			set { _generalId = value; }
		}
		/// <summary>
		/// Each mod and total field follows the same rule: a value of 0 is dropped from the output.
		/// For example, generalId 5, modCommand 0 and totalCommand 12 put tags 2 and 6 on the wire
		/// and skip tags 1 and 3, because errorCode is always written under tag 1 anyway.
		/// </summary>
		private int _modCommand = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"modCommand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int modCommand
		{
			get { return _modCommand; }
			set { _modCommand = value; }
		}
		private int _modIntelligence = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"modIntelligence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int modIntelligence
		{
			get { return _modIntelligence; }
			set { _modIntelligence = value; }
		}
		private int _modChivalrous = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"modChivalrous", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int modChivalrous
		{
			get { return _modChivalrous; }
			set { _modChivalrous = value; }
		}
		private int _totalCommand = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"totalCommand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int totalCommand
		{
			get { return _totalCommand; }
			set { _totalCommand = value; }
		}
		private int _totalIntelligence = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"totalIntelligence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int totalIntelligence
		{
			get { return _totalIntelligence; }
			set { _totalIntelligence = value; }
		}
		private int _totalChivalrous = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"totalChivalrous", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int totalChivalrous
		{
			get { return _totalChivalrous; }
			set { _totalChivalrous = value; }
		}
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Equipment_Reinforce_Req")]
		public partial class Equipment_Reinforce_Req
	{
		/// <summary>
		/// The initializer and DefaultValue both use -1, so -1 is the value that is omitted on
		/// write and restored on read when tag 1 is absent, while 0 is written explicitly. With
		/// TwosComplement a negative int such as -1 would take a ten-byte varint, so omitting it
		/// keeps the request short. If the initializer and DefaultValue ever differ, an unsent
		/// field would read back as the initializer value rather than the value the writer skipped.
		/// </summary>
		private int _roleWarShipId = -1;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleWarShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(-1)]
		public int roleWarShipId
		{
			get { return _roleWarShipId; }
			set { _roleWarShipId = value; }
		}
		/// <summary>
		/// packType and serialNumber are required, so both are written even when they are 0, unlike
		/// the optional roleWarShipId above.
		/// </summary>
		private int _packType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int packType
		{
			get { return _packType; }
			set { _packType = value; }
		}
		private int _serialNumber;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int serialNumber
		{
			get { return _serialNumber; }
			set { _serialNumber = value; }
		}
		/// <summary>
		/// DefaultValue(default(bool)) is false and matches the initializer, so isComposite reaches
		/// the wire only when it is true.
		/// </summary>
		private bool _isComposite = false;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isComposite", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isComposite
		{
			get { return _isComposite; }
			set { _isComposite = value; }
		}
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_TaskDaily_GetRunning_Req")]
		public partial class C2GS_TaskDaily_GetRunning_Req
	{
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Recharge_Add_Req")]
		public partial class C2GS_Recharge_Add_Req
	{
		/// <summary>
		/// amount, channelId and orderId are all required. orderId has no initializer, so it is
		/// null until set, unlike the optional orderId of GS2C_Pay_Add_Order_Res, which starts as
		/// an empty string.
		/// </summary>
		private int _amount;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int amount
		{
			get { return _amount; }
			set { _amount = value; }
		}
		private int _channelId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"channelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int channelId
		{
			get { return _channelId; }
			set { _channelId = value; }
		}
		private string _orderId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string orderId
		{
			get { return _orderId; }
			set { _orderId = value; }
		}
		/// <summary>
		/// point is optional with a default of 0, so the receiver cannot distinguish a request with
		/// point 0 from one that never set it.
		/// </summary>
		private int _point = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int point
		{
			get { return _point; }
			set { _point = value; }
		}
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_TaskDaily_Quit_Res")]
		public partial class GS2C_TaskDaily_Quit_Res
	{
		/// <summary>
		/// errorCode is always written, while taskId is left out whenever it is 0 and then reads
		/// back as 0.
		/// </summary>
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _taskId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int taskId
		{
			get { return _taskId; }
			set { _taskId = value; }
		}
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Port_Defense_Start_Req")]
		public partial class C2GS_Port_Defense_Start_Req
	{
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pay_Add_Order_Res")]
		public partial class GS2C_Pay_Add_Order_Res
	{
		/// <summary>
		/// errorCode is required and always written; orderId below is optional.
		/// </summary>
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The empty-string initializer matches DefaultValue(""), so an empty orderId is not
		/// written. An absent tag 2 reads back as an empty string rather than null, so callers can
		/// test its length without a null check on a deserialized instance.
		/// </summary>
		private string _orderId = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string orderId
		{
			get { return _orderId; }
			set { _orderId = value; }
		}
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pay_Confirm_Notify_Res")]
		public partial class GS2C_Pay_Confirm_Notify_Res
	{
		/// <summary>
		/// Both members of this notification are required, so errorCode and orderId are written on
		/// every send.
		/// </summary>
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Because this orderId is required and has no initializer, it starts as null on a fresh
		/// instance, unlike the optional orderId of the order response.
		/// </summary>
		private string _orderId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string orderId
		{
			get { return _orderId; }
			set { _orderId = value; }
		}
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Enter_Port_Req")]
		public partial class Enter_Port_Req
	{
		/// <summary>
		/// seaId is the single required field, written under tag 1 even when it is 0.
		/// </summary>
		private int _seaId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int seaId
		{
			get { return _seaId; }
			set { _seaId = value; }
		}
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Create_Player_Res")]
		public partial class Create_Player_Res
	{
		/// <summary>
		/// errorCode is required; the role record below is optional.
		/// </summary>
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// playerRole is an embedded message written as a length-prefixed block under tag 2.
		/// DefaultValue(default(Player_Role)) is null, so when tag 2 is absent the property stays
		/// null and callers must check it before reading from it.
		/// </summary>
		private Player_Role _playerRole = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerRole", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(Player_Role))]
		public Player_Role playerRole
		{
			get { return _playerRole; }
			set { _playerRole = value; }
		}
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Gift_Is_Has_Res")]
		public partial class Gift_Is_Has_Res
	{
		/// <summary>
		/// errorCode is required, so it is present even when the gift list is empty.
		/// </summary>
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// The list is readonly and has no setter, so protobuf-net fills it by adding one
		/// Gift_Catalog per tag-2 record, in input order. Deserializing into an instance that
		/// already holds items appends to them rather than replacing them. An empty list writes
		/// nothing, so an empty catalog and an absent field read back the same.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Gift_Is_Has_Res.Gift_Catalog> _giftCatalog = new global::System.Collections.Generic.List<Gift_Is_Has_Res.Gift_Catalog>();
		[global::ProtoBuf.ProtoMember(2, Name=@"giftCatalog", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Gift_Is_Has_Res.Gift_Catalog> giftCatalog
		{
			get { return _giftCatalog; }
		}
  
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Gift_Catalog")]
		public partial class Gift_Catalog
		{
			/// <summary>
			/// Every member of Gift_Catalog is required, so each entry always carries all twelve
			/// fields, including zeros and false values.
			/// </summary>
			private int _giftId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"giftId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int giftId
			{
				get { return _giftId; }
				set { _giftId = value; }
			}
			private int _giftType;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"giftType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int giftType
			{
				get { return _giftType; }
				set { _giftType = value; }
			}
			private int _giftSubtype;
			[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"giftSubtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int giftSubtype
			{
				get { return _giftSubtype; }
				set { _giftSubtype = value; }
			}
			/// <summary>
			/// startTime and endTime are 64-bit longs written as varints, so values beyond the int
			/// range survive the round trip. No unit for them is fixed in this class.
			/// </summary>
			private long _startTime;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long startTime
			{
				get { return _startTime; }
				set { _startTime = value; }
			}
			private long _endTime;
			[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long endTime
			{
				get { return _endTime; }
				set { _endTime = value; }
			}
			/// <summary>
			/// giftName and giftExplain have no initializer and start null on a new instance. They
			/// are written as length-prefixed UTF-8 strings under tags 6 and 7.
			/// </summary>
			private string _giftName;
			[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"giftName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string giftName
			{
				get { return _giftName; }
				set { _giftName = value; }
			}
			private string _giftExplain;
			[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"giftExplain", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string giftExplain
			{
				get { return _giftExplain; }
				set { _giftExplain = value; }
			}
			/// <summary>
			/// currentValue and thresholdValue are carried as separate numbers; nothing in this
			/// class compares them or derives one from the other.
			/// </summary>
			private int _currentValue;
			[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"currentValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int currentValue
			{
				get { return _currentValue; }
				set { _currentValue = value; }
			}
			private int _thresholdValue;
			[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"thresholdValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int thresholdValue
			{
				get { return _thresholdValue; }
				set { _thresholdValue = value; }
			}
			private int _giftReceiveNum;
			[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"giftReceiveNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int giftReceiveNum
			{
				get { return _giftReceiveNum; }
				set { _giftReceiveNum = value; }
			}
			/// <summary>
			/// Both bools are required, so a false value is written too, unlike optional bools such
			/// as isComposite, which are sent only when true.
			/// </summary>
			private bool _isCanRepeated;
			[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"isCanRepeated", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool isCanRepeated
			{
				get { return _isCanRepeated; }
				set { _isCanRepeated = value; }
			}
			private bool _isHasReceived;
			[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"isHasReceived", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool isHasReceived
			{
				get { return _isHasReceived; }
				set { _isHasReceived = value; }
			}
		}
	  
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Send_Role_Formation")]
		public partial class Send_Role_Formation
	{
		/// <summary>
		/// reasonCode is required. roleFormationList follows the same get-only repeated pattern as
		/// giftCatalog: one tag-2 record per element, appended on read.
		/// </summary>
		private int _reasonCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"reasonCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int reasonCode
		{
			get { return _reasonCode; }
			set { _reasonCode = value; }
		}
		private readonly global::System.Collections.Generic.List<Role_Formation> _roleFormationList = new global::System.Collections.Generic.List<Role_Formation>();
		[global::ProtoBuf.ProtoMember(2, Name=@"roleFormationList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Role_Formation> roleFormationList
		{
			get { return _roleFormationList; }
		}
  
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Task_GetRunning_Res")]
		public partial class GS2C_Task_GetRunning_Res
	{
		/// <summary>
		/// errorCode is required and precedes the list of task items.
		/// </summary>
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Like the other get-only lists, tasks is filled by appending one GetRunning_TaskItem per
		/// tag-2 record, and it stays empty when the input has none.
		/// </summary>
		private readonly global::System.Collections.Generic.List<GS2C_Task_GetRunning_Res.GetRunning_TaskItem> _tasks = new global::System.Collections.Generic.List<GS2C_Task_GetRunning_Res.GetRunning_TaskItem>();
		[global::ProtoBuf.ProtoMember(2, Name=@"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<GS2C_Task_GetRunning_Res.GetRunning_TaskItem> tasks
		{
			get { return _tasks; }
		}
  
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetRunning_TaskItem")]
		public partial class GetRunning_TaskItem
		{
			/// <summary>
			/// Every field of GetRunning_TaskItem is optional. An item whose taskId and
			/// killedNPCNum are 0 and whose flags are both false has an empty body, but it still
			/// occupies a list slot because the list writes a tag and a zero length for it.
			/// </summary>
			private int _taskId = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int taskId
			{
				get { return _taskId; }
				set { _taskId = value; }
			}
			private int _killedNPCNum = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"killedNPCNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int killedNPCNum
			{
				get { return _killedNPCNum; }
				set { _killedNPCNum = value; }
			}
			/// <summary>
			/// isPass and isArrival default to false, matching their DefaultValue, so each is
			/// written only when true.
			/// </summary>
			private bool _isPass = false;
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isPass", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool isPass
			{
				get { return _isPass; }
				set { _isPass = value; }
			}
			private bool _isArrival = false;
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isArrival", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool isArrival
			{
				get { return _isArrival; }
				set { _isArrival = value; }
			}
		}
	  
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortContend_Receive_Reward_Req")]
		public partial class C2GS_PortContend_Receive_Reward_Req
	{
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"General_Open_Equipment_Pack_Res")]
		public partial class General_Open_Equipment_Pack_Res
	{
		/// <summary>
		/// This response carries only the required errorCode under tag 1.
		/// </summary>
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Arena_Add_Battle_Num_Req")]
		public partial class C2GS_Arena_Add_Battle_Num_Req
	{
		/// <summary>
		/// roleId is required and written even when it is 0.
		/// </summary>
		private int _roleId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Member_Battle_Info")]
		public partial class Member_Battle_Info
	{
		/// <summary>
		/// Every member of Member_Battle_Info is optional. The ints default to 0 and the strings to
		/// an empty string, and each is skipped on write when it equals that default.
		/// </summary>
		private int _id = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _roleId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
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
		/// The Battle_Status enum is written as its numeric value in a varint. Its default here is
		/// BATTLE_FIGHTING, whereas Player_Assisted_Info uses BATTLE_LIVE, so the same status can
		/// be omitted from one message yet written in the other. An absent tag 5 reads back as
		/// BATTLE_FIGHTING in this class.
		/// </summary>
		private Battle_Status _battleStatus = Battle_Status.BATTLE_FIGHTING;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battleStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(Battle_Status.BATTLE_FIGHTING)]
		public Battle_Status battleStatus
		{
			get { return _battleStatus; }
			set { _battleStatus = value; }
		}
		private int _Battle_Damage = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Battle_Damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Battle_Damage
		{
			get { return _Battle_Damage; }
			set { _Battle_Damage = value; }
		}
		/// <summary>
		/// The Npc fields sit beside roleId and the Admiral fields in the same record, and this
		/// class does not require either group to be filled.
		/// </summary>
		private int _Npc_Fleet_Id = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Npc_Fleet_Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Npc_Fleet_Id
		{
			get { return _Npc_Fleet_Id; }
			set { _Npc_Fleet_Id = value; }
		}
		private string _Npc_Name = "";
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Npc_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Npc_Name
		{
			get { return _Npc_Name; }
			set { _Npc_Name = value; }
		}
	}
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Assisted_Info")]
		public partial class Player_Assisted_Info
	{
		/// <summary>
		/// Player_Assisted_Info has only optional members, so an instance left at its defaults
		/// serializes to zero bytes.
		/// </summary>
		private string _Admiral_Name = "";
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Admiral_Name
		{
			get { return _Admiral_Name; }
			set { _Admiral_Name = value; }
		}
		private string _Admiral_Name_Assisted = "";
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Admiral_Name_Assisted", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Admiral_Name_Assisted
		{
			get { return _Admiral_Name_Assisted; }
			set { _Admiral_Name_Assisted = value; }
		}
		private int _Fleet_Id = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Fleet_Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Fleet_Id
		{
			get { return _Fleet_Id; }
			set { _Fleet_Id = value; }
		}
		/// <summary>
		/// When tag 4 is absent, battleStatus reads back as BATTLE_LIVE, and a sender that sets
		/// BATTLE_LIVE writes nothing for it.
		/// </summary>
		private Battle_Status _battleStatus = Battle_Status.BATTLE_LIVE;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"battleStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(Battle_Status.BATTLE_LIVE)]
		public Battle_Status battleStatus
		{
			get { return _battleStatus; }
			set { _battleStatus = value; }
		}
		/// <summary>
		/// An empty Npc_Name is not written and an absent tag 5 reads back as an empty string, not
		/// null.
		/// </summary>
		private string _Npc_Name = "";
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Npc_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Npc_Name
		{
			get { return _Npc_Name; }
			set { _Npc_Name = value; }
		}
	}
	
}
