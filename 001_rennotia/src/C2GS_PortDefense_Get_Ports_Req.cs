/*
 * Declares a protobuf-net message with no fields, so it serializes to an empty payload and carries
 * no data of its own.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="C2GS_PortDefense_Get_Ports_Req")]
    public class C2GS_PortDefense_Get_Ports_Req 
    {

        public C2GS_PortDefense_Get_Ports_Req() {
        }
    }
}
