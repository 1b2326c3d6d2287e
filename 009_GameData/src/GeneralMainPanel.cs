/*
 * Shows the player's generals as a scrolling strip of thumbnail avatars and keeps one of them
 * selected as the current general. UpdateGUI builds the strip on its first call and selects the
 * first avatar. Later calls refresh the existing slots, re-check the current general's button and
 * redraw its details through GeneralInfoUnit. Selecting an avatar stores its GeneralData in
 * CurrGLData, which also pushes it to the parent GUIGeneralInfo, and refreshes whichever potion or
 * train child panels are visible. The nested slot classes wrap prefab children found by name and
 * turn general, property and skill data into sprites and text.
 */
using UnityEngine;
using System.Collections.Generic;

public class GeneralMainPanel : RoleBasePanel 
{
    /// <summary>
    /// Names the three properties a prop slot can show; the slot methods take it as a parameter,
    /// but what they display does not depend on it.
    /// </summary>
    public enum GLPropType
    {
        Command,
        Valiant,
        Intelligence
    }
    
    /// <summary>
    /// Binds one avatar prefab instance: its portrait sprite, its star row and the check button
    /// that carries the general's data. The constructor expects children named Avatar and StarBG,
    /// and the children of StarBG fill the star array in hierarchy order.
    /// </summary>
    public class GLAvatarSlot
    {
        PackedSprite    avatarIcon;
        Transform       starBG;
        /// <summary>
        /// Assigned by the creator after construction, not looked up by the constructor; its Data
        /// holds the GeneralData the avatar stands for.
        /// </summary>
        public UICheckButton eventBtn;
        /// <summary>
        /// Sized by GLStarCount, so the row holds five star sprites.
        /// </summary>
        PackedSprite[]  stars = new PackedSprite[GLStarCount];
                
        public GLAvatarSlot(Transform tf)
        {
            avatarIcon = tf.FindChild("Avatar").GetComponent<PackedSprite>();
            
            starBG = tf.FindChild("StarBG");
            int i = 0;
            foreach (Transform star in starBG)
            {
                PackedSprite sp = star.GetComponent<PackedSprite>();
                stars[i++] = sp;
            }
        }

        /// <summary>
        /// The portrait animation is named by the general's Avatar value; virtual so a subclass can
        /// draw more after the avatar and stars are done.
        /// </summary>
        public virtual void UpdateGeneraAvatar(GeneralData data)
        {
            avatarIcon.PlayAnim(data.BasicData.Avatar);
            CalculateQualityStar(data.BasicData.QualityStar);
        }
        
        /// <summary>
        /// Quality counts half stars: quality / 2 full stars, one half star at the next index when
        /// quality is odd, and gray stars for the rest. Quality 7 gives three full stars, a half
        /// star at index 3 and a gray one at index 4; quality 4 gives two full and three gray.
        /// </summary>
        private void CalculateQualityStar(int quality)
        {
            int spCount = quality / 2;
            int hspCount = quality % 2;
            
            // For even quality hspCount becomes -1, so no index can take the half-star branch.
            if (hspCount == 0) {
                hspCount = -1;
            } else {
                // For odd quality the half star sits right after the last full star.
                hspCount = quality / 2;
            }

            for (int i = 0; i < stars.Length; i++)
            {
                if (i < spCount) {
                    stars[i].PlayAnim(GLStarIcons[0]);
                } else if (i == hspCount) {
                    stars[i].PlayAnim(GLStarIcons[1]);
                } else {
                    stars[i].PlayAnim(GLStarIcons[2]);
                }
            }
        }
    }
    
    /// <summary>
    /// Avatar slot that also shows a profession icon and an appointment label; needs AppointIcon
    /// and AttributeIcon children besides the base ones.
    /// </summary>
    public class GLChangeAvatarSlot : GLAvatarSlot
    {
        PackedSprite appointIcon;
        AttributeIcon professionIcon;
        
        public GLChangeAvatarSlot(Transform tf) : base(tf)
        {
            appointIcon = tf.FindChild("AppointIcon").GetComponent<PackedSprite>();
            professionIcon = tf.FindChild("AttributeIcon").GetComponent<AttributeIcon>();
        }
        
