/*
 * Defines a protobuf-net message with one required int, copyId, as field 1. It is written even
 * when zero and is encoded as a plain varint.
 */
using System;
using ProtoBuf;
namespace rennotia
{
    [Serializable, ProtoContract(Name = @"C2GS_Raid_GetRaid_Req")]
    public class C2GS_Raid_GetRaid_Req
    {
        
        private int _copyId;
        [ProtoMember(1, IsRequired = true, Name = @"copyId", DataFormat = DataFormat.TwosComplement)]
        public int copyId
        {
            get { return _copyId; }
            set { _copyId = value; }
        }
    }
    
}
