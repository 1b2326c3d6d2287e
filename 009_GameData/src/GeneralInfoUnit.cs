/*
 * Character panel for one general: it shows name, level, profession icon,
 * command/valiant/intelligence stats, army-soul points, experience bar, skill and six equipment
 * slots, and it coordinates equip-slot selection with the bag panel of GUIGeneralInfo. equipSlots
 * fixes which button stands for each location ID 1–6; UpdateGUI rebuilds equipItemIcons from the
 * general's equipment, and the junior-type lookups (GetEquipIcons) index that map by the same IDs.
 * Selecting a slot publishes it to GUIGeneralInfo as EquipSideSelected and, when a bag item is
 * also selected and fits that slot, shows stat deltas instead of plain values. UpdateGUI has to
 * run for a general before slot highlighting or selection, because those read equipItemIcons and
 * currGLData.
 */
using System.Collections.Generic;
using UnityEngine;

/******
 * 
 *  人物属性  : 包含 人物属性、装备
 * 
 * */

public class GeneralInfoUnit : MonoBehaviour
{
    // 属性图标
    public AttributeIcon ProfessionIcon;

    // 人物名称
    public SpriteText  NameText;
    // 人物等级
    public SpriteText  LevelText;
    public SpriteText  JunHunText;

    // 3 列属性
    public Transform GLCommand;
    public Transform GLValiant;
    public Transform GLIntelligence;

    // 装备属性
    public UICheckButton WeaponIconBtn;
    public UICheckButton UniformIconBtn;
    public UICheckButton SwordIconBtn;
    public UICheckButton MedalIconBtn;
    public UICheckButton CapIconBtn;
    public UICheckButton BookIconBtn;

    // 技能显示
    public Transform GLSkill;

    // 经验条
    public UIProgressBar ExpProgressBar;
    public SpriteText  ExpProgressText;

    private PackedSprite StarIcon1;
    private PackedSprite StarIcon2;
    private PackedSprite StarIcon3;
    private PackedSprite StarIcon4;
    private PackedSprite StarIcon5;

    private GeneralMainPanel.GLPropCompSlot glCommandSlot;
    private GeneralMainPanel.GLPropCompSlot glValiantSlot;
    private GeneralMainPanel.GLPropCompSlot glIntelligenceSlot;

    private GeneralMainPanel.GLSkillSlot glSkillSlot;

    private List<PackedSprite> starIcons = new List<PackedSprite>();

    /// <summary>
    /// Icon data per equipment location ID, filled by UpdateEquipIcon; GetEquipIcons indexes it
    /// directly, so the location must already have an entry or the Dictionary lookup throws
    /// KeyNotFoundException.
    /// </summary>
    private Dictionary<int, PackageUnit.IconData> equipItemIcons = new Dictionary<int, PackageUnit.IconData>();

    private Dictionary<int, UICheckButton> equipSlots = new Dictionary<int, UICheckButton>();

    private UICheckButton selectEquipBtn = null;

    private GeneralData currGLData = null;
    private SkillData skillData = null;

    private ItemSlotData selectItemData = null;

    /// <summary>
    /// Sprite animation names shown for an empty slot, keyed by the same location IDs as
    /// equipSlots.
    /// </summary>
    private Dictionary<int, string> nullEquipNames = new Dictionary<int,string>();

    private void Awake()
    {
        InitializeGUI();
    }

    private void OnDestroy()
    {
        currGLData = null;

        skillData = null;

        equipSlots.Clear();
        starIcons.Clear();
    }

    private void InitializeGUI()
    {
        glCommandSlot = new GeneralMainPanel.GLPropCompSlot( GLCommand );
        glValiantSlot = new GeneralMainPanel.GLPropCompSlot( GLValiant );
        glIntelligenceSlot = new GeneralMainPanel.GLPropCompSlot( GLIntelligence );

        glSkillSlot = new GeneralMainPanel.GLSkillSlot( GLSkill );

        // equip
        equipSlots.Add( 1, WeaponIconBtn );
        equipSlots.Add( 4, UniformIconBtn ); 
        equipSlots.Add( 2, SwordIconBtn );   
        equipSlots.Add( 5, MedalIconBtn );   
        equipSlots.Add( 3, CapIconBtn ); 
        equipSlots.Add( 6, BookIconBtn );

        // Each slot button gets press, double-click and value-changed handlers; only the
        // value-changed one drives selection.
        foreach( UIButton btn in equipSlots.Values )
        {
            btn.AddInputDelegate( OnClickIcon );
            btn.AddDoubleClickDelegate( OnDoubleClick );
            btn.SetValueChangedDelegate( OnBtnValueChanged );
        }
 
        nullEquipNames[1] = "Dress1_Weapon_Disable";
        nullEquipNames[2] = "Dress2_Sword_Disable";
        nullEquipNames[3] = "Dress3_Cap_Disable";
        nullEquipNames[4] = "Dress4_Uniform_Disable";
        nullEquipNames[5] = "Dress5_Modal_Disable";
        nullEquipNames[6] = "Dress6_Book_Disable";
    }

