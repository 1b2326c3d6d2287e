/*
 * Wraps one required integer offset in a protobuf message. Because it is required, an offset of 0
 * is still written under tag 1.
 */
namespace rennotia
{
    using System;
    using ProtoBuf;
    
    
    [ProtoContract(Name="C2GS_Nearby_Friend_List_Req")]
    [Serializable]
    public partial class C2GS_Nearby_Friend_List_Req
    {
        private int _offset;
        
        [ProtoMember(1, IsRequired=true, Name="offset", DataFormat=DataFormat.TwosComplement)]
        public int offset
        {
            get
            {
                return this._offset;
            }
            set
            {
                this._offset = value;
            }
        }
    }
}
