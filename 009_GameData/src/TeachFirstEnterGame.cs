/*
 * Runs the first-time tutorial scene as a state machine over TeachSceneState, with steps taken
 * from the NewPalyerTeachConfig element. Start loads that element, wires the input delegates and
 * the talk window, and enters the first state. After that, Update does the per-frame work for the
 * current state, and fade callbacks, talk taps, bubble taps and battle events move it on through
 * SetTeachState. Each SetTeachState call runs PrepareStep, which rebuilds the shared bubble lists,
 * the talk list and their indices for one config step. The scene goes from poem and intro text, to
 * steering a warship avatar onto a destination, to a scripted battle loaded from a resource, and
 * ends by switching the game to role creation.
 */
using UnityEngine;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using GameData;
using ICSharpCode.SharpZipLib.Zip;

public class TeachFirstEnterGame : MonoBehaviour, IFingerEventListener 
{	
	/// <summary>
	/// Set to true in Start and back to false on the first frame of ProcessEndTeach, so it is true
	/// while this tutorial runs.
	/// </summary>
	public static bool TeachState = false;	
	
	/// <summary>
	/// Key of the teach element that Start looks up in NewPalyerTeachConfig; every step index used
	/// below refers into that element's step list.
	/// </summary>
	[SerializeField]
	private static readonly string FIRST_CONFIG_KEY = "x01";
    /// <summary>
    /// Length in seconds of the background fades: the intro fade-out, the battle-over fade to white
    /// and the final fade-out.
    /// </summary>
    [SerializeField]
    private static readonly float FADE_INTERVAL = 2.0f;
  
    /// <summary>
    /// Warship id that PrepareWarship builds the avatar's WarshipData from.
    /// </summary>
    private static readonly int TEACH_WARSHIP_ID = 1217307000;

    /// <summary>
    /// Speed handed to the ObjMoveControl that PrepareWarship adds to the actor.
    /// </summary>
    private static readonly Vector3 moveSpeed = new Vector3(50f, 30f, 1000f);

   
    /// <summary>
    /// Resources asset that InitBattleStatus reads the scripted battle result from.
    /// </summary>
    public static readonly string TEACH_BATTLE_DATA_FILE = "TeachBattleData";
    public static readonly string TEACH_BATTLE_4v4_DATA_FILE = "TeachBattleData4v4";

    private static readonly float BACKGROUND_WIDTH = 1024f;
    private static readonly float BACKGROUND_HEIGHT = 768f;

    /// <summary>
    /// Separator for the "x,y[,z]" positions that ParseVector3 reads from config entries.
    /// </summary>
    private static readonly char[] TEACH_BUBBLE_POS_SPLIT = new char[] { ',' };

    /// <summary>
    /// Prefab that PrepareStep instantiates once for every "bubble" view element; it must carry a
    /// TeachBubble component.
    /// </summary>
    public UnityEngine.Object TEACH_BUBBLE_PREFAB;

    /// <summary>
    /// Teach element loaded in Start; PrepareStep and ProcessBattleTeach index its mStepElementList
    /// by step number (0 to 8).
    /// </summary>
    private TeachElement
        m_teachElement;
    private Transform
        m_scrollText;
    private SpriteText
        m_scrollTextSprite;
    private Color
        m_scrollTextColor = Color.black;
    private float
        m_scrollTextStart_y;
    public float
        m_scrollSpeedScale = 400f;
    public float
        m_scrollEndPos_y = 210f;
    /// <summary>
    /// Starts at 210; SetScrollText falls back to m_scrollEndPos_y when this is zero or negative.
    /// </summary>
    private float
        m_scrollEndPos_y_final = 210f;
    public float
        m_scrollEndPauseTime = 2f;

    public PackedSprite CutSceneBottom;
    public PackedSprite CutSceneTop;
    public Material BattleOverReplaceMat;

    /// <summary>
    /// Only BackgroundTapDelegate reads this timer, and it changes it only when the timer is
    /// already non-zero.
    /// </summary>
    private float
        m_scrollEndPauseTimer = 0f;

    // TeachSceneState
    private TeachSceneState
        m_currState = TeachSceneState.INVALID_STATE;

    /// <summary>
    /// Full-screen background button; it is faded out after the poems, faded to white when the
    /// battle ends, and faded out again at the end.
    /// </summary>
    private UIButton
        m_background;
    private Transform
        m_bgTransform;

    /// <summary>
    /// Avatar the player steers during e_moveShip; set to null on entering e_battleTeach, which
    /// stops OnScreenBtnInputDel from moving it.
    /// </summary>
    public KnightAvatarSlot
        actor;

    /// <summary>
    /// Poem lines shown one after another at the start; initPoems makes them transparent before
    /// fading them in.
    /// </summary>
    public SpriteText[]
        PoemTexts;

    private const int
        PoemAppearRarityLimit = 4;
    private const float
        PoemFadeInTime = 1.5f;

    /// <summary>
    /// Target object whose collider ProcessMoveWarship tests against the ship; it is destroyed when
    /// the battle begins.
    /// </summary>
    private GameObject m_moveDestination;

    /// <summary>
    /// Makes sure each disappear fade is started only once even though Update calls the handler
    /// every frame; ProcessEndTeach resets it for the second fade.
    /// </summary>
    private bool
        m_startDisappearState = false;

