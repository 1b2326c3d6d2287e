/*
 * Carries two required integers, roleWarshipId and generalListId, as a protobuf-net message. Both
 * tags are written on every serialization, including when the values are zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Warship_Change_General_Req")]
    public class Warship_Change_General_Req 
    {
        private int _roleWarshipId;
        private int _generalListId;

        public Warship_Change_General_Req() {
        }

        /// <summary>
        /// The Name arguments do not appear in the binary output; the wire format identifies each
        /// value only by its tag number, which is 1 and 2 here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleWarshipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roleWarshipId
        {
            get { return _roleWarshipId; }
            set { _roleWarshipId = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"generalListId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int generalListId
        {
            get { return _generalListId; }
            set { _generalListId = value; }
        }
    }
}
