/*
 * Defines message classes that protobuf-net writes and reads by the tag numbers in their
 * ProtoMember attributes. Role_WarShip nests two sub-message types and holds three Item_Pack
 * lists, and Send_Role_Warship carries a list of Role_WarShip, so a single read fills the whole
 * tree from the outer message down. Required members are always emitted. Optional members are
 * omitted when they equal their DefaultValue, and when absent on read they keep their field
 * initializer. Collection members are get-only, so the serializer fills the list created at
 * construction instead of assigning a new one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace rennotia
{
  /// <summary>
  /// Only tag numbers and wire types reach the stream, while the Name strings serve schema naming.
  /// Renaming a property therefore keeps wire compatibility, but changing a tag number breaks it.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Send_Item_Pack")]
  public class Send_Item_Pack
  {
    /// <summary>
    /// IsRequired makes protobuf-net write tag 1 even when the value is 0. TwosComplement encodes
    /// it as a plain varint, so 0 costs two bytes (key 0x08, value 0x00), and any negative code
    /// costs ten value bytes because it is sign-extended to 64 bits.
    /// </summary>
    private int _reasonCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"reasonCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reasonCode
    {
      get { return _reasonCode; }
      set { _reasonCode = value; }
    }
    /// <summary>
    /// This list is readonly and get-only. On read, protobuf-net calls the getter and appends one
    /// Item_Pack for each occurrence of tag 2, so reading into an instance that already holds items
    /// adds to them rather than replacing them. An empty list writes nothing and reads back empty,
    /// not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Item_Pack> _itemPackList = new global::System.Collections.Generic.List<Item_Pack>();
    [global::ProtoBuf.ProtoMember(2, Name = @"itemPackList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Item_Pack> itemPackList
    {
      get { return _itemPackList; }
    }
  }

  /* 战舰数据结构 */
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Role_WarShip")]
  public class Role_WarShip
  {
    /// <summary>
    /// Both leading members are required, so tags 1 and 2 appear in every serialized Role_WarShip,
    /// including when their values are 0.
    /// </summary>
    private int _roleWarShipId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleWarShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roleWarShipId
    {
      get { return _roleWarShipId; }
      set { _roleWarShipId = value; }
    }
    private int _roleCurrentLife;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roleCurrentLife
    {
      get { return _roleCurrentLife; }
      set { _roleCurrentLife = value; }
    }
    /// <summary>
    /// Because this member is optional with DefaultValue 0, a value of 0 is never written. An
    /// absent tag 3 leaves the initializer's 0, so a receiver cannot tell "sent as 0" from "not
    /// sent".
    /// </summary>
    private int _evolutionLevel = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"evolutionLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int evolutionLevel
    {
      get { return _evolutionLevel; }
      set { _evolutionLevel = value; }
    }
    /// <summary>
    /// The initializer and DefaultValue must stay equal. protobuf-net skips writing -1, and when
    /// tag 4 is absent the reader keeps whatever the initializer set. If the initializer became 0
    /// while DefaultValue stayed -1, a sender's -1 would be dropped and arrive as 0.
    /// </summary>
    private int _generalListId = -1;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"generalListId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int generalListId
    {
      get { return _generalListId; }
      set { _generalListId = value; }
    }

    /// <summary>
    /// The nesting only scopes the C# name. On the wire this is a length-delimited sub-message
    /// under tag 5 of Role_WarShip, and its own tags 1 to 7 are numbered independently of the outer
    /// class.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Role_WarShip_Base")]
    public class Role_WarShip_Base
    {
      /// <summary>
      /// This member is written as a length-prefixed UTF-8 string under tag 1.
      /// </summary>
      private string _warShipName;

      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"warShipName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string warShipName
      {
        get { return _warShipName; }
        set { _warShipName = value; }
      }
      private int _warShipId;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"warShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int warShipId
      {
        get { return _warShipId; }
        set { _warShipId = value; }
      }
      private int _warShipTypeId;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"warShipTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int warShipTypeId
      {
        get { return _warShipTypeId; }
        set { _warShipTypeId = value; }
      }
      private int _warShipTon;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"warShipTon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int warShipTon
      {
        get { return _warShipTon; }
        set { _warShipTon = value; }
      }
      private int _warShipRank;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"warShipRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int warShipRank
      {
        get { return _warShipRank; }
        set { _warShipRank = value; }
      }
      private int _warShipExp;
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"warShipExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int warShipExp
      {
        get { return _warShipExp; }
        set { _warShipExp = value; }
      }
      /// <summary>
      /// Like evolutionLevel, this value is skipped when it is 0 and comes back as 0 when missing.
      /// </summary>
      private int _warShipNextExp = default(int);
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"warShipNextExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int warShipNextExp
      {
        get { return _warShipNextExp; }
        set { _warShipNextExp = value; }
      }
    }

    /// <summary>
    /// Every member here is optional, with an initializer and DefaultValue of -1. A freshly
    /// constructed instance therefore serializes to an empty sub-message, and a reader receiving
    /// one gets -1 in every stat. A stat the sender left at -1 cannot be told apart from one never
    /// sent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Role_WarShip_Property")]
    public class Role_WarShip_Property
    {
      /// <summary>
      /// Only -1 is suppressed. Any other negative value, such as -5, is written with ten value
      /// bytes, because TwosComplement sign-extends instead of zigzag-encoding.
      /// </summary>
      private int _maxSeaAttack = -1;

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"maxSeaAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int maxSeaAttack
      {
        get { return _maxSeaAttack; }
        set { _maxSeaAttack = value; }
      }

      private int _minSeaAttack = -1;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"minSeaAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int minSeaAttack
      {
        get { return _minSeaAttack; }
        set { _minSeaAttack = value; }
      }
      private int _maxSubmarineAttack = -1;
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"maxSubmarineAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int maxSubmarineAttack
      {
        get { return _maxSubmarineAttack; }
        set { _maxSubmarineAttack = value; }
      }
      private int _minSubmarineAttack = -1;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"minSubmarineAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int minSubmarineAttack
      {
        get { return _minSubmarineAttack; }
        set { _minSubmarineAttack = value; }
      }
      private int _warShipDefense = -1;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"warShipDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int warShipDefense
      {
        get { return _warShipDefense; }
        set { _warShipDefense = value; }
      }
      private int _skillAddition = -1;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"skillAddition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int skillAddition
      {
        get { return _skillAddition; }
        set { _skillAddition = value; }
      }
      private int _maxLife = -1;
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"maxLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int maxLife
      {
        get { return _maxLife; }
        set { _maxLife = value; }
      }
      private int _range = -1;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int range
      {
        get { return _range; }
        set { _range = value; }
      }
      /// <summary>
      /// Tags jump from 8 to 41. The gap is legal and only affects key size: tag 41 with the varint
      /// wire type gives key 41 × 8 = 328, which needs two varint bytes, while tags 1 to 15 fit in
      /// one.
      /// </summary>
      private int _hitRate = -1;
      [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name = @"hitRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int hitRate
      {
        get { return _hitRate; }
        set { _hitRate = value; }
      }
      private int _critRate = -1;
      [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name = @"critRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int critRate
      {
        get { return _critRate; }
        set { _critRate = value; }
      }
      private int _dodgeRate = -1;
      [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name = @"dodgeRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int dodgeRate
      {
        get { return _dodgeRate; }
        set { _dodgeRate = value; }
      }
      private int _fillSpeed = -1;
      [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name = @"fillSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(-1)]
      public int fillSpeed
      {
        get { return _fillSpeed; }
        set { _fillSpeed = value; }
      }
    }

    /// <summary>
    /// Null matches DefaultValue, so nothing is written for it. A message without tag 5
    /// deserializes with this still null, so readers of roleWarShipBase must handle null. When tag
    /// 5 is present, protobuf-net creates the nested object and fills it.
    /// </summary>
    private Role_WarShip_Base _roleWarShipBase = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"roleWarShipBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Role_WarShip_Base roleWarShipBase
    {
      get { return _roleWarShipBase; }
      set { _roleWarShipBase = value; }
    }

    /// <summary>
    /// The same null rule as roleWarShipBase applies here. Once the object is created, any stat the
    /// sender left at -1 stays -1.
    /// </summary>
    private Role_WarShip_Property _roleWarShipProperty = null;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"roleWarShipProperty", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Role_WarShip_Property roleWarShipProperty
    {
      get { return _roleWarShipProperty; }
      set { _roleWarShipProperty = value; }
    }

    /// <summary>
    /// The equipment and doctrine lists both hold Item_Pack and differ only by tag, 7 versus 8.
    /// Swapping those numbers on one side would silently move entries from one list to the other.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Item_Pack> _roleWarShipEquipmentList = new global::System.Collections.Generic.List<Item_Pack>();
    [global::ProtoBuf.ProtoMember(7, Name = @"roleWarShipEquipmentList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Item_Pack> roleWarShipEquipmentList
    {
      get { return _roleWarShipEquipmentList; }
    }

    private readonly global::System.Collections.Generic.List<Item_Pack> _roleWarShipDoctrineList = new global::System.Collections.Generic.List<Item_Pack>();
    [global::ProtoBuf.ProtoMember(8, Name = @"roleWarShipDoctrineList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Item_Pack> roleWarShipDoctrineList
    {
      get { return _roleWarShipDoctrineList; }
    }
  }

  /// <summary>
  /// 获取战舰信息
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Send_Role_Warship")]
  public class Send_Role_Warship
  {
    private int _reasonCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"reasonCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reasonCode
    {
      get { return _reasonCode; }
      set { _reasonCode = value; }
    }
    /// <summary>
    /// Each Role_WarShip is written as its own length-delimited entry under tag 2. Order is kept on
    /// read, so index positions match the sender's list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Role_WarShip> _roleWarShipList = new global::System.Collections.Generic.List<Role_WarShip>();
    [global::ProtoBuf.ProtoMember(2, Name = @"roleWarShipList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Role_WarShip> roleWarShipList
    {
      get { return _roleWarShipList; }
    }
  }

  /// <summary>
  /// The message has a single required int. Even a roleId of 0 is sent, giving the two-byte payload
  /// 0x08 0x00.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Arena_Ranking_Top_Req")]
  public class C2GS_Arena_Ranking_Top_Req
  {
      private int _roleId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int roleId
      {
          get { return _roleId; }
          set { _roleId = value; }
      }
  }

  /// <summary>
  /// This is the same single-required-int shape as C2GS_Arena_Ranking_Top_Req, with copyId under
  /// tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Raid_GetStatus_Req")]
  public class C2GS_Raid_GetStatus_Req
  {
      private int _copyId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int copyId
      {
          get { return _copyId; }
          set { _copyId = value; }
      }
  }

  /// <summary>
  /// errorCode is required under tag 1, and tasks is a get-only list under tag 2 that is appended
  /// to on read, just like itemPackList in Send_Item_Pack.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_TaskDaily_GetList_Res")]
  public class GS2C_TaskDaily_GetList_Res
  {
      private int _errorCode;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int errorCode
      {
          get { return _errorCode; }
          set { _errorCode = value; }
      }
      private readonly global::System.Collections.Generic.List<TaskDailyInfo> _tasks = new global::System.Collections.Generic.List<TaskDailyInfo>();
      [global::ProtoBuf.ProtoMember(2, Name = @"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<TaskDailyInfo> tasks
      {
          get { return _tasks; }
      }

      /// <summary>
      /// All three fields are optional with default 0, so an entry whose values are all 0
      /// serializes to an empty sub-message. That entry is still written as tag 2 with length 0, so
      /// the number of tasks survives the round trip.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TaskDailyInfo")]
      public class TaskDailyInfo
      {
          private int _taskId = default(int);
          [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          [global::System.ComponentModel.DefaultValue(default(int))]
          public int taskId
          {
              get { return _taskId; }
              set { _taskId = value; }
          }
          /// <summary>
          /// The range of this value is not enforced anywhere in the class. Any int, including
          /// negatives, round-trips unchanged, with negatives costing ten value bytes.
          /// </summary>
          private int _beginPercent = default(int);
          [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"beginPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          [global::System.ComponentModel.DefaultValue(default(int))]
          public int beginPercent
          {
              get { return _beginPercent; }
              set { _beginPercent = value; }
          }
          private int _percent = default(int);
          [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
          [global::System.ComponentModel.DefaultValue(default(int))]
          public int percent
          {
              get { return _percent; }
              set { _percent = value; }
          }
      }
  }

    /// <summary>
    /// The message has one required id under tag 1, so an id of 0 is still transmitted.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_ItemMall_Buy_Req")]
    public class C2GS_ItemMall_Buy_Req
    {
        private int _id;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
    }

  /// <summary>
  /// Both members are required, so a request always carries tags 1 and 2, even when either value is
  /// 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Skill_Change_Req")]
  public class C2GS_Skill_Change_Req
  {

    private int _roleId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
    private int _skillId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillId
    {
      get { return _skillId; }
      set { _skillId = value; }
    }
  }

  /// <summary>
  /// loginDay is required and always written, including 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Receive_Login_Package_Req")]
  public class C2GS_Receive_Login_Package_Req
  {

    private int _loginDay;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"loginDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int loginDay
    {
      get { return _loginDay; }
      set { _loginDay = value; }
    }
  }


  /// <summary>
  /// This class mixes a required errorCode with optional members. A loginPackageReceiveDay of 0 and
  /// a loginPackageIsReceive of false are omitted on write and come back as 0 and false.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Login_Package_List_Res")]
  public class GS2C_Login_Package_List_Res
  {

    private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }

    private int _loginPackageReceiveDay = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"loginPackageReceiveDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int loginPackageReceiveDay
		{
			get { return _loginPackageReceiveDay; }
			set { _loginPackageReceiveDay = value; }
		}

		/// <summary>
		/// A bool is written as a one-byte varint 1 when true. false equals DefaultValue and is
		/// skipped, so a missing tag 3 reads as false.
		/// </summary>
		private bool _loginPackageIsReceive = default(bool);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"loginPackageIsReceive", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool loginPackageIsReceive
		{
			get { return _loginPackageIsReceive; }
			set { _loginPackageIsReceive = value; }
		}

		/// <summary>
		/// packageItems follows the same get-only append rule as the other lists: an empty list
		/// sends nothing and reads back empty.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Package_Items> _packageItems = new global::System.Collections.Generic.List<Package_Items>();
		[global::ProtoBuf.ProtoMember(4, Name = @"packageItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Package_Items> packageItems
		{
			get { return _packageItems; }
		}

  }

  /// <summary>
  /// This class is built like GS2C_TaskDaily_GetList_Res, with a required errorCode at tag 1 and a
  /// get-only list at tag 2 that is appended to on read.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Vip_Get_List_Res")]
  public class GS2C_Vip_Get_List_Res
  {

    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }

    private readonly global::System.Collections.Generic.List<BI_Vip_Mes> _vips = new global::System.Collections.Generic.List<BI_Vip_Mes>();
      [global::ProtoBuf.ProtoMember(2, Name = @"vips", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<BI_Vip_Mes> vips
      {
          get { return _vips; }
      }
  }

  /// <summary>
  /// roleId is required and always written under tag 1, including 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Reconnection_Req")]
  public class C2GS_Reconnection_Req
  {
		private int _roleId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}
  }

  /// <summary>
  /// With no members, this class serializes to a zero-length payload, and reading one just yields a
  /// new instance.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Player_Beginners_Req")]
  public class C2GS_Player_Beginners_Req
  {

  }

  /// <summary>
  /// This class has the same empty form as C2GS_Player_Beginners_Req, so it carries no fields on
  /// the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_PortContend_Enter_Req")]
  public class C2GS_PortContend_Enter_Req
  {
    
  }

}
