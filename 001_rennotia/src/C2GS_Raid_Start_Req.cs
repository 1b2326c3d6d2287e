/*
 * Holds three required fields under tags 1 to 3: two ints and a bool. All of them carry
 * IsRequired, so each is written even at 0 or false, and the receiver always sees an explicit
 * raidNumber and isSaleItem.
 */
namespace rennotia {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Raid_Start_Req")]
  public class C2GS_Raid_Start_Req {
    private int _copyId;
    private int _raidNumber;
    private bool _isSaleItem;

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int copyId {
      get { return _copyId; }
      set { _copyId = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"raidNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int raidNumber {
      get { return _raidNumber; }
      set { _raidNumber = value; }
    }

    /// <summary>
    /// With DataFormat.Default, the bool is encoded as a varint holding 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isSaleItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isSaleItem {
      get { return _isSaleItem; }
      set { _isSaleItem = value; }
    }

  }
  
}
