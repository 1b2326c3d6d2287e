/*
 * Declares a protobuf-net message with no fields, so its body serializes empty.
 */
using System;
using ProtoBuf;
namespace rennotia
{
  [Serializable, ProtoContract(Name=@"C2GS_Vip_Get_List_Req")]
  public class C2GS_Vip_Get_List_Req
  {
    public C2GS_Vip_Get_List_Req() {}
    
  }
  
}
