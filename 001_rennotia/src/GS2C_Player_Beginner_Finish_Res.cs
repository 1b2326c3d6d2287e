/*
 * Returns a required errorCode and an optional integer isBeginnerFinsh as a protobuf-net message.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Player_Beginner_Finish_Res")]
    public class GS2C_Player_Beginner_Finish_Res 
    {
        private int _errorCode;
        private int _isBeginnerFinsh = (int)0;

        public GS2C_Player_Beginner_Finish_Res() {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// This field is left out of the output when it is zero, so a reader cannot tell an
        /// explicit 0 from an absent field; both decode to the initializer value 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isBeginnerFinsh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int isBeginnerFinsh
        {
            get { return _isBeginnerFinsh; }
            set { _isBeginnerFinsh = value; }
        }

    }
}
