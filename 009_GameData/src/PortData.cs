/*
 * Holds one port's data in four parts plus the buildings its prosperity has opened.
 * FillDataFromConfig fills it from tables alone, and each UpdateFromServerData overload copies one
 * server message over it. The order is kept throughout: the port and, when the message has it, the
 * camp are set first, then BasicData reads its tables, then server values are written so they
 * override table values. Most overloads end by rebuilding BuildingDataList against the current
 * FlourishLevel. The invest overload does not, so after it the list reflects the level held at the
 * last rebuild.
 */
using System.Collections.Generic;

/// <summary>
/// 港口数据：基础信息（SeaAreaConfig）和服务器给出的阵营、繁荣度、投资、占领信息
/// </summary>
public class PortData
{
    /// <summary>
    /// Key for the PortsBuildingConfig lookup in FillBuildingData; it is copied into
    /// BasicData.LogicID before each table read.
    /// </summary>
    public int PortID;
    public PortBasicData BasicData = new PortBasicData();
    public PortFlourishData FlourishData = new PortFlourishData();
    public PortInvestArrayData InvestArrayData = new PortInvestArrayData();
    public PortFightArrayData FightArrayData = new PortFightArrayData();
    // 繁荣度已开放的建筑，key为建筑类型
    public Dictionary<int, BuildingData> BuildingDataList = new Dictionary<int, BuildingData>();

    /// <summary>
    /// 需先设置PortID
    /// </summary>
    public void FillDataFromConfig()
    {
        BasicData.LogicID = PortID;
        BasicData.FillDataFromConfig();
        // Uses whatever FlourishLevel FlourishData already holds, so on a fresh object only
        // buildings whose requirement does not exceed that starting level are listed.
        FillBuildingData();
    }

    /// <summary>
    /// 从服务器端的港口数据更新
    /// </summary>
    public void UpdateFromServerData(rennotia.Sea_Port source)
    {
        PortID = source.seaId;
        BasicData.LogicID = PortID;

        // 阵营名取自CampID，需在读表前设置；读表之后服务器的值覆盖表中的值
        if (source.seaPortBase != null)
        {
            BasicData.CampID = source.seaPortBase.campId;
        }
        // When seaPortBase is null, CampID keeps its previous value for this table read, and none
        // of the requirements below are refreshed.
        BasicData.FillDataFromConfig();
        if (source.seaPortBase != null)
        {
            BasicData.CountryID = source.seaPortBase.countryId;
            BasicData.CountryName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(BasicData.CountryID);
            BasicData.CampRequire = source.seaPortBase.campRequire;
            BasicData.FeatRequire = source.seaPortBase.featRequire;
            BasicData.LevelRequire = source.seaPortBase.levelRequire;
            BasicData.TaskRequire = source.seaPortBase.taskRequire;
            // A null or empty name from the server leaves the name the table read just set.
            if (!string.IsNullOrEmpty(source.seaPortBase.portName))
            {
                BasicData.PortName = source.seaPortBase.portName;
            }
        }

        // Without seaPortBase, flourish and reputation values keep their old contents, and
        // FillBuildingData below works from the old level.
        if (source.seaPortFlourish != null)
        {
            FlourishData.FlourishLevel = source.seaPortFlourish.flourishLevel;
            FlourishData.FlourishValue = source.seaPortFlourish.flourishValue;
            FlourishData.FlourishValueNext = source.seaPortFlourish.nextLevelFlourishValue;
            FlourishData.NeutralReputation = source.seaPortFlourish.neutralReputation;
            FlourishData.AlliesReputation = source.seaPortFlourish.alliesReputation;
            FlourishData.AxisReputation = source.seaPortFlourish.axisReputation;
            FlourishData.InvestCount = source.seaPortFlourish.flourishMoneyCount;
            // BasicData keeps the reputations as int, so the server values are cast here while
            // FlourishData keeps them uncast.
            BasicData.NeutralReputation = (int)source.seaPortFlourish.neutralReputation;
            BasicData.AlliesReputation = (int)source.seaPortFlourish.alliesReputation;
            BasicData.AxisReputation = (int)source.seaPortFlourish.axisReputation;
        }

        // 投资最多的玩家
        long maxMoney = -1;
        // Strict greater-than keeps the first of equal amounts: for 300, 500, 500 the first 500's
        // name is kept. Starting from -1, any amount of 0 or more counts; an empty list leaves the
        // old HighestInvestorName.
        foreach (rennotia.Sea_Port.Sea_Port_Flourish_Money item in source.seaPortFlourishMoneyList)
        {
            if (item.flourishMoney > maxMoney)
            {
                maxMoney = item.flourishMoney;
                BasicData.HighestInvestorName = item.admiralName;
            }
        }

        // 最近的占领者
        long lastTime = -1;
        // The latest winnerTime wins, the first one on ties; an empty list leaves OccupierName and
        // CaptureTime as they were.
        foreach (rennotia.Sea_Port.Sea_Port_Winner item in source.seaPortWinnerList)
        {
            if (item.winnerTime > lastTime)
            {
                lastTime = item.winnerTime;
                BasicData.OccupierName = item.winnerPlayerName;
                BasicData.CaptureTime = item.winnerTime;
            }
        }

        // Runs after LevelRequire and CampRequire were written above, so the check uses this
        // message's values, or the previous ones when seaPortBase was null.
        BasicData.IsCanEnter = IsActorCanEnter();
        FillBuildingData();
    }

