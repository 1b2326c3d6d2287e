/*
 * Shows the ship blueprint engineer screen: a horizontal card list with one card per engineer in
 * the server's cd-time response, and a ticker of recent player draws that scrolls on a timer.
 * UpdateData pulls both server responses, then UpdateShipList and UpdateTipsList rebuild the two
 * lists from the cd-time response. InitializeGUI must have run first, since the card setup reads
 * mBlueprintConfig. Update counts each card's cdTime down, rewrites its countdown text, and asks
 * the server for fresh cd times when one reaches zero. A click either sends a free draw request or
 * opens a confirm dialog, and UpadateEngineerData applies a draw result to the matching card.
 */
using UnityEngine;
using System.Collections.Generic;

public class GUIShipProduce : GUIWindowForm
{
    /// <summary>
    /// Indexed by a card's position in the engineer list, not by its id: UpdateShipList plays entry
    /// i on the i-th card's Ships sprite.
    /// </summary>
    public static readonly string[] QualityIconNames = new string[] { "ShiLiTiaoYi", "BaiLiTiaoYi", "WanLiTiaoYi" };
    /// <summary>
    /// Same position indexing as QualityIconNames, played on the card's BackroundCardJianYing
    /// sprite.
    /// </summary>
    public static readonly string[] JianYingIconNames = new string[] { "ShiLiTiaoYi_Jianying", "BaiLiTiaoYi_Jianying", "WanLiTiaoYi_Jianying" };
    public WealthGroup wealthGroup;

    public UIScrollList ShipList;
    public GameObject ContainerObj;
    public GameObject ArrowLeft;
    public GameObject ArrowRight;

    public UIScrollList TipsList;
    public GameObject TipsItemContainer;
    public int CanShowItemMaxNum;

    private BlueprintConfig mBlueprintConfig;
    private rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res mServerDataCdTime;
    private rennotia.Ship_Blueprint_Engineer_Draw_Res mServerDataDraw;

    /// <summary>
    /// Seconds since the ticker last restarted its scroll. Starting at 10000 means the first Update
    /// with a TipsList exceeds the (Count + 1) * 5 threshold for any list under 1999 rows, so the
    /// scroll restarts at once.
    /// </summary>
    private float mTipsTimeJiLu = 10000.0f;
    private float mTipsScrollTimeDur = 10;

    void Start()
    {
        base.Start();
    }

