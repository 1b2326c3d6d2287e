/*
 * Declares, with protobuf-net attributes, a reply made of a header and a list of CopyFall drop
 * records. The header has two required ints, errorCode and copyId, plus optional status,
 * consumeOil, isFinished, alreadyNumber, overageSecond and beginTime, which stay off the wire
 * while they hold their defaults. Each CopyFall holds its own isFinished and raidNO, an optional
 * BaseInfo, an ItemInfo list and an NPCFall list. Each NPCFall again holds an optional BaseInfo
 * and an ItemInfo list. BaseInfo and ItemInfo are nested in CopyFall and reused by NPCFall, so one
 * resource layout and one item layout serve both levels.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Raid_Stop_Res")]
  public class GS2C_Raid_Stop_Res {
    /// <summary>
    /// errorCode and copyId are the only required members, so they are the only header fields sure
    /// to be present. Every other scalar has a default and is omitted while it holds it.
    /// </summary>
    private int _errorCode;
    private int _copyId;
    private int _status = default(int);
    private int _consumeOil = default(int);
    /// <summary>
    /// Default false, so isFinished is written only when true, as the bytes 28 01 (field 5,
    /// varint).
    /// </summary>
    private bool _isFinished = default(bool);
    private int _alreadyNumber = default(int);
    private int _overageSecond = default(int);
    /// <summary>
    /// A long, so beginTime can hold values past the int range. Its default 0 is not written.
    /// </summary>
    private long _beginTime = default(long);
    /// <summary>
    /// Readonly list made with the reply, so copyFalls is never null and has no setter. Each entry
    /// is written as a separate field 9, and reading appends to this same list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_Raid_Stop_Res.CopyFall> _copyFalls = new global::System.Collections.Generic.List<GS2C_Raid_Stop_Res.CopyFall>();

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int copyId {
      get { return _copyId; }
      set { _copyId = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int status {
      get { return _status; }
      set { _status = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"consumeOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int consumeOil {
      get { return _consumeOil; }
      set { _consumeOil = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isFinished", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isFinished {
      get { return _isFinished; }
      set { _isFinished = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"alreadyNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int alreadyNumber {
      get { return _alreadyNumber; }
      set { _alreadyNumber = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"overageSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int overageSecond {
      get { return _overageSecond; }
      set { _overageSecond = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long beginTime {
      get { return _beginTime; }
      set { _beginTime = value; }
    }

    /// <summary>
    /// No IsRequired and no DefaultValue here: a repeated field has no default, and an empty list
    /// writes nothing at all.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name=@"copyFalls", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_Raid_Stop_Res.CopyFall> copyFalls {
      get { return _copyFalls; }
    }

  /// <summary>
  /// One drop record of the reply, nested in GS2C_Raid_Stop_Res; the other members therefore name
  /// it GS2C_Raid_Stop_Res.CopyFall.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CopyFall")]
  public class CopyFall {
    private bool _isFinished = default(bool);
    private int _raidNO = default(int);
    /// <summary>
    /// Starts as null with DefaultValue(null), so a record without resource totals sends no field 3
    /// and the receiver keeps null. Code reading baseInfo must check for null.
    /// </summary>
    private GS2C_Raid_Stop_Res.CopyFall.BaseInfo _baseInfo = null;
    /// <summary>
    /// Both lists are readonly and created up front, so items and npcFalls are never null even when
    /// the record carried none.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_Raid_Stop_Res.CopyFall.ItemInfo> _items = new global::System.Collections.Generic.List<GS2C_Raid_Stop_Res.CopyFall.ItemInfo>();
    private readonly global::System.Collections.Generic.List<GS2C_Raid_Stop_Res.CopyFall.NPCFall> _npcFalls = new global::System.Collections.Generic.List<GS2C_Raid_Stop_Res.CopyFall.NPCFall>();

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isFinished", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isFinished {
      get { return _isFinished; }
      set { _isFinished = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"raidNO", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int raidNO {
      get { return _raidNO; }
      set { _raidNO = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"baseInfo", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public GS2C_Raid_Stop_Res.CopyFall.BaseInfo baseInfo {
      get { return _baseInfo; }
      set { _baseInfo = value; }
    }

    [global::ProtoBuf.ProtoMember(4, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_Raid_Stop_Res.CopyFall.ItemInfo> items {
      get { return _items; }
    }

    [global::ProtoBuf.ProtoMember(5, Name=@"npcFalls", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_Raid_Stop_Res.CopyFall.NPCFall> npcFalls {
      get { return _npcFalls; }
    }

    /// <summary>
    /// Drops from one NPC: its npcNO, an optional BaseInfo and its own item list. It is laid out
    /// like CopyFall without the finished flag and the nested NPC list.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NPCFall")]
    public class NPCFall {
      private int _npcNO = default(int);
      /// <summary>
      /// Null until a field 2 arrives, as with CopyFall.baseInfo.
      /// </summary>
      private GS2C_Raid_Stop_Res.CopyFall.BaseInfo _baseInfo = null;
      private readonly global::System.Collections.Generic.List<GS2C_Raid_Stop_Res.CopyFall.ItemInfo> _items = new global::System.Collections.Generic.List<GS2C_Raid_Stop_Res.CopyFall.ItemInfo>();

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"npcNO", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int npcNO {
        get { return _npcNO; }
        set { _npcNO = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"baseInfo", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
      public GS2C_Raid_Stop_Res.CopyFall.BaseInfo baseInfo {
        get { return _baseInfo; }
        set { _baseInfo = value; }
      }

      [global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<GS2C_Raid_Stop_Res.CopyFall.ItemInfo> items {
        get { return _items; }
      }

    }
  
    /// <summary>
    /// Seven resource amounts in fields 1 to 7, all optional ints defaulting to 0. Only non-zero
    /// amounts are written, so a BaseInfo holding just basicMoney 50 encodes as 10 32.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BaseInfo")]
    public class BaseInfo {
      private int _basicExp = default(int);
      private int _basicMoney = default(int);
      private int _basicContribution = default(int);
      private int _ingot = default(int);
      private int _feat = default(int);
      private int _oil = default(int);
      private int _technology = default(int);

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"basicExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int basicExp {
        get { return _basicExp; }
        set { _basicExp = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"basicMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int basicMoney {
        get { return _basicMoney; }
        set { _basicMoney = value; }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"basicContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int basicContribution {
        get { return _basicContribution; }
        set { _basicContribution = value; }
      }

      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ingot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int ingot {
        get { return _ingot; }
        set { _ingot = value; }
      }

      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"feat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int feat {
        get { return _feat; }
        set { _feat = value; }
      }

      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int oil {
        get { return _oil; }
        set { _oil = value; }
      }

      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"technology", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int technology {
        get { return _technology; }
        set { _technology = value; }
      }

    }
  
    /// <summary>
    /// One dropped item, fields 1 to 6. The five ints are left out at 0 and isSale is written only
    /// when true, so a zero amount cannot be told from a missing one.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemInfo")]
    public class ItemInfo {
      private int _packType = default(int);
      private int _serialNumber = default(int);
      private int _itemId = default(int);
      private int _strengthenLevel = default(int);
      private int _amount = default(int);
      private bool _isSale = default(bool);

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int packType {
        get { return _packType; }
        set { _packType = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int serialNumber {
        get { return _serialNumber; }
        set { _serialNumber = value; }
      }

      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int itemId {
        get { return _itemId; }
        set { _itemId = value; }
      }

      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"strengthenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int strengthenLevel {
        get { return _strengthenLevel; }
        set { _strengthenLevel = value; }
      }

      [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int amount {
        get { return _amount; }
        set { _amount = value; }
      }

      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isSale", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isSale {
        get { return _isSale; }
        set { _isSale = value; }
      }

    }
  
  }
  
  }
  
}