    /// <summary>
    /// 世界地图上的港口状态
    /// </summary>
    public void UpdateFromServerData(rennotia.GS2C_Map_Port_Info_Res.PortInfo source)
    {
        PortID = source.seaId;
        BasicData.LogicID = PortID;
        BasicData.CampID = source.campId;
        BasicData.FillDataFromConfig();
        // Here the server decides entry directly instead of IsActorCanEnter.
        BasicData.IsCanEnter = source.isCanEnter;
        BasicData.LevelRequire = source.levelRequire;
        BasicData.FeatRequire = source.featRequire;
        BasicData.TaskRequire = source.taskRequire;
        BasicData.HighestInvestorName = source.maxFlourishMoneyName;
        BasicData.OccupierName = source.winnerPlayerName;
        // FlourishValueNext, reputations and InvestCount are not in this message and keep their
        // old values.
        FlourishData.FlourishLevel = source.flourishLevel;
        FlourishData.FlourishValue = source.flourishValue;
        FillBuildingData();
    }

    /// <summary>
    /// 港口信息：阵营、繁荣度、投资者和兼并战参与者
    /// </summary>
    public void UpdateFromServerData(rennotia.GS2C_Fight_Port_Info_Res source)
    {
        // This overload never sets PortID or LogicID; it relies on an earlier call having set
        // them, and on a fresh object both keep their default.
        BasicData.CampID = source.campId;
        BasicData.FillDataFromConfig();
        if (!string.IsNullOrEmpty(source.portName))
        {
            BasicData.PortName = source.portName;
        }
        BasicData.IsCanContest = source.camp_change;
        BasicData.Reputation_Rate = source.Reputation_Rate;
        FlourishData.FlourishLevel = source.Flourish_Level;
        FlourishData.FlourishValue = source.Current_Flourishi_Value;
        FlourishData.FlourishValueNext = source.Flourish_Value;

        // Both lists are cleared before filling, so they hold only this message's entries; an
        // empty message leaves them empty.
        InvestArrayData.listPortInfoInvest.Clear();
        foreach (rennotia.GS2C_Fight_Port_Info_Res.Port_Invest item in source.portInvest)
        {
            PortInvestArrayData.PortInfoInvest invest = new PortInvestArrayData.PortInfoInvest();
            invest.roleName = item.roleName;
            invest.moneyInvest = item.totalMoney;
            invest.influence = item.affect;
            InvestArrayData.listPortInfoInvest.Add(invest);
        }
        FightArrayData.listPortInfoFight.Clear();
        foreach (rennotia.GS2C_Fight_Port_Info_Res.Port_Fight item in source.portFight)
        {
            PortFightArrayData.PortInfoFight fight = new PortFightArrayData.PortInfoFight();
            fight.roleName = item.roleName;
            fight.portFightOut = item.fightValue;
            FightArrayData.listPortInfoFight.Add(fight);
        }
        FillBuildingData();
    }

