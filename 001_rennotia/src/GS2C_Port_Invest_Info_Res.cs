/*
 * Declares a protobuf-net reply made of a required errorCode, optional int, long and string
 * fields, an optional Role_Port_Invest sub-message and a repeated list of All_Port_Invest entries.
 * An optional value equal to its default of zero, empty string or null is omitted on writing.
 * Receivers read missing values back as those defaults. The two nested types are reached only
 * through rolePortInvest and allPortInvest.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace rennotia
{
  [Serializable, ProtoContract(Name=@"GS2C_Port_Invest_Info_Res")]
  public class GS2C_Port_Invest_Info_Res
  {
    public GS2C_Port_Invest_Info_Res() {}
    
    /// <summary>
    /// Only errorCode is required, so it is the one value present in every encoded reply. When an
    /// error is set, the sender may leave every other field at its default, and those fields cost
    /// no bytes.
    /// </summary>
    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _roleId = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"roleId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
    private int _seaId = default(int);
    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"seaId", DataFormat = DataFormat.TwosComplement)]
    public int seaId
    {
      get { return _seaId; }
      set { _seaId = value; }
    }
    /// <summary>
    /// Initialized to an empty string to match DefaultValue, so an unset name decodes as empty
    /// rather than null.
    /// </summary>
    private string _portName = "";
    [DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name=@"portName", DataFormat = DataFormat.Default)]
    public string portName
    {
      get { return _portName; }
      set { _portName = value; }
    }
    private int _campId = default(int);
    [ProtoMember(5, IsRequired = false, Name=@"campId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int campId
    {
      get { return _campId; }
      set { _campId = value; }
    }
    /// <summary>
    /// Flourish_Level is an int, while Flourish_Value and the scalar fields after it are long. A
    /// long varint can take up to ten bytes and holds values past 2,147,483,647 that an int field
    /// cannot.
    /// </summary>
    private int _Flourish_Level = default(int);
    [ProtoMember(6, IsRequired = false, Name=@"Flourish_Level", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int Flourish_Level
    {
      get { return _Flourish_Level; }
      set { _Flourish_Level = value; }
    }
    private long _Flourish_Value = default(long);
    [DefaultValue(default(long))]
    [ProtoMember(7, IsRequired = false, Name=@"Flourish_Value", DataFormat = DataFormat.TwosComplement)]
    public long Flourish_Value
    {
      get { return _Flourish_Value; }
      set { _Flourish_Value = value; }
    }
    private long _Allies_Reputation = default(long);
    [DefaultValue(default(long))]
    [ProtoMember(8, IsRequired = false, Name=@"Allies_Reputation", DataFormat = DataFormat.TwosComplement)]
    public long Allies_Reputation
    {
      get { return _Allies_Reputation; }
      set { _Allies_Reputation = value; }
    }
    private long _Axis_Reputation = default(long);
    [ProtoMember(9, IsRequired = false, Name=@"Axis_Reputation", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long Axis_Reputation
    {
      get { return _Axis_Reputation; }
      set { _Axis_Reputation = value; }
    }
    /// <summary>
    /// Port_Money at tag 10 is the last scalar field; tags 11 and 12 carry the nested block and the
    /// list.
    /// </summary>
    private long _Port_Money = default(long);
    [DefaultValue(default(long))]
    [ProtoMember(10, IsRequired = false, Name=@"Port_Money", DataFormat = DataFormat.TwosComplement)]
    public long Port_Money
    {
      get { return _Port_Money; }
      set { _Port_Money = value; }
    }
  
    /// <summary>
    /// Null unless set, and omitted when null, so receivers check it before reading Role_Invest or
    /// the other members.
    /// </summary>
    private rennotia.GS2C_Port_Invest_Info_Res.Role_Port_Invest _rolePortInvest = null;
    [ProtoMember(11, IsRequired = false, Name=@"rolePortInvest", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public rennotia.GS2C_Port_Invest_Info_Res.Role_Port_Invest rolePortInvest
    {
      get { return _rolePortInvest; }
      set { _rolePortInvest = value; }
    }
    /// <summary>
    /// Readonly and initialized, so allPortInvest is never null. Each entry is written as its own
    /// tag-12 block, and an empty list writes nothing. Decoding into an instance that already holds
    /// entries appends to them.
    /// </summary>
    private readonly List<rennotia.GS2C_Port_Invest_Info_Res.All_Port_Invest> _allPortInvest = new List<rennotia.GS2C_Port_Invest_Info_Res.All_Port_Invest>();
    [ProtoMember(12, Name=@"allPortInvest", DataFormat = DataFormat.Default)]
    public List<rennotia.GS2C_Port_Invest_Info_Res.All_Port_Invest> allPortInvest
    {
      get { return _allPortInvest; }
    }
    /// <summary>
    /// Mixes long fields (Role_Invest, Contribution) with int fields (Role_Influence, Most_Money).
    /// A value such as 3,000,000,000 fits Role_Invest but cannot be held by Most_Money, so any
    /// copying between them has to stay within int range.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Role_Port_Invest")]
    public class Role_Port_Invest
    {
      public Role_Port_Invest() {}
      
      private long _Role_Invest = default(long);
      [ProtoMember(1, IsRequired = false, Name=@"Role_Invest", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(long))]
      public long Role_Invest
      {
        get { return _Role_Invest; }
        set { _Role_Invest = value; }
      }
      private int _Role_Influence = default(int);
      [DefaultValue(default(int))]
      [ProtoMember(2, IsRequired = false, Name=@"Role_Influence", DataFormat = DataFormat.TwosComplement)]
      public int Role_Influence
      {
        get { return _Role_Influence; }
        set { _Role_Influence = value; }
      }
      private int _Most_Money = default(int);
      [ProtoMember(3, IsRequired = false, Name=@"Most_Money", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int Most_Money
      {
        get { return _Most_Money; }
        set { _Most_Money = value; }
      }
      private long _Contribution = default(long);
      [ProtoMember(4, IsRequired = false, Name=@"Contribution", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(long))]
      public long Contribution
      {
        get { return _Contribution; }
        set { _Contribution = value; }
      }
    }
  
    /// <summary>
    /// One list entry whose tags 1 to 5 belong to this message alone. Its campId at tag 1 is
    /// therefore separate from the outer campId at tag 5.
    /// </summary>
    [Serializable, ProtoContract(Name=@"All_Port_Invest")]
    public class All_Port_Invest
    {
      public All_Port_Invest() {}
      
      private int _campId = default(int);
      [DefaultValue(default(int))]
      [ProtoMember(1, IsRequired = false, Name=@"campId", DataFormat = DataFormat.TwosComplement)]
      public int campId
      {
        get { return _campId; }
        set { _campId = value; }
      }
      private string _roleName = "";
      [DefaultValue("")]
      [ProtoMember(2, IsRequired = false, Name=@"roleName", DataFormat = DataFormat.Default)]
      public string roleName
      {
        get { return _roleName; }
        set { _roleName = value; }
      }
      /// <summary>
      /// money, Flourish and Influence are ints here, unlike the long totals of the outer reply, so
      /// values copied from those longs must fit in int range.
      /// </summary>
      private int _money = default(int);
      [ProtoMember(3, IsRequired = false, Name=@"money", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int money
      {
        get { return _money; }
        set { _money = value; }
      }
      private int _Flourish = default(int);
      [DefaultValue(default(int))]
      [ProtoMember(4, IsRequired = false, Name=@"Flourish", DataFormat = DataFormat.TwosComplement)]
      public int Flourish
      {
        get { return _Flourish; }
        set { _Flourish = value; }
      }
      private int _Influence = default(int);
      [DefaultValue(default(int))]
      [ProtoMember(5, IsRequired = false, Name=@"Influence", DataFormat = DataFormat.TwosComplement)]
      public int Influence
      {
        get { return _Influence; }
        set { _Influence = value; }
      }
    }
  
  }
  
}
