/*
 * Reply listing per-sea port details: a required errorCode and a repeated portInfo list of the
 * nested PortInfo type. In each PortInfo only seaId is required. Every other field is absent from
 * the wire when it holds its default, and reads back as false, 0 or the empty string when absent.
 * Readers therefore get every PortInfo with all fields set, whether or not the sender filled them.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Map_Port_Info_Res")]
  public class GS2C_Map_Port_Info_Res {
    private int _errorCode;
    /// <summary>
    /// The list is created with the response and is readonly, so portInfo is never null. Decoded
    /// ports are appended to it in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_Map_Port_Info_Res.PortInfo> _portInfo = new global::System.Collections.Generic.List<GS2C_Map_Port_Info_Res.PortInfo>();

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"portInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_Map_Port_Info_Res.PortInfo> portInfo {
      get { return _portInfo; }
    }

  /// <summary>
  /// PortInfo is nested inside the response, so outside code names it
  /// GS2C_Map_Port_Info_Res.PortInfo, while its contract name is just PortInfo.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PortInfo")]
  public class PortInfo {
    private int _seaId;
    /// <summary>
    /// Both flags default to false and are written only when true, so a sender clearing a flag
    /// simply omits the field.
    /// </summary>
    private bool _isCanEnter = default(bool);
    private bool _campChange = default(bool);
    /// <summary>
    /// campIdOriginal and campId are separate fields under tags 4 and 5. A value of 0 in either one
    /// cannot be told apart from a value that was never sent.
    /// </summary>
    private int _campIdOriginal = default(int);
    private int _campId = default(int);
    private int _flourishLevel = default(int);
    /// <summary>
    /// flourishValue is a long while flourishLevel is an int, and both use varint encoding. Values
    /// up to 127 fit in one byte and larger values take more; for example, 300 needs two bytes.
    /// </summary>
    private long _flourishValue = default(long);
    /// <summary>
    /// The two name strings start as empty rather than null, matching DefaultValue(""). An empty
    /// name is not sent, and a name that was never sent reads back as empty.
    /// </summary>
    private string _maxFlourishMoneyName = "";
    private string _winnerPlayerName = "";
    private int _levelRequire = default(int);
    private int _featRequire = default(int);
    private int _taskRequire = default(int);

    /// <summary>
    /// seaId is the only required PortInfo field, so it is written in every entry even when it is
    /// 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seaId {
      get { return _seaId; }
      set { _seaId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isCanEnter", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isCanEnter {
      get { return _isCanEnter; }
      set { _isCanEnter = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"campChange", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool campChange {
      get { return _campChange; }
      set { _campChange = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"campIdOriginal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int campIdOriginal {
      get { return _campIdOriginal; }
      set { _campIdOriginal = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int campId {
      get { return _campId; }
      set { _campId = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"flourishLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int flourishLevel {
      get { return _flourishLevel; }
      set { _flourishLevel = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"flourishValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long flourishValue {
      get { return _flourishValue; }
      set { _flourishValue = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"maxFlourishMoneyName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string maxFlourishMoneyName {
      get { return _maxFlourishMoneyName; }
      set { _maxFlourishMoneyName = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"winnerPlayerName", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string winnerPlayerName {
      get { return _winnerPlayerName; }
      set { _winnerPlayerName = value; }
    }

    /// <summary>
    /// The three requirement values follow the same optional rule under tags 10 to 12: they are
    /// skipped at 0 and read back as 0 when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"levelRequire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int levelRequire {
      get { return _levelRequire; }
      set { _levelRequire = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"featRequire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int featRequire {
      get { return _featRequire; }
      set { _featRequire = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"taskRequire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int taskRequire {
      get { return _taskRequire; }
      set { _taskRequire = value; }
    }
  }
  
  }
  
}