    /// <summary>
    /// Every bubble created by the current step, so that DestoryAllBubble can destroy them all.
    /// </summary>
    private List<TeachBubble>
        m_teachBubbleList = new List<TeachBubble>();
    /// <summary>
    /// Subset of m_teachBubbleList with at least three control entries; the player taps through
    /// these one at a time in BubbleViewTapDelegate.
    /// </summary>
    private List<TeachBubble>
        m_teachBubbleControlViewList = new List<TeachBubble>();
    /// <summary>
    /// Position in m_talkViewList of the talk being shown; PrepareStep resets it to 0 through
    /// DestoryAllBubble.
    /// </summary>
    private int
        m_currTalkViewIdx = 0;
    /// <summary>
    /// Position in m_teachBubbleControlViewList of the visible control bubble; it equals the list
    /// count once all of them have been tapped.
    /// </summary>
    private int
        m_currBubbleViewIdx = 0;
    /// <summary>
    /// Talks of the current step in config order; the first is shown at once and each tap shows the
    /// next.
    /// </summary>
    private List<TalkViewType>
        m_talkViewList = new List<TalkViewType>();
    /// <summary>
    /// Set asynchronously by the CreateWindow callback in Start; ShowTalkView and DestoryAllBubble
    /// check it for null before use.
    /// </summary>
    private GUITaskTalkView
        m_teachTalkView = null;

    /// <summary>
    /// Gate for ProcessBattleTeach: the battle only runs while this is true, and tutorial events
    /// clear it to freeze the battle behind bubbles or talks.
    /// </summary>
    private bool
        m_updateBattleLogic = true;

    /// <summary>
    /// Screen-wide button whose press and drag input steers the actor, as the destination's button
    /// does.
    /// </summary>
    public UIButton screenEvtBtn;
  
    /// <summary>
    /// Sprite hidden by zero scale in Start and faded in during e_ZhaoTu.
    /// </summary>
    public GameObject mBackgroundZhaotu;


    /// <summary>
    /// Loads the teach config and the step 0 text, scales the scene to the GUI ratios, registers
    /// input, requests the talk window, then enters e_scrollIntroText and starts the poems.
    /// </summary>
    public void Start()
    {
		TeachState = true;
	
        NewPalyerTeachConfig teachConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<NewPalyerTeachConfig>();
        // A missing element is only logged; the step lookups below still read m_teachElement.
        if (!teachConfig.GetTeachElement(FIRST_CONFIG_KEY, out m_teachElement))
        {
            Debug.LogError("NewPlayerTeachConfig.xml has NO " + FIRST_CONFIG_KEY + " teach Element");
        }

        // The first view element of step 0 holds the intro text's word-table id in ChildName.
        int textID = StrParser.ParseDecInt(m_teachElement.mStepElementList[0].mUIViewElementList[0].ChildName, 0);
        SetScrollText(Singleton<Globals>.Instance.MDataTableManager.GetWordText(textID));


        m_bgTransform = this.transform.FindChild("Background");

        m_background = m_bgTransform.gameObject.GetComponent(typeof(UIButton)) as UIButton;		
		m_background.SetValueChangedDelegate(BackgroundTapDelegate);

        // Scales the whole scene by the GUI manager's width and height ratios so it fits the
        // screen.
        Vector3 dirScale = new Vector3(Singleton<Globals>.Instance.MGUIManager.widthRatio, Singleton<Globals>.Instance.MGUIManager.heightRatio, 1f);               
        this.transform.localScale = dirScale;
        // Zero scale keeps the sprite invisible until FadeSpriteStartObj restores it at the start
        // of its fade.
        mBackgroundZhaotu.transform.localScale = Vector3.zero;

        // Stays registered until the final fade in ProcessEndTeachTextIntroDisappear removes it.
        Singleton<Globals>.Instance.MFingerEvent.Add3DEventListener(this);

        m_moveDestination = this.transform.FindChild("MoveDestination").gameObject;

        // Presses on the destination's own button steer the actor as well, so touching the target
        // does not block movement.
        UIButton forNullBtn = m_moveDestination.transform.FindChild("EventNullBtn164_164").GetComponent(typeof(UIButton)) as UIButton;
        forNullBtn.SetInputDelegate(OnScreenBtnInputDel);

      
        // The window arrives through a callback; it is hidden at once and its taps go to
        // TalkViewTapDelegate.
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUITaskTalkView>(delegate(GUITaskTalkView gui)
        {
            m_teachTalkView = gui;
            m_teachTalkView.gameObject.SetActiveRecursively(false);
			m_teachTalkView.mForTZZDelegate = TalkViewTapDelegate;
        });

        // Runs PrepareStep(0) before the poems start.
        SetTeachState(TeachSceneState.e_scrollIntroText);

        initPoems();

        screenEvtBtn.SetInputDelegate(OnScreenBtnInputDel);
    }

