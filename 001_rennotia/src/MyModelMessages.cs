/*
 * Defines protobuf-net message contracts as plain classes whose properties map to numbered
 * protobuf fields through ProtoMember attributes. None of the classes hold logic. The serializer
 * reads and writes them, and it finds each field on the wire by its tag number, not by property
 * name or declaration order. Optional scalars pair a field initializer with a matching
 * DefaultValue, so a value equal to the default is left out and a receiver that finds the field
 * absent keeps the same value. Repeated fields are getter-only lists created with the object,
 * which the serializer fills by adding items.
 */
namespace rennotia {
	using System;
	using System.Collections.Generic;
	using ProtoBuf;
	
    #region Messages
    /// <summary>
    /// The response carries one required error code and two repeated fields of nested messages. The
    /// Name in ProtoContract is only used when a .proto schema is generated. The wire format
    /// carries tag numbers and no names, so renaming the class or its properties leaves the bytes
    /// unchanged, while changing a tag number breaks compatibility with the other side.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"Ship_Blueprint_Engineer_Get_Cd_Time_Res")]
    [global::System.Serializable]
    public class Ship_Blueprint_Engineer_Get_Cd_Time_Res {
      /// <summary>
      /// Both lists are readonly and created with the object, so they are never null. On
      /// deserialization protobuf-net adds decoded elements to the existing list. Merging bytes
      /// into an instance that already holds entries therefore appends to those entries instead of
      /// replacing them.
      /// </summary>
      private readonly global::System.Collections.Generic.List<rennotia.Ship_Blueprint_Engineer> _shipBlueprintEngineerList = new global::System.Collections.Generic.List<rennotia.Ship_Blueprint_Engineer>();
      private readonly global::System.Collections.Generic.List<Ship_Blueprint_Engineer_Get_Cd_Time_Res.Player_Draw_Info> _playerDrawInfoList = new global::System.Collections.Generic.List<Ship_Blueprint_Engineer_Get_Cd_Time_Res.Player_Draw_Info>();
      /// <summary>
      /// The nested element type has its own tag space, so its tags 1 and 2 do not clash with the
      /// outer tags. Each element goes on the wire as one length-delimited record under the outer
      /// tag 3.
      /// </summary>
      [global::ProtoBuf.ProtoContractAttribute(Name=@"Player_Draw_Info")]
      [global::System.Serializable]
      public class Player_Draw_Info {
          private string _admiralName;
          private int _itemId;
          /// <summary>
          /// A string with DataFormat.Default is written as UTF-8 bytes prefixed by their length.
          /// For tag 1 the key byte is (1&lt;&lt;3)|2 = 10, followed by the byte count and then the
          /// text.
          /// </summary>
          [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
          public string admiralName
          {
            get { return _admiralName; }
            set { _admiralName = value; }
          }
          /// <summary>
          /// The value is written as a varint under key byte (2&lt;&lt;3)|0 = 16. Under
          /// TwosComplement a negative id costs ten bytes, while a value from 0 to 127 fits in one.
          /// </summary>
          [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int itemId
          {
            get { return _itemId; }
            set { _itemId = value; }
          }
      }
  
      private int _errorCode;
      /// <summary>
      /// With IsRequired the value is written even when it is 0, so the receiver always gets an
      /// explicit error code. Example: 0 encodes as 0x08 0x00, and 300 encodes as 0x08 0xAC 0x02. A
      /// negative code takes ten varint bytes because TwosComplement does not use ZigZag encoding.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int errorCode
      {
        get { return _errorCode; }
        set { _errorCode = value; }
      }
      /// <summary>
      /// Without IsPacked, each engineer is written as a separate tag-2 record: key byte 0x12, then
      /// its length, then its bytes. An empty list writes nothing, so the receiver cannot tell an
      /// empty list from a missing one and ends up with an empty list either way.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"shipBlueprintEngineerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<rennotia.Ship_Blueprint_Engineer> shipBlueprintEngineerList
      {
        get { return _shipBlueprintEngineerList; }
      }
  	
      /// <summary>
      /// Elements are written and read back in list order, so index positions survive the round
      /// trip.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"playerDrawInfoList", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res.Player_Draw_Info> playerDrawInfoList
      {
        get { return _playerDrawInfoList; }
      }
    }
  
    /// <summary>
    /// This request has a single required string. The backing field has no initializer, so
    /// admiralName stays null until a caller assigns it.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"Check_Player_Name_Req")]
    [global::System.Serializable]
    public class Check_Player_Name_Req {
      private string _admiralName;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string admiralName
      {
        get { return _admiralName; }
        set { _admiralName = value; }
      }
    }
  
