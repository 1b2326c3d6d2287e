/*
 * Request carrying one required int, seaId, at tag 1. It is written on every send, including when
 * it is 0.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Item_Store_Get_All_Req")]
  public class Item_Store_Get_All_Req {
    private int _seaId;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seaId {
      get { return _seaId; }
      set { _seaId = value; }
    }
  }
  
}