    /// <summary>
    /// Makes every poem line fully transparent, then fades them in one by one; when the coroutine
    /// ends the background starts to disappear and the warship is built.
    /// </summary>
    void initPoems()
    {
        Color color = new Color(0, 0, 0, 0);
        for (int i = 0; i < PoemTexts.Length; i++)
        {
            PoemTexts[i].SetColor(color);
        }

        // With 1.5 s per line, four poem lines take 4 × 1.5 + 1.5 = 7.5 s before the completion
        // delegate runs.
        StartCoroutine(ProcessPoemTextsFadeIn(PoemFadeInTime, delegate()
        {
            SetTeachState(TeachSceneState.e_scrollIntroDisappear);
            PrepareWarship();
        }));

    }


    /// <summary>
    /// Fades each poem text to opaque black in turn, waits one extra duration after the last line,
    /// then calls complete if one was given.
    /// </summary>
    IEnumerator ProcessPoemTextsFadeIn(float duration, iTween.EventDelegate complete = null)
    {
        Color black_a0ne = Color.black;
      
        for (int i = 0; i < PoemTexts.Length; i++)
        {
            iTween.FadeTo(PoemTexts[i].gameObject, iTween.Hash("color", black_a0ne, "time", duration, "easetype", iTween.EaseType.linear));

            // Waiting a full duration after each fade starts means the lines appear one after
            // another, not all at once.
            yield return new WaitForSeconds(duration);
        }

        yield return new WaitForSeconds(duration);
        if (null != complete)
        {
            complete();
        }
    }



    // button event handler.
    void OnScreenBtnInputDel(ref POINTER_INFO ptr)
    {
        // On press or drag, moves the actor to its current world position plus the on-screen
        // offset from the actor to the finger.
        if (ptr.evt == POINTER_INFO.INPUT_EVENT.PRESS || 
            ptr.evt == POINTER_INFO.INPUT_EVENT.DRAG)
        {
            if (actor != null)
            {
                Vector3 huTokenObjPos = actor.transform.position;
                Vector3 sugguestPos = GUIManager.WorldToGUIPoint(Singleton<Globals>.Instance.MGUIManager.MGUICamera, huTokenObjPos);

                Vector3 cursorPos = GUIManager.ScreenToGUIPoint(ptr.devicePos);

                // The offset is measured in GUI space and z is zeroed, so the actor keeps its
                // depth; an actor at GUI (100,50) touched at (160,20) gets the offset (60,-30).
                Vector3 vec2 = cursorPos - sugguestPos;
                vec2.z = 0;
                huTokenObjPos += vec2;

                actor.MoveCtl.MoveTo(huTokenObjPos);
            }
        }
    }

    /// <summary>
    /// Does the per-frame work of the current state; states with no case here advance only through
    /// callbacks or taps.
    /// </summary>
    void Update()
    {
        switch (m_currState)
        {
            case TeachSceneState.e_scrollIntroText:
                {
                    ProcessIntroText();
                    break;
                }
            case TeachSceneState.e_scrollIntroDisappear:
                {
                    ProcessIntroTextDisappear();
                    break;
                }
            case TeachSceneState.e_moveShip:
                {
                    ProcessMoveWarship();
                    break;
                }
            // Nothing to do each frame; the move-end talk advances the state when its last line is
            // tapped.
            case TeachSceneState.e_moveEnd:
                break;
            case TeachSceneState.e_battleTeach:
            case TeachSceneState.e_battleTeach1:
            case TeachSceneState.e_battleTeach2:
            case TeachSceneState.e_battleTeach3:
                {
                    ProcessBattleTeach();
                    break;
                }
            case TeachSceneState.e_endTeachText:
                {
                    ProcessEndTeach();
                    break;
                }
            case TeachSceneState.e_endTeachTextIntroDisappear:
                {
                    ProcessEndTeachTextIntroDisappear();
                    break;
                }
        }
    }


