/*
 * Defines a protobuf-net request with two required ints, roleWarShipId as field 1 and flushType as
 * field 2. Both are always written, each as a one-byte tag followed by its varint value.
 */
using System;
using ProtoBuf;
namespace rennotia
{
    [Serializable, ProtoContract(Name = @"Evolution_Flush_Place_Req")]
    public class Evolution_Flush_Place_Req
    {
        
        private int _roleWarShipId;
        [ProtoMember(1, IsRequired = true, Name = @"roleWarShipId", DataFormat = DataFormat.TwosComplement)]
        public int roleWarShipId
        {
            get { return _roleWarShipId; }
            set { _roleWarShipId = value; }
        }
        
        private int _flushType;
        [ProtoMember(2, IsRequired = true, Name = @"flushType", DataFormat = DataFormat.TwosComplement)]
        public int flushType
        {
            get { return _flushType; }
            set { _flushType = value; }
        }
    }
    
}
