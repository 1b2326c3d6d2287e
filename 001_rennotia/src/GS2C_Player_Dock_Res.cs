/*
 * Describes a dock response as a protobuf-net message with a required errorCode, an optional
 * totalPlayer count, a repeated list of Player_Info sub-messages, a port name and a long PK_CD
 * value. totalPlayer is a field separate from playerInfo and is not derived from the list's
 * length, so the two can differ.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Player_Dock_Res")]
    public class GS2C_Player_Dock_Res 
    {
        private int _errorCode;
        private int _totalPlayer = (int)0;
        private readonly System.Collections.Generic.List<Player_Info> _playerInfo = new System.Collections.Generic.List<Player_Info>();
        /// <summary>
        /// This starts as the empty string to match DefaultValue(""). An empty name is therefore
        /// not written and reads back as empty.
        /// </summary>
        private string _portName = "";
        private long _PK_CD = (long)0L;

        public GS2C_Player_Dock_Res() {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"totalPlayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalPlayer
        {
            get { return _totalPlayer; }
            set { _totalPlayer = value; }
        }

        /// <summary>
        /// The property is get-only; decoded Player_Info entries are appended to the list created
        /// in the field initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<Player_Info> playerInfo
        {
            get { return _playerInfo; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"portName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string portName
        {
            get { return _portName; }
            set { _portName = value; }
        }

        /// <summary>
        /// This value is stored as a 64-bit signed varint and is omitted when it is zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"PK_CD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long PK_CD
        {
            get { return _PK_CD; }
            set { _PK_CD = value; }
        }

    }
}