    /// <summary>
    /// Stores the new state, then builds that state's config step; the mapping is 0 for both intro
    /// states, then 1 to 8 for the later states in enum order.
    /// </summary>
    private void SetTeachState(TeachSceneState _state)
    {
        m_currState = _state;
        switch (_state)
        {
            // e_scrollIntroDisappear rebuilds step 0, which also destroys the bubbles and talks
            // step 0 had created.
            case TeachSceneState.e_scrollIntroText:
            case TeachSceneState.e_scrollIntroDisappear:
                {
                    PrepareStep(0);
                    break;
                }
            case TeachSceneState.e_introTalk:
                {
                    Singleton<Globals>.Instance.MSoundManager.PlaySceneSound("T_FirstEnter_Period1");
                    PrepareStep(1);
                    break;
                }
            case TeachSceneState.e_moveShip:
                {
                    PrepareStep(2);
                    break;
                }
            case TeachSceneState.e_moveEnd:
                {
                    PrepareStep(3);
                    break;
                }
            case TeachSceneState.e_battleTeach:
                {
                    // The battle is set up only when no battle result exists yet, so entering this
                    // state again does not reload it.
                    if (Singleton<GameStatusManager>.Instance.MBattleStatus.MBattleResult == null)
                    {
                        UnityEngine.Object.Destroy(m_moveDestination);
                        m_moveDestination = null;

                        actor.Hide(true);
                        // After hiding it, only the KnightAvatarSlot component is destroyed, not
                        // its GameObject; clearing the field stops input from moving it.
                        UnityEngine.Object.Destroy(actor);
                        actor = null;

                        InitBattleStatus();
                    }

                    PrepareStep(4);
                    break;
                }
            case TeachSceneState.e_battleTeach1:
            case TeachSceneState.e_battleTeach2:
                {
                    // The step comes from the enum distance: e_battleTeach1 gives 5 + 0 = 5 and
                    // e_battleTeach2 gives 5 + 1 = 6.
                    PrepareStep(5 + (int)(_state - TeachSceneState.e_battleTeach1));
                    // Only the first control bubble is visible; BubbleViewTapDelegate shows the
                    // rest one tap at a time.
                    for (int _idx = 0; _idx < m_teachBubbleControlViewList.Count; _idx++)
                    {
                        if (_idx == 0)
                        {
                            m_teachBubbleControlViewList[_idx].SetVisible(true);
                        }
                        else
                        {
                            m_teachBubbleControlViewList[_idx].SetVisible(false);
                        }
                    }
                    break;
                }
            case TeachSceneState.e_battleTeach3:
                {
                    PrepareStep(7);
                    break;
                }
            // Entered from the e_ZhaoTu fade's completion callback.
            case TeachSceneState.e_battleEndTalk2:
                {
                    PrepareStep(8);

                    break;
                }
            // Plays the second scene sound, hides CopyHoushan1, and fades the sprite's alpha from
            // 0 to 1 over 2 seconds after a 0.5 second delay; when the fade completes the state
            // moves to e_battleEndTalk2.
            case TeachSceneState.e_ZhaoTu:
                {
                    Singleton<Globals>.Instance.MSoundManager.PlaySceneSound("T_FirstEnter_Period2");

                    PackedSprite ps = mBackgroundZhaotu.transform.GetComponent<PackedSprite>();
                    Color start = new Color(1f, 1f, 1f, 0f);
                    Color end = new Color(1f, 1f, 1f, 1f);

                    this.transform.FindChild("CopyHoushan1").gameObject.transform.localScale = Vector3.zero;

                    FadeSpriteAlpha.Do(ps, EZAnimation.ANIM_MODE.By, start, end, new EZAnimation.Interpolator(EZAnimation.linear), 2f,
                    0.5f, FadeSpriteStartObj, delegate(EZAnimation a)
                    {
                        SetTeachState(TeachSceneState.e_battleEndTalk2);
                    }
                    );

                    break;
                }
            case TeachSceneState.e_endTeachText:
                {
                    break;
                }
        }

    }

    /// <summary>
    /// Start callback of the e_ZhaoTu fade; it restores the scale that Start set to zero, so the
    /// sprite is only visible once its fade begins.
    /// </summary>
    public void FadeSpriteStartObj(EZAnimation anim)
    {
        mBackgroundZhaotu.transform.localScale = Vector3.one;
    }

    private void SetScrollText(string _text)
    {
        _text = _text.Replace("\\n", "\n");
        // A zero or negative final end position falls back to the value set in the inspector.
        if (m_scrollEndPos_y_final <= 0)
        {
            m_scrollEndPos_y_final = m_scrollEndPos_y;
        }
    }

    private void SetBGVisible(bool _visible)
    {
        m_bgTransform.gameObject.SetActiveRecursively(_visible);
    }

    /// <summary>
    /// Acts only in the two scroll-text states, and only changes the pause timer when it is already
    /// non-zero.
    /// </summary>
    private void BackgroundTapDelegate(IUIObject obj)
    {
        // in case of mistace touch, not for skip
        if (m_currState == TeachSceneState.e_scrollIntroText
            || m_currState == TeachSceneState.e_endTeachText)
        {
            if (m_scrollEndPauseTimer != 0)
            {
                m_scrollEndPauseTimer = m_scrollEndPauseTime;
            }
        }
    }

    /// <summary>
    /// Turns the actor into a steerable ship: it fills the slot from the teach warship data, tags
    /// it, and adds a mover, a kinematic Rigidbody and a trigger BoxCollider that
    /// ProcessMoveWarship tests.
    /// </summary>
    private void PrepareWarship()
    {
        WarshipData wd = new WarshipData(0, TEACH_WARSHIP_ID, false);
        if (wd != null)
        {
            actor.UpdateSlot(wd);
        }
        else
        {
            actor.UpdateAvatarIcon(string.Empty);
        }

        TagMaskDefine.SetTagRecuisively(actor.gameObject, "Dordano_Actor");

        // OnScreenBtnInputDel and ProcessMoveWarship reach the mover through actor.MoveCtl.
        ObjMoveControl moveCtl = actor.gameObject.AddComponent<ObjMoveControl>();
        moveCtl.MoveSpeed = moveSpeed;

        actor.MoveCtl = moveCtl;

        // Kinematic and without gravity, so the body does not fall or react to physics while the
        // mover drives it.
        Rigidbody rb = actor.gameObject.AddComponent<Rigidbody>();
        if (rb)
        {
            rb.useGravity = false;
            rb.isKinematic = true;
        }

        // An existing BoxCollider is reused; one is added only when the avatar has none.
        BoxCollider collider = actor.gameObject.GetComponent<BoxCollider>();
        if (null == collider)
        {
            collider = actor.gameObject.AddComponent<BoxCollider>();
        }

        if (collider)
        {
            collider.isTrigger = true;
            collider.center = new Vector3(0f, 0f, 0f);

            // The collider matches the avatar's event button in width and height, with a fixed
            // depth of 60.
            collider.size = new Vector3(actor.eventBtn.width, actor.eventBtn.height, 60);
        }
    }

