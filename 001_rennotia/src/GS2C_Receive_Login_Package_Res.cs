/*
 * Response message with a required error code, an optional day number and an optional received
 * flag, exchanged through protobuf-net by tag number.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Receive_Login_Package_Res")]
  public class GS2C_Receive_Login_Package_Res
  {
    public GS2C_Receive_Login_Package_Res() {}
    
    /// <summary>
    /// Required, so protobuf-net writes it even when it is zero.
    /// </summary>
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// The initializer must match the DefaultValue attribute. A value of 0 is left off the wire,
    /// and the reader then keeps the initializer's 0.
    /// </summary>
    private int _loginPackageReceiveDay = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"loginPackageReceiveDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int loginPackageReceiveDay
    {
      get { return _loginPackageReceiveDay; }
      set { _loginPackageReceiveDay = value; }
    }
    /// <summary>
    /// Same rule as the day field: false is not written and reads back as false, so an absent flag
    /// and a false flag look the same after reading.
    /// </summary>
    private bool _loginPackageIsReceive = false;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"loginPackageIsReceive", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool loginPackageIsReceive
    {
      get { return _loginPackageIsReceive; }
      set { _loginPackageIsReceive = value; }
    }
  }

}
