/*
 * Reply carrying only a required errorCode at tag 1. It is written as a varint on every send,
 * including when it is 0.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Error_Repeat_Request_Res")]
  public class GS2C_Error_Repeat_Request_Res {
    private int _errorCode;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  }
  
}
