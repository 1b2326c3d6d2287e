// Part of the server stand-in for the game's servers (see GameServer.cs): accounts with a name and
// password. A guest (known by its device) registers a name and password for its account from the
// game (ACCOUNT_REGISTER_BIND, or USER_BINDING with a free name; a taken name binds by its password,
// USER_UNBINDING lets the device go of it); from then on the account is logged in by that name, and the login's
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
            Send(s, PacketOpcode.ACCOUNT_REGISTER_BIND, new LS2C_Account_Register_Bind_Res { errorCode = TakeName(s.Account, req.accountName, req.password) ? SUCCESS : INVALID_ACCOUNT }));
        // Binding (GUIAccountMgr): an existing account by its own password, or a new name the guest takes.
        On<C2LS_Account_Bind_Req>(PacketOpcode.USER_BINDING_REQ, (s, req) =>
        {
            Account named;
            int error = m_accounts.TryGetValue(req.accountName, out named) ? (named.Password == req.password ? SUCCESS : LOGIN_FAILED)
                : TakeName(s.Account, req.accountName, req.password) ? SUCCESS : INVALID_ACCOUNT;
            Send(s, PacketOpcode.USER_BINDING_RES, new LS2C_Account_Bind_Res { errorCode = error });
        });
        // Unbinding lets the device go of the named account it logged in by; the account keeps its name and password.
        On<C2LS_Account_Unbind_Req>(PacketOpcode.USER_UNBINDING_REQ, (s, req) =>
            Send(s, PacketOpcode.USER_UNBINDING_RES, new LS2C_Account_Unbind_Res { errorCode = s.Account != null && s.Account.Password != null && s.Account.Name == req.accountName ? SUCCESS : INVALID_ACCOUNT }));
    }

    // A guest's account takes a free name and a password.
    bool TakeName(Account account, string name, string password)
    {
        bool ok = account != null && account.Password == null && !string.IsNullOrEmpty(name)
            && !string.IsNullOrEmpty(password) && !m_accounts.ContainsKey(name);
        if (ok)
        {
            m_accounts.Remove(account.Name);
            account.Name = name;
            account.Password = password;
            m_accounts[account.Name] = account;
        }
        return ok;
    }
}
