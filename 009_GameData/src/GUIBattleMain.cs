/*
 * Drives the battle screen from a precomputed BattleResult: it lays out both sides' formations and
 * ships on two grids of FightCellSlot children, replays the result's BattleSteps in order, and
 * ends the battle through BattleStatus. BeginBattleLogic fills the grids and plays the opening
 * effect, then switches currBattleState to DO_STEP. From then on, UpdateBattleLogic, called from
 * outside, advances a DO_STEP, DELAY, END state machine whose step timing is scaled by the shared
 * accelerateTimes. Ship slots report creation, attack start and death through EventManager
 * subscriptions, which add, rewind and remove the thumbnails that Update slides along the top
 * progress bar. The quick battle button's colour and click behaviour come from the player's VIP
 * level, the battle type and the current copy's score.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using GameData;
using GameData.BattleGameData;
using UnityEngine;

public class GUIBattleMain : GUIWindow
{
	[HideInInspector]
	public const float DurationPerStep = 0.04f;										//每步骤动画时间间隔

	[HideInInspector]
	public const int MaxBattleColumeIndex = 6;

    /// <summary>
    /// Uniform X and Y scales for NPC enemy cells in the two-argument InitOneFightCell: rarity 2
    /// uses the elite scale and rarity 3 the boss scale.
    /// </summary>
    private const float EliteCardScale = 1.20f;
    private const float BossCardScale = 1.60f;

    /// <summary>
    /// The accelerate button adds the step and wraps to the minimum once past the maximum, so the
    /// value alternates. 1.5 + 0.5 = 2.0 exceeds 1.5 and becomes 1.0, then 1.0 + 0.5 = 1.5 is kept.
    /// </summary>
    private const float accelerateTimesMin = 1.0f;
    private const float accelerateTimesMax = 1.5f;
    private const float accelerateTimesStep = 0.5f;
    /// <summary>
    /// Both in seconds: the wait before a delayed quick battle button becomes usable, and how long
    /// the hint bubble stays up.
    /// </summary>
    private const float delayVisibleDuration = 6.0f;
    private const float bubbleDuration = 2.0f;

	/// <summary>
	/// Static, so the chosen speed is shared by every instance and carried into later battles. It
	/// scales step timing in UpdateBattleLogic and thumbnail movement in Update, but not the DELAY
	/// phase.
	/// </summary>
	private static float accelerateTimes = 1.5f;

	public PackedSprite ActorIconTp;												//玩家战舰Icon
	public PackedSprite NpcIconTp;													//怪物战舰Icon
	public PackedSprite PrefabBattleEffectFont;										//战斗飘字
	public PackedSprite PrefabBattleNumber;											//战斗掉血数字
	public SpriteText PrefabBattleSkillText;										//战斗技能文字

	public Transform ownActorsRoot;													//战斗格子行
	public Transform enemyActorsRoot;												//战斗格子行
	public SpriteText ownActorFmtName;												//己方阵形名称
	public SpriteText enemyActorFmtName;											//敌方阵形名称
	public Transform fightIndicatorRoot;											//指示器
	public Transform stepActorStartPoint;											//进度条开始左侧点
	public Transform stepActorEndPoint;												//进度条结束右侧点
	public Transform stepEnemyStartPoint;											//进度条开始右侧点
	public Transform stepEnemyEndPoint;												//进度条结束左侧点
	public SpriteText currBattleStepIndexText;										//当前战斗步骤
	public UIButton fastFightBtn;													//快速战斗按键
	public UIButton accelerateTimesBtn;												//加速按钮
	public SpriteText accelerateTimesText;											//加速值

	public PackedSprite PrefabEffectFightBegin;										//战斗开始Logo
	public Transform chatBubbleTf;													//聊天气泡
	[HideInInspector]
	private Bubble chatBubble;														//聊天类

	public PackedSprite jingjiScene;												//竞技场背景
	public PackedSprite backgroundCopyBattle;										//关卡战斗背景

	/// <summary>
	/// Set by ControlQuickBattleBtn and switched to Visible after the delay. OnClickFastFightBtn
	/// reads it to choose between ending the battle and showing the hint bubble.
	/// </summary>
	private EQuickBattleBtnType quickBtnType = EQuickBattleBtnType.Visible;

	/// <summary>
	/// 边界有效的战斗步骤数值
	/// </summary>
	[HideInInspector]
	public readonly int BattleStepMaxLimit = 80;

	[HideInInspector]															//每个速度单位需要的时间
	public readonly float FillSpeed2TimeRate = 0.04f;

    // 标记VIP等级显示快速战斗按钮,如果玩家没有达到该VIP等级
    // 那么默认判定玩家已经打星(副本)和打赢(竞技场)
    // 但是只有副本的情况下,延时显示
    private int copyPassScore = 1;                          // copy pass score at least 1 star
    /// <summary>
    /// Both are compared with the player's VIP level in ControlQuickBattleBtn before the battle
    /// type is looked at.
    /// </summary>
    private int immediateVisibleVipLvlLimit = 2;            // set up VIP2 immediately
    private int delayVisibleVipLvlLimit = 2;                // delay to show for preset those un-reach VIP2 player

    // 动画
	private bool bUseFadeAnims = false;
	//using some animation or not.

	//shipDataPool管理
	private List<FightCellSlot> ownActorCells = new List<FightCellSlot>();			//用来管理ShipDataPool
	/// <summary>
	/// Both cell lists are rebuilt in child order by ResetAllCellsNull. A grid index computed in
	/// InitOneFightCell or FadeInTwoSidesFormations is therefore the position of a child under its
	/// root.
	/// </summary>
	private List<FightCellSlot> enemyCells = new List<FightCellSlot>();
	private List<BuffData> ownActorBuffDatas = new List<BuffData>();
	private List<BuffData> enemyBuffDatas = new List<BuffData>();

	//战斗顶部图表管理
	private List<TopThumbAvatar> topStepThumbAvatars = new List<TopThumbAvatar>();		// 每个战舰的添加到最后的

	//步骤管理
	private bool isChangeNextStep = false;
	/// <summary>
	/// Index of the next BattleStep to play; once it reaches BattleSteps.Count the state machine
	/// moves to DELAY.
	/// </summary>
	private int currBattleDataIndex = 0;
	/// <summary>
	/// Remaining battle time of the current step. Because it starts at 0, the first DO_STEP tick
	/// only arms isChangeNextStep, and step 0 plays on the following tick.
	/// </summary>
	private float stepChangeDuration = 0.0f;
	private BattleStatus.EBattleState currBattleState;
	/// <summary>
	/// Counts unscaled seconds spent in DELAY, up to BattleStatus.DELAY_TIME.
	/// </summary>
	private float battleDelayTime = 0.0f;
	/// <summary>
	/// 当前已演绎的攻击步骤数
	/// </summary>
	private int currBattleStepIndex = 0;

	/// <summary>
	/// Created in InitializeGUI with the three floating-text prefabs and no blood bar, and dropped
	/// in OnDestroy.
	/// </summary>
	[HideInInspector]
	public BattleBloodControl bloodControl = null;

	//ShipDataSlot管理战舰生命周期
	private ISubscriber shipCreateISub = null;
	private ISubscriber shipAttackISub = null;
	private ISubscriber shipBeAttackedISub = null;
	private ISubscriber shipDeathISub = null;

	/// <summary>
	/// Taken from BattleStatus in BeginBattleLogic. The layout, fade and replay methods all read
	/// it, so BeginBattleLogic must run before them.
	/// </summary>
	private BattleResult battleResult = null;

    /// <summary>
    /// True while the hint bubble is up. While it is set, clicks on a gray button do nothing.
    /// </summary>
    private bool isBubbleVisible = false;

    #region Common method

	/// <summary>
	/// Runs once per instance because of _mIsLoaded. Cells are reset first, and ship events are
	/// subscribed before any ship can be created so no creation event is missed.
	/// ControlQuickBattleBtn reads MBattleResult.BattleType, so BattleStatus must already hold the
	/// result when this is called.
	/// </summary>
	public override void InitializeGUI()
	{
		if (_mIsLoaded) return;
		_mIsLoaded = true;

		GUILevel = 8;

		ResetAllCellsNull();

        // The bubble stays hidden until a click on a gray quick battle button.
        chatBubble = chatBubbleTf.Find("BG").GetComponent(typeof(Bubble)) as Bubble;
		chatBubbleTf.gameObject.SetActiveRecursively(false);

        fastFightBtn.SetValueChangedDelegate(OnClickFastFightBtn);
        accelerateTimesBtn.SetValueChangedDelegate((obj) =>
        {
            accelerateTimes += accelerateTimesStep;

            if(accelerateTimes > accelerateTimesMax)
            {
                accelerateTimes = accelerateTimesMin;
            }

            accelerateTimesText.Text = string.Format("x{0}",accelerateTimes.ToString("F1"));
        });
		// The initial label shows the static value, which may be left over from an earlier battle.
		accelerateTimesText.Text = string.Format("x{0}", accelerateTimes.ToString("F1"));

		RegisterShipEvents();

		PrefabEffectFightBegin.Hide(true);

		// May start the coroutine that makes the button usable after delayVisibleDuration.
		ControlQuickBattleBtn();

		InitBattleBloodControl();

		// The counter starts at "0/80"; the attack-start handler refreshes it.
		string currBattleStepString = "{0}/{1}";
		currBattleStepIndexText.Text = string.Format(currBattleStepString, currBattleStepIndex, BattleStepMaxLimit);
	}

	/// <summary>
	/// Destroys the thumbnail objects this window instantiated, then unsubscribes so the handler
	/// lambdas, which capture this window, stop running after it is gone.
	/// </summary>
	protected override void OnDestroy()
	{
		foreach (TopThumbAvatar thumb in topStepThumbAvatars)
		{
			if (null != thumb.avatar)
			{
				HelpUtil.DestroyObject(thumb.avatar.gameObject);
			}
		}
		topStepThumbAvatars.Clear();

		ownActorCells.Clear();
		enemyCells.Clear();

		UnRegisterShipEvents();

		bloodControl = null;

		base.OnDestroy();
	}

	/// <summary>
	/// The blood control gets the font, number and skill-text prefabs and no progress bar.
	/// </summary>
	private void InitBattleBloodControl()
	{
		bloodControl = new BattleBloodControl();
		bloodControl.effectFontPreb = PrefabBattleEffectFont;
		bloodControl.numberPreb = PrefabBattleNumber;
		bloodControl.textSkillPreb = PrefabBattleSkillText;
		bloodControl.progressBarBlood = null;
	}

	//if tha subscriber message is send before we subscribe it, may be lost if event triggered early than us.
	private void RegisterShipEvents()
	{
		//创建战舰时在顶部进度条添加缩略图
		if (null == shipCreateISub)
		{
			// The event key joins the publisher name and event name with a colon. The null check
			// above keeps repeated calls from subscribing twice.
			shipCreateISub = EventManager.Subscribe(WarshipPublisher.NAME + ":" + WarshipPublisher.EVENT_CREATE);
			shipCreateISub.Handler = (args) =>
			{
				// args[0] is the created slot, and its Property decides the thumbnail's path and
				// icon. Attacker ships run from stepActorStartPoint to stepActorEndPoint,
				// defenders along the enemy points, and NPC ships use NpcIconTp.
				FightCellSlot warshipSlot = (FightCellSlot)args[0];
				//管理顶部进度条战舰数据
				Transform enterPoint = stepActorStartPoint;
				Transform exitPoint = stepActorEndPoint;
				if (!warshipSlot.Property.WarshipIsAttacker) 
				{
					enterPoint = stepEnemyStartPoint;
					exitPoint = stepEnemyEndPoint;
				}

				PackedSprite avatarTp = ActorIconTp;

				if (warshipSlot.Property.WarshipIsNpc) avatarTp = NpcIconTp;
				
				// One thumbnail per created ship; the other handlers and OneBattleStep find it
				// again by WarshipID.
				topStepThumbAvatars.Add(
					CreateTopThumbAvatar(warshipSlot.Property, avatarTp, enterPoint, exitPoint)
					);
			};
		}

		//攻击开始时顶部缩略图回到起点,并刷新步骤数
		if (null == shipAttackISub)
		{
			shipAttackISub = EventManager.Subscribe(WarshipPublisher.NAME + ":" + WarshipPublisher.EVENT_ATTACK_START);
			shipAttackISub.Handler = (args) =>
			{
				FightCellSlot warshipSlot = (FightCellSlot)args[0];
				SkillDataSlot skillData = (SkillDataSlot)args[1];

				// Rewinds the attacker's thumbnail to its start so Update slides it toward the end
				// again. Only the first match is moved.
				for (int i = 0; i < topStepThumbAvatars.Count; ++i)
				{
					if (null != topStepThumbAvatars[i].shipProp && topStepThumbAvatars[i].shipProp.WarshipID == warshipSlot.Property.WarshipID)
					{
						topStepThumbAvatars[i].avatar.transform.position = topStepThumbAvatars[i].startPoint.position;
						break;
					}
				}

				// The counter counts attack-start events, so a step in which two ships attack adds
				// 2.
				++currBattleStepIndex;
				string currBattleStepString = "{0}/{1}";
				currBattleStepIndexText.Text = string.Format(currBattleStepString, currBattleStepIndex, BattleStepMaxLimit);
			};
		}

		if (null == shipBeAttackedISub)
		{
			shipBeAttackedISub = EventManager.Subscribe(WarshipPublisher.NAME + ":" + WarshipPublisher.EVENT_BE_ATTACKED);
			shipBeAttackedISub.Handler = (args) =>
			{
				FightCellSlot warshipSlot = (FightCellSlot)args[0];
				SkillDataSlot skillData = (SkillDataSlot)args[1];
			};
		}

		//战舰死亡时移除顶部进度条的缩略图
		if (null == shipDeathISub)
		{
			shipDeathISub = EventManager.Subscribe(WarshipPublisher.NAME + ":" + WarshipPublisher.EVENT_DEATH);
			shipDeathISub.Handler = (args) =>
			{
				FightCellSlot warshipSlot = (FightCellSlot)args[0];

				//顶部进度条
				for (int i = 0; i < topStepThumbAvatars.Count; ++i)
				{
					// Destroys the dead ship's thumbnail and removes it so Update no longer moves
					// it. Breaking right after RemoveAt keeps the loop index valid.
					if (null != topStepThumbAvatars[i].shipProp && topStepThumbAvatars[i].shipProp.WarshipID == warshipSlot.Property.WarshipID)
					{
						HelpUtil.DestroyObject(topStepThumbAvatars[i].avatar.gameObject);
						topStepThumbAvatars.RemoveAt(i);
						break;
					}
				}
			};
		}
	}

	/// <summary>
	/// Fields are cleared even when already null, so a later RegisterShipEvents call subscribes
	/// afresh.
	/// </summary>
	private void UnRegisterShipEvents()
	{
		if (null != shipCreateISub)
			shipCreateISub.Unsubscribe();
		shipCreateISub = null;

		if (null != shipAttackISub)
			shipAttackISub.Unsubscribe();
		shipAttackISub = null;

		if (null != shipBeAttackedISub)
			shipBeAttackedISub.Unsubscribe();
		shipBeAttackedISub = null;

		if (null != shipDeathISub)
			shipDeathISub.Unsubscribe();
		shipDeathISub = null;
	}

	/// <summary>
	/// Clears every cell's ship data and rebuilds both lists from their roots' children in
	/// hierarchy order. Each child must carry a FightCellSlot, and the formation names are blanked
	/// too.
	/// </summary>
	private void ResetAllCellsNull()
	{
		ownActorCells.Clear();
		enemyCells.Clear();

		foreach(Transform child in ownActorsRoot)
		{
            FightCellSlot fightCell = child.GetComponent<FightCellSlot>();
            fightCell.UpdateCellShipData(null);
			ownActorCells.Add(fightCell);				//to be sure that the order might not be the same with the order in the editor
		}

		foreach(Transform child in enemyActorsRoot)
		{
            FightCellSlot fightCell = child.GetComponent<FightCellSlot>();
            fightCell.UpdateCellShipData(null);
			enemyCells.Add(fightCell);
		}

		ownActorFmtName.Text = string.Empty;
		enemyActorFmtName.Text = string.Empty;
	}

    /// <summary>
    /// 开始进行战斗逻辑
    /// </summary>
	public void BeginBattleLogic()
	{
		// BattleType decides the backdrops here and, below, whether the grid is mirrored.
		battleResult = Singleton<GameStatusManager>.Instance.MBattleStatus.MBattleResult;

		// The arena backdrop is hidden for copy and teach battles; a copy battle also restores the
		// copy backdrop's scale to one.
		if (battleResult.BattleType == BattleType.COPY_BATTLE || battleResult.BattleType == BattleType.TASK_TEACH)
		{
			jingjiScene.Hide(true);
		}

		if (battleResult.BattleType == BattleType.COPY_BATTLE)
		{
            backgroundCopyBattle.gameObject.transform.localScale = Vector3.one;
        }

		//先淡入阵形, 回调淡出所有格子
		FadeInTwoSidesFormations(new iTween.EventDelegate(
									() =>
									{
										//直接做到战舰数据和战舰格子上
										ResetAllCellsNull();
										// Port battles, and any battle the viewer did not start
										// (an arena replay of the challenged player), pass
										// AttackerRoleID so the grid is mirrored for a defending viewer.
										if(battleResult.BattleType == BattleType.PORT_VIE_BATTLE || battleResult.AttackerRoleID != Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID)
										{
											foreach(Fleet fleet in battleResult.Fleets)
											{
												List<Ship> ships = fleet.Ships;
												foreach(Ship ship in ships)
												{
													// Passing AttackerRoleID lets InitOneFightCell
													// mirror the grid when the viewer is not the
													// attacker. When the viewer is the attacker, the
													// layout matches the two-argument version, except
													// that enemy NPC cells are not scaled by rarity.
													InitOneFightCell(fleet, ship, battleResult.AttackerRoleID);
												}
											}
										}else{
											foreach(Fleet fleet in battleResult.Fleets)
											{
												List<Ship> ships = fleet.Ships;
												foreach(Ship ship in ships)
												{
													// The viewer is the attacker: the attacker fleet
													// goes to own cells and the defender fleet to enemy
													// cells.
													InitOneFightCell(fleet, ship);
												}
											}
										}

										PrefabEffectFightBegin.Hide(false);
                                        PrefabEffectFightBegin.PlayAnim(0);
										// Waits for the opening effect's animation length plus 0.3
										// s, or 2 s when no animation is current.
										UVAnimation unit = PrefabEffectFightBegin.GetCurAnim();
										float waitTime = 2.0f;
										if(unit != null)
										{
											waitTime = unit.GetLength() + 0.3f;
										}
										
										StartCoroutine(DoWaitForSeconds(waitTime, new iTween.EventDelegate(
										() =>        
										//开场动画结束后, 开始播放战斗步骤
										{
											PrefabEffectFightBegin.Hide(true);
											// Stepping only starts after the opening effect.
											// DO_STEP also enables thumbnail movement in Update,
											// and BattleStatus is told the replay has begun.
											currBattleState = BattleStatus.EBattleState.DO_STEP;
											Singleton<GameStatusManager>.Instance.MBattleStatus.BeginBattleDoStep();
											// The grid cells' own renderers are switched off for
											// the replay.
											foreach(Transform child in ownActorsRoot)
											{
                                                FightCellSlot fightCell = child.GetComponent<FightCellSlot>();
												fightCell.renderer.enabled = false;
											}

											foreach(Transform child in enemyActorsRoot)
											{
                                                FightCellSlot fightCell = child.GetComponent<FightCellSlot>();
												fightCell.renderer.enabled = false;
											}

										})));
										
									}));
	}

	/// <summary>
	/// Coroutine that runs del after duration seconds of scaled game time; with a null del it only
	/// waits.
	/// </summary>
	private IEnumerator DoWaitForSeconds(float duration, iTween.EventDelegate del = null)
	{
		yield return new WaitForSeconds(duration);
		if(null != del)
		{
			del();
		}
	}

	/// <summary>
	/// Shows both fleets' formation layouts on the cells and the formation names, skipping fleets
	/// without CurFmtData. It then calls del after a fixed 1 s when fade animations are off,
	/// otherwise when the last 2-second fade finishes.
	/// </summary>
	private void FadeInTwoSidesFormations(iTween.EventDelegate del = null)
	{
		foreach(Fleet fleet in battleResult.Fleets)
		{
			FormationData.SingleLocation fmtLoc = null;
			int logicIndex = 0;

			FormationData fmtData = fleet.CurFmtData;
			if(fmtData == null)
			{
				continue;
			}else{
				if(fleet.IsAttacker)
				{
					for(int i=0;i<fmtData.formationLocationList.Count;++i)
					{
						fmtLoc = fmtData.formationLocationList[i];
						// Attacker formation locations use a 1-based logicIndex, so logicIndex 1
						// maps to ownActorCells[0].
						logicIndex = fmtLoc.logicIndex -1;
						ownActorCells[logicIndex].UpdateCellFmtData(fmtData, fmtLoc);
					}

					ownActorFmtName.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(fmtData.formationNameID);
				}
				else
				{
					for(int i=0;i<fmtData.formationLocationList.Count;++i)
					{
						fmtLoc = fmtData.formationLocationList[i];
						// Defender columns are mirrored: X = 0 lands at index MaxCellCol - 1 and X
						// = MaxCellCol - 1 at 0, with each Y adding MaxCellRow.
						int temp = FormationData.MaxCellCol - 1;
						logicIndex = temp - fmtLoc._locationX
									+ fmtLoc._locationY  * FormationData.MaxCellRow;
						enemyCells[logicIndex].UpdateCellFmtData(fmtData, fmtLoc);
					}

					enemyActorFmtName.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(fmtData.formationNameID);
				}
			}
		}

		if(!bUseFadeAnims)
		{
			StartCoroutine(DoWaitForSeconds(1.0f, del));
			return;
		}

		FadeAllAnims(fightIndicatorRoot, 0.0f, 1.0f);
		FadeAllAnims(fastFightBtn.transform, 0.0f, 1.0f);
		FadeAllAnims(ownActorFmtName.transform, 0.0f, 1.0f);
		FadeAllAnims(enemyActorFmtName.transform, 0.0f, 1.0f);
		FadeAllAnims(ownActorsRoot, 0.0f, 1.0f);							//first to children then the parent
		// Only the enemyActorsRoot fade carries del, so the callback follows this last fade.
		FadeAllAnims(enemyActorsRoot, 0.0f, 1.0f, del);
	}

	private void FadeOutTwoSidesFormations(iTween.EventDelegate del = null)
	{
		// With fades off, del runs synchronously before this method returns.
		if(!bUseFadeAnims)
		{
			if(null != del)
			{
				del();
			}
			return;
		}

		FadeAllAnims(ownActorsRoot, 1.0f, 0.0f);
		FadeAllAnims(enemyActorsRoot, 1.0f, 0.0f, del);
	}

	private void FadeInTwoSidesFightings(iTween.EventDelegate del = null)
	{
		FadeAllAnims(ownActorsRoot, 0.0f, 1.0f);
		FadeAllAnims(enemyActorsRoot, 0.0f, 1.0f, del);
	}

	/// <summary>
	/// Fades every SpriteRoot and SpriteText under parent from an alpha of 0.3 toward endAlpha over
	/// 2 s. An iTween scale to Vector3.one over the same 2 s carries del, so del fires when that
	/// tween completes.
	/// </summary>
	private void FadeAllAnims(Transform parent, float startAlpha, float endAlpha, iTween.EventDelegate del = null)
	{
		SpriteRoot[] spriteRoots = parent.GetComponentsInChildren<SpriteRoot>();
		SpriteText[] spriteTexts = parent.GetComponentsInChildren<SpriteText>();
		float animDuration = 2.0f;
		Color startColor = new Color(1.0f, 1.0f, 1.0f, 0.3f);
		Color endColor = new Color(1.0f, 1.0f, 1.0f, endAlpha);

		foreach(SpriteRoot spriteRoot in spriteRoots)
		{
			FadeSpriteAlpha.Do(spriteRoot, 
				EZAnimation.ANIM_MODE.By,
				startColor,
				endColor,
				new EZAnimation.Interpolator(EZAnimation.linear),
				animDuration,
				0.0f,
				null,
				null);
		}

		foreach(SpriteText spriteText in spriteTexts)
		{
			FadeTextAlpha.Do(spriteText, 
			                 EZAnimation.ANIM_MODE.By,
			                 startColor,
			                 endColor,
			                 new EZAnimation.Interpolator(EZAnimation.linear),
			                 animDuration,
			                 0.0f,
							 null,
							 null);
		}

		iTween.ScaleTo(parent.gameObject,
						iTween.Hash("scale", Vector3.one, "time", animDuration),
						null,
		               del);
	}

	/// <summary>
	/// 初始化格子节点
	/// </summary>
	/// <param name="fleetData">舰队信息.</param>
	/// <param name="shipData">战舰信息</param>
	private void InitOneFightCell(Fleet fleetData, Ship shipData, int attacterID)
	{
		//找到自己的1~9格子
		PlayerData playerData = null;
		int myRoleID = Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID;


		// The fleet on the viewer's side reads from MActorData and the other fleet from
		// MEnemyData. A viewer attacking with the attacker fleet, or defending with the defender
		// fleet, both count as the viewer's side.
		if(myRoleID == battleResult.AttackerRoleID && fleetData.IsAttacker)
		{
			playerData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
		}else if(myRoleID != battleResult.AttackerRoleID && !fleetData.IsAttacker)
		{
			playerData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
		}else{
			playerData = Singleton<Globals>.Instance.MGameDataManager.MEnemyData;
		}

		WarshipData wd = playerData.GetWarshipData(shipData.ShipID);

		// The general ID and avatar from the battle data are written into the WarshipData before
		// the cell receives it.
		wd.WarshipGeneralLogicID = shipData.GeneralLogicID;
		wd.WarshipGeneralAvatar = shipData.GeneralAvatar;

		int col = 0;
		int row = 0;//行数
		HelpUtil.Calculate2DGrid(shipData.Position, out col, out row);

		// A viewer who is not the attacker sees the battle from the defender's side. The attacker
		// fleet is drawn in the enemy grid and the defender fleet in the own grid, both with col
		// replaced by 6 - col and SyncPropComponent's last argument set to true.
		if(myRoleID != attacterID)
		{
			//重新计算真实的坐标
			if(fleetData.IsAttacker)
			{
				col = 6 - col;
				int temp = FormationData.MaxCellCol - 1;
				// After mirroring, the enemy index uses the same formula as the unmirrored
				// defender branch: col + (MaxCellCol - 1) - 6 + row * MaxCellRow. Every ship
				// placed in the enemy grid here also gets InverseAvatar.
				int logicCellIndex = col + temp - 6
																+ row * FormationData.MaxCellRow;
				enemyCells[logicCellIndex].SyncPropComponent(fleetData, wd, shipData.IsNpc, shipData, true);
                enemyCells[logicCellIndex].UpdateCellShipData(wd);
                enemyCells[logicCellIndex].InverseAvatar();
				
			}else
			{
				col = 6 - col;
				int logicCellIndex = col + 
																row * FormationData.MaxCellRow;
				ownActorCells[logicCellIndex].SyncPropComponent(fleetData, wd, shipData.IsNpc, shipData, true);
                ownActorCells[logicCellIndex].UpdateCellShipData(wd);
			}
		}else
		{
			//重新计算真实的坐标
			if(fleetData.IsAttacker)
			{
				int logicCellIndex = col +
																row * FormationData.MaxCellRow;
				ownActorCells[logicCellIndex].SyncPropComponent(fleetData, wd, shipData.IsNpc, shipData, false);
                ownActorCells[logicCellIndex].UpdateCellShipData(wd);
				
			}else
			{
				int temp = FormationData.MaxCellCol - 1;
				int logicCellIndex = col + temp - 6
																+ row * FormationData.MaxCellRow;
				enemyCells[logicCellIndex].SyncPropComponent(fleetData, wd, shipData.IsNpc, shipData, false);
                enemyCells[logicCellIndex].UpdateCellShipData(wd);
                enemyCells[logicCellIndex].InverseAvatar();
			}
		}
	}

	/// <summary>
	/// Lays the fleets out from the attacker's view: attacker ships go to own cells and defender
	/// ships to enemy cells. NPC defenders are scaled by rarity, and player defenders get
	/// InverseAvatar instead.
	/// </summary>
	private void InitOneFightCell(Fleet fleetData, Ship shipData)
	{
		//找到自己的1~9格子
		PlayerData playerData = null;
		if(fleetData.IsAttacker)
		{
			playerData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
		}else{
			playerData = Singleton<Globals>.Instance.MGameDataManager.MEnemyData;
		}
		WarshipData wd = playerData.GetWarshipData(shipData.ShipID);

		wd.WarshipGeneralLogicID = shipData.GeneralLogicID;
		wd.WarshipGeneralAvatar = shipData.GeneralAvatar;


		int col, row;
		HelpUtil.Calculate2DGrid(shipData.Position, out col, out row);

		//重新计算真实的坐标
		if(fleetData.IsAttacker)
		{
			int logicCellIndex = col + 
															row * FormationData.MaxCellRow;
			ownActorCells[logicCellIndex].SyncPropComponent(fleetData, wd, shipData.IsNpc, shipData, false);
			ownActorCells[logicCellIndex].UpdateCellShipData(wd);
			
		}else
		{
			int temp = FormationData.MaxCellCol - 1;
			int logicCellIndex = col + temp - 6
															+ row * FormationData.MaxCellRow;
			enemyCells[logicCellIndex].SyncPropComponent(fleetData, wd, shipData.IsNpc, shipData, false);
			enemyCells[logicCellIndex].UpdateCellShipData(wd);
            // Rarity 1 resets the scale to 1, rarity 2 uses 1.2 and rarity 3 uses 1.6 on X and Y.
            // Any other rarity keeps whatever scale the cell already has.
            if(wd.BasicData.IsNpc)
            {
                if(wd.BasicData.RarityLevel == 1)
                {
                    enemyCells[logicCellIndex].transform.localScale = Vector3.one;
                }
                else if(wd.BasicData.RarityLevel == 2)
                {
                    enemyCells[logicCellIndex].transform.localScale = new Vector3((float)EliteCardScale, (float)EliteCardScale, 1.0f);
                }
                else if(wd.BasicData.RarityLevel == 3)
                {
                    enemyCells[logicCellIndex].transform.localScale = new Vector3((float)BossCardScale, (float)BossCardScale, 1.0f);
                }
            }else
            {
			    enemyCells[logicCellIndex].InverseAvatar();
            }
		}
	}

	/// <summary>
	/// DO_STEP plays BattleSteps in order. DELAY waits BattleStatus.DELAY_TIME so the last
	/// animations can finish. END calls EndBattleLogic, and keeps calling it on every later tick
	/// while the state stays END.
	/// </summary>
	public void UpdateBattleLogic()
	{
		switch(currBattleState)
		{
		case BattleStatus.EBattleState.DO_STEP:
			//同一时间段的不同步骤,如果大于下一步骤,那么这时间段的动画也要很短
			if(isChangeNextStep)
			{
				BattleStep battleStep = battleResult.BattleSteps[currBattleDataIndex];
				OneBattleStep(currBattleDataIndex, battleStep);
				++currBattleDataIndex;
				isChangeNextStep = false;
				// The hold is one DurationPerStep when the IDs match; otherwise it is the ID gap
				// times DurationPerStep.
				if(battleStep.NextStepID == battleStep.StepID)
				{
					stepChangeDuration = GUIBattleMain.DurationPerStep;
				}else
				{
					stepChangeDuration = GUIBattleMain.DurationPerStep * (battleStep.NextStepID - battleStep.StepID);
				}
			}

			//不断判断是否步骤的表现已经完毕，完毕则OneStepEnd（代表一个步骤的终结）
			stepChangeDuration -= Time.deltaTime * accelerateTimes;
			if(stepChangeDuration <= 0.0f)
			{
				//延时到动画显示完毕再结束战斗
				if(currBattleDataIndex >= battleResult.BattleSteps.Count)
				{
					battleDelayTime = 0.0f;
					currBattleState = BattleStatus.EBattleState.DELAY;
					break;
				}
				isChangeNextStep = true;
				OnOneBattleStepEnd();
			}
			break;
		case BattleStatus.EBattleState.DELAY:
			// Unscaled deltaTime, so the speed button does not shorten the final delay.
			battleDelayTime += Time.deltaTime;
			if(battleDelayTime > BattleStatus.DELAY_TIME)
			{
				currBattleState = BattleStatus.EBattleState.END;
			}
			break;
		case BattleStatus.EBattleState.END:
			EndBattleLogic();
			break;
		}
	}

	/// <summary>
	/// Shared by the END state and a click on the usable quick battle button.
	/// </summary>
	public void EndBattleLogic()
	{
		Singleton<GameStatusManager>.Instance.MBattleStatus.EndBattleLogic();
	}

	//========================下一步骤的演绎循环============================
	private bool OneBattleStep(int step, BattleStep stepData)
	{
		// First pass, before any attack plays: each target of each non-idle ship has its
		// numBeAttackedPerStep raised by one per hit. A target hit by two ships in this step is
		// therefore raised by 2 before the attacks run.
		foreach(BattleShip ship in stepData.BattleShips)
		{
			//find ship slot
			FightCellSlot shipSlot = GetFightCellSlot(ship.ShipID);
			//ship runs attack
			AttackState atkState = ship.AttackState;
			if(atkState == AttackState.IDLE) continue;
			//find attabeked target
			foreach(AttackedTarget attackedTarget in ship.AttackedTargets)
			{
				//find ship slot
				FightCellSlot tgShipSlot = GetFightCellSlot(attackedTarget.ShipID);
				if(tgShipSlot == null) continue;
				tgShipSlot.numBeAttackedPerStep++;
			}
		}

		// Second pass: each ship with a slot gets its life, power and fill speed copied to the
		// slot and to its thumbnail's property. Only non-idle ships then build and play an attack.
		for(int i=0;i<stepData.BattleShips.Count;++i)
		{
			BattleShip ship = stepData.BattleShips[i];
			//find ship slot
			FightCellSlot shipSlot = GetFightCellSlot(ship.ShipID);
			if(shipSlot == null)
			{
				continue;
			}
			//sync ship life
			shipSlot.Property.WarshipCurrentLife = ship.CurrentLife;

			shipSlot.Property.WarshipCurrentPower = (short)ship.CurrentPower;
			shipSlot.Property.CurrentFillSpeed = ship.CurrentFillSpeed;			//It's a dangerous logic
			//sync pdate data in Top_left fill bar
			for(int j = 0; j < topStepThumbAvatars.Count;++j)
			{
				if(null != topStepThumbAvatars[j].shipProp && topStepThumbAvatars[j].shipProp.WarshipID == ship.ShipID)
				{
					topStepThumbAvatars[j].shipProp.WarshipCurrentLife = shipSlot.Property.WarshipCurrentLife;
					topStepThumbAvatars[j].shipProp.WarshipCurrentPower = shipSlot.Property.WarshipCurrentPower;
					topStepThumbAvatars[j].shipProp.CurrentFillSpeed = shipSlot.Property.CurrentFillSpeed;
					break;
				}
			}

			MoveState mvState = ship.MoveState;
			AttackState atkState = ship.AttackState;

			if(atkState == AttackState.IDLE)
			{
				continue;
			}

			//提前设置Buff，不然这一步就生效了实际是下一步骤开始的。
			if(shipSlot != null && ship.BattleBuffersList != null)
			{
				shipSlot.SetBufferStepInterval(ship.BattleBuffersList, step);
			}

			// The attack state is stored as an int alongside the skill and attacker IDs.
			SkillDataSlot skillData = new SkillDataSlot(ship.SkillLogicID, 
			                                            ship.ShipID, 
			                                            (int)atkState);

			int cTgIndex = 0;
			foreach(AttackedTarget attackedTarget in ship.AttackedTargets)
			{
				//find attabeked target
				FightCellSlot tgShipSlot = GetFightCellSlot(attackedTarget.ShipID);
				// A target without a slot ends the whole step here, so ships after this one in
				// BattleShips are not played this step. The method returns true on every path.
				if(tgShipSlot == null)
				{
					Debug.Log("[BattleStatus]: Why the target ship " + attackedTarget.ShipID + " is null?");
					return true;
				}

				Debug.Log("skillData.Id " + skillData.SkillLogicId + " attack attackedTarget.ShipID" + attackedTarget.ShipID);
				int tgMoveState;
				// The target's move state comes from its own entry in this step, or -1 if it has
				// none.
				GetWarshipMoveStateInStep(attackedTarget.ShipID, stepData, out tgMoveState);
				SkillDataSlot.AttackTargetData attkTgData = new SkillDataSlot.AttackTargetData();
				attkTgData._targetID = attackedTarget.ShipID;
				attkTgData._moveState = tgMoveState;
				attkTgData._beAttackedState = (int)attackedTarget.AttackedState;
				attkTgData._beAttackedDamage = attackedTarget.Damage;

				// The first listed target is the primary one, and its ID is also stored on
				// skillData.
				if(cTgIndex == 0)
				{
					skillData._primaryTargetID = attkTgData._targetID;
					attkTgData._isPrimaryTarget = true;
				}else
				{
					attkTgData._isPrimaryTarget = false;
				}
				skillData._attackTargetDataList.Add(attackedTarget.ShipID, attkTgData);
				cTgIndex++;
			}
			
			shipSlot.Attack(skillData);
		}

		return true;
	}

	public void OnOneBattleStepEnd()
	{
	}

	//message publish binder util
	public FightCellSlot GetFightCellSlot(int shipId)
	{
		// Searches own cells, then enemy cells, comparing against the cell's ShipData.WarShipID.
		// It returns the first match, or null; cells without ship data are skipped.
		for (int i = 0; i < ownActorCells.Count; ++i)
		{
			if(ownActorCells[i].ShipData != null && ownActorCells[i].ShipData.WarShipID == shipId)
			{
				return ownActorCells[i];
			}
		}

		for (int i = 0; i < enemyCells.Count; ++i)
		{
			if(enemyCells[i].ShipData != null && enemyCells[i].ShipData.WarShipID == shipId)
			{
				return enemyCells[i];
			}
		}
		return null;
	}

	/// <summary>
	/// Links a ship's property object to its thumbnail sprite and the two bar ends it travels
	/// between.
	/// </summary>
	private class TopThumbAvatar
    {
        public WarshipProperty shipProp;
        public Transform startPoint;
        public Transform endPoint;
        public PackedSprite avatar;
    }

    /// <summary>
    /// 创建显示顶部的小缩略图
    /// 并且初始化显示为起始位置
    /// </summary>
    /// <returns>The shape thumb avatar.</returns>
    /// <param name="prop">Property.</param>
    /// <param name="template">Avatar.</param>
    /// <param name="start">Start.</param>
    /// <param name="end">End.</param>
	private TopThumbAvatar CreateTopThumbAvatar(WarshipProperty prop, PackedSprite template, 
												Transform start, Transform end)
	{
		// Clones the icon template under fightIndicatorRoot, places it at the start point's local
		// position at unit scale, and plays the animation selected by the ship's WarshipIcon.
		TopThumbAvatar thumbAvatar = new TopThumbAvatar();
		thumbAvatar.shipProp = prop;
		thumbAvatar.startPoint = start;
		thumbAvatar.endPoint = end;
		thumbAvatar.avatar = UnityEngine.Object.Instantiate(template) as PackedSprite;
		thumbAvatar.avatar.transform.parent = this.fightIndicatorRoot;
		thumbAvatar.avatar.transform.localPosition = start.localPosition;
		thumbAvatar.avatar.transform.localScale = Vector3.one;
		thumbAvatar.avatar.PlayAnim(prop.WarshipIcon);

		return thumbAvatar;
	}

	// 取得战舰在该步骤中的移动状态,找不到则为-1
	private void GetWarshipMoveStateInStep(int warshipID, BattleStep stepData, out int moveState)
	{
		// -1 marks a ship absent from this step.
		moveState = -1;
		foreach(BattleShip ship in stepData.BattleShips)
		{
			if(ship.ShipID == warshipID)
			{
				moveState = (int)ship.MoveState;
				break;
			}
		}
	}

	/// <summary>
	/// 临时
	/// 通过数据判断决定是否显示快速战斗按钮
	/// </summary>
	/// <returns></returns>
	private void ControlQuickBattleBtn()
	{
		if(Singleton<Globals>.Instance.MGameDataManager.MActorData.VipData.Level >= immediateVisibleVipLvlLimit)
        {
			quickBtnType = EQuickBattleBtnType.Visible;
		}
        else if(Singleton<Globals>.Instance.MGameDataManager.MActorData.VipData.Level >= delayVisibleVipLvlLimit)
        {
			quickBtnType = EQuickBattleBtnType.VisibleDelay;
		}else
        {
			// Below the VIP limits, the battle type decides. Arena, port and task battles get a
			// gray button that only shows the bubble, and a copy battle depends on the copy's
			// score. Any other type keeps the previous quickBtnType.
			CopyData copyData = Singleton<Globals>.Instance.MGameDataManager.MCurrentCopyData;
			BattleType battleType = Singleton<GameStatusManager>.Instance.MBattleStatus.MBattleResult.BattleType;
			switch(battleType)
			{
				case BattleType.ARENA_BATTLE:
				case BattleType.PORT_VIE_BATTLE:
				case BattleType.PROT_DEFENSE_BATTLE:
				case BattleType.TASK_BATTLE:
					quickBtnType = EQuickBattleBtnType.VisibleGray;
					break;
				case BattleType.COPY_BATTLE:
					//未达到指定VIP等级
					if(copyData.MCopyBasicData.CopyScore < copyPassScore)
					{
						quickBtnType = EQuickBattleBtnType.VisibleGray;
					}else
					{
						quickBtnType = EQuickBattleBtnType.VisibleDelay;
					}
					break;
					
			}
		}
		
		// VisibleDelay starts DoDelayVisible, which switches to Visible after
		// delayVisibleDuration. Either way, the current state is drawn right away.
		if(quickBtnType == EQuickBattleBtnType.VisibleDelay)
		{
			//延时6秒显示
			StartCoroutine(DoDelayVisible());
		}
		
		QuickBattleBtnVisible(quickBtnType);
	}

	//按钮 白色可点，灰色延时6秒后可点，灰色不可点
	private void QuickBattleBtnVisible(EQuickBattleBtnType type)
	{
		// White means usable. Both gray states look alike, and only quickBtnType tells them apart
		// on click. Invalid leaves the colour unchanged.
		fastFightBtn.Hide(false);
		switch(type)
		{
		case EQuickBattleBtnType.Visible:
			if(fastFightBtn != null)
			{
				fastFightBtn.SetColor(Color.white);
			}
			break;
		case EQuickBattleBtnType.VisibleDelay:
			if(fastFightBtn != null)
			{
				fastFightBtn.SetColor(Color.gray);
			}
			break;
		case EQuickBattleBtnType.VisibleGray:
			if(fastFightBtn != null)
			{
				fastFightBtn.SetColor(Color.gray);
			}
			break;
		}
	}

	/// <summary>
	/// 副本延时显示快速战斗按钮
	/// </summary>
	/// <returns>The delay visible.</returns>
	private IEnumerator DoDelayVisible()
	{
		yield return new WaitForSeconds(delayVisibleDuration);
		QuickBattleBtnVisibleDelay();
	}

	/// <summary>
	/// Makes the button usable and hides a bubble that is still showing.
	/// </summary>
	public void QuickBattleBtnVisibleDelay()
	{
		quickBtnType = EQuickBattleBtnType.Visible;
		QuickBattleBtnVisible(quickBtnType);
		if(isBubbleVisible)
		{
			isBubbleVisible = false;
			chatBubble.transform.parent.gameObject.SetActiveRecursively(false);
		}
	}

    /// <summary>
    /// A click on a gray button while no bubble shows raises the bubble above and right of the
    /// button for bubbleDuration and returns. Other clicks fall through and end the battle only if
    /// the button is Visible.
    /// </summary>
    private void OnClickFastFightBtn(IUIObject obj)
    {
		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
        if(!isBubbleVisible)
        {
            if(quickBtnType == EQuickBattleBtnType.VisibleDelay || quickBtnType == EQuickBattleBtnType.VisibleGray)
            {
				isBubbleVisible = true;
				Vector3 quickBtnPosition = fastFightBtn.transform.position;
				quickBtnPosition.x += 1.1f * fastFightBtn.width ;//控件可能已经搬移了，所以这里不能仅仅使用width参数,
				quickBtnPosition.y += fastFightBtn.height;
				// Keeps the bubble's own depth, so only X and Y follow the button.
				quickBtnPosition.z = chatBubble.transform.parent.transform.position.z;
				chatBubble.transform.parent.transform.position = quickBtnPosition;
		        chatBubble.transform.parent.gameObject.SetActiveRecursively(true);
				//Bubble气泡这里只能有一个计时器，因为隐藏需要统一计时结束
				chatBubble.SetText(Singleton<Globals>.Instance.MDataTableManager.GetWordText(20800011));
				StartCoroutine("BubbleInvisible");
				return;
            }
        }
        if(quickBtnType == EQuickBattleBtnType.Visible)
        {
            EndBattleLogic();
        }
	}

	/// <summary>
	/// 2秒消失气泡.
	/// </summary>
	private IEnumerator BubbleInvisible()
	{
		yield return new WaitForSeconds(bubbleDuration);
		isBubbleVisible = false;
		chatBubble.transform.parent.gameObject.SetActiveRecursively(false);
	}

	#endregion

	/// <summary>
	/// Runs each frame while the battle is neither paused nor ended and the state is DO_STEP.
	/// Thumbnails without a property, or with a fill speed of 0 or less, stay where they are.
	/// </summary>
	private void Update()
	{
		if (Singleton<GameStatusManager>.Instance.MBattleStatus._isPauseBattle || Singleton<GameStatusManager>.Instance.MBattleStatus._isBattleEnd)
			return;
		if (currBattleState == BattleStatus.EBattleState.DO_STEP)
		{
			//战舰顶部滑块管理
			TopThumbAvatar tPacked = null;
			for (int i = 0; i < topStepThumbAvatars.Count; ++i)
			{
				tPacked = topStepThumbAvatars[i];

				if (null != tPacked.shipProp)
				{
					if(tPacked.shipProp.CurrentFillSpeed <= 0)
					{
						continue;
					}
				}
				else
				{
					continue;
				}

				Vector3 position = tPacked.avatar.transform.position;
				// Each frame the thumbnail moves distance * deltaTime * accelerateTimes / (0.04 *
				// fillSpeed). With a 10-unit bar and fill speed 50, rRate is 2, so it moves 5
				// units per second at x1.0 and reaches the end in 2 s.
				float rRate = FillSpeed2TimeRate * tPacked.shipProp.CurrentFillSpeed;//移动一个单位的速度快慢
				float duration = Mathf.Abs(tPacked.startPoint.position.x - tPacked.endPoint.position.x) / rRate;
				duration = duration * Time.deltaTime * accelerateTimes;
				// The sign lets the same code move enemy thumbnails, whose end lies left of their
				// start.
				position.x += duration * Mathf.Sign(tPacked.endPoint.position.x - tPacked.startPoint.position.x);
				// Clamping between the two ends parks a full thumbnail at its end point until the
				// ship's attack-start event moves it back to the start.
				position.x = Mathf.Clamp(position.x, Mathf.Min(tPacked.startPoint.position.x, tPacked.endPoint.position.x), Mathf.Max(tPacked.startPoint.position.x, tPacked.endPoint.position.x));
				tPacked.avatar.transform.position = position;
			}
		}
	}

    #region enums

    // 快速战斗按钮
    public enum EQuickBattleBtnType
    {
        /// <summary>
        /// This class only ever assigns Visible, VisibleDelay or VisibleGray.
        /// </summary>
        Visible,     // 高亮可点击
        VisibleDelay,// 灰色可点(延时显示)
        VisibleGray, // 灰色可点
		Invalid,	 // 无效类型
    }

	/// <summary>
	/// To avoid the after-effect operation, we swap the button in TWo-side.
	/// </summary>
	public enum EButtonType
	{
		BtnWaveOk,			//战斗结算第I~nx的胜利时的下一个操作
		BtnGetReward,		//战斗结果操作
		BtnDefenseExit		//守护模式选择退出
	}
    #endregion
}