    private void MoveWarship(Vector2 _fingerPos)
    {
        if (m_currState == TeachSceneState.e_moveShip)
        {

        }
    }

    /// <summary>
    /// Creates a fresh battle result, subscribes BattleEventDelegate to the three teach events,
    /// fills the result from the TEACH_BATTLE_DATA_FILE resource, and initializes the battle
    /// status.
    /// </summary>
    private void InitBattleStatus()
    {
        Singleton<GameStatusManager>.Instance.MBattleStatus.MBattleResult = new GameData.BattleGameData.BattleResult();
        Singleton<GameStatusManager>.Instance.MBattleStatus.SetTeachEventDelegateType(BattleStatus.TeachBattleEvent.e_startMoving, BattleEventDelegate);
        Singleton<GameStatusManager>.Instance.MBattleStatus.SetTeachEventDelegateType(BattleStatus.TeachBattleEvent.e_firstFire, BattleEventDelegate);
        Singleton<GameStatusManager>.Instance.MBattleStatus.SetTeachEventDelegateType(BattleStatus.TeachBattleEvent.e_battleEnd, BattleEventDelegate);

        // The resource is read as text through a StreamReader; the streams are disposed once
        // ReadFromStream returns.
        TextAsset bytesasset = (TextAsset)Resources.Load(TEACH_BATTLE_DATA_FILE);
        using (MemoryStream stream = new MemoryStream(bytesasset.bytes))
        {
            using (StreamReader reader = new StreamReader(stream))
            {
                Singleton<GameStatusManager>.Instance.MBattleStatus.MBattleResult.ReadFromStream(reader);
            }
        }

        // Enemy player data is filled from the result that was just read, so it has to follow
        // ReadFromStream.
        Singleton<Globals>.Instance.MGameDataManager.FillEnemyPlayerData(Singleton<GameStatusManager>.Instance.MBattleStatus.MBattleResult);

        // One-shot callback: when the battle GUI loads it hides the quick-fight camera button,
        // pauses the fight camera track, then removes itself.
        Singleton<GameStatusManager>.Instance.MBattleStatus.m_guiLoadedCallback = delegate(GUIBattle gui)
        {
            gui.SetQuickFightCameraButtonVisible(false);
            Singleton<Globals>.Instance.MCamTrackController.PauseTrack(BattleStatus.FightCameraTrack);
            Singleton<GameStatusManager>.Instance.MBattleStatus.m_guiLoadedCallback = null;
        };

        // Set after ReadFromStream so that the value read from the file cannot replace it.
        Singleton<GameStatusManager>.Instance.MBattleStatus.MBattleResult.BattleType = GameData.BattleGameData.BattleType.TASK_TEACH;

        Singleton<GameStatusManager>.Instance.MBattleStatus.Initialize();
		
		// Battle logic is frozen while the battle is set up; TalkViewTapDelegate, which entered
		// e_battleTeach at the end of the move-end talk, sets m_updateBattleLogic back to true.
		m_updateBattleLogic = false;
    }


    /// <summary>
    /// Freezes battle logic and moves to the tutorial state for the event; the battle resumes once
    /// the player taps through that step's bubbles or talks.
    /// </summary>
    private void BattleEventDelegate(BattleStatus.TeachBattleEvent _type)
    {
		m_updateBattleLogic = false;
		
        switch(_type)
        {
            case BattleStatus.TeachBattleEvent.e_startMoving:
                {
                    SetTeachState(TeachSceneState.e_battleTeach1);
                    break;
                }
            case BattleStatus.TeachBattleEvent.e_firstFire:
                {
                    SetTeachState(TeachSceneState.e_battleTeach2);
                    break;
                }
            case BattleStatus.TeachBattleEvent.e_battleEnd:
                {
                    SetTeachState(TeachSceneState.e_battleTeach3);
                    break;
                }
        }

        // The camera track is paused with the battle; TalkViewTapDelegate resumes it.
        Singleton<Globals>.Instance.MCamTrackController.PauseTrack(BattleStatus.FightCameraTrack);

    }

