/*
 * Lets the player feed potions to the current general for one of three properties, each with six
 * potion levels. A radio button picks the property, and UpdatePotions fills one PotionSlot per
 * level with how many of that level were used out of PotionNumMax, how many matching items the
 * general bag holds and the property bonus. Clicking a slot's bar selects that level and enables
 * the normal-use button only when the bag holds the matching item. Using sends a request either
 * for a bag item or, behind a VIP level gate and a confirmation dialog, for a diamond purchase.
 */
using UnityEngine;
using System.Collections.Generic;

public class GeneralPotionPanel : RoleBasePanel
{
    /// <summary>
    /// UI for one potion level, found by child names under a PotionN transform; the level it stands
    /// for is kept in progressBarMask.Data, and the mask's check state is the slot's selection
    /// state.
    /// </summary>
    class PotionSlot
    {
        public SpriteText   levelText;
        public SpriteText   nameText;
        public PackedSprite potionIcon;
        public SpriteText   potionCntText;
        public AttributeIcon attribute;
        public UIProgressBar progressBar;
        public UICheckButton        progressBarMask;
        public PotionSlot(Transform tf)
        {
            levelText = tf.FindChild("PotionLevel").GetComponent<SpriteText>();
            nameText = tf.FindChild("PotionName").GetComponent<SpriteText>();
            
            potionIcon = tf.FindChild("PotionIcon").GetComponent<PackedSprite>();
            potionCntText = tf.FindChild("PotionCount").GetComponent<SpriteText>();            
            
            attribute = tf.FindChild("AttributeIcon").GetComponent<AttributeIcon>();
            
            progressBar = tf.FindChild("ProgressBar").GetComponent<UIProgressBar>();
            progressBarMask = tf.FindChild("ProgressBarMask").GetComponent<UICheckButton>();
        }
        
        public bool Checked {
            get {
                return progressBarMask.Checked;
            } 
            set {
                progressBarMask.Checked = value;
            }
        }
        
        /// <summary>
        /// Reads back the level stored by UpdatePotionData, so it holds a value only after the slot
        /// has been filled once.
        /// </summary>
        public int Level {
            get {
                int lv = (int)progressBarMask.Data;
                return lv;
            }
        }
        
        /// <summary>
        /// Clicks on the bar mask go to this delegate; Awake routes them to OnClickPotionBar.
        /// </summary>
        public EZValueChangedDelegate ValChangedDel {
            set {
                progressBarMask.SetValueChangedDelegate(value);
            }
        }
        
        /// <summary>
        /// level indexes the general's used-count array for the type and PotionLevelMultipler. With
        /// 3 used out of 4 the text reads "3/4" and the bar 0.75; Clamp01 keeps larger counts at a
        /// full bar.
        /// </summary>
        public void UpdatePotionData(PotionType type, GeneralData glData, int level)
        {
            int[] potionLevels = null;
            switch(type)
            {
            case PotionType.YongWu:
                potionLevels = glData.PotionData.PotionYongWuLevel;
                break;
            case PotionType.TongShuai:
                potionLevels = glData.PotionData.PotionTongShuaiLevel;
                break;
            case PotionType.ZhiLi:
                potionLevels = glData.PotionData.PotionZhiLiLevel;
                break;
            }
            
            levelText.Text = potionLevels[level] + "/" + PotionNumMax;
            float hpVal = Mathf.Clamp01((float)potionLevels[level] / (float)PotionNumMax);            
            progressBar.Value = hpVal;

            // The icon and count appear only when the bag holds at least one potion of this type
            // and level.
            int cnt = FindPotionItemCount(type, level);
            if (cnt > 0)
            {
                potionIcon.Hide(false);
                potionCntText.Hide(false);
                potionCntText.Text = cnt.ToString();
            }
            else
            {
                potionIcon.Hide(true);
                potionCntText.Hide(true);
            }
            
            if (type == PotionType.TongShuai)
            {
                attribute.AttriType = AttributeIcon.AttributeType.CommandAttr;
            }
            else if (type == PotionType.YongWu)
            {
                attribute.AttriType = AttributeIcon.AttributeType.ChivalrousAttr;
            }
            else if(type == PotionType.ZhiLi)
            {
                attribute.AttriType = AttributeIcon.AttributeType.IntelligenceAttr;
            }
            attribute.UpdateAttributeTypeIcon();
            // The bonus shows as "+" with the level's multiplier, so level 2 shows 15.
            attribute.AttributeName = "+";
            attribute.SetAttribute(PotionLevelMultipler[level]);
            
            // Stored so OnClickPotionBar and Level can tell which level this bar stands for.
            progressBarMask.Data = level;
        }
    }
    
