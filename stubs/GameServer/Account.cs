// Part of the server stand-in for the game's servers (see GameServer.cs): accounts with a name and
// password. A guest (known by its device) registers a name and password for its account from the
// game (ACCOUNT_REGISTER_BIND); from then on the account is logged in by that name, and the login's
// proof (m1: SHA-256 of "name:password" followed by the login's random a) must match the password.
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using rennotia;

public partial class GameServer
{
    const int INVALID_ACCOUNT = 10004;

    partial class Account
    {
        // null for a guest
        public string Password;
    }

    static bool PasswordProved(Account account, byte[] a, byte[] m1)
    {
        if (account.Password == null)
            return true;
        byte[] proof = Encoding.UTF8.GetBytes(account.Name + ":" + account.Password).Concat(a ?? new byte[0]).ToArray();
        return m1 != null && SHA256.HashData(proof).SequenceEqual(m1);
    }

    void RegisterAccounts()
    {
        On<C2LS_Account_Register_Bind_Req>(PacketOpcode.ACCOUNT_REGISTER_BIND, (s, req) =>
        {
            Account account = s.Account;
            bool ok = account != null && account.Password == null && !string.IsNullOrEmpty(req.accountName)
                && !string.IsNullOrEmpty(req.password) && !m_accounts.ContainsKey(req.accountName);
            if (ok)
            {
                m_accounts.Remove(account.Name);
                account.Name = req.accountName;
                account.Password = req.password;
                m_accounts[account.Name] = account;
            }
            Send(s, PacketOpcode.ACCOUNT_REGISTER_BIND, new LS2C_Account_Register_Bind_Res { errorCode = ok ? SUCCESS : INVALID_ACCOUNT });
        });
    }
}