    /// <summary>
    /// Builds one config step: it clears the previous step, then creates a bubble for each "bubble"
    /// view element and queues a talk for each "talk" element.
    /// </summary>
    private void PrepareStep(int _step)
    {
        // This also resets both indices and hides the talk window, so each step starts from a
        // clean state.
        DestoryAllBubble();

        // A step beyond the configured list throws instead of reading past it.
        if (_step >= m_teachElement.mStepElementList.Count)
        {
            throw new System.IndexOutOfRangeException("step is more than NewPlayerConfig.xml");
        }

        Statistics.INSTANCE.CustomEventCall(Statistics.CustomEventType.NewbieTeachScene, "Step", _step);


        StepElement stepElement = m_teachElement.mStepElementList[_step];
        foreach (UIViewElement viewElement in stepElement.mUIViewElementList)
        {
            if (viewElement.ViewName == "bubble")
            {
                TeachBubble bubble = (Instantiate(TEACH_BUBBLE_PREFAB) as GameObject).GetComponent<TeachBubble>();
                // With at least three control entries the bubble becomes a tap-through control
                // bubble: the third entry is its arrow type, and it starts hidden.
                if (viewElement.mCtrolNameList.Count >= 3)
                {
                    int type = StrParser.ParseDecInt(viewElement.mCtrolNameList[2], 0);
                    bubble.SetArrowType((TeachBubble.ArrowType)type);

                    bubble.mForTZZDelegate = BubbleViewTapDelegate;
                    m_teachBubbleControlViewList.Add(bubble);
                    bubble.SetVisible(false);
                }
                else
                {
                    // A plain bubble has a bottom arrow, and its mask layer passes input to
                    // OnScreenBtnInputDel, so steering still works while it covers the screen.
                    bubble.SetArrowType(TeachBubble.ArrowType.e_bottom);
                    UIButton forNullBtn = bubble.gameObject.transform.FindChild("MaskLayer").GetComponent(typeof(UIButton)) as UIButton;
                    forNullBtn.SetInputDelegate(OnScreenBtnInputDel);

                }

                // ChildName holds the word-table id of the bubble's text.
                int textID = StrParser.ParseDecInt(viewElement.ChildName, 0);
                bubble.SetText(Singleton<Globals>.Instance.MDataTableManager.GetWordText(textID));
                if (viewElement.mCtrolNameList.Count != 0)
                {
                    // The first entry is either a position with a comma, such as "120,-40", or the
                    // name of a scene object to parent the bubble under at unit scale.
                    int comma_idx = viewElement.mCtrolNameList[0].IndexOf(",");
                    if (comma_idx != -1)
                    {
                        bubble.gameObject.transform.localPosition = ParseVector3(viewElement.mCtrolNameList[0]);
                    }
                    else
                    {
                        GameObject obj =
                            GameObject.Find(viewElement.mCtrolNameList[0]);
                        if (obj != null)
                        {
                            bubble.gameObject.transform.parent = obj.transform;
                            bubble.gameObject.transform.localScale = Vector3.one;
                        }
                    }

                    // The second entry's position is applied after any reparenting, so it is local
                    // to the new parent.
                    if (viewElement.mCtrolNameList.Count >= 2)
                    {
                        comma_idx = viewElement.mCtrolNameList[1].IndexOf(",");
                        if (comma_idx != -1)
                        {
                            bubble.gameObject.transform.localPosition = ParseVector3(viewElement.mCtrolNameList[1]);
                        }
                    }
                }

                m_teachBubbleList.Add(bubble);
            }
            else if (viewElement.ViewName == "talk")
            {
                // Literal "\n" sequences in the word text become real line breaks; the avatar is
                // the first control entry, or null when there is none.
                int textID = StrParser.ParseDecInt(viewElement.ChildName, 0);
                TalkViewType
                     vData = new TalkViewType();
                vData.contain = Singleton<Globals>.Instance.MDataTableManager.GetWordText(textID).Replace("\\n", "\n");
                if (viewElement.mCtrolNameList.Count > 0)
                {
                    vData.avatar = viewElement.mCtrolNameList[0];
                }
                else
                {
                    vData.avatar = null;
                }

                // Only the first talk of a step is shown and animated in here; later talks wait
                // for TalkViewTapDelegate.
                if (m_talkViewList.Count == 0)
                {
                    ShowTalkView(vData);
                    m_teachTalkView.TalkAniIn();
                }

                m_talkViewList.Add(vData);
            }
        }
    }

    /// <summary>
    /// Parses "x,y" or "x,y,z" into a Vector3, keeping zero for any missing part; "120,-40" gives
    /// (120,-40,0).
    /// </summary>
    private static Vector3 ParseVector3(string _value)
    {
        Vector3 result = Vector3.zero;
        try
        {
            int comma_idx = _value.IndexOf(",");
            if (comma_idx != -1)
            {
                string[] split = _value.Split(TEACH_BUBBLE_POS_SPLIT);
                if (split.Length >= 2)
                {
                    result.x = float.Parse(split[0]);
                    result.y = float.Parse(split[1]);
                    if (split.Length >= 3)
                    {
                        result.z = float.Parse(split[2]);
                    }
                }
            }
        }
        catch (System.Exception e)
        {
            // Parse errors are only logged, and parts read before the failure stay set: "1,abc"
            // returns (1,0,0).
            Debug.Log(_value + " ParseVector3 Error : " + e.Message);
        }

        return result;

    }

    /// <summary>
    /// Does nothing until the asynchronously created talk window exists.
    /// </summary>
    private void ShowTalkView(TalkViewType _talk)
    {
        if (m_teachTalkView != null)
        {
            m_teachTalkView.gameObject.SetActiveRecursively(true);
            m_teachTalkView.SetText(
                _talk.contain,
                _talk.avatar,
                GUITaskTalkView.TALK_VIEW_MODE.TALK_VIEW_MODE_PRE);
        }
    }

