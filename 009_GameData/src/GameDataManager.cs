/*
 * Holds the client's game data and handles the port-related server replies. Start registers four
 * handlers with NetReceiver. Each handler first passes the reply's error code to IsSuccess, which
 * hides the radar scan and shows an error tip on failure; on success it then updates sea area or
 * port data, opens a window or dialog, or does both. A static dictionary keeps the last server
 * reply of each type for any caller. FillEnemyPlayerData splits a battle report's ships between
 * the player and the opponent.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameData;
using GameData.BattleGameData;

/// <summary>
/// 游戏数据：玩家自己（MActorData）、战斗中的对手、当前海区和港口、好友、科技，
/// 以及按消息类型保存的服务器最近一次回复（GetServerData&lt;T&gt;）。
/// </summary>
public class GameDataManager : MonoBehaviour
{
    public PlayerData MActorData = new PlayerData();
    // 战斗中对方的战舰
    public PlayerData MEnemyData = new PlayerData();

    public SeaAreaData MCurrentSeaAreaData = new SeaAreaData();
    public PortData MCurrentPortData = new PortData();
    public CopyData MCurrentCopyData = new CopyData();
    // key为海区ID
    public Dictionary<int, SeaAreaData> MSeaAreaDataList = new Dictionary<int, SeaAreaData>();

    // 科技：战舰类和阵型类
    public List<TechInfo> warTeches = new List<TechInfo>();
    public List<TechInfo> formationTeches = new List<TechInfo>();
    // 每秒产生的科技点
    public float techStudySpeed = 1.0f;

    private List<rennotia.Friend_Res> _mFriendDataList = new List<rennotia.Friend_Res>();
    private List<rennotia.Nearby_Friend_Res> _mNearbyPlayerDataList = new List<rennotia.Nearby_Friend_Res>();

    // 查看其他玩家时临时保存的海军
    private List<GeneralData> _mTmpGeneralDatas = new List<GeneralData>();

    /// <summary>
    /// Keyed by the runtime type of the stored object and shared by all instances. An object of a
    /// derived type is found only under that type, not under its base.
    /// </summary>
    private static Dictionary<Type, object> _mServerDatas = new Dictionary<Type, object>();

    void Start()
    {
        NetReceiver.Register<rennotia.GS2C_Map_Port_Info_Res>(OnMapPortInfo);
        NetReceiver.Register<rennotia.GS2C_Fight_Port_Info_Res>(OnFightPortInfo);
        NetReceiver.Register<rennotia.GS2C_Port_Invest_Info_Res>(OnPortInvestInfo);
        NetReceiver.Register<rennotia.GS2C_Port_Invest_Res>(OnPortInvest);
    }

    // 回复失败时提示错误，返回false
    private static bool IsSuccess(int errorCode)
    {
        // The radar scan is hidden on every reply, whether it succeeded or failed.
        GUIRadarScan.Hide();
        if (errorCode != (int)PacketErrorCode.SUCCESS)
        {
            Globals.Instance.MGUIManager.ShowErrorTips(errorCode);
            return false;
        }
        return true;
    }

    /// <summary>
    /// 世界地图：各海区港口的状态，然后打开地图
    /// </summary>
    private void OnMapPortInfo(rennotia.GS2C_Map_Port_Info_Res res)
    {
        if (!IsSuccess(res.errorCode))
        {
            return;
        }
        foreach (rennotia.GS2C_Map_Port_Info_Res.PortInfo info in res.portInfo)
        {
            SeaAreaData seaArea;
            // A sea area seen for the first time is created, filled from the tables and stored
            // before its port data is updated.
            if (!MSeaAreaDataList.TryGetValue(info.seaId, out seaArea))
            {
                seaArea = new SeaAreaData();
                seaArea.SeaAreaID = info.seaId;
                seaArea.FillDataFromConfig();
                MSeaAreaDataList[info.seaId] = seaArea;
            }
            seaArea.MPortData.UpdateFromServerData(info);
        }
        // The map window opens once, after every sea area in the reply has been updated.
        Globals.Instance.MGUIManager.CreateWindow<GUIWorldMap>(gui => gui.UpdateGUI());
    }

    /// <summary>
    /// 当前港口的信息，然后打开港口信息界面
    /// </summary>
    private void OnFightPortInfo(rennotia.GS2C_Fight_Port_Info_Res res)
    {
        if (!IsSuccess(res.errorCode))
        {
            return;
        }
        // The reply goes into the port of MCurrentSeaAreaData.
        MCurrentSeaAreaData.MPortData.UpdateFromServerData(res);
        Globals.Instance.MGUIManager.CreateWindow<GUIPortInfo>();
    }

    /// <summary>
    /// 投资信息：钱够一次投资时询问是否投资（PORT_INVEST）
    /// </summary>
    private void OnPortInvestInfo(rennotia.GS2C_Port_Invest_Info_Res res)
    {
        if (!IsSuccess(res.errorCode))
        {
            return;
        }
        PortData port = MCurrentSeaAreaData.MPortData;
        port.UpdateFromServerData(res);
        // Without a role invest record the amount is 0, and no dialog opens.
        int money = null == port.InvestArrayData.rolePortInvest ? 0 : port.InvestArrayData.rolePortInvest.RoleMostMoney;
        // Also stops when HandleNotEnoughMoney returns true for this amount.
        if (money <= 0 || Globals.Instance.MGUIManager.HandleNotEnoughMoney(money))
        {
            return;
        }
        Globals.Instance.MGUIManager.CreateGUIDialog(gui => gui.SetDialogType(EDialogType.PORT_INVEST, port.BasicData.PortName, money), EDialogStyle.DialogOkCancel);
    }

    /// <summary>
    /// 投资完成：投入的钱、声望、影响力和港口繁荣度（PORT_INVEST_OK）；钱由角色推送更新
    /// </summary>
    private void OnPortInvest(rennotia.GS2C_Port_Invest_Res res)
    {
        if (!IsSuccess(res.errorCode))
        {
            return;
        }
        Globals.Instance.MGUIManager.CreateGUIDialog(gui => gui.SetDialogType(EDialogType.PORT_INVEST_OK, res.money, res.reputation, res.influence, res.portFlourish), EDialogStyle.DialogOk);
    }

    /// <summary>
    /// 保存服务器的回复，同类型的前一个回复被替换
    /// </summary>
    public static void SetServerData(object data)
    {
        if (data == null)
        {
            // A null reply is ignored because it has no type to key on.
            return;
        }
        _mServerDatas[data.GetType()] = data;
    }

    /// <summary>
    /// 该类型最近一次的服务器回复，没有收到过时为null
    /// </summary>
    public static T GetServerData<T>() where T : class
    {
        object data = null;
        _mServerDatas.TryGetValue(typeof(T), out data);
        // The as cast returns null when nothing of type T was stored.
        return data as T;
    }

    public List<rennotia.Friend_Res> GetFriendDataList()
    {
        // Returns the list itself, so a caller's changes show up here.
        return _mFriendDataList;
    }

    public List<rennotia.Nearby_Friend_Res> GetNearbyPlayerDataList()
    {
        return _mNearbyPlayerDataList;
    }

    public void AddTmpGeneralData(GeneralData data)
    {
        _mTmpGeneralDatas.Add(data);
    }

    public void ClearTmpGeneralDatas()
    {
        _mTmpGeneralDatas.Clear();
    }

    /// <summary>
    /// 正在研究的科技
    /// </summary>
    public List<TechInfo> GetStudyingList()
    {
        // Builds a new list on each call: war techs first, then formation techs, each in stored
        // order.
        List<TechInfo> list = new List<TechInfo>();
        foreach (TechInfo info in warTeches)
        {
            if (info.IsResearch)
            {
                list.Add(info);
            }
        }
        foreach (TechInfo info in formationTeches)
        {
            if (info.IsResearch)
            {
                list.Add(info);
            }
        }
        return list;
    }

    /// <summary>
    /// 用战报中对方舰队的战舰重建MEnemyData；哪一方是对方与GUIBattleMain的判断相同。
    /// 己方舰队中玩家没有的战舰（新手战斗的演示战舰）加入MActorData
    /// </summary>
    public void FillEnemyPlayerData(BattleResult battleResult)
    {
        // A fresh object, so anything holding the previous MEnemyData keeps the old ships.
        MEnemyData = new PlayerData();
        // For example, with PlayerID 7 and AttackerRoleID 7, fleets marked IsAttacker go to
        // MActorData and the rest go to MEnemyData. With AttackerRoleID 9 it is the reverse.
        bool actorIsAttacker = MActorData.PlayerID == battleResult.AttackerRoleID;
        foreach (Fleet fleet in battleResult.Fleets)
        {
            PlayerData side = fleet.IsAttacker == actorIsAttacker ? MActorData : MEnemyData;
            foreach (Ship ship in fleet.Ships)
            {
                // Ships the player already has are left as they are; only unknown ones are added
                // to MActorData.
                if (side == MActorData && null != MActorData.GetWarshipData(ship.ShipID))
                {
                    continue;
                }
                WarshipData warshipData = new WarshipData(ship.ShipID, ship.LogicShipID, ship.IsNpc);
                if (!string.IsNullOrEmpty(ship.ShipName))
                {
                    // An empty name keeps whatever name the WarshipData constructor set.
                    warshipData.BasicData.Name = ship.ShipName;
                }
                warshipData.PropertyData.MaxLife = ship.MaxLife;
                // Life starts at the report's initial life, which can be below MaxLife.
                warshipData.PropertyData.Life = ship.InitialCurrentLife;
                warshipData.WarshipGeneralLogicID = ship.GeneralLogicID;
                warshipData.WarshipGeneralAvatar = ship.GeneralAvatar;
                side.UpdateWarshipData(warshipData);
            }
        }
    }
}
