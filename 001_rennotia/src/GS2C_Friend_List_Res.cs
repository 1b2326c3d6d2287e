/*
 * Reply pairing a required errorCode with a repeated list of Friend_Res entries under tag 2.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Friend_List_Res")]
  public class GS2C_Friend_List_Res {
    private int _errorCode;
    /// <summary>
    /// The list is readonly and never null. An empty list sends no tag-2 entries, and protobuf-net
    /// appends decoded entries to this same instance.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Friend_Res> _friendRes = new global::System.Collections.Generic.List<Friend_Res>();

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }

    [global::ProtoBuf.ProtoMember(2, Name=@"friendRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Friend_Res> friendRes {
      get { return _friendRes; }
    }

  }
  
}
