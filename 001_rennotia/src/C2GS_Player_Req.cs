/*
 * Wraps a single required string, Player_Name, under field number 1. It is written on every
 * serialization, including when it is empty.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Player_Req")]
  public class C2GS_Player_Req {
    private string _Player_Name;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Player_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Player_Name {
      get { return _Player_Name; }
      set { _Player_Name = value; }
    }
  }
  
}
