/*
 * Declares a protobuf-net message with three required fields, errorCode, orderId and payStatus,
 * each written on every serialization.
 */
using System;
using ProtoBuf;
namespace rennotia
{
  [Serializable, ProtoContract(Name=@"GS2C_Pay_Send_Status_Notify_Res")]
  public class GS2C_Pay_Send_Status_Notify_Res
  {
    public GS2C_Pay_Send_Status_Notify_Res() {}
    
    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// orderId has no initializer, unlike the optional strings that start as empty, so a freshly
    /// built instance holds null until it is assigned.
    /// </summary>
    private string _orderId;
    [ProtoMember(2, IsRequired = true, Name=@"orderId", DataFormat = DataFormat.Default)]
    public string orderId
    {
      get { return _orderId; }
      set { _orderId = value; }
    }
    private int _payStatus;
    [ProtoMember(3, IsRequired = true, Name=@"payStatus", DataFormat = DataFormat.TwosComplement)]
    public int payStatus
    {
      get { return _payStatus; }
      set { _payStatus = value; }
    }
  }
  
}
