using UnityEngine;

/// <summary>
/// The game's state (ArtDef.cs GameState): Singleton&lt;GameStatusManager&gt;.Instance.
/// </summary>
public class GameStatusManager
{
    private GameState _mGameState = GameState.GAME_STATE_INITIAL;
    private PortStatus _mPortStatus = new PortStatus();
    private BattleStatus _mBattleStatus = new BattleStatus();
    private CopyStatus _mCopyStatus = new CopyStatus();
    private PlayerDockStatus _mPlayerDockStatus = new PlayerDockStatus();

    /// <summary>
    /// Set when a PK battle is started from the player dock, so that leaving the battle returns there.
    /// </summary>
    public bool EnterPKBattleByPlayerDock = false;

    public GameState MGameState
    {
        get { return _mGameState; }
    }

    public PortStatus MPortStatus
    {
        get { return _mPortStatus; }
    }

    public BattleStatus MBattleStatus
    {
        get { return _mBattleStatus; }
    }

    public CopyStatus MCopyStatus
    {
        get { return _mCopyStatus; }
    }

    public PlayerDockStatus MPlayerDockStatus
    {
        get { return _mPlayerDockStatus; }
    }

    public void SetGameState(GameState state)
    {
        Debug.Log("GameState " + _mGameState + " -> " + state);
        _mGameState = state;
    }
}
