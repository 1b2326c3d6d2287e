/*
 * Request with two required ints, generalId at tag 1 and seaId at tag 2. Both are written as
 * varints on every send, even when 0. Renumbering either tag stops the receiving side from
 * matching the field.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"General_Recruit_Req")]
  public class General_Recruit_Req {
    private int _generalId;
    private int _seaId;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"generalId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int generalId {
      get { return _generalId; }
      set { _generalId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"seaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seaId {
      get { return _seaId; }
      set { _seaId = value; }
    }

  }
  
}
