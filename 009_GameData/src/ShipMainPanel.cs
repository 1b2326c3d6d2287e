/*
 * Drives the ship page of a role panel: it lists the player's ships that are in battle formation
 * as avatar buttons, and for the selected ship fills a portrait, the level, experience and score
 * texts, four equipment slots keyed by location ID, and the stat rows. Selecting an avatar sets
 * CurrShipData, which is also pushed to the parent GUIShipInfo, and then redraws through
 * UpdateShipGUI. An avatar can be selected by a click, by a scroll snap, or during UpdateGUI by
 * matching the selection in the formation or list windows. Selecting an equipment slot records the
 * slot and its junior type on the parent and shows either the change-equip panel or the default
 * right panel. The compare methods take a candidate item or general and show, per stat row, the
 * difference from what the ship has now, with a green up or red down marker; equipItemIcons is
 * rebuilt on each UpdateShipGUI, so equipment icon lookups depend on a ship having been drawn
 * first.
 */
using UnityEngine;
using System.Collections.Generic;

public class ShipMainPanel : RoleBasePanel
{
    /// <summary>
    /// Stat kinds shown in the rows. HitRate, DodgeRate and CritRate are the three that
    /// UpdatePropCompData formats as percentages, and the names SeaAttack through Defense also make
    /// up the child object names looked up in Awake.
    /// </summary>
    public enum ShipPropType
    {
        SeaAttack       = 0,
        SubmarineAttack = 1,
        SkillAttack     = 2,

        Life            = 3,
        Defense         = 4,
        Range           = 5,

        HitRate         = 6,    //命中率
        DodgeRate       = 7,    //闪避率
        CritRate        = 8,    //暴击率

        Tonnage         = 9,    //吨位
        FillSpeed       = 10,   //装弹速度
        Power           = 11,   //战力
    }

    public class ShipAvatarSlot
    {
        public UICheckButton eventBtn;
        public PackedSprite avatarIcon;
        public PackedSprite labelIcon;

        /// <summary>
        /// Binds to an avatar object: the check button must sit on tf itself, and the two sprites
        /// on children named WarShipIcon and Label_Ship.
        /// </summary>
        public ShipAvatarSlot(Transform tf)
        {
            eventBtn   = tf.GetComponent<UICheckButton>();
            avatarIcon = (tf.FindChild("WarShipIcon")).GetComponent<PackedSprite>();
            labelIcon  = (tf.FindChild("Label_Ship")).GetComponent<PackedSprite>();
        }

        /// <summary>
        /// Stores the ship on the button so click handlers can read it back from Data, and plays
        /// the ship's icon. The at-war label is shown only for ships in battle formation and hidden
        /// otherwise.
        /// </summary>
        public virtual void UpdateAvatarData(WarshipData data)
        {
            eventBtn.Data = data;

            avatarIcon.PlayAnim(data.BasicData.Icon);
            if (HelpUtil.IsInBattleFormation(data))
            {
                labelIcon.Hide(false);
                labelIcon.PlayAnim("LabelAtWar");
            }
            else
            {
                labelIcon.Hide(true);
            }
        }
    }

    /// <summary>
    /// One stat row whose value is drawn by an AttributeIcon found on a child named AttributeIcon.
    /// </summary>
    public class ShipPropSlot
    {
        private PackedSprite propIcon;
        private SpriteText valText;

        private AttributeIcon attrComponent;

        public ShipPropSlot(Transform tf)
        {
            attrComponent = (tf.FindChild("AttributeIcon")).GetComponent<AttributeIcon>();
        }

        /// <summary>
        /// Parses with int.Parse, so val must be a plain integer such as "120"; text like "12.5" or
        /// an empty string throws FormatException, and null throws ArgumentNullException. The type
        /// argument is not read in this base class.
        /// </summary>
        public virtual void UpdatePropData(ShipPropType type, string val)
        {
            attrComponent.SetAttribute(int.Parse(val));
        }

        public virtual void UpdatePropData(ShipPropType type, int val)
        {
            attrComponent.SetAttribute(val);
        }
    }

    /// <summary>
    /// Stat row that can also show a signed change next to its value, using a ChangeValueText text
    /// and a ChangeIcon sprite under the same transform.
    /// </summary>
    public class ShipPropCompSlot : ShipPropSlot
    {
        private SpriteText changeValText;
        private PackedSprite changeIcon;

        public ShipPropCompSlot(Transform tf)
            : base(tf)
        {
            changeValText = (tf.FindChild("ChangeValueText")).GetComponent<SpriteText>();
            changeIcon    = (tf.FindChild("ChangeIcon")).GetComponent<PackedSprite>();
        }

        /// <summary>
        /// Plain value updates hide the change text and icon first, so a row that was showing a
        /// comparison goes back to the bare value.
        /// </summary>
        public override void UpdatePropData(ShipPropType type, string val)
        {
            changeValText.Hide(true);
            changeIcon.Hide(true);
            
            base.UpdatePropData(type, val);
        }