    /// <summary>
    /// The numeric value of each member indexes BasePotionItemIDs, so the order must match that
    /// array.
    /// </summary>
    public enum PotionType
    {
       YongWu,
       TongShuai,
       ZhiLi,
    }
    
    [HideInInspector]
    public static readonly int PotionLevelMin = 0;
    [HideInInspector]
    public static readonly int PotionLevelMax = 6;
    /// <summary>
    /// How many potions of one level a general can take; the denominator of each slot's text and
    /// bar.
    /// </summary>
    [HideInInspector]
    public static readonly int PotionNumMax = 4;
    /// <summary>
    /// Bonus per level, indexed 0 to 5.
    /// </summary>
    [HideInInspector]
    public static readonly int[] PotionLevelMultipler = {5, 10, 15, 20, 25, 30};
    /// <summary>
    /// Diamond cost per level for the gold purchase, indexed like the levels.
    /// </summary>
    [HideInInspector]
    public static readonly int[] PotionCostDiamon = {10, 80, 270, 640, 1250, 2160};
    
    // use item id plus 1000 for levels.
    [HideInInspector]
    public static readonly int[] BasePotionItemIDs = {1805001000, 1805007000, 1805013000 };
    [HideInInspector]
    public static readonly int[] PotionWordCfgIDs = { 21400004, 21400005, 21400006, 21400007, 21400008, 21400009 };
    [HideInInspector]
    public static readonly int[] PotionUseWordConfIDs = { 21500010, 21500011, 21500012 };
    /// <summary>
    /// Step between item ids of adjacent levels; TongShuai level 2 gives 1805007000 + 2 × 1000 =
    /// 1805009000.
    /// </summary>
    [HideInInspector]
    public static readonly int   ItemIDSpace = 1000;
    
    /// <summary>
    /// Lowest VIP level at which the gold potion button is shown.
    /// </summary>
    [HideInInspector]
    public static readonly int DiamonPotionVipLimit = 5;
    
    public UIRadioBtn   YongwuBtn;
    public UIRadioBtn   TongshuaiBtn;
    public UIRadioBtn   ZhiliBtn;
    
    public UIButton     UseNormalPotionBtn;        // normal method : use normal potion
    public UIButton     UseGoldPotionBtn;          // diamon method : use diamon potion
    
    /// <summary>
    /// Set by the main panel before it shows this panel or refreshes it.
    /// </summary>
    [HideInInspector]
    public GeneralData  CurrGLData;
    
    PotionType          currPotionType;
    /// <summary>
    /// Slot of the selected level, or null when none; the use buttons act on it.
    /// </summary>
    PotionSlot          selectPotionSlot;
    /// <summary>
    /// One slot per level, the index equal to the level.
    /// </summary>
    PotionSlot[]        potionSlots = new PotionSlot[PotionLevelMax];
    
