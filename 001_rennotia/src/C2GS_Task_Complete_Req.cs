/*
 * Declares a protobuf-net message carrying one required int, taskId, at tag 1.
 */
using System;
using ProtoBuf;
namespace rennotia
{
  [Serializable, ProtoContract(Name=@"C2GS_Task_Complete_Req")]
  public class C2GS_Task_Complete_Req
  {
    public C2GS_Task_Complete_Req() {}
    
    private int _taskId;
    /// <summary>
    /// IsRequired makes the value get written on every serialization, even when it is zero.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = DataFormat.TwosComplement)]
    public int taskId
    {
      get { return _taskId; }
      set { _taskId = value; }
    }
  }
  
}
