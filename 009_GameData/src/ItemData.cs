/*
 * Holds one player item as a basic record plus optional strengthen, property, card-slot and
 * army-soul records, filled from a server Player_Item message. It also builds colored display
 * strings and computes army-soul experience. UpdateFromServerData copies each non-null section of
 * the message, creating sub-records on first use and overwriting them afterwards. The basic
 * section is refreshed from config before the strengthen section reads BasicData, so that order
 * matters. InstantiateToServer goes the other way but writes only the ID and the basic section
 * back. GetJunHunRealTotalExp reads JunHunData, so army-soul data must already have been received.
 */
using UnityEngine;

/// <summary>
/// 道具相关数据的类定义，针对配置文件生成的数据的基础上，进行扩充
/// </summary>
public class ItemData
{
    public static long INVALID_ID = -1;
    public ItemBasicData BasicData = new ItemBasicData();
    public ItemStrengthenData StrengthenData;
    public ItemPropertyData PropertyData;
    public ItemCardsData CardsData;
    public ItemJunHunData JunHunData;
    public long ItemID;

    /// <summary>
    /// Indexed by rarity level minus one in GetDisplayQualityName. There are six colors but only
    /// five quality names, so the sixth color is paired with the last name.
    /// </summary>
    private static readonly string[] RarityColor = new string[6] { GUIFontColor.White, GUIFontColor.PureGreen, GUIFontColor.NewColor13H, GUIFontColor.Purple, GUIFontColor.Orange, GUIFontColor.PureRed };
    private static string[] RarityQualityName = new string[5] { "丁", "丙", "乙", "甲", "神" };

    // 获取显示名称
    public string GetDisplayName()
    {
        // Any rarity outside the six listed falls back to the white prefix, the same as WHITE
        // itself.
        if (BasicData.RarityLevel == ItemRarityLevel.WHITE) return GUIFontColor.NewColorWhite + BasicData.Name;
        else if (BasicData.RarityLevel == ItemRarityLevel.GREEN) return GUIFontColor.PureGreen + BasicData.Name;
        else if (BasicData.RarityLevel == ItemRarityLevel.BLUE) return GUIFontColor.NewColor13H + BasicData.Name;
        else if (BasicData.RarityLevel == ItemRarityLevel.PURPLE) return GUIFontColor.Purple + BasicData.Name;
        else if (BasicData.RarityLevel == ItemRarityLevel.ORANGE) return GUIFontColor.Orange + BasicData.Name;
        else if (BasicData.RarityLevel == ItemRarityLevel.RED) return GUIFontColor.PureRed + BasicData.Name;
        else return GUIFontColor.NewColorWhite + BasicData.Name;
    }
    public string GetDisplayQualityName()
    {
        // Example: a level whose numeric value is 6 gives index 5, which is past the five names.
        // The color index is clamped to 5 and the last name is used. A value of 0 or below uses
        // the first color and name.
        int index = (int)BasicData.RarityLevel - 1;
        if (index < 0) return RarityColor[0] + RarityQualityName[0];
        if (index >= RarityColor.Length || index >= RarityQualityName.Length) return RarityColor[Mathf.Min(index, RarityColor.Length - 1)] + RarityQualityName[RarityQualityName.Length - 1];
        return RarityColor[index] + RarityQualityName[index];
    }

    // 获取当前军魂等级真实的总经验值
    const int INITIAL_EXP = 60;
    public int GetJunHunRealTotalExp()
    {
        // The config row is looked up by the item's logic ID and current army-soul level. Its
        // Additional_Exp is added to the experience stored on the item.
        ArmySoulConfig.ArmySoulElement element = Globals.Instance.MDataTableManager.GetConfig<ArmySoulConfig>().GetArmySoulElement(BasicData.LogicID, JunHunData.Level);
        int initExp = 0;
        // The base experience depends on rarity: white 60, green 120, blue 720, purple 1580, and
        // orange or anything else 6666. Example: a green item with TotalExp 500 and Additional_Exp
        // 300 returns 500 + 300 + 120 = 920.
        if (BasicData.RarityLevel == ItemRarityLevel.WHITE) initExp = 1 * INITIAL_EXP;
        else if (BasicData.RarityLevel == ItemRarityLevel.GREEN) initExp = 2 * INITIAL_EXP;
        else if (BasicData.RarityLevel == ItemRarityLevel.BLUE) initExp = 12 * INITIAL_EXP;
        else if (BasicData.RarityLevel == ItemRarityLevel.PURPLE) initExp = 1580;
        else if (BasicData.RarityLevel == ItemRarityLevel.ORANGE) initExp = 6666;
        else initExp = 6666;
        int realTotalExp = JunHunData.TotalExp + element.Additional_Exp + initExp;
        return realTotalExp;
    }

