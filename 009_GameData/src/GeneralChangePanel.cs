/*
 * Ship-info child panel that lists every general the player owns as thumbnail avatars in a scroll
 * list and shows the selected general's name, level, ship, biography, stats and skill icon. A
 * general is selected by tapping a thumbnail or by the list snapping to an item; both paths go
 * through SelectTheAvatar, which sets CurrGLData, redraws the details and asks the parent's ship
 * main panel to compare the general with the current ship. The appoint button's label doubles as
 * its state: it reads WordAppoint or WordLeave, and the click handler compares the label text to
 * decide which requests to send. glAvatarSlots is kept in the same order as the player's general
 * dictionary, which the update path relies on.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
/******
 * 
 *  切换说明界面
 * 
 * */

public class GeneralChangePanel : RoleBasePanel
{
    public GameObject ThumbAvatarTP;
    public UIScrollList AvatarScrollList;

    public PackedSprite GLArrowL;
    public PackedSprite GLArrowR;

    public SpriteText  NameText;
    public SpriteText  GLDescText;

    public PackedSprite SkillLegendIcon;

    public SpriteText  LevelText;
    public SpriteText  ShulianText;
    public SpriteText  HoldShipNameText;
    // 3 列属性
    public SpriteText  SeaAttText;
    public SpriteText  SkillAttText;
    public SpriteText  LifeText;

    //上船按钮
    public UIButton AppointBtn;

    // Data
    [HideInInspector]
    public GeneralData CurrGLData = null;

    private GeneralMainPanel.GLPropSlot glCommandSlot;
    private GeneralMainPanel.GLPropSlot glValiantSlot;
    private GeneralMainPanel.GLPropSlot glIntelligenceSlot;

    private GeneralMainPanel.GLSkillSlot glSkillSlot;

    // all avatars
    private List<GeneralMainPanel.GLAvatarSlot> glAvatarSlots = new List<GeneralMainPanel.GLAvatarSlot>();
    private UICheckButton selectAvatrBtn = null;

    [HideInInspector]
    public string WordAppoint = string.Empty;
    [HideInInspector]
    public string WordLeave = string.Empty;

