#pragma warning disable 1591, 0612, 3021

namespace rennotia {
  #region Messages
  /// <summary>
  /// Flat record of ten optional fields numbered 1 to 10. A value equal to its DefaultValue is left
  /// off the wire, so a ship with only ShipID set to 7 serializes as that single field and the
  /// receiver takes every other value from the field initializers. Serializable also allows runtime
  /// serialization, which works on the private fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ship")]
  public class Ship {
    /// <summary>
    /// The initializer and the DefaultValue attribute must hold the same value. The writer skips
    /// values equal to DefaultValue and the reader leaves skipped fields at the initializer, so a
    /// mismatch would turn a value that was never sent into a different one.
    /// </summary>
    private int _LogicShipID = default(int);
    /// <summary>
    /// The field number, not the property name, identifies this value on the wire, so renumbering
    /// it breaks exchange with any peer that still uses the old number. TwosComplement writes a
    /// plain varint: small non-negative values take one or two bytes, but a negative int such as -1
    /// takes ten, because it is sign-extended to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"LogicShipID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int LogicShipID
    {
      get { return _LogicShipID; }
      set { _LogicShipID = value; }
    }

    private int _ShipID = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ShipID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ShipID
    {
      get { return _ShipID; }
      set { _ShipID = value; }
    }

    private int _MaxLife = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MaxLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int MaxLife
    {
      get { return _MaxLife; }
      set { _MaxLife = value; }
    }

    private int _Initial_Current_Life = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Initial_Current_Life", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int Initial_Current_Life
    {
      get { return _Initial_Current_Life; }
      set { _Initial_Current_Life = value; }
    }

    /// <summary>
    /// Starts as an empty string rather than null, so a reader of a message without field 5 gets a
    /// non-null string; a value equal to that default is not written.
    /// </summary>
    private string _Position = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Position
    {
      get { return _Position; }
      set { _Position = value; }
    }

    private int _WarShip_TypeId = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"WarShip_TypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int WarShip_TypeId
    {
      get { return _WarShip_TypeId; }
      set { _WarShip_TypeId = value; }
    }

    /// <summary>
    /// Same empty-string default as Position, under field 7; names are written as UTF-8 with a
    /// length prefix.
    /// </summary>
    private string _shipName = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"shipName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string shipName
    {
      get { return _shipName; }
      set { _shipName = value; }
    }

    /// <summary>
    /// A bool is written as varint 0 or 1; false equals the default and is not sent, so only true
    /// ever appears on the wire for field 8.
    /// </summary>
    private bool _isNpc = false;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isNpc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isNpc
    {
      get { return _isNpc; }
      set { _isNpc = value; }
    }

    /// <summary>
    /// Zero is both the default and the unsent value, so a reader cannot tell an explicit 0 from a
    /// missing field.
    /// </summary>
    private int _General_ID = default(int);
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"General_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int General_ID
    {
      get { return _General_ID; }
      set { _General_ID = value; }
    }

    private string _Admiral_Avatar = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Admiral_Avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string Admiral_Avatar
    {
      get { return _Admiral_Avatar; }
      set { _Admiral_Avatar = value; }
    }
  }

  /// <summary>
  /// Groups a list of ships under one fleet id, with two flags and an optional nested formation;
  /// the ships are field 3, written once per element.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Fleet")]
  public class Fleet {
    private int _FleetID = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"FleetID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int FleetID
    {
      get { return _FleetID; }
      set { _FleetID = value; }
    }

    private bool _NPCFleet = false;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"NPCFleet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool NPCFleet
    {
      get { return _NPCFleet; }
      set { _NPCFleet = value; }
    }

