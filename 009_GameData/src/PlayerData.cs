/*
 * Holds the client's copy of one player's state: profile, wealth, rank, VIP, and dictionaries of
 * held generals, warships, formations and arena records. UpdateFromServerData copies a server
 * Player_Role into these fields section by section, keeping the previous money, oil, technology
 * and experience values. It raises a publisher notification for each section that was present. The
 * warship, general and formation dictionaries are re-sorted after every add or update by
 * rebuilding them from a sorted list, so enumeration follows the CompareOrder rules. Warship
 * changes also keep each general's HoldWarshipID and HoldWarshipLogicID in step with the ship's
 * WarshipGeneralID, using -1 for no link.
 */
using System;
using System.Collections.Generic;
using GameData;
using UnityEngine;

/// <summary>
/// 玩家数据类，纯粹的存放数据的类
/// </summary>
public class PlayerData
{
    /// <summary>
    /// 可拥有的最多战舰数
    /// </summary>
    public static int WarshipLimitCnt = 99;

    //存储客户端舰队状态下的伪造的战舰信息（用于显示主角头像）
    public WarshipData GetActorFakeWarshipData()
    {
        // Uses currSelectFormationID, which UpdateFormationData sets to the formation whose isUsed
        // flag is true; if that id has no entry in MHoldFormationDataList, the method returns
        // null.
        int fmt = this.currSelectFormationID;
        // Slot values equal to -1 are skipped, matching the -1 used for "no link" elsewhere in
        // this class.
        int tmpGlobalWarID = -1;
        WarshipData fakeShip = null;
        if (this.MHoldFormationDataList.ContainsKey(fmt))
        {
            var selectedFmtData = this.MHoldFormationDataList[fmt];
            // Walks the ship ids placed in the selected formation and keeps the one with the
            // greatest BasicData.Tonnage. On a tie the earlier ship stays, because the comparison
            // is strictly less-than; for example, tonnages 800, 1200, 1200 yield the first
            // 1200-ton ship.
            foreach (var globalWarshipId in selectedFmtData._dictFormationLocationShip.Values)
            {
                if (globalWarshipId == tmpGlobalWarID)
                {
                    continue;
                }
                // Ids are resolved through HoldWarshipDataList, so only held ships take part in
                // the comparison.
                WarshipData shipData = this.GetWarshipData(globalWarshipId);
                if (fakeShip == null)
                {
                    fakeShip = shipData;
                    continue;
                }
                if (fakeShip.BasicData.Tonnage < shipData.BasicData.Tonnage)
                {
                    fakeShip = shipData;
                }
            }
        }
        return fakeShip;
    }