        public override void UpdateGeneraAvatar(GeneralData data)
        {
            base.UpdateGeneraAvatar(data);
            
            // Maps the profession to an attribute icon type; a profession outside these four
            // leaves the type the icon already had.
            if (data.BasicData.Profession == EGeneralProfession.ALL_ADAPTED) {
                professionIcon.AttriType = AttributeIcon.AttributeType.AllGeneral;
            } else if (data.BasicData.Profession == EGeneralProfession.CARRIER_GENERAL) {
                professionIcon.AttriType = AttributeIcon.AttributeType.CVGeneral;
            } else if (data.BasicData.Profession == EGeneralProfession.SURFACE_SHIP_GENERAL) {
                professionIcon.AttriType = AttributeIcon.AttributeType.FireGeneral;
            } else if (data.BasicData.Profession == EGeneralProfession.SUBMARINE_GENERAL) {
                professionIcon.AttriType = AttributeIcon.AttributeType.SSGeneral;
            }
            
            professionIcon.UpdateAttributeTypeIcon();            
            
            // A HoldWarshipID of -1 hides the appointment label; any other value shows it with the
            // Label_General animation.
            if (data.HoldWarshipID == -1) {
                appointIcon.Hide(true);
                return;
            }
            appointIcon.Hide(false);
            appointIcon.PlayAnim("Label_General");
        }
    }
    
    /// <summary>
    /// Shows one numeric property through an AttributeIcon child; this base class ignores the type
    /// argument.
    /// </summary>
    public class GLPropSlot
    {
        protected AttributeIcon attrComponent;
        public GLPropSlot(Transform tf)
        {
            attrComponent = tf.FindChild("AttributeIcon").GetComponent<AttributeIcon>();
        }
        
        /// <summary>
        /// val must be integer text, since int.Parse throws on anything else.
        /// </summary>
        public virtual void UpdatePropData(GLPropType type, string val)
        {
             attrComponent.SetAttribute(int.Parse(val));
        }
        
        public virtual void UpdatePropData(GLPropType type, int val)
        {
            attrComponent.SetAttribute(val);
        }
    }
    
    /// <summary>
    /// Property slot that can also show a change next to the value, with an up or down icon.
    /// </summary>
    public class GLPropCompSlot : GLPropSlot
    {
        SpriteText  changeValText;      // only has change values when has prop up or down.
        PackedSprite changeIcon;
        
        public GLPropCompSlot(Transform tf) : base(tf)
        {
            changeValText = tf.FindChild("ChangeValueText").GetComponent<SpriteText>();
            changeIcon = tf.FindChild("ChangeIcon").GetComponent<PackedSprite>();
        }
        
        /// <summary>
        /// Plain updates hide the change indicators, so a value shown without a comparison does not
        /// keep a change from an earlier call.
        /// </summary>
        public override void UpdatePropData(GLPropType type, string val)
        {
            changeValText.Hide(true);
            changeIcon.Hide(true);
            
            base.UpdatePropData(type, val);
        }
        
        public override void UpdatePropData(GLPropType type, int val)
        {
            changeValText.Hide(true);
            changeIcon.Hide(true);
            
            base.UpdatePropData(type, val);
        }
        
        /// <summary>
        /// Draws the value through the overridden UpdatePropData, which hides the indicators, then
        /// shows them only for a nonzero change. A change of +4 shows "4" in green with the up
        /// icon; -3 shows "3" in red with the down icon, the sign carried by color and icon.
        /// </summary>
        public void UpdatePropCompData(GLPropType type, string val, int changeVal)
        {
            UpdatePropData(type, val);
            
            changeValText.Hide(false);
            changeIcon.Hide(false);
            if (changeVal == 0) {
                changeValText.Hide(true);
                changeIcon.Hide(true);
                return;
            }
            
            changeValText.Hide(false);
            changeIcon.Hide(false);
            if (changeVal > 0)
            {
                changeValText.Text = changeVal.ToString();
                changeValText.SeaColor = SeaClientColorType.SEACCST_Green;
                changeIcon.PlayAnim(PropUpDownIcons[0]);
            }
            else if (changeVal < 0)
            {
                changeValText.Text = Mathf.Abs(changeVal).ToString();
                changeValText.SeaColor = SeaClientColorType.SEACCST_Red;
                changeIcon.PlayAnim(PropUpDownIcons[1]);
            }
        }
        
