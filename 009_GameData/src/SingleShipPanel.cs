/*
 * Builds and runs one ship's page inside a scrolling ship list. CreateSingleShipPanel clones the
 * page prefab, draws the six-value stat chart, finds the child widgets, fills the equipment cells,
 * the skill icon, the stat texts and the general's avatar, and then adds the page to
 * ShipScrollList. Data reaches the widgets through UIButton.Data: cell buttons carry
 * ShipEquipmentCellData, the avatar button carries ShipAvatarData and the skill button carries
 * SkillData, and later handlers and the draggable toggles read these back. UpdateWarshipData
 * writes new stats into warshipData and redraws the texts, comparing them with the values shown
 * before. The item and skill long-press tooltips share one timer and one flag.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
public class SingleShipPanel
{
	/// <summary>
	/// Selects which of the two subtrees under "Bottom" ToBottomPanel shows; the member names match
	/// the child names "DetailInfo" and "GeneralEquipment".
	/// </summary>
	public enum EBottomType
	{
		DetailInfo,
		GeneralEquipment
	}

	/// <summary>
	/// Seconds the pointer has been held on an item or skill button, summed from Time.deltaTime on
	/// each NO_CHANGE event; both input delegates reset and read this one field.
	/// </summary>
	private float _mTipsDelay;

    /// <summary>
    /// True from PRESS until the tooltip opens or the pointer is released or dragged, so one long
    /// press opens at most one tooltip.
    /// </summary>
    private bool _mIsTipToShow;
	
	/// <summary>
	/// The ship whose stats, equipment slots, general ID and trait drive every part of the page;
	/// UpdateWarshipData writes into this same object.
	/// </summary>
	public WarshipData warshipData;

	/// <summary>
	/// Generals looked up by ID, read only in InitWarshipGeneralData with
	/// warshipData.WarshipGeneralID as the key.
	/// </summary>
	public Dictionary<int, GeneralData> dictGeneralData;
	
	public GeneralData generalData;
	
	public UIButton btnInfo;
	public UIButton btn2General;
	public UIButton btn2Equipment;
	public UIButton btnInfoClose;
	public UIButton btnShipSkill;
	public UIButton btnAvatarContainer;
	public UIButton btnWeapon1;
	public UIButton btnWeapon2;
	public UIButton btnXCZJ1;
	public UIButton btnXCZJ2;
	public UIButton btnCTZJ;
	public UIButton btnFZBZ;
	/// <summary>
	/// The container clone made by the latest CreateAvatarObj call; each call overwrites it.
	/// </summary>
	private UIButton currAvatarContainerInvisible;
	/// <summary>
	/// Built in the constructor from the ship's TraitID and handed to the skill button as its Data,
	/// so the skill tooltip reads it back from the button.
	/// </summary>
	private SkillData skillData;
	
	//将领信息；
	public SpriteText generalInfo;
	public SpriteText generalName;
	public SpriteText generalLevel;
	public SpriteText textYongwu;
	public SpriteText textTongshuai;
	public SpriteText textZhili;
	
	//军舰信息;
	public SpriteText ShipInfo;
	public SpriteText ShipName;
	public SpriteText ShipType;
	public SpriteText textLeftValue;
	public SpriteText textRightValue;
	
	/// <summary>
	/// These strings keep the stat values shown last. UpdatePanelData subtracts them from the new
	/// values to get the changes it shows, then overwrites them. Before the first update they are
	/// null, which Convert.ToInt32 turns into 0.
	/// </summary>
	public string seaAttackValue;
	public string submarineAttackValue;
	public string skillAttackValue;
	public string defenseValue;
	public string lifeValue;
	public string hitRateValue;
	public string cirtRateValue;
	public string dodgeRateValue;
	public string tonRateValue;
	
	/// <summary>
	/// The owning panel. Its dragDrop supplies the drag, input and double-click handlers for item
	/// and avatar clones, its layer methods react to the bottom buttons, and its own father gives
	/// the position of the change tip.
	/// </summary>
	public ShipPanelControl father;
	
	/// <summary>
	/// Set to the page prefab from outside; CreateSingleShipPanel replaces it with the clone, so
	/// every child lookup after that searches the clone.
	/// </summary>
	public GameObject singleShip;
	/// <summary>
	/// Prefabs cloned on use: itemPreb for equipment icons, skillPreb for the skill icon, headPreb
	/// for the general's portrait, and shipIcon or shipIcon1 for the ship picture, as
	/// ShowWarshipIconID chooses.
	/// </summary>
	public PackedSprite itemPreb;
	public PackedSprite skillPreb;
	public PackedSprite shipIcon;
	public PackedSprite shipIcon1;
	public PackedSprite headPreb;
	public Texture2D texSexangle;
	private Sexangle sexangle;
	/// <summary>
	/// Template for the invisible buttons that hold an item or a general above a cell, cloned by
	/// CreateItemObj and CreateAvatarObj; CellLocked is cloned as the overlay for locked cells.
	/// </summary>
	public UIButton containerInvisible;
	public UIButton CellLocked;
	public UIScrollList ShipScrollList;
	
	/// <summary>
	/// Filled by InitComponent in a fixed order (weapon 1, weapon 2, the two XCZJ cells, CTZJ,
	/// FZBZ) and walked by SetShipEquipmentDraggable; each InitComponent call appends six more
	/// entries.
	/// </summary>
	public List<UIButton> listEquipmentButton = new List<UIButton>();

	/// <summary>
	/// Lets ShowEquipCompareTips skip its first call, the one made while SetPanelData first fills
	/// the page, so no change tip appears on opening.
	/// </summary>
	private bool isFirst = true;
	
	/// <summary>
	/// Records the subtree ToBottomPanel last showed.
	/// </summary>
	public SingleShipPanel.EBottomType currBottomType;
	
	/// <summary>
	/// The skill data is built here from the ship's TraitID and the config, so it already exists
	/// when InitComponent attaches it to the skill button.
	/// </summary>
	public SingleShipPanel(ShipPanelControl father, WarshipData warshipData, Dictionary<int, GeneralData> dictGeneralData)
	{
		this.father = father;
		this.warshipData = warshipData;
		this.dictGeneralData = dictGeneralData;
		this.skillData = new SkillData();
		this.skillData.BasicData.SkillLogicID = warshipData.BasicData.TraitID;
		this.skillData.FillDataFromConfig();
	}
	
	/// <summary>
	/// Needs singleShip to already be the cloned page, because every widget is found by its child
	/// path under it. Each label gets a colour prefix plus a word looked up by ID.
	/// </summary>
	public void InitComponent()
	{
		//显示按钮基本组件；
		this.btnInfo = this.singleShip.transform.FindChild("Left").FindChild("BtnInfo").GetComponent(typeof(UIButton)) as UIButton;
		this.btnInfo.Text = GUIFontColor.NewColor11H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600016);
		// All four bottom buttons share ButtonUpDelegate, which tells them apart by GameObject
		// name, so renaming these children breaks the dispatch.
		this.btnInfo.SetValueChangedDelegate(new EZValueChangedDelegate(ButtonUpDelegate));
		
		this.btn2General = this.singleShip.transform.FindChild("Bottom").FindChild("GeneralEquipment").FindChild("Btn2General").GetComponent(typeof(UIButton)) as UIButton;
		this.btn2General.SetValueChangedDelegate(new EZValueChangedDelegate(ButtonUpDelegate));
		this.btn2General.Text = GUIFontColor.NewColor11H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600017);
		
		this.btn2Equipment = this.singleShip.transform.FindChild("Bottom").FindChild("GeneralEquipment").FindChild("Btn2Equipment").GetComponent(typeof(UIButton)) as UIButton;
		this.btn2Equipment.Text = GUIFontColor.NewColor11H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600018);
		this.btn2Equipment.SetValueChangedDelegate(new EZValueChangedDelegate(ButtonUpDelegate));
		
		this.btnInfoClose = this.singleShip.transform.FindChild("Bottom").FindChild("DetailInfo").FindChild("BtnInfoClose").GetComponent(typeof(UIButton)) as UIButton;
		this.btnInfoClose.Text = GUIFontColor.NewColor11H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600029);
		this.btnInfoClose.SetValueChangedDelegate(new EZValueChangedDelegate(ButtonUpDelegate));
		
		//将领以及装备界面组件;
		Transform bottomPanel = this.singleShip.transform.FindChild("Bottom").FindChild("GeneralEquipment");
		//生成玩家头像；
		this.btnAvatarContainer = bottomPanel.FindChild("ImageHeadBG").GetComponent(typeof(UIButton)) as UIButton;
		
		// generalInfo is rewritten by CreateAvatarObj and cleared when the ship has no general.
		this.generalInfo = bottomPanel.FindChild("TextGeneralInfo").GetComponent(typeof(SpriteText)) as SpriteText;
		
		//武器；
		this.btnWeapon1 = bottomPanel.FindChild("ContainerWeapon1").GetComponent(typeof(UIButton)) as UIButton;
		this.listEquipmentButton.Add(this.btnWeapon1);
		this.btnWeapon2 = bottomPanel.FindChild("ContainerWeapon2").GetComponent(typeof(UIButton)) as UIButton;
		this.listEquipmentButton.Add(this.btnWeapon2);
		this.btnXCZJ1 = bottomPanel.FindChild("ContainerXCZJ1").GetComponent(typeof(UIButton)) as UIButton;
		this.listEquipmentButton.Add(this.btnXCZJ1);
		this.btnXCZJ2 = bottomPanel.FindChild("ContainerXCZJ2").GetComponent(typeof(UIButton)) as UIButton;
		this.listEquipmentButton.Add(this.btnXCZJ2);
		this.btnCTZJ = bottomPanel.FindChild("ContainerCTZJ").GetComponent(typeof(UIButton)) as UIButton;
		this.listEquipmentButton.Add(this.btnCTZJ);
		this.btnFZBZ = bottomPanel.FindChild("ContainerFZBZ").GetComponent(typeof(UIButton)) as UIButton;
		this.listEquipmentButton.Add(this.btnFZBZ);
		
		SpriteText textWeapon = bottomPanel.FindChild("TextWeapon").GetComponent(typeof(SpriteText)) as SpriteText;
		textWeapon.Text = GUIFontColor.NewColor11H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600012);
		
		SpriteText textCTZJ = bottomPanel.FindChild("TextCTZJ").GetComponent(typeof(SpriteText)) as SpriteText;
		textCTZJ.Text = GUIFontColor.NewColor11H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600014);
		
		SpriteText textXCZJ = bottomPanel.FindChild("TextXCZJ").GetComponent(typeof(SpriteText)) as SpriteText;
		textXCZJ.Text = GUIFontColor.NewColor11H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600013);
		
		SpriteText textFZBZ = bottomPanel.FindChild("TextFZBZ").GetComponent(typeof(SpriteText)) as SpriteText;
		textFZBZ.Text = GUIFontColor.NewColor11H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600015);
		
		
		//军舰信息以及六角图；
		Transform topPanel = this.singleShip.transform.FindChild("Right");
        
        //军舰六角图；
		Transform sexangleLayer = topPanel.transform.FindChild("SexangleLayer");
		
		SpriteText textFy = sexangleLayer.FindChild("TextFY").GetComponent(typeof(SpriteText)) as SpriteText;
		textFy.Text = GUIFontColor.NewColor1H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600007);
		
		SpriteText textHg = sexangleLayer.FindChild("TextHG").GetComponent(typeof(SpriteText)) as SpriteText;
		textHg.Text = GUIFontColor.NewColor1H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600002);
		
		SpriteText textJj = sexangleLayer.FindChild("TextJJ").GetComponent(typeof(SpriteText)) as SpriteText;
		textJj.Text = GUIFontColor.NewColor1H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600004);
		
		SpriteText textQg = sexangleLayer.FindChild("TextQG").GetComponent(typeof(SpriteText)) as SpriteText;
		textQg.Text = GUIFontColor.NewColor1H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600003);
		
		SpriteText textSc = sexangleLayer.FindChild("TextSC").GetComponent(typeof(SpriteText)) as SpriteText;
		textSc.Text = GUIFontColor.NewColor1H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600006);
		
		SpriteText textSm = sexangleLayer.FindChild("TextSM").GetComponent(typeof(SpriteText)) as SpriteText;
		textSm.Text = GUIFontColor.NewColor1H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600005);
     
		// ShipInfo receives the ship's name and type in UpdatePanelData.
		this.ShipInfo = topPanel.FindChild("ShipInfo").GetComponent(typeof(SpriteText)) as SpriteText;
		
		//技能按钮；
		this.btnShipSkill = this.singleShip.transform.FindChild("Left").FindChild("ButtonShipSkill").GetComponent(typeof(UIButton)) as UIButton;
		// Storing the skill data on the button lets SkillButtonInputDelegate take it from
		// ptr.targetObj instead of from this object.
		this.btnShipSkill.Data = this.skillData;
		this.btnShipSkill.SetInputDelegate(SkillButtonInputDelegate);
		
		
		//军舰属性按钮
		Transform infoPanel = this.singleShip.transform.FindChild("Bottom").FindChild("DetailInfo");
		SpriteText textLeft = infoPanel.FindChild("TextLeft").GetComponent(typeof(SpriteText)) as SpriteText;
		// The five labels joined here with line breaks line up row by row with the five value
		// lines UpdatePanelData writes into textLeftValue, so adding a row means changing both
		// places.
		string str = GUIFontColor.NewColor11H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600019) + "\n";
		str += Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600020) + "\n";
		str += Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600021) + "\n";
		str += Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600022) + "\n";
		str += Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600023);
		textLeft.Text = str;
		
		SpriteText textRight = infoPanel.FindChild("TextRight").GetComponent(typeof(SpriteText)) as SpriteText;
		// Four label rows, matching the four value rows UpdatePanelData writes into
		// textRightValue.
		string str1 = GUIFontColor.NewColor11H + Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600024) + "\n";
		str1 += Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600025) + "\n";
		str1 += Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600026) + "\n";
		str1 += Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600027);
		textRight.Text = str1;	
		
		// Only the labels are set here; UpdatePanelData fills these value texts.
		this.textLeftValue = infoPanel.FindChild("TextLeftValue").GetComponent(typeof(SpriteText)) as SpriteText;
		this.textRightValue = infoPanel.FindChild("TextRightValue").GetComponent(typeof(SpriteText)) as SpriteText;
		
	}
	
	/// <summary> 由于头像是个独立的界面，必须单独进行初始化,如果有的话 </summary>
	
	public void InitWarshipGeneralData()
	{
		// The avatar button gets a ShipAvatarData even when there is no general, because
		// SetShipAvatarDraggle casts its data and reads hasGaneral.
		ShipAvatarData shipAvatarData = new ShipAvatarData();
		
		if (warshipData.HasGeneral)
		{
			// If the general ID is missing from the dictionary, the method returns early. The avatar
			// button is then given empty avatar data, and generalInfo keeps whatever text it had.
			if (!dictGeneralData.ContainsKey(warshipData.WarshipGeneralID))
			{
				shipAvatarData.hasGaneral = false;
				this.btnAvatarContainer.Data = shipAvatarData;
				return;
			}
			// The SingleGeneralData links the general to the avatar button as its parent cell and
			// marks it as placed in the ship avatar slot, for the drag handlers that later receive
			// it.
			GeneralData tempGeneralData = dictGeneralData[warshipData.WarshipGeneralID];
			SingleGeneralData singleGeneralData = new SingleGeneralData();
		
			singleGeneralData.currLocationType = SingleGeneralData.CurrLocationType.InShipAvatar;
			singleGeneralData.generalData = tempGeneralData;
			singleGeneralData.fatherCellContainer = this.btnAvatarContainer;
			
			shipAvatarData.hasGaneral = true;
			shipAvatarData.singleGeneralData = singleGeneralData;
			this.btnAvatarContainer.Data = shipAvatarData;
			
			// Passing false for isDrag keeps the portrait and its container at their unscaled
			// sizes.
			CreateAvatarObj(this.btnAvatarContainer.transform, singleGeneralData, false);
		}
		else
		{
			// With no general, the info text is cleared so no earlier general's details stay on
			// screen.
			this.generalInfo.Text = string.Empty;
			
			shipAvatarData.hasGaneral = false;
			this.btnAvatarContainer.Data = shipAvatarData;
		}
	}
	
	/// <summary>
	/// Puts a draggable invisible button holding the general over parent, with the portrait as its
	/// child, and rewrites generalInfo for this general. Both clones sit 0.01 nearer the camera on
	/// z than their parent, so they draw on top of it.
	/// </summary>
	public void CreateAvatarObj(Transform parent, SingleGeneralData sinleGeneralData,bool isDrag)
	{
		currAvatarContainerInvisible = GameObject.Instantiate(containerInvisible) as UIButton;
		currAvatarContainerInvisible.name = "AvatarContainerInvisible";
		currAvatarContainerInvisible.transform.parent = parent;
		currAvatarContainerInvisible.transform.localPosition = new Vector3(0.0f,0.0f,-0.01f);

		// This back link lets SetShipAvatarDraggle reach the clone through the avatar button's
		// data.
		sinleGeneralData.headContainerSelf = currAvatarContainerInvisible;

		currAvatarContainerInvisible.Data = sinleGeneralData;
		
		currAvatarContainerInvisible.AddDragDropDelegate(father.dragDrop.OnEZDragDrop_HeadOff);
		currAvatarContainerInvisible.SetInputDelegate(father.dragDrop.ButtonAvatarInputDelegate);
		currAvatarContainerInvisible.SetDoubleClickDelegate(father.dragDrop.ButtonAvatarDbDelegate);
		
		PackedSprite avatar = GameObject.Instantiate(headPreb) as PackedSprite;
		avatar.transform.parent = currAvatarContainerInvisible.transform;
		avatar.transform.localPosition = new Vector3(0,0,-0.01f);
		
		
		// With isDrag the sizes are multiplied by the GUI manager's width and height ratios; for
		// example, widthRatio 1.5 makes the portrait 172.5 wide and the container 142.5. Otherwise
		// the raw sizes 115 by 136 and 95 by 95 are used.
		if (isDrag)
		{
			avatar.SetSize(
				115f * Singleton<Globals>.Instance.MGUIManager.widthRatio,
				136f * Singleton<Globals>.Instance.MGUIManager.heightRatio);
		
			currAvatarContainerInvisible.SetSize(
				95f * Singleton<Globals>.Instance.MGUIManager.widthRatio,
				95f * Singleton<Globals>.Instance.MGUIManager.heightRatio);
		}
		else
		{
			avatar.SetSize(115f,136f);
			currAvatarContainerInvisible.SetSize(95f,95f);
		}
		
		string animName = sinleGeneralData.generalData.BasicData.Avatar;
		avatar.PlayAnim(animName);
		
		// The text is the name, a blank line, the level followed by a word, and then three lines
		// that pair a word with the Valiant, Command and Intelligence values.
		string str = GUIFontColor.NewColor1H + sinleGeneralData.generalData.BasicData.Name + "\n\n";
		str += GUIFontColor.NewColor11H + sinleGeneralData.generalData.BasicData.Level + Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600008) + "\n";
		str += Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600009) + sinleGeneralData.generalData.PropertyData.Valiant + "\n";
		str += Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600010) + sinleGeneralData.generalData.PropertyData.Command + "\n";
		str += Singleton<Globals>.Instance.MDataTableManager.GetWordText(20600011) + sinleGeneralData.generalData.PropertyData.Intelligence + "";
		this.generalInfo.Text = str;
	}
	
	//初始化装备数据；
	public void InitEquipmentCell()
	{		
		// Each of the six cell buttons first gets a fresh, empty ShipEquipmentCellData. The
		// primary gun, the first side armour and the hull armour start unlocked; the other three
		// start locked. Any slot the ship actually has then unlocks its cell, whether or not an
		// item sits in it.
		ShipEquipmentCellData equipmentCellData = null;
		
		//第一个主炮；
		equipmentCellData = new ShipEquipmentCellData();
		equipmentCellData.cellType = CellType.Weapon;
		equipmentCellData.hasEquipment = false;
		equipmentCellData.isUnLocked = true;
		equipmentCellData.shipEquipmentLocation = ShipEquipmentLocation.GUN_PRIMARY;
		
		this.btnWeapon1.Data = equipmentCellData;
		// Cell buttons are routed to ButtonUpDelegate, but their names match none of its branches,
		// so a tap on them only plays the button sound.
		this.btnWeapon1.SetValueChangedDelegate(ButtonUpDelegate);
		
		//第二个主炮；
		equipmentCellData = new ShipEquipmentCellData();
		equipmentCellData.cellType = CellType.Weapon;
		equipmentCellData.hasEquipment = false;
		equipmentCellData.isUnLocked = false;
		equipmentCellData.shipEquipmentLocation = ShipEquipmentLocation.GUN_1;
		
		this.btnWeapon2.Data = equipmentCellData;
		this.btnWeapon2.SetValueChangedDelegate(ButtonUpDelegate);
		
		//陪体装甲1;
		equipmentCellData = new ShipEquipmentCellData();
		equipmentCellData.cellType = CellType.Xczj;
		equipmentCellData.hasEquipment = false;
		equipmentCellData.isUnLocked = true;
		equipmentCellData.shipEquipmentLocation = ShipEquipmentLocation.SHIP_SIDE_ARMOR_1;
		
		this.btnXCZJ1.Data = equipmentCellData;
		this.btnXCZJ1.SetValueChangedDelegate(ButtonUpDelegate);
		
		//陪体装甲2;
		equipmentCellData = new ShipEquipmentCellData();
		equipmentCellData.cellType = CellType.Xczj;
		equipmentCellData.hasEquipment = false;
		equipmentCellData.isUnLocked = false;
		equipmentCellData.shipEquipmentLocation = ShipEquipmentLocation.SHIP_SIDE_ARMOR_2;
		
		this.btnXCZJ2.Data = equipmentCellData;
		this.btnXCZJ2.SetValueChangedDelegate(ButtonUpDelegate);
		
		//船体钢甲;
		equipmentCellData = new ShipEquipmentCellData();
		equipmentCellData.cellType = CellType.Ctzj;
		equipmentCellData.hasEquipment = false;
		equipmentCellData.isUnLocked = true;
		equipmentCellData.shipEquipmentLocation = ShipEquipmentLocation.HULL_ARMOR_1;
		
		this.btnCTZJ.Data = equipmentCellData;
		this.btnCTZJ.SetValueChangedDelegate(ButtonUpDelegate);
		
		//辅助部件;
		equipmentCellData = new ShipEquipmentCellData();
		equipmentCellData.cellType = CellType.Fzbz;
		equipmentCellData.hasEquipment = false;
		equipmentCellData.isUnLocked = false;
		equipmentCellData.shipEquipmentLocation = ShipEquipmentLocation.ASSISTANT_EQUIP_1;
		
		this.btnFZBZ.Data = equipmentCellData;
		this.btnFZBZ.SetValueChangedDelegate(ButtonUpDelegate);
		
		//设置已有的装备，warshipData里面有装备信息;
		
		Dictionary<int, ItemSlotData> items = this.warshipData.EquipmentDatas;
		
		// Each slot is matched to a cell by casting its LocationID to ShipEquipmentLocation, and a
		// location outside the six cases is passed over. If two slots share a location, both
		// create item objects under one button, and the cell keeps the later slot's data.
		foreach(ItemSlotData item in items.Values)
		{
			ShipEquipmentLocation locationId = (ShipEquipmentLocation)item.LocationID;
			switch(locationId)
			{
			case ShipEquipmentLocation.GUN_PRIMARY:
				equipmentCellData = this.btnWeapon1.data as ShipEquipmentCellData;
				equipmentCellData.isUnLocked = true;
			
				// An empty slot leaves the cell unlocked but without equipment, so no item object
				// is made.
				if (item.MItemData == null)
				{
					equipmentCellData.hasEquipment = false;
				}
				else 
				{
					equipmentCellData.hasEquipment = true;
				
					SingleItemData singleItemData_gunPrimary = new SingleItemData();			
					
					singleItemData_gunPrimary.cellType = CellType.Weapon;
					singleItemData_gunPrimary.currLocationType = SingleItemData.CurrLocationType.InShipEquipment;
					singleItemData_gunPrimary.fatherCellContainer = this.btnWeapon1;
					singleItemData_gunPrimary.itemSlotData = item;
					
					equipmentCellData.singleItemData = singleItemData_gunPrimary;
					
					// Passing true keeps the icon at an unscaled 61 by 61, as for every item made
					// in this loop.
					CreateItemObj(this.btnWeapon1.transform, equipmentCellData.singleItemData, true);
				}
				break;				
			case ShipEquipmentLocation.GUN_1:
				equipmentCellData = this.btnWeapon2.data as ShipEquipmentCellData;
                equipmentCellData.isUnLocked = true;
				if (item.MItemData == null)
				{
					equipmentCellData.hasEquipment = false;
				}
				else 
				{
					equipmentCellData.hasEquipment = true;
					equipmentCellData.isUnLocked = true;
				
					SingleItemData singleItemData_gun1 = new SingleItemData();
					
					singleItemData_gun1.cellType = CellType.Weapon;
					singleItemData_gun1.currLocationType = SingleItemData.CurrLocationType.InShipEquipment;
					singleItemData_gun1.fatherCellContainer = this.btnWeapon2;
					singleItemData_gun1.itemSlotData = item;
					
					equipmentCellData.singleItemData = singleItemData_gun1;
					
					CreateItemObj(this.btnWeapon2.transform, equipmentCellData.singleItemData, true);
				}
				break;
			case ShipEquipmentLocation.SHIP_SIDE_ARMOR_1:
				equipmentCellData = this.btnXCZJ1.data as ShipEquipmentCellData;
				equipmentCellData.isUnLocked = true;
				if (item.MItemData == null)
				{
					equipmentCellData.hasEquipment = false;
				}
				else 
				{
					equipmentCellData.hasEquipment = true;
				
					equipmentCellData.isUnLocked = true;
				
					SingleItemData singleItemData_SideArmor1 = new SingleItemData();
					
					singleItemData_SideArmor1.cellType = CellType.Xczj;
					singleItemData_SideArmor1.currLocationType = SingleItemData.CurrLocationType.InShipEquipment;
					singleItemData_SideArmor1.fatherCellContainer = this.btnXCZJ1;
					singleItemData_SideArmor1.itemSlotData = item;
					
					equipmentCellData.singleItemData = singleItemData_SideArmor1;
					
					CreateItemObj(this.btnXCZJ1.transform, equipmentCellData.singleItemData, true);
				}
				break;			
			case ShipEquipmentLocation.SHIP_SIDE_ARMOR_2:
				equipmentCellData = this.btnXCZJ2.data as ShipEquipmentCellData;
				equipmentCellData.isUnLocked = true;
				if (item.MItemData == null)
				{
					equipmentCellData.hasEquipment = false;
				}
				else 
				{
					equipmentCellData.hasEquipment = true;
				
					equipmentCellData.isUnLocked = true;
				
					SingleItemData singleItemData_SideArmor2 = new SingleItemData();
					
					singleItemData_SideArmor2.cellType = CellType.Xczj;
					singleItemData_SideArmor2.currLocationType = SingleItemData.CurrLocationType.InShipEquipment;
					singleItemData_SideArmor2.fatherCellContainer = this.btnXCZJ2;
					singleItemData_SideArmor2.itemSlotData = item;
					
					equipmentCellData.singleItemData = singleItemData_SideArmor2;
					
					CreateItemObj(this.btnXCZJ2.transform, equipmentCellData.singleItemData, true);
				}
				break;				
			case ShipEquipmentLocation.HULL_ARMOR_1:
				equipmentCellData = this.btnCTZJ.data as ShipEquipmentCellData;
				equipmentCellData.isUnLocked = true;
				if (item.MItemData == null)
				{
					equipmentCellData.hasEquipment = false;
				}
				else 
				{
					equipmentCellData.hasEquipment = true;
				
					equipmentCellData.isUnLocked = true;
				
					SingleItemData singleItemData_HullArmor = new SingleItemData();
					
					singleItemData_HullArmor.cellType = CellType.Ctzj;
					singleItemData_HullArmor.currLocationType = SingleItemData.CurrLocationType.InShipEquipment;
					singleItemData_HullArmor.fatherCellContainer = this.btnCTZJ;
					singleItemData_HullArmor.itemSlotData = item;
					
					equipmentCellData.singleItemData = singleItemData_HullArmor;
					
					CreateItemObj(this.btnCTZJ.transform, equipmentCellData.singleItemData, true);
				}
				break;				
			case ShipEquipmentLocation.ASSISTANT_EQUIP_1:
				equipmentCellData = this.btnFZBZ.data as ShipEquipmentCellData;
				equipmentCellData.isUnLocked = true;
				if (item.MItemData == null)
				{
					equipmentCellData.hasEquipment = false;
				}
				else 
				{
					equipmentCellData.hasEquipment = true;
				
					equipmentCellData.isUnLocked = true;
				
					SingleItemData singleItemData_AssitantArmor1 = new SingleItemData();
					
					singleItemData_AssitantArmor1.cellType = CellType.Fzbz;
					singleItemData_AssitantArmor1.currLocationType = SingleItemData.CurrLocationType.InShipEquipment;
					singleItemData_AssitantArmor1.fatherCellContainer = this.btnFZBZ;
					singleItemData_AssitantArmor1.itemSlotData = item;
					
					equipmentCellData.singleItemData = singleItemData_AssitantArmor1;
					
					CreateItemObj(this.btnFZBZ.transform, equipmentCellData.singleItemData, true);
				}
				break;
			}
		}
		
		// Runs after the loop so the unlocking from real slots is already applied; only cells that
		// are still locked get the overlay.
		EquipmentCellIsLocked(this.btnWeapon1);
		EquipmentCellIsLocked(this.btnWeapon2);
		EquipmentCellIsLocked(this.btnXCZJ1);
		EquipmentCellIsLocked(this.btnXCZJ2);
		EquipmentCellIsLocked(this.btnCTZJ);
		EquipmentCellIsLocked(this.btnFZBZ);
	}
	
	/// <summary>
	/// Reads the cell data set by InitEquipmentCell. A locked cell gets a 61 by 61 CellLocked clone
	/// at its centre, and the cell button's GameObject is deactivated.
	/// </summary>
	public void EquipmentCellIsLocked(UIButton button)
	{
		ShipEquipmentCellData shipEquipmentCellData = button.data as ShipEquipmentCellData;
		
		if (!shipEquipmentCellData.isUnLocked)
		{
			UIButton cellLocked = GameObject.Instantiate(CellLocked) as UIButton;
			cellLocked.SetSize(61f, 61f);
			
			cellLocked.transform.parent = button.transform;
			cellLocked.transform.localPosition = Vector3.zero;
			
			button.gameObject.active = false;
		}
	}
	
	/// <summary>
	/// Works like CreateAvatarObj but for items. The invisible container holds singleItemData,
	/// takes its drag and double-click handlers from father.dragDrop and its long-press handler
	/// from here, and singleItemData keeps a link back to it for SetShipEquipmentDraggable.
	/// </summary>
	public void CreateItemObj(Transform parent, SingleItemData singleItemData, bool isFirstCreateItem)
	{
		UIButton itemContainerInvisible = GameObject.Instantiate(containerInvisible) as UIButton;
		itemContainerInvisible.name = "ItemContainerInvisible";
		itemContainerInvisible.transform.parent = parent;
		itemContainerInvisible.transform.localPosition = new Vector3(0.0f,0.0f,-0.01f);
		
		itemContainerInvisible.Data = singleItemData;
		
		itemContainerInvisible.AddDragDropDelegate(father.dragDrop.OnEZDragDrop_ItemOff);
        itemContainerInvisible.SetDoubleClickDelegate(father.dragDrop.ButtonItemDbDelegate);
		itemContainerInvisible.SetInputDelegate(ButtonInputDelegate);

		singleItemData.ItemContainerSelf = itemContainerInvisible;
			
		PackedSprite icon = GameObject.Instantiate(itemPreb) as PackedSprite;
		icon.transform.parent = itemContainerInvisible.transform;
		icon.transform.localPosition = new Vector3(0,0,-0.01f);
		
		// For example, with widthRatio 2 and heightRatio 1.5, this branch keeps 61 by 61 while the
		// other branch gives 122 by 91.5.
		if (isFirstCreateItem)
		{
			itemContainerInvisible.SetSize(61f, 61f);
			
			icon.SetSize(61f, 61f);
		}
		else 
		{
			itemContainerInvisible.SetSize(
				61f * Singleton<Globals>.Instance.MGUIManager.widthRatio,
				61f * Singleton<Globals>.Instance.MGUIManager.heightRatio);
			
			icon.SetSize(
				61f * Singleton<Globals>.Instance.MGUIManager.widthRatio,
				61f * Singleton<Globals>.Instance.MGUIManager.heightRatio);
		}
		
		string animName = singleItemData.itemSlotData.MItemData.BasicData.Icon;
		// A missing icon name is written to the log with the item's LogicID; the PlayAnim call
		// below runs either way.
		if (animName == null)
		{
			Debug.Log(singleItemData.itemSlotData.MItemData.BasicData.LogicID + " :");
        }
		
		icon.PlayAnim(animName);
	}
	
	//按下装备按钮的之后提示；
	public void ButtonInputDelegate(ref POINTER_INFO ptr)
    {
        // Shows an item tooltip once the pointer rests on the item container. PRESS starts the
        // timer, each NO_CHANGE event adds the frame time, and the tip opens when the sum reaches
        // 0.2 s. Any release, tap or drag stops the timer and hides an open tooltip. For example,
        // at 0.025 s per frame, the eighth NO_CHANGE event brings the sum to 0.2.
        UIButton button = (UIButton)ptr.targetObj;
        if(button == null)
        {
            return;
        }
        
		SingleItemData singleItemData = button.data as SingleItemData;
        switch(ptr.evt)
        {
            case POINTER_INFO.INPUT_EVENT.PRESS:
		    // The highlight goes on the cell button the item sits in, not on the invisible
		    // container that received the press.
		    singleItemData.fatherCellContainer.SetState((int)UIButton.CONTROL_STATE.ACTIVE);
		
            _mTipsDelay = 0.0f;			        
            _mIsTipToShow = true;
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
            Debug.Log("press");
            break;
			
			
			// These four events share one branch. Clearing the flag stops a pending timer from
			// opening a tip after the pointer has left.
			case POINTER_INFO.INPUT_EVENT.RELEASE:
			case POINTER_INFO.INPUT_EVENT.TAP:
			case POINTER_INFO.INPUT_EVENT.RELEASE_OFF:
			case POINTER_INFO.INPUT_EVENT.DRAG:
		
            _mIsTipToShow = false;
		
		    singleItemData.fatherCellContainer.SetState((int)UIButton.CONTROL_STATE.NORMAL);
            Debug.Log("remove");
			GUIToolTips guiTooltips = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIToolTips>();
			if(null != guiTooltips)
			{
				guiTooltips.SetVisible(false);
			}
			
			break;
		
            case POINTER_INFO.INPUT_EVENT.NO_CHANGE:
            Debug.Log("no change");
            if(!_mIsTipToShow)
            {
                return;
            }
            _mTipsDelay += Time.deltaTime;//这个dateTime是帧更新时间，帧大概40到60帧；
            //一次更新所经过0.02到0.03；
            if(_mTipsDelay >= 0.2f)
            {
                // Clearing the flag first makes the tip open only once per press; later NO_CHANGE
                // events return early.
                _mIsTipToShow = false;
				
				// Opening the tip also makes the container draggable, whatever
				// SetShipEquipmentDraggable last chose.
				button.IsDraggable = true;
				Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIToolTips>(
				delegate(GUIToolTips gui)
				{
					// IsAutoHide false leaves the tip open until one of the release-type events
					// above hides it.
					gui.IsAutoHide = false;
					gui.ShowTips(typeof(ItemTipsContent), button.transform.position, new Vector2(button.width,button.height), singleItemData.itemSlotData);
				});
            }
            break;
        }
    }
	
	//按下军舰技能按钮
	public void SkillButtonInputDelegate(ref POINTER_INFO ptr)
    {
        // Uses the same timing as ButtonInputDelegate, with three differences: the highlight is on
        // the skill button itself, the tip shows SkillTipsContent with the button's SkillData, and
        // draggability is not touched. _mTipsDelay and _mIsTipToShow are the same fields, so a
        // press here restarts any item timer.
        UIButton button = (UIButton)ptr.targetObj;
        if(button == null)
        {
            return;
        }
        
		// This local hides the skillData field; its value comes from button.data, which
		// InitComponent set.
		SkillData skillData = button.data as SkillData;
        switch(ptr.evt)
        {
            case POINTER_INFO.INPUT_EVENT.PRESS:
            button.SetControlState(UIButton.CONTROL_STATE.ACTIVE);
			
            _mTipsDelay = 0.0f;			        
            _mIsTipToShow = true;
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
            Debug.Log("press");
            break;
			case POINTER_INFO.INPUT_EVENT.RELEASE:
			case POINTER_INFO.INPUT_EVENT.TAP:
			case POINTER_INFO.INPUT_EVENT.RELEASE_OFF:
			case POINTER_INFO.INPUT_EVENT.DRAG:
		
            _mIsTipToShow = false;

            button.SetControlState(UIButton.CONTROL_STATE.NORMAL);
            Debug.Log("remove");
			GUIToolTips guiTooltips = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIToolTips>();
			if(null != guiTooltips)
			{
				guiTooltips.SetVisible(false);
			}

			break;
		
            case POINTER_INFO.INPUT_EVENT.NO_CHANGE:
            Debug.Log("no change");
            if(!_mIsTipToShow)
            {
                return;
            }
            _mTipsDelay += Time.deltaTime;//这个dateTime是帧更新时间，帧大概40到60帧；
            //一次更新所经过0.02到0.03；
            if(_mTipsDelay >= 0.2f)
            {
                _mIsTipToShow = false;
				
				Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIToolTips>(
				delegate(GUIToolTips gui)
				{
					gui.IsAutoHide = false;
					gui.ShowTips(typeof(SkillTipsContent), button.transform.position, new Vector2(button.width,button.height), skillData);
				});
            }
            break;
        }
    }
	
	public void ButtonUpDelegate(IUIObject obj)
	{
		// Dispatches on the clicked GameObject's name; a name that matches no branch still plays
		// the sound at the end.
		UIButton button = obj as UIButton;
		if(button.name == "BtnInfo")
		{
			// The info button first asks the owner to close its left and right layers and then
			// shows the detail subtree; the close button only switches back to the
			// general-and-equipment subtree.
			this.father.CloseLRControlLayer();
			ToBottomPanel(EBottomType.DetailInfo);
			Debug.Log("BtnInfo");
		}
		else if(button.name == "Btn2General")
		{
			this.father.LeftLayerControl();
			Debug.Log("Btn2General");
		}
		else if(button.name == "Btn2Equipment")
		{
			this.father.RightLayerControl();
			Debug.Log("Btn2Equipment");
		}
		else if(button.name == "BtnInfoClose")
		{
			ToBottomPanel(EBottomType.GeneralEquipment);
			Debug.Log("BtnInfoClose");
		}
		
		Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
	}
	
	/// <summary> 更新最新数据的方法； </summary>
	
	//改变数值时，先给warshipData里的值赋新值,然后调用这个方法.这是根据服务器返回的军舰数据更新的，otherwise需要自己再计算;
	public void UpdateWarshipData(int critRate, int defense, int dodgeRate, int hitRate, int life, 
	                              int maxLife, int Sea_Attack, int skillId, int Skill_Attack, int Submarine_Attack, int ton)
	{
		// Each argument is written into warshipData before UpdatePanelData reads it, so the redraw
		// compares these new values with the ones shown before. UpdatePanelData shows HitRate,
		// CritRate and DodgeRate divided by 100, with a percent sign.
		this.warshipData.PropertyData.CritRate = critRate;
		this.warshipData.PropertyData.Defense = defense;
		this.warshipData.PropertyData.DodgeRate = dodgeRate;
		this.warshipData.PropertyData.HitRate = hitRate;
		this.warshipData.PropertyData.Life = life;
		this.warshipData.PropertyData.MaxLife = maxLife;
		this.warshipData.PropertyData.SeaAttack = Sea_Attack;
		this.warshipData.BasicData.TraitID = skillId;
		this.warshipData.PropertyData.SkillAttack = Skill_Attack;
		this.warshipData.PropertyData.SubmarineAttack = Submarine_Attack;
		this.warshipData.BasicData.Tonnage = ton;
		UpdatePanelData();
	}
	/// <summary> 第一次附数据的方法； </summary>
	public void SetPanelData()
	{
		//军舰图标;
		Transform shipIconTransform = singleShip.transform.FindChild("Left");
		// Shows the ship picture under "Left", then replaces skillPreb with a clone parented to
		// the skill button, so from here on the field holds the clone and not the prefab.
		ShowWarshipIconID(shipIconTransform);
		
		skillPreb = GameObject.Instantiate(skillPreb) as PackedSprite;
		skillPreb.transform.parent = btnShipSkill.transform;
		skillPreb.transform.localPosition = new Vector3(0f, 0f, -0.01f);
		
		SkillConfig skillConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SkillConfig>();
		SkillConfig.SkillObject skillObj = null;
		// If the config has no entry for TraitID, the skill icon clone is left without an
		// animation.
		if(skillConfig.GetSkillObject(this.warshipData.BasicData.TraitID, out skillObj))
		{
			this.skillPreb.PlayAnim(skillObj.SkillIconID);
		}
		
		// This first UpdatePanelData runs while isFirst is true, so it fills the texts and the
		// stored values without showing a change tip.
		UpdatePanelData();
	}
	
	//根据iconID不同显示不同的icon;
	public void ShowWarshipIconID(Transform parent)
	{
		PackedSprite icon = null;
		// Substring(4,4) takes the characters at positions 4 to 7 of the icon name. A name shorter
		// than 8 characters throws ArgumentOutOfRangeException, and non-digit characters make
		// int.Parse throw FormatException.
		string iconName =warshipData.BasicData.Icon.Substring(4,4);
		int temp = int.Parse(iconName);
		
		// The parsed number chooses which sprite prefab gets instantiated. Only the two listed
		// ranges assign icon; any other number shows no icon.
		if (temp>=1211 && temp<=1216)
		{
			icon = GameObject.Instantiate(shipIcon) as PackedSprite;
		}
		else if (temp==1217 || temp==1218)
		{
			icon = GameObject.Instantiate(shipIcon1) as PackedSprite;
		}
		if (null == icon)
			return;
		
		icon.transform.parent = parent;
		icon.transform.localPosition = new Vector3(0,0,-0.01f);
		
		// The animation is chosen by the full icon name, not by the parsed part.
		icon.PlayAnim(warshipData.BasicData.Icon);
	}
	
	public void UpdatePanelData()
	{
        //军舰信息；
		
		//-------------------------军舰种类，名称等-----------------//
		this.ShipInfo.Text = GUIFontColor.NewColor1H + this.warshipData.BasicData.Name + "\n" +
							GUIFontColor.NewColor11H + this.warshipData.BasicData.TypeName;
		//-------------------------END军舰种类，名称等-------------//
		
		//------------------------军舰6角图---------//
		EquipCompareData eqData = new EquipCompareData();
		// Each change is the new value minus the value shown last; for example, seaAttackValue
		// "1200" and SeaAttack 1350 give Sea_Attack 150. On the first call the stored strings are
		// null and count as 0, so each change equals the full value, but ShowEquipCompareTips
		// drops that call.
		eqData.defense = this.warshipData.PropertyData.Defense - Convert.ToInt32(this.defenseValue);
		eqData.life = this.warshipData.PropertyData.MaxLife - Convert.ToInt32(this.lifeValue);
		// Range is always 0, so its tip entry always shows White "0".
		eqData.Range = 0;
		eqData.Sea_Attack = this.warshipData.PropertyData.SeaAttack - Convert.ToInt32(this.seaAttackValue);
		eqData.Skill_Attack = this.warshipData.PropertyData.SkillAttack - Convert.ToInt32(this.skillAttackValue);
		eqData.Submarine_Attack = this.warshipData.PropertyData.SubmarineAttack - Convert.ToInt32(this.submarineAttackValue);
		ShowEquipCompareTips(eqData);
		
		// The values are stored only after the comparison above; doing it in the other order would
		// make every change 0.
		this.seaAttackValue = this.warshipData.PropertyData.SeaAttack + "";		
		this.submarineAttackValue = this.warshipData.PropertyData.SubmarineAttack + "";
		this.skillAttackValue = this.warshipData.PropertyData.SkillAttack + "";
		this.defenseValue = this.warshipData.PropertyData.Defense + "";
		this.lifeValue = this.warshipData.PropertyData.MaxLife + "";
		
		//--If is in copy,then use the life of warshipdata.Otherwise use the Maxlife to show.
		string curLife="";
		// curLife stays empty in any state other than port or copy, which leaves the life row as
		// "/" followed by the max life. For example, in port with MaxLife 5000 the row reads
		// "5000/5000"; in a copy with Life 3200 it reads "3200/5000".
		if (Singleton<GameStatusManager>.Instance.MGameState == GameState.GAME_STATE_PORT)
		{
			curLife = lifeValue;
		}
		else if (Singleton<GameStatusManager>.Instance.MGameState == GameState.GAME_STATE_COPY)
		{
			curLife = warshipData.PropertyData.Life + "";
		}
		textLeftValue.Text = GUIFontColor.NewColorWhite + this.seaAttackValue + "\n" + 
							this.submarineAttackValue + "\n" + 
							this.skillAttackValue + "\n" + 
							this.defenseValue + "\n" +
							curLife + "/" + lifeValue;
		
		// Rates are divided by 100 and shown with two decimals, so HitRate 8550 becomes "85.50 %";
		// the decimal mark follows the current culture.
		this.hitRateValue = (this.warshipData.PropertyData.HitRate/100f).ToString("F2") + " %";
		this.cirtRateValue = (this.warshipData.PropertyData.CritRate/100f).ToString("F2") + " %";	
		this.dodgeRateValue = (this.warshipData.PropertyData.DodgeRate/100f).ToString("F2") + " %";
		this.tonRateValue = this.warshipData.BasicData.Tonnage + "";
		
		textRightValue.Text = GUIFontColor.NewColorWhite + this.hitRateValue + "\n" + 
							this.cirtRateValue + "\n" + 
							this.dodgeRateValue + "\n" + 
							this.tonRateValue;
		
		//------------------------END军舰6角图------//
	}

	/// <summary>
	/// Builds one list entry, and the order matters. The prefab is cloned first so all lookups
	/// target the clone. The chart and the bottom-panel switch need only the clone. InitComponent
	/// must come before InitEquipmentCell, SetPanelData and InitWarshipGeneralData, which use the
	/// widgets it finds.
	/// </summary>
	public void CreateSingleShipPanel(int index)
	{
		//创建 UIListItemContainer，它是ScrollList的item容器，注意非视觉对象类可能需要另行创建对应的主体类，供外部引用；
		GameObject shipContainer = new GameObject("SingleShipContainer"+index);
		//由于shipObj脚本中EZScrollList动态加载shiplist时需调用update方法来载入singleShip的实例化组件，所以挂一个可视组件UIListItemContainer是必须的；
		UIListItemContainer shipItem = shipContainer.AddComponent(typeof(UIListItemContainer)) as UIListItemContainer;
		// The list item carries the ship's WarShipID as its Data.
		shipItem.Data = this.warshipData.WarShipID;

		//将资源scene里的prefab即UI界面实例化；
		this.singleShip =  GameObject.Instantiate(this.singleShip) as GameObject;
        this.singleShip.transform.parent = shipItem.transform;
		this.singleShip.transform.localPosition = Vector3.zero;
		
		//创建sexangle；
		CreateSexangle();				
		
		// On the fresh clone this activates the GeneralEquipment subtree and deactivates
		// DetailInfo, before any widget is looked up.
		ToBottomPanel(EBottomType.GeneralEquipment);//先执行这句话，用来初始化
		//然后开始动态添加组件；
		InitComponent();
		InitEquipmentCell();
		SetPanelData();
		InitWarshipGeneralData();
		
		//将容器加到可拖动列表里；
		ShipScrollList.AddItem(shipItem);
	}
	
	//创建六角图；
	public void CreateSexangle()
	{
		// Each of the six base stats is divided by a fixed scale to give the chart's factors, in
		// the order sea attack, submarine attack, life, defense, range, skill attack. For example,
		// SeaAttackOriginal 3500 / 7000 = 0.5. Float division keeps fractions that integer
		// division would drop.
		float[] tempValue = new float[6];
		tempValue[0] = this.warshipData.PropertyData.SeaAttackOriginal / 7000.0f;
		tempValue[1] = this.warshipData.PropertyData.SubmarineAttackOriginal / 7000.0f;
		tempValue[2] = this.warshipData.PropertyData.LifeOriginal / 24000.0f ;
		tempValue[3] = this.warshipData.PropertyData.DefenseOriginal / 1500.0f ;
		tempValue[4] = this.warshipData.PropertyData.RangeOriginal / 15.0f;
		tempValue[5] = this.warshipData.PropertyData.SkillAttackOriginal / 2000.0f;
		
		// Values under 0.1 are raised to 0.1, so a small or zero stat still draws a point; for
		// example, LifeOriginal 1200 gives 0.05, which becomes 0.1. There is no upper cap, so a
		// stat above its scale gives a factor above 1.
		for (int i=0; i<6; i++)
		{
			if (tempValue[i] < 0.1f)
			{
				tempValue[i] = 0.1f;
			}
		}
		// The chart is built under "Right/SexangleLayer" with a z offset of 0.01 and the
		// texSexangle texture, and only the sexangle field keeps it.
		sexangle = new Sexangle(singleShip.transform.FindChild("Right").FindChild("SexangleLayer"), new Vector3(0,0,0.01f), texSexangle, tempValue);
	}
	
	public void ToBottomPanel(EBottomType type)
	{
		// Both subtrees are looked up on every call. SetActiveRecursively switches each one with
		// all its children, including the item and avatar containers under the cells.
		GameObject detailInfo = singleShip.transform.FindChild("Bottom").FindChild("DetailInfo").gameObject;
		GameObject generalEquip = singleShip.transform.FindChild("Bottom").FindChild("GeneralEquipment").gameObject;
		switch (type)
		{
			case EBottomType.DetailInfo:
			currBottomType = EBottomType.DetailInfo;
			detailInfo.SetActiveRecursively(true);
			generalEquip.SetActiveRecursively(false);
			break;
			
			case EBottomType.GeneralEquipment:
			currBottomType = EBottomType.GeneralEquipment;
			detailInfo.SetActiveRecursively(false);
			generalEquip.SetActiveRecursively(true);
			break;
		}
	}
	
	public void SetShipEquipmentDraggable(bool flag)
	{
		// Only cells that hold equipment with an item container are touched. The container
		// component is enabled as well, and flag decides whether it can be dragged.
		foreach(UIButton button in this.listEquipmentButton)
		{
			ShipEquipmentCellData equipCellData = button.Data as ShipEquipmentCellData;
			if (equipCellData.hasEquipment)
			{
				if (equipCellData.singleItemData.ItemContainerSelf != null)
				{
					equipCellData.singleItemData.ItemContainerSelf.enabled = true;
					equipCellData.singleItemData.ItemContainerSelf.IsDraggable = flag;
				}
			}
		}
	}
	
	//将领默认无法拖动，但是存在，装备一旦界面打开就马上可以拖动；
	public void SetShipAvatarDraggle(bool flag)
	{
		// Needs InitWarshipGeneralData to have run so the avatar button holds a ShipAvatarData;
		// with no general, nothing changes.
		ShipAvatarData shipAvatarData = this.btnAvatarContainer.data as ShipAvatarData;
		if (shipAvatarData.hasGaneral)
		{
			shipAvatarData.singleGeneralData.headContainerSelf.IsDraggable = flag;
		}
	}
		
	//显示出属性影响界面；
	public void ShowEquipCompareTips(EquipCompareData data)
	{
		// The call swallowed here is the one SetPanelData makes when the page is first filled.
		if(isFirst){
			isFirst = false;
			return;
		}
		// The tip receives the changes in this order, which differs from the field order in
		// UpdatePanelData: sea attack, skill attack, range, submarine attack, defense, life.
		string[] tipStr = new string[6];
		tipStr[0] = ChangeColor(data.Sea_Attack);
		tipStr[1] = ChangeColor(data.Skill_Attack);
		tipStr[2] = ChangeColor(data.Range);
		tipStr[3] = ChangeColor(data.Submarine_Attack);
		tipStr[4] = ChangeColor(data.defense);
		tipStr[5] = ChangeColor(data.life);
		Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIToolTips>(
			delegate(GUIToolTips gui)
			{	
				// Unlike the press tips, this one hides itself, and it is placed at the owner's
				// ship equipment UI with zero size.
				gui.IsAutoHide = true;
				gui.ShowTips(typeof(EquipCompareTipsContent), father.father.MShipEquipmentUI.transform.position, Vector2.zero, tipStr);
			});
	}

	/// <summary>
	/// Prefixes the number with a colour chosen by its sign: 150 gives Color5H + "+150", -30 gives
	/// BloodRed + "-30" with the minus coming from the number itself, and 0 gives White + "0".
	/// </summary>
	public string ChangeColor(int value){
		if(value > 0){
			return GUIFontColor.Color5H + "+" + value;
		}
		else if(value < 0){
			return GUIFontColor.BloodRed + value;
		}
		
		return GUIFontColor.White + value;
	}
}