    protected override void Awake()
    {
        base.Awake();

        // The panel refuses to start without the thumbnail template, because every list entry is
        // cloned from it.
        if( null == ThumbAvatarTP )
        {
            throw new MissingReferenceException("No assign a ThumbAvatarTP");
        }

        AppointBtn.SetValueChangedDelegate( delegate(IUIObject obj)
        {

            // The action is decided by the current label text, which SelectTheAvatar and
            // UpdateGeneralGUI set from the two word-table strings.
            if ( AppointBtn.Text.Equals(WordAppoint) )
            {
                if (GetGUIParentInst<GUIShipInfo>().ShipMainPanel.CurrShipData != null && CurrGLData != null)
                {
                    int targetShipId = GetGUIParentInst<GUIShipInfo>().ShipMainPanel.CurrShipData.WarShipID;

                    // 武将没有被别的军舰指派
                    if (CurrGLData.HoldWarshipID == -1)
                    {
                        NetSender.Instance.RequestChangeWarshipGeneral(targetShipId, CurrGLData.GeneralID);
                    }
                    else
                    {
                        // The general is first cleared from the ship that holds them (general id
                        // -1) and then assigned to the target ship, so two requests go out in that
                        // order.
                        int holdShipId = CurrGLData.HoldWarshipID;

                        NetSender.Instance.RequestChangeWarshipGeneral(holdShipId, -1);

                        NetSender.Instance.RequestChangeWarshipGeneral(targetShipId, CurrGLData.GeneralID);
                    }
                }
            }
            else if (AppointBtn.Text.Equals(WordLeave))
            {
                if (GetGUIParentInst<GUIShipInfo>().ShipMainPanel.CurrShipData != null && CurrGLData != null)
                {
                    int shipId = GetGUIParentInst<GUIShipInfo>().ShipMainPanel.CurrShipData.WarShipID;

                    NetSender.Instance.RequestChangeWarshipGeneral(shipId, -1);
                }
            }
        });

        AvatarScrollList.AddItemSnappedDelegate( delegate(IUIListObject item)
        {
            // Each list item is a container whose first child is the avatar added by MakeChild in
            // CreateThumbAvatarList, and that avatar carries the check button.
            Transform btnTf = item.transform.GetChild(0);

            IUIObject targetBtn = btnTf.GetComponent<UICheckButton>();

            SelectTheAvatar( targetBtn );
        } );

        if (null != Singleton<Globals>.Instance.MDataTableManager)
        {
            // The labels come from the word table only when the table manager exists at Awake.
            WordAppoint = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600033);
            WordLeave = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600034);
        }
    }

    void OnDestroy()
    {
        CurrGLData = null;
    }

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

            UpdateGeneralGUI( CurrGLData );
        }
    }

    public override void HideGUI()
    {
        // The selected thumbnail is unchecked and forgotten, so the next show starts with no
        // selection.
        if( null != selectAvatrBtn )
        {
            selectAvatrBtn.Checked = false;
        }

        selectAvatrBtn = null;
    }

    public void ScrollToAvatar( GeneralData glData )
    {
        // The scroll index is the count of generals enumerated before the matching one, the same
        // order CreateThumbAvatarList used; for example, the third general in the dictionary gives
        // index 2.
        int targetId = 0;

        Dictionary<int, GeneralData> allGLs = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGeneralDataList();
        foreach( GeneralData data in allGLs.Values )
        {
            if( data.GeneralID == glData.GeneralID )
            {
                break;
            }
            targetId++;
        }
        AvatarScrollList.ScrollToItem( targetId, 0.3f );
    }

    // path: 背包-人物-切换
    private void UpdateGeneralGUI( GeneralData data )
    {
        NameText.Text = data.GetDisplayName();

        LevelText.Text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600032) + ":" + data.BasicData.Level.ToString();

        ShulianText.Text = "11111";

        // 在船上
        if (data.HoldWarshipID != -1)
        {
            HoldShipNameText.Hide(false);

            WarshipData wData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipData(data.HoldWarshipID);

            HoldShipNameText.Text = wData.BasicData.Name.ToString();
        }
        else
        {
            HoldShipNameText.Hide(true);
        }

        if (data.BasicData.IsAdmiral)
        {
            PlayerData player =  Singleton<Globals>.Instance.MGameDataManager.MActorData;

            // For an admiral, the biography is a format string: {0} receives the general's name
            // and {1} an empty string.
            string desc = string.Format( data.BasicData.Biography, data.BasicData.Name, string.Empty);

            GLDescText.Text = desc;
        }
        else
        {
            GLDescText.Text = data.BasicData.Biography;
        }

		SeaAttText.Text = "鏀诲嚮 + " + data.PropertyData.SeaAttack.ToString();
		SkillAttText.Text = "鍐呮敾 + " + data.PropertyData.SkillAttack.ToString();
        LifeText.Text = "琛\u0080閲庍+ " + data.PropertyData.Life.ToString();


        UpdateGLSkill( data );

        // 计算属性比较值
        if ( null != selectAvatrBtn )
        {
            bool isShipInfoShow = GetGUIParentInst<GUIShipInfo>().IsChildPanelVisible( GUIShipInfo.ChildPanelType.ShipMain );

            if (isShipInfoShow)
            {
                GetGUIParentInst<GUIShipInfo>().ShipMainPanel.UpdateCompareGL(CurrGLData);
            }

            // The label reads Leave only when the ship being shown is the one holding this
            // general, and Appoint in every other case, including when no ship is shown.
            if (null == GetGUIParentInst<GUIShipInfo>().ShipMainPanel.CurrShipData
                || GetGUIParentInst<GUIShipInfo>().ShipMainPanel.CurrShipData.WarShipID != CurrGLData.HoldWarshipID)
            {
                AppointBtn.Text = WordAppoint; //指派按钮
            }
            else
            {
                AppointBtn.Text = WordLeave; //下船按钮
            }
        }
    }

    #region 创建、更新 smallAvatar

    private void CreateThumbAvatarList()
    {
        // Both the slot wrappers and the list items are cleared first, because CreateThumbAvatar
        // appends to glAvatarSlots and index i must match the i-th dictionary entry.
        glAvatarSlots.Clear();
        AvatarScrollList.ClearList( true );

        int index = 0;
        Dictionary<int, GeneralData> allGLs = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGeneralDataList();

        foreach( GeneralData data in allGLs.Values )
        {
            // Containers are named Container0, Container1, … and each avatar is renamed to its
            // index after CreateThumbAvatar gives it the general's name.
            GameObject itemGo = new GameObject( "Container" + index.ToString() );
            UIListItemContainer itemContainer = itemGo.AddComponent<UIListItemContainer>();

            GameObject avatar = CreateThumbAvatar( data );
            avatar.name = index.ToString();
            itemContainer.MakeChild( avatar );

            index++;
            AvatarScrollList.AddItem( itemContainer );
        }
        // The list jumps to the first entry with no animation (0 seconds).
        AvatarScrollList.ScrollToItem( 0, 0.0f);
    }

    /// <summary>
    /// Rebuilds the list when the commander count has changed since creation; otherwise index i of
    /// glAvatarSlots must match the i-th dictionary entry.
    /// </summary>
    private void UpdateThumbAvatarList()
    {
        int index = 0;
        Dictionary<int, GeneralData> allGLs = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGeneralDataList();

        if( allGLs.Count != glAvatarSlots.Count )
        {
            CreateThumbAvatarList();
            return;
        }

        foreach( GeneralData data in allGLs.Values )
        {
            glAvatarSlots[index].UpdateGeneraAvatar( data );
            index++;
        }
    }

    private void UpdateGLSkill( GeneralData data )
    {
        // With no skills the legend icon is hidden; otherwise only the first skill in enumeration
        // order sets the icon, and the loop breaks after it.
        if( data.SkillDatas.Count == 0 )
        {
            SkillLegendIcon.Hide( true );
        }
        else
        {
            SkillLegendIcon.Hide( false );

            foreach( SkillData cData in data.SkillDatas.Values )
            {
            	SkillLegendIcon.PlayAnim( cData.BasicData.SkillLegendID.ToString() );
            	break;
            }
        }
    }

    private GameObject CreateThumbAvatar( GeneralData data )
    {
        GameObject tp = (GameObject)GameObject.Instantiate(ThumbAvatarTP, Vector3.zero, Quaternion.identity);
        tp.name = data.BasicData.Name;

        // The clone is placed at z = -1 in local space.
        tp.transform.localPosition = new Vector3(0f, 0f, -1f);

        UICheckButton btn = tp.GetComponent<UICheckButton>();
        // The general is stored on the button so SelectTheAvatar can read it back as CurrGLData.
        btn.Data = data;
        btn.SetValueChangedDelegate( OnClickThumbAvatar );

        // The wrapper keeps the clone's transform so UpdateThumbAvatarList can redraw this avatar
        // later without recreating it.
        GeneralMainPanel.GLAvatarSlot glAavatar = new GeneralMainPanel.GLChangeAvatarSlot(tp.transform);
        glAavatar.UpdateGeneraAvatar( data );

        glAvatarSlots.Add( glAavatar );

        return tp;
    }

    private void OnClickThumbAvatar( IUIObject obj )
    {
        SelectTheAvatar( obj );
    }

    /// <summary>
    /// Only one thumbnail stays checked: the previous one is unchecked before the new one is
    /// checked; obj must be a UICheckButton whose Data holds a GeneralData.
    /// </summary>
    private void SelectTheAvatar( IUIObject obj )
    {
        // reset old avatar state
        if( null != selectAvatrBtn )
        {
            selectAvatrBtn.Checked = false;
        }

        selectAvatrBtn = (UICheckButton)obj;
        selectAvatrBtn.Checked = true;

        CurrGLData = selectAvatrBtn.Data as GeneralData;

        UpdateGeneralGUI( CurrGLData );

        // Unlike UpdateGeneralGUI, a new selection asks the ship panel to compare whether or not
        // that panel is visible.
        GetGUIParentInst<GUIShipInfo>().ShipMainPanel.UpdateCompareGL( CurrGLData );

		if (null != GetGUIParentInst<GUIShipInfo>().ShipMainPanel.CurrShipData 
			&& GetGUIParentInst<GUIShipInfo>().ShipMainPanel.CurrShipData.WarShipID == CurrGLData.HoldWarshipID)
        {
            AppointBtn.Text = WordLeave; //下船按钮
        }
        else
        {
            AppointBtn.Text = WordAppoint; //指派按钮
        }
    }
    #endregion

}
