/*
 * Runs an exploration screen in which an avatar, or in the ship-path variant a ship, advances
 * stage by stage while the server reports each stage's rewards. A tap on the stage button moves
 * the avatar to a target point and then sends a manual request. The reply reaches ManualRes, which
 * either starts a battle by shifting the window off screen until EndBattleAnimation, or shows the
 * rewards through UpdateFallData. The refresh button switches between auto exploration, which
 * requests a batch of up to five stages and replays the returned falls one at a time, and a paid
 * refresh. ShipPathUtil maps a three-way branching grid of logical points to local positions.
 */
using System.Collections.Generic;
using rennotia;
using UnityEngine;
public class GUIExploration : GUIWindowForm
{
    /// <summary>
    /// Kept in btnRefresh.Data and read when the button is clicked; within this class only Refresh
    /// and AutoExploration are assigned or checked.
    /// </summary>
    private enum BtnType
    {
        Refresh         = 0,
        Tiaoguo         = 1,
        AutoExploration = 2,
        StopAuto        = 3
    }

    private Transform                   _mExplorationUI;
    /// <summary>
    /// Holds the ship's current grid point; InitView and oncompleteCallback reset it to the origin
    /// (0,0).
    /// </summary>
    private ShipPathUtil                pathUtil = new ShipPathUtil();
    public WealthGroup                  wealthGroup;

    public UIButton                     btnRefresh;
    public UIButton                     btnAddAttack;
    public SpriteText                   addAttackValue;
    public SpriteText                   addAttackCost;

    public UIButton                     btnAddDefense;
    public SpriteText                   addDefenseValue;
    public SpriteText                   addDefenseCost;

    public ExploreGetValue              lastestExploreGet;
    public ExploreGetValue              totalExploreGet;

    public SpriteText                   exploreStageCount;
    public PackedSprite                 exploreStageIcon;
    public UIButton                     exploreStageEventBtn;

    public KnightAvatarSlot             actorSlot;

    /// <summary>
    /// Identify refuses any further move once currExplorationID reaches this value.
    /// </summary>
    private readonly int                MaxExploreLevel = 100;

    /// <summary>
    /// Handed to the avatar's ObjMoveControl in InitActor.
    /// </summary>
    private readonly Vector3            moveSpeed = new Vector3(50.0f, 30.0f, 1000);
    /// <summary>
    /// Captured in InitActor; ResetActor snaps back here after each stage, and its z is copied into
    /// targetPoint so every move stays at the avatar's depth.
    /// </summary>
    private Vector3                     actorStartPoint = Vector3.zero;
    /// <summary>
    /// World position of exploreStageEventBtn, captured once in RegisterBtnEvents; only its z is
    /// rewritten before each move.
    /// </summary>
    private Vector3                     targetPoint = Vector3.zero;

    /// <summary>
    /// Bundles the five counts copied from an Explore_Fall so that one call can fill each
    /// ExploreGetValue panel.
    /// </summary>
    private struct Value
    {
        public int zuanshi;
        public int wupin;
        public int kejidian;
        public int jinqian;
        public int rongyu;
    }

    public PackedSprite Line;
	public PackedSprite ship;

    [HideInInspector]
    public ShipPathUtil.EDirection  currDirection;
    [HideInInspector]
    public int                      currExplorationID;
    [HideInInspector]
    public int                      farestExplorationID;
    [HideInInspector]
    public int                      remainRefreshCount;
    [HideInInspector]
    public bool                     hasBattleAnimation;
    [HideInInspector]
    public bool                     hasBattleFall;

    /// <summary>
    /// Continuation stored by FadeSea and run by oncompleteCallback, because the tween reaches that
    /// callback by name and cannot capture it.
    /// </summary>
    private iTween.EventDelegate        eventDel;
    /// <summary>
    /// Reply kept from a battle so that RefreshDataAfterBattle can read the outcome after the
    /// battle ends.
    /// </summary>
    private rennotia.Explore_Manual_Res       manualRes;
    /// <summary>
    /// Queue of falls from an auto reply; each finished move consumes its head.
    /// </summary>
    private List<rennotia.Explore_Fall>       tempListFall;
    /// <summary>
    /// Static, so the purchased percentages survive the window instance and InitializeGUI can show
    /// them again.
    /// </summary>
    private static int buyInspireTotal = 0;
    private static int buyCommandTotal = 0;

