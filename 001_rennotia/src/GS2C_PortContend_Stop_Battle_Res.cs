/*
 * Declares a protobuf-net reply whose single field, errorCode at tag 1, is required and so is
 * written even when its value is zero.
 */
using System;
using ProtoBuf;
namespace rennotia
{
  [Serializable, ProtoContract(Name=@"GS2C_PortContend_Stop_Battle_Res")]
  public class GS2C_PortContend_Stop_Battle_Res
  {
    public GS2C_PortContend_Stop_Battle_Res() {}
    
    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  }
  
}
