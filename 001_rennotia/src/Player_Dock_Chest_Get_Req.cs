/*
 * Declares a protobuf-net message with no fields, which serializes to an empty payload.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Player_Dock_Chest_Get_Req")]
    public class Player_Dock_Chest_Get_Req 
    {

        public Player_Dock_Chest_Get_Req() {
        }
    }
}
