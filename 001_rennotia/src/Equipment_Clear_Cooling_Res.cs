/*
 * Defines a protobuf-net reply whose only member is a required int errorCode at field 1. It is
 * always written, so even a zero code takes two bytes.
 */
using System;
using ProtoBuf;
namespace rennotia
{
    [Serializable, ProtoContract(Name = @"Equipment_Clear_Cooling_Res")]
    public class Equipment_Clear_Cooling_Res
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
