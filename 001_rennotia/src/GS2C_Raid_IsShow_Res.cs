/*
 * Answers with a required errorCode, a required bool isShow and an optional copyId, all encoded by
 * protobuf-net.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Raid_IsShow_Res")]
    public class GS2C_Raid_IsShow_Res 
    {
        private int _errorCode;
        private bool _isShow;
        private int _copyId = (int)0;

        public GS2C_Raid_IsShow_Res() {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Because this flag is required, false is still written and a reader always receives an
        /// explicit value; a bool is encoded as a varint 0 or 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isShow
        {
            get { return _isShow; }
            set { _isShow = value; }
        }

        /// <summary>
        /// This field is omitted when it is zero, so an absent copyId reads back as 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int copyId
        {
            get { return _copyId; }
            set { _copyId = value; }
        }
    }
}
