using UnityEngine;

/// <summary>
/// The game's global object: the manager components of the global GameObject, registered by
/// TeachFirstEnterGame_GlobalScriptTest.Awake, and the managers it creates itself.
/// Globals.Instance and Singleton&lt;Globals&gt;.Instance are the same object.
/// </summary>
public class Globals
{
    public static Globals Instance
    {
        get { return Singleton<Globals>.Instance; }
    }

    public DataTableManager MDataTableManager;
    public EZ3DItemManager M3DItemManager;
    public GUIManager MGUIManager;
    public FingerEvent MFingerEvent;
    public EffectManager MEffectManager;
    public PlayerManager MPlayerManager;
    public CameraTrackController MCamTrackController;
    public GameDataManager MGameDataManager;
    public SkillManager MSkillManager;
    public GUILayoutManager MGUILayoutManager;
    public AffectorManager MAffectorManager;
    public SoundManager MSoundManager;
    public ResourceMgr MResourceManager;
    public TaskManager MTaskManager = new TaskManager();
    public PortDefenseManager MPortDefenseManager = new PortDefenseManager();
    public EvolutionManager mEvolutionManager = new EvolutionManager();
    public ProduceManager mProduceManager = new ProduceManager();
    public ReinForceManager MReinForceManager = new ReinForceManager();
    public RepeateEventManager MRepeateEventManager = new RepeateEventManager();
    public GUIDataManager MGUIDataManager = new GUIDataManager();
    public LSNetManager MLSNetManager = new LSNetManager();
    public ConnectManager MConnectManager;
    public GSNetManager MGSNetManager = new GSNetManager();
    public TeachManager MTeachManager;
    public CopySweepManager MCopySweepManager = new CopySweepManager();
    public PortVieManager MPortVieManager = new PortVieManager();
    public HQGeneralManager MHQGeneralManager = new HQGeneralManager();
    public NpcManager MNpcManager = new NpcManager();

    /// <summary>
    /// Leaves the game server and goes back to the login and its server list.
    /// </summary>
    public void GameInsideToServerList()
    {
        // the port scene is left with its main screen
        GUIMain main = MGUIManager.GetGUIWindow<GUIMain>();
        if (null != main)
        {
            main.Close();
        }
        MGSNetManager.Close();
        MGSNetManager.HasEnterGS = false;
        MLSNetManager.Close();
        MGUIManager.GetComponent<LoginManager>().StartLogin();
    }

    /// <summary>
    /// Leaves the game: closes both connections and ends the program.
    /// </summary>
    public void QuitGame()
    {
        Singleton<GameStatusManager>.Instance.SetGameState(GameState.GAME_STATE_QUIT);
        MGSNetManager.Close();
        MLSNetManager.Close();
        Application.Quit();
    }
}
