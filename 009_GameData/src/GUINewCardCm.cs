/*
 * Confirmation window shown before using an item that consumes up to four material slots. The
 * caller passes the item, the material slots and a prepared flag to UpdateData. UpdateData writes
 * each slot's icon and a composed name line, which holds the owned-versus-required count plus
 * strengthen or copy hints that depend on bag type. It also switches the ship picture and buy
 * buttons on or off for ship card bags. A confirm tap sends the use request only when the flag is
 * set, then opens GUIRadarScan and closes; otherwise it shows a timed tip.
 */
using System;
using UnityEngine;

public class GUINewCardCm : GUIWindowForm
{
    public PackageItemIcon[] MaterialItemIcon;        //材料栏ICON
    public SpriteText[] MaterialItemName;            //材料栏名字
    public UIButton ConfirmBtn;          //确认按钮
    public UIButton CancelBtn;            //取消按钮
    public SpriteText EquPromptText;   //打造提示

    public UIButton[] BuyShipMaterialBtn;

    public SpriteText ActorIngot;
    public SpriteText ActorGold;

    public PackedSprite ShipIcon;
    /// <summary>
    /// Ship picture position saved at initialization, used to bring the picture back after
    /// UpdateData has moved it away.
    /// </summary>
    Vector3 ShipIconPos;

    private ItemSlotData mUseItem;
    private ItemSlotData[] mMaterialsItem;
    /// <summary>
    /// Set by the caller through UpdateData; this window does not check material counts itself
    /// before confirming.
    /// </summary>
    private bool mMaterialsPrepared = false;

    public GUINewCardCm()
    {
    }

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
            return;
        _mIsLoaded = true;

        GUILevel = 19;

        ConfirmBtn.SetInputDelegate(ButtonTapEvent);
        CancelBtn.SetInputDelegate(ButtonTapEvent);

