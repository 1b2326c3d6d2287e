/*
 * Response message holding only a required error code under tag 1, which protobuf-net writes even
 * when it is zero.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Reconnection_Res")]
  public class GS2C_Reconnection_Res
  {
    public GS2C_Reconnection_Res() {}
    

    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  }

}
