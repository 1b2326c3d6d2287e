/*
 * Carries a role id and a long reduceTime as a protobuf-net message. roleId is written on every
 * send, while reduceTime is left off the wire when it is 0 and reads back as 0 when absent.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Arena_Reduce_CD_Req")]
  public class C2GS_Arena_Reduce_CD_Req {
    private int _roleId;
    private long _reduceTime = default(long);

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roleId {
      get { return _roleId; }
      set { _roleId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reduceTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
    public long reduceTime {
      get { return _reduceTime; }
      set { _reduceTime = value; }
    }
  }
  
}
