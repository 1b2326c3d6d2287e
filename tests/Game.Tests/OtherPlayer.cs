using System;
using System.Net.Sockets;
using rennotia;

/// <summary>
/// A second player beside the booted client, for the jobs that need two: an account of the server
/// stand-in logged in on a socket of its own, speaking the client's framing (PacketTypes, NetManager's
/// header, PacketCrypt once the pushes of entering are in), driven by the test.
/// </summary>
public class OtherPlayer : IDisposable
{
	public readonly string Name;
	private Socket m_socket;
	private Cryptography.PacketCrypt m_crypt;

	/// <summary>
	/// Logs the account in and enters the game, creating a role of that name (of the allies, or of the
	/// country given) the first time; an account with a password proves it.
	/// </summary>
	public OtherPlayer(string account, string name, int countryId = 1, string password = "")
	{
		Name = name;
		m_socket = Connect(GameDefines.LoginServerPort);
		Send(PacketOpcode.LOGIN_CHALLENGE_REQ, new C2LS_Login_Challenge_Req { accountName = account, password = "", deviceUniqueID = "", cooperateID = "", macadress = "", idaf = "" });
		Receive<LS2C_Login_Challenge_Res>();
		Send(PacketOpcode.LOGIN_PROOF_REQ, new C2LS_Login_Proof_Req { a = new byte[0], m1 = System.Security.Cryptography.SHA256.HashData(System.Text.Encoding.UTF8.GetBytes(account + ":" + password)) });
		LS2C_Login_Proof_Res proof = Receive<LS2C_Login_Proof_Res>();
		m_socket.Close();

		m_socket = Connect(proof.allGameList[0].port);
		Send(PacketOpcode.C2GS_LOGIN_GAME_SERVER_REQ, new Enter_Game_Req { roleId = proof.accountID });
		if (Receive<Enter_Game_Res>().isFirst)
			Send(PacketOpcode.C2GS_CREATE_ROLE_REQ, new Create_Player_Req { admiralName = name, countryId = countryId, admiralAvatar = "", warshipID = 1217901000 });
		Receive<Send_Role_Formation>();
		m_crypt = new Cryptography.PacketCrypt(proof.m2);
	}

	private static Socket Connect(int port)
	{
		Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
		socket.ReceiveTimeout = 5000;
		socket.Connect(GameDefines.LoginServerHost, port);
		return socket;
	}

	public void Send(PacketOpcode opcode, object message)
	{
		byte[] body = PacketTypes.Encode(message);
		byte[] data = new byte[NetManager.HEADER_SIZE + body.Length];
		NetManager.WriteHeader(data, body.Length, opcode);
		body.CopyTo(data, NetManager.HEADER_SIZE);
		if (null != m_crypt)
			m_crypt.Encrypt(data, 0, NetManager.HEADER_SIZE);
		m_socket.Send(data);
	}

	/// <summary>
	/// The next message of class T; the ones before it are passed over.
	/// </summary>
	public T Receive<T>() where T : class
	{
		while (true)
		{
			byte[] header = Read(NetManager.HEADER_SIZE);
			if (null != m_crypt)
				m_crypt.Decrypt(header, 0, NetManager.HEADER_SIZE);
			int length;
			PacketOpcode opcode;
			NetManager.ReadHeader(header, out length, out opcode);
			byte[] body = Read(length);
			Type type = PacketTypes.ReplyType(opcode);
			T message = null == type ? null : PacketTypes.Decode(type, body, 0, length) as T;
			if (null != message)
				return message;
		}
	}

	private byte[] Read(int count)
	{
		byte[] data = new byte[count];
		for (int read = 0; read < count; )
		{
			int got = m_socket.Receive(data, read, count - read, SocketFlags.None);
			if (got <= 0)
				throw new SocketException((int)SocketError.ConnectionReset);
			read += got;
		}
		return data;
	}

	public void Dispose()
	{
		m_socket.Close();
	}
}