    /// <summary>
    /// Get-only list: protobuf-net fills it by adding to the existing instance. Deserializing into
    /// an object that already holds ships therefore appends rather than replaces. An empty list
    /// writes nothing and reads back as an empty list, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.Ship> _ship = new global::System.Collections.Generic.List<rennotia.Ship>();
    [global::ProtoBuf.ProtoMember(3, Name=@"ship", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.Ship> ship
    {
      get { return _ship; }
    }

    private bool _isAttacker = false;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isAttacker", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isAttacker
    {
      get { return _isAttacker; }
      set { _isAttacker = value; }
    }

    /// <summary>
    /// Null by default and not written when null, so a fleet without a formation carries no field
    /// 5; when set, the Role_Formation object is written as a nested message.
    /// </summary>
    private rennotia.Role_Formation _roleFormation = null;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roleFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public rennotia.Role_Formation roleFormation
    {
      get { return _roleFormation; }
      set { _roleFormation = value; }
    }
  }

  /// <summary>
  /// Record carried by GS2C_Battle_Res.npcFall: six signed amounts plus a list of nested Items. Any
  /// amount left at 0 costs no bytes, while a negative amount costs ten bytes of varint.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NPCFall")]
  public class NPCFall {
    private int _basicExp = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"basicExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int basicExp
    {
      get { return _basicExp; }
      set { _basicExp = value; }
    }

    private int _basicMoney = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"basicMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int basicMoney
    {
      get { return _basicMoney; }
      set { _basicMoney = value; }
    }

    private int _basicContribution = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"basicContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int basicContribution
    {
      get { return _basicContribution; }
      set { _basicContribution = value; }
    }

    private int _ingot = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ingot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ingot
    {
      get { return _ingot; }
      set { _ingot = value; }
    }

    private int _feat = default(int);
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"feat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int feat
    {
      get { return _feat; }
      set { _feat = value; }
    }

    private int _oil = default(int);
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int oil
    {
      get { return _oil; }
      set { _oil = value; }
    }

    /// <summary>
    /// Each Items element is written as its own length-prefixed sub-message under tag 7, in list
    /// order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.NPCFall.Items> _items = new global::System.Collections.Generic.List<rennotia.NPCFall.Items>();
    [global::ProtoBuf.ProtoMember(7, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.NPCFall.Items> items
    {
      get { return _items; }
    }

    /// <summary>
    /// Nested contract whose full name is NPCFall.Items. Its field numbers 1 to 5 belong to this
    /// message alone and do not clash with the outer message's 1 to 7.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Items")]
    public class Items {
      private int _packType = default(int);
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int packType
      {
        get { return _packType; }
        set { _packType = value; }
      }

      private int _serialNumber = default(int);
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int serialNumber
      {
        get { return _serialNumber; }
        set { _serialNumber = value; }
      }

      private int _itemId = default(int);
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int itemId
      {
        get { return _itemId; }
        set { _itemId = value; }
      }

      private int _strengthenLevel = default(int);
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"strengthenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int strengthenLevel
      {
        get { return _strengthenLevel; }
        set { _strengthenLevel = value; }
      }

      private int _amount = default(int);
      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int amount
      {
        get { return _amount; }
        set { _amount = value; }
      }
    }
  }

  /// <summary>
  /// Pairs a ship id with a life value; GS2C_Battle_Res holds a list of these in field 14. Zero for
  /// either member is not written, so a pair reading back with 0 may have been sent as 0 or not
  /// sent at all.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"WarShip_CurrentLife")]
  public class WarShip_CurrentLife {
    private int _roleWarShipId = default(int);
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleWarShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int roleWarShipId
    {
      get { return _roleWarShipId; }
      set { _roleWarShipId = value; }
    }

    private int _roleCurrentLife = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int roleCurrentLife
    {
      get { return _roleCurrentLife; }
      set { _roleCurrentLife = value; }
    }
  }

  /// <summary>
  /// Battle reply with a required error code, enum-typed kind, side and outcome fields, two int
  /// lists, fleets, ordered steps, an optional drop record and several scalars. Enums travel as
  /// their ProtoEnum numeric values.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Battle_Res")]
  public class GS2C_Battle_Res {
    /// <summary>
    /// Required with no initializer: it starts at 0 and is always written, even when 0, so field 1
    /// is present in every serialized reply.
    /// </summary>
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }

    /// <summary>
    /// COPY_BATTLE has value 0 and is the default, so a reply of that kind sends no field 2, and a
    /// reader of a message without the field also sees COPY_BATTLE.
    /// </summary>
    private rennotia.GS2C_Battle_Res.BattleType _battleType = rennotia.GS2C_Battle_Res.BattleType.COPY_BATTLE;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(rennotia.GS2C_Battle_Res.BattleType.COPY_BATTLE)]
    public rennotia.GS2C_Battle_Res.BattleType battleType
    {
      get { return _battleType; }
      set { _battleType = value; }
    }

    /// <summary>
    /// Repeated int without IsPacked: each id gets its own tag. For example, ids 5, 8 and 9 become
    /// three pairs of one tag byte and one value byte, six bytes in all.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _attackerBufferId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(3, Name=@"attackerBufferId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> attackerBufferId
    {
      get { return _attackerBufferId; }
    }

    /// <summary>
    /// Same layout as field 3 under tag 4. The two lists are filled independently, so readers must
    /// not assume they have equal length.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _attackedBufferId = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(4, Name=@"attackedBufferId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> attackedBufferId
    {
      get { return _attackedBufferId; }
    }

    /// <summary>
    /// The default is FACE_ATTACK (value 2), not the zero member ROLE_ATTACK. A message without
    /// field 5 reads as FACE_ATTACK, while ROLE_ATTACK (0) is written out explicitly because it
    /// differs from the default.
    /// </summary>
    private rennotia.GS2C_Battle_Res.SneakAttack _sneakAttack = rennotia.GS2C_Battle_Res.SneakAttack.FACE_ATTACK;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sneakAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(rennotia.GS2C_Battle_Res.SneakAttack.FACE_ATTACK)]
    public rennotia.GS2C_Battle_Res.SneakAttack sneakAttack
    {
      get { return _sneakAttack; }
      set { _sneakAttack = value; }
    }

    /// <summary>
    /// Each Fleet becomes a nested message under tag 6; the reader rebuilds the list in the order
    /// it was written.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.Fleet> _fleet = new global::System.Collections.Generic.List<rennotia.Fleet>();
    [global::ProtoBuf.ProtoMember(6, Name=@"fleet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.Fleet> fleet
    {
      get { return _fleet; }
    }

    /// <summary>
    /// List order is kept on the wire, so steps read back in the order they were added; each
    /// BattleStep is a nested message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.BattleStep> _battleStep = new global::System.Collections.Generic.List<rennotia.BattleStep>();
    [global::ProtoBuf.ProtoMember(7, Name=@"battleStep", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.BattleStep> battleStep
    {
      get { return _battleStep; }
    }

    /// <summary>
    /// Null unless set. A reply without field 8 leaves npcFall null, so readers need a null check
    /// before reading its amounts.
    /// </summary>
    private rennotia.NPCFall _npcFall = null;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"npcFall", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public rennotia.NPCFall npcFall
    {
      get { return _npcFall; }
      set { _npcFall = value; }
    }

    /// <summary>
    /// The zero member is the default here, so only ATTAKCED_WIN (1) or DRAW (2) put field 9 on the
    /// wire.
    /// </summary>
    private rennotia.GS2C_Battle_Res.OutcomeResult _outcomeResult = rennotia.GS2C_Battle_Res.OutcomeResult.ATTACKER_WIN;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"outcomeResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(rennotia.GS2C_Battle_Res.OutcomeResult.ATTACKER_WIN)]
    public rennotia.GS2C_Battle_Res.OutcomeResult outcomeResult
    {
      get { return _outcomeResult; }
      set { _outcomeResult = value; }
    }

    /// <summary>
    /// Only true is sent for field 10; a missing field reads back as false.
    /// </summary>
    private bool _isLastBattle = false;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"isLastBattle", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isLastBattle
    {
      get { return _isLastBattle; }
      set { _isLastBattle = value; }
    }

    private int _battleScore = default(int);
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"battleScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int battleScore
    {
      get { return _battleScore; }
      set { _battleScore = value; }
    }

    /// <summary>
    /// A chestId of 0 is not written and cannot be told apart from an absent field 12.
    /// </summary>
    private int _chestId = default(int);
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"chestId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int chestId
    {
      get { return _chestId; }
      set { _chestId = value; }
    }

    private int _attackerId = default(int);
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"attackerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int attackerId
    {
      get { return _attackerId; }
      set { _attackerId = value; }
    }

    /// <summary>
    /// Get-only like the other lists: deserializing into a reused reply object appends to any pairs
    /// it already holds.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.WarShip_CurrentLife> _warShipCurrentLife = new global::System.Collections.Generic.List<rennotia.WarShip_CurrentLife>();
    [global::ProtoBuf.ProtoMember(14, Name=@"warShipCurrentLife", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.WarShip_CurrentLife> warShipCurrentLife
    {
      get { return _warShipCurrentLife; }
    }
  
    /// <summary>
    /// The nested enum is a contract of its own. ProtoEnum Value fixes each member's wire number,
    /// so members can be reordered in source without changing the encoding as long as each Value
    /// stays the same.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"BattleType")]
    public enum BattleType
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"COPY_BATTLE", Value=0)]
      COPY_BATTLE = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ARENA_BATTLE", Value=1)]
      ARENA_BATTLE = 1,
            
      /// <summary>
      /// Values run from 0 to 6 with no gaps; a new member needs a new Value that no peer already
      /// uses for another member.
      /// </summary>
      [global::ProtoBuf.ProtoEnum(Name=@"PORT_VIE_BATTLE", Value=2)]
      PORT_VIE_BATTLE = 2,
            
      [global::ProtoBuf.ProtoEnum(Name=@"PROT_DEFENSE_BATTLE", Value=3)]
      PROT_DEFENSE_BATTLE = 3,
            
      [global::ProtoBuf.ProtoEnum(Name=@"TASK_BATTLE", Value=4)]
      TASK_BATTLE = 4,
            
      [global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_BATTLE", Value=5)]
      EXPLORE_BATTLE = 5,
            
      [global::ProtoBuf.ProtoEnum(Name=@"UNION_BATTLE", Value=6)]
      UNION_BATTLE = 6
    }
  
    /// <summary>
    /// Three outcomes with wire values 0 to 2; the numeric Value, not the member name, is what gets
    /// serialized.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"OutcomeResult")]
    public enum OutcomeResult
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"ATTACKER_WIN", Value=0)]
      ATTACKER_WIN = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"ATTAKCED_WIN", Value=1)]
      ATTAKCED_WIN = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"DRAW", Value=2)]
      DRAW = 2
    }
  
    /// <summary>
    /// Members 0 and 1 are written explicitly whenever set, because GS2C_Battle_Res uses member 2
    /// as its default.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SneakAttack")]
    public enum SneakAttack
    {
            
      [global::ProtoBuf.ProtoEnum(Name=@"ROLE_ATTACK", Value=0)]
      ROLE_ATTACK = 0,
            
      [global::ProtoBuf.ProtoEnum(Name=@"NPC_ATTACK", Value=1)]
      NPC_ATTACK = 1,
            
      [global::ProtoBuf.ProtoEnum(Name=@"FACE_ATTACK", Value=2)]
      FACE_ATTACK = 2
    }
  }

  /// <summary>
  /// Single required task id. Because it is always written, even taskId 0 yields a two-byte
  /// message: tag byte 8 followed by value 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_TaskDaily_Complete_Req")]
  public class C2GS_TaskDaily_Complete_Req {
    private int _taskId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskId
    {
      get { return _taskId; }
      set { _taskId = value; }
    }
  }

  /// <summary>
  /// The required string has no initializer, so it starts null, unlike the optional strings in
  /// Ship, which start empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Add_Friend_Req")]
  public class C2GS_Add_Friend_Req {
    private string _Admiral_Name;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Admiral_Name
    {
      get { return _Admiral_Name; }
      set { _Admiral_Name = value; }
    }
  }

  /// <summary>
  /// errorCode is always written; oil is written only when it is not 0, so a reader sees 0 both for
  /// zero oil and for an absent field 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Grant_GetOil_Res")]
  public class GS2C_Grant_GetOil_Res {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }

    private int _oil = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int oil
    {
      get { return _oil; }
      set { _oil = value; }
    }
  }

  /// <summary>
  /// Both required strings start null and must be assigned before the message carries any text;
  /// they are fields 1 and 2 in that order.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Notify_Add_Req")]
  public class C2GS_Notify_Add_Req {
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
  }

  /// <summary>
  /// Required error code plus two optional ints; an error reply that leaves both ints at 0
  /// serializes as field 1 alone.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Explore_Skip_Cost_Res")]
  public class Explore_Skip_Cost_Res {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }

    private int _currentExploreId = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"currentExploreId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int currentExploreId
    {
      get { return _currentExploreId; }
      set { _currentExploreId = value; }
    }

    private int _skipCost = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"skipCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int skipCost
    {
      get { return _skipCost; }
      set { _skipCost = value; }
    }
  }

  /// <summary>
  /// The result is a nested message that is absent when null; only errorCode is guaranteed to be
  /// present.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_PortContend_Battle_Notify_Res")]
  public class GS2C_PortContend_Battle_Notify_Res {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }

    private rennotia.BI_PortContend_Battle_Result_Mes _battleResult = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleResult", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public rennotia.BI_PortContend_Battle_Result_Mes battleResult
    {
      get { return _battleResult; }
      set { _battleResult = value; }
    }
  }

  /// <summary>
  /// Holds only a required error code, so a value of 0 still serializes as two bytes, tag 8 and
  /// value 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_ArmySoul_Swallow_Res")]
  public class GS2C_ArmySoul_Swallow_Res {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  }

  /// <summary>
  /// buyType is always written, including 0; the shown code gives no meaning to its values.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortDefense_Buy_Inspire_Req")]
  public class C2GS_PortDefense_Buy_Inspire_Req {
    private int _buyType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buyType
    {
      get { return _buyType; }
      set { _buyType = value; }
    }
  }

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Equipment_Reinforce_Res")]
  public class Equipment_Reinforce_Res {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }

    /// <summary>
    /// The initializer and DefaultValue are both -1, so -1 is never written. A reader of a message
    /// without field 2 also gets -1. Without the skip, -1 would cost ten bytes as a sign-extended
    /// varint.
    /// </summary>
    private int _roleWarShipId = -1;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleWarShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int roleWarShipId
    {
      get { return _roleWarShipId; }
      set { _roleWarShipId = value; }
    }

    /// <summary>
    /// A long varint: non-negative values up to 127 take one byte, and the largest values take ten.
    /// 0 is the default and is not sent.
    /// </summary>
    private long _coolingEndTime = default(long);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"coolingEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long coolingEndTime
    {
      get { return _coolingEndTime; }
      set { _coolingEndTime = value; }
    }

    /// <summary>
    /// Only true is sent for field 4.
    /// </summary>
    private bool _isBang = false;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isBang", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isBang
    {
      get { return _isBang; }
      set { _isBang = value; }
    }
  }

  /// <summary>
  /// fromItemPack is required and starts null; toItemPack is optional and is left off the wire
  /// while null.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_General_Change_Equipment_Req")]
  public class Pack_General_Change_Equipment_Req {
    private int _generalListId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"generalListId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int generalListId
    {
      get { return _generalListId; }
      set { _generalListId = value; }
    }

    /// <summary>
    /// Required nested message with no initializer, so it stays null until assigned.
    /// </summary>
    private rennotia.Item_Pack _fromItemPack;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"fromItemPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public rennotia.Item_Pack fromItemPack
    {
      get { return _fromItemPack; }
      set { _fromItemPack = value; }
    }

    private rennotia.Item_Pack _toItemPack = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"toItemPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public rennotia.Item_Pack toItemPack
    {
      get { return _toItemPack; }
      set { _toItemPack = value; }
    }
  }

  /// <summary>
  /// Has no members: serializing it gives an empty payload of zero bytes, and any fields met while
  /// reading are skipped as unknown.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Gift_Have_New_Res")]
  public class Gift_Have_New_Res {
  }

  /// <summary>
  /// Reply that carries only a required error code, always written, under field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_PortContend_Exit_Res")]
  public class GS2C_PortContend_Exit_Res {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  }

  /// <summary>
  /// All five members are required, so each is written even when 0 or false. A zeroed instance
  /// still serializes as five one-byte tags plus five one-byte values, ten bytes in all.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Ship_Blueprint_Engineer")]
  public class Ship_Blueprint_Engineer {
    private int _shipBlueprintEngineerId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"shipBlueprintEngineerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int shipBlueprintEngineerId
    {
      get { return _shipBlueprintEngineerId; }
      set { _shipBlueprintEngineerId = value; }
    }

    private int _cdTime;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cdTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cdTime
    {
      get { return _cdTime; }
      set { _cdTime = value; }
    }

    /// <summary>
    /// A required bool is always sent, so false appears on the wire here as tag 24 and value 0,
    /// unlike the optional flags elsewhere.
    /// </summary>
    private bool _hasFreeDraw;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"hasFreeDraw", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool hasFreeDraw
    {
      get { return _hasFreeDraw; }
      set { _hasFreeDraw = value; }
    }

    private int _consumeIngot;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"consumeIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int consumeIngot
    {
      get { return _consumeIngot; }
      set { _consumeIngot = value; }
    }

    private int _consumeHonour;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"consumeHonour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int consumeHonour
    {
      get { return _consumeHonour; }
      set { _consumeHonour = value; }
    }
  }

  /// <summary>
  /// Reply that carries only a required error code, always written, under field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_PortDefense_Notify_Close_Res")]
  public class GS2C_PortDefense_Notify_Close_Res {
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  }

  #endregion
}

#pragma warning restore 1591, 0612, 3021