        /// <summary>
        /// Converts to text and reuses the string path, so both overloads behave alike.
        /// </summary>
        public void UpdatePropCompData(GLPropType type, int val, int changeVal)
        {
            UpdatePropCompData(type, val.ToString(), changeVal);
        }
    }
    
    /// <summary>
    /// Property slot for trainable values, showing the gain as text whose color is set separately
    /// through SetChangeValCol.
    /// </summary>
    public class GLPropTrainSlot : GLPropSlot
    {
        SpriteText  changeValText;      // only has change values who can be trained.
        
        public GLPropTrainSlot(Transform tf) : base(tf)
        {
            changeValText = tf.FindChild("ChangeValueText").GetComponent<SpriteText>();
        }
        
        /// <summary>
        /// Plain updates hide the gain text.
        /// </summary>
        public override void UpdatePropData(GLPropType type, string val)
        {
            changeValText.Hide(true);
            
            base.UpdatePropData(type, val);
        }
        
        public override void UpdatePropData(GLPropType type, int val)
        {
            changeValText.Hide(true);
            
            base.UpdatePropData(type, val);
        }
        
        /// <summary>
        /// Shows the value, then the gain with a plus sign in front, so a changeVal of 5 reads
        /// "+5".
        /// </summary>
        public void UpdatePropTrainData(GLPropType type, string val, int changeVal)            
        {
            UpdatePropData(type, val);
            
            changeValText.Hide(false);
            changeValText.Text = "+" + changeVal;
        }        
        
        public void SetChangeValCol(SeaClientColorType colType)
        {
            changeValText.SeaColor = colType;
        }
    }
    
    /// <summary>
    /// Shows a single skill: icon, legend icon, title and description.
    /// </summary>
    public class GLSkillSlot
    {
        PackedSprite skillIcon;
        PackedSprite legendIcon;
        SpriteText  titleText;
        SpriteText  descText;
        
        public GLSkillSlot(Transform tf)
        {
            skillIcon = tf.FindChild("SkillIcon").GetComponent<PackedSprite>();
            legendIcon = tf.FindChild("SkillLegendIcon").GetComponent<PackedSprite>();
            titleText = tf.FindChild("SkillTitleText").GetComponent<SpriteText>();
            descText = tf.FindChild("SkillDescText").GetComponent<SpriteText>();
        }
        
        /// <summary>
        /// With no skills the parent frame of the icon is deactivated with all its children;
        /// otherwise it is reactivated and filled from the first skill the dictionary enumerates,
        /// the loop breaking after one.
        /// </summary>
        public void UpdateSkillData(GeneralData data)
        {
            Transform frame = skillIcon.transform.parent;
            if (data.SkillDatas.Values.Count == 0)
            {
                if (frame != null)
                {
                    frame.gameObject.SetActiveRecursively(false);
                }
                
                return;
            }
            
            if (frame != null)
            {
                frame.gameObject.SetActiveRecursively(true);
            }
            
            foreach (SkillData skill in data.SkillDatas.Values)
            {
                skillIcon.PlayAnim(skill.BasicData.SkillIcon);
                titleText.Text = skill.BasicData.SkillName;
                descText.Text = skill.BasicData.SkillDesc;
                
                // The legend icon's animation name is the legend id turned into text.
                legendIcon.PlayAnim(skill.BasicData.SkillLegendID.ToString());
                break;
            }
        }
    }

    /// <summary>
    /// Animation names for the up (index 0) and down (index 1) change icons used by GLPropCompSlot.
    /// </summary>
    [HideInInspector]
    public static readonly string[] PropUpDownIcons = { "Off_tian_on", "Off_tian_under" };
    [HideInInspector]
    public static readonly int GLStarCount = 5;
    /// <summary>
    /// Indexed as full, half and gray star by CalculateQualityStar.
    /// </summary>
    [HideInInspector]
    public static readonly string[] GLStarIcons = { "Star", "HalfStar", "GrayStar" };
    