    protected override void Awake()
    {
        base.Awake();
        
        // Each tab acts only when it becomes selected: it clears the level selection, disables
        // normal use until a level is picked, and redraws every slot for its type.
        YongwuBtn.SetValueChangedDelegate( delegate(IUIObject obj) {
            if (YongwuBtn.Value) {
                ResetSelectState();
                UseNormalPotionBtn.SetControlState(UIButton.CONTROL_STATE.DISABLED);
                currPotionType = PotionType.YongWu;
                UpdatePotions(currPotionType, CurrGLData);
            }
        });
             
        TongshuaiBtn.SetValueChangedDelegate( delegate(IUIObject obj) {
            if (TongshuaiBtn.Value) {
                ResetSelectState();
                UseNormalPotionBtn.SetControlState(UIButton.CONTROL_STATE.DISABLED);
                currPotionType = PotionType.TongShuai;
                UpdatePotions(currPotionType, CurrGLData);
            }
        });
        
        ZhiliBtn.SetValueChangedDelegate( delegate(IUIObject obj) {
            if (ZhiliBtn.Value) {
                ResetSelectState();
                UseNormalPotionBtn.SetControlState(UIButton.CONTROL_STATE.DISABLED);
                currPotionType = PotionType.ZhiLi;
                UpdatePotions(currPotionType, CurrGLData);
            }
        });
            
        UseNormalPotionBtn.SetValueChangedDelegate(OnClickNormalPotionBtn);
        UseGoldPotionBtn.SetValueChangedDelegate(OnClickGoldPotionBtn);        
        
        // Expects children named Potion0 to Potion5.
        for (int i = PotionLevelMin; i < PotionLevelMax; i++)
        {
            Transform potionTF = transform.FindChild("Potion" + i);
            potionSlots[i] = new PotionSlot(potionTF);
            potionSlots[i].ValChangedDel = OnClickPotionBar;    
        }
    }
        
    /// <summary>
    /// The first showing selects the YongWu tab; later calls redraw the slots for the current type.
    /// Normal use stays disabled with no level selected, and the gold button's visibility follows
    /// the VIP level on every call.
    /// </summary>
    public override void UpdateGUI()
    {
        if (IsNeedCreate)
        {
            IsNeedCreate = false;            
            YongwuBtn.Value = true;
        }
        else
        {
            UpdatePotions(currPotionType, CurrGLData);
        }        
        
        if (selectPotionSlot == null) {
            UseNormalPotionBtn.SetControlState(UIButton.CONTROL_STATE.DISABLED);
        }
        
        OnVipLevelLimit();
    }
    
    /// <summary>
    /// Deselects the YongWu tab when hidden.
    /// </summary>
    public override void HideGUI()
    {        
        YongwuBtn.Value = false;
    }
    
    public override void OnClickNonFunctionalArea(IUIObject obj)
    {
        ResetSelectState();        
        UseNormalPotionBtn.SetControlState(UIButton.CONTROL_STATE.DISABLED);
    }
    
    public void OnVipLevelLimit()
    {
        bool usable = Singleton<Globals>.Instance.MGameDataManager.MActorData.VipData.Level >= DiamonPotionVipLimit;        
        UseGoldPotionBtn.gameObject.SetActiveRecursively(usable);
    }
    
    void ResetSelectState()
    {
        if (selectPotionSlot != null) {
            selectPotionSlot.Checked = false;
        }       
        selectPotionSlot = null;
    }
    
