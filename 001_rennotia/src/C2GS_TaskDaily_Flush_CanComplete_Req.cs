/*
 * Declares a protobuf-net message with no fields, so its serialized body is empty.
 */
using System;
using ProtoBuf;
namespace rennotia
{
  [Serializable, ProtoContract(Name=@"C2GS_TaskDaily_Flush_CanComplete_Req")]
  public class C2GS_TaskDaily_Flush_CanComplete_Req
  {
    public C2GS_TaskDaily_Flush_CanComplete_Req() {}
    
  }
  
}
