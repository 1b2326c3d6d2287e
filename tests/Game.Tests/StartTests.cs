using System;
using UnityEngine;
using Xunit;

/// <summary>
/// The start: against the server stand-in on loopback, the client boots as Client does, creates a
/// role through GUILogin's controls and ends on the main screen showing the player.
/// </summary>
[Collection("Game")]
public class StartTests
{
    private static bool RunUntil(Func<bool> done, float seconds)
    {
        for (float t = 0f; t < seconds; t += 0.1f)
        {
            if (done())
                return true;
            Client.Boot.Run(0.1f);
        }
        return done();
    }

    [Fact]
    public void NewAccountCreatesRoleAndEntersPort()
    {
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

        Assert.Equal(GameState.GAME_STATE_PORT, Singleton<GameStatusManager>.Instance.MGameState);
        string screen = Client.Commands.Show("GUIMain/TopLabel");
        Assert.Contains(name, screen);
        Assert.Contains("Lv 1", screen);
    }
}
