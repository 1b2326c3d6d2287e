/*
 * Returns a required errorCode together with two optional nested messages, team and member,
 * through protobuf-net.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_PortDefense_Create_Team_Res")]
    public class GS2C_PortDefense_Create_Team_Res 
    {
        private int _errorCode;
        /// <summary>
        /// Both references are null by default, matching DefaultValue(null). A null reference is
        /// left out of the output, and when tag 2 or 3 is absent on read the property stays null,
        /// so readers must check for null before use.
        /// </summary>
        private BI_PortDefense_Team_Mes _team = null;
        private BI_PortDefense_Team_Member_Mes _member = null;

        public GS2C_PortDefense_Create_Team_Res() {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"team", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BI_PortDefense_Team_Mes team
        {
            get { return _team; }
            set { _team = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"member", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BI_PortDefense_Team_Member_Mes member
        {
            get { return _member; }
            set { _member = value; }
        }

    }
}
