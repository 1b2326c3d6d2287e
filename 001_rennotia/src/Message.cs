/*
 * Declares protobuf-net message contracts: request objects, result objects that lead with an
 * errorCode, and nested records for per-player battle results, warship upgrades, formations, item
 * deletion and task progress. Each class is a property bag whose ProtoMember numbers fix its wire
 * layout, while protobuf-net does all reading and writing, so no member here holds logic. Optional
 * fields pair a field initializer with a matching DefaultValue, so a value equal to that default
 * is left off the wire and reads back unchanged. Fields marked IsRequired are always written, and
 * repeated fields are get-only lists created with their owner, so they are never null.
 */
namespace rennotia {
  /// <summary>
  /// The contract Name is the message name protobuf-net uses when it describes this type as a
  /// schema. The wire itself carries only the field numbers, so renaming the C# class or its
  /// properties does not change the bytes, but renumbering a member does.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Wave_Result")]
  public class Battle_Wave_Result {
    /// <summary>
    /// protobuf-net builds instances through this parameterless constructor before it reads any
    /// field. The field initializers therefore run first and supply the value of every optional
    /// field the input leaves out.
    /// </summary>
    public Battle_Wave_Result() {}
    
    private int _battleWave = default(int);
    /// <summary>
    /// Field 1 is written as a varint with key byte 0x08. For battleWave = 3 the bytes are 0x08
    /// 0x03, while 0 matches the DefaultValue and writes nothing. With TwosComplement a negative
    /// value such as -1 is sign-extended and costs ten bytes after the key.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleWave", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battleWave {
      get { return _battleWave; }
      set { _battleWave = value; }
    }
    /// <summary>
    /// Each Player_Info is written as its own length-delimited entry keyed 0x12, and the count is
    /// whatever the list holds, including none. When data is merged into an existing instance, the
    /// entries are appended to the list rather than replacing it.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.Battle_Wave_Result.Player_Info> _player_Info = new global::System.Collections.Generic.List<rennotia.Battle_Wave_Result.Player_Info>();
    [global::ProtoBuf.ProtoMember(2, Name=@"player_Info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.Battle_Wave_Result.Player_Info> player_Info {
      get { return _player_Info; }
    }
  
    private int _feats = default(int);
    /// <summary>
    /// feats, reputation and honour follow the same optional pattern, so a zero in any of them is
    /// never sent. A reader cannot tell a zero that was sent from a value that was left out.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"feats", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int feats {
      get { return _feats; }
      set { _feats = value; }
    }
    private int _reputation = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int reputation {
      get { return _reputation; }
      set { _reputation = value; }
    }
    private int _honour = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"honour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int honour {
      get { return _honour; }
      set { _honour = value; }
    }
    /// <summary>
    /// A bool is written as the varint 0 or 1. Only true reaches the wire, as 0x30 0x01, and false
    /// is dropped because it equals the DefaultValue.
    /// </summary>
    private bool _Is_Last_Result = default(bool);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Is_Last_Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool Is_Last_Result {
      get { return _Is_Last_Result; }
      set { _Is_Last_Result = value; }
    }
    private int _portId = default(int);
    /// <summary>
    /// The initializer and the DefaultValue must stay equal. If the initializer became 1 while the
    /// attribute kept 0, setting portId to 0 would write nothing, and the reader would then hold 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"portId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int portId {
      get { return _portId; }
      set { _portId = value; }
    }
    /// <summary>
    /// This is a repeated Player_Assisted_Info at field 8 (key 0x42). GS2C_Port_Defense_Battle_Res
    /// declares a single Player_Assisted_Info at its own field 4, so the same type appears both as
    /// a list and as one value.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Player_Assisted_Info> _playerAssistedInfo = new global::System.Collections.Generic.List<Player_Assisted_Info>();
    [global::ProtoBuf.ProtoMember(8, Name=@"playerAssistedInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Player_Assisted_Info> playerAssistedInfo {
      get { return _playerAssistedInfo; }
    }
  
    private bool _Is_Win = default(bool);
    /// <summary>
    /// Is_Win at field 9 uses key 0x48, so true is sent as 0x48 0x01 and false is omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Is_Win", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool Is_Win {
      get { return _Is_Win; }
      set { _Is_Win = value; }
    }
  
    /// <summary>
    /// This nested contract has its own numbering starting at 1. Its members therefore do not clash
    /// with the outer message's fields 1 to 9, and each entry of player_Info is encoded with these
    /// numbers inside its length prefix.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Info")]
    public class Player_Info {
      public Player_Info() {}
      
      /// <summary>
      /// The empty-string initializer matches the DefaultValue, so an empty name is not written.
      /// protobuf-net also skips a null string, and the reader then keeps the empty initializer, so
      /// a name set to null reads back as empty.
      /// </summary>
      private string _Admiral_Name = "";
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string Admiral_Name {
        get { return _Admiral_Name; }
        set { _Admiral_Name = value; }
      }
      /// <summary>
      /// An enum member is written as its underlying integer in a varint. BATTLE_LIVE is both the
      /// initializer and the DefaultValue, so a player left in that status sends nothing for field
      /// 2 and still reads back as BATTLE_LIVE.
      /// </summary>
      private Battle_Status _battleStatus = Battle_Status.BATTLE_LIVE;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(Battle_Status.BATTLE_LIVE)]
      public Battle_Status battleStatus {
        get { return _battleStatus; }
        set { _battleStatus = value; }
      }
      private int _Fleet_Id = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Fleet_Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int Fleet_Id {
        get { return _Fleet_Id; }
        set { _Fleet_Id = value; }
      }
      /// <summary>
      /// Npc_Name is field 4 and sits beside Admiral_Name at field 1. Both are optional strings,
      /// and nothing here forces either one to be set.
      /// </summary>
      private string _Npc_Name = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Npc_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string Npc_Name {
        get { return _Npc_Name; }
        set { _Npc_Name = value; }
      }
    }
  
  }
  
  /// <summary>
  /// The result object carries a required errorCode, a list of Member_Battle_Info, and two optional
  /// nested messages that are null when absent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Port_Defense_Battle_Res")]
  public class GS2C_Port_Defense_Battle_Res {
    public GS2C_Port_Defense_Battle_Res() {}
    
    /// <summary>
    /// This field has no initializer and no DefaultValue because IsRequired makes protobuf-net
    /// always write it. An errorCode of 0 still appears as 0x08 0x00, and a negative code takes ten
    /// varint bytes.
    /// </summary>
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// memberBattleInfo is created with the object and exposed without a setter. Callers fill it
    /// with Add or AddRange, and an empty list writes no bytes for field 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.Member_Battle_Info> _memberBattleInfo = new global::System.Collections.Generic.List<rennotia.Member_Battle_Info>();
    [global::ProtoBuf.ProtoMember(2, Name=@"memberBattleInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.Member_Battle_Info> memberBattleInfo {
      get { return _memberBattleInfo; }
    }
  
    /// <summary>
    /// A non-null value is written as key 0x1A, a length varint, then the Battle_Wave_Result bytes.
    /// When it is null nothing is written and the reader leaves it null, so code reading the result
    /// has to handle a missing wave.
    /// </summary>
    private Battle_Wave_Result _battleWaveResult = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"battleWaveResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Battle_Wave_Result battleWaveResult {
      get { return _battleWaveResult; }
      set { _battleWaveResult = value; }
    }
    /// <summary>
    /// This follows the same rule as battleWaveResult. Field 4 (key 0x22) is sent only when a value
    /// is set, so a reader sees null otherwise.
    /// </summary>
    private Player_Assisted_Info _playerAssistedInfo = null;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerAssistedInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Player_Assisted_Info playerAssistedInfo {
      get { return _playerAssistedInfo; }
      set { _playerAssistedInfo = value; }
    }
  }
  
  /// <summary>
  /// Apart from the required errorCode, every scalar here is optional and dropped at zero. The two
  /// lists are sent element by element.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Send_Degree_Up_Res")]
  public class GS2C_Send_Degree_Up_Res {
    public GS2C_Send_Degree_Up_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// roleRank, roleFeat and nextLevelFeat all default to 0. An unchanged value that happens to be
    /// zero is indistinguishable on the wire from one that was never set.
    /// </summary>
    private int _roleRank = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int roleRank {
      get { return _roleRank; }
      set { _roleRank = value; }
    }
    private int _roleFeat = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleFeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int roleFeat {
      get { return _roleFeat; }
      set { _roleFeat = value; }
    }
    private int _nextLevelFeat = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nextLevelFeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nextLevelFeat {
      get { return _nextLevelFeat; }
      set { _nextLevelFeat = value; }
    }
    /// <summary>
    /// Each of the …Up fields is an independent optional int. Sending only commandUp = 2 yields
    /// just the bytes 0x28 0x02 for that field, and the other Up fields stay 0 on the reader.
    /// </summary>
    private int _commandUp = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"commandUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int commandUp {
      get { return _commandUp; }
      set { _commandUp = value; }
    }
    private int _intelligenceUp = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"intelligenceUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int intelligenceUp {
      get { return _intelligenceUp; }
      set { _intelligenceUp = value; }
    }
    private int _chivalrousUp = default(int);
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"chivalrousUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int chivalrousUp {
      get { return _chivalrousUp; }
      set { _chivalrousUp = value; }
    }
    private int _maxLifeUp = default(int);
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"maxLifeUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxLifeUp {
      get { return _maxLifeUp; }
      set { _maxLifeUp = value; }
    }
    private int _itemId = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemId {
      get { return _itemId; }
      set { _itemId = value; }
    }
    /// <summary>
    /// The int list is not marked packed, so each element gets its own key. For [5, 7] the bytes
    /// are 0x50 0x05 0x50 0x07, so two keys are spent for two numbers.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _skillList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(10, Name=@"skillList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> skillList {
      get { return _skillList; }
    }
  
    /// <summary>
    /// Each WarShip_Basic_Info is written under key 0x5A as a separate length-delimited entry.
    /// Order in the list is preserved on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info> _warshipInfos = new global::System.Collections.Generic.List<rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info>();
    [global::ProtoBuf.ProtoMember(11, Name=@"warshipInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info> warshipInfos {
      get { return _warshipInfos; }
    }
  
    /// <summary>
    /// isAtOnceShow at field 12 is written as 0x60 0x01 when true. When false it is left out and
    /// reads back as false.
    /// </summary>
    private bool _isAtOnceShow = default(bool);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"isAtOnceShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isAtOnceShow {
      get { return _isAtOnceShow; }
      set { _isAtOnceShow = value; }
    }
    /// <summary>
    /// Field 13 still fits a one-byte key, 0x68. Every field number up to 15 does, while numbers
    /// from 16 need a two-byte key.
    /// </summary>
    private int _maxShipNumberUp = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"maxShipNumberUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxShipNumberUp {
      get { return _maxShipNumberUp; }
      set { _maxShipNumberUp = value; }
    }
  
    /// <summary>
    /// These nested records use their own field numbers 1 to 3. They are keyed inside each
    /// warshipInfos entry, not in the outer message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WarShip_Basic_Info")]
    public class WarShip_Basic_Info {
      public WarShip_Basic_Info() {}
      
      private int _roleWarshipId = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleWarshipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int roleWarshipId {
        get { return _roleWarshipId; }
        set { _roleWarshipId = value; }
      }
      private int _warshipRank = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"warshipRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int warshipRank {
        get { return _warshipRank; }
        set { _warshipRank = value; }
      }
      /// <summary>
      /// isAdmiral defaults to false, so only the entries with true carry field 3.
      /// </summary>
      private bool _isAdmiral = default(bool);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isAdmiral", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isAdmiral {
        get { return _isAdmiral; }
        set { _isAdmiral = value; }
      }
    }
  
  }
  
  /// <summary>
  /// The request carries one required int. For generalListId = 5 the whole message is the two bytes
  /// 0x08 0x05, and even 0 is sent as 0x08 0x00.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"General_Leave_Req")]
  public class General_Leave_Req {
    public General_Leave_Req() {}
    
    private int _generalListId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"generalListId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int generalListId {
      get { return _generalListId; }
      set { _generalListId = value; }
    }
  }
  
  /// <summary>
  /// All six fields are required and always written. With every value between 0 and 127 the message
  /// is exactly twelve bytes, one key and one value byte per field.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Manager_Item_Delete_Res")]
  public class GS2C_Manager_Item_Delete_Res {
    public GS2C_Manager_Item_Delete_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _packType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int packType {
      get { return _packType; }
      set { _packType = value; }
    }
    private int _serialNumber;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int serialNumber {
      get { return _serialNumber; }
      set { _serialNumber = value; }
    }
    private int _itemId;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemId {
      get { return _itemId; }
      set { _itemId = value; }
    }
    private int _strengthenLevel;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"strengthenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int strengthenLevel {
      get { return _strengthenLevel; }
      set { _strengthenLevel = value; }
    }
    private int _amount;
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int amount {
      get { return _amount; }
      set { _amount = value; }
    }
  }
  
  /// <summary>
  /// money is required, so it is written even when zero. Each RoleCurrentLife entry also carries
  /// both of its ids unconditionally.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Add_Role_Current_Life_Res")]
  public class GS2C_Add_Role_Current_Life_Res {
    public GS2C_Add_Role_Current_Life_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _money;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int money {
      get { return _money; }
      set { _money = value; }
    }
    /// <summary>
    /// The list can hold any number of entries, and an empty list sends nothing for field 3,
    /// leaving the reader's list empty.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife> _roleCurrentLife = new global::System.Collections.Generic.List<rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife>();
    [global::ProtoBuf.ProtoMember(3, Name=@"roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife> roleCurrentLife {
      get { return _roleCurrentLife; }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleCurrentLife")]
    public class RoleCurrentLife {
      public RoleCurrentLife() {}
      
      private int _roleWarShipId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleWarShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int roleWarShipId {
        get { return _roleWarShipId; }
        set { _roleWarShipId = value; }
      }
      /// <summary>
      /// This property shares the name roleCurrentLife with the outer list. The two live in
      /// different classes with separate numbering, so field 2 here never collides with field 3 of
      /// the outer message.
      /// </summary>
      private int _roleCurrentLife;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int roleCurrentLife {
        get { return _roleCurrentLife; }
        set { _roleCurrentLife = value; }
      }
    }
  
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Formation_GetRoleFormationList_Res")]
  public class Formation_GetRoleFormationList_Res {
    public Formation_GetRoleFormationList_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Role_Formation entries are appended in wire order. The reader receives them in the order
    /// they were added.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Role_Formation> _roleFormationList = new global::System.Collections.Generic.List<Role_Formation>();
    [global::ProtoBuf.ProtoMember(2, Name=@"roleFormationList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Role_Formation> roleFormationList {
      get { return _roleFormationList; }
    }
  
    /// <summary>
    /// maxShipNum is optional, so a limit of 0 is left off and reads back as 0.
    /// </summary>
    private int _maxShipNum = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxShipNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int maxShipNum {
      get { return _maxShipNum; }
      set { _maxShipNum = value; }
    }
  }
  
  /// <summary>
  /// Only errorCode is required. The task id and all reward amounts are optional, so a reward of
  /// zero costs no bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_TaskDaily_Complete_Res")]
  public class GS2C_TaskDaily_Complete_Res {
    public GS2C_TaskDaily_Complete_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _taskId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int taskId {
      get { return _taskId; }
      set { _taskId = value; }
    }
    private int _rewardMoney = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardMoney {
      get { return _rewardMoney; }
      set { _rewardMoney = value; }
    }
    private int _rewardExp = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardExp {
      get { return _rewardExp; }
      set { _rewardExp = value; }
    }
    private int _rewardOil = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardOil {
      get { return _rewardOil; }
      set { _rewardOil = value; }
    }
    /// <summary>
    /// Any reward field that is left out reads as 0, so a reader can add all four rewards without
    /// checking which ones were present.
    /// </summary>
    private int _rewardIngot = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rewardIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rewardIngot {
      get { return _rewardIngot; }
      set { _rewardIngot = value; }
    }
  }
  
  /// <summary>
  /// The only content is the required errorCode, so the message is key 0x08 followed by the code as
  /// a varint.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Add_Friend_Res")]
  public class GS2C_Add_Friend_Res {
    public GS2C_Add_Friend_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  }
  
  /// <summary>
  /// This has the same single-field layout as GS2C_Add_Friend_Res, so the bytes alone do not say
  /// which of the two was sent.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Notify_Add_Res")]
  public class GS2C_Notify_Add_Res {
    public GS2C_Notify_Add_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  }
  
  /// <summary>
  /// The required roleFormationId is always written, followed by one length-delimited
  /// Role_Formation_Location per list entry under key 0x12.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Formation_ChangeWarship_Req")]
  public class Formation_ChangeWarship_Req {
    public Formation_ChangeWarship_Req() {}
    
    private int _roleFormationId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleFormationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roleFormationId {
      get { return _roleFormationId; }
      set { _roleFormationId = value; }
    }
    private readonly global::System.Collections.Generic.List<Role_Formation_Location> _roleFormationLocationList = new global::System.Collections.Generic.List<Role_Formation_Location>();
    [global::ProtoBuf.ProtoMember(2, Name=@"roleFormationLocationList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Role_Formation_Location> roleFormationLocationList {
      get { return _roleFormationLocationList; }
    }
  }
  
  /// <summary>
  /// All four ints are required, so each request writes at least eight bytes, including any fields
  /// that are 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Technology_Accelerate_Req")]
  public class C2GS_Technology_Accelerate_Req {
    public C2GS_Technology_Accelerate_Req() {}
    
    private int _technologyTypeId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"technologyTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int technologyTypeId {
      get { return _technologyTypeId; }
      set { _technologyTypeId = value; }
    }
    private int _technologyDegree;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"technologyDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int technologyDegree {
      get { return _technologyDegree; }
      set { _technologyDegree = value; }
    }
    private int _accelerateType;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"accelerateType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int accelerateType {
      get { return _accelerateType; }
      set { _accelerateType = value; }
    }
    private int _consumeData;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"consumeData", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int consumeData {
      get { return _consumeData; }
      set { _consumeData = value; }
    }
  }
  
  /// <summary>
  /// This contract declares no members, so it serializes to zero bytes. Because the class has no
  /// extension storage, any fields found when reading it are skipped.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_TaskDaily_GetRandom_Req")]
  public class C2GS_TaskDaily_GetRandom_Req {
    public C2GS_TaskDaily_GetRandom_Req() {}
    
  }
  
  /// <summary>
  /// rankType is required and always written, even when it is 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Rank_List_Req")]
  public class C2GS_Rank_List_Req {
    public C2GS_Rank_List_Req() {}
    
    private int _rankType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rankType {
      get { return _rankType; }
      set { _rankType = value; }
    }
  }
  
  /// <summary>
  /// Like C2GS_TaskDaily_GetRandom_Req, this has no members and writes an empty payload.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Explore_Skip_Req")]
  public class Explore_Skip_Req {
    public Explore_Skip_Req() {}
    
  }
  
  /// <summary>
  /// copyId is the only field. It is required, so a copy id of 0 still sends 0x08 0x00.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Raid_Accelerate_Req")]
  public class C2GS_Raid_Accelerate_Req {
    public C2GS_Raid_Accelerate_Req() {}
    
    private int _copyId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int copyId {
      get { return _copyId; }
      set { _copyId = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Task_Kill_NPC_Number_Res")]
  public class GS2C_Task_Kill_NPC_Number_Res {
    public GS2C_Task_Kill_NPC_Number_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Each Kill_NPC_TaskItem is a separate entry keyed 0x12. The count of tasks equals the number
    /// of entries read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem> _tasks = new global::System.Collections.Generic.List<rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem>();
    [global::ProtoBuf.ProtoMember(2, Name=@"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem> tasks {
      get { return _tasks; }
    }
  
    /// <summary>
    /// All three fields are optional. An item whose taskId and killNPCNumber are both 0 and which
    /// is not completed writes an empty body, with only its key and a zero length in the outer
    /// list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Kill_NPC_TaskItem")]
    public class Kill_NPC_TaskItem {
      public Kill_NPC_TaskItem() {}
      
      private int _taskId = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int taskId {
        get { return _taskId; }
        set { _taskId = value; }
      }
      private int _killNPCNumber = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"killNPCNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int killNPCNumber {
        get { return _killNPCNumber; }
        set { _killNPCNumber = value; }
      }
      /// <summary>
      /// taskIsCompleted is written only when true, as 0x18 0x01.
      /// </summary>
      private bool _taskIsCompleted = default(bool);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"taskIsCompleted", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(default(bool))]
      public bool taskIsCompleted {
        get { return _taskIsCompleted; }
        set { _taskIsCompleted = value; }
      }
    }
  
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_PortDefense_Buy_Inspire_Res")]
  public class GS2C_PortDefense_Buy_Inspire_Res {
    public GS2C_PortDefense_Buy_Inspire_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// buyType is required alongside errorCode, so both are always sent. totalInspire is dropped
    /// when it is 0.
    /// </summary>
    private int _buyType;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"buyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buyType {
      get { return _buyType; }
      set { _buyType = value; }
    }
    private int _totalInspire = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"totalInspire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int totalInspire {
      get { return _totalInspire; }
      set { _totalInspire = value; }
    }
  }
  
  /// <summary>
  /// This request has no fields and an empty serialized form. Any fields present in incoming data
  /// for it are skipped when reading.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Arena_Reward_Receive_Check_Req")]
  public class C2GS_Arena_Reward_Receive_Check_Req {
    public C2GS_Arena_Reward_Receive_Check_Req() {}
    
  }
  
}
