using UnityEngine;

/// <summary>
/// The game's state (ArtDef.cs GameState): Singleton&lt;GameStatusManager&gt;.Instance.
/// </summary>
public class GameStatusManager
{
    private GameState _mGameState = GameState.GAME_STATE_INITIAL;
    private PortStatus _mPortStatus = new PortStatus();

    public GameState MGameState
    {
        get { return _mGameState; }
    }

    public PortStatus MPortStatus
    {
        get { return _mPortStatus; }
    }

    public void SetGameState(GameState state)
    {
        Debug.Log("GameState " + _mGameState + " -> " + state);
        _mGameState = state;
    }
}