    /// <summary>
    /// Steps through the control bubbles; with two of them, the first tap hides bubble 0 and shows
    /// bubble 1, and the second hides bubble 1, unfreezes battle logic and resumes the battle.
    /// </summary>
    private void BubbleViewTapDelegate()
    {
        if (m_teachBubbleControlViewList.Count > 0)
        {
            // Once every bubble has been tapped, further taps only call Resume again.
            if (m_currBubbleViewIdx == m_teachBubbleControlViewList.Count)
            {
                Singleton<GameStatusManager>.Instance.MBattleStatus.Resume();
            }
            else if (m_currBubbleViewIdx < m_teachBubbleControlViewList.Count)
            {
                m_teachBubbleControlViewList[m_currBubbleViewIdx].SetVisible(false);
                ++m_currBubbleViewIdx;
                if (m_currBubbleViewIdx == m_teachBubbleControlViewList.Count)
                {
                    m_updateBattleLogic = true;
                    Singleton<GameStatusManager>.Instance.MBattleStatus.Resume();
                }
                else
                {
                    m_teachBubbleControlViewList[m_currBubbleViewIdx].SetVisible(true);
                }
            }
        }
    }

    /// <summary>
    /// Shows the next queued talk; after the last one it advances the state by one enum value,
    /// unfreezes battle logic, hides the window and resumes the fight camera.
    /// </summary>
    private void TalkViewTapDelegate()
    {
        if (++m_currTalkViewIdx < m_talkViewList.Count)
        {
            ShowTalkView(m_talkViewList[m_currTalkViewIdx]);
        }
        else
        {
            // This relies on the TeachSceneState declaration order: e_introTalk goes to
            // e_moveShip, e_moveEnd to e_battleTeach, e_battleTeach3 to e_ZhaoTu, and so on.
            SetTeachState(m_currState + 1);
            m_updateBattleLogic = true;

            m_teachTalkView.gameObject.SetActiveRecursively(false);
            Singleton<Globals>.Instance.MCamTrackController.ResumeTrack(BattleStatus.FightCameraTrack, -1);
        }
    }

    /// <summary>
    /// Destroys every bubble GameObject and clears both bubble lists, the talk list and both
    /// indices.
    /// </summary>
    private void DestoryAllBubble()
    {
        foreach (TeachBubble bubble in m_teachBubbleList)
        {
            GameObject.Destroy(bubble.gameObject);
        }
        m_teachBubbleList.Clear();
        // Control bubbles are also held in m_teachBubbleList, so their objects were already
        // destroyed above; this only drops the references.
        m_teachBubbleControlViewList.Clear();

        m_talkViewList.Clear();
        m_currTalkViewIdx = 0;
        m_currBubbleViewIdx = 0;

        if (m_teachTalkView != null)
        {
            m_teachTalkView.gameObject.SetActiveRecursively(false);
        }
    }

    private void ProcessIntroText()
    {
    }

    /// <summary>
    /// Starts a single fade of the background to clear; on completion it hides the background and
    /// moves to e_introTalk.
    /// </summary>
    private void ProcessIntroTextDisappear()
    {
        if (!m_startDisappearState)
        {
            m_startDisappearState = true;
            FadeSpriteAlpha.Do(m_background, EZAnimation.ANIM_MODE.To, Color.clear, new EZAnimation.Interpolator(EZAnimation.linear), FADE_INTERVAL, 0f,
                null, delegate(EZAnimation a)
                {
                    SetBGVisible(false);
                    SetTeachState(TeachSceneState.e_introTalk);
                }
            );

        }
    }

    /// <summary>
    /// Ends the move phase when the destination's collider bounds overlap the ship's BoxCollider
    /// bounds, then stops the mover.
    /// </summary>
    private void ProcessMoveWarship()
    {
        BoxCollider shipColider = actor.gameObject.GetComponent<BoxCollider>();
        if (m_moveDestination.collider.bounds.Intersects(shipColider.bounds))
        {
            SetTeachState(TeachSceneState.e_moveEnd);
            actor.MoveCtl.Stop();
        }
    }

    /// <summary>
    /// Runs the battle only while it is unfrozen; when its logic reaches END it releases the
    /// battle, shows the background and fades it to white, and enters e_endTeachText.
    /// </summary>
    private void ProcessBattleTeach()
    {
        if (m_updateBattleLogic)
        {
            Singleton<GameStatusManager>.Instance.MBattleStatus.Update();
            if (Singleton<GameStatusManager>.Instance.MBattleStatus.GetLogicState() == BattleStatus.EBattleState.END)
            {
                Singleton<GameStatusManager>.Instance.MBattleStatus.Release();

                SetBGVisible(true);
                // Swaps in the battle-over material before the fade, so the fade applies to that
                // material.
                m_background.gameObject.GetComponent<MeshRenderer>().material = BattleOverReplaceMat;
                FadeSpriteAlpha.Do(m_background, EZAnimation.ANIM_MODE.To, Color.white, new EZAnimation.Interpolator(EZAnimation.linear), FADE_INTERVAL, 0f,
                null);

                // The end text comes from the first view element of step 7, the same step
                // e_battleTeach3 uses.
                int textID = StrParser.ParseDecInt(m_teachElement.mStepElementList[7].mUIViewElementList[0].ChildName, 0);
                SetScrollText(Singleton<Globals>.Instance.MDataTableManager.GetWordText(textID));

                SetTeachState(TeachSceneState.e_endTeachText);
            }
        }
    }

