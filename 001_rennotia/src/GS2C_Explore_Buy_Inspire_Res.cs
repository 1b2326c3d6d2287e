/*
 * Declares a protobuf-net reply that pairs a required errorCode, always written, with an optional
 * totalInspire. totalInspire is left off the wire when zero and reads back as zero when missing.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace rennotia
{
  [Serializable, ProtoContract(Name=@"GS2C_Explore_Buy_Inspire_Res")]
  public class GS2C_Explore_Buy_Inspire_Res
  {
    public GS2C_Explore_Buy_Inspire_Res() {}
    
    private int _errorCode;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _totalInspire = default(int);
    [ProtoMember(2, IsRequired = false, Name=@"totalInspire", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int totalInspire
    {
      get { return _totalInspire; }
      set { _totalInspire = value; }
    }
  }
  
}