    /// <summary>
    /// Only errorCode is required. Every other member is optional and costs no bytes while it holds
    /// its default.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"Evolution_Flush_Place_Res")]
    [global::System.Serializable]
    public class Evolution_Flush_Place_Res {
      private int _errorCode;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int errorCode
      {
        get { return _errorCode; }
        set { _errorCode = value; }
      }
      /// <summary>
      /// The initializer (int)0 and DefaultValue((int)0) must agree. If the initializer became 1
      /// while DefaultValue stayed 0, a sender holding 0 would skip the field, and the receiver
      /// would read 1 instead.
      /// </summary>
      private int _flushType = (int)0;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"flushType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)0)]
      public int flushType
      {
        get { return _flushType; }
        set { _flushType = value; }
      }
      /// <summary>
      /// default(int) is 0, the same default written as (int)0 on other members. The two spellings
      /// behave identically.
      /// </summary>
      private int _consumeIngot = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"consumeIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int consumeIngot
      {
        get { return _consumeIngot; }
        set { _consumeIngot = value; }
      }
      private int _consumeStrength = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"consumeStrength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int consumeStrength
      {
        get { return _consumeStrength; }
        set { _consumeStrength = value; }
      }
      /// <summary>
      /// The ids are not packed, so each one gets its own key byte (5&lt;&lt;3)|0 = 40 plus a
      /// varint. Example: ids 1, 2, 3 take six bytes: 40 1 40 2 40 3.
      /// </summary>
      private readonly global::System.Collections.Generic.List<int> _placeIds = new global::System.Collections.Generic.List<int>();
      [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"placeIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public List<int> placeIds
      {
        get { return _placeIds; }
      }
  	
      /// <summary>
      /// Because this field is optional with default 0, a level of 0 is never sent. A receiver
      /// cannot distinguish 0 from absent.
      /// </summary>
      private int _newLevel = (int)0;
      [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"newLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)0)]
      public int newLevel
      {
        get { return _newLevel; }
        set { _newLevel = value; }
      }
      /// <summary>
      /// Follows the same omit-on-default rule as newLevel. A nonzero value is written under key
      /// byte (7&lt;&lt;3)|0 = 56.
      /// </summary>
      private int _requiredDegree = (int)0;
      [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"requiredDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)0)]
      public int requiredDegree
      {
        get { return _requiredDegree; }
        set { _requiredDegree = value; }
      }
    }
  
    /// <summary>
    /// The response pairs a required error code with a repeated list of Item_Pack messages. Each
    /// list element is serialized as a nested length-delimited record.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"Pack_From_Temp_To_Other_Res")]
    [global::System.Serializable]
    public class Pack_From_Temp_To_Other_Res {
      private int _errorCode;
      /// <summary>
      /// The list is readonly and always present, and decoded elements are appended to it as with
      /// the other repeated fields.
      /// </summary>
      private readonly global::System.Collections.Generic.List<Item_Pack> _itemPackList = new global::System.Collections.Generic.List<Item_Pack>();
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int errorCode
      {
        get { return _errorCode; }
        set { _errorCode = value; }
      }
      /// <summary>
      /// An empty itemPackList writes no bytes at all; only errorCode is then on the wire.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"itemPackList", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<Item_Pack> itemPackList
      {
        get { return _itemPackList; }
      }
    }
  
    /// <summary>
    /// The class has no members, so it serializes to zero bytes. Decoding any empty payload as this
    /// type yields a fresh instance.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"C2GS_Grant_ReceiveMoney_Req")]
    [global::System.Serializable]
    public class C2GS_Grant_ReceiveMoney_Req {
    }
  
    /// <summary>
    /// The response has one required field and eleven optional ones on tags 2 through 12. Only
    /// optional values that differ from their defaults add bytes, so a reply holding only errorCode
    /// 0 is two bytes.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"GS2C_Technology_Accelerate_Res")]
    [global::System.Serializable]
    public class GS2C_Technology_Accelerate_Res {
      private int _errorCode;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int errorCode
      {
        get { return _errorCode; }
        set { _errorCode = value; }
      }
      private int _technologyTypeId = (int)0;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"technologyTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)0)]
      public int technologyTypeId
      {
        get { return _technologyTypeId; }
        set { _technologyTypeId = value; }
      }
      private int _technologyDegree = (int)0;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"technologyDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)0)]
      public int technologyDegree
      {
        get { return _technologyDegree; }
        set { _technologyDegree = value; }
      }
      private int _accelerateType = (int)0;
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"accelerateType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)0)]
      public int accelerateType
      {
        get { return _accelerateType; }
        set { _accelerateType = value; }
      }
      /// <summary>
      /// default(int) as initializer and DefaultValue keeps the pair consistent, so an unsent value
      /// reads back as 0.
      /// </summary>
      private int _consumeData = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"consumeData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int consumeData
      {
        get { return _consumeData; }
        set { _consumeData = value; }
      }
      private int _getData = (int)0;
      [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"getData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)0)]
      public int getData
      {
        get { return _getData; }
        set { _getData = value; }
      }
      /// <summary>
      /// A bool with DataFormat.Default is a varint under key byte (7&lt;&lt;3)|0 = 56. true is
      /// sent as 56 1, and false is omitted because it equals the default.
      /// </summary>
      private bool _isMaxDegree = default(bool);
      [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"isMaxDegree", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isMaxDegree
      {
        get { return _isMaxDegree; }
        set { _isMaxDegree = value; }
      }
      /// <summary>
      /// The long is a varint carrying seven bits per byte. A value that fits in 35 bits takes five
      /// bytes, and larger values grow by one byte per seven bits, up to ten.
      /// </summary>
      private long _studyStart = (long)0;
      [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"studyStart", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((long)0)]
      public long studyStart
      {
        get { return _studyStart; }
        set { _studyStart = value; }
      }
      private int _studySpeedPoint = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"studySpeedPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int studySpeedPoint
      {
        get { return _studySpeedPoint; }
        set { _studySpeedPoint = value; }
      }
      private int _studySpeedSecond = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"studySpeedSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int studySpeedSecond
      {
        get { return _studySpeedSecond; }
        set { _studySpeedSecond = value; }
      }
      private int _studyPoints = (int)0;
      [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"studyPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)0)]
      public int studyPoints
      {
        get { return _studyPoints; }
        set { _studyPoints = value; }
      }
      /// <summary>
      /// Tag 12 still uses a one-byte key, (12&lt;&lt;3)|0 = 96, because every tag from 1 to 15
      /// fits in a single key byte.
      /// </summary>
      private int _technologyCurrentDegree = (int)0;
      [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = false, Name=@"technologyCurrentDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)0)]
      public int technologyCurrentDegree
      {
        get { return _technologyCurrentDegree; }
        set { _technologyCurrentDegree = value; }
      }
    }
  
    /// <summary>
    /// The response carries only a required error code, so it always encodes as two or more bytes.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"LS2C_Create_Account_Res")]
    [global::System.Serializable]
    public class LS2C_Create_Account_Res {
      private int _errorCode;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int errorCode
      {
        get { return _errorCode; }
        set { _errorCode = value; }
      }
    }
  
    /// <summary>
    /// The response has one required errorCode and ten optional fields on tags 2 through 11: nine
    /// ints and one bool. Any optional field left at 0 or false is absent on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"GS2C_TaskDaily_GetRandom_Res")]
    [global::System.Serializable]
    public class GS2C_TaskDaily_GetRandom_Res {
      private int _errorCode;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int errorCode
      {
        get { return _errorCode; }
        set { _errorCode = value; }
      }
      private int _maxNumber = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"maxNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int maxNumber
      {
        get { return _maxNumber; }
        set { _maxNumber = value; }
      }
      private int _acceptNumber = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"acceptNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int acceptNumber
      {
        get { return _acceptNumber; }
        set { _acceptNumber = value; }
      }
      private int _completedNumber = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"completedNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int completedNumber
      {
        get { return _completedNumber; }
        set { _completedNumber = value; }
      }
      /// <summary>
      /// Here the initializer is spelled (int)0 and other members use default(int). Both are 0, so
      /// the omit-on-default pairing is the same.
      /// </summary>
      private int _taskId = (int)0;
      [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue((int)0)]
      public int taskId
      {
        get { return _taskId; }
        set { _taskId = value; }
      }
      private int _randomPercent = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"randomPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int randomPercent
      {
        get { return _randomPercent; }
        set { _randomPercent = value; }
      }
      /// <summary>
      /// isReward is written only when true, as varint 1 under key byte 56.
      /// </summary>
      private bool _isReward = default(bool);
      [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"isReward", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isReward
      {
        get { return _isReward; }
        set { _isReward = value; }
      }
      private int _rewardMoney = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"rewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int rewardMoney
      {
        get { return _rewardMoney; }
        set { _rewardMoney = value; }
      }
      private int _rewardExp = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"rewardExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int rewardExp
      {
        get { return _rewardExp; }
        set { _rewardExp = value; }
      }
      private int _rewardOil = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"rewardOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int rewardOil
      {
        get { return _rewardOil; }
        set { _rewardOil = value; }
      }
      private int _rewardIngot = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = false, Name=@"rewardIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int rewardIngot
      {
        get { return _rewardIngot; }
        set { _rewardIngot = value; }
      }
    }
  
    /// <summary>
    /// Both ids are required, so both are written even when 0. Example: accountID 5 and serverID 2
    /// encode as 08 05 10 02, four bytes.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"C2LS_Confirm_Server_Req")]
    [global::System.Serializable]
    public class C2LS_Confirm_Server_Req {
      private int _accountID;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"accountID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int accountID
      {
        get { return _accountID; }
        set { _accountID = value; }
      }
      private int _serverID;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int serverID
      {
        get { return _serverID; }
        set { _serverID = value; }
      }
    }
  
    /// <summary>
    /// requestTime is a required varint long, so it is always sent. clientAction is a repeated
    /// string whose entries go out as separate length-delimited records under key byte 0x12, in
    /// list order.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"C2GS_Statistics_Client_Req")]
    [global::System.Serializable]
    public class C2GS_Statistics_Client_Req {
      private long _requestTime;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"requestTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long requestTime
      {
        get { return _requestTime; }
        set { _requestTime = value; }
      }
      /// <summary>
      /// The readonly list starts empty. On decode the strings are appended in the order they
      /// arrive.
      /// </summary>
      private readonly global::System.Collections.Generic.List<string> _clientAction = new global::System.Collections.Generic.List<string>();
      [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"clientAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<string> clientAction
      {
        get { return _clientAction; }
      }
    }
  
    /// <summary>
    /// One ranking entry, with four required fields and two optional ones. The same type serves as
    /// a list element and as the standalone myRankDetail in the rank list response.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"Rank_Detail")]
    [global::System.Serializable]
    public class Rank_Detail {
      private int _rankID;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"rankID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rankID
      {
        get { return _rankID; }
        set { _rankID = value; }
      }
      private int _roleID;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int roleID
      {
        get { return _roleID; }
        set { _roleID = value; }
      }
      private string _admiralName;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string admiralName
      {
        get { return _admiralName; }
        set { _admiralName = value; }
      }
      /// <summary>
      /// rankValue1 is required and is written even when 0.
      /// </summary>
      private int _rankValue1;
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"rankValue1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rankValue1
      {
        get { return _rankValue1; }
        set { _rankValue1 = value; }
      }
      /// <summary>
      /// rankValue2 is optional with default 0, so a 0 here is dropped, unlike rankValue1.
      /// </summary>
      private int _rankValue2 = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"rankValue2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int rankValue2
      {
        get { return _rankValue2; }
        set { _rankValue2 = value; }
      }
      private int _deviceModel = default(int);
      [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int deviceModel
      {
        get { return _deviceModel; }
        set { _deviceModel = value; }
      }
    }
  
    /// <summary>
    /// Every member except the rankDetail list is required, so each scalar is written even at 0.
    /// isHaveReward is an int on the wire and carries any integer value, not only 0 and 1.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"GS2C_Rank_List_Res")]
    [global::System.Serializable]
    public class GS2C_Rank_List_Res {
      private int _errorCode;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int errorCode
      {
        get { return _errorCode; }
        set { _errorCode = value; }
      }
      private int _rankType;
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rankType
      {
        get { return _rankType; }
        set { _rankType = value; }
      }
      /// <summary>
      /// Entries keep their list order on the wire. Decoding into an instance that already has
      /// entries appends the new ones after them.
      /// </summary>
      private readonly global::System.Collections.Generic.List<Rank_Detail> _rankDetail = new global::System.Collections.Generic.List<Rank_Detail>();
      [global::ProtoBuf.ProtoMemberAttribute(3, Name=@"rankDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<Rank_Detail> rankDetail
      {
        get { return _rankDetail; }
      }
  	
      private int _myRank;
      [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"myRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int myRank
      {
        get { return _myRank; }
        set { _myRank = value; }
      }
      private int _isHaveReward;
      [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"isHaveReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int isHaveReward
      {
        get { return _isHaveReward; }
        set { _isHaveReward = value; }
      }
      /// <summary>
      /// rewardMsg has no initializer and starts null until assigned.
      /// </summary>
      private string _rewardMsg;
      [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"rewardMsg", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string rewardMsg
      {
        get { return _rewardMsg; }
        set { _rewardMsg = value; }
      }
      private int _worshipLeftCount;
      [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"worshipLeftCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int worshipLeftCount
      {
        get { return _worshipLeftCount; }
        set { _worshipLeftCount = value; }
      }
      private int _worshipReceiveCount;
      [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name=@"worshipReceiveCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int worshipReceiveCount
      {
        get { return _worshipReceiveCount; }
        set { _worshipReceiveCount = value; }
      }
      private int _worshipStartCount;
      [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name=@"worshipStartCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int worshipStartCount
      {
        get { return _worshipStartCount; }
        set { _worshipStartCount = value; }
      }
      /// <summary>
      /// worshipTime is carried as a string, not a number. Any parsing of it happens outside these
      /// classes.
      /// </summary>
      private string _worshipTime;
      [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name=@"worshipTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string worshipTime
      {
        get { return _worshipTime; }
        set { _worshipTime = value; }
      }
      private int _worshipReceiveOld;
      [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name=@"worshipReceiveOld", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int worshipReceiveOld
      {
        get { return _worshipReceiveOld; }
        set { _worshipReceiveOld = value; }
      }
      /// <summary>
      /// The nested Rank_Detail is written as a length-delimited sub-message under key byte
      /// (12&lt;&lt;3)|2 = 98. The backing field starts null until assigned.
      /// </summary>
      private Rank_Detail _myRankDetail;
      [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = true, Name=@"myRankDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public Rank_Detail myRankDetail
      {
        get { return _myRankDetail; }
        set { _myRankDetail = value; }
      }
    }
  
    /// <summary>
    /// The response pairs a required error code with a repeated list of nested log entries. The
    /// nested class is declared between the two members, but only the tags 1 and 2 decide how they
    /// are encoded.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name=@"GS2C_Arena_Attacked_Log_Res")]
    [global::System.Serializable]
    public class GS2C_Arena_Attacked_Log_Res {
      private int _errorCode;
      [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int errorCode
      {
        get { return _errorCode; }
        set { _errorCode = value; }
      }
      private readonly global::System.Collections.Generic.List<GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log> _arenaAttackedLog = new global::System.Collections.Generic.List<GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log>();
      /// <summary>
      /// In each log entry only battleLogID is required. The other seven fields are optional, and
      /// each has an initializer equal to its DefaultValue.
      /// </summary>
      [global::ProtoBuf.ProtoContractAttribute(Name=@"Arena_Attacked_Log")]
      [global::System.Serializable]
      public class Arena_Attacked_Log {
          private int _battleLogID;
          /// <summary>
          /// Unlike the admiralName members elsewhere here, this one is optional and has an
          /// initializer matching its DefaultValue. An entry decoded without the field therefore
          /// reads back with that initializer instead of null.
          /// </summary>
          private string _admiralName = "";
          private bool _isWinner = default(bool);
          /// <summary>
          /// The initializer is (long)0 and the attribute uses default(long). These are the same
          /// value, so a 0 battleTime is omitted and restored as 0.
          /// </summary>
          private long _battleTime = (long)0;
          private int _rankNumLast = default(int);
          private int _rankNumNow = default(int);
          /// <summary>
          /// rankChange is a TwosComplement varint. A negative value costs ten bytes, where ZigZag
          /// encoding would need one or two.
          /// </summary>
          private int _rankChange = default(int);
          private int _deviceModel = default(int);
          [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"battleLogID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          public int battleLogID
          {
            get { return _battleLogID; }
            set { _battleLogID = value; }
          }
          [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
          public string admiralName
          {
            get { return _admiralName; }
            set { _admiralName = value; }
          }
          [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"isWinner", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
          public bool isWinner
          {
            get { return _isWinner; }
            set { _isWinner = value; }
          }
          [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"battleTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
          public long battleTime
          {
            get { return _battleTime; }
            set { _battleTime = value; }
          }
          [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"rankNumLast", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
          public int rankNumLast
          {
            get { return _rankNumLast; }
            set { _rankNumLast = value; }
          }
          [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"rankNumNow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
          public int rankNumNow
          {
            get { return _rankNumNow; }
            set { _rankNumNow = value; }
          }
          [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"rankChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
          public int rankChange
          {
            get { return _rankChange; }
            set { _rankChange = value; }
          }
          /// <summary>
          /// The entry's deviceModel is optional here. In Rank_Detail the matching field is also
          /// optional at tag 6, while here it sits at tag 8.
          /// </summary>
          [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
          public int deviceModel
          {
            get { return _deviceModel; }
            set { _deviceModel = value; }
          }
      }
  
      /// <summary>
      /// Log entries are written one record per element under key byte 0x12 and are read back in
      /// order. An empty list is sent as nothing.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"arenaAttackedLog", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public List<GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log> arenaAttackedLog
      {
        get { return _arenaAttackedLog; }
      }
    }
  	
  #endregion
}