        public override void UpdatePropData(ShipPropType type, int val)
        {
            changeValText.Hide(true);
            changeIcon.Hide(true);

            base.UpdatePropData(type, val);
        }

        /// <summary>
        /// 传入 变化值
        /// </summary>
        /// <param name="type"></param>
        /// <param name="val"></param>
        /// <param name="tChangeVal"></param>
        public void UpdatePropCompData(ShipPropType type, string val, int tChangeVal)
        {
            // Drawing the base value first also hides the change markers; the branches below show
            // them again only when there is a change.
            UpdatePropData(type, val);

            // Zero means no difference, so nothing is shown beside the value.
            if(tChangeVal == 0)
            {
                changeValText.Hide(true);
                changeIcon.Hide(true);
            }
            else
            {
                changeValText.Hide(false);
                changeIcon.Hide(false);
                
                if(tChangeVal > 0)
                {
                    if (type == ShipPropType.HitRate ||
                        type == ShipPropType.DodgeRate ||
                        type == ShipPropType.CritRate)
                    {
                        // For the three rate stats the change is divided by 100 and printed with
                        // no decimals plus a percent sign, so 1500 shows as 15%; every other stat
                        // prints the raw integer.
                        float changeVal = tChangeVal / 100.0f;
                        changeValText.Text = changeVal.ToString("F0") + "%";
                    }
                    else
                        changeValText.Text = tChangeVal.ToString();

                    // Increases are green and use the first icon of PropUpDownIcons.
                    changeValText.SeaColor = SeaClientColorType.ColorGreen;
                    changeIcon.PlayAnim(PropUpDownIcons[0]);
                }
                else if(tChangeVal < 0)
                {
                    if (type == ShipPropType.HitRate ||
                       type == ShipPropType.DodgeRate ||
                       type == ShipPropType.CritRate)
                    {
                        // Decreases print the absolute value, so -300 on Defense shows as 300, and
                        // the red colour and second icon carry the sign.
                        float changeVal = Mathf.Abs(tChangeVal) / 100.0f;
                        changeValText.Text = changeVal.ToString("F0") + "%";
                    }
                    else
                        changeValText.Text = Mathf.Abs(tChangeVal).ToString();

                    changeValText.SeaColor = SeaClientColorType.ColorRed;
                    changeIcon.PlayAnim(PropUpDownIcons[1]);
                }
            }
        }

        /// <summary>
        /// Converts the base value to text and reuses the string path, which parses it back in the
        /// base slot.
        /// </summary>
        public void UpdatePropCompData(ShipPropType type, int val, int tChangeVal)
        {
            UpdatePropCompData(type, val.ToString(), tChangeVal);
        }
    }

    /// <summary>
    /// Comparison rows created in Awake for the five stats from SeaAttack to Defense;
    /// UpdateCompareGLProp indexes these five keys directly.
    /// </summary>
    private Dictionary<ShipPropType, ShipPropCompSlot>   shipPropSlots  = new Dictionary<ShipPropType, ShipPropCompSlot>();
    /// <summary>
    /// Avatar slots keyed by WarShipID, filled by CreateThumbAvatar and only for ships in battle
    /// formation.
    /// </summary>
    private Dictionary<int, KnightAvatarSlot> shipAvatarSlots = new Dictionary<int, KnightAvatarSlot>();
    /// <summary>
    /// Equipment slot widgets keyed by location ID (11, 31, 41, 51), as set in Awake.
    /// </summary>
    private Dictionary<int, PackageItemIconSlot> equipSlots = new Dictionary<int, PackageItemIconSlot>();
    /// <summary>
    /// Sprite names for empty unlocked slots, by location ID, used by SetEquipItemIcon for
    /// locations other than 11 and 21.
    /// </summary>
    private Dictionary<int, string> nullEquipNames = new Dictionary<int, string>();
    /// <summary>
    /// Icon data for the equipment of the ship drawn last, by location ID; cleared and refilled on
    /// each UpdateShipGUI.
    /// </summary>
    private Dictionary<int, PackageUnit.IconData> equipItemIcons = new Dictionary<int, PackageUnit.IconData>();
    /// <summary>
    /// Shared result list of GetEquipIcons. It is cleared on every call, so a returned list stays
    /// valid only until the next call.
    /// </summary>
    private List<PackageUnit.IconData> tmpEquipItemIcons = new List<PackageUnit.IconData>();

    /// <summary>
    /// Template cloned for each avatar; Awake throws if it is not assigned.
    /// </summary>
    public  GameObject ThumbAvatarTP;
    public  UIScrollList AvatarScrollList;

    public PackageItemIconSlot EquipCannon0;
    public PackageItemIconSlot EquipShipboard0;
    public PackageItemIconSlot EquipHull;
    public PackageItemIconSlot EquipBingz;

    public KnightPortaitSlot PortaitSlot;
    public SpriteText LevelText;
    public SpriteText ExpText;
    public SpriteText ScoreText;    //战力

    public KnightCompPropSlot ShipSeaAttack;
    public KnightCompPropSlot ShipLife;
    public KnightCompPropSlot ShipDefense;
    public KnightCompPropSlot ShipRange;

