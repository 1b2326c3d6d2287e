/// <summary>
/// Names login packet opcodes for client and server.
/// </summary>
public enum SGPacketOpcode
{
    C2S_Login = 257,
    /// <summary>
    /// Both names hold 257, so stored values cannot tell them apart.
    /// </summary>
    S2C_Login = 257,
}