    public GameObject ThumbAvatarTP;
    public GeneralInfoUnit GeneralInfoUnit;
    public UIScrollList AvatarScrollList;
    public UIButton ShipAvatarLBtn;     // no use currently.
    public UIButton ShipAvatarRBtn;     // no use currently.
    public UIButton DismissBtn;         // use for dismissing
    public UIButton PackageBtn;         // use for package
    public UIButton TrainBtn;           // use for user to train
    public UIButton PotionBtn;          // use for adding potion
    public SpriteText DiamonText;
    public SpriteText MoneyText;
    /// <summary>
    /// Holds the GeneralID of the selected general; set in SelectTheAvatar.
    /// </summary>
    [HideInInspector]
    public int      CurrentGLID;
    
    private GeneralData generalData;
    /// <summary>
    /// Setting the current general also forwards it to the parent GUIGeneralInfo when one is found,
    /// so both hold the same data.
    /// </summary>
    [HideInInspector]
    public GeneralData CurrGLData
    { 
        get
        {
            return generalData;
        }        
        set
        {
            generalData = value;            
            if (null != GetGUIParentInst<GUIGeneralInfo>())
            {
                GetGUIParentInst<GUIGeneralInfo>().CurrGeneralData = generalData;
            }
        }
    }
    private int CurrentGLInfoIndex;
    /// <summary>
    /// The avatar button now checked, kept so it can be unchecked when another avatar is selected.
    /// </summary>
    private UICheckButton selectAvatrBtn;
    /// <summary>
    /// One entry per thumbnail, in the order the general dictionary was enumerated when the strip
    /// was built; UpdateThumbAvatarList indexes it by that order.
    /// </summary>
    private List<GLAvatarSlot> glAvatarSlots = new List<GLAvatarSlot>();
    
    /// <summary>
    /// Throws when the thumbnail template is not assigned, since CreateThumbAvatar instantiates it,
    /// then wires the four action buttons and the scroll list input.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        
        if (null == ThumbAvatarTP)
        {
            throw new MissingReferenceException("Forget set the \"ThumbAvatarTP\" template prefab!!!");
        }
           
        DismissBtn.SetValueChangedDelegate(OnClickDismissBtn);
        PackageBtn.SetValueChangedDelegate(OnClickStorageBtn);
        TrainBtn.SetValueChangedDelegate(OnClickTrainBtn);
        PotionBtn.SetValueChangedDelegate(OnClickPotionBtn);
        
