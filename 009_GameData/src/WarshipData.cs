/*
 * Describes a warship in three layers. WarshipBasicData holds table facts and display helpers,
 * WarshipPropertyData holds combat stats, and WarshipData ties them to a ship id, a general and
 * equipment slots. WarshipData.FillDataFromConfig fills both layers from the warship table by
 * LogicID. UpdateFromServerData runs that fill first and then lays the server's values over it, so
 * config values survive only where the server sends nothing. WarshipProperty is a separate record
 * of a ship's current battle state.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 战舰的基础数据，从WarshipConfig填充
/// </summary>
public class WarshipBasicData
{
    /// <summary>
    /// The value -1 means no table row yet, and FillDataFromConfig needs a real LogicID set before
    /// it runs.
    /// </summary>
    public int LogicID = -1;
    public int TypeID;
    public EWarshipType Type = EWarshipType.UNKNOWN;
    public int NameID;
    public string Name;
    public string ModelName;
    public string Icon;
    public int RarityLevel;
    public int Tonnage;
    public int SellPrice;
    public int DescriptionID;
    public string Description;
    //战舰特性技能
    public int TraitID;
    //援军等NPC战舰
    public bool IsNpc;

    public void FillDataFromConfig()
    {
        WarshipConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<WarshipConfig>();
        WarshipConfig.WarshipObject element = null;
        // An unknown LogicID returns early and leaves every field as it was, so a failed lookup
        // never clears earlier data.
        if (!config.GetWarshipElement(LogicID, out element))
        {
            return;
        }

        TypeID = element.TypeID;
        // Type is derived from TypeID, and TypeID also serves as the word id that TypeName looks
        // up.
        Type = GetWarshipType(TypeID);
        NameID = element.Name;
        Name = Singleton<Globals>.Instance.MDataTableManager.GetWordText(NameID);
        ModelName = element.WarshipIntactModel;
        Icon = element.WarshipIcon;
        RarityLevel = element.WarshipRare;
        Tonnage = element.WarshipTon;
        SellPrice = element.SellPrice;
        DescriptionID = element.WarshipIntroduction;
        Description = Singleton<Globals>.Instance.MDataTableManager.GetWordText(DescriptionID);
    }

    public static EWarshipType GetWarshipType(int typeID)
    {
        switch ((EWarshipTypeID)typeID)
        {
        case EWarshipTypeID.AIRCRAFT_CARRIER:
            return EWarshipType.CARRIER;
        case EWarshipTypeID.UNDER_WATER_CRAFT:
            return EWarshipType.SUBMARINE;
        case EWarshipTypeID.SURFACE_CRAFT:
        // All seven surface ids fold into one SURFACE_SHIP. Any id not listed gives UNKNOWN.
        case EWarshipTypeID.SURFACE_CRAFT_1:
        case EWarshipTypeID.SURFACE_CRAFT_2:
        case EWarshipTypeID.SURFACE_CRAFT_3:
        case EWarshipTypeID.SURFACE_CRAFT_4:
        case EWarshipTypeID.SURFACE_CRAFT_5:
        case EWarshipTypeID.SURFACE_CRAFT_6:
            return EWarshipType.SURFACE_SHIP;
        }
        return EWarshipType.UNKNOWN;
    }

    public string TypeName
    {
        get { return Singleton<Globals>.Instance.MDataTableManager.GetWordText(TypeID); }
    }

    public string GetWarshipTypeName()
    {
        return TypeName;
    }

    // 稀有度对应的颜色，稀有度从1开始
    public string GetDisplayColor()
    {
        return WarshipData.GetRarityColor(RarityLevel);
    }

    public string GetDisplayName()
    {
        // The colour code is prefixed, so the result is the rarity colour followed directly by the
        // ship name.
        return GetDisplayColor() + Name;
    }

    // 稀有度的品质名（丁丙乙甲神）
    public string GetDisplayQualityName()
    {
        // Clamps to the array. Rarity 3 gives index 2, 0 or below gives index 0, and 9 gives index
        // 4, so out-of-range levels never throw.
        int index = System.Math.Min(System.Math.Max(RarityLevel - 1, 0), RarityQualityName.Length - 1);
        return GetDisplayColor() + RarityQualityName[index];
    }

    private static readonly string[] RarityQualityName = new string[5] { "丁", "丙", "乙", "甲", "神" };
}

/// <summary>
/// 战舰的属性数据
/// </summary>
public class WarshipPropertyData
{
    public int Level = 1;
    public int CurrExp;
    public int NextLevelExp;
    public int Life;
    public int MaxLife;
    public int Defense;
    public int SeaAttack;
    public int MinSeaAttack;
    public int MaxSeaAttack;
    public int SubmarineAttack;
    public int MinSubmarineAttack;
    public int MaxSubmarineAttack;
    public int SkillAttack;
    public int FillSpeed;
    public int Range;
    public int HitRate;
    public int CritRate;
    public int DodgeRate;

    // 战舰本身（不含装备）的属性，来自WarshipConfig
    public int SeaAttackOriginal;
    public int SubmarineAttackOriginal;
    public int LifeOriginal;
    public int DefenseOriginal;
    public int RangeOriginal;
    public int SkillAttackOriginal;

    // 战力：攻击、技能、防御和生命的合计
    public int Score
    {
        // Life counts at a tenth, using integer division. Sea attack 100, submarine attack 50,
        // skill 20, defense 30 and MaxLife 1005 give 100+50+20+30+100 = 300.
        get { return SeaAttack + SubmarineAttack + SkillAttack + Defense + MaxLife / 10; }
    }
}

/// <summary>
/// 玩家持有的战舰（英雄）
/// </summary>
public class WarshipData
{
    public static int INVALID_ID = -1;

    /// <summary>
    /// The array is indexed by rarity minus one, and GetRarityColor clamps into these five entries.
    /// </summary>
    private static readonly string[] RarityColor = new string[5] { GUIFontColor.White, GUIFontColor.PureGreen, GUIFontColor.NewColor13H, GUIFontColor.Purple, GUIFontColor.Orange };

    public int WarShipID = INVALID_ID;
    public WarshipBasicData BasicData = new WarshipBasicData();
    public WarshipPropertyData PropertyData = new WarshipPropertyData();

    // 战舰上的海军
    public int WarshipGeneralID = INVALID_ID;
    public int WarshipGeneralLogicID = INVALID_ID;
    public string WarshipGeneralAvatar;

    // 装备，key为装备位置
    public Dictionary<int, ItemSlotData> EquipmentDatas = new Dictionary<int, ItemSlotData>();

    public bool HasGeneral
    {
        // UpdateFromServerData stores INVALID_ID for any non-positive server general id, so 0 also
        // reads as having no general.
        get { return WarshipGeneralID != INVALID_ID; }
    }

    public WarshipData()
    {
    }

    /// <summary>
    /// 由配置表生成的战舰（战斗、引导中显示用）
    /// </summary>
    public WarshipData(int warShipID, int logicID, bool isNpc)
    {
        // The ids are set before filling because FillDataFromConfig reads LogicID. IsNpc is set
        // only here, since neither fill touches it.
        WarShipID = warShipID;
        BasicData.LogicID = logicID;
        BasicData.IsNpc = isNpc;
        FillDataFromConfig();
    }

    public static string GetRarityColor(int rarityLevel)
    {
        // Uses the same clamp as the quality name: rarity 1 gives the first colour, and 5 or above
        // gives the last.
        int index = System.Math.Min(System.Math.Max(rarityLevel - 1, 0), RarityColor.Length - 1);
        return RarityColor[index];
    }

    public string GetDisplayName()
    {
        return BasicData.GetDisplayName();
    }

    /// <summary>
    /// 从配置表填充基础数据和初始属性
    /// </summary>
    public void FillDataFromConfig()
    {
        BasicData.FillDataFromConfig();

        // The row is looked up again because BasicData keeps no reference to it. An unknown id
        // stops here after BasicData, leaving the stats untouched.
        WarshipConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<WarshipConfig>();
        WarshipConfig.WarshipObject element = null;
        if (!config.GetWarshipElement(BasicData.LogicID, out element))
        {
            return;
        }
        PropertyData.MaxLife = element.MaxLife;
        // A ship built from the table starts at full life.
        PropertyData.Life = element.MaxLife;
        PropertyData.Defense = element.WarshipDefense;
        PropertyData.MinSeaAttack = element.MinSeaAttack;
        PropertyData.MaxSeaAttack = element.MaxSeaAttack;
        // The average uses integer division: a minimum of 11 and a maximum of 20 give 31/2 = 15.
        PropertyData.SeaAttack = (element.MinSeaAttack + element.MaxSeaAttack) / 2;
        PropertyData.MinSubmarineAttack = element.MinSubmarineAttack;
        PropertyData.MaxSubmarineAttack = element.MaxSubmarineAttack;
        PropertyData.SubmarineAttack = (element.MinSubmarineAttack + element.MaxSubmarineAttack) / 2;
        PropertyData.SkillAttack = element.SkillAddition;
        PropertyData.FillSpeed = element.FillSpeed;
        PropertyData.Range = element.WarshipRange;
        PropertyData.HitRate = element.HitRate;
        PropertyData.CritRate = element.CritRate;
        PropertyData.DodgeRate = element.DodgeRate;

        // These keep the table values as the ship's own baseline. They change only when the config
        // is filled again, because the server block in UpdateFromServerData never writes them.
        PropertyData.SeaAttackOriginal = PropertyData.SeaAttack;
        PropertyData.SubmarineAttackOriginal = PropertyData.SubmarineAttack;
        PropertyData.LifeOriginal = element.MaxLife;
        PropertyData.DefenseOriginal = element.WarshipDefense;
        PropertyData.RangeOriginal = element.WarshipRange;
        PropertyData.SkillAttackOriginal = element.SkillAddition;
    }

    /// <summary>
    /// 从服务器端的数据更新
    /// </summary>
    public void UpdateFromServerData(rennotia.Role_WarShip source)
    {
        WarShipID = source.roleWarShipId;
        WarshipGeneralID = source.generalListId > 0 ? source.generalListId : INVALID_ID;

        if (source.roleWarShipBase != null)
        {
            BasicData.LogicID = source.roleWarShipBase.warShipId;
            // Refilling first resets the stats from the table. The lines after it then take
            // tonnage, level and experience from the server, and the name only when the server
            // sends one.
            FillDataFromConfig();
            if (!string.IsNullOrEmpty(source.roleWarShipBase.warShipName))
            {
                BasicData.Name = source.roleWarShipBase.warShipName;
            }
            BasicData.Tonnage = source.roleWarShipBase.warShipTon;
            PropertyData.Level = source.roleWarShipBase.warShipRank;
            PropertyData.CurrExp = source.roleWarShipBase.warShipExp;
            PropertyData.NextLevelExp = source.roleWarShipBase.warShipNextExp;
        }

        if (source.roleWarShipProperty != null)
        {
            PropertyData.MaxLife = source.roleWarShipProperty.maxLife;
            PropertyData.Defense = source.roleWarShipProperty.warShipDefense;
            PropertyData.MinSeaAttack = source.roleWarShipProperty.minSeaAttack;
            PropertyData.MaxSeaAttack = source.roleWarShipProperty.maxSeaAttack;
            // Half the sum is truncated: 11 and 20 give 15.5, stored as 15, the same as the table
            // path gives.
            PropertyData.SeaAttack = (int)(0.5f * (PropertyData.MinSeaAttack + PropertyData.MaxSeaAttack));
            PropertyData.MinSubmarineAttack = source.roleWarShipProperty.minSubmarineAttack;
            PropertyData.MaxSubmarineAttack = source.roleWarShipProperty.maxSubmarineAttack;
            PropertyData.SubmarineAttack = (int)(0.5f * (PropertyData.MinSubmarineAttack + PropertyData.MaxSubmarineAttack));
            PropertyData.SkillAttack = source.roleWarShipProperty.skillAddition;
            PropertyData.Range = source.roleWarShipProperty.range;
            PropertyData.HitRate = source.roleWarShipProperty.hitRate;
            PropertyData.CritRate = source.roleWarShipProperty.critRate;
            PropertyData.DodgeRate = source.roleWarShipProperty.dodgeRate;
            PropertyData.FillSpeed = source.roleWarShipProperty.fillSpeed;
        }
        // This is set after both blocks, so the server's current life wins over the full life set
        // by FillDataFromConfig.
        PropertyData.Life = source.roleCurrentLife;

        // Clearing first drops slots the server no longer lists. Equipment and then doctrine items
        // go in by location, so a doctrine pack at the same location as an equipment pack replaces
        // it.
        EquipmentDatas.Clear();
        foreach (rennotia.Item_Pack pack in source.roleWarShipEquipmentList)
        {
            UpdateWarshipEquipList(pack);
        }
        foreach (rennotia.Item_Pack pack in source.roleWarShipDoctrineList)
        {
            UpdateWarshipEquipList(pack);
        }
    }

    private void UpdateWarshipEquipList(rennotia.Item_Pack pack)
    {
        ItemSlotData slotData = new ItemSlotData();
        slotData.UpdateFromServerData(pack);
        UpdateWarshipEquipList(slotData);
    }

    /// <summary>
    /// 按装备位置放入（或替换）装备，格子里没有道具则视为卸下
    /// </summary>
    public void UpdateWarshipEquipList(ItemSlotData slotData)
    {
        // The indexer adds or replaces, so exactly one slot is kept per location.
        EquipmentDatas[slotData.LocationID] = slotData;
    }

    /// <summary>
    /// 战舰身上指定逻辑ID的道具数量，找到的格子加入_loadList
    /// </summary>
    public int GetItemNumByLogicID(int _logicID, List<ItemSlotData> _loadList)
    {
        // Slots without an item are skipped, and the counts of all matching slots add up; for
        // example, stacks of 3 and 2 give 5. When _loadList is given, both slots are appended to
        // it without clearing it first.
        int n = 0;
        foreach (ItemSlotData slotData in EquipmentDatas.Values)
        {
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

/// <summary>
/// 战斗中一艘战舰的当前状态
/// </summary>
public class WarshipProperty
{
    public int WarshipID;
    public string WarshipIcon;
    public bool WarshipIsAttacker;
    public bool WarshipIsNpc;
    public int WarshipCurrentLife;
    public short WarshipCurrentPower;
    public int CurrentFillSpeed;
}
