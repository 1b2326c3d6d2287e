/*
 * Wraps a single required integer, roleID, in a protobuf-net message. Because it is required, tag
 * 1 is written even when the value is zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="C2GS_Quit_Copy_Req")]
    public class C2GS_Quit_Copy_Req 
    {
        private int _roleID;

        public C2GS_Quit_Copy_Req() {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roleID
        {
            get { return _roleID; }
            set { _roleID = value; }
        }

    }
}
