/// <summary>
/// A packet received from a server (HandlePacketDelegate in ArtDef.cs); buffered by TeachManager and GUIAnnounce.
/// </summary>
public class Packet
{
    public PacketOpcode Opcode;
    public object Message;

    public Packet(PacketOpcode opcode, object message)
    {
        Opcode = opcode;
        Message = message;
    }
}