    /// <summary>
    /// Static pool of stage icons. RandomAStageName removes each pick, so icons do not repeat until
    /// the pool empties and is reloaded. RefreshRes sets it to null to force a full reload.
    /// </summary>
    private static List<SPlaceConfig.PlaceObject> sPlaces = null;

    protected override void Awake()
    {
        base.Awake();
        if (!Application.isPlaying || null == Singleton<Globals>.Instance.MGUIManager)
        {
            return;
        }
    }

    public override void InitializeGUI()
    {
        // Makes initialization run once; a second pass would re-parent the window and register the
        // button delegates again.
        if (this._mIsLoaded)
        {
            return;
        }
        this._mIsLoaded = true;
        this._mExplorationUI = gameObject.transform;
        // Parents the window under the GUI camera and places it at local z 800.
        this._mExplorationUI.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;
        this._mExplorationUI.localPosition = new Vector3(0, 0, 800);

        this.GUILevel = 16;

        RegisterBtnEvents();

        wealthGroup.HideMoney(false);

        // Loaded only when the static pool is absent, so later instances share whatever remains of
        // it.
        if (null == sPlaces)
        {
            SPlaceConfig splaceConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SPlaceConfig>();
            sPlaces = splaceConfig.GetPlaceObjects();
        }

        // Shows the costs and restores the static totals before the avatar is set up.
        UpdateBuyCost();
        UpdateBuyCommand(buyCommandTotal);
        UpdateBuyInspire(buyInspireTotal);

        // Must run before any MoveTo, because it caches actorStartPoint and makes sure MoveCtl
        // exists.
        InitActor();

        hasBattleAnimation = false;
        hasBattleFall = false;
    }

    private void RegisterBtnEvents()
    {
        // buy command
        btnAddAttack.SetValueChangedDelegate((IUIObject obj) =>
        {
            // PopUp
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog((GUIDialog gui) =>
            {
                gui.SetDialogType(EDialogType.EXPLORATION_BuyCommand);
            }, EDialogStyle.DialogOkCancel, () =>
            {
                NetSender.Instance.ExploreBuyCommandReq();
            }); 
        });

        // buy inspire
        btnAddDefense.SetValueChangedDelegate((IUIObject obj) =>
        {
            // PopUp
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog((GUIDialog gui) =>
            {
                gui.SetDialogType(EDialogType.EXPLORATION_BuyInspire);
            }, EDialogStyle.DialogOkCancel, () =>
            {
                NetSender.Instance.ExploreBuyInspireReq();
            }); 
        });

        targetPoint = exploreStageEventBtn.transform.position;

        exploreStageEventBtn.SetValueChangedDelegate((IUIObject obj) =>
        {
            // At the stage cap Identify shows a tip, and the click does nothing else.
            if (!Identify())
            {
                return;
            }
            else
            {
                targetPoint.z = actorStartPoint.z;
                // The manual request is sent only after the avatar arrives, so the reply in
                // ManualRes always follows a finished move.
                actorSlot.MoveCtl.MoveTo(targetPoint, null, () =>
                {
                    ManualReq();
                });
            }
        });
    }
    #region player

    private void InitActor()
    {
        actorStartPoint = actorSlot.transform.position;
        // Reuses an existing ObjMoveControl, or adds one when none is attached.
        actorSlot.MoveCtl = actorSlot.gameObject.GetComponent<ObjMoveControl>();

        if (null == actorSlot.MoveCtl)
        {
            actorSlot.MoveCtl = actorSlot.gameObject.AddComponent<ObjMoveControl>();
        }

        actorSlot.MoveCtl.MoveSpeed = moveSpeed;
    }

    private void ResetActor()
    {
        // Restores only the position; any move still in progress is left untouched.
        actorSlot.transform.position = actorStartPoint;
    }