    public override void InitializeGUI()
    {
        // Repeated calls return here, so parenting, the close delegate and the config lookup
        // happen once.
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;
        // Parents the window under the GUI camera at local z 9.
        transform.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;
        transform.localPosition = new Vector3(0, 0, 9);

        _mCloseBtn.SetValueChangedDelegate(delegate(IUIObject obj)
                                           {
            Close();
        });

        if (mBlueprintConfig == null)
        {
            // Loaded here and used by UpdateShipList without a null check, so UpdateData must come
            // after this method.
            mBlueprintConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<BlueprintConfig>();
        }
        wealthGroup.HideWeiwang(false);
        GUILevel = 19;
    }
    protected void OnClose()
    {

    }
    /// <summary>
    /// Rebuilds all cards from scratch; does nothing unless the list, the card template and the
    /// cd-time response are all present.
    /// </summary>
    private void UpdateShipList()
    {
        if (ShipList != null && ContainerObj != null && mServerDataCdTime != null)
        {
            ShipList.ClearList(true);
            for (int i = 0; i < mServerDataCdTime.shipBlueprintEngineerList.Count; i++)
            {
                rennotia.Ship_Blueprint_Engineer mServerData = mServerDataCdTime.shipBlueprintEngineerList[i];
                // Name and description word ids come from the blueprint table, keyed by the
                // server's engineer id.
                BlueprintConfig.ShipItem mShipItem = mBlueprintConfig.GetShipItem(mServerData.shipBlueprintEngineerId);

                // Each card is a clone of ContainerObj named after the engineer id, e.g.
                // Container12.
                GameObject tContainerObj = Instantiate(ContainerObj) as GameObject;
                tContainerObj.name = "Container" + mServerData.shipBlueprintEngineerId;
                ShipProduceItemContainer tContainer = tContainerObj.GetComponent(typeof(ShipProduceItemContainer)) as ShipProduceItemContainer;
                tContainer.EngineerData = mServerData;

                if (tContainer.Ships != null)
                    tContainer.Ships.PlayAnim(QualityIconNames[i]);

                if (tContainer.BackroundCardJianYing != null)
                    tContainer.BackroundCardJianYing.PlayAnim(JianYingIconNames[i]);


                if (tContainer.ItemBtn != null)
                {
                    // The button carries its own container as Data, which OnItemClick casts back
                    // to find the clicked card.
                    tContainer.ItemBtn.Data = tContainer;
                    tContainer.ItemBtn.SetValueChangedDelegate(OnItemClick);
                }
                if (tContainer.EngineerNameTxt != null)
                    tContainer.EngineerNameTxt.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(mShipItem.Ship_Blueprint_Engineer_Name);

                if (tContainer.QualityDesTxt != null)
                    tContainer.QualityDesTxt.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(mShipItem.Ship_Blueprint_Engineer_Des), mServerData.consumeIngot + mServerData.consumeHonour);

                if (tContainer.EngineerTipsTxt != null)
                {
                    // A cooling engineer gets Color_3 text holding the raw server cdTime, which
                    // Update rewrites while the card's countdown stays above zero. Otherwise a
                    // free draw gets Color_2 text; with neither, the tip text is left as the
                    // template had it.
                    if (mServerData.cdTime > 0)
                    {
                        tContainer.EngineerTipsTxt.seaColor = SeaClientColorType.Color_3;
                        tContainer.EngineerTipsTxt.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(24100033), mServerData.cdTime);
                    }
                    else if (mServerData.hasFreeDraw)
                    {
                        tContainer.EngineerTipsTxt.seaColor = SeaClientColorType.Color_2;
                        tContainer.EngineerTipsTxt.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24100032);
                    }
                    if (mServerData.cdTime <= 0)
                    {
                        // For ids 12 and 13 only, a finished cooldown also changes the button
                        // label, whether or not hasFreeDraw is set.
                        if (mServerData.shipBlueprintEngineerId == 12 || mServerData.shipBlueprintEngineerId == 13)
                        {
                            tContainer.ItemBtn.spriteText.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24100030);
                        }
                    }
                }
                tContainer.EngineerCostTxt.Text = (mServerData.consumeIngot + mServerData.consumeHonour).ToString();

                // The first card shows the Weiwang icon and no tip text, all others the diamond
                // icon; hiding is done by scaling to zero rather than deactivating.
                if (i == 0)
                {
                    tContainer.IconWeiwang.transform.localScale = Vector3.one;
                    tContainer.IconDiamon.transform.localScale = Vector3.zero;
                    // Update still writes countdown text here if this card's cdTime is above zero.
                    tContainer.EngineerTipsTxt.Text = string.Empty;
                }
                else
                {
                    tContainer.IconWeiwang.transform.localScale = Vector3.zero;
                    tContainer.IconDiamon.transform.localScale = Vector3.one;
                }

                // Stored in the units the countdown uses: a server value of 90000 becomes 90,
                // which Update then lowers by Time.deltaTime each frame.
                tContainer.cdTime = mServerData.cdTime / 1000;
                tContainer.shipBlueprintEngineerId = mServerData.shipBlueprintEngineerId;
                tContainer.hasFreeDraw = mServerData.hasFreeDraw;
                ShipList.AddItem(tContainer);

                if (i == 0)
                {
                    // Position is set after AddItem; the first card keeps its x, later cards move
                    // 30 units right, all at y 65 and z -1.
                    tContainerObj.transform.localPosition = new Vector3(tContainerObj.transform.localPosition.x, 65f, -1);
                }
                else
                {
                    tContainerObj.transform.localPosition = new Vector3(tContainerObj.transform.localPosition.x + 30, 65f, -1);
                }
            }
            // Jumps, with zero duration, to the first card.
            ShipList.ScrollToItem(0, 0f);
        }
    }

    /// <summary>
    /// Rebuilds the ticker: one row per player draw entry plus a blank row before and after, so 3
    /// entries give 5 rows, then starts a linear scroll toward the last row.
    /// </summary>
    private void UpdateTipsList()
    {
        if (TipsList != null && mServerDataCdTime != null)
        {
            TipsList.ClearList(true);

            ItemConfig mItemConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();

            for (int i = 0; i < mServerDataCdTime.playerDrawInfoList.Count + 2; i++)
            {
                GameObject tContainerObj = Instantiate(TipsItemContainer) as GameObject;
                tContainerObj.transform.localPosition = Vector3.zero;
                // Rows get a plain UIListItemContainer added at runtime; only the Lable child's
                // text differs between them.
                UIListItemContainer tContainer = tContainerObj.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;

                SpriteText tNameTxt = tContainerObj.transform.FindChild("Lable").GetComponent<SpriteText>();
                tNameTxt.Text=string.Empty;
                if (i == 0||i == mServerDataCdTime.playerDrawInfoList.Count + 1)
                {
                    // Padding rows hold as many spaces as fit the visible width: a width of 400
                    // with spacing 1 and character size 20 gives 20 spaces.
                    float showSpaceNum = TipsList.viewableArea.x / (tNameTxt.CharacterSpacing * tNameTxt.characterSize);
                    for (int j = 0; j < (int)showSpaceNum; j++)
                    {
                        tNameTxt.Text += " ";
                    }
                }
                else
                {
                    // Row i shows draw entry i - 1, since row 0 is padding.
                    rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res.Player_Draw_Info mPlayerDrawInfo = mServerDataCdTime.playerDrawInfoList[i - 1];
                    WarshipConfig mWarshipConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<WarshipConfig>();
                    WarshipConfig.WarshipObject warshipObject = null;
                    // Only entries whose itemId is found in the warship table get text; others
                    // stay as empty rows.
                    if (mWarshipConfig.GetWarshipElement(mPlayerDrawInfo.itemId, out warshipObject))
                    {
                        string tWords = GUIFontColor.ReBuildFormat(tNameTxt, Singleton<Globals>.Instance.MDataTableManager.GetWordText(24100034));
                        tWords = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24100034);
                        // Fills the word text with the admiral name in NewColor9H and the warship
                        // name in its rarity colour, each followed by NewColorWhite to reset the
                        // colour.
                        tNameTxt.Text = string.Format(tWords, (GUIFontColor.NewColor9H + mPlayerDrawInfo.admiralName + GUIFontColor.NewColorWhite), PackageUnit.GetItemDataNameColor(warshipObject.WarshipRare) + Singleton<Globals>.Instance.MDataTableManager.GetWordText(warshipObject.Name) + GUIFontColor.NewColorWhite);
                    }
                }
                TipsList.AddItem(tContainer);
            }
            // Rewinds to the start so each pass runs from the first padding row.
            if (TipsList.ScrollPosition != 0)
            {
                TipsList.ScrollPosition = 0f;
            }
            // Scroll time is 5 seconds per row, e.g. 5 rows take 25 seconds.
            TipsList.ScrollToItem(TipsList.Count - 1, TipsList.Count * 5, EZAnimation.EASING_TYPE.Linear);
        }
    }

    private void UpdatePlayerData()
    {

    }
    public void Update()
    {

        base.Update();

        if (TipsList != null)
        {
            mTipsTimeJiLu += Time.deltaTime;
            // Restarts the scroll once 5 seconds per row plus 5 more have passed: with 5 rows, the
            // 25 second scroll is followed by a 5 second pause.
            if (mTipsTimeJiLu > (TipsList.Count + 1) * 5)
            {
                mTipsTimeJiLu = 0;
                if (TipsList.ScrollPosition != 0)
                {
                    TipsList.ScrollPosition = 0f;
                }
                TipsList.ScrollToItem(TipsList.Count - 1, TipsList.Count * 5, EZAnimation.EASING_TYPE.Linear);
            }
        }

        if (ShipList != null)
        {
            for (int i = 0; i < ShipList.Count; i++)
            {
                ShipProduceItemContainer tContainer = ShipList.GetItem(i) as ShipProduceItemContainer;
                // Cards at or below zero are skipped, so the request below is sent once, on the
                // frame the countdown crosses zero, and only when the card has a tip text; the
                // card then stays idle until a rebuild or UpadateEngineerData sets a new cdTime.
                if (tContainer != null && tContainer.cdTime > 0)
                {
                    tContainer.cdTime -= Time.deltaTime;
                    if (tContainer.EngineerTipsTxt != null)
                    {
                        if (tContainer.cdTime <= 0)
                        {
                            int mSeaAreaId = Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID;
                            // Asks the server for fresh cd times for the current sea area.
                            NetSender.Instance.RequestShipBlueprintEngineerGetCdTime(mSeaAreaId);
                        }
                        else
                        {
                            // Splits the remaining seconds into parts and leaves out any part that
                            // is zero: 3725.4 gives 1 h, 2 m, 5 s shown as 01:02:05, 3605 gives
                            // 01:05, and 59 gives :59.
                            int mCdTimeS = (int)tContainer.cdTime % 60;
                            int mCdTimeM = (int)(tContainer.cdTime / 60) % 60;
                            int mCdTimeH = (int)(tContainer.cdTime / 3600);
                            string tSCd = string.Empty;
                            string tMCd = string.Empty;
                            string tHCd = string.Empty;
                            if (mCdTimeS > 0)
                            {
                                if (mCdTimeS < 10)
                                {
                                    tSCd = ":0" + mCdTimeS;
                                }
                                else
                                {
                                    tSCd = ":" + mCdTimeS;
                                }
                            }
                            if (mCdTimeM > 0)
                            {
                                if (mCdTimeM < 10)
                                {
                                    tMCd = ":0" + mCdTimeM;
                                }
                                else
                                {
                                    tMCd = ":" + mCdTimeM;
                                }
                            }
                            if (mCdTimeH > 0)
                            {
                                if (mCdTimeH < 10)
                                {
                                    tHCd = "0" + mCdTimeH;
                                }
                                else
                                {
                                    tHCd = string.Empty + mCdTimeH;
                                }
                            }

                            string mCdString = tHCd + tMCd + tSCd;
                            tContainer.EngineerTipsTxt.seaColor = SeaClientColorType.Color_3;
                            tContainer.EngineerTipsTxt.Text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(24100033), mCdString);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Reads the latest cd-time and draw responses held by GameDataManager and rebuilds both lists;
    /// the draw response is only stored here.
    /// </summary>
    public void UpdateData()
    {
        mServerDataCdTime = GameDataManager.GetServerData<rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res>();
        mServerDataDraw = GameDataManager.GetServerData<rennotia.Ship_Blueprint_Engineer_Draw_Res>();
        UpdateShipList();
        UpdatePlayerData();
        UpdateTipsList();
    }
    /// <summary>
    /// Finds the card with the result's engineer id, updates its countdown and free flag, and opens
    /// the GUILanTuAni window with the result. Then it records in mReserveFreeCard whether any id
    /// 12 or 13 card has a negative countdown, and hides the building effect through Tishi when
    /// none has.
    /// </summary>
    public void UpadateEngineerData(rennotia.Ship_Blueprint_Engineer_Draw_Res serverData)
    {
        if (ShipList != null)
        {
            for (int i = 0; i < ShipList.Count; i++)
            {
                ShipProduceItemContainer tContainer = ShipList.GetItem(i) as ShipProduceItemContainer;
                if (tContainer != null)
                {
                    if (tContainer.shipBlueprintEngineerId == serverData.shipBlueprintEngineer.shipBlueprintEngineerId)
                    {
                        // Same divide by 1000 as in UpdateShipList.
                        tContainer.cdTime = serverData.shipBlueprintEngineer.cdTime / 1000;
                        tContainer.hasFreeDraw = serverData.shipBlueprintEngineer.hasFreeDraw;

                        if (tContainer.cdTime > 0)
                        {
                            // A new cooldown on ids 12 and 13 gets a different button label from
                            // the one set when the cooldown ended.
                            if (tContainer.shipBlueprintEngineerId == 12 || tContainer.shipBlueprintEngineerId == 13)
                            {
                                tContainer.ItemBtn.spriteText.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(24100039);
                            }
                        }
                        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUILanTuAni>((GUILanTuAni gui) =>
                        {
                            gui.UpdateData(serverData);
                        });

                        // Stops at the first match, so one result updates at most one card and
                        // opens at most one animation window.
                        break;
                    }
                }
             }

            bool tNotFreeCard=false;
            for (int i = 0; i < ShipList.Count; i++)
            {
                ShipProduceItemContainer tContainer = ShipList.GetItem(i) as ShipProduceItemContainer;
                // This scan needs a strictly negative cdTime; a card at exactly 0 does not count.
                if (tContainer != null && tContainer.cdTime < 0)
                {
                    if (tContainer.shipBlueprintEngineerId == 12 || tContainer.shipBlueprintEngineerId == 13)
                    {
                        tNotFreeCard = true;
                        break;
                    }
                }
             }

            if (!tNotFreeCard)
                Tishi(false);
            Singleton<Globals>.Instance.MGUIManager.mReserveFreeCard=tNotFreeCard;
        }
        UpdatePlayerData();
    }

    /// <summary>
    /// Maps a scroll position in 0..1 to a card index and toggles the arrows; positions outside
    /// that range are ignored. With 3 cards, 0.1 gives index 0 and only the left arrow, 0.5 gives
    /// index 1 and both arrows, 0.9 gives index 2 and only the right arrow.
    /// </summary>
    private void OnScrollPos(float currPos)
    {
        if (currPos < 0f || currPos > 1f)
        {
            return;
        }
        else
        {
            int num = ShipList.Count;
            float part = 1 / (float)num;
            int itemIdx = (int)(currPos / part);

            if (ArrowLeft != null && ArrowRight != null)
            {
                if (itemIdx < num - 1)
                {
                    ArrowLeft.SetActiveRecursively(true);
                }
                else
                {
                    ArrowLeft.SetActiveRecursively(false);
                }
                if (itemIdx > 0)
                {
                    ArrowRight.SetActiveRecursively(true);
                }
                else
                {
                    ArrowRight.SetActiveRecursively(false);
                }
            }
        }
    }

    private void OnItemClick(IUIObject obj)
    {
        // Data was set to the container itself in UpdateShipList.
        ShipProduceItemContainer tContainer = (ShipProduceItemContainer)((IEZDragDrop)obj).Data;
        if (tContainer != null)
        {
            
            Debug.Log("------------------------shipBlueprintEngineerId- = " + tContainer.shipBlueprintEngineerId);
            Debug.Log("------------------------hasFreeDraw- = " + tContainer.hasFreeDraw);
            Debug.Log("------------------------cdTime- = " + tContainer.cdTime);

            // While teaching is open, id 13 is blocked with a 3 second centre tip until that task
            // is finished.
            if (Singleton<Globals>.Instance.MTeachManager.IsOpenTeach)
            {
                if (tContainer.shipBlueprintEngineerId == 13)
                {
                    bool Task70 = Singleton<Globals>.Instance.MTaskManager.GetTaskIsFinished(700000070);
                    if (!Task70)
                    {
                        Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(24100007, 3.0f);
                        return;
                    }
                }
            }
            // A free draw goes straight to the server with no dialog; anything else needs
            // confirmation first.
            if (tContainer.cdTime <= 0 && tContainer.hasFreeDraw)
            {
                NetSender.Instance.RequestShipBlueprintEngineerDraw(tContainer.shipBlueprintEngineerId, tContainer.EngineerData);
                return;
            }
            else
            {
                // The dialog type is chosen for ids 11, 12 and 13; for any other id no type is
                // set.
                Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog((GUIDialog gui) =>
                                                                        {
                    if (tContainer.shipBlueprintEngineerId == 11)
                    {
                        gui.SetDialogType(EDialogType.LANTU_SHIP11, tContainer.shipBlueprintEngineerId, tContainer.QualityDesTxt.Text, tContainer.EngineerData);
                    }
                    if (tContainer.shipBlueprintEngineerId == 12)
                    {
                        gui.SetDialogType(EDialogType.LANTU_SHIP12, tContainer.shipBlueprintEngineerId, tContainer.QualityDesTxt.Text, tContainer.EngineerData);
                    }
                    if (tContainer.shipBlueprintEngineerId == 13)
                    {
                        gui.SetDialogType(EDialogType.LANTU_SHIP13, tContainer.shipBlueprintEngineerId, tContainer.QualityDesTxt.Text, tContainer.EngineerData);
                    }
                }, EDialogStyle.DialogOkCancel, null);
            }
        }
    }
    /// <summary>
    /// True when any id 12 or 13 engineer in the response has cdTime at or below zero, false for an
    /// empty list; static, so callers need no window instance.
    /// </summary>
    public static bool isHasFreeCard(rennotia.Ship_Blueprint_Engineer_Get_Cd_Time_Res res)
    {
        for (int i = 0; i < res.shipBlueprintEngineerList.Count; i++)
        {
            rennotia.Ship_Blueprint_Engineer mServerData = res.shipBlueprintEngineerList[i];
            if (mServerData.cdTime <= 0)
            {
                if (mServerData.shipBlueprintEngineerId == 12 || mServerData.shipBlueprintEngineerId == 13)
                {
                    return true;
                }
            }
        }
        return false;
    }
    /// <summary>
    /// Shows or hides the JuXianGuanEffect child of the held building named BuildJuXianGuan,
    /// returning quietly if the building list, the building or the child is missing.
    /// </summary>
    public static void Tishi(bool tishi)
    {
        Dictionary<int, Building> dictionary = Singleton<GameStatusManager>.Instance.MPortStatus.GetHoldBuildingList();
        if(dictionary == null)
        {
            return;
        }
        Building building = null;
        // Takes the first building with that name in key enumeration order.
        foreach(int i in dictionary.Keys)
        {
            if(dictionary[i].U3DGameObject.name == "BuildJuXianGuan")
            {
                building = dictionary[i];
                break;
            }
        }
        if(building == null)
        {
            return;
        }
        Transform objName = building.U3DGameObject.transform;
        if (objName != null)
        {
            Transform obj = objName.FindChild("JuXianGuanEffect");
            if (obj != null)
            {
                obj.gameObject.SetActiveRecursively(tishi);
            }
        }
    }
}
