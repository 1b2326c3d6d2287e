/*
 * Lists the equipment and female cards in the ship bag as blueprints and shows the chosen one's
 * recipe with owned and needed counts. It also shows the product's name, quality and description,
 * and sends a produce request to the server. InitializeGUI wires the buttons and subscribes to bag
 * updates, and each update rebuilds the list through updateEqutmentBlueprintList. Clicking a list
 * entry stores packageSelectItem, fills the material slots through LoadMaterials, and enables
 * ProduceBtn only if checkMaterialPrepared passes. GetItemNumById counts owned copies from bag
 * stacks and from cards equipped in the current formation; getNeedYuanbao prices any shortfall
 * with the same counts.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUINewCard : GUIWindowForm
{
    public PackageItemIconSlot[] ComposeMaterials;//保存材料icon的数组
    /// <summary>
    /// Sized in InitializeGUI to one more than ComposeMaterials: the first entries mirror the
    /// material slots by index and the last one is reserved for PrepareFinalProduceItemData.
    /// Entries are created on first use and reused on every later load.
    /// </summary>
    ItemSlotData[] mComposeMaterialsTempData;//材料icon的传递对象

    /// <summary>
    /// Set by LoadMaterials: it starts true and turns false when any shown row (at most three) has
    /// fewer owned items than the recipe needs.
    /// </summary>
    bool mCurrMaterialsPrepared;
    public SpriteText[] ComposeMaterialsNum;//保存材料icon右边数量文本的数组
    public SpriteText[] ComposeMaterialsName;//保存材料icon右边名称文本的数组

    public SpriteText mProduceName;//保存产出道具名称文本
    public SpriteText mProducePinzhi;//保存产出道具品质文本
    public SpriteText mProducePingfen;//保存产出道具评分文本
    public SpriteText mProduceProperty;//保存产出道具属性文本

    public UIButton RetreiveBlueprintBtn;//取回图纸按钮
    public UIButton SellBlueprintBtn;//出售图纸按钮
    public UIButton ProduceBtn;//制作按钮
    public UIButton YuanBaoProductBtn;

    public GameObject mProduceZone;
    public UIScrollList BluePrintScrollList;//图纸list
    public ItemInfoSlot ItemInfoSlotPrefab;//点击装备时弹出的Prefab
    /// <summary>
    /// Current blueprint selection. OnBluePrintClick sets the button and the item, and
    /// ClearSelPackageItem resets both. The sell, produce and yuanbao handlers read
    /// packageSelectItem.
    /// </summary>
    private UICheckButton packageSelectBtn = null;
    private ItemSlotData packageSelectItem = null;
    public WealthGroup wealthGroup;//navibar money

    

    public Transform chatBubbleTf;
    [HideInInspector]
    Bubble chatBubble;
    /// <summary>
    /// isBubbleVisible and bubbleDuration drive the VIP hint bubble. The yuanbao handler resets the
    /// duration to 1 second and Update counts it down.
    /// </summary>
    bool isBubbleVisible;

    float bubbleDuration = 1;

    //个人纸娃娃的蓝图按钮列表
    private List<UICheckButton> bluePrintUIList = new List<UICheckButton>();

    /// <summary>
    /// 初始化界面
    /// </summary>
    public override void InitializeGUI()
    {
        // _mIsLoaded makes repeated calls no-ops, so the button delegates and the bag-update
        // subscription are registered only once.
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;
        GUILevel = 7;

        _mCloseBtn.SetValueChangedDelegate(delegate(IUIObject obj) { Close(); });

        updateEqutmentBlueprintList();


        

        // One extra element beyond the material slots holds the produced item's display data.
        mComposeMaterialsTempData = new ItemSlotData[ComposeMaterials.Length + 1];

        //将材料槽设置为待输入状态
        foreach (PackageItemIconSlot tConsMate in ComposeMaterials)
        {
            // MaterialIconTapEvent compares the tapped control with each slot's ItemBGBtn to find
            // the slot index, and then reads mComposeMaterialsTempData at that index.
            tConsMate.ItemBGBtn.SetValueChangedDelegate(MaterialIconTapEvent);
            tConsMate.Plus.Hide(true);
            tConsMate.Count.Text = string.Empty;

            tConsMate.setIconQiangHuaVisible(false);
        }

        foreach (SpriteText tConsMateN in ComposeMaterialsNum)
        {
            tConsMateN.Text = string.Empty;
        }

        //////////// 取回图纸btn /////////////////
        RetreiveBlueprintBtn.SetValueChangedDelegate(RetreiveBlueprintEvent);
        //////////// 取回图纸btn /////////////////

        //////////// 出售图纸btn /////////////////
        SellBlueprintBtn.SetValueChangedDelegate(onSellBlueprintEvent);
        //////////// 出售图纸btn /////////////////

        //////////// 制作btn /////////////////
        ProduceBtn.SetValueChangedDelegate(onPruduceBtnEvent);
        // Produce stays disabled until OnBluePrintClick finds every recipe material in stock.
        ProduceBtn.SetControlState(UIButton.CONTROL_STATE.DISABLED);
        //////////// 制作btn /////////////////
        YuanBaoProductBtn.SetValueChangedDelegate(onYuanBaoPruduceBtnEvent);
        ///注册更新背包的event
        var subscriber = EventManager.Subscribe(NetReceiverPublisher.NAME + ":" + NetReceiverPublisher.EVENT_UPDATE_PACKAGE_ITEM);
        // Every bag change rebuilds the whole blueprint list, so the ready or not-ready text on
        // each entry reflects the new counts.
        subscriber.Handler = (args) =>
        {
            updateEqutmentBlueprintList();
        };
        wealthGroup.HideMoney(false);

        chatBubble = chatBubbleTf.Find("BG").GetComponent(typeof(Bubble)) as Bubble;
        // The bubble starts hidden; onYuanBaoPruduceBtnEvent shows it and Update hides it again.
        chatBubbleTf.gameObject.SetActiveRecursively(false);

        // The produce details area is collapsed to zero scale until a blueprint is clicked, which
        // sets it back to one.
        mProduceZone.transform.localScale = Vector3.zero;
    }

    //更新弹出的装备蓝图list
    private void updateEqutmentBlueprintList()
    {
        // Without an assigned scroll list the rebuild is skipped.
        if (BluePrintScrollList == null)
        {
            return;
        }
        // The scroll list and bluePrintUIList are cleared together so the guide-pointer list
        // matches what is displayed. The counter i, used only for container names, starts at 1 and
        // advances only for added entries.
        BluePrintScrollList.ClearList(true);
        bluePrintUIList.Clear();
        List<ItemSlotData> itemList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.SHIP_BAG);
        int i = 1;
        foreach (ItemSlotData item in itemList)
        {
            if (item.MItemData == null)
            {
                continue;
            }
            // Only EQUIPMENT_CARD and FEMULAR_CARD items become blueprint entries; every other bag
            // item is skipped.
            if (item.MItemData.BasicData.MajorType != ItemMajorType.EQUIPMENT_CARD && item.MItemData.BasicData.MajorType != ItemMajorType.FEMULAR_CARD)
            {
                continue;
            }
            GameObject container = new GameObject("Container" + i);
            UIListItemContainer uflc = container.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;
            // A missing prefab ends the whole rebuild rather than skipping one item, so entries
            // added before this point stay in the list.
            if (ItemInfoSlotPrefab == null)
            {
                return;
            }
            ItemInfoSlot itemInfoSlot = UnityEngine.Object.Instantiate(ItemInfoSlotPrefab) as ItemInfoSlot;
            itemInfoSlot.transform.parent = container.transform;
            itemInfoSlot.transform.localPosition = new Vector3(0, 0, -1);
            ItemInfoSlot slot4Check = itemInfoSlot.transform.GetComponent<ItemInfoSlot>();
            slot4Check.UpdateSlot(item);
            // Each entry's description shows word 21600001 in color 9H when all recipe materials
            // are owned, or word 21600002 in color 8H when they are not.
            bool materialPrepared = checkMaterialPrepared(item);
            slot4Check.desc.transform.localScale = Vector3.one;
            if (materialPrepared)
            {
                slot4Check.desc.Text = GUIFontColor.NewColor9H + Globals.Instance.MDataTableManager.GetWordText(21600001);
            }
            else 
            {
                slot4Check.desc.Text = GUIFontColor.NewColor8H + Globals.Instance.MDataTableManager.GetWordText(21600002);
            }
            
            // The property line is hidden by scaling it to zero.
            slot4Check.property.transform.localScale = Vector3.zero;


            // The quality label moves right by the name's x position plus its pixel width. For
            // example, a name at x 10 with width 80 gives newx 90, so a quality label at x 5 moves
            // to 95.
            Vector3 nameLocation = slot4Check.name.transform.localPosition;
            var namePixelSize = slot4Check.name.PixelSize;
            var newx = nameLocation.x + namePixelSize.x;
            Vector3 pinzhiLocation = slot4Check.pinzhi.transform.localPosition;
            slot4Check.pinzhi.transform.localPosition = new Vector3(pinzhiLocation.x + newx, pinzhiLocation.y, pinzhiLocation.z);

            UICheckButton sjControl = itemInfoSlot.transform.GetComponent<UICheckButton>();
            sjControl.SetValueChangedDelegate(OnBluePrintClick);
            // The button carries its ItemSlotData so that OnBluePrintClick and
            // setCurrentSelectPrint can map a button back to its blueprint.
            sjControl.Data = item;
            BluePrintScrollList.AddItem(uflc);
            bluePrintUIList.Add(sjControl);
            i = i + 1;
        }
    }

    //获取蓝图列表，用于播放引导指针动画
    public List<UICheckButton> getBluePrintUIList()
    {
        // Returns the live list, which is cleared and refilled on each rebuild.
        return bluePrintUIList;
    }

    void OnBluePrintClick(IUIObject obj)
    {
        // The previous button is unchecked first, so only one entry appears selected.
        ClearSelPackageItem();
        mProduceZone.transform.localScale = Vector3.one;
        UICheckButton tBtn = (UICheckButton)obj;

        packageSelectBtn = tBtn;
        packageSelectBtn.Checked = true;
        packageSelectItem = (ItemSlotData)(obj.Data);

        // LoadMaterials fills at most three material rows, and showProduceInfomation fills the
        // product texts.
        LoadMaterials(packageSelectItem);//设置配方信息 
        showProduceInfomation(packageSelectItem);
        // checkMaterialPrepared checks every recipe entry, including any beyond the three rows
        // shown, so the button state can differ from the visible counts.
        bool materialPrepared = checkMaterialPrepared(packageSelectItem) ? true : false;
        if (materialPrepared)
            ProduceBtn.SetControlState(UIButton.CONTROL_STATE.NORMAL);
        else
            ProduceBtn.SetControlState(UIButton.CONTROL_STATE.DISABLED);
    }

    void ClearSelPackageItem()
    {
        if (null != packageSelectBtn)
        {
            packageSelectBtn.Checked = false;
        }
        packageSelectBtn = null;
        packageSelectItem = null;
    }

    void RetreiveBlueprintEvent(IUIObject btn)
    {
        // The radar scan indicator covers the wait while the ship bag window is created. Its
        // callback hides the indicator, switches the shop panel to the generic tab and closes this
        // window.
        GUIRadarScan.Show();

        Globals.Instance.MGUIManager.CreateWindow<GUIShipBag>(delegate(GUIShipBag gui)
        {
            gui.UpdateData();
            gui.ShopPanel.SwitchTo(ShipShopPanel.TabPageIndex.GenericTab);

            GUIRadarScan.Hide();
            Close();
        });
    }


    void onSellBlueprintEvent(IUIObject btn)
    {
        // Nothing happens without a selection. A sellable item opens the sell confirmation; any
        // other item shows tip 21000014 for 3 seconds.
        if (packageSelectItem != null && packageSelectItem.MItemData != null)
        {
            if (packageSelectItem.MItemData.BasicData.IsPermitSell)
                GUIDialog.PopupSellItemConfigDlg(packageSelectItem);
            else //不能卖出时，出现相应的提示信息
                Globals.Instance.MGUIManager.ShowSimpleCenterTips(21000014, 3.0f);
        }
    }

    void onPruduceBtnEvent(IUIObject btn)
    {
        if (packageSelectItem != null)
        {
            // The player's level must reach the blueprint's UseLevelLimit. For example, a limit of
            // 30 with a level-25 player shows error 20003 and sends nothing.
            int needLevel = packageSelectItem.MItemData.BasicData.UseLevelLimit;
            if (needLevel > Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Level)
            {
                Globals.Instance.MGUIManager.ShowErrorTips(20003);//提示等级不足
                return;
            }
            // The selection is stored on the produce manager, and then PackageItemOpBtnEvent sends
            // RequestUseItem with a last argument of 0. The yuanbao path sends 1 instead.
            Globals.Instance.mProduceManager.packageSelectItem = packageSelectItem;
            PackageItemOpBtnEvent(packageSelectItem);
        }
    }

    //元宝制作
    void onYuanBaoPruduceBtnEvent(IUIObject btn)
    {
        PlayerData playerdata = Globals.Instance.MGameDataManager.MActorData;
        int level = playerdata.VipData.Level;
        // Below VIP level 2 no request is sent. A hint bubble is placed 120 units left of the
        // button and 1.2 button heights above it, keeping the bubble's own z, and it is shown for
        // bubbleDuration seconds.
        if (level < 2)
        {
            bubbleDuration = 1;
            string word = Globals.Instance.MDataTableManager.GetWordText(21600012);// "达到VIP后可以用元宝直接制作";

            UIButton b = (UIButton)btn;
            Vector3 pos = b.transform.position;
            pos.x -= 120;
            pos.y += b.height * 1.2f;
            pos.z = chatBubble.transform.parent.transform.position.z;
            chatBubble.transform.parent.transform.position = pos;

            chatBubble.transform.parent.gameObject.SetActiveRecursively(true);

            chatBubble.SetText(word);

            isBubbleVisible = true;
            return;

        }
        // On this path the selection is stored on the produce manager before the level check, so
        // it stays set even when the check fails.
        Globals.Instance.mProduceManager.packageSelectItem = packageSelectItem;
        int needLevel = packageSelectItem.MItemData.BasicData.UseLevelLimit;
        if (needLevel > Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Level)
        {
            Globals.Instance.MGUIManager.ShowErrorTips(20003);//提示等级不足
            return;
        }
        // The cost is the price of the missing materials from getNeedYuanbao. Zero means nothing
        // is missing, so the item is requested directly; otherwise an OK/Cancel dialog of type
        // PRODUCT_YUANBAO opens.
        Globals.Instance.mProduceManager.nNeedYuanbaoProduct = getNeedYuanbao(packageSelectItem);


        if (Globals.Instance.mProduceManager.nNeedYuanbaoProduct == 0)
        {   // 不需要元宝时，直接制作
            NetSender.Instance.RequestUseItem(-1, packageSelectItem, 1);
        }
        else
        {
            Globals.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
            {
                gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
                gui.SetDialogType(EDialogType.PRODUCT_YUANBAO, null);
            }, EDialogStyle.DialogOkCancel);
        }
    }

    public void Update()
    {
        if (isBubbleVisible)
        {
            // The countdown is driven by frame time, and the bubble hides on the first frame the
            // value drops below zero.
            bubbleDuration -= Time.deltaTime;
            if (bubbleDuration < 0)
            {
                isBubbleVisible = false;

                chatBubble.transform.parent.gameObject.SetActiveRecursively(false);
            }
        }
    }

    public void GotoDesignerBuildingWorldMap()
    {
        SeaAreaConfig config = Globals.Instance.MDataTableManager.GetConfig<SeaAreaConfig>();
        // Only sea areas with a designer building for the player's camp are considered. The first
        // area whose port can be entered is travelled to, and GotoDesignerBuilding is queued to
        // run once the port has been entered. If no port can be entered, nothing happens.
        List<SeaAreaConfig.SeaAreaObject> list = config.GetSeaAreaHasDesignerBuilding((int)Globals.Instance.MGameDataManager.MActorData.BasicData.CampID);
        foreach (SeaAreaConfig.SeaAreaObject itr in list)
        {
            if (Globals.Instance.MGameDataManager.MSeaAreaDataList[itr.SeaAreaID].MPortData.BasicData.IsCanEnter)
            {
				GUIWorldMap.AutoTransPort(itr.SeaAreaID);
                Singleton<GameStatusManager>.Instance.MPortStatus.EnterPortDoneEvent = delegate()
                {
                    GotoDesignerBuilding();
                };
                break;
            }
        }
    }

    void GotoDesignerBuilding()
    {
        // The first SHIPYARD found among the held buildings is used. The camera moves to it and
        // interaction starts on arrival, while this window closes right after the move begins.
        Dictionary<int, Building> buildingList = Singleton<GameStatusManager>.Instance.MPortStatus.GetHoldBuildingList();
        foreach (Building ni in buildingList.Values)
        {
            // The copy gives the camera callback its own variable to capture rather than the loop
            // variable.
            Building buildingItr = ni;
            if (buildingItr.Property.Type == EBuildingType.SHIPYARD)
            {
                Singleton<GameStatusManager>.Instance.MPortStatus.MainCameraMoveTo(buildingItr.U3DGameObject, delegate()
                {
                    Singleton<Globals>.Instance.MNpcManager.InteractWith(buildingItr);
                });
                Close();
                break;
            }
        }
    }

    /// <summary>
    /// Passing null makes LoadMaterials hide every material slot and clear its texts.
    /// </summary>
    void ClearMaterialAttr()
    {
        //设置配方信息
        LoadMaterials(null);
    }
    public void UpdateData()
    {
    }


    /// <summary>
    /// 装备的图标点击
    /// </summary>
    /// <param name="icon"></param>
    void MaterialIconTapEvent(IUIObject icon)
    {
        // Finds which material slot was tapped, then tries to lead the player to a dungeon that
        // drops that material.
        for (int i = 0; i < ComposeMaterials.Length; i++)
        {
            if (ComposeMaterials[i].ItemBGBtn == icon)
            {
                // Navigation is refused during dungeon or battle states, with tip 23100024 shown
                // for 3 seconds.
                if (Singleton<GameStatusManager>.Instance.MGameState == GameState.GAME_STATE_COPY ||
                    Singleton<GameStatusManager>.Instance.MGameState == GameState.GAME_STATE_BATTLE)
                {
                    Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(23100024, 3.0f);
                    return;
                }

                // Slot data is null only before any blueprint has loaded. After that, hidden slots
                // keep their data with a LogicID of 0.
                if (mComposeMaterialsTempData[i] == null)
                    return;

                int tSeaID;
                // When the material's drop dungeon is in the current sea area, the copy list is
                // requested right away. Otherwise a yes/no dialog (21600074) offers to travel
                // there first, then request the list for the reached port and close.
                var tCopyElem = GetCopyElementByMaterialLogicID(mComposeMaterialsTempData[i].MItemData.BasicData.LogicID, out tSeaID);
                if (tCopyElem != null)
                {
                    if (tSeaID == Globals.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID)
                    {
                        var playerId = Globals.Instance.MGameDataManager.MActorData.PlayerID;
                        NetSender.Instance.RequestCopyList(playerId, tSeaID);
                        Singleton<Globals>.Instance.MTaskManager.SetCurTaskCopyId(tCopyElem._copyID);

                    }
                    else
                    {
                        GUIDialog.PopupYesNoDlg(21600074, new iTween.EventDelegate(()=>
                            {
                                GUIWorldMap.AutoTransPort(tSeaID, delegate(int portId)
                                    {
                                        var playerId = Globals.Instance.MGameDataManager.MActorData.PlayerID;
                                        NetSender.Instance.RequestCopyList(playerId, portId);
                                        Singleton<Globals>.Instance.MTaskManager.SetCurTaskCopyId(tCopyElem._copyID);
                                        Close();
                                    });
                            }));
                    }
                }
            }
        }
    }

	public static void OpenVIPStoreByItemLogicID(int logicID)
	{
		// One specific logic ID selects one store item and every other ID selects the other. The
		// shop is then opened through the main GUI's ShangCheng function button.
		if(logicID == 1803109000)
		{
			GUIVipStore.ShowItemLogicID = 1804031000;	// 这里是写死再客户端中了
		}
		else
		{
			GUIVipStore.ShowItemLogicID = 1804032000;
		}
		GUIMain mainGUI = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
		mainGUI.FunctionBtnDelegate(GUIMain.EFunctionButtonType.ShangCheng);
	}

    //根据道具TID获取对应的副本TID，一般一个道具都会有一个掉落的副本 
    public static CopyElement GetCopyElementByMaterialLogicID(int itemLogicID, out int seaId)
    {
        // seaId stays 0 when the item has no drop group.
        seaId = 0;

        FallItemConfig fitConfig = Globals.Instance.MDataTableManager.GetConfig<FallItemConfig>();
        int copyGroupId = fitConfig.GetGroupID(itemLogicID);
        // A group ID of 0 means no dungeon drops this item. Otherwise the copy ID and sea ID come
        // from the group and the player's camp, and null is still returned if the copy element
        // cannot be found, even though seaId has been set.
        if (copyGroupId != 0)
        {
            FallCopyConfig fcConfig = Globals.Instance.MDataTableManager.GetConfig<FallCopyConfig>();
            int copyId = fcConfig.GetCopyID(copyGroupId, (int)Globals.Instance.MGameDataManager.MActorData.BasicData.CampID);
            seaId = fcConfig.GetSeaID(copyGroupId, (int)Globals.Instance.MGameDataManager.MActorData.BasicData.CampID);
            CopyConfig cConfig = Globals.Instance.MDataTableManager.GetConfig<CopyConfig>();
            CopyElement ce;
            if (cConfig.GetCopyElement(copyId, out ce))
            {
                return ce;
            }
        }
        return null;
    }

    void PackageItemOpBtnEvent(ItemSlotData _itemData)
    {
        if (_itemData != null)
        {
            // The request uses -1 for the first argument and 0 for the last; the yuanbao path
            // passes 1 as the last argument.
            NetSender.Instance.RequestUseItem(-1, _itemData, 0);

        }
    }




    //加载配方数据
    void LoadMaterials(ItemSlotData _itemData)
    {
        // A null item resets every slot: the icon, the count, the plus sign, the name and amount
        // texts, and the strengthen marker are all hidden or cleared.
        if (_itemData == null)
        {//清除数据
            for (int i = 0; i < ComposeMaterials.Length; i++)
            {
                ComposeMaterials[i].Hide(true);
                ComposeMaterials[i].Count.Text = string.Empty;
                ComposeMaterials[i].Plus.Hide(true);
                ComposeMaterialsNum[i].Hide(true);
                ComposeMaterialsName[i].Hide(true);

                ComposeMaterials[i].setIconQiangHuaVisible(false);
            }
            return;
        }

        List<ItemMultData> materialsData = _itemData.MItemData.BasicData.FormulaUseItemDatas;
        List<ItemSlotData> tMateData = new List<ItemSlotData>();
        // At most three material rows; recipes with fewer entries show fewer rows.
        int validCount = Math.Min(3, materialsData.Count);
        mCurrMaterialsPrepared = true;

        // Loops over every slot, so ComposeMaterialsNum and ComposeMaterialsName must be at least
        // as long as ComposeMaterials.
        for (int mi = 0; mi < ComposeMaterials.Length; mi++)
        {
            bool isMaterialVaild = (mi < validCount);

            ComposeMaterials[mi].Hide(!isMaterialVaild);
            ComposeMaterialsNum[mi].Hide(!isMaterialVaild);
            ComposeMaterialsName[mi].Hide(!isMaterialVaild);

            // The slot data is built once and reused, and only its logic ID, config fields, count
            // and slot type change per load.
            if (mComposeMaterialsTempData[mi] == null)
            {
                mComposeMaterialsTempData[mi] = new ItemSlotData();
                mComposeMaterialsTempData[mi].MItemData = new ItemData();
                mComposeMaterialsTempData[mi].SlotState = ItemSlotState.UNLOCK;
                mComposeMaterialsTempData[mi].MItemData.StrengthenData = new ItemStrengthenData();
            }

            if (isMaterialVaild)
            {
                ItemMultData materialInfo = materialsData[mi];

                // Count is set after FillDataFromConfig, so the slot data holds the recipe's
                // required amount for the icon.
                mComposeMaterialsTempData[mi].SlotType = _itemData.SlotType;
                mComposeMaterialsTempData[mi].MItemData.BasicData.LogicID = materialInfo.LogicID;
                mComposeMaterialsTempData[mi].MItemData.BasicData.FillDataFromConfig();
                mComposeMaterialsTempData[mi].MItemData.BasicData.Count = materialInfo.ItemCount;

                HelpUtil.SetItemIcon(ComposeMaterials[mi].transform, mComposeMaterialsTempData[mi]);

                tMateData.Clear();
                ComposeMaterialsName[mi].Text = mComposeMaterialsTempData[mi].MItemData.BasicData.Name;
                int itemNum = GetItemNumById(materialInfo.LogicID);
                // The text shows owned over needed. For example, owning 5 of 3 gives "(5/3)" in
                // color 9H; owning 2 of 3 gives "(2/3)" in color 8H and clears
                // mCurrMaterialsPrepared.
                if (itemNum >= materialInfo.ItemCount)
                {
                    ComposeMaterialsNum[mi].Text = GUIFontColor.NewColor9H + "(" + itemNum.ToString() + "/" + materialInfo.ItemCount + ")";
                }
                else
                {
                    ComposeMaterialsNum[mi].Text = GUIFontColor.NewColor8H + "(" + itemNum.ToString() + "/" + materialInfo.ItemCount + ")";
                    mCurrMaterialsPrepared = false;//判断材料是否够
                }
                ComposeMaterials[mi].Count.Text = string.Empty;
                ComposeMaterials[mi].Plus.Hide(true);
            }
            else
            {
                // A hidden slot gets LogicID 0.
                mComposeMaterialsTempData[mi].MItemData.BasicData.LogicID = 0;
            }
        }

    }

    int GetItemNumById(int _logicID)
    {
        int ret = 0;
        //首先统计背包中的蓝图数量  
        List<ItemSlotData> itemList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.SHIP_BAG);
        // For example, bag stacks of 2 and 1 plus one matching card equipped in the formation give
        // 4.
        int i = 1;
        foreach (ItemSlotData item in itemList)
        {
            if (item.MItemData == null)
            {
                continue;
            }
            // Adds the count of every bag stack that matches.
            if (item.MItemData.BasicData.LogicID == _logicID)
            {
                ret = ret + item.MItemData.BasicData.Count;
            }
        }

        //然后再统计已经锁定的装备卡
        PlayerData playerdata = Singleton<Globals>.Instance.MGameDataManager.MActorData;
        // Also counts matching cards equipped on ships in the current formation, one each.
        GameData.FormationData formationData;
        // Only the formation with currSelectFormationID is searched. If the player has no such
        // formation, only bag stacks are counted.
        if (playerdata.MHoldFormationDataList.TryGetValue(playerdata.currSelectFormationID, out formationData))
        {
            foreach (int shipId in formationData._dictFormationLocationShip.Values)
            {
                WarshipData shipData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipData(shipId);
                if (shipData != null)
                {
                    foreach (ItemSlotData itemdata in shipData.EquipmentDatas.Values)
                    {
                        if (itemdata.MItemData != null && itemdata.MItemData.BasicData.LogicID == _logicID)
                        {
                            ret++;
                        }
                    }
                }
            }
        }

        return ret;
    }

    bool checkMaterialPrepared(ItemSlotData _itemData)
    {
        List<ItemMultData> materialsData = _itemData.MItemData.BasicData.FormulaUseItemDatas;
        // Returns false at the first recipe entry that is short. A recipe with no entries counts
        // as ready.
        for (int i = 0; i < materialsData.Count; i++)
        {
            ItemMultData materialInfo = materialsData[i];
            int itemNum = GetItemNumById(materialInfo.LogicID);
            if (itemNum < materialInfo.ItemCount)
            {//材料不足
                return false;
            }
        }
        return true;
    }

    void showProduceInfomation(ItemSlotData _itemData)
    {
        List<ItemMultData> materialsData = _itemData.MItemData.BasicData.FormulaProduceItemDatas;
        // Each product entry overwrites the same texts, so the last entry is what is shown. An
        // empty list leaves the previous texts in place, and the rating text is not set here.
        for (int i = 0; i < materialsData.Count; i++)
        {
            int logicID = materialsData[i].LogicID;
            ItemConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
            ItemConfig.ItemElement e = null;
            config.GetItemElement(logicID, out e);

            mProduceName.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(e.NameID);
            mProduceProperty.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(e.DescriptionID);

            mProducePinzhi.Text = PackageUnit.GetItemDataQuanlityName(e.RarityLevel);
        }
    }

    // 准备生成目标数据(的表现数据)
    ItemSlotData PrepareFinalProduceItemData(int logicID)
    {
        // Uses the extra last element of the temp array, creating it on first call. The same
        // instance is returned and refilled on every call.
        int find = mComposeMaterialsTempData.Length - 1;

        if (mComposeMaterialsTempData[find] == null)
        {
            mComposeMaterialsTempData[find] = new ItemSlotData();
            mComposeMaterialsTempData[find].MItemData = new ItemData();
            mComposeMaterialsTempData[find].SlotState = ItemSlotState.UNLOCK;
            mComposeMaterialsTempData[find].MItemData.StrengthenData = new ItemStrengthenData();
        }

        mComposeMaterialsTempData[find].MItemData.BasicData.LogicID = logicID;
        mComposeMaterialsTempData[find].MItemData.BasicData.FillDataFromConfig();

        return mComposeMaterialsTempData[find];
    }

    /// <summary>
    /// 窗体注销时的一些处理
    /// </summary>
    override protected void OnDestroy()
    {
        base.OnDestroy();
    }

    /// <summary>
    /// 重置制作界面
    /// </summary>
    public void resetUI()
    {
        // Rebuilds the list and disables Produce, leaving the current selection and material slots
        // as they are.
        updateEqutmentBlueprintList();
        ProduceBtn.SetControlState(UIButton.CONTROL_STATE.DISABLED);
    }

    //获取需要的元宝数
    public int getNeedYuanbao(ItemSlotData item)
    {
        int ret = 0;
        int needActorLevel = item.MItemData.BasicData.UseLevelLimit;

        List<ItemMultData> materialsData = item.MItemData.BasicData.FormulaUseItemDatas;
        for (int i = 0; i < materialsData.Count; i++)
        {
            ItemMultData materialInfo = materialsData[i];
            int needItemNum = materialInfo.ItemCount;
            int currItemNum = GetItemNumById(materialInfo.LogicID);
            //不同材料等级区分
            ItemConfig itemConfig = Globals.Instance.MDataTableManager.GetConfig<ItemConfig>();
            ItemConfig.ItemElement e = null;
            bool get = itemConfig.GetItemElement(materialInfo.LogicID, out e);
            var majorTpye = (ItemMajorType)e.ItemCategory;
            // The shortfall is what is still missing. For example, needing 3 and owning 1 leaves
            // 2; owning 3 or more leaves 0.
            int leftNum = currItemNum >= needItemNum ? 0 : needItemNum - currItemNum;
            // Non-MATERIAL items cost their own UseLevelLimit per missing unit, while MATERIAL
            // items cost the blueprint's UseLevelLimit. For example, 2 missing materials on a
            // level-20 blueprint add 40.
            if (majorTpye != ItemMajorType.MATERIAL)
            {
                ret = ret + leftNum * e.UseLevelLimit;
            }
            else
            {
                ret = ret + leftNum * needActorLevel;
            }


        }
        return ret;
    }

    public void setCurrentSelectPrint(ItemSlotData itemSlotData)
    {
        foreach(UICheckButton ui in bluePrintUIList)
        {
            // Matches by reference to the ItemSlotData object, and each matching entry is selected
            // as if it had been clicked.
            if((ItemSlotData)ui.Data == itemSlotData)
            {
                OnBluePrintClick(ui);
            }
        }
    }

}