        AvatarScrollList.AddInputDelegate(OnAvatarScrollListInput);
    }
    
    /// <summary>
    /// Going through the setter also clears the parent's current general.
    /// </summary>
    private void OnDestroy()
    {
        CurrGLData = null;
    }
    
    /// <summary>
    /// The first call builds the strip, and building selects the first avatar, which already
    /// redraws the details; later calls refresh the strip and redraw the current general. Wealth is
    /// redrawn on every call.
    /// </summary>
    public override void UpdateGUI()
    {
        if (IsNeedCreate)
        {
            IsNeedCreate = false;
            
            CreateThumbAvatarList();            
        }
        else
        {
            UpdateThumbAvatarList();
            
            UpdateGLMainGUI(CurrGLData);
        }        
        
        UpdateActorWealth();
    }
    
    public override void HideGUI()
    {        
        GeneralInfoUnit.HideGUI();
    }
    
    /// <summary>
    /// Clicking empty space clears selections inside the info unit and, with a general selected,
    /// redraws its properties.
    /// </summary>
    public override void OnClickNonFunctionalArea(IUIObject obj)
    {
        GeneralInfoUnit.ResetSelectState();
        GeneralInfoUnit.ResetItemSlotsState();
        
        if (CurrGLData != null)
        {
            GeneralInfoUnit.UpdateProperty(CurrGLData);
        }
    }
    
    public void HightlightTargetSlots(int juniorType, bool hightlight)
    {
        GeneralInfoUnit.HightlightTargetSlots(juniorType, hightlight);
    }
    
    /// <summary>
    /// Rebuilds the strip from scratch: each general gets a container named ContainerN holding an
    /// avatar named N, where N counts from 0 in dictionary order. With no generals it returns after
    /// clearing, leaving the selection and CurrGLData as they were.
    /// </summary>
    private void CreateThumbAvatarList()
    {
        glAvatarSlots.Clear();
        AvatarScrollList.ClearList(true);
        
        Dictionary<int, GeneralData> genDic = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGeneralDataList();
        if (genDic.Count == 0)
        {
            return;
        }
        
        int glIndex = 0;
        foreach (GeneralData data in genDic.Values)
        {
            GameObject scrollContainer = new GameObject();
            scrollContainer.name = "Container" + glIndex.ToString();
            
            UIListItemContainer container = scrollContainer.AddComponent<UIListItemContainer>();
            GameObject avatar = CreateThumbAvatar(data);
            avatar.name = glIndex.ToString();
            container.MakeChild(avatar);
            glIndex++;
            
            AvatarScrollList.AddItem(scrollContainer);
        }
        // Scrolls back to the start and selects the first avatar, found as the first child of its
        // container because MakeChild put it there.
        AvatarScrollList.ScrollToItem(0, 0f);
        if (AvatarScrollList.Count > 0)
        {
            Transform tf = AvatarScrollList.GetItem(0).transform.GetChild(0);
            UIButton eventBtn = tf.GetComponent<UIButton>();
            SelectTheAvatar(eventBtn);
        }
    }
    
    /// <summary>
    /// Rebinds each slot to fresh data by position, so it expects the general list to have the same
    /// order and count as when the strip was built. The slot whose general matches CurrGLData by
    /// GeneralID becomes the checked button.
    /// </summary>
    private void UpdateThumbAvatarList()
    {
        int glIndex = 0;
        Dictionary<int, GeneralData> genDic = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGeneralDataList();
        foreach (GeneralData data in genDic.Values)
        {
            glAvatarSlots[glIndex].eventBtn.Data = data;
            glAvatarSlots[glIndex].UpdateGeneraAvatar(data);
            
            if (CurrGLData != null && CurrGLData.GeneralID == data.GeneralID)
            {
                if (null != selectAvatrBtn) {
                    selectAvatrBtn.Checked = false;
                }                
                selectAvatrBtn = glAvatarSlots[glIndex].eventBtn;
                selectAvatrBtn.Checked = true;
            }
            
            glIndex++;
        }
    }
    
    /// <summary>
    /// Instantiates the template, wraps it in a GLAvatarSlot whose button reports clicks to
    /// OnClickThumbAvatar and carries the general as Data, draws it and records the slot in
    /// glAvatarSlots.
    /// </summary>
    private GameObject CreateThumbAvatar(GeneralData data)
    {        
        GameObject gameObj = Instantiate(ThumbAvatarTP) as GameObject;
        gameObj.name = data.BasicData.Name;
        gameObj.transform.localPosition = new Vector3(0.0f, 0.0f, -1.0f);

        UICheckButton avatarBtn = gameObj.GetComponent<UICheckButton>();
        GLAvatarSlot glSlot = new GLAvatarSlot(gameObj.transform);
        glSlot.eventBtn = avatarBtn;
        
        glSlot.eventBtn.SetValueChangedDelegate(OnClickThumbAvatar);
        glSlot.eventBtn.Data = data;
        glSlot.UpdateGeneraAvatar(data);
        
        glAvatarSlots.Add(glSlot);
        return gameObj;
    }
    
    /// <summary>
    /// Gold ingots go to DiamonText as a plain number; money is formatted by HelpUtil.
    /// </summary>
    public void UpdateActorWealth()
    {
        int diamonCnt = Singleton<Globals>.Instance.MGameDataManager.MActorData.WealthData.GoldIngot;
        long moneyCnt = Singleton<Globals>.Instance.MGameDataManager.MActorData.WealthData.Money;

        DiamonText.Text = diamonCnt.ToString();
        MoneyText.Text = HelpUtil.GetMoneyFormattedText(moneyCnt);
    }
    
    public void UpdateGLMainGUI(GeneralData data)
    {        
        GeneralInfoUnit.UpdateGUI(data);
    }
    
    public void UpdateGLProperty(GeneralData data)
    {
        GeneralInfoUnit.UpdateProperty(data);
    }
    
    /// <summary>
    /// Only child panels that are visible now get the new general and a redraw; the potion and
    /// train buttons hand it over when they open their panel.
    /// </summary>
    private void UpdateRelativeGUI(GeneralData data)
    {
        bool status = GetGUIParentInst<GUIGeneralInfo>().IsChildPanelVisible(GUIGeneralInfo.ChildPanelType.GLPotion);
        if (status) {
            GetGUIParentInst<GUIGeneralInfo>().GLPotionPanel.CurrGLData = CurrGLData;
            GetGUIParentInst<GUIGeneralInfo>().GLPotionPanel.UpdateGUI();
        }
        
        status = GetGUIParentInst<GUIGeneralInfo>().IsChildPanelVisible(GUIGeneralInfo.ChildPanelType.GLTrain);
        if (status) {
            GetGUIParentInst<GUIGeneralInfo>().GLTrainPanel.CurrGLData = CurrGLData;
            GetGUIParentInst<GUIGeneralInfo>().GLTrainPanel.UpdateGUI();
        }
    }
    
    private void OnClickDismissBtn(IUIObject obj)
    {
        // Dismissing dialog only
        if (CurrGLData != null)
        {
            // Opens an OK/Cancel dismissal dialog carrying the current general; the sound plays
            // only when a general is selected.
            Singleton<Globals>.Instance.MGUIManager.CreateGUIDialog
            (delegate(GUIDialog gui) {
                gui.SetDialogType(EDialogType.DISMISS_GENERAL, new object[] { CurrGLData });
            }, EDialogStyle.DialogOkCancel, null);  
            
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
        }
    }
    
    /// <summary>
    /// Hands the current general to the potion panel, then makes the panel visible.
    /// </summary>
    public void OnClickPotionBtn(IUIObject obj)
    {
        GetGUIParentInst<GUIGeneralInfo>().GLPotionPanel.CurrGLData = CurrGLData;
        GetGUIParentInst<GUIGeneralInfo>().SetChildPanelVisible(GUIGeneralInfo.ChildPanelType.GLPotion, true);
        
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }
    
    /// <summary>
    /// Hands the current general to the train panel, then makes the panel visible.
    /// </summary>
    private void OnClickTrainBtn(IUIObject obj)
    {
        GetGUIParentInst<GUIGeneralInfo>().GLTrainPanel.CurrGLData = CurrGLData;
        GetGUIParentInst<GUIGeneralInfo>().SetChildPanelVisible(GUIGeneralInfo.ChildPanelType.GLTrain, true);
        
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }
    
    /// <summary>
    /// Opens the bag child panel; no general is passed.
    /// </summary>
    private void OnClickStorageBtn(IUIObject obj)
    {
        GetGUIParentInst<GUIGeneralInfo>().SetChildPanelVisible(GUIGeneralInfo.ChildPanelType.RoleBag, true);
        
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }
    
    private void OnAvatarScrollListInput(ref POINTER_INFO pointer)
    {
    }
    
    private void OnAvatarListItemSnapped(IUIListObject item)
    {
        Transform tf = item.transform.GetChild(0);
        UIButton eventBtn = tf.GetComponent<UIButton>();
        
        SelectTheAvatar(eventBtn);
    }
    
    private void OnClickThumbAvatar(IUIObject obj)
    {
        SelectTheAvatar(obj);
    }
        
    /// <summary>
    /// obj must be a UICheckButton whose Data is a GeneralData. Unchecks the previous avatar,
    /// checks this one, makes its general current, then redraws the details and any visible potion
    /// or train panel.
    /// </summary>
    private void SelectTheAvatar(IUIObject obj)
    {
        if (null != selectAvatrBtn) {
            selectAvatrBtn.Checked = false;
        }            
        selectAvatrBtn = obj as UICheckButton;
        selectAvatrBtn.Checked = true;
        
        CurrGLData = selectAvatrBtn.Data as GeneralData;
        CurrentGLID = CurrGLData.GeneralID;
        
        UpdateGLMainGUI(CurrGLData);
        UpdateRelativeGUI(CurrGLData);
    }
    
}
