/*
 * Defines protobuf-net message contracts: plain data classes whose properties each map to one
 * numbered protocol-buffers field, with no logic beyond get and set. A serializer reads the
 * ProtoContract and ProtoMember attributes to write and read these objects. The tag numbers, not
 * the property names or their order in the class, fix the wire layout, so renumbering a tag breaks
 * compatibility with whoever sends or reads the same message. Title_Reward and the nested classes
 * serve as element types of repeated fields, so a whole reply decodes as one object graph. The
 * objects share no state and need no call order; the serializer or the caller's setters fill them
 * before use.
 */
namespace rennotia
{
  /// <summary>
  /// Element type of the titleRewards list in the port-contend reply below. The first three members
  /// are required, so the serializer writes them on every pass even when they hold 0 or an empty
  /// value; only rewardHonour can be left off the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Title_Reward")]
  public class Title_Reward
  {
    private int _titleType;
    /// <summary>
    /// TwosComplement encodes the int as a plain varint. Small non-negative values take one or two
    /// bytes, while any negative titleType takes ten, because the value is sign-extended to 64 bits
    /// before encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"titleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int titleType
    {
      get { return _titleType; }
      set { _titleType = value; }
    }
    /// <summary>
    /// Starts as null, unlike the optional strings later in this file, which start as empty
    /// strings. As a required member it has no declared default to fall back on, so callers should
    /// set it before serializing.
    /// </summary>
    private string _titleName;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"titleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string titleName
    {
      get { return _titleName; }
      set { _titleName = value; }
    }
    private int _rewardIngot;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rewardIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardIngot
    {
      get { return _rewardIngot; }
      set { _rewardIngot = value; }
    }
    /// <summary>
    /// The field initializer and the DefaultValue attribute must agree. The serializer skips
    /// writing the value while it equals 0, and a reader that finds tag 4 absent keeps the
    /// initializer's 0, so both sides end up with the same number. If only one of the two changed,
    /// an omitted field would read back as a different value than was set.
    /// </summary>
    private int _rewardHonour = (int)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardHonour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int rewardHonour
    {
      get { return _rewardHonour; }
      set { _rewardHonour = value; }
    }
  }
  
