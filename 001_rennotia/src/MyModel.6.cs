/*
 * Declares protobuf-net message contracts: plain classes whose properties are bound to numbered
 * protocol buffer fields, so that protobuf-net can write them to bytes and read them back. The
 * classes hold no logic. A private backing field stores each value, and the attributes on the
 * public property set the field number, the wire encoding, whether a zero or empty value is
 * written, and what a reader sees when the field is absent. Nested classes such as BuyGoodsInfo,
 * Port_Info and RoleCurrentLife are written as length-prefixed sub-messages, one entry per element
 * of their parent's repeated field. Types defined elsewhere, such as Item_Pack, Role_Formation and
 * Role_WarShip, are embedded the same way.
 */
namespace rennotia {

  /// <summary>
  /// The ProtoContract Name is the message name protobuf-net uses when it emits a .proto schema.
  /// The wire bytes carry only field numbers, so renaming the class or this Name leaves stored and
  /// sent bytes readable, but changing any ProtoMember number breaks them. Serializable also lets
  /// the .NET binary formatter handle the type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Add_Role_Current_Life_Use_Res")]
  public class GS2C_Add_Role_Current_Life_Use_Res {
    /// <summary>
    /// Protobuf-net creates an instance through this empty parameterless constructor and then
    /// assigns each field it decodes. Fields absent from the bytes keep their initializer values.
    /// </summary>
    public GS2C_Add_Role_Current_Life_Use_Res() {}
    
