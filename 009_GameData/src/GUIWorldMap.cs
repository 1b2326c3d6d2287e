/*
 * Builds and drives a world-map window that shows an avatar travelling between ports and copy
 * entries. On the first UpdateGUI it creates one clickable slot per sea area the player may see
 * and places each one at a config position scaled to the map sprite. Clicking a slot, the exit
 * button or a pending AutoTransPort call all go through MoveToPortByID, which animates the actor.
 * OnActorMovedFinshed then sends the matching server request, chosen by the mBackToMainCity flag,
 * the static auto-transfer flag or mClickPortData. InitializeGUI must run before UpdateGUI,
 * because positions need seaAreaConfig and the GUIWidth/GUIHeight it sets.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
public class GUIWorldMap : GUIWindow
{
    /// <summary>
    /// Receives a port id; it is invoked from UpdateGUI when the auto-transfer target is already
    /// the current port, or from OnActorMovedFinshed with destPortID once the move ends.
    /// </summary>
    public delegate void MapLoadedDelegate(int portId);
    /// <summary>
    /// The vertical range that AnimationMapTo clamps the map background's target y into.
    /// </summary>
    private const float HeightUpLimit = 240.0f;
    private const float HeightDownLimit = -154.0f;
    private const float SingleLineMoveSecond = 0.6f;
    /// <summary>
    /// Ports whose CampID equals this value are listed in CreatePortInfoList whatever the player's
    /// camp is.
    /// </summary>
    private const int NeutralCampID = 9;
    
    public GameObject       PortInfoTP;
    public GameObject       CopyEntryTP;     
    public GameObject       EliteCopyEntryTP;  
    public Transform        theMapBG;  
    public PackedSprite     theShip;
    public PackedSprite     theSign;
    public LineRenderer     lineRender;
    public KnightAvatarSlot actor;
    public Transform        thePortInfoBG;
    
    public UIButton         exitBtn;
    
    public PackedSprite     portNationIcon;
    public SpriteText       portNameText;
    public SpriteText       portCampText;
    public SpriteText       portCountryText;
    public SpriteText       portViePropertyText;
    public SpriteText       portFlourishLevelText;
    public SpriteText       portFlourishContributorText;
    public SpriteText       portWarContributorText;
    public SpriteText       copyEntryNameText;
    
	public SpriteText       portCampST;
    public SpriteText       portFlourishContributorST;
    public SpriteText       portFlourishLevelST;
    public SpriteText       portWarContributorST;
    
	int fingerIndex;
	
	bool mBackToMainCity = false; 
	
    public static bool GUINewCardRetreiveBtnRequest = false; 
    
    public static readonly string[] CampNames = { "TheAllies", "TheAxis", "TheNeutral" };
    /// <summary>
    /// Indexed by the IconState values, so the two must keep the same order and count.
    /// </summary>
    public static readonly string[] CampIconStates = { "Normal", "Over", "Action", "Disabled" };
    /// <summary>
    /// Sea area ids at or above CopyEntryBaseId are copy entries, and those at or above this larger
    /// base are elite copy entries as well. For example, 1620000005 is elite, 1610000003 is a plain
    /// copy entry and 1600000001 is an ordinary port.
    /// </summary>
    public static readonly int EliteCopyEntryBaseId = 1620000001;
    public static readonly int CopyEntryBaseId      = 1610000001;
    
    /// <summary>
    /// Indexed by the player's CampID: camps 1 and 2 share main city 1600000001, slot 0 holds 0,
    /// and any camp value above 2 would index past the end.
    /// </summary>
    public static readonly int[] mainCityIDs = { 0, 1600000001, 1600000001 };

    public enum IconState
    {
        Normal = 0,
        Over = 1,
        Active = 2 ,
        Disabled = 3 ,
    };

    public static readonly string[] ShipAnimNames = 
    {
        "Ship_Behind",
        "Ship_Left",
        "Ship_Left_Behind",
        "Ship_Left_Front"
    };

    private bool isFirst = true;


    private static readonly Vector3 actorMoveSpeed = new Vector3(50, 30, 1000);
    /// <summary>
    /// Keyed by the PortData object itself. The two Create methods fill it, and the selection loops
    /// walk it to highlight one slot.
    /// </summary>
    private         Dictionary<PortData, PortInfoSlot>  portInfoSlots = new Dictionary<PortData, PortInfoSlot>();
    /// <summary>
    /// Scales each finger delta in FingerGestures_OnFingerMove.
    /// </summary>
    float moveSpeed = 40;
    /// <summary>
    /// -1 means no finger is being tracked; FingerGestures_OnFingerMoveEnd resets it to this value.
    /// </summary>
    int currFingerIndex = -1;
    Vector2 startTouchPos = Vector2.zero;

    #region route

    private RouteEngine         routeEngine = new RouteEngine();
    private SeaAreaConfig       seaAreaConfig;
    private MapRouteConfig      mapRouteConfig;
    private Route               currRoute;
    private Dictionary<Location, Route> routeList;
    private int currPortID;
    int destPortID = -1;

    float totalShipMoveSecond;
    float linetimeused;
    List<Vector2> linePostionList = new List<Vector2>();
    Curves.BezierCurve bezierCurve = new Curves.BezierCurve();
    #endregion

    private PortData mClickPortData;
    
    /// <summary>
    /// Wraps one instantiated prefab and caches its child components, looked up by name. A port
    /// prefab needs EventBtn, CampIcon and EventBtn/SpriteXingkai, while a copy-entry prefab needs
    /// VotexIcon in place of CampIcon.
    /// </summary>
    public class PortInfoSlot
    {
        private UIButton        eventBtn;
        private PackedSprite    campIcon;
        private PackedSprite    copyVotexIcon;
        private SpriteText      copyName;

        private bool isPortInfo;

        /// <summary>
        /// Write-only: hands the delegate to the button, so a click passes the button itself, which
        /// carries the PortData, to the handler.
        /// </summary>
        public EZValueChangedDelegate ValueChangeDel
        {
            set { eventBtn.SetValueChangedDelegate(value); }
        }

        public PortInfoSlot(Transform tf, bool isPort)
        {
            isPortInfo  = isPort;
            eventBtn    = tf.FindChild("EventBtn").GetComponent<UIButton>();

            if( isPortInfo )
            {
                campIcon    = tf.FindChild("CampIcon").GetComponent<PackedSprite>();
                copyName    = tf.FindChild("EventBtn").FindChild("SpriteXingkai").GetComponent<SpriteText>();

            }
            else
            {
                copyVotexIcon = tf.FindChild("VotexIcon").GetComponent<PackedSprite>();
                // Starts the vortex animation at once and also flags it to play on start.
                copyVotexIcon.PlayAnim(0);
                copyVotexIcon.playAnimOnStart = true;
                copyName      = tf.FindChild("EventBtn").FindChild("SpriteXingkai").GetComponent<SpriteText>();
            }
        }

        /// <summary>
        /// Chooses the port or copy-entry refresh from the flag set in the constructor.
        /// </summary>
        public void UpdateInfo(PortData data)
        {
            if( isPortInfo )
                UpdatePortInfo(data);
            else
                UpdateCopyEntryInfo(data);
        }
        
        public void UpdatePortInfo(PortData data)
        {
            // The button keeps the PortData so OnClickPortIcon can read it back through
            // IEZDragDrop.Data.
            eventBtn.Data = data;

            string camp         = CampIconStates[0];
            bool isCanEnterCity = data.BasicData.IsCanEnter;
            if( ! isCanEnterCity )
            {
                camp = CampIconStates[3];
            }
			
            // The label text is looked up in the word table by PortNameID; both branches below set
            // the same text.
            string portName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(data.BasicData.PortNameID);

            if (isCanEnterCity)
            {
               copyName.Text = portName;
            }
            else
            {
                copyName.Text = portName;
            }
        }

        public void UpdateCopyEntryInfo(PortData data)
        {
            eventBtn.Data = data;

            string camp         = CampIconStates[0];
            bool isCanEnterCity = data.BasicData.IsCanEnter;
            if( ! isCanEnterCity )
            {
                camp = CampIconStates[3];
            }
			
            string portName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(data.BasicData.PortNameID);

            copyName.Text = portName;
        }
        /// <summary>
        /// Both variants give the selected state priority: Normal by default, Disabled when the
        /// port can't be entered, and Active whenever selected, even if it can't be entered.
        /// </summary>
        public void UpdateIconState(PortData data, bool selected)
        {
            if( isPortInfo )
                UpdatePortIconState(data,selected);
            else
                UpdateCopyIconState(data,selected);
        }
        
        public void UpdatePortIconState(PortData data, bool selected)
        { 
            string camp = CampIconStates[(int)IconState.Normal];
            bool isCanEnterCity = data.BasicData.IsCanEnter;
            if( ! isCanEnterCity )
            {
                camp = CampIconStates[(int)IconState.Disabled];
            }
            
            if(selected)
            {
                camp = CampIconStates[(int)IconState.Active];
            }
        }
        public void UpdateCopyIconState(PortData data, bool selected)
        {
            string camp = CampIconStates[(int)IconState.Normal];
            bool isCanEnterCity = data.BasicData.IsCanEnter;
            if( ! isCanEnterCity )
            {
                camp = CampIconStates[(int)IconState.Disabled];
            }
            
            if(selected)
            {
                camp = CampIconStates[(int)IconState.Active];
            }
        }
    }
    
    /// <summary>
    /// Returns before base.Awake when there is no GUI manager. Otherwise it wires the exit button:
    /// away from the camp's main city it sails home first and OnActorMovedFinshed asks to enter
    /// that city; already there, it closes the window.
    /// </summary>
    protected override void Awake()
    {
        if( null == Globals.Instance.MGUIManager )
            return;

        base.Awake();

        exitBtn.SetValueChangedDelegate(delegate(IUIObject obj) 
        {
            Debug.Log("You have press exitBtn, and the gui should be closed");
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
            currPortID = Singleton<Globals>.Instance.MGameDataManager.MCurrentPortData.PortID;
			int camp = (int)Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.CampID;
            if(currPortID != mainCityIDs[camp])
            {
				// Must be set before MoveToPortByID so the completion callback takes the
				// return-home branch.
				mBackToMainCity = true;
                MoveToPortByID(mainCityIDs[camp]);
            }
            else
            {
                Close();
            }
        });
    }
    
    private void OnEnable()
    {
        // Subscribed here and removed in OnDisable, so gestures reach this window only while it is
        // enabled.
        FingerGestures.OnFingerMoveBegin  += FingerGestures_OnFingerMoveBegin;
        FingerGestures.OnFingerMove       += FingerGestures_OnFingerMove;
        FingerGestures.OnFingerMoveEnd    += FingerGestures_OnFingerMoveEnd;
    }
    private void OnDisable()
    {
        FingerGestures.OnFingerMoveBegin -= FingerGestures_OnFingerMoveBegin;
        FingerGestures.OnFingerMove      -= FingerGestures_OnFingerMove;
        FingerGestures.OnFingerMoveEnd   -= FingerGestures_OnFingerMoveEnd;
    }
    /// <summary>
    /// Use this for initialization
    /// </summary>
    protected override void Start()
    {
        if( null == Globals.Instance.MGUIManager )
            return;

        base.Start();

        InitActor();
    }

    /// <summary>
    /// Shows the player's fake warship data when there is some; otherwise it falls back to the
    /// default "AvatarMan1" icon. In both cases the avatar is highlighted.
    /// </summary>
    private void InitActor()
    {
        PlayerData player = Singleton<Globals>.Instance.MGameDataManager.MActorData;
        WarshipData wsData = player.GetActorFakeWarshipData();
        if (wsData != null)
            actor.UpdateSlot(wsData);
        else
            actor.UpdateAvatarIcon("AvatarMan1");

        actor.SetHightlight(true);
    }
    
    /// <summary>
    /// Update is called once per frame
    /// </summary>
    protected override void Update()
    {
        // Skips the base update until InitializeGUI has set _mIsLoaded.
        if( ! _mIsLoaded ) return;
            
        base.Update();
    }

    /// <summary>
    /// Runs once, guarded by _mIsLoaded. GUIWidth and GUIHeight take the map sprite's size, and
    /// these are the factors GetPositionByPortID multiplies config fractions by.
    /// </summary>
    public override void InitializeGUI()
    {
        if (_mIsLoaded) return;
        _mIsLoaded = true;

        transform.parent = Globals.Instance.MGUIManager.MGUICamera.transform;
        
        this.GUILevel = 5;

        PackedSprite sprite = theMapBG.gameObject.GetComponent<PackedSprite>();
        this.GUIWidth  = sprite.width;
        this.GUIHeight = sprite.height;

        seaAreaConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SeaAreaConfig>();
        mapRouteConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<MapRouteConfig>();
        Dictionary<int, SeaAreaConfig.SeaAreaObject> seaAreaMap = seaAreaConfig.GetSeaAreaMap();
    }

    /// <summary>
    /// The first call builds the slot list and scales the window; later calls only refresh existing
    /// slots. Each call then puts the actor at the current port, handles a pending auto-transfer
    /// and highlights the current port's slot.
    /// </summary>
    public void UpdateGUI()
    {
        if (isFirst)
        {
            isFirst = false;
            CreatePortInfoList();

            if(Globals.Instance.MGUIManager)
            {
                // Scaling is applied only on the first call, by the manager's width and height
                // ratios.
                transform.localScale = new Vector3(Globals.Instance.MGUIManager.widthRatio, Globals.Instance.MGUIManager.heightRatio, 1);
            }
        }
        else
            UpdatePortInfoList();
        
        // update the sign 
        PortData portData = Singleton<Globals>.Instance.MGameDataManager.MCurrentPortData;
        
        currPortID        = portData.PortID;

        Vector2 currPos = GetPositionByPortID(currPortID);
        // The 60-unit left offset matches the one MoveToPortByID uses, so a finished move lands in
        // the same spot relative to the port.
        actor.transform.localPosition = new Vector3(currPos.x - 60, currPos.y, -5);
        // The sign sits 78 units to the right of the actor and is raised by 0.4 of its own height.
        theSign.transform.position = actor.transform.position + new Vector3(78, 0.4f * theSign.height, 0);
        UpdatePortInfo(true, portData);
		int localPlayerPortId = currPortID;
        // If the target is already the current port, it clears the flag and calls back right away.
        // Otherwise it starts a move, and OnActorMovedFinshed makes the callback on arrival when
        // one was given.
        if (isAutoTransfer)
        {
            if (autoTransPortID == currPortID)
            {
                isAutoTransfer = false;
                if (mapLoadedDel != null)
                    mapLoadedDel(autoTransPortID);
            }
            else
                MoveToPortByID(autoTransPortID);
        }
        foreach(KeyValuePair<PortData, PortInfoSlot> kvp in portInfoSlots)
        {
            // The current port is matched by comparing each slot's LogicID with the current
            // PortID.
            if(kvp.Key.BasicData.LogicID == localPlayerPortId)
            {
                kvp.Value.UpdateIconState(kvp.Key, true);
            }
            else
            {
                kvp.Value.UpdateIconState(kvp.Key, false);
            }
        }
        
        GUIRadarScan.Hide();
    }

    /// <summary>
    /// Skips a sea area when its port is in another, non-neutral camp, needs a higher level, or
    /// needs a task that isn't finished; a TaskRequire of 0 means no task. For example, a camp-1
    /// player at level 10 sees a camp-9 port needing level 5, but not a camp-2 port or one needing
    /// level 12.
    /// </summary>
    private void CreatePortInfoList() 
    {
        foreach(SeaAreaData sd in Singleton<Globals>.Instance.MGameDataManager.MSeaAreaDataList.Values)
        {
            PlayerData player = Singleton<Globals>.Instance.MGameDataManager.MActorData;
            
            int actorLevel = player.BasicData.Level;
            int camp = (int)player.BasicData.CampID;
            //this port is not NPC ,but is not same camp with local player, donot show
            if(sd.MPortData.BasicData.CampID != NeutralCampID 
                && camp != sd.MPortData.BasicData.CampID ) 
            {
                continue;    
            }
            
            // required level above the player's level, do not show
            if(sd.MPortData.BasicData.LevelRequire > actorLevel)
            {
                continue;
            }
            
            bool isTaskFinished = Singleton<Globals>.Instance.MTaskManager.GetTaskIsFinished(sd.MPortData.BasicData.TaskRequire);
            if(sd.MPortData.BasicData.TaskRequire != 0 && !isTaskFinished)  
            {
                continue;
            }
            
            GameObject portInfo = null;

            if(sd.SeaAreaID >= EliteCopyEntryBaseId)
            {
                // Sets the elite flag on the shared PortData, and CreateCopyEntryInfo reads it to
                // choose the prefab.
                sd.MPortData.BasicData.isElitPort = true;
            }
            if( sd.SeaAreaID >= CopyEntryBaseId )
            {
                portInfo = CreateCopyEntryInfo(sd.MPortData);
            }
            else
            {
                portInfo = CreatePortInfo(sd.MPortData);
            }

            // Each slot becomes a child of the map background at its config position, at z -1 and
            // 80% scale.
            portInfo.transform.parent = theMapBG;
            Vector2 pos = GetPositionByPortID(sd.MPortData.BasicData.LogicID);
            portInfo.transform.localPosition = new Vector3(pos.x, pos.y, -1);
            portInfo.transform.localScale = new Vector3(0.80f, 0.80f, 1);
        }
    }
    
    /// <summary>
    /// Refreshes the button data and name only for slots made on the first call. Sea areas skipped
    /// then, or unlocked since, get no slot here.
    /// </summary>
    private void UpdatePortInfoList()
    {
        if( portInfoSlots.Count == 0 )
            return;

        foreach(SeaAreaData sd in Singleton<Globals>.Instance.MGameDataManager.MSeaAreaDataList.Values)
        {
            if( portInfoSlots.ContainsKey(sd.MPortData) )
                portInfoSlots[sd.MPortData].UpdatePortInfo(sd.MPortData);
        }
    }

    /// <summary>
    /// Names the object after LogicID and registers the slot in portInfoSlots so selection loops
    /// can reach it.
    /// </summary>
    private GameObject CreatePortInfo(PortData data)
    {
        if(data == null || data.BasicData == null)
        {
            Debug.Log("[GUIWorldMap]: ----------------------------------");
            return null;
        }
        GameObject portInfo = Instantiate( PortInfoTP, Vector3.zero, Quaternion.identity ) as GameObject;
        portInfo.name = "" + data.BasicData.LogicID;

        PortInfoSlot slot   = new PortInfoSlot(portInfo.transform, true);
        slot.UpdateInfo(data);
        slot.ValueChangeDel = OnClickPortIcon;

        portInfoSlots[data] = slot;

        return portInfo;
    }

    /// <summary>
    /// Picks the elite or plain prefab from the flag set in CreatePortInfoList; otherwise it works
    /// like CreatePortInfo.
    /// </summary>
    private GameObject CreateCopyEntryInfo(PortData data)
    {
        GameObject portInfo = null;
        if(data.BasicData.isElitPort)
        {
            portInfo = Instantiate( EliteCopyEntryTP, Vector3.zero, Quaternion.identity ) as GameObject; 
        }
        else
        {
            portInfo = Instantiate( CopyEntryTP, Vector3.zero, Quaternion.identity ) as GameObject;
        }
        portInfo.name = "" + data.BasicData.LogicID;

        PortInfoSlot slot   = new PortInfoSlot(portInfo.transform, false);
        slot.UpdateInfo(data);
        slot.ValueChangeDel = OnClickPortIcon;

        portInfoSlots[data] = slot;

        return portInfo;
    }
    
    /// <summary>
    /// Ignored while the ship is moving. It highlights the clicked slot, moves the sign 30 units
    /// right of the icon, then travels unless the LogicID is 0. The local destPortID below hides
    /// the field, which MoveToPortByID sets.
    /// </summary>
    public void OnClickPortIcon(IUIObject obj)
    {		
		if(isShipMoving)
			return;
		PortData portData = ((IEZDragDrop)obj).Data as PortData;
		foreach(KeyValuePair<PortData, PortInfoSlot> kvp in portInfoSlots)
        {
            if(kvp.Key.BasicData.LogicID == portData.BasicData.LogicID)
            {
                kvp.Value.UpdateIconState(kvp.Key, true);
            }
            else
            {
                kvp.Value.UpdateIconState(kvp.Key, false);
            }
        }
        
        theSign.transform.position = obj.transform.position + new Vector3(30, 0.4f * theSign.height, 0);
        UpdatePortInfo(true, portData);
		
		int destPortID = portData.BasicData.LogicID;
		if(destPortID == 0)
			return;
		
		// Stored for OnActorMovedFinshed, which decides from it whether to enter a port or open a
		// copy list.
		mClickPortData = portData;
		MoveToPortByID(destPortID);
    }
	
	/// <summary>
	/// True from the start of an actor animation until OnActorMovedFinshed clears it, blocking
	/// further clicks.
	/// </summary>
	bool isShipMoving;
    void UpdatePortInfo(bool visible, PortData data)
    {

    }

    /// <summary>
    /// Static, so AutoTransPort can record a request without a window instance; UpdateGUI or
    /// OnActorMovedFinshed consumes it.
    /// </summary>
    private static MapLoadedDelegate    mapLoadedDel = null;
    private static bool isAutoTransfer  = false;
    private static int autoTransPortID  = 0;

    /// <summary>
    /// Saves the target and optional callback, then requests map info from the server for the
    /// current player id.
    /// </summary>
    public static void AutoTransPort(int destPortId, MapLoadedDelegate callback = null)
    {
        mapLoadedDel   = callback;
        isAutoTransfer = true;
        autoTransPortID = destPortId;

        int playerid = Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID;
        NetSender.Instance.RequestMapInfo(playerid);
    }

    /// <summary>
    /// PortPosition is parsed as a vector of fractions of the map size: (0.25, 0.5) on a 1024×768
    /// sprite gives (256, 384).
    /// </summary>
    public Vector2 GetPositionByPortID(int portID)
    {        
        Vector2 logicalPos = new Vector2();
        SeaAreaConfig.SeaAreaObject seaAreaObject;
        seaAreaConfig.GetSeaAreaElement(portID, out seaAreaObject);

        logicalPos = StrParser.ParseVec2(seaAreaObject.PortPosition);

        logicalPos.x = logicalPos.x * GUIWidth;
        logicalPos.y = logicalPos.y * GUIHeight;

        return logicalPos;
    }
    
    /// <summary>
    /// Always records destPortID. For a different port it animates the actor there. For the same
    /// port it requests the copy list directly only when the id is a copy entry; for the same
    /// ordinary port it does nothing.
    /// </summary>
    void MoveToPortByID(int clickPortID)
    {
		destPortID = clickPortID;

        if (currPortID != destPortID)
        {
            Vector2 destPos = GetPositionByPortID(destPortID);
            // Taken from the actor, which already sits 60 units left of its port, so the distance
            // includes that offset.
            Vector2 currPos = new Vector2(actor.transform.localPosition.x, actor.transform.localPosition.y); 

		
            float distance = (destPos.x - currPos.x) * (destPos.x - currPos.x) + (destPos.y - currPos.y) * (destPos.y - currPos.y);

            float widthRatio = Singleton<Globals>.Instance.MGUIManager.widthRatio;
            float heightRatio = Singleton<Globals>.Instance.MGUIManager.heightRatio;
            if (widthRatio < 1.0f)
                widthRatio = 1.0f;

            if (heightRatio < 1.0f)
                heightRatio = 1.0f;

            // Duration is the squared distance over 90000, scaled by the screen ratios clamped to
            // at least 1. For example, a 500-unit move takes 250000/90000 ≈ 2.78 s at ratio 1, and
            // doubling the distance quadruples the time.
            float moveInSecond = distance / (90000.0f * widthRatio * heightRatio);

		
            Vector3 destPos1 = new Vector3(destPos.x - 60, destPos.y, -5);
		
            AnimatePosition.Do(actor.transform.gameObject, EZAnimation.ANIM_MODE.To, destPos1, new EZAnimation.Interpolator(EZAnimation.linear), moveInSecond, 0, null, OnActorMovedFinshed);
            isShipMoving = true;
        }
        else if(currPortID == clickPortID && clickPortID >= CopyEntryBaseId)  // open copy entry directly
        {
			int playerid = Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID;
            NetSender.Instance.RequestCopyList(playerid, clickPortID);
            GUIRadarScan.Show();
        }
    }
	
	/// <summary>
	/// The null test uses Unity's overloaded equality, so a destroyed window does nothing. The
	/// branches are checked in order: returning to the main city, then a callback-bearing
	/// auto-transfer, then the clicked port.
	/// </summary>
	public void OnActorMovedFinshed(EZAnimation anim)
	{
        if (this == null) return;

		if (mBackToMainCity)
		{
			//request port enter
			int playerid = Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID;
			int camp = (int)Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.CampID;
			NetSender.Instance.RequestEnterPort(playerid, mainCityIDs[camp]);			
			GUIRadarScan.Show();		
			mBackToMainCity = false;
            // Updating currPortID here lets the next MoveToPortByID measure from the new port.
            currPortID = mainCityIDs[camp];
            isShipMoving = false;
			return;
		}
        if (isAutoTransfer && mapLoadedDel != null)
        {
            mapLoadedDel(destPortID);
            isAutoTransfer = false;
            isShipMoving = false;
            return;
        }

		// A port that can be entered and a copy-entry id are checked separately, so one PortData
		// can trigger both requests.
		if(mClickPortData.BasicData.IsCanEnter)	// port
		{
			//request port enter
			int playerid = Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID;
			
			NetSender.Instance.RequestEnterPort(playerid, mClickPortData.PortID);			
		}
		
		if(mClickPortData.PortID >= CopyEntryBaseId)	// copy entry
		{
			int playerid = Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID;
			NetSender.Instance.RequestCopyList(playerid, mClickPortData.PortID);			
			GUIRadarScan.Show();
		}
        currPortID = mClickPortData.PortID;
		isShipMoving = false;
	}
	
    /// <summary>
    /// Moves only the background's y, clamped between -154 and 240 (a destY of 300 becomes 240),
    /// with quartic ease-in-out.
    /// </summary>
    private void AnimationMapTo(float destY, float timeSecond, EZAnimation.CompletionDelegate del)
    {
        Vector3 destPos = new Vector3(theMapBG.localPosition.x,
                                      Mathf.Clamp(destY, HeightDownLimit, HeightUpLimit),
                                      theMapBG.localPosition.z);

        AnimatePosition.Do(
            theMapBG.gameObject,
            EZAnimation.ANIM_MODE.To,
            destPos,
            new EZAnimation.Interpolator(EZAnimation.quarticInOut),
            timeSecond,
            0,
            null,
            del);
    }

    /// <summary>
    /// Records where the drag starts, so the first move delta is measured from here.
    /// </summary>
    private void FingerGestures_OnFingerMoveBegin(int fingerIndex, Vector2 fingerPos)
    {
        if (currFingerIndex != -1)
        {
            currFingerIndex = fingerIndex;
        }

        startTouchPos = fingerPos;
    }

    /// <summary>
    /// Deltas are incremental because startTouchPos is reset on every event. Past the one-second
    /// throttle, the delta is scaled by moveSpeed, so (2, -3) becomes (80, -120).
    /// </summary>
    private void FingerGestures_OnFingerMove(int fingerIndex, Vector2 fingerPos)
    {
        Vector2 deltak = fingerPos - startTouchPos;
        startTouchPos = fingerPos;

        if (Time.realtimeSinceStartup - lastMoveTime < 1.0f)
        {
            return;
        }

        Vector3 touchDelta = new Vector3();

        touchDelta.y = moveSpeed * deltak.y;
        touchDelta.x = moveSpeed * deltak.x;
        
        // Updated only after the throttle check passes, so moves inside the window don't extend
        // it.
        lastMoveTime = Time.realtimeSinceStartup;
    }

    double lastMoveTime;
    
    /// <summary>
    /// Clears the tracked finger and stores the final position.
    /// </summary>
    private void FingerGestures_OnFingerMoveEnd(int fingerIndex, Vector2 fingerPos)
    {
        currFingerIndex = -1;
        startTouchPos = fingerPos;
    }

}
