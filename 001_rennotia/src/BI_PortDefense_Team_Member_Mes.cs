/*
 * Describes one port-defense team member as a protobuf message. memberID is written even when it
 * is zero; role, name, avatar, leader flag and degree are optional. protobuf-net leaves an
 * optional member off the wire when it equals its DefaultValue, so on read a missing field keeps
 * its initializer value.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    [SerializableAttribute()]
    [ProtoContract(Name = @"BI_PortDefense_Team_Member_Mes")]
    public class BI_PortDefense_Team_Member_Mes
    {
        public BI_PortDefense_Team_Member_Mes() { }

        private int _memberID;
        /// <summary>
        /// With IsRequired = true, memberID 0 is still written, so the receiver gets field 1 in
        /// every message. Tag 1 has to match the peer's schema, while renaming the property has no
        /// effect on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"memberID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int memberID
        {
            get { return _memberID; }
            set { _memberID = value; }
        }
        /// <summary>
        /// The initializer has to equal the DefaultValue. A roleID of 0 is not written, and the
        /// reader only gets 0 back because the field already starts at 0.
        /// </summary>
        private int _roleID = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleID
        {
            get { return _roleID; }
            set { _roleID = value; }
        }
        private string _admiralName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string admiralName
        {
            get { return _admiralName; }
            set { _admiralName = value; }
        }
        private string _admiralAvatar = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"admiralAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string admiralAvatar
        {
            get { return _admiralAvatar; }
            set { _admiralAvatar = value; }
        }
        /// <summary>
        /// A false flag is omitted, so a member decoded without field 5 reads as not the leader.
        /// </summary>
        private bool _isTeamLeader = default(bool);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"isTeamLeader", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isTeamLeader
        {
            get { return _isTeamLeader; }
            set { _isTeamLeader = value; }
        }
        private int _admiralDegree = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"admiralDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int admiralDegree
        {
            get { return _admiralDegree; }
            set { _admiralDegree = value; }
        }
    }
}
