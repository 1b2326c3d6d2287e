extern alias server;
using System;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One game per test run, as a player starts it: the server stand-in on loopback (on free ports, to
/// which the client's settings are pointed) and the client booted the way Client does (the engine
/// stand-in has one scene per process).
/// </summary>
public class GameFixture : IDisposable
{
    public readonly server::GameServer Server;

    // the name of the role that EnterPort created, once it has
    private static string s_roleName;

    public GameFixture()
    {
        // each run starts as a new install: nothing saved by an earlier run
        string saved = System.IO.Path.Combine(Application.dataPath, "PersistentData");
        if (System.IO.Directory.Exists(saved))
            System.IO.Directory.Delete(saved, true);
        System.IO.File.Delete(Application.dataPath + "/DialogPopupAgainConfig.txt");
        // The tests' player has turned the tutorial off (as GUIConfig's toggle does), so that the main
        // screen shows every function button; TutorialTests turns it on.
        TeachManager.mMiJiNum = TeachManager.MI_JI_TEACH_CLOSE;
        GameDefines.LoginServerPort = FreePort();
        Server = new server::GameServer(GameDefines.LoginServerHost, GameDefines.LoginServerPort, FreePort());
        Server.Start();
        Client.Boot.Start();
    }

    public void Dispose()
    {
        Server.Stop();
    }

    public static int FreePort()
    {
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>
    /// Runs the client's frames until done() holds or the time is up.
    /// </summary>
    public static bool RunUntil(Func<bool> done, float seconds)
    {
        for (float t = 0f; t < seconds; t += 0.1f)
        {
            if (done())
                return true;
            Client.Boot.Run(0.1f);
        }
        return done();
    }

    /// <summary>
    /// Opens the window of a GUIMain function button: a tap on it, or, while the tutorial keeps it
    /// hidden from a new role (TeachManager reveals the buttons step by step), the call it makes.
    /// </summary>
    public static void OpenFunction(GUIMain.EFunctionButtonType type)
    {
        if (!Client.Commands.Click("GUIMain/ScrollListBottom/Mover/Container" + type + "/ButtonInvisible")
            && !Client.Commands.Click("GUIMain/LeftLabel/ScrollList/Mover/Container" + type + "/ButtonInvisible"))
            GameObject.Find("GUIMain").GetComponent<GUIMain>().FunctionBtnDelegate(type);
    }

    /// <summary>
    /// The start, once per run: a new player plays the first-entry scene, creates a role through
    /// GUILogin's controls and reaches the main screen in the home port. Returns the role's name.
    /// </summary>
    public static string EnterPort()
    {
        if (null != s_roleName)
            return s_roleName;
        Assert.True(RunUntil(() => null != GameObject.Find("TeachFirstEnterGame"), 10f), Client.Commands.Show(""));

        // The first-entry scene: its talks and bubbles are tapped as they come. It needs no server,
        // so its frames run without waiting.
        for (float t = 0f; t < 60f && null == GameObject.Find("GUILogin/RadioAlliance"); t += Client.Boot.FrameTime)
        {
            if (!Client.Commands.Click("GUITaskTalkView/background"))
                Client.Commands.Click("TEACH_BUBBLE_PREFAB(Clone)/eventBtn");
            Client.Boot.Run(Client.Boot.FrameTime, false);
        }
        Assert.True(RunUntil(() => null != GameObject.Find("GUILogin/RadioAlliance"), 10f), Client.Commands.Show(""));

        Assert.True(Client.Commands.Click("GUILogin/RadioAlliance"));
        Assert.True(Client.Commands.Click("GUILogin/RoleSelectButtonOk"));
        // A random name is checked with the server before OK is enabled.
        Assert.True(RunUntil(() => GameObject.Find("GUILogin/TextField").GetComponent<UITextField>().Text.Length > 0, 5f));
        string name = GameObject.Find("GUILogin/TextField").GetComponent<UITextField>().Text;
        Assert.True(Client.Commands.Click("GUILogin/InputButtonOK"));

        // Sect (fleet) name step, then the home port.
        Assert.True(RunUntil(() => GameObject.Find("GUILogin/TextField").GetComponent<UITextField>().Text != name
            && GameObject.Find("GUILogin/InputButtonOK").GetComponent<UIButton>().controlIsEnabled, 5f));
        Assert.True(Client.Commands.Click("GUILogin/InputButtonOK"));
        Assert.True(RunUntil(() => null != GameObject.Find("GUIMain"), 10f), Client.Commands.Show(""));
        // and what entering the game asks for is in (the login packages; the first main task, given
        // once the tutorial is off)
        Assert.True(RunUntil(() => null != GameDataManager.GetServerData<rennotia.GS2C_Login_Package_List_Res>() && -1 != Globals.Instance.MTaskManager.GetCurTaskId(), 5f));
        s_roleName = name;
        return name;
    }

    /// <summary>
    /// GUIMain's settings button: GUIConfig.
    /// </summary>
    public static void OpenSettings()
    {
        const string button = "GUIMain/ScrollListBottom/Mover/ContainerSheZhi/ButtonInvisible";
        Assert.True(RunUntil(() => null != GameObject.Find(button), 10f), Client.Commands.Show(""));
        Assert.True(Client.Commands.Click(button));
    }

    /// <summary>
    /// Waits for the main screen after going back through the login.
    /// </summary>
    public static void InPortAgain()
    {
        Assert.True(RunUntil(() => null != Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>()
            && Singleton<GameStatusManager>.Instance.MGameState == GameState.GAME_STATE_PORT, 10f), Client.Commands.Show(""));
    }
}

[CollectionDefinition("Game")]
public class GameCollection : ICollectionFixture<GameFixture>
{
}
