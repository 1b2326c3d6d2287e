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
    [Fact]
    public void NewAccountCreatesRoleAndEntersPort()
    {
        string name = GameFixture.EnterPort();

        Assert.Equal(GameState.GAME_STATE_PORT, Singleton<GameStatusManager>.Instance.MGameState);
        string screen = Client.Commands.Show("GUIMain/TopLabel");
        Assert.Contains(name, screen);
        Assert.Contains("Lv 1", screen);
    }
}
