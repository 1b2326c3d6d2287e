/*
 * Carries a request with one integer and two Item_Pack messages, which protobuf-net reads and
 * writes through the tagged properties. All three fields are required, so each is written on every
 * serialize, even an int of zero.
 */
namespace rennotia
{
    using System;
    using ProtoBuf;
    
    
    [ProtoContract(Name="C2GS_ArmySoul_Swallow_Req")]
    [Serializable]
    public partial class C2GS_ArmySoul_Swallow_Req
    {
        private int _generalListId;
        
        private Item_Pack _fromItemPack;
        
        private Item_Pack _toItemPack;
        
        [ProtoMember(1, IsRequired=true, Name="generalListId", DataFormat=DataFormat.TwosComplement)]
        public int generalListId
        {
            get
            {
                return this._generalListId;
            }
            set
            {
                this._generalListId = value;
            }
        }
        
        /// <summary>
        /// Item_Pack travels as a length-delimited embedded message under tag 2. Tag 3 below uses
        /// the same type, so the two packs differ on the wire only by their field number.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="fromItemPack", DataFormat=DataFormat.Default)]
        public Item_Pack fromItemPack
        {
            get
            {
                return this._fromItemPack;
            }
            set
            {
                this._fromItemPack = value;
            }
        }
        
        [ProtoMember(3, IsRequired=true, Name="toItemPack", DataFormat=DataFormat.Default)]
        public Item_Pack toItemPack
        {
            get
            {
                return this._toItemPack;
            }
            set
            {
                this._toItemPack = value;
            }
        }
    }
}
