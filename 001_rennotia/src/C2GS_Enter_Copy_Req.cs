/*
 * Defines a protobuf-net message with two required ints, roleID as field 1 and copyID as field 2.
 * Because both are required, each is written even when its value is zero.
 */
using System;
using ProtoBuf;
namespace rennotia
{
    [Serializable, ProtoContract(Name = @"C2GS_Enter_Copy_Req")]
    public class C2GS_Enter_Copy_Req
    {
        
        private int _roleID;
        [ProtoMember(1, IsRequired = true, Name = @"roleID", DataFormat = DataFormat.TwosComplement)]
        public int roleID
        {
            get { return _roleID; }
            set { _roleID = value; }
        }
        
        private int _copyID;
        [ProtoMember(2, IsRequired = true, Name = @"copyID", DataFormat = DataFormat.TwosComplement)]
        public int copyID
        {
            get { return _copyID; }
            set { _copyID = value; }
        }
    }
    
}
