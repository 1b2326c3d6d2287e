/*
 * Defines a protobuf-net request with one required member, an Item_Pack message at field 1,
 * written as a length-prefixed embedded message.
 */
using System;
using ProtoBuf;
namespace rennotia
{
    [Serializable, ProtoContract(Name = @"Pack_From_Temp_To_Other_Req")]
    public class Pack_From_Temp_To_Other_Req
    {
        
        private global::rennotia.Item_Pack _itemPack;
        [ProtoMember(1, IsRequired = true, Name = @"itemPack", DataFormat = DataFormat.Default)]
        public global::rennotia.Item_Pack itemPack
        {
            get { return _itemPack; }
            set { _itemPack = value; }
        }
    }
    
}
