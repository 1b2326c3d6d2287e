/*
 * Checks the client's packet layer from three sides: framing over a real loopback socket, header
 * encryption, and the table that maps opcodes to message classes. In the socket test, an
 * LSNetManager connects to a TcpListener that the test drives by hand. Replies are delivered only
 * while the test calls Update, and they reach handlers registered on NetReceiver by message type.
 * The crypt test runs two PacketCrypt objects built from one key against each other and against a
 * third built from a different key.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using rennotia;
using Xunit;

public class NetTests
{
	/// <summary>
	/// Builds an unencrypted packet: the header that WriteHeader fills with the body's length and
	/// opcode, with the encoded body copied in right after it.
	/// </summary>
	static byte[] Frame(PacketOpcode opcode, object message)
	{
		byte[] body = PacketTypes.Encode(message);
		byte[] data = new byte[NetManager.HEADER_SIZE + body.Length];
		NetManager.WriteHeader(data, body.Length, opcode);
		body.CopyTo(data, NetManager.HEADER_SIZE);
		return data;
	}

	/// <summary>
	/// Calls Update every 5 ms until done holds or 10 seconds have passed. The final assert turns a
	/// timeout into a failure reading "timed out" instead of a hang.
	/// </summary>
	static void Pump(NetManager net, Func<bool> done)
	{
		DateTime end = DateTime.Now.AddSeconds(10);
		while (!done() && DateTime.Now < end)
		{
			net.Update();
			Thread.Sleep(5);
		}
		Assert.True(done(), "timed out");
	}

	[Fact]
	public void PacketsAreCutFromTheStreamWhateverTheReads()
	{
		TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		int port = ((IPEndPoint)listener.LocalEndpoint).Port;
		LSNetManager net = new LSNetManager();
		List<object> received = new List<object>();
		// The handlers are kept in locals so that the finally block can unregister exactly these
		// delegates. The shared list records the order in which messages arrive.
		Action<GS2C_Rank_List_Res> onRank = res => received.Add(res);
		Action<GS2C_Heartbeat_Res> onHeartbeat = res => received.Add(res);
		NetReceiver.Register(onRank);
		NetReceiver.Register(onHeartbeat);
		try
		{
			// Connect does not wait for the connection, so the Send below runs while the state is
			// still connecting. It must return true and hold the packet until the state turns
			// Connected.
			net.Connect("127.0.0.1", port);
			// sent while connecting: goes out once connected
			Assert.True(net.Send(PacketOpcode.CONFORM_SERVER_REQ, new C2LS_Confirm_Server_Req { accountID = 7, serverID = 3 }));
			// AcceptSocket blocks until the client's connection arrives, so it has to come after
			// Connect.
			Socket server = listener.AcceptSocket();
			Pump(net, () => net.State == ConnectionState.Connected);

			byte[] request = new byte[256];
			int count = 0;
			// Reads until the whole request is in. The first test waits for a full header; after
			// that, the first two bytes, read big-endian, give the body length. For example, bytes
			// 0 and 12 mean the loop stops once count reaches HEADER_SIZE + 12.
			while (count < NetManager.HEADER_SIZE || count < NetManager.HEADER_SIZE + ((request[0] << 8) | request[1]))
				count += server.Receive(request, count, request.Length - count, SocketFlags.None);
			int length;
			PacketOpcode opcode;
			NetManager.ReadHeader(request, out length, out opcode);
			Assert.Equal(PacketOpcode.CONFORM_SERVER_REQ, opcode);
			C2LS_Confirm_Server_Req sent = (C2LS_Confirm_Server_Req)PacketTypes.Decode(typeof(C2LS_Confirm_Server_Req), request, NetManager.HEADER_SIZE, length);
			Assert.Equal(3, sent.serverID);

			// one packet in three reads, the header itself split
			byte[] first = Frame(PacketOpcode.GS2C_Rank_List_Res, new GS2C_Rank_List_Res { errorCode = 10000, rankType = 3, rewardMsg = "1.2" });
			server.Send(first, 0, 2, SocketFlags.None);
			// The sleep lets the two bytes reach the client's socket before Update runs, so that
			// Update really sees a partial header.
			Thread.Sleep(30);
			net.Update();
			server.Send(first, 2, 5, SocketFlags.None);
			Thread.Sleep(30);
			net.Update();
			// After 7 bytes, nothing may be handed on yet. An incomplete packet must stay buffered
			// rather than being decoded or dropped.
			Assert.Empty(received);
			server.Send(first, 7, first.Length - 7, SocketFlags.None);
			Pump(net, () => received.Count == 1);
			Assert.Equal("1.2", ((GS2C_Rank_List_Res)received[0]).rewardMsg);

			// two packets in one read, handed on in order
			List<byte> both = new List<byte>(Frame(PacketOpcode.GS2C_HEARTBEAT_RES, new GS2C_Heartbeat_Res { errorCode = 10000 }));
			both.AddRange(Frame(PacketOpcode.GS2C_Rank_List_Res, new GS2C_Rank_List_Res { errorCode = 10001, rankType = 4, rewardMsg = "x" }));
			server.Send(both.ToArray());
			Pump(net, () => received.Count == 3);
			Assert.IsType<GS2C_Heartbeat_Res>(received[1]);
			Assert.Equal(4, ((GS2C_Rank_List_Res)received[2]).rankType);
			server.Close();
		}
		finally
		{
			NetReceiver.Unregister(onRank);
			NetReceiver.Unregister(onHeartbeat);
			net.Close();
			listener.Stop();
		}
	}

	[Fact]
	public void EncryptedHeadersRoundTripInStep()
	{
		// The client and the server share a key, so their keystreams match. The stranger's
		// different key must not recover the header.
		byte[] key = { 124, 103, 103, 39, 56, 103, 43, 80, 18, 40, 1, 23, 94, 41, 105, 87 };
		Cryptography.PacketCrypt client = new Cryptography.PacketCrypt(key);
		Cryptography.PacketCrypt server = new Cryptography.PacketCrypt(key);
		Cryptography.PacketCrypt stranger = new Cryptography.PacketCrypt(new byte[] { 1, 2, 3 });
		byte[] plain = new byte[NetManager.HEADER_SIZE];
		NetManager.WriteHeader(plain, 12, PacketOpcode.C2GS_HEARTBEAT_REQ);
		byte[] previous = null;
		for (int i = 0; i < 3; i++)
		{
			// a header inside a longer packet: only the 4 bytes change
			byte[] packet = new byte[] { plain[0], plain[1], plain[2], plain[3], 0x55, 0x66 };
			client.Encrypt(packet, 0, 4);
			Assert.NotEqual(plain, packet[..4]);
			Assert.Equal(new byte[] { 0x55, 0x66 }, packet[4..]);
			// the keystream moves on: the same header never looks the same twice
			if (previous != null)
				Assert.NotEqual(previous, packet[..4]);
			// Kept so the next round can compare it. Each Encrypt must advance the client's
			// stream.
			previous = packet[..4];
			// The copy lets the stranger's failed decrypt leave the packet untouched for the
			// server.
			byte[] wrong = (byte[])packet.Clone();
			stranger.Decrypt(wrong, 0, 4);
			Assert.NotEqual(plain, wrong[..4]);
			// The server decrypts once per client encrypt, so both streams stay at the same
			// position and the plain header comes back.
			server.Decrypt(packet, 0, 4);
			Assert.Equal(plain, packet[..4]);
		}
		// the other direction has its own stream: the server's first reply decrypts on the client
		byte[] reply = (byte[])plain.Clone();
		server.Encrypt(reply, 0, 4);
		client.Decrypt(reply, 0, 4);
		Assert.Equal(plain, reply);
	}

	[Fact]
	public void EveryOpcodeWithAMessageMapsToAClassAModelKnows()
	{
		HashSet<Type> mapped = new HashSet<Type>();
		foreach (PacketOpcode opcode in Enum.GetValues(typeof(PacketOpcode)))
		{
			Type request = PacketTypes.RequestType(opcode);
			Type reply = PacketTypes.ReplyType(opcode);
			foreach (Type type in new[] { request, reply })
			{
				if (type == null)
					continue;
				mapped.Add(type);
				Assert.True(PacketTypes.ModelOf(type) != null && PacketTypes.ModelOf(type).IsDefined(type), opcode + ": no model knows " + type.Name);
				// Even an empty body must decode to an instance of the mapped class.
				Assert.IsType(type, PacketTypes.Decode(type, new byte[0], 0, 0));
			}
			// The suffix checks catch a reply class mapped as a request, or the other way round.
			Assert.False(request != null && request.Name.EndsWith("_Res"), opcode + " sends the reply " + request?.Name);
			Assert.False(reply != null && reply.Name.EndsWith("_Req"), opcode + " receives the request " + reply?.Name);
		}
		// A lower bound: it fails if large parts of the table stop mapping.
		Assert.True(mapped.Count > 400, mapped.Count + " classes");
		Assert.Equal(typeof(Enter_Game_Req), PacketTypes.RequestType(PacketOpcode.C2GS_LOGIN_GAME_SERVER_REQ));
		Assert.Equal(typeof(Enter_Game_Res), PacketTypes.ReplyType(PacketOpcode.GS2C_LOGIN_GAME_SERVER_RES));
		Assert.Equal(typeof(Create_Player_Res), PacketTypes.ReplyType(PacketOpcode.GS2C_CREATE_ROLE_RES));
		Assert.Equal(typeof(C2GS_Heartbeat_Req), PacketTypes.RequestType(PacketOpcode.C2GS_HEARTBEAT_REQ));
		Assert.Equal(typeof(GS2C_Reconnection_Res), PacketTypes.ReplyType(PacketOpcode.GS2C_RECONNECT_RES));
		Assert.Equal(typeof(LS2C_Confirm_Server_Res), PacketTypes.ReplyType(PacketOpcode.CONFORM_SERVER_RES));
		Assert.Equal(typeof(Send_Role_Formation), PacketTypes.ReplyType(PacketOpcode.G2CS_SEND_ROLE_FORMATION));
		// This opcode is a push from the server only, so it has a reply class and no request
		// class.
		Assert.Null(PacketTypes.RequestType(PacketOpcode.G2CS_SEND_ROLE_FORMATION));
	}
}