        // Captured once, before any UpdateData call can move the icon.
        ShipIconPos = ShipIcon.transform.localPosition;
        RefreshIngotGold();
    }

    /// <summary>
    /// Handles only TAP; other input events on either button do nothing.
    /// </summary>
    private void ButtonTapEvent(ref POINTER_INFO ptr)
    {
        if (ptr.evt == POINTER_INFO.INPUT_EVENT.TAP)
        {
            if (ptr.targetObj == ConfirmBtn)
            {
                if (mMaterialsPrepared)
                {
                    NetSender.Instance.RequestUseItem(-1, mUseItem, 0);

                    Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIRadarScan>((gui) =>
                    {
                        gui.SetVisible(true);
                    });

                    Close();
                }
                else
                {
                    Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(21600054, 3f);
                }
            }
            else if (ptr.targetObj == CancelBtn)
            {
                Close();
            }
        }
    }

    /// <summary>
    /// itemData must have at least maxIndex entries, and at least four for ship card bags, because
    /// slot 3 supplies the warship ID.
    /// </summary>
    public void UpdateData(ItemSlotData useItem, ItemSlotData[] itemData, bool prepared)
    {
        mMaterialsPrepared = prepared;

        mUseItem = useItem;
        mMaterialsItem = itemData;
        // Slot 3 is re-enabled first because an earlier ship card call may have switched it off.
        MaterialItemIcon[3].gameObject.SetActiveRecursively(true);
        //init material
        int maxIndex = mUseItem.SlotType == ItemSlotType.SHIP_CARD_BAG ? 3 : 4;
        // Ship card bags fill three material slots; other bags fill four.
        for (int index = 0; index < maxIndex; ++index)
        {
            // A LogicID of 0 or -1 marks an empty slot, whose icon is hidden and name cleared.
            if (itemData[index].MItemData.BasicData.LogicID != 0 && itemData[index].MItemData.BasicData.LogicID != -1)
            {
                MaterialItemIcon[index].Hide(false);
                MaterialItemIcon[index].SetItemIcon(itemData[index], false);
                string itemName = itemData[index].MItemData.BasicData.Name;

                if ((itemName = itemData[index].MItemData.BasicData.Name) == null)
                {
                    itemName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(itemData[index].MItemData.BasicData.NameID);
                }

                if (itemData[0].SlotType == ItemSlotType.EQU_CARD_BAG)
                {
                    // For equipment bags, the first slot and the slot at itemData's last index
                    // also show their strengthen name in brackets when a non-zero StrengthenID is
                    // set.
                    if (index == 0 || index == itemData.Length - 1)
                    {
                        if (itemData[index].MItemData.StrengthenData != null && itemData[index].MItemData.StrengthenData.StrengthenID != 0)
                        {
                            itemName = itemName + GUIFontColor.NewColor6H + "(" + Singleton<Globals>.Instance.MDataTableManager.GetWordText(itemData[index].MItemData.StrengthenData.StrengthenID) + ")";
                        }
                    }
                }
                // Slots 0 to 2 show the required count, colored one way when the owned count
                // reaches it and another way when it falls short. For example, owning 2 of a
                // required 3 takes the second color.
                if (index <= 2)
                {
                    int itemCnt = ItemDataManager.Instance.GetItemNumById(itemData[index].MItemData.BasicData.LogicID, null, true, true);
                    if (itemCnt >= itemData[index].MItemData.BasicData.Count)
                    {
                        itemName = itemName + GUIFontColor.NewColor9H + "X " + itemData[index].MItemData.BasicData.Count + "[#]";
                    }
                    else
                    {
                        itemName = itemName + GUIFontColor.NewColor8H + "X " + itemData[index].MItemData.BasicData.Count + "[#]";
                    }



                    if (itemData[0].SlotType == ItemSlotType.EQU_CARD_BAG || itemData[0].SlotType == ItemSlotType.PILL_CARD_BAG)
                    {
                        int lvl;
                        // For equipment and pill bags, appends the name of the copy the material
                        // comes from, when one is found.
                        CopyElement copyElement = GUINewCard.GetCopyElementByMaterialLogicID(itemData[index].MItemData.BasicData.LogicID,out lvl);
                        if (copyElement != null)
                            itemName = itemName + "      " + string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21600072), Singleton<Globals>.Instance.MDataTableManager.GetWordText(copyElement._copyNameID));
                    }
                }

                if (index == 1 || index == 2)
                {
                    if (itemData[0].SlotType == ItemSlotType.SHIP_CARD_BAG)
                    {
                        itemName = itemName + "     " + Singleton<Globals>.Instance.MDataTableManager.GetWordText(21600073);
                    }
                }

                // The quality color from the item data is prefixed to the whole composed line.
                MaterialItemName[index].Text = PackageUnit.GetItemDataNameColor(itemData[index].MItemData) + itemName;
            }
            else
            {
                MaterialItemIcon[index].Hide(true);
                MaterialItemName[index].Text = string.Empty;
            }
        }


        // Ship card bags hide slot 3, restore the ship picture and show slot 0's name in slot 3's
        // label. The picture comes from the warship config entry for slot 3's LogicID.
        if (mUseItem.SlotType == ItemSlotType.SHIP_CARD_BAG)
        {
            MaterialItemIcon[3].gameObject.SetActiveRecursively(false);
            ShipIcon.transform.localPosition = ShipIconPos;
            MaterialItemName[3].Text = MaterialItemName[0].Text;

            //获取战船图片
            WarshipConfig shipConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<WarshipConfig>();
            WarshipConfig.WarshipObject shipObj = shipConfig.GetWarshipObjectByID(itemData[3].MItemData.BasicData.LogicID);
            if (shipObj == null)
            {
                Debug.LogWarning("Produce_info error! Can't fill warship config by id:" + itemData[3].MItemData.BasicData.LogicID);
                // Returning here skips the prompt and buy-button setup below for this call.
                return;
            }
            ShipIcon.PlayAnim(shipObj.WarshipIcon);
        }
        else
        {
            // Other bags keep the ship picture active but move it to y 3000 rather than hiding it.
            ShipIcon.transform.localPosition = new Vector3(0, 3000, 0);
        }

        if (itemData[0].SlotType != ItemSlotType.EQU_CARD_BAG)
        {
            EquPromptText.Hide(true);
        }

        if (itemData[0].SlotType == ItemSlotType.SHIP_CARD_BAG)
        {
            foreach (UIButton btn in BuyShipMaterialBtn)
            {
                btn.Hide(false);
                btn.SetValueChangedDelegate(BuyShipBlueprintMaterialBtnEvent);
            }
        }
        else
        {
            foreach (UIButton btn in BuyShipMaterialBtn)
            {
                btn.Hide(true);
            }
        }
    }

    /// <summary>
    /// Reads the actor's current wealth on each call: the ingot count as a raw number and money
    /// through the shared formatter.
    /// </summary>
    public void RefreshIngotGold()
    {
        ActorIngot.Text = Singleton<Globals>.Instance.MGameDataManager.MActorData.WealthData.GoldIngot.ToString();

        ActorGold.Text = HelpUtil.GetMoneyFormattedText(Singleton<Globals>.Instance.MGameDataManager.MActorData.WealthData.Money);
    }

    /// <summary>
    /// Button i opens the store for material slot i + 1, so button 0 maps to slot 1. A click from
    /// any control not in the array does nothing.
    /// </summary>
    private void BuyShipBlueprintMaterialBtnEvent(IUIObject btn)
    {
        for (int i = 0; i < BuyShipMaterialBtn.Length; ++i)
        {
            if (BuyShipMaterialBtn[i] == btn)
            {
                GUINewCard.OpenVIPStoreByItemLogicID(mMaterialsItem[i + 1].MItemData.BasicData.LogicID);
                
                break;
            }
        }
    }
}
