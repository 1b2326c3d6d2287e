/*
 * Carries only a required errorCode as a protobuf-net message. Because the field is required, tag
 * 1 is written even when the code is zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Player_Feed_Back_Res")]
    public class GS2C_Player_Feed_Back_Res 
    {
        private int _errorCode;

        public GS2C_Player_Feed_Back_Res() {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

    }
}