    /// <summary>
    /// Clears TeachState, hands the game over to role creation, marks the first-enter tutorial as
    /// done, moves to the final disappear state and closes the talk window.
    /// </summary>
    private void ProcessEndTeach()
    {
        TeachState = false;
        ProcessIntroText();
        // The state changes inside this block, so the hand-off runs only on the first frame in
        // e_endTeachText.
        if(m_currState == TeachSceneState.e_endTeachText)
        {
            m_startDisappearState = false;
            Debug.Log("Teach First Enter Game Done!");

            // The game state changes before the final fade starts; the fade runs afterward in
            // ProcessEndTeachTextIntroDisappear.
            Singleton<GameStatusManager>.Instance.SetGameState(GameState.GAME_STATE_ROLE_CREATE);

            if (Singleton<Globals>.Instance.MTeachManager != null)
            {
                Singleton<Globals>.Instance.MTeachManager.SetFirstEnterGameDone();
            }
            SetTeachState(TeachSceneState.e_endTeachTextIntroDisappear);

            m_teachTalkView.Close();
        }
    }

    /// <summary>
    /// Starts the last background fade once; when it completes, the background is hidden and finger
    /// events stop reaching this object.
    /// </summary>
    private void ProcessEndTeachTextIntroDisappear()
    {
        if (!m_startDisappearState)
        {
            m_startDisappearState = true;
            FadeSpriteAlpha.Do(m_background, EZAnimation.ANIM_MODE.To, Color.clear, new EZAnimation.Interpolator(EZAnimation.linear), FADE_INTERVAL, 0f,
                null, delegate(EZAnimation a)
                {
                    m_bgTransform.gameObject.SetActiveRecursively(false);

                    Singleton<Globals>.Instance.MFingerEvent.Remove3DEventListener(this);
                }
            );
        }
    }

    #region IFingerEventListener
    /// <summary>
    /// Always reports active, so finger events arrive until the listener is removed at the end.
    /// </summary>
    public bool IsFingerEventActive()
    {
        return true;
    }

    public void SetFingerEventActive(bool active)
    {

    }

    /// <summary>
    /// Calls MoveWarship on every finger down and returns true.
    /// </summary>
    public bool OnFingerDownEvent(int fingerIndex, Vector2 fingerPos)
    {
        MoveWarship(fingerPos);
        return true;
    }

    /// <summary>
    /// This handler and every gesture handler after it return false and do nothing else.
    /// </summary>
    public bool OnFingerUpEvent(int fingerIndex, Vector2 fingerPos, float timeHeldDown)
    {
        return false;
    }

    public bool OnFingerMoveBeginEvent(int fingerIndex, Vector2 fingerPos)
    {
        return false;
    }

    public bool OnFingerMoveEvent(int fingerIndex, Vector2 fingerPos)
    {
        return false;
    }

    public bool OnFingerMoveEndEvent(int fingerIndex, Vector2 fingerPos)
    {
        return false;
    }

    public bool OnFingerPinchBegin(Vector2 fingerPos1, Vector2 fingerPos2)
    {
        return false;
    }

    public bool OnFingerPinchMove(Vector2 fingerPos1, Vector2 fingerPos2, float delta)
    {
        return false;
    }

    public bool OnFingerPinchEnd(Vector2 fingerPos1, Vector2 fingerPos2)
    {
        return false;
    }

    public bool OnFingerStationaryBeginEvent(int fingerIndex, Vector2 fingerPos)
    {
        return false;
    }

    public bool OnFingerStationaryEvent(int fingerIndex, Vector2 fingerPos, float elapsedTime)
    {
        return false;
    }

    public bool OnFingerStationaryEndEvent(int fingerIndex, Vector2 fingerPos, float elapsedTime)
    {
        return false;
    }

    public bool OnFingerDragBeginEvent(int fingerIndex, Vector2 fingerPos, Vector2 startPos)
    {
        return false;
    }
    public bool OnFingerDragMoveEvent(int fingerIndex, Vector2 fingerPos, Vector2 delta)
    {
        return false;
    }
    public bool OnFingerDragEndEvent(int fingerIndex, Vector2 fingerPos)
    {
        return false;
    }
    #endregion

    #region Local Class   
    /// <summary>
    /// One queued talk line: contain is the text with line breaks already converted, and avatar is
    /// the first control entry or null.
    /// </summary>
    public class TalkViewType
    {
        public string contain;
        public string avatar;
    }
    #endregion

    #region Teach Scene State

    /// <summary>
    /// Declaration order matters, because TalkViewTapDelegate advances with m_currState + 1 and
    /// SetTeachState computes steps 5 and 6 from the distance to e_battleTeach1.
    /// </summary>
    private enum TeachSceneState
    {
        e_scrollIntroText,
        e_scrollIntroDisappear,
        e_introTalk,
        e_moveShip,
        e_moveEnd,

        e_battleTeach,
        e_battleTeach1,
        e_battleTeach2,
        e_battleTeach3,
        e_ZhaoTu,
        e_battleEndTalk2,

        e_endTeachText,
        e_endTeachTextIntroDisappear,
        e_changeScene,
        
        /// <summary>
        /// Initial value of m_currState until Start enters e_scrollIntroText.
        /// </summary>
        INVALID_STATE
    }
    #endregion
}
