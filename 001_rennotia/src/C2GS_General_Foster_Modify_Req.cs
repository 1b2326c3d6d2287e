/*
 * Carries three required integers, roleId, type and generalId, as a protobuf-net message. Because
 * each one is required, every field is written on serialization even when it holds zero, so a
 * reader always receives all three tags.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="C2GS_General_Foster_Modify_Req")]
    public class C2GS_General_Foster_Modify_Req 
    {
        private int _roleId;
        private int _type;
        private int _generalId;

        public C2GS_General_Foster_Modify_Req() {
        }

        /// <summary>
        /// Tags 1 to 3 are how these values are identified on the wire; renumbering any of them
        /// breaks decoding by peers that read by tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"generalId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int generalId
        {
            get { return _generalId; }
            set { _generalId = value; }
        }

    }
}
