/*
 * Reply to a raid query, built as a tree of protobuf-net messages. The top level holds a required
 * errorCode and copyId, optional status and counter fields, and a repeated copyFalls list. Each
 * CopyFall carries an optional BaseInfo, a list of ItemInfo and a list of NPCFall. Each NPCFall in
 * turn carries a BaseInfo and an ItemInfo list, reusing the same two nested types. Optional
 * scalars are skipped at their defaults and read back as those defaults, nested messages default
 * to null, and lists are never null.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Raid_GetRaid_Res")]
  public class GS2C_Raid_GetRaid_Res {
    private int _errorCode;
    private int _copyId;
    /// <summary>
    /// The fields from status through beginTime are optional. A 0 or false value is not written,
    /// and when a field is absent the reader keeps the initializer, so 0 also means "not sent".
    /// </summary>
    private int _status = default(int);
    private int _consumeOil = default(int);
    /// <summary>
    /// This isFinished is separate from the isFinished on each CopyFall (tag 1 there), and the two
    /// are serialized independently.
    /// </summary>
    private bool _isFinished = default(bool);
    private int _alreadyNumber = default(int);
    private int _overageSecond = default(int);
    /// <summary>
    /// beginTime is a long encoded as a varint. overageSecond is an int, so it tops out at
    /// int.MaxValue, 2147483647.
    /// </summary>
    private long _beginTime = default(long);
    /// <summary>
    /// The list is readonly and created with the response, so copyFalls is never null. Decoding
    /// appends one CopyFall per tag-9 entry, in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_Raid_GetRaid_Res.CopyFall> _copyFalls = new global::System.Collections.Generic.List<GS2C_Raid_GetRaid_Res.CopyFall>();

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }

    /// <summary>
    /// copyId is required like errorCode, so it goes on the wire even when it is 0.
    /// </summary>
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
    /// The property is get-only: to change the contents, add to or clear the returned list, because
    /// there is no setter to replace it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, Name=@"copyFalls", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_Raid_GetRaid_Res.CopyFall> copyFalls {
      get { return _copyFalls; }
    }

  /// <summary>
  /// CopyFall is nested in the response and referenced as GS2C_Raid_GetRaid_Res.CopyFall. Every
  /// field in it is optional, so an all-default CopyFall has an empty body. It still counts as one
  /// list entry, because protobuf-net writes the entry's tag and a zero length.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CopyFall")]
  public class CopyFall {
    private bool _isFinished = default(bool);
    private int _raidNO = default(int);
    /// <summary>
    /// baseInfo starts as null, and DefaultValue(null) keeps a null reference off the wire. When
    /// tag 3 is missing the property stays null, so readers must check it before reading its
    /// fields.
    /// </summary>
    private GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo _baseInfo = null;
    /// <summary>
    /// items and npcFalls are readonly and never null, and incoming entries append to the existing
    /// lists.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo> _items = new global::System.Collections.Generic.List<GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo>();
    private readonly global::System.Collections.Generic.List<GS2C_Raid_GetRaid_Res.CopyFall.NPCFall> _npcFalls = new global::System.Collections.Generic.List<GS2C_Raid_GetRaid_Res.CopyFall.NPCFall>();

    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isFinished", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isFinished {
      get { return _isFinished; }
      set { _isFinished = value; }
    }

    /// <summary>
    /// raidNO defaults to 0 and is omitted at 0, so an entry decoded without tag 2 shows raidNO 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"raidNO", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int raidNO {
      get { return _raidNO; }
      set { _raidNO = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"baseInfo", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
    public GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo baseInfo {
      get { return _baseInfo; }
      set { _baseInfo = value; }
    }

    [global::ProtoBuf.ProtoMember(4, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo> items {
      get { return _items; }
    }

    [global::ProtoBuf.ProtoMember(5, Name=@"npcFalls", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_Raid_GetRaid_Res.CopyFall.NPCFall> npcFalls {
      get { return _npcFalls; }
    }

    /// <summary>
    /// NPCFall has the same shape as CopyFall minus the flag and the nested list: an npcNO, plus
    /// its own optional BaseInfo and ItemInfo list. It reuses the CopyFall nested types, so the
    /// nesting stops one level below CopyFall.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NPCFall")]
    public class NPCFall {
      private int _npcNO = default(int);
      /// <summary>
      /// This baseInfo is separate from CopyFall's baseInfo and, like it, stays null until it is
      /// set or decoded from tag 2.
      /// </summary>
      private GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo _baseInfo = null;
      /// <summary>
      /// This is the item list for this NPC only. It is a different List instance from
      /// CopyFall.items, even though both hold ItemInfo.
      /// </summary>
      private readonly global::System.Collections.Generic.List<GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo> _items = new global::System.Collections.Generic.List<GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo>();

      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"npcNO", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
      public int npcNO {
        get { return _npcNO; }
        set { _npcNO = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"baseInfo", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
      public GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo baseInfo {
        get { return _baseInfo; }
        set { _baseInfo = value; }
      }

      [global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public global::System.Collections.Generic.List<GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo> items {
        get { return _items; }
      }

    }
  
    /// <summary>
    /// All seven fields are optional ints under tags 1 to 7, each skipped at 0. A BaseInfo whose
    /// values are all 0 serializes to an empty message, but because the reference is non-null it is
    /// still written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BaseInfo")]
    public class BaseInfo {
      /// <summary>
      /// These are plain ints encoded as varints; for example, basicExp 150 takes two bytes, and a
      /// negative value takes ten.
      /// </summary>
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
    /// Describes one item entry with six optional fields. The type is shared by CopyFall.items and
    /// NPCFall.items.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemInfo")]
    public class ItemInfo {
      /// <summary>
      /// packType, serialNumber, itemId and strengthenLevel read back as 0 when the sender omitted
      /// them.
      /// </summary>
      private int _packType = default(int);
      private int _serialNumber = default(int);
      private int _itemId = default(int);
      private int _strengthenLevel = default(int);
      /// <summary>
      /// amount is omitted at 0, so an entry decoded without tag 5 shows an amount of 0.
      /// </summary>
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

      /// <summary>
      /// isSale uses the bool default, false, and is written only when true, in which case its
      /// value takes one byte holding 1.
      /// </summary>
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isSale", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
      public bool isSale {
        get { return _isSale; }
        set { _isSale = value; }
      }

    }
  
  }
  
  }
  
}