    /// <summary>
    /// The bar's Data holds its level; a value past the last slot is logged and ignored. The
    /// normal-use button is enabled only if a general bag slot holds an item with the level's id.
    /// </summary>
    public void OnClickPotionBar(IUIObject obj)
    {
        if (selectPotionSlot != null) {
            selectPotionSlot.Checked = false;
        }

        int potionLv = (int)((IEZDragDrop)obj).Data;
        if (potionLv >= potionSlots.Length)
        {
            Debug.Log("[GeneralPotionPanel]: You set a error level value in PotionBarMask Button.Data...");
            return;
        }
        
        selectPotionSlot = potionSlots[potionLv];
        selectPotionSlot.Checked = true;
        
        bool findPotion = false;
        int itemPRId = BasePotionItemIDs[(int)currPotionType] + ItemIDSpace * selectPotionSlot.Level;        
        
        List<ItemSlotData> itemDatas = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GENERAL_BAG);
        foreach (ItemSlotData itemSlotData in itemDatas)
        {
            if (itemSlotData.MItemData != null && itemSlotData.MItemData.BasicData.LogicID == itemPRId)
            {
                findPotion = true;
                break;
            }
        }
        UseNormalPotionBtn.SetControlState(findPotion ? UIButton.CONTROL_STATE.NORMAL : UIButton.CONTROL_STATE.DISABLED);
    }
    
    /// <summary>
    /// Uses, on the current general, the first general bag slot that holds the selected level's
    /// item; nothing is sent when none is found.
    /// </summary>
    void OnClickNormalPotionBtn(IUIObject obj)
    {
        if (selectPotionSlot == null) {
            return;
        }
        
        bool findPotion = false;
        int itemPRId = BasePotionItemIDs[(int)currPotionType] + ItemIDSpace * selectPotionSlot.Level;


        List<ItemSlotData> itemDatas = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GENERAL_BAG);
        foreach (ItemSlotData itemSlotData in itemDatas)
        {
            if (itemSlotData.MItemData != null && itemSlotData.MItemData.BasicData.LogicID == itemPRId)
            {
                findPotion = true;
                NetSender.Instance.RequestUseItem(CurrGLData.GeneralID, itemSlotData, 0);
                break;
            }
        }
    }
    
    /// <summary>
    /// Both delegates read selectPotionSlot and currPotionType when they run, not when the button
    /// was clicked. The first fills the confirmation dialog with cost, potion name and bonus text;
    /// the second, run on OK, sends the diamond purchase with the item id, the enum name of the
    /// type and the level's cost.
    /// </summary>
    void OnClickGoldPotionBtn(IUIObject obj)
    {
        if (selectPotionSlot == null) {
            return;
        }
        
        Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog
            (delegate(GUIDialog gui) {
            
                string wordconf= Singleton<Globals>.Instance.MDataTableManager.GetWordText(10810264);
            
                string costDiamonVal = PotionCostDiamon[selectPotionSlot.Level]+ wordconf;
                string potionName = selectPotionSlot.nameText.Text;
                string potionType = string.Empty;
            
                if (currPotionType == PotionType.TongShuai) {
                    potionType =  Singleton<Globals>.Instance.MDataTableManager.GetWordText(21400004); // TongShuai
                } else if (currPotionType == PotionType.YongWu) {
                    potionType =  Singleton<Globals>.Instance.MDataTableManager.GetWordText(21400003); // YongShou
                } else if (currPotionType == PotionType.ZhiLi) {
                    potionType =  Singleton<Globals>.Instance.MDataTableManager.GetWordText(21400005); // ZhiNeng
                }                                       
                potionType += "加" + PotionLevelMultipler[selectPotionSlot.Level];
                gui.SetDialogType(EDialogType.USE_GOLD_POTION, new object[] { costDiamonVal, potionName, potionType });
                
            }, EDialogStyle.DialogOkCancel, delegate() {
                
                int itemPRId = BasePotionItemIDs[(int)currPotionType] + ItemIDSpace * selectPotionSlot.Level;
                NetSender.Instance.RequestDiamondUseItem(CurrGLData.GeneralID, itemPRId, currPotionType.ToString(), PotionCostDiamon[selectPotionSlot.Level]);
            
            });
    }
    
    /// <summary>
    /// level starts at 0 and rises with each slot, matching the array index.
    /// </summary>
    void UpdatePotions(PotionType type, GeneralData data)
    {
        int level = PotionLevelMin;        
        foreach (PotionSlot slot in potionSlots)        
        {
            slot.UpdatePotionData(type, data, level++);
        }
    }
    
    /// <summary>
    /// Sums the Count of every general bag slot whose item id matches, so stacks of 3 and 2 give 5;
    /// returns 0 when none match.
    /// </summary>
    public static int FindPotionItemCount(PotionType type, int level)
    {        
        int baseCnt = 0;
        
        List<ItemSlotData> itemDatas = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GENERAL_BAG);        
        foreach (ItemSlotData itemSlotData in itemDatas)
        {
            if (itemSlotData.MItemData != null && itemSlotData.MItemData.BasicData.LogicID == (BasePotionItemIDs[(int)type] + ItemIDSpace * level))
            {
                baseCnt += itemSlotData.MItemData.BasicData.Count;
            }
        }
        
        return baseCnt;        
    }
}
