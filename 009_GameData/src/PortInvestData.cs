/*
 * Holds port investment data in plain classes with no behaviour: a pending building create or
 * destroy, one port's camp standing with the player's own record and two investor lists, and the
 * player's own investment figures.
 */
using UnityEngine;
using System.Collections.Generic;
public class PortBuildingChangeData
{
    /// <summary>
    /// A fresh object reads as "no change": the flag is false and the IDs and time are -1.
    /// </summary>
    public bool IsBuildingChange = false;           // 是否有更新
    public int CreateBuildingLogicID = -1;         // 创建的逻辑ID
    public int DestroyBuildingLogicID = -1;        // 破坏的逻辑ID
    public long BuildingChangeTime = -1;           // 建造 / 破坏结束的时间
}


public class PortInvestArrayData
{
    public int PortCampID;                          // 船坞阵营ID
    public long AllianceReputation;                 // 联军声望
    public long AxisReputation;                     // 轴心声望
    public long AllRolePortMoney;                   // 单船坞资金总数

    /// <summary>
    /// Null until assigned, so check it before reading its fields; the two lists start empty
    /// instead.
    /// </summary>
    public RolePortInvest rolePortInvest = null;     //自己船坞投资记录
    public List<AllPortInvest> listAllPortInvest = new List<AllPortInvest>();        // 上方公告投资列表数据
    public List<PortInfoInvest> listPortInfoInvest = new List<PortInfoInvest>(); //下方船坞投资记录数据
    public class RolePortInvest
    {
        public long RoleInvest;               // 角色投资
        public int RoleInfluence;             // 角色影响力
        public int RoleMostMoney;             // 角色曾经最大投入
        public long RoleReputation;           // 角色声望距离下一级的差值
    }

    public class AllPortInvest 
    {
        public int CampID;
        public string RoleName;               // 角色名
        public int money;                     // 建设金额
        public int Flourish;                  // 繁荣度
        public int Influence;                 // 影响力
    }

    public class PortInfoInvest
    {
        public int roleID;                     // 角色ID
        public string roleName;                // 角色名字
        public long moneyInvest;                // 角色投资资金
        public long influence;                 // 角色影响力
    }
}

public class PortUserInvestData
{
    /// <summary>
    /// Every field starts at -1 rather than 0, so an unset value reads as -1 and not as a real
    /// zero.
    /// </summary>
    public long Influence = -1;            // 自己在船坞的影响力

    public long Contribution = -1;         // 自己在船坞投资贡献值

    public long InvestMoney = -1;          // 自己一次投资的金钱

    public int OilOutput = -1;
           
}