  /// <summary>
  /// Only errorCode at tag 1 is required. Every other scalar is optional with a 0 or false default,
  /// so a reply that carries nothing but an error code still decodes into a complete object, with
  /// every other member at its default.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_PortContend_Get_Contend_Reward_Res")]
  public class GS2C_PortContend_Get_Contend_Reward_Res
  {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Optional here with default 0, whereas the seaId in Ship_Blueprint_Engineer_Get_Cd_Time_Req
    /// is required. A seaId of 0 is therefore never written in this reply and cannot be told apart
    /// from an absent one.
    /// </summary>
    private int _seaId = (int)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"seaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int seaId
    {
      get { return _seaId; }
      set { _seaId = value; }
    }
    private int _winCampId = (int)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"winCampId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int winCampId
    {
      get { return _winCampId; }
      set { _winCampId = value; }
    }
    private int _failCampId = (int)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"failCampId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int failCampId
    {
      get { return _failCampId; }
      set { _failCampId = value; }
    }
    /// <summary>
    /// Two parallel totals at tags 5 and 6. Each one is omitted on its own when it is 0, so either
    /// can arrive without the other.
    /// </summary>
    private int _alliesTotalFraction = (int)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"alliesTotalFraction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int alliesTotalFraction
    {
      get { return _alliesTotalFraction; }
      set { _alliesTotalFraction = value; }
    }
    private int _axisTotalFraction = (int)0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"axisTotalFraction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int axisTotalFraction
    {
      get { return _axisTotalFraction; }
      set { _axisTotalFraction = value; }
    }
    /// <summary>
    /// A bool in the Default data format is written as a one-byte varint. Under DefaultValue(false)
    /// it is written only when true; a reader that sees no tag 7 keeps false.
    /// </summary>
    private bool _isChangeCamp = (bool)false;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"isChangeCamp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue((bool)false)]
    public bool isChangeCamp
    {
      get { return _isChangeCamp; }
      set { _isChangeCamp = value; }
    }
    /// <summary>
    /// Getter-only list created once per instance. The serializer appends decoded elements to this
    /// existing list instead of replacing it, so decoding into an object that already holds items
    /// keeps the old items in front of the new ones. An empty list writes nothing to the wire.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.BI_PortContend_Reward_Mes> _rewardTop = new global::System.Collections.Generic.List<rennotia.BI_PortContend_Reward_Mes>();
    [global::ProtoBuf.ProtoMember(8, Name=@"rewardTop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.BI_PortContend_Reward_Mes> rewardTop
    {
      get { return _rewardTop; }
    }
  
    /// <summary>
    /// Each Title_Reward is written as its own length-delimited entry under tag 9, and entries keep
    /// their order. Duplicates are not merged.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.Title_Reward> _titleRewards = new global::System.Collections.Generic.List<rennotia.Title_Reward>();
    [global::ProtoBuf.ProtoMember(9, Name=@"titleRewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.Title_Reward> titleRewards
    {
      get { return _titleRewards; }
    }
  }
  
  /// <summary>
  /// Has no members, so an instance serializes to zero bytes. Only its type carries meaning, and
  /// any request data would need new tagged members here.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Task_GetAccept_Req")]
  public class C2GS_Task_GetAccept_Req
  {
  }
  
  /// <summary>
  /// Pairs the required errorCode with a repeated Defense_Team field. An empty team list simply
  /// writes no tag-2 entries, and after decoding it cannot be told apart from a list the sender
  /// never filled.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Port_Defense_Remove_Member_Res")]
  public class GS2C_Port_Defense_Remove_Member_Res
  {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Read-only list reference, filled in place by the serializer, which appends to it as with the
    /// other getter-only lists in this file.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.Defense_Team> _defenseTeam = new global::System.Collections.Generic.List<rennotia.Defense_Team>();
    [global::ProtoBuf.ProtoMember(2, Name=@"defenseTeam", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.Defense_Team> defenseTeam
    {
      get { return _defenseTeam; }
    }
  }
  
  /// <summary>
  /// Reply whose payload is a list of PayGoodInfo entries. The nested class is declared inside this
  /// one, so its full name includes GS2C_Pay_Get_Goods_Res.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pay_Get_Goods_Res")]
  public class GS2C_Pay_Get_Goods_Res
  {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  
    /// <summary>
    /// Each element is encoded as a nested message under tag 2. Entries keep the order in which the
    /// sender added them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo> _goods = new global::System.Collections.Generic.List<rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo>();
    [global::ProtoBuf.ProtoMember(2, Name=@"goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo> goods
    {
      get { return _goods; }
    }
  
    /// <summary>
    /// One purchasable entry. id, name, amount and virtualAmount are required. The rebate, handsel
    /// and payTime members are optional and drop out of the encoding while they hold their
    /// defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PayGoodInfo")]
    public class PayGoodInfo
    {
      /// <summary>
      /// A long with TwosComplement is encoded as a varint that covers the full 64-bit range. The
      /// value is not truncated to 32 bits.
      /// </summary>
      private long _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long id
      {
        get { return _id; }
        set { _id = value; }
      }
      private string _name;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      /// <summary>
      /// Optional strings start as an empty string and carry the same DefaultValue. An empty
      /// summary is left off the wire, and a missing one reads back as an empty string rather than
      /// null.
      /// </summary>
      private string _summary = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"summary", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string summary
      {
        get { return _summary; }
        set { _summary = value; }
      }
      /// <summary>
      /// Required even when 0. Compare rebateAmount below, which is optional and omitted at 0.
      /// </summary>
      private int _amount;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int amount
      {
        get { return _amount; }
        set { _amount = value; }
      }
      private int _rebateAmount = (int)0;
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rebateAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int rebateAmount
      {
        get { return _rebateAmount; }
        set { _rebateAmount = value; }
      }
      /// <summary>
      /// amountUnit defaults to 0 and is omitted at that value. The class itself gives 0 no meaning
      /// beyond being the default.
      /// </summary>
      private int _amountUnit = (int)0;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"amountUnit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int amountUnit
      {
        get { return _amountUnit; }
        set { _amountUnit = value; }
      }
      /// <summary>
      /// Required, unlike its neighbours at tags 5, 6 and 8, so it appears in every encoded entry.
      /// </summary>
      private int _virtualAmount;
      [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"virtualAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int virtualAmount
      {
        get { return _virtualAmount; }
        set { _virtualAmount = value; }
      }
      /// <summary>
      /// Times travel as plain strings, and nothing in this class parses or checks them. Their
      /// format is whatever the sender writes.
      /// </summary>
      private string _payTime = "";
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"payTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string payTime
      {
        get { return _payTime; }
        set { _payTime = value; }
      }
      /// <summary>
      /// Sits between tags 8 and 10 in the class. The serializer works from the tag number, so
      /// where the list is declared does not change the encoding.
      /// </summary>
      private readonly global::System.Collections.Generic.List<rennotia.BI_Pay_HandselResources_Mes> _handselResourcesArray = new global::System.Collections.Generic.List<rennotia.BI_Pay_HandselResources_Mes>();
      [global::ProtoBuf.ProtoMember(9, Name=@"handselResourcesArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<rennotia.BI_Pay_HandselResources_Mes> handselResourcesArray
      {
        get { return _handselResourcesArray; }
      }
    
      /// <summary>
      /// The rebate and handsel windows are four independent optional strings at tags 10 to 13. Any
      /// subset can be present, and nothing here requires a begin time to come with an end time.
      /// </summary>
      private string _rebateBeginTime = "";
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"rebateBeginTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string rebateBeginTime
      {
        get { return _rebateBeginTime; }
        set { _rebateBeginTime = value; }
      }
      private string _rebateEndTime = "";
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"rebateEndTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string rebateEndTime
      {
        get { return _rebateEndTime; }
        set { _rebateEndTime = value; }
      }
      private string _handselBeginTime = "";
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"handselBeginTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string handselBeginTime
      {
        get { return _handselBeginTime; }
        set { _handselBeginTime = value; }
      }
      private string _handselEndTime = "";
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"handselEndTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string handselEndTime
      {
        get { return _handselEndTime; }
        set { _handselEndTime = value; }
      }
    }
  }
  
  /// <summary>
  /// Every member after errorCode is optional with default 0. A failed exchange can therefore carry
  /// only the code and still decode, with every amount at 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Ingot_Exchange_Exchange_Res")]
  public class GS2C_Ingot_Exchange_Exchange_Res
  {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Omitted when 0, so a reader sees 0 both for a zero count and for a reply that left the field
    /// out.
    /// </summary>
    private int _exchangedNumber = (int)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exchangedNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int exchangedNumber
    {
      get { return _exchangedNumber; }
      set { _exchangedNumber = value; }
    }
    private int _consumeIngot = (int)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"consumeIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int consumeIngot
    {
      get { return _consumeIngot; }
      set { _consumeIngot = value; }
    }
    private int _getMoney = (int)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"getMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int getMoney
    {
      get { return _getMoney; }
      set { _getMoney = value; }
    }
    /// <summary>
    /// Separate from getMoney at tag 4. Each is encoded on its own and skipped independently when
    /// 0.
    /// </summary>
    private int _extraGetMoney = (int)0;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"extraGetMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int extraGetMoney
    {
      get { return _extraGetMoney; }
      set { _extraGetMoney = value; }
    }
  }
  
  /// <summary>
  /// Empty contract. An instance serializes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_ArmySoul_Buy_Map_Req")]
  public class C2GS_ArmySoul_Buy_Map_Req
  {
  }
  
  /// <summary>
  /// costIngot is optional with default 0, so a reply that costs nothing is just the required
  /// errorCode.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pk_Clear_CD_Res")]
  public class GS2C_Pk_Clear_CD_Res
  {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _costIngot = (int)0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"costIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int costIngot
    {
      get { return _costIngot; }
      set { _costIngot = value; }
    }
  }
  
  /// <summary>
  /// Empty contract, so its encoded form is zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_TreasureIsland_Initial_Req")]
  public class C2GS_TreasureIsland_Initial_Req
  {
  }
  
  /// <summary>
  /// Carries the required errorCode plus two repeated fields: the int list prizeId and the nested
  /// TreasureLog messages.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_TreasureIsland_Lottery_Res")]
  public class GS2C_TreasureIsland_Lottery_Res
  {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  
    /// <summary>
    /// A List&lt;int&gt; with no IsPacked setting, so each prize id is written as its own tag-2
    /// varint rather than as one packed block. Order and duplicates are kept as sent; for example,
    /// ids 5, 5, 9 come back as three entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _prizeId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"prizeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> prizeId
    {
      get { return _prizeId; }
    }
  
    /// <summary>
    /// Each TreasureLog is written as a nested message under tag 3, and the serializer appends to
    /// this list in place.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog> _treasureLogs = new global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog>();
    [global::ProtoBuf.ProtoMember(3, Name=@"treasureLogs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog> treasureLogs
    {
      get { return _treasureLogs; }
    }
  
    /// <summary>
    /// Both members are required ints, including itemName, which holds a number rather than text.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TreasureLog")]
    public class TreasureLog
    {
      private int _itemName;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemName", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int itemName
      {
        get { return _itemName; }
        set { _itemName = value; }
      }
      private int _itemNum;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int itemNum
      {
        get { return _itemNum; }
        set { _itemNum = value; }
      }
    }
  }
  
  /// <summary>
  /// Carries the required errorCode plus two independent repeated fields. Either list may arrive
  /// empty without affecting the other.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_TreasureIsland_Initial_Res")]
  public class GS2C_TreasureIsland_Initial_Res
  {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  
    /// <summary>
    /// Each Treasure_Dic entry is a nested message under tag 2. The serializer appends to this
    /// existing list rather than assigning a new one.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic> _treasureDics = new global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic>();
    [global::ProtoBuf.ProtoMember(2, Name=@"treasureDics", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic> treasureDics
    {
      get { return _treasureDics; }
    }
  
    private readonly global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global> _treasureGlobalLogs = new global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global>();
    [global::ProtoBuf.ProtoMember(3, Name=@"treasureGlobalLogs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global> treasureGlobalLogs
    {
      get { return _treasureGlobalLogs; }
    }
  
    /// <summary>
    /// Both members are required. roleName starts as null until it is set or decoded.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Treasure_Log_Global")]
    public class Treasure_Log_Global
    {
      private string _roleName;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string roleName
      {
        get { return _roleName; }
        set { _roleName = value; }
      }
      private int _hitPrizeId;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"hitPrizeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int hitPrizeId
      {
        get { return _hitPrizeId; }
        set { _hitPrizeId = value; }
      }
    }
    
    /// <summary>
    /// All four members are required, so every entry carries itemId, itemNum, prizePosition and
    /// quality, even when a value is 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Treasure_Dic")]
    public class Treasure_Dic
    {
      private int _itemId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int itemId
      {
        get { return _itemId; }
        set { _itemId = value; }
      }
      private int _itemNum;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int itemNum
      {
        get { return _itemNum; }
        set { _itemNum = value; }
      }
      private int _prizePosition;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"prizePosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int prizePosition
      {
        get { return _prizePosition; }
        set { _prizePosition = value; }
      }
      private int _quality;
      [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int quality
      {
        get { return _quality; }
        set { _quality = value; }
      }
    }
  }
  
  /// <summary>
  /// The only member is required, so seaId is written even when it is 0. This differs from the
  /// optional seaId in the port-contend reply.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ship_Blueprint_Engineer_Get_Cd_Time_Req")]
  public class Ship_Blueprint_Engineer_Get_Cd_Time_Req
  {
    private int _seaId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seaId
    {
      get { return _seaId; }
      set { _seaId = value; }
    }
  }
  
  /// <summary>
  /// errorCode is required. roleWarShipId, newLevel and needMoney are optional and fall back to
  /// their declared defaults when absent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Equipment_Reinforce_Calculate_Res")]
  public class Equipment_Reinforce_Calculate_Res
  {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Defaults to -1, not 0. The serializer omits the field only while it holds -1, so 0 is sent
    /// as a real value. Under TwosComplement, any other negative value would go out as a ten-byte
    /// varint.
    /// </summary>
    private int _roleWarShipId = (int)-1;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleWarShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)-1)]
    public int roleWarShipId
    {
      get { return _roleWarShipId; }
      set { _roleWarShipId = value; }
    }
    private int _newLevel = (int)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"newLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int newLevel
    {
      get { return _newLevel; }
      set { _newLevel = value; }
    }
    /// <summary>
    /// A 64-bit amount whose default is a long 0 literal. It is skipped when 0 and read back as 0
    /// when absent.
    /// </summary>
    private long _needMoney = (long)0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"needMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0)]
    public long needMoney
    {
      get { return _needMoney; }
      set { _needMoney = value; }
    }
  }
  
  /// <summary>
  /// Has no errorCode member. Its single required addIngot is written even when 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Gift_First_Pay_Res")]
  public class GS2C_Gift_First_Pay_Res
  {
    private int _addIngot;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"addIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addIngot
    {
      get { return _addIngot; }
      set { _addIngot = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Update_Role_Fleet_Name_Msg_Res")]
  public class GS2C_Update_Role_Fleet_Name_Msg_Res
  {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Required, so needIngot is written even when 0; the error code alone does not decide whether
    /// it appears.
    /// </summary>
    private int _needIngot;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"needIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int needIngot
    {
      get { return _needIngot; }
      set { _needIngot = value; }
    }
  }
  
  /// <summary>
  /// Declares tags 2 and 3 before tag 1. The wire layout follows the tag numbers, not the order of
  /// declaration, so moving members around in the class has no effect on the encoding.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Equipment_Reinforc_Calculate_Req")]
  public class Equipment_Reinforc_Calculate_Req
  {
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
    /// Uses the same -1 default as roleWarShipId in Equipment_Reinforce_Calculate_Res. In both
    /// classes, -1 is left off the wire and restored when the field is absent.
    /// </summary>
    private int _roleWarShipId = (int)-1;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleWarShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)-1)]
    public int roleWarShipId
    {
      get { return _roleWarShipId; }
      set { _roleWarShipId = value; }
    }
    /// <summary>
    /// Sent only when true; a reader that finds tag 4 missing sees false.
    /// </summary>
    private bool _isComposite = (bool)false;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isComposite", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue((bool)false)]
    public bool isComposite
    {
      get { return _isComposite; }
      set { _isComposite = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Login_Proof_New_Res")]
  public class LS2C_Login_Proof_New_Res
  {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// A byte array in the Default format is encoded as one length-delimited field. Under
    /// DefaultValue(null) it is skipped while null and stays null when the reader finds no tag 2.
    /// </summary>
    private byte[] _m2 = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"m2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public byte[] m2
    {
      get { return _m2; }
      set { _m2 = value; }
    }
    /// <summary>
    /// Optional with default 0, so an absent accountID and an account id of 0 decode identically.
    /// </summary>
    private int _accountID = (int)0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"accountID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int accountID
    {
      get { return _accountID; }
      set { _accountID = value; }
    }
    /// <summary>
    /// Required even though it follows two optional members. Tag 4 is written in every encoding,
    /// even when the value is 0.
    /// </summary>
    private int _invitationCode;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"invitationCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int invitationCode
    {
      get { return _invitationCode; }
      set { _invitationCode = value; }
    }
  
    /// <summary>
    /// Repeated nested LoginGameServer messages under tag 5. Entries are appended to this list in
    /// place during decoding.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.LS2C_Login_Proof_New_Res.LoginGameServer> _allGameList = new global::System.Collections.Generic.List<rennotia.LS2C_Login_Proof_New_Res.LoginGameServer>();
    [global::ProtoBuf.ProtoMember(5, Name=@"allGameList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.LS2C_Login_Proof_New_Res.LoginGameServer> allGameList
    {
      get { return _allGameList; }
    }
  
    /// <summary>
    /// Describes one entry in allGameList. Every member except port is required. ip is a plain
    /// string and is not validated here; port is an optional int, so an entry without one decodes
    /// with port 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LoginGameServer")]
    public class LoginGameServer
    {
      private int _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
      private string _name;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      private string _ip;
      [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"ip", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string ip
      {
        get { return _ip; }
        set { _ip = value; }
      }
      private int _port = (int)0;
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int port
      {
        get { return _port; }
        set { _port = value; }
      }
      /// <summary>
      /// loginState and recommendState are required ints with no declared default, so both appear
      /// in every encoded entry.
      /// </summary>
      private int _loginState;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"loginState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int loginState
      {
        get { return _loginState; }
        set { _loginState = value; }
      }
      private int _recommendState;
      [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"recommendState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int recommendState
      {
        get { return _recommendState; }
        set { _recommendState = value; }
      }
    }
  }
  
}
