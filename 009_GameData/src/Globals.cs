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
    public GUILayoutManager MGUILayoutManager;
    public AffectorManager MAffectorManager;
    public SoundManager MSoundManager;
    public ResourceMgr MResourceManager;
}