    private int _errorCode;
    /// <summary>
    /// IsRequired = true makes protobuf-net write errorCode even when it is 0. TwosComplement is a
    /// plain varint, so a code from 0 to 127 takes one byte, while any negative code is
    /// sign-extended to ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// The initializer 0 matches DefaultValue(0) on the property. Protobuf-net skips writing
    /// freeAddNum when it equals 0, and a reader that finds no field 2 keeps the initializer. Both
    /// must stay equal, or a round trip changes the value: with an initializer of 5 and
    /// DefaultValue(0), writing 0 would omit the field and the reader would get 5.
    /// </summary>
    private int _freeAddNum = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"freeAddNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int freeAddNum
    {
      get { return _freeAddNum; }
      set { _freeAddNum = value; }
    }
    /// <summary>
    /// Same pairing as freeAddNum, for field 3. A consumeMoney of 0 is not sent and is restored
    /// from the initializer on read.
    /// </summary>
    private int _consumeMoney = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"consumeMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int consumeMoney
    {
      get { return _consumeMoney; }
      set { _consumeMoney = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Warship_Change_Equipment_Res")]
  public class Pack_Warship_Change_Equipment_Res {
    public Pack_Warship_Change_Equipment_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Optional field. A roleWarshipId of 0 is omitted, so on the wire it cannot be told apart from
    /// a message that never set it.
    /// </summary>
    private int _roleWarshipId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleWarshipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int roleWarshipId
    {
      get { return _roleWarshipId; }
      set { _roleWarshipId = value; }
    }
    /// <summary>
    /// The list is readonly and the property has only a getter, so protobuf-net adds each decoded
    /// element to this existing list instead of replacing it. Deserializing into an instance that
    /// already holds items appends to them. An empty list writes nothing, and a reader then gets an
    /// empty list, not null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Item_Pack> _itemPackList = new global::System.Collections.Generic.List<Item_Pack>();
    /// <summary>
    /// A repeated message field carries no IsRequired. Each Item_Pack is written as its own field-3
    /// entry holding a length-prefixed sub-message, and entries are read back in the same order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, DataFormat = global::ProtoBuf.DataFormat.Default, Name=@"itemPackList")]
    public global::System.Collections.Generic.List<Item_Pack> itemPackList
    {
      get { return _itemPackList; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Delete_Friend_Res")]
  public class GS2C_Delete_Friend_Res {
    public GS2C_Delete_Friend_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Both fields of this message are required, so a roleId of 0 is still written next to the
    /// error code.
    /// </summary>
    private int _roleId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Pay_Get_Status_Req")]
  public class C2GS_Pay_Get_Status_Req {
    public C2GS_Pay_Get_Status_Req() {}
    
    /// <summary>
    /// The string is written as length-prefixed UTF-8. It has no initializer, so a new instance
    /// holds null until the caller sets orderId.
    /// </summary>
    private string _orderId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string orderId
    {
      get { return _orderId; }
      set { _orderId = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Use_Item_Res")]
  public class Pack_Use_Item_Res {
    public Pack_Use_Item_Res() {}
    
    /// <summary>
    /// The message has only this one required field. Even a 0 code is written, so the serialized
    /// message is never zero bytes.
    /// </summary>
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Elite_Copy_Refresh_Res")]
  public class Elite_Copy_Refresh_Res {
    public Elite_Copy_Refresh_Res() {}
    
    private int _errorCode;
    /// <summary>
    /// Like Pack_Use_Item_Res, only a required error code is carried, and it is always written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  }
  
  /// <summary>
  /// A contract with no members serializes to zero bytes. The receiver can tell it apart only by
  /// how the surrounding transport labels the message type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Battle_Log_View_All_Req")]
  public class C2GS_Battle_Log_View_All_Req {
    public C2GS_Battle_Log_View_All_Req() {}
    
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Sell_Item_Res")]
  public class Pack_Sell_Item_Res {
    public Pack_Sell_Item_Res() {}
    
    /// <summary>
    /// Required here as well. A 0 errorCode is sent, while itemPack below may be left out.
    /// </summary>
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// The null initializer matches DefaultValue(null). When itemPack is null, nothing is written
    /// for field 2, and a reader that finds no field 2 leaves it null, so callers must check it
    /// before use.
    /// </summary>
    private Item_Pack _itemPack = null;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Item_Pack itemPack
    {
      get { return _itemPack; }
      set { _itemPack = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_ItemMall_Get_Goods_Res")]
  public class GS2C_ItemMall_Get_Goods_Res {
    public GS2C_ItemMall_Get_Goods_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Holds the repeated goods field. Each element is a BuyGoodsInfo sub-message, filled by
    /// appending as with itemPackList above.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo> _goods = new global::System.Collections.Generic.List<GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo>();
    [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.Default, Name=@"goods")]
    public global::System.Collections.Generic.List<GS2C_ItemMall_Get_Goods_Res.BuyGoodsInfo> goods
    {
      get { return _goods; }
    }
  
    /// <summary>
    /// The nested contract is a separate protobuf message with its own field numbers 1 to 16,
    /// independent of the parent's numbers. Its Name is "BuyGoodsInfo", without the parent's
    /// prefix.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BuyGoodsInfo")]
    public class BuyGoodsInfo {
      public BuyGoodsInfo() {}
      
      /// <summary>
      /// id, name and amount are the only required members, so they are written even when 0 or
      /// empty. Every other field is omitted when it equals its default.
      /// </summary>
      private int _id;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int id
      {
        get { return _id; }
        set { _id = value; }
      }
      /// <summary>
      /// name is required but has no initializer, so a BuyGoodsInfo built in code holds null until
      /// it is assigned.
      /// </summary>
      private string _name;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string name
      {
        get { return _name; }
        set { _name = value; }
      }
      /// <summary>
      /// Optional strings default to "". An empty summary is not written, and the reader gets ""
      /// back from the initializer, not null.
      /// </summary>
      private string _summary = "";
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"summary", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string summary
      {
        get { return _summary; }
        set { _summary = value; }
      }
      private string _icon = "";
      [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string icon
      {
        get { return _icon; }
        set { _icon = value; }
      }
      /// <summary>
      /// amount is required, so a 0 amount is still sent. rebateAmount, by contrast, is dropped
      /// when 0.
      /// </summary>
      private int _amount;
      [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int amount
      {
        get { return _amount; }
        set { _amount = value; }
      }
      private int _rebateAmount = 0;
      [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rebateAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int rebateAmount
      {
        get { return _rebateAmount; }
        set { _rebateAmount = value; }
      }
      /// <summary>
      /// Times are carried as plain strings. Nothing here parses or checks their format, so an
      /// empty string simply means the field was not sent.
      /// </summary>
      private string _buyTime = "";
      [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"buyTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string buyTime
      {
        get { return _buyTime; }
        set { _buyTime = value; }
      }
      /// <summary>
      /// Fields 8 to 12 are independent optional values. The contract does not tie a non-zero
      /// handselItemId to the name, summary or icon being present.
      /// </summary>
      private int _handselItemId = 0;
      [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"handselItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int handselItemId
      {
        get { return _handselItemId; }
        set { _handselItemId = value; }
      }
      /// <summary>
      /// handselItemNumber follows the same rule: a 0 is omitted and read back as 0 from the
      /// initializer.
      /// </summary>
      private int _handselItemNumber = 0;
      [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"handselItemNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int handselItemNumber
      {
        get { return _handselItemNumber; }
        set { _handselItemNumber = value; }
      }
      private string _handselItemName = "";
      [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"handselItemName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string handselItemName
      {
        get { return _handselItemName; }
        set { _handselItemName = value; }
      }
      private string _handselItemSummary = "";
      [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"handselItemSummary", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string handselItemSummary
      {
        get { return _handselItemSummary; }
        set { _handselItemSummary = value; }
      }
      private string _handselItemIcon = "";
      [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"handselItemIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string handselItemIcon
      {
        get { return _handselItemIcon; }
        set { _handselItemIcon = value; }
      }
      /// <summary>
      /// The rebate and handsel time windows in fields 13 to 16 are four separate strings. The code
      /// does not enforce that a begin time comes with an end time.
      /// </summary>
      private string _rebateBeginTime = "";
      [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"rebateBeginTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string rebateBeginTime
      {
        get { return _rebateBeginTime; }
        set { _rebateBeginTime = value; }
      }
      private string _rebateEndTime = "";
      [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"rebateEndTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string rebateEndTime
      {
        get { return _rebateEndTime; }
        set { _rebateEndTime = value; }
      }
      private string _handselBeginTime = "";
      [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"handselBeginTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string handselBeginTime
      {
        get { return _handselBeginTime; }
        set { _handselBeginTime = value; }
      }
      private string _handselEndTime = "";
      [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"handselEndTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string handselEndTime
      {
        get { return _handselEndTime; }
        set { _handselEndTime = value; }
      }
    }

  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_Formation_Location")]
  public class Role_Formation_Location {
    public Role_Formation_Location() {}
    
    /// <summary>
    /// Both ids are required, so every serialized Role_Formation_Location carries fields 1 and 2,
    /// even when they are 0.
    /// </summary>
    private int _roleFormationLocationId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleFormationLocationId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roleFormationLocationId
    {
      get { return _roleFormationLocationId; }
      set { _roleFormationLocationId = value; }
    }
    private int _roleWarShipId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleWarShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roleWarShipId
    {
      get { return _roleWarShipId; }
      set { _roleWarShipId = value; }
    }
  }
  
  /// <summary>
  /// Another empty request: it writes no fields and decodes to a default instance.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Equipment_Get_Cooling_Req")]
  public class Equipment_Get_Cooling_Req {
    public Equipment_Get_Cooling_Req() {}
    
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Copy_List_Req")]
  public class C2GS_Copy_List_Req {
    public C2GS_Copy_List_Req() {}
    
    /// <summary>
    /// roleID and seaID are both required, so either one is written even when it is 0.
    /// </summary>
    private int _roleID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roleID
    {
      get { return _roleID; }
      set { _roleID = value; }
    }
    private int _seaID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"seaID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seaID
    {
      get { return _seaID; }
      set { _seaID = value; }
    }
  }
  
  /// <summary>
  /// Empty request contract with no fields, serialized as zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Technology_GetTechnology_Req")]
  public class C2GS_Technology_GetTechnology_Req {
    public C2GS_Technology_GetTechnology_Req() {}
    
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_PortDefense_Get_Ports_Res")]
  public class GS2C_PortDefense_Get_Ports_Res {
    public GS2C_PortDefense_Get_Ports_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Each Port_Info is appended to this readonly list during deserialization. The list is empty,
    /// never null, when no ports are sent.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_PortDefense_Get_Ports_Res.Port_Info> _ports = new global::System.Collections.Generic.List<GS2C_PortDefense_Get_Ports_Res.Port_Info>();
    [global::ProtoBuf.ProtoMember(2, DataFormat = global::ProtoBuf.DataFormat.Default, Name=@"ports")]
    public global::System.Collections.Generic.List<GS2C_PortDefense_Get_Ports_Res.Port_Info> ports
    {
      get { return _ports; }
    }
  
    /// <summary>
    /// Both members of Port_Info are optional. A port with portID 0 and flourish 0 becomes an empty
    /// sub-message, but it still counts as one entry in ports because the field tag and a zero
    /// length are written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Port_Info")]
    public class Port_Info {
      public Port_Info() {}
      
      private int _portID = 0;
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"portID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(0)]
      public int portID
      {
        get { return _portID; }
        set { _portID = value; }
      }
      /// <summary>
      /// The long uses a 64-bit varint under TwosComplement. default(long) gives the attribute a
      /// long-typed 0, matching the property type and the 0L initializer.
      /// </summary>
      private long _flourish = 0L;
      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"flourish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long flourish
      {
        get { return _flourish; }
        set { _flourish = value; }
      }
    }

  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Channel_And_Version_Res")]
  public class LS2C_Channel_And_Version_Res {
    public LS2C_Channel_And_Version_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// A bool is written as a varint 0 or 1. false equals the default, so it is omitted, and a
    /// reader that finds no field 2 sees false.
    /// </summary>
    private bool _isEnforceUpgrade = false;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isEnforceUpgrade", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(false)]
    public bool isEnforceUpgrade
    {
      get { return _isEnforceUpgrade; }
      set { _isEnforceUpgrade = value; }
    }
    /// <summary>
    /// An empty versionDownload is omitted and read back as "" from the initializer.
    /// </summary>
    private string _versionDownload = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"versionDownload", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string versionDownload
    {
      get { return _versionDownload; }
      set { _versionDownload = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Short_Info_Res")]
  public class Player_Short_Info_Res {
    public Player_Short_Info_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Unlike the required roleId in GS2C_Delete_Friend_Res, this roleId is optional. A value of 0
    /// is not sent.
    /// </summary>
    private int _roleId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
    private int _campId = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int campId
    {
      get { return _campId; }
      set { _campId = value; }
    }
    private string _admiralName = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string admiralName
    {
      get { return _admiralName; }
      set { _admiralName = value; }
    }
    private string _roleFleetName = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roleFleetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string roleFleetName
    {
      get { return _roleFleetName; }
      set { _roleFleetName = value; }
    }
    private int _admiralDegree = 0;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"admiralDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int admiralDegree
    {
      get { return _admiralDegree; }
      set { _admiralDegree = value; }
    }
    private int _roleRank = 0;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"roleRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int roleRank
    {
      get { return _roleRank; }
      set { _roleRank = value; }
    }
    private int _vipDegree = 0;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"vipDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int vipDegree
    {
      get { return _vipDegree; }
      set { _vipDegree = value; }
    }
    private int _deviceModel = 0;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int deviceModel
    {
      get { return _deviceModel; }
      set { _deviceModel = value; }
    }
    /// <summary>
    /// An optional sub-message that defaults to null. When it is not set, no field 10 is written
    /// and readers must expect null.
    /// </summary>
    private Role_Formation _roleFormation = null;
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"roleFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Role_Formation roleFormation
    {
      get { return _roleFormation; }
      set { _roleFormation = value; }
    }
    /// <summary>
    /// Readonly repeated field of Role_WarShip sub-messages. Elements are appended on decode, and
    /// the list stays empty, not null, when none arrive.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Role_WarShip> _rolewarShips = new global::System.Collections.Generic.List<Role_WarShip>();
    [global::ProtoBuf.ProtoMember(11, DataFormat = global::ProtoBuf.DataFormat.Default, Name=@"rolewarShips")]
    public global::System.Collections.Generic.List<Role_WarShip> rolewarShips
    {
      get { return _rolewarShips; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_General_Foster_Save_Req")]
  public class C2GS_General_Foster_Save_Req {
    public C2GS_General_Foster_Save_Req() {}
    
    private int _roleId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
    private int _generalId;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"generalId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int generalId
    {
      get { return _generalId; }
      set { _generalId = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Quit_Copy_Res")]
  public class GS2C_Quit_Copy_Res {
    public GS2C_Quit_Copy_Res() {}
    
    /// <summary>
    /// Only errorCode is required. The resource totals below are omitted whenever they are 0.
    /// </summary>
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// roleOil, roleMoney and roleIngot each default to 0. A reader cannot tell an actual 0 from a
    /// value that was not sent.
    /// </summary>
    private int _roleOil = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int roleOil
    {
      get { return _roleOil; }
      set { _roleOil = value; }
    }
    private int _roleMoney = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int roleMoney
    {
      get { return _roleMoney; }
      set { _roleMoney = value; }
    }
    private int _roleIngot = 0;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"roleIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0)]
    public int roleIngot
    {
      get { return _roleIngot; }
      set { _roleIngot = value; }
    }
    /// <summary>
    /// Repeated field 5 of RoleCurrentLife entries, one sub-message per warship entry, appended in
    /// wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_Quit_Copy_Res.RoleCurrentLife> _roleCurrentLife = new global::System.Collections.Generic.List<GS2C_Quit_Copy_Res.RoleCurrentLife>();
    [global::ProtoBuf.ProtoMember(5, DataFormat = global::ProtoBuf.DataFormat.Default, Name=@"roleCurrentLife")]
    public global::System.Collections.Generic.List<GS2C_Quit_Copy_Res.RoleCurrentLife> roleCurrentLife
    {
      get { return _roleCurrentLife; }
    }
  
    /// <summary>
    /// The nested type shares its name, apart from case, with the parent's roleCurrentLife list
    /// property. C# keeps them apart because identifiers are case-sensitive.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleCurrentLife")]
    public class RoleCurrentLife {
      public RoleCurrentLife() {}
      
      private int _roleWarShipId;
      [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleWarShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int roleWarShipId
      {
        get { return _roleWarShipId; }
        set { _roleWarShipId = value; }
      }
      /// <summary>
      /// Inside the nested type, the property roleCurrentLife and the field _roleCurrentLife are
      /// separate from the outer list. Both nested fields are required, so each entry always
      /// carries its warship id and its value.
      /// </summary>
      private int _roleCurrentLife;
      [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int roleCurrentLife
      {
        get { return _roleCurrentLife; }
        set { _roleCurrentLife = value; }
      }
    }

  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortDefense_Battle_Team_Req")]
  public class C2GS_PortDefense_Battle_Team_Req {
    public C2GS_PortDefense_Battle_Team_Req() {}
    
    /// <summary>
    /// The single required field: teamID is written even when it is 0, so the request is never
    /// empty bytes.
    /// </summary>
    private int _teamID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"teamID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int teamID
    {
      get { return _teamID; }
      set { _teamID = value; }
    }
  }
}
