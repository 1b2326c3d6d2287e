/*
 * Declares a protobuf-net message with no fields, so its body serializes empty.
 */
using System;
using ProtoBuf;
namespace rennotia
{
  [Serializable, ProtoContract(Name=@"C2GS_Task_GetCompleted_Req")]
  public class C2GS_Task_GetCompleted_Req
  {
    public C2GS_Task_GetCompleted_Req() {}
    
  }
  
}