    /// <summary>
    /// Recurses through move callbacks. Each arrival takes tempListFall[0], counts the stage and
    /// shows its rewards. If falls remain, the avatar snaps back and moves again. When the queue is
    /// empty, the button goes to Refresh mode if the farthest stage has been reached; otherwise the
    /// next batch is requested. With an empty or null queue, indexing [0] would throw, which is why
    /// AutoRes checks the queue first.
    /// </summary>
    private void AutoMoveTarget()
    {
        if (!Identify())
        {
            return;
        }
        ControlBtn(false);
        targetPoint.z = actorStartPoint.z;
        actorSlot.MoveCtl.MoveTo(targetPoint, null, () =>
        {
            Explore_Fall f = tempListFall[0];
            currExplorationID++;
            UpdateFallData(f);
            // f is the head, so Remove drops exactly that entry.
            tempListFall.Remove(f);
            if (tempListFall.Count > 0)
            {
                ResetActor();
                AutoMoveTarget();
            }
            else
            {
                ControlBtn(true);
                ResetActor();
                if (currExplorationID == farestExplorationID)
                {
                    ControlBtn(true);
                    btnRefresh.Data = BtnType.Refresh;
                    btnRefresh.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24000002);

                    Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(24000013, 3f);

                }
                else
                {
                    // Clamps the batch to five stages. For example, with current 12 and farthest
                    // 15, temp is 17, clamped to 15, and the request covers 13 to 15.
                    int temp = currExplorationID + 5;
                    if (temp > farestExplorationID)
                    {
                        temp = farestExplorationID;
                    }

                    if ((currExplorationID + 1) > 95) 
                    {
                        Debug.Log("ll");
                    }
                    NetSender.Instance.Explore_Auto_Req(currExplorationID + 1, temp);                    
                    ControlBtn(false);
                }
            }
        });
    }

    #endregion

    public void UpdateFirstData(Explore_Fall fall)
    {
        // Delegates to InitView.
        InitView(fall);
    }

    public void InitView(Explore_Fall fall)
    {
        // A player behind the farthest stage gets auto exploration; otherwise the button offers a
        // paid refresh.
        if (currExplorationID < farestExplorationID)
        {
            btnRefresh.Data = BtnType.AutoExploration;
            btnRefresh.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24000010);
        }
        else
        {
            btnRefresh.Data = BtnType.Refresh;
            btnRefresh.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24000002);
            btnRefresh.SetControlState(UIButton.CONTROL_STATE.NORMAL);
        }

        // The handler reads btnRefresh.Data at click time, so later changes to Data in
        // AutoMoveTarget, MoveShipAuto or RefreshRes switch its action without registering again.
        btnRefresh.SetValueChangedDelegate((IUIObject obj) =>
        {
            if ((BtnType)btnRefresh.Data == BtnType.AutoExploration)
            {
                // With current 0 and farthest 3, the clamp gives 3, and stages 1 to 3 are
                // requested.
                int maxBattleQuick = currExplorationID + 5;
                if (maxBattleQuick > farestExplorationID)
                {
                    maxBattleQuick = farestExplorationID;
                }
                NetSender.Instance.Explore_Auto_Req(currExplorationID + 1, maxBattleQuick);
                Debug.Log("AutoExploration : from " + (currExplorationID+1) + " to " + maxBattleQuick);
                ControlBtn(false);
            }
            else if ((BtnType)btnRefresh.Data == BtnType.Refresh)
            {
                NetSender.Instance.Explore_Refresh_Cost_Req();
            }
        });

        UpdateFallData(fall);

        // Puts the ship grid back at the origin point (0,0).
        pathUtil.currLogicPoint = new ShipPathUtil.LogicPoint();
    }

    public void SkipRes(Explore_Fall fall)
    {
        // After a skip, the buttons come back, the avatar returns to its start and the fall is
        // shown.
        ControlBtn(true);
        ResetActor();
        UpdateFallData(fall);
    }
    
    public void AutoRes(Explore_Auto_Res res)
    {
        // A null or empty list only logs an error; the avatar does not move, and the buttons are
        // left as they were.
        tempListFall = res.exploreFall;
        if (tempListFall != null && tempListFall.Count>0)
        {
            AutoMoveTarget();
            ControlBtn(false);
        }
        else
        {
            Debug.LogError("res.exploreFall has error");
        }
    }

    /// <summary>
    /// Picks a random branch, records it in currDirection for the next grid step and returns the
    /// object of the matching branch button.
    /// </summary>
    public GameObject MoveShipAutoTarget()
    {
        GameObject target = null;
		
		// local 
		UIButton leftBtn = null;
		UIButton midBtn = null;
		UIButton rightBtn = null;

		// The integer Random.Range excludes its upper bound, so the cast yields Left, Middle or
		// Right.
		ShipPathUtil.EDirection newDir = pathUtil.RandomNextDirection();
		switch (newDir)
        {
            case ShipPathUtil.EDirection.Left:
			target = leftBtn.gameObject;
			break;
            case ShipPathUtil.EDirection.Middle:
			target = midBtn.gameObject;
			break;
            case ShipPathUtil.EDirection.Right:
			target = rightBtn.gameObject;
			break;
        }
        currDirection = newDir;
        return target;
    }
    #region ship path

    /// <summary>
    /// Ship version of AutoMoveTarget. Each arrival consumes the head fall. GenerateNext3Point then
    /// advances the grid and either continues the chain or, once the queue is empty, picks Refresh
    /// mode or requests the next clamped batch. These follow-up steps run only after any sea fade
    /// has completed.
    /// </summary>
    private void MoveShipAuto()
    {
        ControlBtn(false);
        GameObject target = MoveShipAutoTarget();
        Line.gameObject.SetActiveRecursively(false);
        MoveShip(target, () =>
        {
            Explore_Fall f = null;
            f = tempListFall[0];
            currExplorationID++;
            UpdateFallData(f);
            tempListFall.Remove(f);
            if (tempListFall.Count > 0)
            {
                GenerateNext3Point(currDirection, (() =>
                {
                    MoveShipAuto();
                }));
            }
            else
            {
                Line.gameObject.SetActiveRecursively(false);
                ControlBtn(true);
				
                GenerateNext3Point(currDirection, (() =>
                {
                    if (currExplorationID == farestExplorationID)
                    {
                        ControlBtn(true);
                        btnRefresh.Data = BtnType.Refresh;
                        btnRefresh.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24000002);
                    }
                    else
                    {
                        int temp = currExplorationID + 5;
                        if (temp > farestExplorationID)
                        {
                            temp = farestExplorationID;
                        }

                        if ((currExplorationID + 1) > 95)
                        {
                            Debug.Log("ll");
                        }
                        NetSender.Instance.Explore_Auto_Req(currExplorationID + 1, temp);
                        ControlBtn(false);
                    }
                }));
            }
        }, true);
    }

    #endregion

    #region account
    /// <summary>
    /// Draws a random remaining entry and removes it so it is not reused. The entry's PlaceIconID
    /// becomes the animation name played on the stage icon. With 4 entries, Random.Range(0,4) gives
    /// 0 to 3, and 3 entries remain.
    /// </summary>
    private string RandomAStageName()
    {
        // Reloads the pool when it is absent or has been used up.
        if (null == sPlaces || sPlaces.Count == 0)
        {
            SPlaceConfig splaceConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SPlaceConfig>();
            sPlaces = splaceConfig.GetPlaceObjects();
        }

        int randomIndex = Random.Range(0, sPlaces.Count);

        Debug.Log("sPlaces.Count is :" + sPlaces.Count.ToString() + "  index is " + randomIndex.ToString());

        SPlaceConfig.PlaceObject targetPo = sPlaces[randomIndex];

        if (targetPo != null)
        {
            sPlaces.Remove(targetPo);
            return targetPo.PlaceIconID;
        }

        return null;
    }

    /// <summary>
    /// The stage label and icon are updated even when fall is null. Then the latest and total
    /// panels are filled. When the window is not on the DEFAULT layer, the rewards are queued on
    /// GUISingleDrop.dropItemList and shown in a drop window.
    /// </summary>
    public void UpdateFallData(Explore_Fall fall)
    {
        string str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24000001);

        // The label shows the next stage: with currExplorationID 4, the text is formatted with 5.
        int stage = currExplorationID + 1;

        exploreStageCount.Text = string.Format(str, stage);

        string name = RandomAStageName();
        exploreStageIcon.PlayAnim(name);

        if (fall == null)
        {
            return;
        }

        /*------------------------------------------------------*/
        Value latestValue = new Value();
        latestValue.zuanshi = fall.ingot;
        latestValue.wupin = fall.dropItemNum;
        latestValue.kejidian = fall.technology;
        latestValue.jinqian = fall.money;
        latestValue.rongyu = fall.honour;

        UpdateLatestValue(latestValue);

        Value totalValue = new Value();
        totalValue.zuanshi = fall.totalIngot;
        totalValue.wupin = fall.totalDropItemNum;
        totalValue.kejidian = fall.totalTechnology;
        totalValue.jinqian = fall.totalMoney;
        totalValue.rongyu = fall.totalHonour;

        UpdateTotalValue(totalValue);

        // On the DEFAULT layer, the panels are updated but no drop popup appears.
        if (gameObject.layer == LayerMaskDefine.DEFAULT) 
        {
            return; 
        }
    
        // Only positive amounts get a text entry, so a zero reward adds nothing to the list.
        if (fall.ingot > 0)
        {
            var textDropItem = new GUISingleDrop.DropItem();
            textDropItem.type = GUISingleDrop.ItemType.ITEM_TEXT;
            textDropItem.obj = GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.INGOT) + fall.ingot;
            GUISingleDrop.dropItemList.Add(textDropItem);
        }
        if (fall.technology > 0)
        {
            var textDropItem = new GUISingleDrop.DropItem();
            textDropItem.type = GUISingleDrop.ItemType.ITEM_TEXT;
            textDropItem.obj = GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.TECHNOLOGY) + fall.technology;
            GUISingleDrop.dropItemList.Add(textDropItem);
        }
        if (fall.money > 0)
        {
            var textDropItem = new GUISingleDrop.DropItem();
            textDropItem.type = GUISingleDrop.ItemType.ITEM_TEXT;
            textDropItem.obj = GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.MONEY) + fall.money;
            GUISingleDrop.dropItemList.Add(textDropItem);
        }
        if (fall.honour > 0)
        {
            var textDropItem = new GUISingleDrop.DropItem();
            textDropItem.type = GUISingleDrop.ItemType.ITEM_TEXT;
            textDropItem.obj = GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.ShaLu) + fall.honour;
            GUISingleDrop.dropItemList.Add(textDropItem);
        }

        // fall.itemList must not be null here; foreach over null throws. Each entry becomes an
        // icon with its id and count.
        foreach (Explore_Fall.ItemList it in fall.itemList)
        {
            var itemDropItem = new GUISingleDrop.DropItem();
            itemDropItem.type = GUISingleDrop.ItemType.ITEM_ICON;
            itemDropItem.obj = it.itemId;
            itemDropItem.num = it.itemNum;
            GUISingleDrop.dropItemList.Add(itemDropItem);
        }

        // The delay is set before UpdateData, which shows the list filled above.
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUISingleDrop>((gui) =>
        {
            gui.mDelay = 0.6f;
            gui.UpdateData();
        });

        if (GUITempPack.CheckTempPackToPopup())
        {
            GUITempPack.onCloseEvent = () =>
            {

            };
        }
        /*------------------------------------------------------*/
    }

    public void RefreshRes(Explore_Fall fall)
    {
        // Setting the pool to null makes the next RandomAStageName reload every place.
        sPlaces = null;
        btnRefresh.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24000010);
        btnRefresh.SetControlState(UIButton.CONTROL_STATE.NORMAL);
        btnRefresh.Data = BtnType.AutoExploration;
        UpdateFallData(fall);
    }

    private void ManualReq()
    {
        NetSender.Instance.Explore_Manual_Req();
    }

    /// <summary>
    /// Runs only once both flags are set, and clears them so that a second call does nothing. The
    /// window is moved far along x instead of closed, so its state is kept for EndBattleAnimation.
    /// </summary>
    public void StartBattleAnimation()
    {
        if (!hasBattleFall || !hasBattleAnimation)
        {
            return;
        }
        hasBattleFall = false;
        hasBattleAnimation = false;

        isOutOfCamera = true;

        Singleton<Globals>.Instance.MGUIManager.EnableDisableMainCamera(false, false);

        Vector3 temp = this._mExplorationUI.transform.localPosition;
        this._mExplorationUI.transform.localPosition = new Vector3(100000.0f, temp.y, temp.z);

        Singleton<GameStatusManager>.Instance.SetGameState(GameState.GAME_STATE_BATTLE);
    }

    /// <summary>
    /// Brings the window back to x 0 and then handles the stored battle result.
    /// </summary>
    public void EndBattleAnimation()
    {
        isOutOfCamera = false;

        Vector3 temp = this._mExplorationUI.transform.localPosition;
        this._mExplorationUI.transform.localPosition = new Vector3(0.0f, temp.y, temp.z);

        Singleton<Globals>.Instance.MGUIManager.EnableDisableMainCamera(false, false);

        RefreshDataAfterBattle();
    }

    /// <summary>
    /// On a win the fall is shown. On a loss, OK in the dialog sends a skip-cost request whose
    /// result reaches SkipRes. Either way the buttons are re-enabled.
    /// </summary>
    private void RefreshDataAfterBattle()
    {
        ResetActor();
        if (manualRes.isBattleWin)
        {
            UpdateFallData(manualRes.exploreFall);
        }
        else
        {
            // ui failed exploration
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog((gui) => 
            {
                gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
                gui.SetDialogType(EDialogType.EXPLORATION_FIGHT_FAIL, null);
            }, EDialogStyle.DialogOk, () => NetSender.Instance.Explore_Skip_Cost_Req());
        }
        ControlBtn(true);
    }

    public void ManualRes(Explore_Manual_Res res)
    {
        // The ids are synced from the server first, because the stage label and every later auto
        // request use them.
        currExplorationID = res.currentExploreId;
        farestExplorationID = res.farthestExploreId;

        if (res.isBattle)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(24000011, 1f);

            hasBattleFall = true;

            manualRes = res;

            // Shows the battle only if hasBattleAnimation is already true; otherwise the reply
            // waits in manualRes.
            StartBattleAnimation();            
        }
        else
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(24000012, 1f);

            ControlBtn(true);
            // Without a battle, rewards are shown and the avatar reset only when isBattleWin is
            // true; otherwise the avatar stays at the target point.
            if (res.isBattleWin)
            {
                UpdateFallData(res.exploreFall);

                ResetActor();
            }
        }
    }

    // Identify whether the exploration reaches the upper limit
    private bool Identify()
    {
        // With currExplorationID at 100 or more, the tip is shown and no move starts.
        if (currExplorationID >= MaxExploreLevel)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(24000014, 3f);

            return false;
        }
        return true;
    }

    /// <summary>
    /// Places the ship at the physical position of the current grid point and sets each branch
    /// button at its next point. A click checks the cap, hides Line and moves the ship. Only on
    /// arrival does it record the branch and send the manual request.
    /// </summary>
    private void UpdateShipPath( ShipPathUtil pathUtil )
    {
        ship.transform.localPosition = pathUtil.PointLogin2Phy(pathUtil.currLogicPoint);
        // init path Btn
		UIButton left = null;
		UIButton middle = null;
		UIButton right = null;

        left.transform.localPosition = pathUtil.ToNextPhyPoint(ShipPathUtil.EDirection.Left);
        left.SetValueChangedDelegate((IUIObject obj) =>
        {
            if (!Identify()) return;
            Line.gameObject.SetActiveRecursively(false);
            ControlBtn(false);

            MoveShip(obj.gameObject, () =>
            {
                currDirection = ShipPathUtil.EDirection.Left;
                ManualReq();
            });
        });

        middle.transform.localPosition = pathUtil.ToNextPhyPoint(ShipPathUtil.EDirection.Middle);
        middle.SetValueChangedDelegate((IUIObject obj) =>
        {
            if (!Identify()) return;
            Line.gameObject.SetActiveRecursively(false);
            ControlBtn(false);
            MoveShip(obj.gameObject, () =>
            {
                currDirection = ShipPathUtil.EDirection.Middle;
                ManualReq();
            });
        });

        right.transform.localPosition = pathUtil.ToNextPhyPoint(ShipPathUtil.EDirection.Right);
        right.SetValueChangedDelegate((IUIObject obj) =>
        {
            if (!Identify()) return;
            Line.gameObject.SetActiveRecursively(false);
            ControlBtn(false);

            MoveShip(obj.gameObject, () =>
            {
                currDirection = ShipPathUtil.EDirection.Right;
                ManualReq();
            });
        });
    }

    /// <summary>
    /// The rotations are reset to identity first, so that the Rotate calls below set an absolute
    /// angle rather than adding to the last one. The angle comes from the slope between the ship
    /// and the target. For dx 75 and dy 110 it is about 55.7 degrees; for dx -75 and dy 110 it is
    /// -55.7 plus 180, about 124.3 degrees.
    /// </summary>
    public void MoveShip(GameObject target, iTween.EventDelegate del , bool isAuto = false)
    {
		ControlBtn(false);
        ship.gameObject.transform.localRotation = Quaternion.identity;
        Line.transform.localRotation = Quaternion.identity;

        // shipPath
        float tempy;
        tempy = (target.transform.localPosition.y - ship.gameObject.transform.localPosition.y) /
               (target.transform.localPosition.x - ship.gameObject.transform.localPosition.x);

        // Holds the slope angle, converted to degrees on the next line.
        float cos = Mathf.Atan(tempy);
        cos = (180 / Mathf.PI) * cos;

        // Atan returns -90 to 90 degrees, so a negative result is moved into 0 to 180 to point the
        // line up and to the left.
        if (cos < 0)
            cos += 180.0f;

        Line.transform.localPosition = ship.gameObject.transform.localPosition;
        // The line starts at the ship, is anchored at its left middle and is stretched to the
        // exact ship-to-target distance.
        Line.width = Vector3.Distance(ship.gameObject.transform.localPosition, target.transform.localPosition);
        Line.height = 4;
        Line.Anchor = SpriteRoot.ANCHOR_METHOD.MIDDLE_LEFT;
        Line.transform.Rotate(0, 0, cos);
        ship.gameObject.transform.Rotate(0, 0, cos);
        Line.gameObject.active = false;

        // A manual move takes 3 seconds and an auto move 1 second.
        float tweenT = 3f;
        if (isAuto)
        {
            tweenT = 1f;
        }
        // Moves in world space to the target, 1 unit nearer on z, and calls del when the tween
        // completes.
        iTween.MoveTo(ship.gameObject, iTween.Hash("time", tweenT, "position", target.transform.position + new Vector3(0f, 0f, -1f)),
              null,
              new iTween.EventDelegate(()=>{
                    del();
              })
              );
    }

    /// <summary>
    /// Advances the grid one row in the given direction. With maxRowID 4, stepping from y 3 to y 4
    /// fades the sea, and del runs after the fade resets the grid. Otherwise the next branches are
    /// laid out and del runs at once.
    /// </summary>
    private void GenerateNext3Point(ShipPathUtil.EDirection direction, iTween.EventDelegate del = null)
    {
        pathUtil.currLogicPoint = pathUtil.ToNextLogicPoint(direction);
        if (pathUtil.currLogicPoint.y >= pathUtil.maxRowID)
        {
            FadeSea(del);
        }
        else
        {
            UpdateShipPath(pathUtil);
            if (del != null)
                del();
        }
    }

    /// <summary>
    /// Tweens a value from 1 to 0 over 0.2 seconds with ease-out, naming the update and completion
    /// callbacks. del is stored because those callbacks cannot receive it directly.
    /// </summary>
    private void FadeSea(iTween.EventDelegate del)
    {
        float v = 1.0f;
        float val = 0.0f;
        float pos = 0;
        iTween.ValueTo(gameObject, iTween.Hash("from", v, "to", val, "easetype", iTween.EaseType.easeOutExpo, "time", 0.2f, "onupdate", "onupdataCallback", "onupdateparams", pos, "oncomplete", "oncompleteCallback"));

        eventDel = del;
    }
    /// <summary>
    /// Copies each field of the struct to the matching setter on the latest-gain panel.
    /// </summary>
    private void UpdateLatestValue(Value v)
    {
        lastestExploreGet.SetYuanbao(v.zuanshi);
        lastestExploreGet.SetItemCount(v.wupin);
        lastestExploreGet.SetRongYu(v.rongyu);
        lastestExploreGet.SetTechPoints(v.kejidian);
        lastestExploreGet.SetMoney(v.jinqian);
    }

    private void UpdateTotalValue(Value v)
    {
        totalExploreGet.SetYuanbao(v.zuanshi);
        totalExploreGet.SetItemCount(v.wupin);
        totalExploreGet.SetRongYu(v.rongyu);
        totalExploreGet.SetTechPoints(v.kejidian);
        totalExploreGet.SetMoney(v.jinqian);
    }

    /// <summary>
    /// Receives the tweened value from FadeSea on each update.
    /// </summary>
    private void onupdataCallback(object val)
    {
        float t = (float)val;
        Color desCol = new Color(t,t,t,1.0f);
    }

    /// <summary>
    /// Resets the grid to the origin, lays out the first branches again and then runs the stored
    /// continuation.
    /// </summary>
    private void oncompleteCallback()
    {
        pathUtil.currLogicPoint = new ShipPathUtil.LogicPoint();
        UpdateShipPath(pathUtil);
        if(eventDel != null)
            eventDel();
    }
    #endregion

    public void ControlBtn(bool enabled)
    {
    }

    /// <summary>
    /// Does nothing before InitializeGUI has set _mExplorationUI; otherwise it returns the window
    /// to x 0.
    /// </summary>
    public void Resume()
    {
        if (_mExplorationUI != null)
        {
            isOutOfCamera = false;

            Vector3 temp = this._mExplorationUI.transform.localPosition;
            this._mExplorationUI.transform.localPosition = new Vector3(0.0f, temp.y, temp.z);

            Singleton<Globals>.Instance.MGUIManager.EnableDisableMainCamera(false, false);
        }
    }

    /// <summary>
    /// The window is not destroyed: it moves off screen and the main camera is enabled.
    /// InitializeGUI must have run first, since _mExplorationUI is used without a null check.
    /// </summary>
    public override void Close()
    {
        isOutOfCamera = true;

        Singleton<Globals>.Instance.MGUIManager.EnableDisableMainCamera(true, false);

        Vector3 temp = this._mExplorationUI.transform.localPosition;
        this._mExplorationUI.transform.localPosition = new Vector3(100000.0f, temp.y, temp.z);
    }

    public void UpdateBuyCost()
    {
        addAttackCost.Text = "10";
        addDefenseCost.Text = "10";
    }

    public void UpdateBuyCommand(int val)
    {
        // Kept in the static total, so reopening the window shows the same value; with val 20 the
        // label ends in "20%".
        buyCommandTotal = val;
        addAttackValue.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21100010) + buyCommandTotal.ToString() + "%";
    }

    public void UpdateBuyInspire(int val)
    {
        buyInspireTotal = val;
        addDefenseValue.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21100006) + buyInspireTotal.ToString() + "%";
    }
}

