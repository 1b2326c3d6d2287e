/*
 * Defines the protobuf-net message contracts that client and game server exchange. There is a
 * notice request with an empty body, and a response carrying an error code and a list of notice
 * details. There is also a monthly card request and response, a VIP function switch request and
 * response, and a battle status enum. Each class only holds data in backing fields exposed through
 * properties, and the ProtoMember tag numbers, not the property names, identify the fields on the
 * wire. Only the notice response nests another type, Notice_Detail.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia{
  //公告协议
  [Serializable, ProtoContract(Name="Notice_Detail")]
  public class Notice_Detail
  {
    /// <summary>
    /// The id is encoded as a plain varint under TwosComplement, so a negative id takes ten bytes
    /// on the wire.
    /// </summary>
    private           int _id;
    /// <summary>
    /// IsRequired makes the field be written even at its default value, so an id of 0 is still
    /// sent. Tag 1 must match the peer's schema, because renumbering breaks decoding.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name="id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return this._id; }
      set { this._id = value; }
    }

    private           string _title;
    [ProtoMember(2, IsRequired = true, Name="title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title
    {
      get { return this._title; }
      set { this._title = value; }
    }

    private           string _content;
    [ProtoMember(3, IsRequired = true, Name="content", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string content
    {
      get { return this._content; }
      set { this._content = value; }
    }

    private           string _contentShort;
    [ProtoMember(4, IsRequired = true, Name="contentShort", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string contentShort
    {
      get { return this._contentShort; }
      set { this._contentShort = value; }
    }

    private           bool _isUrl;
    [ProtoMember(5, IsRequired = true, Name="isUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isUrl
    {
      get { return this._isUrl; }
      set { this._isUrl = value; }
    }
    /// <summary>
    /// The type field is stored as a raw int here, not as an enum, so any integer passes through
    /// unchecked.
    /// </summary>
    private           int _type;
    [ProtoMember(6, IsRequired = true, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return this._type; }
      set { this._type = value; }
    }
  }

  [Serializable, ProtoContract(Name="GS2C_System_Notice_Res")]
  public class GS2C_System_Notice_Res
  {
    private           int _errorCode;
    [ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return this._errorCode; }
      set { this._errorCode = value; }
    }

    /// <summary>
    /// The list is readonly and has only a getter, so protobuf-net adds decoded items into this
    /// existing instance. Because it is not required, an empty list writes nothing and reads back
    /// as empty rather than null.
    /// </summary>
    private readonly List<Notice_Detail> _noticeDetail = new List<Notice_Detail>();
    [ProtoMember(2, Name="noticeDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<Notice_Detail> noticeDetail
    {
      get { return this._noticeDetail; }
    }
  }

  /// <summary>
  /// This contract has no members and serializes to zero bytes, so the message type alone carries
  /// the request.
  /// </summary>
  [Serializable, ProtoContract(Name="C2GS_System_Notice_Req")]
  public class C2GS_System_Notice_Req
  {

  }

  /// <summary>
  /// Also an empty body, so it serializes to zero bytes.
  /// </summary>
  [Serializable, ProtoContract(Name="C2GS_Pay_Card_Month_Req")]
  public class C2GS_Pay_Card_Month_Req
  {
    //无请求参数
  }

  [Serializable, ProtoContract(Name="GS2C_Vip_Func_Switch_Res")]
  public class GS2C_Vip_Func_Switch_Res
  {
    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return this._errorCode; }
      set { this._errorCode = value; }
    }
  }

    [System.Serializable, ProtoContract(Name = @"GS2C_Pay_Card_Month_Res")]
    public class GS2C_Pay_Card_Month_Res{
      private int _errorCode;
      [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int errorCode{
        get { return this._errorCode; }
        set { this._errorCode = value; }
      }
            
      /// <summary>
      /// receiveCount and rewardIngot follow errorCode as tags 2 and 3. All of them are required,
      /// so they are sent even when they are zero.
      /// </summary>
      private int _receiveCount;
      [ProtoMember(2, IsRequired = true, Name=@"receiveCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int receiveCount{
        get { return this._receiveCount; }
        set { this._receiveCount = value; }
      }
            
      private int _rewardIngot;
      [ProtoMember(3, IsRequired = true, Name=@"rewardIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int rewardIngot{
        get { return this._rewardIngot; }
        set { this._rewardIngot = value; }
      }
            
      /// <summary>
      /// The start and end times travel as strings, so their format is fixed by whatever produces
      /// and parses them, not by this contract.
      /// </summary>
      private string _startTime;
      [ProtoMember(4, IsRequired = true, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string startTime{
        get { return this._startTime; }
        set { this._startTime = value; }
      }
            
      private string _endTime;
      [ProtoMember(5, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public string endTime{
        get { return this._endTime; }
        set { this._endTime = value; }
      }
    }

    [System.Serializable, ProtoContract(Name = @"C2GS_Vip_Func_Switch_Req")]
    public class C2GS_Vip_Func_Switch_Req
    {
      /// <summary>
      /// Because the field is required, a false switch is still written explicitly rather than
      /// omitted.
      /// </summary>
      private bool _funcSwitch;
      [ProtoMember(1, IsRequired = true, Name=@"funcSwitch", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool funcSwitch
      {
        get { return _funcSwitch; }
        set { this._funcSwitch = value; }
      }
    }
    
    /// <summary>
    /// Every member has an explicit Value, so reordering or renaming members keeps the integers
    /// sent on the wire unchanged.
    /// </summary>
    [ProtoContract(Name = @"Battle_Status")]
    public enum Battle_Status
	{
	    [ProtoEnum(Name = @"BATTLE_WAITTING", Value = 0)]
	    BATTLE_WAITTING = 0,

	    [ProtoEnum(Name = @"BATTLE_FIGHTING", Value = 1)]
	    BATTLE_FIGHTING = 1,
            
	    [ProtoEnum(Name = @"BATTLE_DEATH", Value = 2)]
	    BATTLE_DEATH = 2,
            
	    [ProtoEnum(Name = @"BATTLE_LIVE", Value = 3)]
	    BATTLE_LIVE = 3
	}
}
