/*
 * Defines a protobuf-net reply whose only member is a required int errorCode at field 1. It is
 * written even when zero.
 */
using System;
using ProtoBuf;
namespace rennotia
{
    [Serializable, ProtoContract(Name = @"GS2C_PortContend_Contend_Reward_Notify_Res")]
    public class GS2C_PortContend_Contend_Reward_Notify_Res
    {
        
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
    
}
