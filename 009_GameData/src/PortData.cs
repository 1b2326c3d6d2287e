using System.Collections.Generic;

/// <summary>
/// 港口数据：基础信息（SeaAreaConfig）和服务器给出的阵营、繁荣度、投资、占领信息
/// </summary>
public class PortData
{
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
        BasicData.FillDataFromConfig();
        if (source.seaPortBase != null)
        {
            BasicData.CountryID = source.seaPortBase.countryId;
            BasicData.CountryName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(BasicData.CountryID);
            BasicData.CampRequire = source.seaPortBase.campRequire;
            BasicData.FeatRequire = source.seaPortBase.featRequire;
            BasicData.LevelRequire = source.seaPortBase.levelRequire;
            BasicData.TaskRequire = source.seaPortBase.taskRequire;
            if (!string.IsNullOrEmpty(source.seaPortBase.portName))
            {
                BasicData.PortName = source.seaPortBase.portName;
            }
        }

        if (source.seaPortFlourish != null)
        {
            FlourishData.FlourishLevel = source.seaPortFlourish.flourishLevel;
            FlourishData.FlourishValue = source.seaPortFlourish.flourishValue;
            FlourishData.FlourishValueNext = source.seaPortFlourish.nextLevelFlourishValue;
            FlourishData.NeutralReputation = source.seaPortFlourish.neutralReputation;
            FlourishData.AlliesReputation = source.seaPortFlourish.alliesReputation;
            FlourishData.AxisReputation = source.seaPortFlourish.axisReputation;
            FlourishData.InvestCount = source.seaPortFlourish.flourishMoneyCount;
            BasicData.NeutralReputation = (int)source.seaPortFlourish.neutralReputation;
            BasicData.AlliesReputation = (int)source.seaPortFlourish.alliesReputation;
            BasicData.AxisReputation = (int)source.seaPortFlourish.axisReputation;
        }

        // 投资最多的玩家
        long maxMoney = -1;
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
        foreach (rennotia.Sea_Port.Sea_Port_Winner item in source.seaPortWinnerList)
        {
            if (item.winnerTime > lastTime)
            {
                lastTime = item.winnerTime;
                BasicData.OccupierName = item.winnerPlayerName;
                BasicData.CaptureTime = item.winnerTime;
            }
        }

        BasicData.IsCanEnter = IsActorCanEnter();
        FillBuildingData();
    }

    // PortsBuildingConfig中该港口繁荣度等级已达到要求的建筑
    private void FillBuildingData()
    {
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
                if (element._flourishRequire > FlourishData.FlourishLevel)
                {
                    continue;
                }
                BuildingData data = new BuildingData();
                data.Type = (EBuildingType)element._buildingKind;
                data.Icon = element._buildIcon;
                BuildingDataList[element._buildingKind] = data;
            }
        }
    }

    // 玩家等级和阵营满足港口要求时可进入
    private bool IsActorCanEnter()
    {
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
        if (BasicData.CampRequire > 0 && (int)actorData.BasicData.CampID != BasicData.CampRequire)
        {
            return false;
        }
        return true;
    }
}
