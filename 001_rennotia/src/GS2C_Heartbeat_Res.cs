/*
 * Declares a protobuf-net reply whose only field, the required int errorCode at tag 1, is written
 * even when zero.
 */
using System;
using ProtoBuf;
namespace rennotia
{
  [Serializable, ProtoContract(Name=@"GS2C_Heartbeat_Res")]
  public class GS2C_Heartbeat_Res
  {
    public GS2C_Heartbeat_Res() {}
    
    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  }
  
}
