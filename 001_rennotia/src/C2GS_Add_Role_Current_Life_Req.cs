/*
 * An empty request message with no fields, which protobuf-net serializes to zero bytes.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [SerializableAttribute()]
    [ProtoContract(Name = @"C2GS_Add_Role_Current_Life_Req")]
    public class C2GS_Add_Role_Current_Life_Req
    {
        public C2GS_Add_Role_Current_Life_Req() { }
    }
}