    public SpriteText DiamonText;
    public SpriteText MoneyText;

    /// <summary>
    /// Sprite names for the change marker: index 0 for an increase, index 1 for a decrease.
    /// </summary>
    [HideInInspector]
    public readonly static string[] PropUpDownIcons = 
    { 
        "Off_tian_on",
        "Off_tian_under",  
    };


    /// <summary>
    /// Neighbours of a ship in the warship list, set by UpdatePrevNextData; null at either end of
    /// the list or when the ship is not found.
    /// </summary>
    [HideInInspector]
    public WarshipData PrevShipData;

    [HideInInspector]
    public WarshipData NextShipData;

    /// <summary>
    /// Backing field for CurrShipData. Setting the property rather than this field also keeps the
    /// parent GUIShipInfo in step.
    /// </summary>
    private WarshipData shipData;
    /// <summary>
    /// Avatar slot currently checked, or null. ClearSelAvatar unchecks it before a new one is
    /// chosen, so at most one is checked.
    /// </summary>
    private KnightAvatarSlot selectAvatarSlot;

    [HideInInspector]
    public WarshipData CurrShipData
    {
        get { return shipData; }
        set
        {
            shipData = value;

            // The parent is optional here; without a GUIShipInfo parent, only the local field
            // changes.
            if (null != this.GetGUIParentInst<GUIShipInfo>())
            {
                this.GetGUIParentInst<GUIShipInfo>().CurrShipData = shipData;
            }
        }
    }

    protected override void Awake()
    {
        base.Awake();

        // Fails early at load instead of when the avatar list is first built.
        if(null == ThumbAvatarTP)
        {
            throw new MissingReferenceException("No assign a ThumbAvatarTP");
        }

        // These location IDs match the ones used in GetEquipJuniorType and GetEquipIcons;
        // UpdateEquipIcon skips any location not in this map.
        equipSlots.Add(11, EquipCannon0);
        equipSlots.Add(31, EquipHull);
        equipSlots.Add(41, EquipShipboard0);
        equipSlots.Add(51, EquipBingz);

        foreach(PackageItemIconSlot slotItem in equipSlots.Values)
        {
            // All four slots share one handler, which reads the slot's ItemSlotData from the
            // button's Data.
            slotItem.ItemBGBtn.SetValueChangedDelegate(OnClickEquipIcon);
        }

        // Builds rows from children named after the enum, so SeaAttack looks up ShipSeaAttack.
        // Each child must exist and hold the parts that ShipPropCompSlot binds to.
        foreach (ShipPropType type in new[] { ShipPropType.SeaAttack, ShipPropType.SubmarineAttack, ShipPropType.SkillAttack, ShipPropType.Life, ShipPropType.Defense })
            shipPropSlots[type] = new ShipPropCompSlot(transform.FindChild("Ship" + type));

        // Locations 21 and 42 have placeholders, although no slot widget is mapped to them here.
        nullEquipNames[11] = "Ite_Huopao";
        nullEquipNames[21] = "Ite_Huopao";
        nullEquipNames[31] = "Ite_Jiaban";
        nullEquipNames[41] = "Ite_Xiance";
        nullEquipNames[42] = "Ite_Xiance";
        nullEquipNames[51] = "Ite_Fuzhu";

        // When the scroll list snaps to an item, the item's first child is taken as the avatar
        // button and selected, the same as a click.
        AvatarScrollList.AddItemSnappedDelegate((obj) =>
        {
            Transform btnTf = (obj as IUIListObject).transform.GetChild(0);
            UIButton btn = btnTf.GetComponent<UIButton>();
            SelectTheAvatar(btn);
        });
    }

    /// <summary>
    /// Drops the references held in the maps on destroy; only Awake and the create methods fill
    /// them again.
    /// </summary>
    void OnDestroy()
    {
        equipSlots.Clear();
        nullEquipNames.Clear();
        equipItemIcons.Clear();
        shipPropSlots.Clear();
        shipAvatarSlots.Clear();
    }

    private void ResetAllSelectState()
    {
        ClearSelAvatar();
        ResetSelectEquip();
    }

    public override void UpdateGUI()
    {
        // The avatar list is built on the first update only. Later updates refresh the existing
        // avatar slots and redraw the current ship, which does nothing while no ship is selected.
        if(IsNeedCreate)
        {
            IsNeedCreate = false;
            CreateThumbAvatarList();
        }
        else
        {
            UpdateThumbAvatarList();
            UpdateShipGUI(CurrShipData);
        }

        UpdateActorWealth();

        // A ship selected in a formation window cell becomes selected here. A selection in the
        // info list window is applied afterwards, so when both exist the list window wins.
        GUIFormation formation = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIFormation>();
        if (null != formation && null != formation.SelectFmtCell && formation.SelectFmtCell.warshipData != null)
        {
            SelectTheAvatar(formation.SelectFmtCell.warshipData);
        }

        GUIXiakeInfoList infoList = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIXiakeInfoList>();
        if(null != infoList && null != infoList.SelectXiakeInfo)
        {
            SelectTheAvatar(infoList.SelectXiakeInfo.shipData);
        }
    }

