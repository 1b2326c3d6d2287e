/*
 * A background thread, tagged with a generation number, connects and reads; it touches only the
 * fields it hands over under m_lock. Nothing else moves without Update: it picks up the connect
 * result, sends queued requests, hands out packets and, once the server has closed and every byte
 * is consumed, closes and schedules a Connect to the same host. Close bumps the generation,
 * silencing an earlier thread.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

/// <summary>
/// ConnectFailed stays until the next Connect or Close: only a lost established connection is
/// retried.
/// </summary>
public enum ConnectionState
{
    NotConnect,
    Connecting,
    Connected,
    ConnectFailed,
}

/// <summary>
/// A TCP connection to one of the game's servers. A packet is a 4-byte header, body length and
/// opcode (16 bits each, high byte first), which OnEncrypt/OnDecrypt may transform, then the
/// protobuf body. A background thread reads the socket; Update, called every frame by the owner,
/// cuts packets out of the bytes read, decodes them and hands them to NetReceiver on the main
/// thread, in order, so a handler that changes the header encryption does so before the next packet.
/// </summary>
public class NetManager
{
    public const int HEADER_SIZE = 4;
    public static readonly float RECONNECT_DELAY = 1.0f;

    protected ConnectionState m_state = ConnectionState.NotConnect;
    protected Socket m_socket;
    public byte[] sessionKey;
    protected Cryptography.PacketCrypt packetCrypt;
    protected bool isEncryptProtol;
    // true: one packet is handed on per Update, so each handler's effects settle before the next
    protected bool m_sequencePacket;
    protected int reconnectCount;
    protected float reconnectInterval;

    private string m_host;
    private int m_port;
    private bool m_reconnecting;
    private bool m_reconnectPending;
    private readonly object m_lock = new object();
    // written by the reader thread, read by Update under m_lock
    private readonly List<byte> m_received = new List<byte>();
    // each Connect starts a new generation; a reader thread of an older one reports nothing
    private int m_generation;
    /// <summary>
    /// Set together by the reader thread when its connect attempt ends; a null socket with the flag
    /// set means the connect failed.
    /// </summary>
    private Socket m_connectResult;
    private bool m_connectFinished;
    private bool m_closedByRemote;
    // header of the packet whose body has not fully arrived yet
    private bool m_hasHeader;
    private int m_bodyLength;
    private PacketOpcode m_opcode;
    /// <summary>
    /// Requests given to Send while Connecting, flushed in order by Update once connected; a failed
    /// connect or Close drops them.
    /// </summary>
    private readonly List<KeyValuePair<PacketOpcode, object>> m_waitingSends = new List<KeyValuePair<PacketOpcode, object>>();

    public ConnectionState State
    {
        get { return m_state; }
    }

    public void Connect(string host, int port)
    {
        // Close first: the earlier thread then finds its generation stale, and old bytes, queued
        // sends and encryption are cleared.
        Close();
        m_host = host;
        m_port = port;
        m_state = ConnectionState.Connecting;
        int generation = m_generation;
        Thread thread = new Thread(() => ConnectAndRead(host, port, generation));
        thread.IsBackground = true;
        thread.Start();
    }

    public void Close()
    {
        // Closing ends the old thread's blocking Receive; that thread then sees the new generation
        // and leaves without marking a loss.
        Socket socket = m_socket;
        m_socket = null;
        lock (m_lock)
        {
            m_generation++;
            m_received.Clear();
            m_connectResult = null;
            m_connectFinished = false;
            m_closedByRemote = false;
        }
        m_hasHeader = false;
        m_waitingSends.Clear();
        m_state = ConnectionState.NotConnect;
        // a new connection starts in clear
        isEncryptProtol = false;
        packetCrypt = null;
        if (socket != null)
            socket.Close();
    }

    /// <summary>
    /// Sends a request; while the connection is being made it is sent once it is up.
    /// </summary>
    public bool Send(PacketOpcode opcode, object message)
    {
        // Queued rather than sent; true only means accepted, and the message is encoded when
        // Update flushes it.
        if (m_state == ConnectionState.Connecting)
        {
            m_waitingSends.Add(new KeyValuePair<PacketOpcode, object>(opcode, message));
            return true;
        }
        // NotConnect, ConnectFailed and the wait before a reconnect all drop the request with
        // false.
        if (m_state != ConnectionState.Connected || m_socket == null)
        {
            Debug.LogWarning("[Net:]Not connected, " + opcode + " is not sent");
            return false;
        }

        byte[] body = PacketTypes.Encode(message);
        // Lengths are 16 bits: 65535 is written FF FF, 65536 would wrap to 00 00, so longer bodies
        // are refused.
        if (body.Length > ushort.MaxValue)
        {
            Debug.LogError("[Net:]" + opcode + " is too long to send: " + body.Length);
            return false;
        }
        byte[] data = new byte[HEADER_SIZE + body.Length];
        WriteHeader(data, body.Length, opcode);
        Buffer.BlockCopy(body, 0, data, HEADER_SIZE, body.Length);
        // OnEncrypt gets the whole packet, header included, after the header is written.
        OnEncrypt(data);
        try
        {
            m_socket.Send(data);
        }
        catch (Exception e)
        {
            Debug.LogWarning("[Net:]Send " + opcode + " failed: " + e.Message);
            return false;
        }
        return true;
    }

    public virtual void OnEncrypt(byte[] data)
    {
    }

    public virtual void OnDecrypt(byte[] data)
    {
    }

    protected virtual void ReconnectServer()
    {
        Close();
        m_reconnectPending = true;
        reconnectInterval = RECONNECT_DELAY;
    }

    protected virtual void ReconnectDoneProc(ConnectionState state)
    {
    }

    public virtual void Update()
    {
        // While a reconnect is pending nothing else is done; without a host ever set, no Connect
        // follows.
        if (m_reconnectPending)
        {
            reconnectInterval -= Time.deltaTime;
            if (reconnectInterval <= 0.0f && m_host != null)
            {
                m_reconnectPending = false;
                Connect(m_host, m_port);
                // Set after Connect, whose Close leaves the flag alone, so the result of this
                // attempt goes to ReconnectDoneProc.
                m_reconnecting = true;
            }
            return;
        }

        if (m_state == ConnectionState.Connecting)
        {
            Socket socket;
            lock (m_lock)
            {
                if (!m_connectFinished)
                    return;
                socket = m_connectResult;
            }
            m_socket = socket;
            m_state = socket != null ? ConnectionState.Connected : ConnectionState.ConnectFailed;
            Debug.Log("[Net:]Connect " + m_host + ":" + m_port + " " + m_state);
            if (m_reconnecting)
            {
                m_reconnecting = false;
                ReconnectDoneProc(m_state);
            }
            // The queue is emptied whatever the result; only on success are its requests sent, in
            // the order given.
            List<KeyValuePair<PacketOpcode, object>> sends = new List<KeyValuePair<PacketOpcode, object>>(m_waitingSends);
            m_waitingSends.Clear();
            if (m_state == ConnectionState.Connected)
            {
                foreach (KeyValuePair<PacketOpcode, object> send in sends)
                    Send(send.Key, send.Value);
            }
        }

        if (m_state != ConnectionState.Connected)
            return;

        Packet packet;
        while ((packet = NextPacket()) != null)
        {
            NetReceiver.Receive(packet);
            // A handler may Close or reconnect, which ends the loop; m_sequencePacket ends it
            // after one packet anyway.
            if (m_sequencePacket || m_state != ConnectionState.Connected)
                return;
        }

        bool lost;
        lock (m_lock)
        {
            // The loss is acted on only once every received byte has been consumed, so packets
            // that arrived before the close are still handed out first.
            lost = m_closedByRemote && m_received.Count == 0;
        }
        if (lost)
        {
            Debug.Log("[Net:]The connection to " + m_host + ":" + m_port + " is lost.");
            ReconnectServer();
        }
    }

    /// <summary>
    /// Cuts at most one packet. The header is decrypted and read once and kept: if it says 10 body
    /// bytes and 6 have arrived, null is returned and a later call takes the body alone.
    /// </summary>
    private Packet NextPacket()
    {
        lock (m_lock)
        {
            if (!m_hasHeader)
            {
                if (m_received.Count < HEADER_SIZE)
                    return null;
                byte[] header = m_received.GetRange(0, HEADER_SIZE).ToArray();
                m_received.RemoveRange(0, HEADER_SIZE);
                OnDecrypt(header);
                ReadHeader(header, out m_bodyLength, out m_opcode);
                m_hasHeader = true;
            }
            if (m_received.Count < m_bodyLength)
                return null;
            byte[] body = m_received.GetRange(0, m_bodyLength).ToArray();
            m_received.RemoveRange(0, m_bodyLength);
            m_hasHeader = false;
            return Decode(m_opcode, body);
        }
    }

    /// <summary>
    /// An unknown or undecodable body still gives a Packet with a null message; its bytes are
    /// consumed, so the stream stays aligned.
    /// </summary>
    private static Packet Decode(PacketOpcode opcode, byte[] body)
    {
        Type type = PacketTypes.ReplyType(opcode);
        if (type == null)
        {
            Debug.LogWarning("[Net:]Received opcode " + (int)opcode + " has no message class");
            return new Packet(opcode, null);
        }
        try
        {
            return new Packet(opcode, PacketTypes.Decode(type, body, 0, body.Length));
        }
        catch (Exception e)
        {
            Debug.LogError("[Net:]Cannot decode " + type.Name + ": " + e.Message);
            return new Packet(opcode, null);
        }
    }

    /// <summary>
    /// High byte first: a 300-byte body with opcode 0x1234 gives 01 2C 12 34. Lengths and opcodes
    /// above 16 bits lose their high bits.
    /// </summary>
    public static void WriteHeader(byte[] data, int bodyLength, PacketOpcode opcode)
    {
        data[0] = (byte)(bodyLength >> 8);
        data[1] = (byte)bodyLength;
        data[2] = (byte)((int)opcode >> 8);
        data[3] = (byte)(int)opcode;
    }

    public static void ReadHeader(byte[] data, out int bodyLength, out PacketOpcode opcode)
    {
        bodyLength = (data[0] << 8) | data[1];
        opcode = (PacketOpcode)((data[2] << 8) | data[3]);
    }

    // reader thread: connects, then appends what arrives until the socket closes
    private void ConnectAndRead(string host, int port, int generation)
    {
        Socket socket = null;
        try
        {
            // IPv4 TCP, with NoDelay so small requests go out without Nagle's delay.
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            socket.NoDelay = true;
            socket.Connect(host, port);
        }
        catch (Exception e)
        {
            Debug.LogWarning("[Net:]Cannot connect " + host + ":" + port + ": " + e.Message);
            if (socket != null)
                socket.Close();
            socket = null;
        }
        lock (m_lock)
        {
            // Close or another Connect came first: the socket is closed and nothing is reported.
            if (generation != m_generation)
            {
                if (socket != null)
                    socket.Close();
                return;
            }
            m_connectResult = socket;
            m_connectFinished = true;
        }
        if (socket == null)
            return;

        byte[] buffer = new byte[8192];
        while (true)
        {
            int count;
            try
            {
                count = socket.Receive(buffer);
            }
            catch (Exception)
            {
                // A failing Receive counts as the end of the stream.
                count = 0;
            }
            lock (m_lock)
            {
                // A deliberate Close changed the generation, so the thread leaves without marking
                // the connection lost.
                if (generation != m_generation)
                    return;
                if (count <= 0)
                {
                    m_closedByRemote = true;
                    return;
                }
                for (int i = 0; i < count; i++)
                    m_received.Add(buffer[i]);
            }
        }
    }
}
