/*
 * Request message that nests an Item_Pack as a sub-message under tag 1, plus two optional integers
 * whose zero values are not sent.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Use_Item_Req")]
  public class Pack_Use_Item_Req
  {
    public Pack_Use_Item_Req() {}
    

    /// <summary>
    /// Required and written as a length-prefixed nested message under tag 1.
    /// </summary>
    private Item_Pack _itemPack;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public Item_Pack itemPack
    {
      get { return _itemPack; }
      set { _itemPack = value; }
    }
    /// <summary>
    /// Initializer and DefaultValue are both 0, so a zero generalId is omitted and the receiver
    /// reads 0 back. yaobaoUseType below follows the same rule.
    /// </summary>
    private int _generalId = 0;
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"generalId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int generalId
    {
      get { return _generalId; }
      set { _generalId = value; }
    }
    private int _yaobaoUseType = 0;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"yaobaoUseType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int yaobaoUseType
    {
      get { return _yaobaoUseType; }
      set { _yaobaoUseType = value; }
    }
  }
}