    /// <summary>
    /// 船坞投资：阵营声望、资金总数、自己的投资和各玩家的投资
    /// </summary>
    public void UpdateFromServerData(rennotia.GS2C_Port_Invest_Info_Res source)
    {
        // Touches neither BasicData nor BuildingDataList; the FlourishLevel set below takes effect
        // on buildings only at the next rebuild.
        InvestArrayData.PortCampID = source.campId;
        InvestArrayData.AllianceReputation = source.Allies_Reputation;
        InvestArrayData.AxisReputation = source.Axis_Reputation;
        InvestArrayData.AllRolePortMoney = source.Port_Money;
        if (source.rolePortInvest != null)
        {
            // A new object replaces the old one; when the message has no rolePortInvest, the
            // previous one stays.
            InvestArrayData.rolePortInvest = new PortInvestArrayData.RolePortInvest();
            InvestArrayData.rolePortInvest.RoleInvest = source.rolePortInvest.Role_Invest;
            InvestArrayData.rolePortInvest.RoleInfluence = source.rolePortInvest.Role_Influence;
            InvestArrayData.rolePortInvest.RoleMostMoney = source.rolePortInvest.Most_Money;
            InvestArrayData.rolePortInvest.RoleReputation = source.rolePortInvest.Contribution;
        }
        InvestArrayData.listAllPortInvest.Clear();
        foreach (rennotia.GS2C_Port_Invest_Info_Res.All_Port_Invest item in source.allPortInvest)
        {
            PortInvestArrayData.AllPortInvest invest = new PortInvestArrayData.AllPortInvest();
            invest.CampID = item.campId;
            invest.RoleName = item.roleName;
            invest.money = item.money;
            invest.Flourish = item.Flourish;
            invest.Influence = item.Influence;
            InvestArrayData.listAllPortInvest.Add(invest);
        }
        FlourishData.FlourishLevel = source.Flourish_Level;
        FlourishData.FlourishValue = source.Flourish_Value;
    }

    // PortsBuildingConfig中该港口繁荣度等级已达到要求的建筑
    private void FillBuildingData()
    {
        // Cleared first, so a port with no config entry ends with an empty list.
        BuildingDataList.Clear();
        PortsBuildingConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<PortsBuildingConfig>();
        PortBuildingElement portElement = null;
        if (!config.GetPortBuildingElement(PortID, out portElement))
        {
            return;
        }
        foreach (List<BuildingElement> elements in portElement._buildingListByKind.Values)
        {
            foreach (BuildingElement element in elements)
            {
                // A building is kept when its requirement is at most the level: at level 3,
                // elements needing 1, 3 and 5 keep the first two.
                if (element._flourishRequire > FlourishData.FlourishLevel)
                {
                    continue;
                }
                BuildingData data = new BuildingData();
                data.Type = (EBuildingType)element._buildingKind;
                data.Icon = element._buildIcon;
                // Keyed by kind, so among qualifying elements of one kind the last in list order
                // overwrites the others.
                BuildingDataList[element._buildingKind] = data;
            }
        }
    }

    // 玩家等级和阵营满足港口要求时可进入
    private bool IsActorCanEnter()
    {
        // With no data manager or no actor data loaded yet, entry is allowed.
        GameDataManager dataManager = Singleton<Globals>.Instance.MGameDataManager;
        if (dataManager == null || dataManager.MActorData == null)
        {
            return true;
        }
        PlayerData actorData = dataManager.MActorData;
        if (actorData.BasicData.Level < BasicData.LevelRequire)
        {
            return false;
        }
        // A CampRequire of 0 or less puts no camp condition on entry.
        if (BasicData.CampRequire > 0 && (int)actorData.BasicData.CampID != BasicData.CampRequire)
        {
            return false;
        }
        return true;
    }
}
