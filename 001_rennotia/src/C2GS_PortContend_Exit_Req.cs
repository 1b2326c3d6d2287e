/*
 * Empty request message with no fields, so an instance serializes to zero bytes.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortContend_Exit_Req")]
  public class C2GS_PortContend_Exit_Req
  {
    public C2GS_PortContend_Exit_Req() {}

  }
}
