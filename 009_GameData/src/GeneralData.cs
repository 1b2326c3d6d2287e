/*
 * Holds a general's data as sent by the server, along with small training and potion records.
 * UpdateFromServerData always sets the ID, the army soul points and the equipment and army soul
 * slots. Each other section is copied only when the server includes it, so absent sections keep
 * their old values. GetItemNumByLogicID sums item counts across equipment and army soul slots
 * through CountItems.
 */
using System.Collections.Generic;

/// <summary>
/// 海军培养（洗练）数据
/// </summary>
public class GeneralTrainData
{
    public int CultureNum;
    public int BaseChivalrousMod;
    public int BaseCommandMod;
    public int BaseIntelligenceMod;
    public int TempChivalrousMod;
    public int TempCommandMod;
    public int TempIntelligenceMod;
}

/// <summary>
/// 海军服用药水的次数，每种药水按等级（0起）记录
/// </summary>
public class GeneralPotionData
{
    /// <summary>
    /// Sets the length of each potion array at construction; UpdateFromServerData replaces the
    /// arrays with six-element ones regardless of this value.
    /// </summary>
    public static int PotionLevelCount = 6;

    public int[] PotionYongWuLevel = new int[PotionLevelCount];
    public int[] PotionTongShuaiLevel = new int[PotionLevelCount];
    public int[] PotionZhiLiLevel = new int[PotionLevelCount];
}

/// <summary>
/// 玩家持有的海军（角色）
/// </summary>
public class GeneralData
{
    public int GeneralID = GeneralBasicData.INVALID_ID;
    public GeneralBasicData BasicData = new GeneralBasicData();
    public GeneralPropertyData PropertyData = new GeneralPropertyData();
    public GeneralTrainData TrainData = new GeneralTrainData();
    public GeneralPotionData PotionData = new GeneralPotionData();

    // 所在的战舰
    public int HoldWarshipID = GeneralBasicData.INVALID_WARSHIP_ID;
    public int HoldWarshipLogicID = GeneralBasicData.INVALID_WARSHIP_ID;

    public int ArmySoulPoint;

    // 技能，key为技能逻辑ID
    public Dictionary<int, SkillData> SkillDatas = new Dictionary<int, SkillData>();
    // 装备，key为装备位置
    public Dictionary<int, ItemSlotData> EquipmentDatas = new Dictionary<int, ItemSlotData>();
    // 军魂，key为军魂位置
    public Dictionary<int, ItemSlotData> JunHunDatas = new Dictionary<int, ItemSlotData>();

    public string GetDisplayName()
    {
        // Puts the rarity color for QualityStar in front of the name.
        return WarshipData.GetRarityColor(BasicData.QualityStar) + BasicData.Name;
    }