    /// <summary>
    /// Leaving the panel unchecks both the avatar and the equipment selection.
    /// </summary>
    public override void HideGUI()
    {
        ResetAllSelectState();
    }

    /// <summary>
    /// A click on empty space drops the equipment selection and redraws the stat rows with the
    /// current ship's plain values.
    /// </summary>
    public override void OnClickNonFunctionalArea(IUIObject obj)
    {
        ResetSelectEquip();

        if(CurrShipData != null)
        {
            UpdateShipPropGUI(CurrShipData);
        }
    }

    /// <summary>
    /// Uses the junior type of the item in data, through GetEquipIcons, so it returns that method's
    /// shared list.
    /// </summary>
    public List<PackageUnit.IconData> FindEquipSlots(ItemSlotData data)
    {
        return GetEquipIcons(data.MItemData.BasicData.ShipEquipJuniorType);
    }

    /// <summary>
    /// Maps a slot's location ID to the junior type used for equipment matching. Any location other
    /// than 31, 41 or 51, including 11 and unknown IDs, yields WEAPON_CANNON.
    /// </summary>
    public static int GetEquipJuniorType(ItemSlotData data)
    {
        if(data.LocationID == 11)
            return (int)ShipEquipJuniorType.WEAPON_CANNON;
        else if(data.LocationID == 31)
            return (int)ShipEquipJuniorType.HULL;
        else if (data.LocationID == 41)
            return (int)ShipEquipJuniorType.SHIP_BOARD;
        else if (data.LocationID == 51)
            return (int)ShipEquipJuniorType.ASSISTANT;    

        return (int)ShipEquipJuniorType.WEAPON_CANNON;
    }

    /// <summary>
    /// 选中某个舰船头像
    /// </summary>
    /// <param name="shipData"></param>
    private void SelectTheAvatar(WarshipData shipData)
    {
        // Linear search by WarShipID. A ship without an avatar slot, such as one not in formation,
        // is ignored and the selection stays as it is.
        foreach (KeyValuePair<int, KnightAvatarSlot> pair in shipAvatarSlots)
        {
            if (pair.Value.warshipData.WarShipID == shipData.WarShipID)
            {
                // Delegates to the button overload, so a pick made in code behaves like a click.
                SelectTheAvatar(pair.Value.eventBtn);
                break;
            }
        }
    }

    private void ClearSelAvatar()
    {
        if(null != selectAvatarSlot)
        {
            selectAvatarSlot.SetChecked(false);
        }
        selectAvatarSlot = null;
    }

    public void ResetItemSlotsState()
    { 
        
    }

    /// <summary>
    /// Same pattern as ClearSelAvatar, for the selected equipment button.
    /// </summary>
    private void ResetSelectEquip()
    {
        if(null != selectEquipBtn)
        {
            selectEquipBtn.Checked = false;
        }
        selectEquipBtn = null;
    }

    /// <summary>
    /// Returns the parent to its default layout: the property and change-equip panels hidden and
    /// the default right panel shown.
    /// </summary>
    private void ResetToDefaultGUI()
    {
        GetGUIParentInst<GUIShipInfo>().SetChildPanelVisible(GUIShipInfo.ChildPanelType.Property, false);
        GetGUIParentInst<GUIShipInfo>().SetChildPanelVisible(GUIShipInfo.ChildPanelType.ChangeEquip, false);
        GetGUIParentInst<GUIShipInfo>().SetChildPanelVisible(GUIShipInfo.ChildPanelType.DefaultRight, true);
    }

    /// <summary>
    /// Highlights or unhighlights the slot that accepts juniorType and skips it if it is locked.
    /// When highlighting, the slot is also selected, and if the bag has a selected item, that
    /// item's tips and operation buttons are shown. GetEquipIcons yields at most one slot, so idx 0
    /// is the only index reached.
    /// </summary>
    public void HightlightTargetSlots(int juniorType, bool hightlight)
    {
        ResetItemSlotsState();

        List<PackageUnit.IconData> targetSlot = GetEquipIcons((ShipEquipJuniorType)juniorType);
        for (int idx = 0; idx < targetSlot.Count; ++idx)
        {
            //------------ 解锁
            if (targetSlot[idx].itemData.IsUnLock())
            {
                targetSlot[idx].itemIcon.SetItemHighLight(hightlight);

                //----选中第一个
                if (hightlight == true && idx == 0)
                {
                    SelectEquipBtn(targetSlot[idx].checkButton);

                    PackageUnit.IconData tmpData = GetGUIParentInst<GUIShipInfo>().RoleBagPanel.OwnPackageUnit.GetSelectedIcon();
                    if (tmpData != null)
                    {
                        GetGUIParentInst<GUIShipInfo>().RoleBagPanel.OwnPackageUnit.SetItemDescTips(tmpData.itemData, true);
                        GetGUIParentInst<GUIShipInfo>().RoleBagPanel.HidePackageUnitOpBtn(false);
                    }
                }
            }
        }
    }
   
