/*
 * Defines a protobuf-net message with no members, so its serialized body is zero bytes.
 */
using System;
using ProtoBuf;
namespace rennotia
{
    [Serializable, ProtoContract(Name = @"C2GS_Technology_Recount_Req")]
    public class C2GS_Technology_Recount_Req
    {
    }
    
}