    /// <summary>
    /// 从服务器端的数据更新
    /// </summary>
    public void UpdateFromServerData(rennotia.Role_General source)
    {
        // A null source throws here; the ID is taken on every update.
        GeneralID = source.generalListId;

        if (source.roleGeneralBase != null)
        {
            BasicData.LogicID = source.roleGeneralBase.generalId;
            BasicData.IsAdmiral = source.roleGeneralBase.isAdmiral;
            BasicData.Profession = (EGeneralProfession)source.roleGeneralBase.profession;
            // Only admirals take their name and avatar from the server, and these are set before
            // FillDataFromConfig runs.
            if (BasicData.IsAdmiral)
            {
                BasicData.Name = source.roleGeneralBase.admiralName;
                BasicData.Avatar = source.roleGeneralBase.admiralAvatar;
            }
            BasicData.FillDataFromConfig();
        }

        if (source.roleGeneralDegree != null)
        {
            BasicData.Level = source.roleGeneralDegree.generalDegree;
            BasicData.CurrentExp = source.roleGeneralDegree.generalExp;
            BasicData.NextLevelExp = source.roleGeneralDegree.nextLevelExp;
        }

        if (source.roleGeneralProperty != null)
        {
            rennotia.Role_General.Role_General_Property p = source.roleGeneralProperty;
            PropertyData.MaxLife = p.maxLife;
            // Life is reset to full on each property update.
            PropertyData.Life = p.maxLife;
            PropertyData.Defense = p.warShipDefense;
            PropertyData.MinSeaAttack = p.minSeaAttack;
            PropertyData.MaxSeaAttack = p.maxSeaAttack;
            // The midpoint of the range, truncated: min 100 and max 151 give 0.5 * 251 = 125.5,
            // stored as 125.
            PropertyData.SeaAttack = (int)(0.5f * (p.minSeaAttack + p.maxSeaAttack));
            PropertyData.MinSubmarineAttack = p.minSubmarineAttack;
            PropertyData.MaxSubmarineAttack = p.maxSubmarineAttack;
            PropertyData.SubmarineAttack = (int)(0.5f * (p.minSubmarineAttack + p.maxSubmarineAttack));
            PropertyData.SkillAttack = p.skillAddition;
            PropertyData.Range = p.range;
            PropertyData.Valiant = p.generalChivalrous;
            PropertyData.Command = p.generalCommand;
            PropertyData.Intelligence = p.generalIntelligence;
            PropertyData.Power = p.powerInitial;
            PropertyData.PowerTimeUp = p.powerTimeUp;
            PropertyData.PowerAttackedUp = p.powerAttackedUp;
            PropertyData.PowerAttackUp = p.powerAttackUp;
        }

        if (source.roleGeneralSkill != null)
        {
            // Skills are cleared and rebuilt only when the skill section is present; otherwise the
            // old skills stay.
            SkillDatas.Clear();
            foreach (int skillID in source.roleGeneralSkill.skillIds)
            {
                SkillData skill = new SkillData(skillID);
                skill.FillDataFromConfig();
                // Uses indexer assignment, so a repeated skill ID yields one entry.
                SkillDatas[skillID] = skill;
            }
        }

        // Unlike the optional sections, equipment is cleared on every update, so an empty list
        // removes all equipment.
        EquipmentDatas.Clear();
        foreach (rennotia.Item_Pack pack in source.roleGeneralEquipmentList)
        {
            ItemSlotData slotData = new ItemSlotData();
            slotData.UpdateFromServerData(pack);
            // Keyed by the slot's LocationID after UpdateFromServerData; two packs with the same
            // location keep the last.
            EquipmentDatas[slotData.LocationID] = slotData;
        }

        // Army soul slots are likewise rebuilt on every update.
        JunHunDatas.Clear();
        foreach (rennotia.Item_Pack pack in source.roleGeneralArmySoulList)
        {
            ItemSlotData slotData = new ItemSlotData();
            slotData.UpdateFromServerData(pack);
            JunHunDatas[slotData.LocationID] = slotData;
        }

        if (source.roleGeneralCulture != null)
        {
            TrainData.CultureNum = source.roleGeneralCulture.cultureNum;
            TrainData.BaseChivalrousMod = source.roleGeneralCulture.baseChivalrousMod;
            TrainData.BaseCommandMod = source.roleGeneralCulture.baseCommandMod;
            TrainData.BaseIntelligenceMod = source.roleGeneralCulture.baseIntelligenceMod;
            TrainData.TempChivalrousMod = source.roleGeneralCulture.tempChivalrousMod;
            TrainData.TempCommandMod = source.roleGeneralCulture.tempCommandMod;
            TrainData.TempIntelligenceMod = source.roleGeneralCulture.tempIntelligenceMod;
        }

        if (source.roleGeneralPharmacy != null)
        {
            rennotia.Role_General.Role_General_Pharmacy ph = source.roleGeneralPharmacy;
            // Each array is replaced, not filled in place, in the order 1 to 6 from the server
            // fields.
            PotionData.PotionYongWuLevel = new int[] { ph.pharmacyChivalrous1Num, ph.pharmacyChivalrous2Num, ph.pharmacyChivalrous3Num,
                ph.pharmacyChivalrous4Num, ph.pharmacyChivalrous5Num, ph.pharmacyChivalrous6Num };
            PotionData.PotionTongShuaiLevel = new int[] { ph.pharmacyCommand1Num, ph.pharmacyCommand2Num, ph.pharmacyCommand3Num,
                ph.pharmacyCommand4Num, ph.pharmacyCommand5Num, ph.pharmacyCommand6Num };
            PotionData.PotionZhiLiLevel = new int[] { ph.pharmacyIntelligence1Num, ph.pharmacyIntelligence2Num, ph.pharmacyIntelligence3Num,
                ph.pharmacyIntelligence4Num, ph.pharmacyIntelligence5Num, ph.pharmacyIntelligence6Num };
        }

        ArmySoulPoint = source.armySoulPoint;
    }

    /// <summary>
    /// 海军身上（装备和军魂）指定逻辑ID的道具数量，找到的格子加入_loadList
    /// </summary>
    public int GetItemNumByLogicID(int _logicID, List<ItemSlotData> _loadList)
    {
        // For example, one equipment slot holding 1 of the item and one army soul slot holding 2
        // give 3, and both slots are appended to _loadList.
        int n = 0;
        n += CountItems(EquipmentDatas, _logicID, _loadList);
        n += CountItems(JunHunDatas, _logicID, _loadList);
        return n;
    }

    /// <summary>
    /// Appends to _loadList without clearing it; a null list only skips the collecting.
    /// </summary>
    private static int CountItems(Dictionary<int, ItemSlotData> slots, int _logicID, List<ItemSlotData> _loadList)
    {
        int n = 0;
        foreach (ItemSlotData slotData in slots.Values)
        {
            // Empty slots (null MItemData) are skipped; a matching slot adds its whole Count.
            if (slotData.MItemData != null && slotData.MItemData.BasicData.LogicID == _logicID)
            {
                n += slotData.MItemData.BasicData.Count;
                if (_loadList != null)
                {
                    _loadList.Add(slotData);
                }
            }
        }
        return n;
    }
}