    /// <summary>
    /// Returns true as soon as any equipment slot of the ship holds an item; returns false for a
    /// ship with no slots or only empty ones.
    /// </summary>
    private bool IsHasEquipment(WarshipData data)
    {
        foreach(ItemSlotData slotData in data.EquipmentDatas.Values)
        {
            if(slotData.MItemData != null)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Maps a junior type to the icon of the slot that accepts it: cannon-like types to location
    /// 11, hull types to 31, ship board types to 41, and assistant to 51; any other type gives an
    /// empty list. The indexer throws KeyNotFoundException if the current ship's equipment had no
    /// entry for that location, because equipItemIcons holds only what UpdateShipGUI found.
    /// </summary>
    private List<PackageUnit.IconData> GetEquipIcons(ShipEquipJuniorType type)
    {
        tmpEquipItemIcons.Clear();

        switch(type)
        {
            case ShipEquipJuniorType.WEAPON_CANNON:
            case ShipEquipJuniorType.WEAPON_AIRPLANE:
            case ShipEquipJuniorType.WEAPON_FISH:
            case ShipEquipJuniorType.BIG_WEAPON_CANNON:
            tmpEquipItemIcons.Add(equipItemIcons[11]);
            break;
            case ShipEquipJuniorType.HULL:
            case ShipEquipJuniorType.THICK_HULL:
            tmpEquipItemIcons.Add(equipItemIcons[31]);
            break;
            case ShipEquipJuniorType.SHIP_BOARD:
            case ShipEquipJuniorType.THICK_SHIP_BOARD:
            tmpEquipItemIcons.Add(equipItemIcons[41]);
            break;
            case ShipEquipJuniorType.ASSISTANT:
            tmpEquipItemIcons.Add(equipItemIcons[51]);
            break;
        }
        return tmpEquipItemIcons;
    }

    /// <summary>
    /// Rebuilds the avatar scroll list from the player's warships, adding one item per ship in
    /// battle formation and wrapping each avatar in a new container named by a running index. The
    /// index counts only added ships, so the names stay consecutive. The list is then scrolled to
    /// its first item.
    /// </summary>
    private void CreateThumbAvatarList()
    {
        shipAvatarSlots.Clear();
        AvatarScrollList.ClearList(true);

        int tIdx = 0;
        Dictionary<int, WarshipData> shipDatas = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipDataList();
        foreach (WarshipData data in shipDatas.Values)
        {
            if (HelpUtil.IsInBattleFormation(data) == false)
                continue;

            GameObject containerGo = new GameObject("Container" + tIdx.ToString());
            UIListItemContainer listContainer = containerGo.AddComponent<UIListItemContainer>();

            GameObject item = CreateThumbAvatar(data);
            item.name = tIdx.ToString();
            listContainer.MakeChild(item);

            tIdx += 1;

            AvatarScrollList.AddItem(listContainer);
            
        }

        AvatarScrollList.ScrollToItem(0, 0f);
    }

    /// <summary>
    /// Refreshes existing avatars in place. Each ship in formation must already have a slot from
    /// CreateThumbAvatarList, because the dictionary indexer throws KeyNotFoundException otherwise.
    /// </summary>
    private void UpdateThumbAvatarList()
    {
        Dictionary<int, WarshipData> shipDatas = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipDataList();
        foreach (WarshipData data in shipDatas.Values)
        {
            if (HelpUtil.IsInBattleFormation(data) == false)
                continue;

            shipAvatarSlots[data.WarShipID].UpdateSlot(data);
        }
    }

    /// <summary>
    /// Redraws everything for one ship; null leaves the panel as it is.
    /// </summary>
    public void UpdateShipGUI(WarshipData data)
    {
        if(data == null)
        {
            return;
        }

        PortaitSlot.UpdateSlot(data);

        // Cleared first so that icon data from a previously shown ship cannot be found by
        // GetEquipIcons or GetIconData.
        equipItemIcons.Clear();
        foreach (ItemSlotData slotData in data.EquipmentDatas.Values)
        {
            UpdateEquipIcon(slotData);
        }

        // Each label comes from the word table with the value appended, for example the level
        // label followed by 12.
        string levelName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(11030017);
        LevelText.Text = levelName + data.PropertyData.Level;

        string expName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(11030016);
        ExpText.Text = expName + data.PropertyData.CurrExp + "/" + data.PropertyData.NextLevelExp;

        //战力大小
        string powerName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(11030018);
        ScoreText.Text = powerName + data.PropertyData.Score;

        UpdateShipPropGUI(data);
    }
  
    /// <summary>
    /// Opens the change-equip panel only once an equipment side has been selected on the parent.
    /// </summary>
    private void OpenChangeEquipPanel()
    {        
        if (this.GetGUIParentInst<GUIShipInfo>().EquipSideSelected == null)
        {
            return;
        }
        this.GetGUIParentInst<GUIShipInfo>().SetChildPanelVisible(GUIShipInfo.ChildPanelType.ChangeEquip, true);
    }
      
    private void UpdateSkillInfo(WarshipData data)
    {

    }
    
    private void UpdateSkillInfo(int traitID)
    {

    }

    public void UpdateActorWealth()
    {
    }

    /// <summary>
    /// Sets the four inspector rows to the ship's plain values. The fourth row, ShipRange, shows
    /// fill speed, and the life row uses MaxLife.
    /// </summary>
    public void UpdateShipPropGUI(WarshipData data)
    {
        ShipSeaAttack.UpdatePropData(ShipPropType.SeaAttack, data.PropertyData.SeaAttack.ToString());
        ShipLife.UpdatePropData(ShipPropType.Life, data.PropertyData.MaxLife.ToString());
        ShipDefense.UpdatePropData(ShipPropType.Defense, data.PropertyData.Defense.ToString());
        ShipRange.UpdatePropData(ShipPropType.FillSpeed, data.PropertyData.FillSpeed.ToString());
    }

    /// <summary>
    /// Shows what equipping newData in place of oldData would change on the four inspector rows. It
    /// returns without any change when the new slot has no item or no item properties.
    /// </summary>
    private void UpdateCompareItemProp(WarshipData shipData, ItemSlotData oldData, ItemSlotData newData)
    {
        if (newData.MItemData == null || newData.MItemData.PropertyData == null)
        {
            return;
        }

        int changeVal = 0;

        // With an empty old slot, the new item's whole bonus is the change; otherwise the change
        // is new minus old, so an attack of 120 against 100 shows +20 in green.
        if (oldData.MItemData == null || oldData.MItemData.PropertyData == null)
        {
            changeVal = newData.MItemData.PropertyData.ShipSeaAttack;
            ShipSeaAttack.UpdatePropCompData(ShipPropType.SeaAttack, shipData.PropertyData.SeaAttack, changeVal);

            changeVal = newData.MItemData.PropertyData.ShipLife;
            ShipLife.UpdatePropCompData(ShipPropType.Life, shipData.PropertyData.Life, changeVal);

            changeVal = newData.MItemData.PropertyData.ShipDefense;
            ShipDefense.UpdatePropCompData(ShipPropType.Defense, shipData.PropertyData.Defense, changeVal);

            changeVal = newData.MItemData.PropertyData.ShipFillSpeed;
            ShipRange.UpdatePropCompData(ShipPropType.FillSpeed, shipData.PropertyData.FillSpeed, changeVal);
        }
        else
        {
            changeVal = newData.MItemData.PropertyData.ShipSeaAttack - oldData.MItemData.PropertyData.ShipSeaAttack;
            ShipSeaAttack.UpdatePropCompData(ShipPropType.SeaAttack, shipData.PropertyData.SeaAttack, changeVal);

            changeVal = newData.MItemData.PropertyData.ShipLife - oldData.MItemData.PropertyData.ShipLife;
            ShipLife.UpdatePropCompData(ShipPropType.Life, shipData.PropertyData.Life, changeVal);

            changeVal = newData.MItemData.PropertyData.ShipDefense - oldData.MItemData.PropertyData.ShipDefense;
            ShipDefense.UpdatePropCompData(ShipPropType.Defense, shipData.PropertyData.Defense, changeVal);

            changeVal = newData.MItemData.PropertyData.ShipRange - oldData.MItemData.PropertyData.ShipRange;
            ShipRange.UpdatePropCompData(ShipPropType.Range, shipData.PropertyData.Range, changeVal);
        }
    }

    /// <summary>
    /// Compares newData with the general currently assigned to the ship. The same instance, checked
    /// by reference, only redraws plain values. CurrShipData must be set, since its general ID is
    /// read.
    /// </summary>
    public void UpdateCompareGL(GeneralData newData)
    {
        PlayerData playerData = Singleton<Globals>.Instance.MGameDataManager.MActorData;
        GeneralData oldData = playerData.GetGeneralData(CurrShipData.WarshipGeneralID);

        if (oldData != newData)
        {
            UpdateCompareGLProp(CurrShipData, oldData, newData);
        }
        else
        {
            UpdateShipPropGUI(CurrShipData);
        }
    }

    /// <summary>
    /// Same scheme as the item comparison, but over the five rows in shipPropSlots, each showing
    /// the ship's current value with the general's difference. With no old general, the new
    /// general's full stats are the change.
    /// </summary>
    private void UpdateCompareGLProp(WarshipData shipData, GeneralData oldData, GeneralData newData)
    {
        if (newData == null || newData.PropertyData == null)
        {
            return;
        }

        int changeVal = 0;

        if (oldData == null || oldData.PropertyData == null)
        {
            changeVal = newData.PropertyData.SeaAttack;
            shipPropSlots[ShipPropType.SeaAttack].UpdatePropCompData(ShipPropType.SeaAttack, shipData.PropertyData.SeaAttack, changeVal);

            changeVal = newData.PropertyData.SubmarineAttack;
            shipPropSlots[ShipPropType.SubmarineAttack].UpdatePropCompData(ShipPropType.SubmarineAttack, shipData.PropertyData.SubmarineAttack, changeVal);

            changeVal = newData.PropertyData.SkillAttack;
            shipPropSlots[ShipPropType.SkillAttack].UpdatePropCompData(ShipPropType.SkillAttack, shipData.PropertyData.SkillAttack, changeVal);
            
            changeVal = newData.PropertyData.Life;
            shipPropSlots[ShipPropType.Life].UpdatePropCompData(ShipPropType.Life, shipData.PropertyData.MaxLife, changeVal);

            changeVal = newData.PropertyData.Defense;
            shipPropSlots[ShipPropType.Defense].UpdatePropCompData(ShipPropType.Defense, shipData.PropertyData.Defense, changeVal);
        }
        else
        {
            changeVal = newData.PropertyData.SeaAttack - oldData.PropertyData.SeaAttack;
            shipPropSlots[ShipPropType.SeaAttack].UpdatePropCompData(ShipPropType.SeaAttack, shipData.PropertyData.SeaAttack, changeVal);

            changeVal = newData.PropertyData.SubmarineAttack - oldData.PropertyData.SubmarineAttack;
            shipPropSlots[ShipPropType.SubmarineAttack].UpdatePropCompData(ShipPropType.SubmarineAttack, shipData.PropertyData.SubmarineAttack, changeVal);

            changeVal = newData.PropertyData.SkillAttack - oldData.PropertyData.SkillAttack;
            shipPropSlots[ShipPropType.SkillAttack].UpdatePropCompData(ShipPropType.SkillAttack, shipData.PropertyData.SkillAttack, changeVal);

            changeVal = newData.PropertyData.Life - oldData.PropertyData.Life;
            shipPropSlots[ShipPropType.Life].UpdatePropCompData(ShipPropType.Life, shipData.PropertyData.MaxLife, changeVal);

            changeVal = newData.PropertyData.Defense - oldData.PropertyData.Defense;
            shipPropSlots[ShipPropType.Defense].UpdatePropCompData(ShipPropType.Defense, shipData.PropertyData.Defense, changeVal);
        }
    }

    private void UpdateGLGUI(WarshipData data)
    {
    }

    private void HideGLGUI(bool hide)
    {
    }

    /// <summary>
    /// Binds one equipment slot to its widget and records icon data that pairs the slot with the
    /// widget's button, which later lookups compare against. Locations without a widget in
    /// equipSlots are logged and skipped.
    /// </summary>
    public void UpdateEquipIcon(ItemSlotData slotData)
    {
        if (!equipSlots.ContainsKey(slotData.LocationID))
        {
            Debug.Log("[SingleGeneralInfo:] Cann't find the equipment slot " + slotData.LocationID + ".");
            return;
        }
        equipSlots[slotData.LocationID].SetItemData(slotData);
        equipItemIcons[slotData.LocationID] = new PackageUnit.IconData(slotData, equipSlots[slotData.LocationID].ItemBGBtn);
    }

    /// <summary>
    /// Chooses the sprite for a slot: ItemLock when locked, the item's icon when filled, and a
    /// placeholder otherwise. For weapon locations 11 and 21 the placeholder depends on the type of
    /// CurrShipData, and other ship types leave the sprite unchanged. Other locations use
    /// nullEquipNames, which throws KeyNotFoundException for an ID it lacks.
    /// </summary>
    private void SetEquipItemIcon(PackedSprite sprite, ItemSlotData slotData)
    {
        if (slotData.IsUnLock())
        {
            if (slotData.MItemData == null)
            {
                if (slotData.LocationID == 11 || slotData.LocationID == 21)
                {
                    if (CurrShipData.BasicData.Type == EWarshipType.CARRIER)
                    {
                        sprite.PlayAnim("Ite_Feiji");
                    }
                    else if (CurrShipData.BasicData.Type == EWarshipType.SUBMARINE)
                    {
                        sprite.PlayAnim("Ite_Yulei");
                    }
                    else if (CurrShipData.BasicData.Type == EWarshipType.SURFACE_SHIP)
                    {
                        sprite.PlayAnim("Ite_Huopao");
                    }
                }
                else
                {
                    sprite.PlayAnim(nullEquipNames[slotData.LocationID]);
                }
            }
            else
            {
                sprite.PlayAnim(slotData.MItemData.BasicData.Icon);
            }
        }
        else
        {
            sprite.PlayAnim("ItemLock");
        }
    }

    /// <summary>
    /// Clones the avatar template, places it at local z -1, hooks the click handler and registers
    /// the slot by WarShipID. Dictionary.Add throws if that ID is already registered, so the map
    /// must be cleared before a rebuild, as CreateThumbAvatarList does.
    /// </summary>
    private GameObject CreateThumbAvatar(WarshipData data)
    {
        GameObject avatarObj = (GameObject)Instantiate(ThumbAvatarTP, Vector3.zero, Quaternion.identity);
        avatarObj.name = data.BasicData.Name;

        avatarObj.transform.localPosition = new Vector3(0, 0, -1);

        KnightAvatarSlot avatarSlot = avatarObj.transform.GetComponent<KnightAvatarSlot>();
        avatarSlot.eventBtn.SetValueChangedDelegate(OnClickThumbAvatar);
        avatarSlot.UpdateSlot(data);
        shipAvatarSlots.Add(data.WarShipID, avatarSlot);

        return avatarObj;
    }

    private void OnClickThumbAvatar(IUIObject obj)
    {
        SelectTheAvatar(obj);
    }

    /// <summary>
    /// Makes obj the only checked avatar and reads its ship from the drag-drop Data. CurrShipData
    /// is assigned before drawing, so the parent already holds the new ship when the property panel
    /// redraws; if that panel is open it is refreshed, otherwise the default right panel is shown.
    /// </summary>
    private void SelectTheAvatar(IUIObject obj)
    {
        ClearSelAvatar();
        selectAvatarSlot = obj.gameObject.GetComponent<KnightAvatarSlot>();
        selectAvatarSlot.SetChecked(true);
        CurrShipData = (obj as IEZDragDrop).Data as WarshipData;
        UpdateShipGUI(CurrShipData);
        if (GetGUIParentInst<GUIShipInfo>().IsChildPanelVisible(GUIShipInfo.ChildPanelType.Property))
        {
            GetGUIParentInst<GUIShipInfo>().PropPanel.UpdateGUI();
        }
        else
        {
            GetGUIParentInst<GUIShipInfo>().SetChildPanelVisible(GUIShipInfo.ChildPanelType.DefaultRight, true);
        }

    }

    /// <summary>
    /// Finds the ships before and after data in the enumeration order of the warship dictionary.
    /// For example, with three ships and data second, PrevShipData is the first and NextShipData
    /// the third. Both are reset first, so a ship that is not found leaves them null.
    /// </summary>
    private void UpdatePrevNextData(WarshipData data)
    {
        List<WarshipData> warShipList = new List<WarshipData>();
        Dictionary<int, WarshipData> shipDatas = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipDataList();
        foreach (WarshipData obj in shipDatas.Values)
        {
            warShipList.Add(obj);
        }

        int idx = warShipList.FindIndex(delegate(WarshipData obj)
        {
            return data.WarShipID == obj.WarShipID;
        });

        PrevShipData = null;
        NextShipData = null;
        if (idx == -1)
        {
            return;
        }

        if ((idx - 1) >= 0)
        {
            PrevShipData = warShipList[idx - 1];
        }
        if ((idx + 1) < warShipList.Count)
        {
            NextShipData = warShipList[idx + 1];
        }
    }

    private void OnDoubleClick(IUIObject obj)
    {
    }

    /// <summary>
    /// Currently checked equipment button, or null.
    /// </summary>
    UICheckButton selectEquipBtn;
    private void OnClickEquipIcon(IUIObject obj)
    {
        SelectEquipBtn(obj);
    }

    /// <summary>
    /// Unchecks the previous equipment button, checks obj, and passes the slot's icon data and
    /// junior type to the parent, where the change-equip panel reads them. The icon data is null if
    /// UpdateEquipIcon recorded no icon for that location.
    /// </summary>
    private void SelectEquipBtn(IUIObject obj)
    {
        if (selectEquipBtn != null)
        {
            selectEquipBtn.Checked = false;
        }
        selectEquipBtn = (UICheckButton)obj;
        selectEquipBtn.Checked = true;

        ItemSlotData tmpData = obj.Data as ItemSlotData;
        GetGUIParentInst<GUIShipInfo>().EquipSideSelected = GetIconData(tmpData);
        int juniorType = GetEquipJuniorType(tmpData);
        GetGUIParentInst<GUIShipInfo>().EquipSideSelectedJunior = juniorType;
        if (GetGUIParentInst<GUIShipInfo>().IsChildPanelVisible(GUIShipInfo.ChildPanelType.ChangeEquip))
        {
            GetGUIParentInst<GUIShipInfo>().ChangeEquipPanel.UpdateGUI();
        }
        else
        {
            GetGUIParentInst<GUIShipInfo>().SetChildPanelVisible(GUIShipInfo.ChildPanelType.DefaultRight, true);
        }
    }

    /// <summary>
    /// Returns true only when the package item fits the slot whose button is equipBtn, matched by
    /// junior type through FindEquipSlots; returns false when there is no item.
    /// </summary>
    private bool IsValideCompare(UIButton equipBtn, PackageUnit.IconData packageIconData)
    {
        if (packageIconData == null || packageIconData.itemData.MItemData == null)
        {
            return false;
        }

        List<PackageUnit.IconData> slotData = FindEquipSlots(packageIconData.itemData);
        for (int idx = 0; idx < slotData.Count; ++idx)
        {
            if (slotData[idx].checkButton == equipBtn)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Linear search of the recorded icon data by location ID; returns null when none matches.
    /// </summary>
    private PackageUnit.IconData GetIconData(ItemSlotData data)
    {
        foreach (PackageUnit.IconData iconData in equipItemIcons.Values)
        {
            if (data.LocationID == iconData.itemData.LocationID)
            {
                return iconData;
            }
        }
        return null;
    }

    
}
