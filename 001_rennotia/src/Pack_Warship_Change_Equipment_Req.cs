/*
 * Request message with a required warship id, a required source Item_Pack and an optional target
 * Item_Pack, each pack nested as a sub-message.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Warship_Change_Equipment_Req")]
  public class Pack_Warship_Change_Equipment_Req
  {
    public Pack_Warship_Change_Equipment_Req() {}
    

    /// <summary>
    /// Required, so it is written even when it is 0.
    /// </summary>
    private int _roleWarshipId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleWarshipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int roleWarshipId
    {
      get { return _roleWarshipId; }
      set { _roleWarshipId = value; }
    }
    private Item_Pack _fromItemPack;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"fromItemPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Item_Pack fromItemPack
    {
      get { return _fromItemPack; }
      set { _fromItemPack = value; }
    }
    /// <summary>
    /// Null by default and marked DefaultValue(null), so leaving it unset sends nothing for tag 3
    /// and a reader sees null; code that reads it must check for null first.
    /// </summary>
    private Item_Pack _toItemPack = null;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"toItemPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Item_Pack toItemPack
    {
      get { return _toItemPack; }
      set { _toItemPack = value; }
    }
  }

}
