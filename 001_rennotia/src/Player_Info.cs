/*
 * Describes one player entry as a protobuf-net message with ten optional fields under tags 1 to
 * 10, mixing ints, one string, one bool and one long. GS2C_Player_Dock_Res uses it as the element
 * type of its playerInfo list. No field is required and each initializer matches its DefaultValue,
 * so any field at zero, false or the empty string is left out. An entry holding only defaults
 * therefore encodes as an empty sub-message.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Player_Info")]
    public class Player_Info 
    {
        private int _roleId = (int)0;
        private int _campId = (int)0;
        /// <summary>
        /// This defaults to the empty string rather than null, so a fresh instance returns an empty
        /// name. An empty name is not written and reads back as empty.
        /// </summary>
        private string _Admiral_Name = "";
        private int _Admiral_Degree = (int)0;
        private bool _isPk = false;
        private int _Role_Rank = (int)0;
        /// <summary>
        /// This is the only 64-bit field in the entry; like the others it is a signed varint and is
        /// omitted when zero.
        /// </summary>
        private long _Port_Reputation = (long)0L;
        private int _Port_Influence = (int)0;
        private int _Army_Soul = (int)0;
        private int _Device_Model = (int)0;

        public Player_Info() {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int campId
        {
            get { return _campId; }
            set { _campId = value; }
        }

        /// <summary>
        /// Strings are encoded as length-prefixed UTF-8 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Admiral_Name
        {
            get { return _Admiral_Name; }
            set { _Admiral_Name = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Admiral_Degree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Admiral_Degree
        {
            get { return _Admiral_Degree; }
            set { _Admiral_Degree = value; }
        }

        /// <summary>
        /// This flag is written only when it is true, since false matches the default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isPk", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isPk
        {
            get { return _isPk; }
            set { _isPk = value; }
        }

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Role_Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Role_Rank
        {
            get { return _Role_Rank; }
            set { _Role_Rank = value; }
        }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Port_Reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long Port_Reputation
        {
            get { return _Port_Reputation; }
            set { _Port_Reputation = value; }
        }

        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Port_Influence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Port_Influence
        {
            get { return _Port_Influence; }
            set { _Port_Influence = value; }
        }

        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Army_Soul", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Army_Soul
        {
            get { return _Army_Soul; }
            set { _Army_Soul = value; }
        }

        /// <summary>
        /// Tag 10 is the highest in use here. A new field needs an unused tag, and protobuf-net
        /// skips tags it does not recognise when reading.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Device_Model", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Device_Model
        {
            get { return _Device_Model; }
            set { _Device_Model = value; }
        }
    }
}
