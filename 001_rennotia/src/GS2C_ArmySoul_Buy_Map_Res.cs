/*
 * Reply with an error code and two optional counts, consumeMoney and buyRemainderNumber. errorCode
 * is written on every send. The counts are dropped from the wire at 0 and read back as 0, so a
 * reader can't tell a zero count from an omitted one.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_ArmySoul_Buy_Map_Res")]
  public class GS2C_ArmySoul_Buy_Map_Res {
    private int _errorCode;
    private int _consumeMoney = default(int);
    private int _buyRemainderNumber = default(int);

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"consumeMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int consumeMoney {
      get { return _consumeMoney; }
      set { _consumeMoney = value; }
    }

    /// <summary>
    /// Like the other ints here, this is encoded as a plain varint, so a negative value takes ten
    /// bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buyRemainderNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int buyRemainderNumber {
      get { return _buyRemainderNumber; }
      set { _buyRemainderNumber = value; }
    }
  }
  
}
