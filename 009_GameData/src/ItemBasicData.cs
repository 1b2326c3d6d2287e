/*
 * Item and player records, filled from config tables and server messages. ItemBasicData looks up
 * its config row by LogicID, turns text IDs into words and parses the formula material lists.
 * ItemStrengthenData takes the rows for its current and next strengthen levels. ItemSlotData reads
 * and writes server pack messages and builds army soul slots, while most other classes only hold
 * fields with 0 or -1 defaults. Each FillDataFromConfig needs its LogicID or level set first, and
 * it needs Globals' data table manager loaded.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// Set LogicID, then call FillDataFromConfig. Count, StrengthenLevel, StrengthenLevelName,
/// RarityLevelName and GiftPackageDatas are not filled from config there.
/// </summary>
public class ItemBasicData
{
	public int LogicID = 0;
	public ItemMajorType MajorType;
	public int JuniorType = 0;
	public int NameID = 0;
	public string Name;
	public int TypeNameID = 0;
	public string TypeName;
    public int TypePosID = 0;
    public string TypePosName;
    public string Icon;
	public string ModelName;
	public int DescriptionID = 0;
	public string Description;
	public int UseLevelLimit = 0;
	public int StrengthenLevel = 0; //默认为0 强化后才会被赋值			
    public string StrengthenLevelName;
	public string RarityLevelName = "Zhengui";//官员默认
	public ItemRarityLevel RarityLevel;
	/// <summary>
	/// FillDataFromConfig does not touch Count. HelpUtil.SetItemIcon shows it only when it is above
	/// 1.
	/// </summary>
	public int Count = 0; //物品总数	
	public int StackCountLimit = 0; //堆叠数, 默认为0。 需要配置
	public bool IsPermitSell = false;
	public bool IsPermitDiscard = false;
	public bool IsPermitStrengthen = false;
	public int BuyPrice = 0;
	public int SellPrice = 0;	
	public GLEquipJuniorType  GLEquipJuniorType; //总兵装备部件二级分类
	public ShipEquipJuniorType  ShipEquipJuniorType; //战斗装备部件二级分类
    public DoctrineEquipType  DoctrineEquipType;  //原则配件二级分类
	public List<ItemMultData> GiftPackageDatas = new List<ItemMultData>();
	public List<ItemMultData> FormulaUseItemDatas = new List<ItemMultData>();//配方或锻造花费的材料
	public List<ItemMultData> FormulaProduceItemDatas = new List<ItemMultData>();//配方或锻造获得的装备
	//mconfig定表
	public ItemConfig.ItemElement  ItemConfigElement = null;
	public int TakeBuffID = 0;
	
	public void FillDataFromConfig()
	{
		ItemConfig itemConfig = Globals.Instance.MDataTableManager.GetConfig<ItemConfig>();
		
		ItemConfig.ItemElement itemElement = null;
		bool result = itemConfig.GetItemElement(LogicID, out itemElement);
		
		// When the lookup fails, the method returns and leaves every field at its earlier value,
		// so the names stay null on a new object.
		if (!result)
		{
			return;
		}
		
		ItemConfigElement = itemElement;
		
		// ItemCategory is cast straight to the enum, so a number the enum does not define still
		// gives a value, just not a named one.
		MajorType = (ItemMajorType)itemElement.ItemCategory;
		NameID = itemElement.NameID;
		// Each ID is looked up in the word table for its display text, and the ID field keeps the
		// raw number.
		Name = Globals.Instance.MDataTableManager.GetWordText(NameID);
		
		TypeNameID 		  = itemElement.TypeNameID;
		TypeName 		  = Globals.Instance.MDataTableManager.GetWordText(TypeNameID);
		
		TypePosID          = itemElement.TypePosID;
		TypePosName        = Globals.Instance.MDataTableManager.GetWordText(TypePosID);
		
		Icon             = itemElement.Icon;
		
		ModelName        = itemElement.ModelName;
		
		DescriptionID    = itemElement.DescriptionID;
		Description      = Globals.Instance.MDataTableManager.GetWordText(DescriptionID);
		
		BuyPrice         = itemElement.BuyPrice;
		SellPrice        = itemElement.SellPrice;
		
		UseLevelLimit    = itemElement.UseLevelLimit;
		RarityLevel      = (ItemRarityLevel)itemElement.RarityLevel;
		
		StackCountLimit  = itemElement.StackCountLimit;
		
		IsPermitSell     = itemElement.IsPermitSell;
		IsPermitDiscard  = itemElement.IsPermitDiscard;
		IsPermitStrengthen = itemElement.IsPermitStrengthen;
		
		TakeBuffID = itemElement.TakeBuffID;
		// Only general and ship equipment set their typed junior type; for other categories those
		// fields keep their earlier values. JuniorType below takes the raw small category for
		// every item.
		if (MajorType == ItemMajorType.GENERAL_EQUIP)
		{
			GLEquipJuniorType = (GLEquipJuniorType)itemElement.ItemSmallCategory;
		}
		else if (MajorType == ItemMajorType.SHIP_EQUIP)
		{
			ShipEquipJuniorType = (ShipEquipJuniorType)itemElement.ItemSmallCategory;
		}
		
		JuniorType = (int)itemElement.ItemSmallCategory;
		
		// The formula lists are parsed last, after Name is set, because their warnings print Name.
		ParseJsonData(itemElement);
	}
	
	private void ParseJsonData(ItemConfig.ItemElement _element)
	{
		// FormulaUseItem is read as bracketed pairs. "]," becomes ";", the other brackets are
		// dropped, and the text is split on ";" and then on ",". Example: "[1001,2],[1002,5]"
		// becomes "1001,2;1002,5", which gives 1001 x2 and 1002 x5.
		if (_element.FormulaUseItem != null && _element.FormulaUseItem.Length > 0)
		{
			// The list is cleared only when there is text to parse; empty config text leaves the
			// list as it was.
			FormulaUseItemDatas.Clear();
			try
			{
				string[] jsonArray = _element.FormulaUseItem.Replace("],", ";").Replace("]", string.Empty).Replace("[", string.Empty).Split(';');
				foreach (string arrayItem in jsonArray)
				{
					string[] jsonItem = arrayItem.Split(',');
					ItemMultData itemData = new ItemMultData();
					itemData.LogicID = int.Parse(jsonItem[0]);
					itemData.ItemCount = int.Parse(jsonItem[1]);
					FormulaUseItemDatas.Add(itemData);
				}
			}
			catch (Exception e)
			{
				Debug.LogWarning(LogicID.ToString() + " " + Name + " Consume_Info parse Error:" + e.Message);
			}
		}
		
		if (_element.FormulaProduct != null && _element.FormulaProduct.Length > 0)
		{
			FormulaProduceItemDatas.Clear();
			try
			{
				// FormulaProduct gives a single pair: all brackets are dropped and only the first
				// two numbers are used. "[2001,1]" gives 2001 x1, and with "[2001,1],[2002,1]" the
				// second pair is ignored.
				string[] jsonItem = _element.FormulaProduct.Replace("]", string.Empty).Replace("[", string.Empty).Split(',');
				ItemMultData itemData = new ItemMultData();
				itemData.LogicID = int.Parse(jsonItem[0]);
				itemData.ItemCount = int.Parse(jsonItem[1]);
				FormulaProduceItemDatas.Add(itemData);
			}
			catch (Exception e)
			{
				Debug.LogWarning(LogicID.ToString() + " " + Name + " Produce_Info parse Error:" + e.Message);
			}
		}
	}
}
/// <summary>
/// 物品强化相关数据
/// </summary>
public class ItemStrengthenData
{
    /// <summary>
    /// Set LogicID and StrengthenLevel, which starts at 1, before FillDataFromConfig. It then takes
    /// the row of that level as the current values and the row of level + 1 as the Next values.
    /// </summary>
    public int LogicID = 0;

    public int BuyPrice = 0;
    public int SellPrice = 0;

    public int StrengthenLevel = 1; //默认强化等级从1开始
    public int StrengthenID = 0;
    public string StrengthenLevelName;
    public int CostPrice = 0;
    public int WarshipLife = 0;
    public int MaxSeaAttack = 0;
    public int MinSeaAttack = 0;
    public int MaxSubmarineAttack = 0;
    public int MinSubmarineAttack = 0;
    public int WarshipDefense = 0;
    public int SkillAttackAddition = 0;
    public int BionicUp = 0;
    public int FillSpeed = 0;

    /// <summary>
    /// At the top level there is no next row, so every Next field stays 0.
    /// </summary>
    public int NextStrengthenID = 0;
    public int NextStrengthenLevel = 0;
    public int NextCostPrice = 0;
    public int NextWarshipLife = 0;
    public int NextMaxSeaAttack = 0;
    public int NextMinSeaAttack = 0;
    public int NextMaxSubmarineAttack = 0;
    public int NextMinSubmarineAttack = 0;
    public int NextWarshipDefense = 0;
    public int NextSkillAttackAddition = 0;
    public int NextBionicUp = 0;
    public int NextFillSpeed = 0;

    public void FillDataFromConfig()
    {
        ItemStrengthenConfig itemStrengthenConfig = Globals.Instance.MDataTableManager.GetConfig<ItemStrengthenConfig>();
        // The candidate rows come from the CanStrengthenList of the element for LogicID. When
        // there is no element, every field keeps its default.
        ItemStrengthenConfig.StrengthenElement strengthenElement = itemStrengthenConfig.GetStrengthenElement(LogicID);
        if (strengthenElement != null)
        {
            foreach (ItemStrengthenConfig.StrengthenElement element in strengthenElement.CanStrengthenList.Values)
            {
                if (StrengthenLevel == element.StrengthenLevel)
                {
                    StrengthenID = element.StrengthenID;
                    StrengthenLevel = element.StrengthenLevel;
                    CostPrice = element.CostPrice;
                    WarshipLife = element.WarshipLife;
                    MaxSeaAttack = element.MaxSeaAttack;
                    MinSeaAttack = element.MinSeaAttack;
                    MaxSubmarineAttack = element.MaxSubmarineAttack;
                    MinSubmarineAttack = element.MinSubmarineAttack;
                    WarshipDefense = element.WarshipDefense;
                    SkillAttackAddition = element.SkillAttackAddition;
                    BionicUp = element.BionicUp;
                    FillSpeed = element.FillSpeed;

                    //新版的配置表StrengthenId对应word_all表中的技能等级，该值不再是配置表上的值了
                    StrengthenLevelName = Globals.Instance.MDataTableManager.GetWordText(StrengthenID);
                    BuyPrice = element.BuyPrice;
                    SellPrice = element.SellPrice;
                }
				
                // The loop ends at the next-level row, so the current-level row is read only if it
                // comes before that row in CanStrengthenList's order.
                if ((StrengthenLevel + 1) == element.StrengthenLevel)//下一级的强化数据
				{
                    NextStrengthenID = element.StrengthenID;
                    NextStrengthenLevel = element.StrengthenLevel;
                    NextCostPrice = element.CostPrice;
                    NextWarshipLife = element.WarshipLife;
                    NextMaxSeaAttack = element.MaxSeaAttack;
                    NextMinSeaAttack = element.MinSeaAttack;
                    NextMaxSubmarineAttack = element.MaxSubmarineAttack;
                    NextMinSubmarineAttack = element.MinSubmarineAttack;
                    NextWarshipDefense = element.WarshipDefense;
                    NextSkillAttackAddition = element.SkillAttackAddition;
                    NextBionicUp = element.BionicUp;
                    NextFillSpeed = element.FillSpeed;
                    break;
                }
            }
        }
    }
}

/// <summary>
/// 物品上的洗练槽数据
/// </summary>
public class CardRefreshSlotData
{    
    //槽位是否启用枚举
    public enum State
    {
        NORMAL = 0,
        LOCKED = 1,//启用，但未锁定
        LOCK_UP = 2,//已经锁定        
    }

    public int LocationID = 1;
}
/// <summary>
/// 物品属性相关数据
/// </summary>
public class ItemPropertyData
{
    /// <summary>
    /// The three Power increases start at 0; every other stat starts at -1, which keeps it apart
    /// from a real 0.
    /// </summary>
    public int PowerTimeIncrease = 0;
    public int PowerAttackIncrease = 0;
    public int PowerBeAttackedIncrease = 0;
	public int Valiant = -1;
    public int Command = -1;
    public int Intelligence = -1;
    public int ShipSeaAttack = -1;  //用于作战装备的战舰海面攻击力
    public int ShipSeaAttackMin = -1;
    public int ShipSeaAttackMax = -1;
    public int ShipSubmarineAttack = -1;  //用于作战装备的战舰潜艇攻击力
    public int ShipSubmarineAttackMin = -1;
    public int ShipSubmarineAttackMax = -1;
	public int ShipSkillAttack = -1; //战舰技能攻击加成
	public int ShipLife = -1;	//战舰生命
   	public int ShipDefense = -1;	//战舰防御力
	public int ShipHitRate = -1; //战舰命中等级加成
	public int ShipCritRate = -1; //战舰暴击等级加成
	public int ShipDodgeRate = -1; // 战舰闪避等级加成;
	public int ShipFillSpeed = -1;//战舰填弹速度加成;
    public int ShipRange = -1;  //战舰射程加成
    public int AdditionExp = -1; //给与玩家天命使用的经验

    public List<CardRefreshSlotData> CardRefreshSlotDataList = new List<CardRefreshSlotData>(); //洗练槽数据    
}
/// <summary>
/// 物品上的附魔卡槽数据
/// </summary>
public class ItemCardsData
{
    public int UpgradeItemId = -1; //配表itemid，标志该物品的可附魔升级次数
    public int RefreshDates = -1;//附魔次数
    //附魔卡槽状态枚举
    public enum State
    {
        NORMAL = 0,
        LOCKED = 1,
        LOCK_UP = 2,
    }

    /// <summary>
    /// The three card slots are separate fields, and each starts LOCKED with type and value -1.
    /// </summary>
    public State Slot1State = State.LOCKED;
    public int Slot1Type = -1;
    public int Slot1Value = -1;

    public State Slot2State = State.LOCKED;
    public int Slot2Type = -1;
    public int Slot2Value = -1;

    public State Slot3State = State.LOCKED;
    public int Slot3Type = -1;
    public int Slot3Value = -1;
}
/// <summary>
/// 天命
/// </summary>
public class ItemJunHunData
{
    /// <summary>
    /// ItemSlotData.UpdateFromServerData fills Level, CurrentExp, NextLevelExp and isGrub from the
    /// army soul message; RarityExp and TotalExp are not set there.
    /// </summary>
    public int Level = 0;
    public int RarityExp = 0;
    public int CurrentExp = 0;
    public int TotalExp = 0;
    public int NextLevelExp = 0;
    public bool isGrub = false;
}
/// <summary>
/// 背包固定ID范围定义
/// </summary>
public class ItemSlotDefines
{
    /// <summary>
    /// The ranges follow one another, each from BEGIN up to END with END itself excluded, and each
    /// BEGIN is the previous END. General equipment is 0-6, doctrine 7-10 and junhun 11-14.
    /// </summary>
    public static int INVALID_ID = -1;
    //--------装备-------
    public static int GENERAL_EQUIP_BEGIN = 0;
    public static int GENERAL_EQUIP_END = GENERAL_EQUIP_BEGIN + 7; //实际可装备的总兵装备部件类型数量
    
    public static int DOCTRINE_EQUIP_BEGIN = GENERAL_EQUIP_END;
    public static int DOCTRINE_EQUIP_END = DOCTRINE_EQUIP_BEGIN + 4; //实际可装备的原则配件类型数量
    
    public static int JUNHUN_EQUIP_BEGIN = DOCTRINE_EQUIP_END;
    public static int JUNHUN_EQUIP_END = JUNHUN_EQUIP_BEGIN + 4; //实际可装备的天命数量
}

/// <summary>
/// 背包格子数据
/// </summary>
public class ItemSlotData
{
    public static readonly int INVALID_ID = -1;
    /// <summary>
    /// Stays -1 until server data gives the slot a location.
    /// </summary>
    public int LocationID = INVALID_ID; //固定ID
    /// <summary>
    /// A new slot starts locked, in the temp bag.
    /// </summary>
    public ItemSlotState SlotState = ItemSlotState.LOCK;
    public ItemSlotType SlotType = ItemSlotType.TEMP_BAG;
    public ItemData MItemData = null;
    
    public bool IsUnLock()
    {
        return SlotState == ItemSlotState.UNLOCK;
    }

    /// <summary>
    /// Sets the type and location first, then picks one of three outcomes. A null source gives a
    /// locked, empty slot. A soulId above 0 gives an unlocked slot with a new item built from the
    /// message and the config. A soulId of 0 gives an unlocked empty slot if isGrub is set, or a
    /// locked one if not. A negative soulId matches neither branch, so state and item keep their
    /// earlier values.
    /// </summary>
    public void UpdateFromServerData(int location, rennotia.BI_ArmySoul_Mes source)
    {
		ItemSlotData slotData = this;
        slotData.SlotType = ItemSlotType.JUNHUN_TREASURE_MAP;
        slotData.LocationID = location;
        if (source == null)
        {
            slotData.SlotState = ItemSlotState.LOCK;
            slotData.MItemData = null;
            
        }
        else
        {
            if (source.soulId > 0)
            {
                slotData.SlotState = ItemSlotState.UNLOCK;
                // A new ItemData is built on every update, replacing the slot's earlier item
                // object.
                slotData.MItemData = new ItemData();
                slotData.MItemData.JunHunData = new ItemJunHunData();
                slotData.MItemData.JunHunData.Level = source.soulLevel;
                slotData.MItemData.JunHunData.CurrentExp = source.soulExperience;
                slotData.MItemData.JunHunData.NextLevelExp = source.soulNextLevelExperience;
                slotData.MItemData.JunHunData.isGrub = source.isGrub;
                // LogicID must be set before FillDataFromConfig, which finds the config row by it.
                slotData.MItemData.BasicData.LogicID = source.soulId;
                slotData.MItemData.BasicData.FillDataFromConfig();
            }
            if (source.soulId == 0)
            {
                if (source.isGrub)
                {
                    slotData.SlotState = ItemSlotState.UNLOCK;
                    slotData.MItemData = null;
                }
                else
                {
                    slotData.SlotState = ItemSlotState.LOCK;
                    slotData.MItemData = null;
                }
                
            }
            

        }
        
    }
    /// <summary>
    /// The slot always becomes unlocked, and its type is packType cast to ItemSlotType. An existing
    /// MItemData is updated in place. With no playerItem in the message, the old item is kept, not
    /// cleared.
    /// </summary>
    public void UpdateFromServerData(rennotia.Item_Pack source)
    {
        SlotType = (ItemSlotType)source.packType;
        LocationID = source.serialNumber;
        SlotState = ItemSlotState.UNLOCK;

        if (source.playerItem != null)
        {
            if (MItemData == null)
            {
                MItemData = new ItemData();
            }
            MItemData.UpdateFromServerData(source.playerItem);
        }
    }

    /// <summary>
    /// The reverse of UpdateFromServerData: SlotState is not sent, and playerItem stays unset for
    /// an empty slot.
    /// </summary>
    public rennotia.Item_Pack InstantiateToServer()
    {
        rennotia.Item_Pack pack = new rennotia.Item_Pack();
        pack.packType = (int)SlotType;
        pack.serialNumber = LocationID;
        if (MItemData != null)
        {
            pack.playerItem = MItemData.InstantiateToServer();
        }

        return pack;
    }
}

/// <summary>
/// 港口信息
/// </summary>
public class MapPortData
{
    public struct MapPortInfo
    {
        public int PortID; //港口ID
        public int PortCampRequire; //需要的阵营ID
        public int PortCampID;//所占领的阵营ID
        public int PortFlourishLevel; //繁荣度等级
        public int PortLevelRequire; //需求玩家等级
        public int PortFeatRequire; //需求军功
        public int PortTaskRequire; //需求天命
        public long PortFlourishValue; //繁荣度
        public bool IsCanEnter; //区分红黑色边框
        public bool IsCanContest; //区分本服本国
        public string MaxFlourishMoneyName; //繁荣度最高玩家
        public string WinnerPlayerName; //占领玩家
    }
    /// <summary>
    /// Holds 14 fixed entries. MapPortInfo is a struct, so a copy read into a local variable does
    /// not change the array; write through the index instead, as in mMapPortInfoList[i].IsCanEnter
    /// = true.
    /// </summary>
    public MapPortInfo[] mMapPortInfoList = new MapPortInfo[14];
}
/// <summary>
/// 玩家基本信息
/// </summary>
public class PlayerBasicData
{
    public string AvatarName;
    //玩家性别
    public PlayerGender Gender;
    public string GenderName;
    //玩家国家
    public int CountryID = 0;
    public string CountryName;
    //玩家阵营
    public CampType CampID;
    public string CampName;
	/// <summary>
	/// 玩家的舰队系名称
	/// </summary>
	public string FleetName = "aaa";
    public string Name = "Template";
	//本地暂存当前经验
	public int CurrentExp = -1;
	//本地上一次经验值
	public int PreCurrentExp = -1;
	//下一级经验
	public int NextLevelExp = -1;
	//当前等级
	public int Level = -1;
	/// <summary>
	/// 选择模板的ID， 其他职业后续添加
	/// </summary>
	public int TemplateId = 0;  
}
/// <summary>
/// 玩家货币属性
/// </summary>
public class PlayerWealthData
{
    //游戏货币
    public int Money = 0;
    public int PreMoney = 0;//上一次的游戏货币
    //金圆卷
    public int GoldIngot = 0;
    //军资
    public int Oil = 0;
    public int PreOil = 0;
    public int MaxOil = 0;
    //装备变更点数
    public int AlterationValue = 0; 
    //荣誉值
    public int HonourValue = 0;
    //强化材料
    public int StrengthValue = 0;
    //本地上一次科技点
    public int PreTechnologyValue = 0;
    //科技点数                             
    public int TechnologyValue = 0; 
    //科技等级
    public int TechnologyLevel = 0; 
    //炮弹材料
    public int PlayerSteel = 0;//钢铁
}
/// <summary>
/// 玩家军衔数据
/// </summary>
public class PlayerRankData
{
    //当前军衔等级
    public int RankLevel = 0;
    public string RankName;
    //当前军衔功勋
    public int CurrentRankFeat = 0;
    //当前军衔所需要的最大功勋
    public int MaxRankFeat = 0;

    public int itemID = 0;  //客户端显示的军衔图片物品ID
    public int RankSkillLogicID = 0; //军衔的常驻技能ID
    public string RankIcon1; //军衔图标*---2列用小图标域(40*40,借用word_all.txt技能ID格式表示)
    public string RankIcon2; //军衔图标*---3列用中图标域(58*58,借用word_all.txt技能ID格式表示)
    public string RankIcon3; //军衔图标*---4列用大图标域(95*95,借用word_all.txt技能ID格式表示)
    public int commandUp = 0; //指挥+
    public int chivalrousUp = 0;  //魄力+
    public int intelligenceUp = 0; //智力+
    public int maxLifeUp = 0; //军资上限+
    public int maxShipNumberUp = 0; //战舰数量上限+
    public int HoldRankSkill_bak_1st = -1; //玩家服务器保存的第一个应当显示的军衔技能ID
    public int HoldRankSkill_bak_2nd = -1;//玩家服务器保存的第二个应当显示的军衔技能ID
    public List<int> SkillIDs = new List<int>();//军衔对应的技能ID列表
    public List<int> NextSkillIDs = new List<int>();//下一军衔对应的技能ID列表
    
    /// <summary>
    /// Fills the icons and the name for the current RankLevel; an unknown level leaves them as they
    /// were. The skills, the bonus fields and itemID are not loaded here.
    /// </summary>
    public void LoadRankData()
    {
        RankConfig mRankConfig = Globals.Instance.MDataTableManager.GetConfig<RankConfig>();
        RankConfig.RankElement mRankElement = mRankConfig.GetRankElement(RankLevel);
        if (mRankElement != null)
        {
            RankIcon1 = mRankElement.RankIcon1;
            RankIcon2 = mRankElement.RankIcon2;
            RankIcon3 = mRankElement.RankIcon3;
            // The rank name comes from the word table by RankNameID.
            RankName = Globals.Instance.MDataTableManager.GetWordText(mRankElement.RankNameID);
        }
    }

    
}



/// <summary>
/// VIP信息
/// </summary>
public class PlayerVipData
{
    // Vip 等级
    public int Level = 0;

    public int RechargeVal = 0;
	
	public int NextLevelRechargeVal = 0;
}
