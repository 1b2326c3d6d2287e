/*
 * Drives the account screens through Client.Commands clicks and typing, then checks the center
 * tips, the GameDefines settings and the saved GameDefines.txt under
 * Application.persistentDataPath. The tests share the xUnit "Game" collection, so they run one at
 * a time against one game, and the account state carries from one test to the next. Only a test
 * that finds the player still a guest makes the account, by registering or binding; later tests
 * take the non-guest path. A test that changes the login password puts it back in a finally block,
 * so later logins still work.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The account (GUIConfig tab 0): a guest registers a name and password through the form, whose
/// checks refuse bad fields; the login then goes by that name and password and reaches the same role,
/// a wrong password is refused; switch server and log out go back through the login. GUIAccountMgr
/// (tab 0's account button) unbinds the device from the account and binds it again by its password.
/// </summary>
[Collection("Game")]
public class AccountTests
{
    /// <summary>
    /// Fills the register form in field order and presses register. It returns the tips text at
    /// once, without waiting, so the result holds only a check the form makes on the spot (as
    /// TheRegisterFormRefusesBadFields uses it); callers wait for server replies with
    /// GameFixture.RunUntil.
    /// </summary>
    private static string Register(string name, string password, string again, string mail)
    {
        // Each Click result is asserted, so a missing control fails at that step rather than
        // later.
        Assert.True(Client.Commands.Click("GUIConfig/mImproveInfoBtn"));
        Client.Commands.Type("GUIConfig/regAccountInput", name);
        Client.Commands.Type("GUIConfig/regPasswordInput", password);
        Client.Commands.Type("GUIConfig/regPasswordInputAgain", again);
        Client.Commands.Type("GUIConfig/regPasswordInputAdress", mail);
        Assert.True(Client.Commands.Click("GUIConfig/mRegiestEnterBtn"));
        return Client.Commands.Show("SimpleCenterTips");
    }

    // switch server, confirmed in its dialog
    private static void SwitchServer()
    {
        // The switch button sits on GUIConfig, so settings are opened first; the dialog text is
        // checked before OK so that a different dialog is never confirmed.
        GameFixture.OpenSettings();
        Assert.True(Client.Commands.Click("GUIConfig/mSwitchServerBtn"));
        Assert.Contains("server list", Client.Commands.Show("GUIDialog/_mTipsTextST"));
        Assert.True(Client.Commands.Click("GUIDialog/_mOkBTN"));
    }

    // A name another account has is refused: the guest keeps its login and starts again into its role.
    // Called by whichever of the tests below registers the guest first.
    private static void ATakenNameIsRefused(string role)
    {
        // Making and dropping another player named "mate" gives the server an account with that
        // name; the register attempt below then expects it to count as taken.
        new OtherPlayer("mate", "Mate").Dispose();
        GameFixture.OpenSettings();
        Register("mate", "secret3", "secret3", "mate@example.org");
        Assert.True(GameFixture.RunUntil(() => Client.Commands.Show("SimpleCenterTips").Contains("Invalid account"), 5f));
        Assert.True(Client.Commands.Click("GUIConfig/_mCloseBtn"));
        // The saved file still has an empty name and password and IsGuest=True. Carriage returns
        // are stripped so that the "\n" in the expected text also matches a file with Windows line
        // endings.
        Assert.Contains("LoginName=\nLoginPass=\nIsGuest=True", System.IO.File.ReadAllText(Application.persistentDataPath + "/GameDefines.txt").Replace("\r", ""));
        // Switching server and entering port again shows that the unchanged guest login still
        // reaches the same role name.
        SwitchServer();
        GameFixture.InPortAgain();
        Assert.Contains(role, Client.Commands.Show("GUIMain/TopLabel/Name"));
    }

    [Fact]
    public void AGuestRegistersAndLogsInByNameAndPassword()
    {
        // The returned role name is compared with GUIMain's name label after each later login.
        string role = GameFixture.EnterPort();
        // Skipped when an earlier test in the collection has already registered or bound the
        // device; the rest of the test then runs against that account.
        if (GameDefines.Setting_IsGuest)
        {
            ATakenNameIsRefused(role);
            GameFixture.OpenSettings();
            // The name is built from the player's ID, so it differs from "mate" and keeps to
            // letters and digits; for PlayerID 42 it is "hero42".
            string name = "hero" + Globals.Instance.MGameDataManager.MActorData.PlayerID;
            Register(name, "secret1", "secret1", name + "@example.org");
            Assert.True(GameFixture.RunUntil(() => Client.Commands.Show("SimpleCenterTips").Contains("Success"), 5f));
            Assert.True(Client.Commands.Click("GUIConfig/_mCloseBtn"));
            Assert.Contains("LoginName=" + name, System.IO.File.ReadAllText(Application.persistentDataPath + "/GameDefines.txt"));
        }
        Assert.False(GameDefines.Setting_IsGuest);

        // the login by name and password reaches the same role
        SwitchServer();
        GameFixture.InPortAgain();
        Assert.Contains(role, Client.Commands.Show("GUIMain/TopLabel/Name"));

        // a wrong password is refused
        string password = GameDefines.Setting_LoginPass;
        GameDefines.Setting_LoginPass = "wrong1";
        try
        {
            // Going back to the server list logs in again with the settings' password; a refusal
            // shows "wrong account" and leaves no GUIMain window.
            Globals.Instance.GameInsideToServerList();
            Assert.True(GameFixture.RunUntil(() => Client.Commands.Show("SimpleCenterTips").Contains("wrong account"), 5f));
            Assert.Null(Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>());
        }
        finally
        {
            // Runs even when the asserts above fail, so later tests do not inherit the wrong
            // password and start logged in.
            GameDefines.Setting_LoginPass = password;
            Globals.Instance.GameInsideToServerList();
            GameFixture.InPortAgain();
        }
    }

    // the guest panel's bind form
    private static void Bind(string name, string password)
    {
        Assert.True(Client.Commands.Click("GUIAccountMgr/gtBindAccBtn"));
        Client.Commands.Type("GUIAccountMgr/bindAccInput", name);
        Client.Commands.Type("GUIAccountMgr/bindPwdInput", password);
        // The password is typed twice, so the confirm field always matches.
        Client.Commands.Type("GUIAccountMgr/bindPwdConfirmInput", password);
        Assert.True(Client.Commands.Click("GUIAccountMgr/bindAccBtn"));
    }

    [Fact]
    public void TheAccountIsUnboundAndBoundAgainByItsPassword()
    {
        string role = GameFixture.EnterPort();
        if (GameDefines.Setting_IsGuest)
            ATakenNameIsRefused(role);
        GameFixture.OpenSettings();
        Assert.True(Client.Commands.Click("GUIConfig/mAccountMgrBtn"));
        // A guest binds a new account first (for PlayerID 42, "bind42" with "secret2"), so that
        // there is a bound account to unbind below.
        if (GameDefines.Setting_IsGuest)
        {
            Bind("bind" + Globals.Instance.MGameDataManager.MActorData.PlayerID, "secret2");
            Assert.True(GameFixture.RunUntil(() => !GameDefines.Setting_IsGuest, 5f));
        }
        // Captured after any binding, then used to unbind with the wrong and the right password
        // and to bind back.
        string name = GameDefines.Setting_LoginName, password = GameDefines.Setting_LoginPass;
        Assert.Contains(name, Client.Commands.Show("GUIAccountMgr/accountText"));

        // unbound by its password only, the device is a guest again; the account keeps its password
        Assert.True(Client.Commands.Click("GUIAccountMgr/delRoleBtn"));
        // A wrong password, for example "secret2x" for "secret2", is tried first.
        Assert.True(Client.Commands.Type("GUIAccountMgr/delPwdInput", password + "x"));
        Assert.True(Client.Commands.Click("GUIAccountMgr/delConfirmBtn"));
        // RunUntil returns false when the condition never holds in its time, so this asserts that
        // the device stays bound for the whole wait: the wrong password was refused.
        Assert.False(GameFixture.RunUntil(() => GameDefines.Setting_IsGuest, 1f));
        Assert.True(Client.Commands.Type("GUIAccountMgr/delPwdInput", password));
        Assert.True(Client.Commands.Click("GUIAccountMgr/delConfirmBtn"));
        Assert.True(GameFixture.RunUntil(() => GameDefines.Setting_IsGuest, 5f));
        // Binding back with the wrong password is refused, which shows that unbinding left the
        // account's password unchanged.
        Bind(name, password + "x");
        Assert.True(GameFixture.RunUntil(() => Client.Commands.Show("SimpleCenterTips").Contains("wrong account"), 5f));
        Assert.True(GameDefines.Setting_IsGuest);
        Bind(name, password);
        Assert.True(GameFixture.RunUntil(() => !GameDefines.Setting_IsGuest, 5f));
        // Binding with the right password restores the same login name, not a new account.
        Assert.Equal(name, GameDefines.Setting_LoginName);
        Assert.Contains(name, Client.Commands.Show("GUIAccountMgr/accountText"));
        Assert.True(Client.Commands.Click("GUIAccountMgr/clostBtn"));
        Assert.True(Client.Commands.Click("GUIConfig/_mCloseBtn"));
        Assert.True(GameFixture.RunUntil(() => null == GameObject.Find("GUIConfig") && null == GameObject.Find("GUIAccountMgr"), 1f));
    }

    [Fact]
    public void TheRegisterFormRefusesBadFields()
    {
        GameFixture.EnterPort();
        GameFixture.OpenSettings();
        // Each call breaks one rule and keeps the others valid: an empty name, a space, three
        // characters ("her"), an empty password, a three-character password ("sec"), two passwords
        // that differ, and an empty mail.
        Assert.Contains("enter an account name", Register("", "secret1", "secret1", "a@example.org"));
        Assert.Contains("only letters, digits", Register("he ro", "secret1", "secret1", "a@example.org"));
        Assert.Contains("4 to 20 characters", Register("her", "secret1", "secret1", "a@example.org"));
        Assert.Contains("enter a password", Register("hero9", "", "", "a@example.org"));
        Assert.Contains("4 to 16 characters", Register("hero9", "sec", "sec", "a@example.org"));
        Assert.Contains("passwords differ", Register("hero9", "secret1", "secret2", "a@example.org"));
        Assert.Contains("mail address", Register("hero9", "secret1", "secret1", ""));
        Assert.True(Client.Commands.Click("GUIConfig/_mCloseBtn"));
        Assert.True(GameFixture.RunUntil(() => null == GameObject.Find("GUIConfig"), 1f));
    }

    [Fact]
    public void LoggingOutGoesBackThroughTheLogin()
    {
        GameFixture.EnterPort();
        GameFixture.OpenSettings();
        // The logout asks for confirmation first; GUIMain is checked right after OK, with no wait,
        // so it is gone at once.
        Assert.True(Client.Commands.Click("GUIConfig/mLogoutBtn"));
        Assert.Contains("Log out", Client.Commands.Show("GUIDialog/_mTipsTextST"));
        Assert.True(Client.Commands.Click("GUIDialog/_mOkBTN"));
        Assert.Null(Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>());
        // Logs back in, so that the next test starts from a logged-in game.
        GameFixture.InPortAgain();
    }
}
