/// <summary>
/// A packet received from a server (HandlePacketDelegate in ArtDef.cs); buffered by TeachManager and GUIAnnounce.
/// </summary>
public class Packet
{
}