    // 与服务器消息相关
    public void UpdateFromServerData(rennotia.Player_Item source)
    {
        ItemID = source.Player_Item_ID;

        // 道具基本信息
        if (source.playerItemBase != null)
        {
            BasicData.LogicID = source.playerItemBase.itemId;
            BasicData.Count = source.playerItemBase.amount;
            BasicData.StrengthenLevel = source.playerItemBase.strengthenLevel;
            // Runs before the strengthen check below, so that check and StrengthenData see the
            // newly received ID and strengthen level.
            BasicData.FillDataFromConfig();
        }

        // 道具强化相关
        if (BasicData.IsPermitStrengthen)
        {
            // This block runs even when the message has no base section, using whatever BasicData
            // already held. StrengthenData is created once and then reused on later updates.
            if (StrengthenData == null) StrengthenData = new ItemStrengthenData();
            StrengthenData.LogicID = BasicData.LogicID;
            StrengthenData.StrengthenLevel = BasicData.StrengthenLevel;
            StrengthenData.FillDataFromConfig();

            // At strengthen level 1 the prices filled from the basic config are kept. Any other
            // level replaces them with the strengthen config's prices.
            if (BasicData.StrengthenLevel != 1)
            {
                BasicData.BuyPrice = StrengthenData.BuyPrice;
                BasicData.SellPrice = StrengthenData.SellPrice;
            }
        }
        
        // 道具属性信息
        if (source.playerItemProperty != null)
        {
            if (PropertyData == null) PropertyData = new ItemPropertyData();
            PropertyData.Valiant = source.playerItemProperty.generalChivalrous;
            PropertyData.Command = source.playerItemProperty.generalCommand;
            PropertyData.Intelligence = source.playerItemProperty.generalIntelligence;
            PropertyData.ShipSeaAttackMin = source.playerItemProperty.minSeaAttack;
            PropertyData.ShipSeaAttackMax = source.playerItemProperty.maxSeaAttack;
            // The shown attack is the midpoint of min and max, truncated. Example: min 10 and max
            // 15 give 12.5, which becomes 12.
            PropertyData.ShipSeaAttack = (int)(0.5f * (PropertyData.ShipSeaAttackMin + PropertyData.ShipSeaAttackMax));
            PropertyData.ShipSubmarineAttackMin = source.playerItemProperty.minSubmarineAttack;
            PropertyData.ShipSubmarineAttackMax = source.playerItemProperty.maxSubmarineAttack;
            PropertyData.ShipSubmarineAttack = (int)(0.5f * (PropertyData.ShipSubmarineAttackMin + PropertyData.ShipSubmarineAttackMax));
            PropertyData.ShipSkillAttack = source.playerItemProperty.skillAddition;
            PropertyData.ShipLife = source.playerItemProperty.maxLife;
            PropertyData.ShipDefense = source.playerItemProperty.warShipDefense;
            PropertyData.ShipHitRate = source.playerItemProperty.hitRate;
            PropertyData.ShipCritRate = source.playerItemProperty.critRate;
            PropertyData.ShipDodgeRate = source.playerItemProperty.dodgeRate;
            PropertyData.ShipFillSpeed = source.playerItemProperty.fillSpeed;
            PropertyData.ShipRange = source.playerItemProperty.range;
            PropertyData.PowerTimeIncrease = source.playerItemProperty.powerTimeUp;
            PropertyData.PowerAttackIncrease = source.playerItemProperty.powerAttackUp;
            PropertyData.PowerBeAttackedIncrease = source.playerItemProperty.powerAttackedUp;
            PropertyData.AdditionExp = source.playerItemProperty.additionalExp;
        }

        // 道具条令相关
        if (source.playerItemDoctrine != null)
        {
            // Sections missing from the message are not cleared. Their sub-records keep the values
            // from the last update that carried them.
            if (CardsData == null) CardsData = new ItemCardsData();
            CardsData.UpgradeItemId = source.playerItemDoctrine.upgradeItemId;
            CardsData.RefreshDates = source.playerItemDoctrine.doctrineSuccinctNum;
            CardsData.Slot1Type = source.playerItemDoctrine.attibuteSlot1;
            CardsData.Slot1Value = source.playerItemDoctrine.slotValue1;
            CardsData.Slot2Type = source.playerItemDoctrine.attibuteSlot2;
            CardsData.Slot2Value = source.playerItemDoctrine.slotValue2;
            CardsData.Slot3Type = source.playerItemDoctrine.attibuteSlot3;
            CardsData.Slot3Value = source.playerItemDoctrine.slotValue3;
        }

        // 道具军魂相关
        if (source.playerItemArmySoul != null)
        {
            // JunHunData is only created here, so GetJunHunRealTotalExp depends on at least one
            // message having carried an army-soul section.
            if (JunHunData == null) JunHunData = new ItemJunHunData();
            JunHunData.Level = source.playerItemArmySoul.armySoulDegree;
            JunHunData.CurrentExp = source.playerItemArmySoul.armySoulExp;
            JunHunData.TotalExp = source.playerItemArmySoul.armySoulExpTotal;
            JunHunData.NextLevelExp = source.playerItemArmySoul.nextLevelExp;
        }
    }
    
    public rennotia.Player_Item InstantiateToServer()
    {
        rennotia.Player_Item item = new rennotia.Player_Item();
        item.Player_Item_ID = ItemID;
        // BasicData is created at construction, so this section is written unless the field has
        // been set to null. Property, card and army-soul data are never sent back.
        if (BasicData != null)
        {
            item.playerItemBase = new rennotia.Player_Item.Player_Item_Base();
            item.playerItemBase.itemId = BasicData.LogicID;
            item.playerItemBase.amount = BasicData.Count;
            item.playerItemBase.strengthenLevel = BasicData.StrengthenLevel;
        }
        return item ;
    }
}