    /// <summary>
    /// Shows the plain stat values with no comparison delta, so it is also used to clear a
    /// comparison.
    /// </summary>
    public void UpdateProperty( GeneralData data )
    {
        string sJunhun = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20700002);
        JunHunText.Text = sJunhun + data.ArmySoulPoint.ToString();

        glCommandSlot.UpdatePropData( GeneralMainPanel.GLPropType.Command, data.PropertyData.Command.ToString() );
        glValiantSlot.UpdatePropData( GeneralMainPanel.GLPropType.Valiant, data.PropertyData.Valiant.ToString() );
        glIntelligenceSlot.UpdatePropData( GeneralMainPanel.GLPropType.Intelligence, data.PropertyData.Intelligence.ToString() );
    }

    /// <summary>
    /// Shows each stat's delta against the slot's current item; if that slot is empty, the new
    /// item's full value is the delta. For example, old command 5 and new command 8 give +3, while
    /// an empty old slot with new command 8 gives +8. Nothing is drawn when the new item has no
    /// property data.
    /// </summary>
    public void UpdateCompareItemProp( GeneralData glData, ItemSlotData oldData, ItemSlotData newData )
    {
        if( newData.MItemData == null || newData.MItemData.PropertyData == null )
        {
            return;
        }

        int cmpVal = 0;
        if( oldData.MItemData == null || oldData.MItemData.PropertyData == null )
        {
            cmpVal = newData.MItemData.PropertyData.Command;
            glCommandSlot.UpdatePropCompData( GeneralMainPanel.GLPropType.Command, glData.PropertyData.Command.ToString(), cmpVal );

            cmpVal = newData.MItemData.PropertyData.Valiant;
            glValiantSlot.UpdatePropCompData( GeneralMainPanel.GLPropType.Valiant, glData.PropertyData.Valiant.ToString(), cmpVal );

            cmpVal = newData.MItemData.PropertyData.Intelligence;
            glIntelligenceSlot.UpdatePropCompData( GeneralMainPanel.GLPropType.Intelligence, glData.PropertyData.Intelligence.ToString(), cmpVal );
        }
        else
        {
            cmpVal = newData.MItemData.PropertyData.Command - oldData.MItemData.PropertyData.Command;
            glCommandSlot.UpdatePropCompData( GeneralMainPanel.GLPropType.Command, glData.PropertyData.Command.ToString(), cmpVal );

            cmpVal = newData.MItemData.PropertyData.Valiant - oldData.MItemData.PropertyData.Valiant;
            glValiantSlot.UpdatePropCompData( GeneralMainPanel.GLPropType.Valiant, glData.PropertyData.Valiant.ToString(), cmpVal );

            cmpVal = newData.MItemData.PropertyData.Intelligence - oldData.MItemData.PropertyData.Intelligence;
            glIntelligenceSlot.UpdatePropCompData( GeneralMainPanel.GLPropType.Intelligence, glData.PropertyData.Intelligence.ToString(), cmpVal );
        }
    }

    // 武将信息
    public void UpdateGUI( GeneralData data )
    {
        // Kept so that later slot selections can compare against this general.
        currGLData = data;

        // 武将名称
        NameText.Text = data.GetDisplayName();
        string level = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20700001);
		LevelText.Text = data.BasicData.Level.ToString() + level;

		ProfessionIcon.AttributeName = string.Empty;
		// Only the four listed professions change the icon type; any other value keeps the
		// previous AttriType before the icon is refreshed.
		if (data.BasicData.Profession == EGeneralProfession.ALL_ADAPTED)
		{
			ProfessionIcon.AttriType = AttributeIcon.AttributeType.AllGeneral;
		}
		else if (data.BasicData.Profession == EGeneralProfession.CARRIER_GENERAL)
		{
			ProfessionIcon.AttriType = AttributeIcon.AttributeType.CVGeneral;
		}
		else if (data.BasicData.Profession == EGeneralProfession.SURFACE_SHIP_GENERAL)
		{
			ProfessionIcon.AttriType = AttributeIcon.AttributeType.FireGeneral;
		}
		else if (data.BasicData.Profession == EGeneralProfession.SUBMARINE_GENERAL)
		{
			ProfessionIcon.AttriType = AttributeIcon.AttributeType.SSGeneral;
		}
		ProfessionIcon.UpdateAttributeTypeIcon();

		UpdateProperty(data);

		// Experience is shown as a 0–1 ratio in float arithmetic, for example 30 / 120 = 0.25; a
		// NextLevelExp of 0 yields Infinity or NaN rather than an exception.
		float per = (float)data.BasicData.CurrentExp / (float)data.BasicData.NextLevelExp;
		ExpProgressBar.Value = per;

		string expWord = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20700011);
		ExpProgressText.Text = expWord + data.BasicData.CurrentExp.ToString() + "/" + data.BasicData.NextLevelExp.ToString();

		// Highlights from the previous general are cleared while equipItemIcons still holds their
		// icons, which is why this comes before the Clear below.
		ResetItemSlotsState();

		if (null != selectEquipBtn)
		{
			selectEquipBtn.Checked = false;
		}
		selectEquipBtn = null;

		equipItemIcons.Clear();
		foreach (ItemSlotData slotData in data.EquipmentDatas.Values)
		{
			UpdateEquipIcon(slotData);
		}

		UpdateSkillInfo(data);

	}

    public void HideGUI()
    {
        ResetSelectState();
    }

    // reset to normal
    public void ResetSelectState()
    {
        if( null != selectEquipBtn )
        {
            selectEquipBtn.Checked = false;
        }

        selectEquipBtn = null;
    }
    public void ResetItemSlotsState()
    {
        foreach( PackageUnit.IconData iData in equipItemIcons.Values )
        {
            iData.itemIcon.SetItemHighLight( false );
        }
    }

    public void HightlightTargetSlots( int juniorType, bool hightlight )
    {
        // All highlights are reset first, then the matching slots are lit; the first match is also
        // selected and, when a bag item is selected, its description is shown and the bag's
        // operation button revealed.
        ResetItemSlotsState();

        List<PackageUnit.IconData> targetSlots = FindEquipSlots( juniorType );

        for( int i = 0; i < targetSlots.Count; i++ )
        {
            targetSlots[i].itemIcon.SetItemHighLight( hightlight );

            // 选择装备位
            if( hightlight && i == 0 )
            {
                SelectEquipBtn( targetSlots[i].checkButton );

                GUIGeneralInfo gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIGeneralInfo>();

                PackageUnit.IconData selectedPackageData = gui.RoleBagPanel.OwnPackageUnit.GetSelectedIcon();
                if( selectedPackageData != null )
                {
                    gui.RoleBagPanel.OwnPackageUnit.SetItemDescTips( selectedPackageData.itemData, true );

                    gui.RoleBagPanel.HidePackageUnitOpBtn( false );
                }
            }
        }
    }

    public List<PackageUnit.IconData> FindEquipSlots( int juniorType )
    {
        // An int that matches none of the switch cases yields an empty list.
        return GetEquipIcons( (GLEquipJuniorType)juniorType );
    }

    private List<PackageUnit.IconData> GetEquipIcons( GLEquipJuniorType type )
    {
        List<PackageUnit.IconData> iData = new List<PackageUnit.IconData>();

        // Each junior type maps to exactly one location ID, so the list holds at most one entry.
        switch( type )
        {
            case GLEquipJuniorType.WEAPON:
                iData.Add( equipItemIcons[1] );
                break;
            case GLEquipJuniorType.UNIFORM:
                iData.Add( equipItemIcons[4] );
                break;
            case GLEquipJuniorType.SWORD:
                iData.Add( equipItemIcons[2] );
                break;
            case GLEquipJuniorType.MEDAL:
                iData.Add( equipItemIcons[5] );
                break;
            case GLEquipJuniorType.CAP:
                iData.Add( equipItemIcons[3] );
                break;
            case GLEquipJuniorType.BOOK:
                iData.Add( equipItemIcons[6] );
                break;
        }
        
        return iData;
    }

    public void UpdateEquipIcon( ItemSlotData slotData )
    {
        // Location IDs outside 1–6 are logged and skipped, leaving no icon entry for them.
        if( !equipSlots.ContainsKey( slotData.LocationID ) )
        {
            Debug.Log("[SingleGeneralInfo:] Cann't find the equipment slot " + slotData.LocationID + ".");
            return;
        }

        UICheckButton btn = equipSlots[slotData.LocationID];
        // The slot data stored on the button is what SelectEquipBtn reads back.
        btn.Data = slotData;

        PackedSprite packedSprite = btn.transform.FindChild( "Icon" ).GetComponent<PackedSprite>();
        packedSprite.gameObject.SetActiveRecursively( true );

        // An empty slot plays its per-location placeholder; otherwise the item's own icon
        // animation plays.
        if( null == slotData.MItemData )
        {
            packedSprite.PlayAnim(nullEquipNames[slotData.LocationID]);
        }
        else
        {
            packedSprite.PlayAnim( slotData.MItemData.BasicData.Icon );
        }
        // The entry is replaced on every update, so each location keeps only its latest data and
        // button.
        equipItemIcons[slotData.LocationID] = new PackageUnit.IconData( slotData, btn );
    }

    #region update skill

    private void UpdateSkillInfo( GeneralData data )
    {
        glSkillSlot.UpdateSkillData(data);
    }

    #endregion

    #region on equipment btn

    private void OnClickIcon(ref POINTER_INFO ptr)
    {
        switch (ptr.evt)
        {
            case POINTER_INFO.INPUT_EVENT.PRESS:
                break;
            case POINTER_INFO.INPUT_EVENT.RELEASE:
            case POINTER_INFO.INPUT_EVENT.TAP:
            case POINTER_INFO.INPUT_EVENT.RELEASE_OFF:
            case POINTER_INFO.INPUT_EVENT.DRAG:
                break;
            case POINTER_INFO.INPUT_EVENT.MOVE:
            case POINTER_INFO.INPUT_EVENT.MOVE_OFF:
                break;
            case POINTER_INFO.INPUT_EVENT.NO_CHANGE:
                break;
        }
    }

    private void OnDoubleClick(IUIObject obj)
    {

    }

    private void OnBtnValueChanged( IUIObject obj )
    {
        SelectEquipBtn( obj );
    }

    /// <summary>
    /// Only one slot stays checked; obj must be a UICheckButton carrying ItemSlotData, and its
    /// IconData becomes the parent's EquipSideSelected for the take-off button.
    /// </summary>
    private void SelectEquipBtn( IUIObject obj )
    {
        // reset old equip state
        if( null != selectEquipBtn )
        {
            selectEquipBtn.Checked = false;
        }

        selectEquipBtn = (UICheckButton)obj;
        selectEquipBtn.Checked = true;

        ItemSlotData sData = obj.Data as ItemSlotData;

        GUIGeneralInfo gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIGeneralInfo>();
        
        gui.EquipSideSelected = GetIconData( sData );

        PackageUnit.IconData selectedPackageData = gui.RoleBagPanel.OwnPackageUnit.GetSelectedIcon();
        // When a bag item is selected, take-off and sell are hidden and the operation button
        // shown; stats show deltas only if that item's type maps to this very slot.
        if( selectedPackageData != null && selectedPackageData.itemData.MItemData != null )
        {
            gui.RoleBagPanel.TakeOffBtn.Hide( true );

            gui.RoleBagPanel.OwnPackageUnit.SellBtn.Hide(true);
            gui.RoleBagPanel.OwnPackageUnit.OperationBtn.Hide(false);

            if( IsValideCompare(selectEquipBtn, selectedPackageData) )
            {
                UpdateCompareItemProp( currGLData, sData, selectedPackageData.itemData );
            }
            else
            {
                UpdateProperty( currGLData );
            }
        }
        else
        {
            // With no bag item selected, this hides the bag operation button and shows take-off.
            gui.RoleBagPanel.HidePackageUnitOpBtn( true );
        }

        // An occupied slot shows its description in the bag panel; an empty one hides take-off,
        // overriding the line above.
        if( sData.MItemData != null )
        {
            gui.RoleBagPanel.SetItemDescText( sData );
        }
        else
        {
            gui.RoleBagPanel.TakeOffBtn.Hide( true );
        }
    }

    /// <summary>
    /// True only when the bag item has item data and its GLEquipJuniorType maps to the given slot
    /// button.
    /// </summary>
    private bool IsValideCompare( UIButton equipBtn, PackageUnit.IconData packageIconData )
    {
        if( packageIconData == null || packageIconData.itemData.MItemData == null )
        {
            return false;
        }

        int juniorType = (int)packageIconData.itemData.MItemData.BasicData.GLEquipJuniorType;
        List<PackageUnit.IconData> slots = FindEquipSlots( juniorType );
        
        for( int i = 0; i < slots.Count; i++ )
        {
            if( slots[i].checkButton == equipBtn )
            {
                return true;
            }
        }
        return false;
    }

    private PackageUnit.IconData GetIconData( ItemSlotData data )
    {
        // Linear search by location ID; returns null when no icon was built for that location.
        foreach( PackageUnit.IconData iData in equipItemIcons.Values )
        {
            if( data.LocationID == iData.itemData.LocationID )
            {
                return iData;
            }
        }
        return null;
    }

    #endregion
}
