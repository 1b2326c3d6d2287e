/*
 * Describes a response with a required errorCode and a repeated list of Item_Pack entries under
 * tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [SerializableAttribute()]
    [ProtoContract(Name = @"Pack_Add_Pack_Res")]
    public class Pack_Add_Pack_Res
    {
        public Pack_Add_Pack_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// This list has only a getter. Decoding appends to it, and an empty list sends no bytes
        /// for field 2.
        /// </summary>
        private readonly global::System.Collections.Generic.List<rennotia.Item_Pack> _itemPackList = new global::System.Collections.Generic.List<rennotia.Item_Pack>();
        [global::ProtoBuf.ProtoMember(2, Name = @"itemPackList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<rennotia.Item_Pack> itemPackList
        {
            get { return _itemPackList; }
        }
    }
}