/// <summary>
/// A grid with rows along y and columns along x. Each step adds 1 to y and shifts x by the
/// direction's value.
/// </summary>
public class ShipPathUtil
{
    /// <summary>
    /// Each value equals the x offset of its branch, which is why RandomNextDirection can cast a
    /// random integer to it.
    /// </summary>
    public enum EDirection
    {
        Left    = -1,
        Middle  = 0,
        Right   = 1,
    }

    public class LogicPoint
    {
        public LogicPoint()
        {

        }

        public LogicPoint(int x, int y)
        {
            this.x = x;
            this.y = y;
        }

        public int x;
        public int y;
    }

    /// <summary>
    /// Must be set before ToNextLogicPoint runs, because that method reads its fields.
    /// </summary>
    public LogicPoint currLogicPoint;

    public float rowLength = 110f;
    public float colLength = 75f;
    public Vector3 originalPhyPoint = new Vector3(-120f, -230f);
    public int maxRowID = 4;

    /// <summary>
    /// Scales the grid point to local units. For example, (1,2) gives x 75 and y 220; adding the
    /// origin gives (-45,-10) with z 0.
    /// </summary>
    public Vector3 PointLogin2Phy(LogicPoint lp)
    {
        return new Vector3 { x = lp.x * colLength, y = lp.y * rowLength } + originalPhyPoint;
    }

    public LogicPoint ToNextLogicPoint(EDirection direction)
    {
        LogicPoint lp = new LogicPoint();

        // A value outside the three defined directions leaves x at 0 while y still advances.
        switch (direction)
        {
            case EDirection.Left:
			lp.x = currLogicPoint.x - 1;
			break;
		
            case EDirection.Middle:
			lp.x = currLogicPoint.x;
			break;
		
            case EDirection.Right:
			lp.x = currLogicPoint.x + 1;
			break;
        }
        lp.y = currLogicPoint.y + 1;
        return lp;
    }

    public Vector3 ToNextPhyPoint(EDirection direction)
    {
        return PointLogin2Phy(ToNextLogicPoint(direction));
    }

    public LogicPoint RandomNextLogicPoint()
    {

        // The integer Random.Range excludes 2, so the offset is -1, 0 or 1.
        int randomX = Random.Range(-1, 2);

        return ToNextLogicPoint((EDirection)randomX);
    }

    public EDirection RandomNextDirection()
    {
        return  (EDirection)Random.Range(-1, 2);
    }
}
