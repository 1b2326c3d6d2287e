/*
 * Defines a protobuf-net message with one required int, portID, as field 1. It is written even
 * when zero and is encoded as a plain varint.
 */
using System;
using ProtoBuf;
namespace rennotia
{
    [Serializable, ProtoContract(Name = @"C2GS_PortDefense_Create_Team_Req")]
    public class C2GS_PortDefense_Create_Team_Req
    {
        
        private int _portID;
        [ProtoMember(1, IsRequired = true, Name = @"portID", DataFormat = DataFormat.TwosComplement)]
        public int portID
        {
            get { return _portID; }
            set { _portID = value; }
        }
    }
    
}
