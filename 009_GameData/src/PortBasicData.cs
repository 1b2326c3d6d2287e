/*
 * Holds one port's display and access data. FillDataFromConfig looks up the sea-area config row
 * for LogicID, copies its scene, country, flag and requirement fields, and turns the name, country
 * and camp IDs into text through GetWordText. The method leaves the contest, reputation, capture
 * and investor fields as they were.
 */
using UnityEngine;
public class PortBasicData
{
    /// <summary>
    /// Key into the sea-area config; this default is used unless a caller sets another ID before
    /// calling FillDataFromConfig.
    /// </summary>
    public int LogicID = 1600000001;
    public bool isElitPort = false;                                          //是否是精英船坞
    public int PortNameID;                                                   //船坞名
    public string PortName;                                                   //船坞名
    public string SceneName;                                                 //所属场景名 
    public int CountryID;                                                    //国家ID
    public string CountryName;                                               //国家名
    public string CountryFlagIcon;                                           //国家国旗图标名
    public int CampID;                                                       //当前阵营ID 
    public string CampName;                                                 //当前阵营名称
    public bool IsCanContest;                                               //本岛是否可争夺
    public int Reputation_Rate;                                             //本岛声望影响系数
    public bool IsCanEnter;                                                 //是否可进入
    public int AlliesReputation;                                            //联军声望
    public int AxisReputation;                                              //轴心声望
    public int NeutralReputation;                                           //和平声望
    public int CapturePlayerID;                                             //占领者角色ID
    public long CaptureTime;                                                //占领时间
    public int LevelRequire;                                                //等级要求
    public int FeatRequire;                                                 //功勋要求
    public int TaskRequire;                                                 //相关任务要求
    public int CampRequire;                                                 //阵营要求
    public string HighestInvestorName;                                     // 最高投资者
    public string OccupierName;                                             //占领者名称
    //从配置表填充数据
    public void FillDataFromConfig()
    {
        SeaAreaConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SeaAreaConfig>();
        SeaAreaConfig.SeaAreaObject seaAreaData = null;
        // If there is no config row for LogicID, the method returns before any assignment, so
        // every field keeps its earlier value; on a fresh object, PortName and SceneName stay
        // null.
        bool isTrue = config.GetSeaAreaElement(LogicID, out seaAreaData);
        if (false == isTrue)
        {
            return;
        }
       
        this.PortNameID = seaAreaData.PortNameID;
        this.PortName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(this.PortNameID);
        // CampName comes from the CampID already on this object, not from the config row, so set
        // CampID before the call; on a fresh object, 0 is what gets looked up.
        this.CampName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(this.CampID);
        this.SceneName = seaAreaData.SceneName;
        // CountryID has to be assigned before the next line, because that lookup reads the field
        // and would otherwise give the old country's name.
        this.CountryID = seaAreaData.CountryID;
        this.CountryName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(this.CountryID);
        this.CountryFlagIcon = seaAreaData.CountryFlagIcon;
        this.LevelRequire = seaAreaData.LevelRequire;
        this.FeatRequire = seaAreaData.FeatRequire;
        this.TaskRequire = seaAreaData.TaskRequire;
        this.CampRequire = seaAreaData.CampRequire;
    }

   
   

    

}
