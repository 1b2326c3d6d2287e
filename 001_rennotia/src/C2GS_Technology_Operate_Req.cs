/*
 * Declares a protobuf-net message holding two required ints: technologyTypeId at tag 1 and
 * operateType at tag 2. Both are written on every serialization, even when zero.
 */
using System;
using ProtoBuf;
namespace rennotia
{
  [Serializable, ProtoContract(Name=@"C2GS_Technology_Operate_Req")]
  public class C2GS_Technology_Operate_Req
  {
    public C2GS_Technology_Operate_Req() {}
    
    private int _technologyTypeId;
    /// <summary>
    /// TwosComplement encodes the int as a plain varint, so a small positive value takes one byte
    /// and any negative value takes ten.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"technologyTypeId", DataFormat = DataFormat.TwosComplement)]
    public int technologyTypeId
    {
      get { return _technologyTypeId; }
      set { _technologyTypeId = value; }
    }
    private int _operateType;
    [ProtoMember(2, IsRequired = true, Name=@"operateType", DataFormat = DataFormat.TwosComplement)]
    public int operateType
    {
      get { return _operateType; }
      set { _operateType = value; }
    }
  }
  
}
