/*
 * Response message that protobuf-net reads and writes by the tag numbers shown: a required error
 * code and a repeated list of integer beginner statuses.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Player_Beginners_Res")]
  public class GS2C_Player_Beginners_Res
  {
    public GS2C_Player_Beginners_Res() {}
    

    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// The list is get-only and created once, so it is never null. The deserializer adds each
    /// decoded element to it, and an empty list writes no bytes.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _beginnerStatus = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(2, Name=@"beginnerStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> beginnerStatus
    {
      get { return _beginnerStatus; }
    }
  }

}