    /// <summary>
    /// 从服务器端的数据更新
    /// </summary>
    /// <param name="source"></param>
    public void UpdateFromServerData(rennotia.Player_Role source)
    {
        /***************************玩家数据更新*********************/
        PlayerData destination = this;   //获取当前实例化的对象
        // These fields are copied on every call. The sections below run only when their
        // sub-message is non-null, so a partial update leaves the other sections as they were.
        destination.PlayerID = source.roleId;  // 玩家Id
        destination.PortID = source.portId;
        // DeviceMode is set to Android on every update, whatever the source says.
        destination.DeviceMode = UserDeviceMode.Android;
        // Stores the server's modifyTon value in formationTonModify.
        this.formationTonModify = source.modifyTon;
        

        /*************************玩家基本信息***********************/
        if (source.playerRoleBase != null)  /*多人模式下的玩家信息设置*/
        {
            // Profile fields are copied only when playerRoleBase is present; the gender and camp
            // integers are cast directly to the client enums.
            destination.BasicData.Name = source.playerRoleBase.admiralName;
            destination.BasicData.AvatarName = source.playerRoleBase.admiralAvatar;
            destination.BasicData.FleetName = source.playerRoleBase.roleFleetName;
            destination.BasicData.Gender = (PlayerGender)source.playerRoleBase.admiralGender;
            destination.BasicData.CampID = (CampType)source.playerRoleBase.campId;
            // CampName is looked up from the word table only for the two known camps, so any other
            // CampID leaves CampName at its previous value.
            if (destination.BasicData.CampID == CampType.ALLIED_POWERS)     // 盟军
            {
                destination.BasicData.CampName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22710021);
            }
            else if (destination.BasicData.CampID == CampType.AXIS_POWSERS) // 轴心
            {
                destination.BasicData.CampName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22710022);
            }
            destination.BasicData.CountryID = source.playerRoleBase.countryId;
            // The info notification is raised only when the profile section was present.
            NotifyInfoUpdate();
        }

        /*************************财富更新**************************/
        if(source.playerRoleWealth != null)
        {
            // WealthData starts null and is created on the first wealth update, so on that first
            // pass the Pre values copy the defaults of a new PlayerWealthData.
            if (destination.WealthData == null)
            {
                destination.WealthData = new PlayerWealthData();
            }

            // Each Pre field takes the old value before it is overwritten, so the change can be
            // worked out. For example, Money 100 followed by an update of 150 leaves PreMoney 100
            // and Money 150.
            destination.WealthData.PreMoney = destination.WealthData.Money;
            destination.WealthData.Money = source.playerRoleWealth.roleMoney;                // 金币
            destination.WealthData.GoldIngot = source.playerRoleWealth.roleIngot;            // 金锭
            destination.WealthData.PreOil = destination.WealthData.Oil;
            destination.WealthData.Oil = source.playerRoleWealth.roleOil;                    // 石油
            // MaxOil is stored next to Oil; no cap is applied to Oil here.
            destination.WealthData.MaxOil = source.playerRoleWealth.roleMostOil;             // 最大石油
            destination.WealthData.StrengthValue = source.playerRoleWealth.strength;         // 战力
            destination.WealthData.AlterationValue = source.playerRoleWealth.changeValue;    // 改造值
            destination.WealthData.HonourValue = source.playerRoleWealth.honour;             // 勋章值
            destination.WealthData.PreTechnologyValue = destination.WealthData.TechnologyValue;  //客户端预计科技值
            destination.WealthData.TechnologyValue = source.playerRoleWealth.roleTechnology; // 科技值
            destination.WealthData.TechnologyLevel = source.playerRoleWealth.roleTechnology; // 科技等级

            // Wealth is notified here, and NotifyWorthUpdate is raised once more at the end of the
            // method on every call.
            NotifyWorthUpdate();
        }
        
        /*************************玩家等级更新***********************/
        if(source.playerRoleDegree != null)
        {
            destination.BasicData.Level = source.playerRoleDegree.generalDegree;
            // A CurrentExp of -1 is treated as "not yet received": PreCurrentExp then takes the
            // incoming value, so no gain appears. For example, -1 with incoming 300 gives Pre 300
            // and Current 300, and a later 450 gives Pre 300 and Current 450.
            if ( destination.BasicData.CurrentExp == -1 )
            {
                destination.BasicData.PreCurrentExp = source.playerRoleDegree.generalExp;
            }
            else
            {
                destination.BasicData.PreCurrentExp = destination.BasicData.CurrentExp;          // 上次记录的Exp
            }
            destination.BasicData.CurrentExp = source.playerRoleDegree.generalExp;          // 当前经验
            destination.BasicData.NextLevelExp = source.playerRoleDegree.nextLevelExp;      // 下一等级
            // Both level changes and rank changes raise NotifyLevelUpdate.
            NotifyLevelUpdate();
        }
        
        /*************************玩家军衔****************************/
        if(source.playerRoleRank != null)
        {
            // RankData, like WealthData, is created on the first rank update.
            if (destination.RankData == null)
            {
                destination.RankData = new PlayerRankData();
            }

            destination.RankData.RankLevel = source.playerRoleRank.roleRank; // 玩家军衔
            // LoadRankData runs after RankLevel is assigned and before the feat and skill fields
            // are set, so the server values written below are the ones that remain.
            destination.RankData.LoadRankData();
            destination.RankData.CurrentRankFeat = source.playerRoleRank.roleFeat;// 战功
            destination.RankData.MaxRankFeat = source.playerRoleRank.nextLevelFeat; // 下一个等级的战功需求值
            destination.RankData.SkillIDs = source.playerRoleRank.skills;             // 已加成的技能
            destination.RankData.NextSkillIDs = source.playerRoleRank.nextSkills;     // 升级可获得的技能
            NotifyLevelUpdate();
        }

        /*************************玩家VIP等级***************************/
        if(source.playerRoleVip != null)
        {
            // VipData has a field initializer, so this branch runs only if the field has since
            // been set to null.
            if (destination.VipData == null)
            {
                destination.VipData = new PlayerVipData();
            }

            destination.VipData.Level = source.playerRoleVip.vipDegree;         // VIP 等级
            destination.VipData.RechargeVal = source.playerRoleVip.rechargeIngot; // 充值的金锭数目
            destination.VipData.NextLevelRechargeVal = source.playerRoleVip.nextLevelRequireIngot; // 你到下一等级所需要的金锭数目

            NotifyVipUpdate();
        }

        // Worth is notified on every call, even when none of the sections above were present.
        NotifyWorthUpdate();
    }

    /// <summary>
    /// Sort comparer for warships, descending because asc is false: higher RarityLevel comes first,
    /// then higher PropertyData.Level when rarity ties. For example, rarity 5 against 3 gives res
    /// 2, which is returned as -2, so the rarity-5 ship sorts first.
    /// </summary>
    private int CompareOrder(WarshipData a, WarshipData b)
    {
        bool asc = false;
        int res = 0;

        res = a.BasicData.RarityLevel - b.BasicData.RarityLevel;
        if (a.BasicData.RarityLevel == b.BasicData.RarityLevel)
        {
            // Ships with equal rarity and equal level compare as 0, and List.Sort is not stable,
            // so their relative order may change between sorts.
            res = a.PropertyData.Level - b.PropertyData.Level;
            return asc ? res : -res;
        }

        res = a.BasicData.RarityLevel - b.BasicData.RarityLevel;
        return asc ? res : -res;
    }

    /// <summary>
    /// 获取当前持有的战舰中最高等级是多少
    /// </summary>
    /// <returns></returns>
    public int GetHighestLevelGeneral()
    {
        // Starts at 0, so with no held warships the result is 0. Levels are read from
        // HoldWarshipDataList, not from the general list.
        int high = 0;
        foreach (var war in HoldWarshipDataList.Values)
        {
            if (war.PropertyData.Level > high )
            {
                high = war.PropertyData.Level;
            }
        }
        return high;
    }

    /// <summary>
    /// 根据索引获取指定PUSH数据
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public ArenaPushData GetArenaPushData(int index)
    {
        ArenaPushData info = null;
        // TryGetValue leaves info at null on a miss, so an absent index returns null rather than
        // throwing.
        this.MHoldArenaPushDataList.TryGetValue(index, out info);
        return info;
    }

    /// <summary>
    /// 根据指定的GeneralId来查找在演习中是否有数据
    /// </summary>
    /// <param name="generalID"></param>
    /// <returns></returns>
    public ArenaGeneralData GetArenaGeneralData(int generalID)
    {
        ArenaGeneralData data = null;
        // A general id that is not present yields null rather than an exception.
        this.MHoldArenaGeneralDataList.TryGetValue(generalID, out data);
        return data;
    }

    /// <summary>
    /// Scratch list reused by OrderWarshipDatas; it is emptied at the end of each sort so that it
    /// stays empty between calls.
    /// </summary>
    private List<WarshipData> shipCompTmpList = new List<WarshipData>();

    /// <summary>
    /// 对HoldWarshipDataList排序
    /// </summary>
    private void OrderWarshipDatas()
    {
        // Copies the values out, sorts them with the warship CompareOrder, then clears the
        // dictionary and re-adds them. Later enumeration is expected to follow this insertion
        // order, which is how the sorted order is kept.
        foreach (var d in HoldWarshipDataList)
        {
            shipCompTmpList.Add(d.Value);
        }

        shipCompTmpList.Sort(CompareOrder);
        HoldWarshipDataList.Clear();

        for (int i = 0; i < shipCompTmpList.Count; i++)
        {
           // Keys are taken again from each ship's WarShipID, so every entry ends up keyed by its
           // own WarShipID.
           HoldWarshipDataList.Add(shipCompTmpList[i].WarShipID, shipCompTmpList[i]);   
        }

        shipCompTmpList.Clear();
    }

    /// <summary>
    /// 获得玩家持有的战舰的字典
    /// </summary>
    /// <returns></returns>
    public Dictionary<int, WarshipData> GetWarshipDataList()
    {
        // Returns the live dictionary, not a copy. Callers see later re-sorts, and edits they make
        // skip the general-link bookkeeping.
        return HoldWarshipDataList;
    }

    public void ClearWarshipDatas()
    {
        // Before the ships are dropped, any held general named by a ship's WarshipGeneralID is
        // unlinked by setting its held ship ids to -1; the generals themselves stay.
        foreach (var w in HoldWarshipDataList.Values)
        {
            if (w.WarshipGeneralID != -1)
            {
                var general = GetGeneralData(w.WarshipGeneralID);
                if (general != null)
                {
                    general.HoldWarshipID = -1;
                    general.HoldWarshipLogicID = -1;
                }
            }
        }

        HoldWarshipDataList.Clear();
    }
    /// <summary>
    /// Dictionary.Add throws if warshipID is already present, whereas UpdateWarshipData replaces
    /// the entry. After the insert, general links are synced and the whole dictionary is re-sorted.
    /// </summary>
    public void AddWarshipData(int warshipID, WarshipData warshipData)
    {
        HoldWarshipDataList.Add(warshipID, warshipData);

        // 找出以前持有该战舰的海军
        SyncGeneralHoldShipId(warshipData);

        OrderWarshipDatas();
    }

    /// <summary>
    /// 移除玩家持有的战舰
    /// </summary>
    /// <param name="warshipId"></param>
    public void RemoveWarshipData(int warshipId)
    {
        WarshipData warshipData = null;
        // An unknown id does nothing; a found ship goes through the overload that also unlinks its
        // general.
        if ( HoldWarshipDataList.TryGetValue(warshipId, out warshipData))
        {
            RemoveWarshipData(warshipData);
        }
    }

    /// <summary>
    /// Removes the ship by its own WarShipID and clears HoldWarshipID and HoldWarshipLogicID on the
    /// linked general, if that general is held.
    /// </summary>
    public void RemoveWarshipData(WarshipData warshipData)
    {
        HoldWarshipDataList.Remove(warshipData.WarShipID);
        if (warshipData.WarshipGeneralID != -1)
        {
            var generalDataInfo = GetGeneralData(warshipData.WarshipGeneralID);
            // 清除海军身上的战舰数据信息
            if (generalDataInfo != null )
            {
                generalDataInfo.HoldWarshipID = -1;
                generalDataInfo.HoldWarshipLogicID = -1;
            }
        }
    }

    /// <summary>
    /// 查询战舰的信息
    /// </summary>
    /// <param name="warshipID"></param>
    /// <returns></returns>
    public WarshipData GetWarshipData(int warshipID)
    {
        // Returns null when the ship is not held; UpdateWarshipDataEquip and UpdateWarshipDataLife
        // check for that before using the result.
        WarshipData data = null;
        HoldWarshipDataList.TryGetValue(warshipID, out data);
        return data;
    }

    /// <summary>
    /// 更新玩家持有的战舰
    /// </summary>
    /// <param name="warshipData"></param>
    public void UpdateWarshipData( WarshipData warshipData )
    {
        // A null ship is logged and ignored rather than stored.
        if (warshipData == null)
        {
            Debug.Log("[PlayerData]: the input WarshipData is null, please check...");
            return;
        }

        // The indexer adds or replaces, so this handles both new and existing ships, keyed by
        // WarShipID.
        HoldWarshipDataList[warshipData.WarShipID] = warshipData;

        // 找出以前持有该战舰的海军
        SyncGeneralHoldShipId(warshipData);

        // Re-sorts on every call, so a changed rarity or level moves the ship to its new place.
        OrderWarshipDatas();
    }

    /// <summary>
    /// 有些时候战舰的信息发生了变化，同时海军对战舰的配置也改变了，故而需要一次性做一次同步
    /// </summary>
    /// <param name="warshipData"></param>
    private void SyncGeneralHoldShipId(WarshipData warshipData)
    {
        // 找出以前持有该战舰的海军
        foreach (var item in HoldGeneralDataList)
        {
            // 先清除之前的海军身上的战舰信息
            if (item.Value.HoldWarshipID == warshipData.WarShipID)
            {
                // First pass clears every general still pointing at this ship, so a ship moved
                // from general A to general B leaves A unlinked.
                item.Value.HoldWarshipID = -1;
                item.Value.HoldWarshipLogicID = -1;
            }
        }

        //如果战舰上原先有其他配置海军，用新的海军信息刷掉原先的持有海军的数据
        if (warshipData.WarshipGeneralID != -1)
        {
            // Second pass links the general named by WarshipGeneralID. Because clearing ran first,
            // a general that keeps the ship ends up linked again; if that general is not held,
            // nothing is set.
            var generalDataInfo = GetGeneralData(warshipData.WarshipGeneralID);
            if (generalDataInfo != null)
            {
                generalDataInfo.HoldWarshipID = warshipData.WarShipID;
                generalDataInfo.HoldWarshipLogicID = warshipData.BasicData.LogicID;
            }
        }
    }

    /// <summary>
    /// Updates the warship data equip.
    /// </summary>
    /// <param name="warshipID">Warship I.</param>
    /// <param name="slotData">Slot data.</param>
    public void UpdateWarshipDataEquip(int warshipID, ItemSlotData slotData)
    {
        // Null slot data is logged and ignored; an unknown warshipID is ignored without logging.
        if (slotData == null)
        {
            Debug.Log("[PlayerData]: the input ItemSlotData is null, please check...");
            return;
        }

        WarshipData data = GetWarshipData(warshipID);
        if (data != null)
        {
            // The equipment change is handled by the ship itself; no re-sort or notification
            // follows here.
            data.UpdateWarshipEquipList(slotData);
        }
    }

    /// <summary>
    /// Updates the warship data life.
    /// </summary>
    /// <param name="warshipID">Warship I.</param>
    /// <param name="life">Life.</param>
    public void UpdateWarshipDataLife(int warshipID, int life)
    {
        WarshipData data = GetWarshipData(warshipID);
        if (data != null)
        {
            // Sets Life directly on the held ship, with no notification and no re-sort.
            data.PropertyData.Life = life;
        }
    }

    /// <summary>
    /// Scratch buffer for RemoveReinforcementData, cleared at the start of each call.
    /// </summary>
    private List<int> reinforcementRemoveList = new List<int>();
    /// <summary>
    /// 清除所有临时的战舰信息
    /// </summary>
    public void RemoveReinforcementData()
    {
        reinforcementRemoveList.Clear();
        // Ships whose BasicData.IsNpc is set are collected first and removed in a second pass, so
        // the dictionary is not changed while its values are being enumerated. Unlike
        // RemoveWarshipData, this does not unlink generals.
        foreach (var item in HoldWarshipDataList.Values)
        {
            if (item.BasicData.IsNpc)
            {
                reinforcementRemoveList.Add(item.WarShipID);
            }
        }

        foreach (var item in reinforcementRemoveList)
        {
            HoldWarshipDataList.Remove(item);
        }
    }

    /****************海军相关*****************/
    private List<GeneralData> glCompTmpList = new List<GeneralData>();

    /// <summary>
    /// 海军列表比较算法
    /// 1：oneself先
    /// 2：类型排序（水面-》潜艇-》航母）
    /// 3：星级
    /// 4：generalId
    /// </summary>
    /// <param name="a"></param>
    /// <param name="b"></param>
    /// <returns></returns>
    private int CompareOrder(GeneralData a, GeneralData b)
    {
        // Descending because asc is false, so a negative result puts a first. Admirals come first,
        // then the surface, submarine and carrier professions; within one profession, higher
        // QualityStar comes first, then higher GeneralID. For example, equal stars with ids 12 and
        // 30 give res -18, returned as 18, so id 30 sorts before id 12.
        bool asc = false;
        int res = 0;

        // 将司令官置顶
        if (a.BasicData.IsAdmiral)
        {
            return asc ? 1 : -1;
        }

        if (b.BasicData.IsAdmiral)
        {
            return asc ? -1 : 1;
        }

        // 将水面置首位
        if (a.BasicData.Profession != b.BasicData.Profession)
        {
            // Professions are tested in pairs, a then b, in priority order, so the
            // highest-priority profession that either side holds decides the result.
            if (a.BasicData.Profession == EGeneralProfession.SURFACE_SHIP_GENERAL)
            {
                return asc ? 1 : -1;
            }
            if (b.BasicData.Profession == EGeneralProfession.SURFACE_SHIP_GENERAL)
            {
                return asc ? -1 : 1;
            }
            if (a.BasicData.Profession == EGeneralProfession.SUBMARINE_GENERAL)
            {
                return asc ? 1 : -1;
            }
            if (b.BasicData.Profession == EGeneralProfession.SUBMARINE_GENERAL)
            {
                return asc ? -1 : 1;
            }
            if (a.BasicData.Profession == EGeneralProfession.CARRIER_GENERAL)
            {
                return asc ? 1 : -1;
            }
            if (b.BasicData.Profession == EGeneralProfession.CARRIER_GENERAL)
            {
                return asc ? -1 : 1;
            }
        }
        else if (a.BasicData.Profession == b.BasicData.Profession)
        {
            res = a.BasicData.QualityStar - b.BasicData.QualityStar;
            if (a.BasicData.QualityStar == b.BasicData.QualityStar)
            {
                res = a.GeneralID - b.GeneralID;
                return asc ? res : -res;
            }
            else
            {
                res = a.BasicData.QualityStar - b.BasicData.QualityStar;
                return asc ? res : -res;
            }
        }

        // 其他情况则保持原有排序
        return asc ? 1 : -1;
    }

    /// <summary>
    /// 获取科技改造道具数量
    /// </summary>
    /// <param name="_logicID"></param>
    /// <param name="_loadList"></param>
    /// <returns></returns>
    public int GetItemNumById(int _logicID, List<ItemSlotData> _loadList = null, bool includeGeneralInfo = true, bool includeWarshipInfo = true)
    {
        // Sums GetItemNumByLogicID over every held general and every held warship, passing
        // _loadList unchanged to each call. The two flags let callers leave out either group; with
        // both false the result is 0.
        int n = 0;
        if (includeGeneralInfo)
        {
            foreach (GeneralData general in this.GetGeneralDataList().Values)
            {
                n += general.GetItemNumByLogicID(_logicID, _loadList);
            }
        }
        if (includeWarshipInfo)
        {
            foreach ( WarshipData warship in this.GetWarshipDataList().Values)
            {
                n += warship.GetItemNumByLogicID(_logicID, _loadList);
            }
        }
        return n;
    }

    /// <summary>
    /// 相应服务器更新事件，对持有的海军列表做比较排序
    /// 1：按类型排序（司令官-》水面-》潜艇-》航母）
    /// 2：按星级
    /// 3：generalId
    /// </summary>
    private void OrderGeneralDatas()
    {
        // Uses the same rebuild as OrderWarshipDatas: values are copied into glCompTmpList, sorted
        // with the general CompareOrder, re-added keyed by GeneralID, and then the buffer is
        // emptied.
        foreach (var item in HoldGeneralDataList)
        {
           glCompTmpList.Add(item.Value);
        }

        // 针对每一个元素做比较，再服务器更新中对数据进行了重组，所以旧的存储在Key值中的顺序可能就发生改变了，所以自动重排
        glCompTmpList.Sort(CompareOrder);
        HoldGeneralDataList.Clear();

        for (int i = 0; i < glCompTmpList.Count; i++)
        {
            HoldGeneralDataList.Add(glCompTmpList[i].GeneralID, glCompTmpList[i]);
        }

        glCompTmpList.Clear();
    }

    /// <summary>
    /// 清楚数据
    /// </summary>
    public void ClearGeneralDatas()
    {
        // Only the general dictionary is cleared; ships' WarshipGeneralID values are not touched.
        HoldGeneralDataList.Clear();
    }

    /// <summary>
    /// 获得玩家持有的海军的字典
    /// </summary>
    /// <returns></returns>
    public Dictionary<int, GeneralData> GetGeneralDataList()
    {
        // Returns the live dictionary in its current sorted order.
        return HoldGeneralDataList;
    }

    /// <summary>
    /// 存储当前的数据，key为[generalID]
    /// </summary>
    /// <param name="generalID"></param>
    /// <param name="data"></param>
    public void AddGeneralData(int generalID,GeneralData data)
    {
        // Add throws on a duplicate generalID. The re-sort that follows re-keys entries by
        // data.GeneralID, so the key passed in should match it.
        HoldGeneralDataList.Add(generalID, data);
        OrderGeneralDatas();
    }

    /// <summary>
    /// 移除玩家持有的海军
    /// </summary>
    /// <param name="generalID"></param>
    public void RemoveGeneralData(int generalID)
    {
        // Removes only the entry; a ship whose WarshipGeneralID still names this general keeps
        // that value.
        HoldGeneralDataList.Remove(generalID);
    }

    /// <summary>
    /// 查询海军的信息
    /// </summary>
    /// <param name="generalID"></param>
    /// <returns></returns>
    public GeneralData GetGeneralData(int generalID)
    {
        GeneralData data = null;
        // Returns null when the general is not held; the warship unlink and sync steps check for
        // that before writing.
        HoldGeneralDataList.TryGetValue(generalID, out data);
        return data;
    }

    /// <summary>
    /// 根据指定的逻辑ID查找指定的海军信息
    /// </summary>
    /// <param name="logicId"></param>
    /// <returns></returns>
    public GeneralData GetGeneralDataByLogicId( int logicId )
    {
        GeneralData data = null;
        // Linear scan in current sorted order: the first general whose BasicData.LogicID matches
        // is returned, or null if none does.
        foreach (var item in HoldGeneralDataList.Keys)
        {
            if (HoldGeneralDataList[item].BasicData.LogicID == logicId)
            {
                data = HoldGeneralDataList[item];
                break;
            }
        }
        return data;
    }

    /// <summary>
    /// 更新东西，存储当前的数据，key为[generalID]
    /// </summary>
    /// <param name="data"></param>
    public void UpdateGeneralData(GeneralData data)
    {
        // Adds or replaces by GeneralID, re-sorts, then calls MTeachManager.NewUpdateGeneralEvent
        // on every call.
        HoldGeneralDataList[data.GeneralID] = data;
        OrderGeneralDatas();

        Singleton<Globals>.Instance.MTeachManager.NewUpdateGeneralEvent();
    }

    /// <summary>
    /// 增加（或减少）海军角色的经验值
    /// </summary>
    /// <param name="generalID"></param>
    /// <param name="exp"></param>
    public void UpdateGeneralExp(int generalID, int exp)
    {
        GeneralData data = GetGeneralData(generalID);
        if (data == null)
        {
            return;
        }
        // exp is added as given, so a negative value lowers CurrentExp. Level is not recalculated
        // and no notification is raised; an unknown id is ignored.
        data.BasicData.CurrentExp += exp;
    }

    /// <summary>
    /// Scratch list reused by OrderFormationList and emptied after each sort.
    /// </summary>
    private List<FormationData> tmpFormationList = new List<FormationData>();

    /// <summary>
    /// 舰队列表比较算法
    /// </summary>
    /// <param name="a"></param>
    /// <param name="b"></param>
    /// <returns></returns>
    private int CompareOrder(FormationData a, FormationData b)
    {
        // Descending because asc is false: a formation with isUsed set goes first, and the rest
        // follow by higher formationTpyeID. For example, unused types 3 and 7 give res -4,
        // returned as 4, so type 7 comes before type 3.
        bool asc = false;
        int res = 0;

        // 将使用中的置顶，其余的按type
        if (a.isUsed)
        {
            return asc ? 1 : -1;
        }
        if (b.isUsed)
        {
            return asc ? -1 : 1;
        }

        res = a.formationTpyeID - b.formationTpyeID;
        return asc ? res : -res;
    }

    /// <summary>
    /// 对舰队列表排序
    /// </summary>
    private void OrderFormationList()
    {
        // Uses the same rebuild pattern as the warship and general lists, re-keyed by
        // formationTpyeID.
        foreach (var item in MHoldFormationDataList)
        {
            tmpFormationList.Add(item.Value);
        }

        // 针对每一个元素做比较，再服务器更新中对数据进行了重组，所以旧的存储在Key值中的顺序可能就发生改变了，所以自动重排
        tmpFormationList.Sort(CompareOrder);
        MHoldFormationDataList.Clear();

        for (int i = 0; i < tmpFormationList.Count; i++)
        {
            MHoldFormationDataList.Add(tmpFormationList[i].formationTpyeID, tmpFormationList[i]);
        }

        tmpFormationList.Clear();
    }

    /// <summary>
    /// 重置舰队列表的使用状态
    /// </summary>
    public void ResetFormationUsingFlag()
    {
        // Clears isUsed on every held formation without re-sorting or notifying;
        // currSelectFormationID keeps its value.
        foreach (var item in MHoldFormationDataList)
        {
            item.Value.isUsed = false;
        }
    }

    /// <summary>
    /// 更新舰队
    /// 使用上限
    /// 
    /// </summary>
    /// <param name="singleFormation"></param>
    /// <param name="maxShipNum"></param>
    public void UpdateFormationData(rennotia.Role_Formation singleFormation, int maxShipNum)
    {
        // A null formation is ignored.
        if (singleFormation == null)
        {
            return;
        }

        FormationData formationInfo = null;
        // Existing entries are updated in place, so references already held to that FormationData
        // object see the new values. New formation types are built by ConvertFormationDataFrom.
        if (MHoldFormationDataList.TryGetValue(singleFormation.formationTypeId, out formationInfo))
        {
            // formationInfo不为空，更新
            formationInfo.formationTpyeID = singleFormation.formationTypeId;
            formationInfo.currFormationDegree = singleFormation.formationDegree;
            formationInfo.aiTacticsId = singleFormation.aiTacticsId;
            formationInfo.roleFormationId = singleFormation.roleFormationId;
            formationInfo.shipLimit = singleFormation.shipLimit;
            formationInfo.isUsed = singleFormation.roleUsedFormaition;

            // The slot-to-ship map is cleared and refilled from the server list, so slots missing
            // from the message disappear.
            formationInfo._dictFormationLocationShip.Clear();
            foreach (rennotia.Role_Formation_Location item in singleFormation.formationLocationList)
            {
                formationInfo._dictFormationLocationShip[item.roleFormationLocationId] = item.roleWarShipId;
            }

            // 基本数据
            formationInfo.FillDataFromConfig();

            //  方位阵眼BUFF
            foreach (rennotia.Role_Formation_Point item in singleFormation.formationPointLocationList)
            {
                // FillDataFromConfig has already run, and this loop searches its
                // formationLocationList for the location whose _formationLocationID equals the
                // server point id. Only the first match is marked as an array eye; point ids with
                // no matching location are skipped.
                for (int i = 0;i < formationInfo.formationLocationList.Count; i++)
                {
                    if (formationInfo.formationLocationList[i]._formationLocationID == item.roleFormationPointId)
                    {
                        formationInfo.formationLocationList[i].isArrayEye = true;
                        if (formationInfo.formationLocationList[i].buffData == null)
                        {
                            formationInfo.formationLocationList[i].buffData = new BuffData();
                        }
                        // FillDataFromConfig runs after ID is set and before Influence1.Value is
                        // written, so the server's bufferValue replaces whatever the config
                        // supplied.
                        formationInfo.formationLocationList[i].buffData.ID = item.bufferId; ;
                        formationInfo.formationLocationList[i].buffData.FillDataFromConfig();
                        formationInfo.formationLocationList[i].buffData.Influence1.Value = item.bufferValue;
                        break;
                    }
                }
            }
        }
        else
        {
            // formationInfo为空，新建并更新
            formationInfo = ConvertFormationDataFrom(singleFormation);
        }

        // shipLimit is replaced by maxShipNum in both branches, overriding the value copied from
        // the message.
        formationInfo.shipLimit = maxShipNum;

        // A formation marked as used becomes currSelectFormationID, which GetActorFakeWarshipData
        // reads; an unused formation leaves the selection unchanged.
        if (formationInfo.isUsed)
        {
            currSelectFormationID = formationInfo.formationTpyeID;
        }

        // Stores the formation under formationTpyeID; for an existing entry this is the same
        // object, and the re-sort that follows moves it to its place.
        MHoldFormationDataList[formationInfo.formationTpyeID] = formationInfo;

        OrderFormationList();
    }

    public void UpdateFormationData(rennotia.Role_Formation singleFormation)
    {
        // Passes the message's own shipLimit, so the override keeps the server value, then raises
        // the formation notification; the two-argument overload raises none.
        UpdateFormationData(singleFormation, singleFormation.shipLimit);
        NotifyFormationUpdate();
    }

    /// <summary>
    /// Static builder with the same field mapping and array-eye handling as the update branch
    /// above; it returns null for null input. It does not touch currSelectFormationID or any
    /// dictionary of this class.
    /// </summary>
    public static GameData.FormationData ConvertFormationDataFrom(rennotia.Role_Formation singleFormation )
    {
        if (singleFormation == null)
        {
            return null;
        }
        GameData.FormationData data = new GameData.FormationData();
        data.formationTpyeID = singleFormation.formationTypeId;
        data.currFormationDegree = singleFormation.formationDegree;
        data.aiTacticsId = singleFormation.aiTacticsId;
        data.roleFormationId = singleFormation.roleFormationId;
        data.shipLimit = singleFormation.shipLimit;
        data.isUsed = singleFormation.roleUsedFormaition;

        data._dictFormationLocationShip.Clear();
        foreach (rennotia.Role_Formation_Location item in singleFormation.formationLocationList)
        {
            data._dictFormationLocationShip[item.roleFormationLocationId] = item.roleWarShipId;
        }

        // 基本数据
        data.FillDataFromConfig();

        //  方位阵眼BUFF
        foreach (rennotia.Role_Formation_Point item in singleFormation.formationPointLocationList)
        {
            for (int i = 0; i < data.formationLocationList.Count; i++)
            {
                if (data.formationLocationList[i]._formationLocationID == item.roleFormationPointId)
                {
                    data.formationLocationList[i].isArrayEye = true;
                    if (data.formationLocationList[i].buffData == null)
                    {
                        data.formationLocationList[i].buffData = new BuffData();
                    }
                    data.formationLocationList[i].buffData.ID = item.bufferId; ;
                    data.formationLocationList[i].buffData.FillDataFromConfig();
                    data.formationLocationList[i].buffData.Influence1.Value = item.bufferValue;
                    break;
                }
            }
        }
        return data;
    }

    /// <summary>
    /// 通知信息变化更新
    /// </summary>
    public void NotifyInfoUpdate()
    {
        // Each Notify method passes this instance to the matching method of _mPublisher.
        _mPublisher.NotifyInfoUpdate(this);
    }

    /// <summary>
    /// 通知level更新
    /// </summary>
    public void NotifyLevelUpdate()
    {
        _mPublisher.NotifyLevelUpdate(this);
    }

    /// <summary>
    /// 通知worth更新
    /// </summary>
    public void NotifyWorthUpdate()
    {
        _mPublisher.NotifyWorthUpdate(this);
    }

    /// <summary>
    /// 通知属性更新
    /// </summary>
    public void NotifyPropertyUpdate()
    {
        _mPublisher.NotifyPropertyUpdate(this);
    }

    /// <summary>
    /// 通知VIP更新
    /// </summary>
    public void NotifyVipUpdate()
    {
        _mPublisher.NotifyVipUpdate(this);
    }

    /// <summary>
    /// 通知海军更新
    /// </summary>
    public void NotifyGeneralUpdate()
    {
        _mPublisher.NotifyGeneralUpdate(this);
    }

    /// <summary>
    /// 通知舰队更新
    /// </summary>
    public void NotifyFormationUpdate()
    {
        _mPublisher.NotifyFormationUpdate( this );
    }

    /// <summary>
    /// 通知战舰更新
    /// </summary>
    public void NotifyWarshipUpdate()
    {
        _mPublisher.NotifyWarshipUpdate(this);
    }

    /// <summary>
    /// 货币格式化文字
    /// </summary>
    /// <returns></returns>
    public string GetMoneyFormattedText()
    {
        // Reads WealthData, which UpdateFromServerData creates only once a wealth section has
        // arrived, so call this after that point.
        return HelpUtil.GetMoneyFormattedText(this.WealthData.Money);
    }

    // -------------以下为基本信息-------------

    /// <summary>
    /// 玩家ID
    /// </summary>
    public int PlayerID;

    /// <summary>
    /// 请求头中的设备类型
    /// </summary>
    public UserDeviceMode DeviceMode;

    /// <summary>
    /// 请求头中的端口号
    /// </summary>     
    public int PortID;

    /// <summary>
    /// 基础信息
    /// </summary>
    public PlayerBasicData BasicData = new PlayerBasicData();

    /// <summary>
    /// 财富类数据
    /// </summary>
    public PlayerWealthData WealthData;

    /// <summary>
    /// 军衔数据
    /// </summary>
    public PlayerRankData RankData;

    //New Added VIP
    public PlayerVipData VipData = new PlayerVipData();

    /// <summary>
    /// 玩家通过生产而持有海军的数量上限
    /// </summary>
    public int PlayerMaxGeneralCount;

    /// <summary>
    /// 玩家通过任务或其他方式获得的海军，不受人数限制
    /// </summary>
    public GeneralData AdmiralGeneralData;

    //玩家持有的舰队列表信息
    public Dictionary<int, GameData.FormationData> MHoldFormationDataList = new Dictionary<int, GameData.FormationData>();

    // 玩家持有的海军列表信息（角色信息）
    private Dictionary<int, GeneralData> HoldGeneralDataList = new Dictionary<int, GeneralData>();

    // 玩家持有的战舰中列表信息
    private Dictionary<int, WarshipData> HoldWarshipDataList = new Dictionary<int, WarshipData>();

    /// <summary>
    /// 保存玩家持有的Buff的文件
    /// </summary>
    private Dictionary<int, BuffData> HoldBuffDataList = new Dictionary<int, BuffData>();

    /// <summary>
    /// 存储当前的玩家所持有的浸生级数据
    /// </summary>
    public Dictionary<int, ArenaGeneralData> MHoldArenaGeneralDataList = new Dictionary<int, ArenaGeneralData>();

    /// <summary>
    /// 存储当前的排行榜数据
    /// </summary>
    public Dictionary<int, ArenaGeneralData> MHoldArenaRankingTopList = new Dictionary<int, ArenaGeneralData>();

    /// <summary>
    /// 存储当前的玩家所持有的战报数据
    /// </summary>
    public Dictionary<int, ArenaBattleLogData> MHoldArenaBattleLogList = new Dictionary<int, ArenaBattleLogData>();

    /// <summary>
    /// 存储当前的玩家所持有的推送数据
    /// </summary>
    public Dictionary<int, ArenaPushData> MHoldArenaPushDataList = new Dictionary<int, ArenaPushData>();

    /// <summary>
    /// 用户所持有的会话的KEY
    /// </summary>
    public string SessionKey = string.Empty;

    /// <summary>
    /// 服务器版本号
    /// </summary>
    public string ServerVersion = string.Empty;

    /// <summary>
    /// 选择的当前服务器名称
    /// </summary>
    public string PresentServerName = string.Empty;

    /// <summary>
    /// Key into MHoldFormationDataList for the formation in use; UpdateFormationData writes it and
    /// GetActorFakeWarshipData reads it.
    /// </summary>
    public int currSelectFormationID;

    //舰船欺骗，假吨数信息
    public int formationTonModify;

    /********************玩家演习信息记录********************************/
    public int RankingBattleNum;
    public long RankingRewardReciveTime;
    public int RewardArenaFeat;
    public int RewardArenaMoney;
    public int RoleRanking;
    public long RankingBattleCD;
    public int TodayBuyBattleNum;

    /********************玩家竞技信息、领取信息记录*********************/
    public bool isCanReceiveArenaReward;
    public bool isCanReceiveDailyMoneyReward;
    public bool isCanReceiveDailyOilReward;

    /// <summary>
    /// 信息变化发布器
    /// </summary>
    private PlayerDataPublisher _mPublisher = new PlayerDataPublisher();
}
