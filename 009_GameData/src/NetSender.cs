/*
 * Builds each outgoing request message from its arguments and hands it, with an opcode, to one of
 * the two network managers held by Globals. MLSNetManager takes the account binding and unbinding
 * calls, and MGSNetManager takes every other call, the register-bind call included. The methods
 * keep no state of their own. A few read shared client state while building the request: the
 * player's id and name from MActorData, the port-defense member list and the device identifier.
 * The two formation calls share FillFormationLocations. Replies come back through NetReceiver,
 * which dispatches them by message type, not by the method that sent the request.
 */
using System.Collections.Generic;
using UnityEngine;
using rennotia;

/// <summary>
/// Every request the client sends: builds the request message from its arguments and sends it with
/// its opcode, to the login server (MLSNetManager) or the game server (MGSNetManager).
/// </summary>
public class NetSender
{
    /// <summary>
    /// Delegates to Singleton&lt;NetSender&gt;, so every caller gets the same instance. The class
    /// has no fields, so the instance only serves as a target for calls.
    /// </summary>
    public static NetSender Instance
    {
        get { return Singleton<NetSender>.Instance; }
    }

    /// <summary>
    /// Chosen per build: the WPay output version sends "wpay" and every other version sends
    /// "appstore".
    /// </summary>
    private static string CooperateID
    {
        get { return GameDefines.OutputVerDefs == OutputVersionDefs.WPay ? "wpay" : "appstore"; }
    }

    #region 账号
    /// <summary>
    /// The account credentials go with this device's Unity deviceUniqueIdentifier and the build's
    /// cooperate id, through the login server manager.
    /// </summary>
    public void RequestUserBinding(string accountName, string password)
    {
        C2LS_Account_Bind_Req req = new C2LS_Account_Bind_Req();
        req.accountName = accountName;
        req.password = password;
        req.deviceUniqueID = SystemInfo.deviceUniqueIdentifier;
        req.cooperateID = CooperateID;
        Globals.Instance.MLSNetManager.Send(PacketOpcode.USER_BINDING_REQ, req);
    }

    /// <summary>
    /// The same identification as binding, minus the password.
    /// </summary>
    public void RequestUserUnbinding(string accountName)
    {
        C2LS_Account_Unbind_Req req = new C2LS_Account_Unbind_Req();
        req.accountName = accountName;
        req.deviceUniqueID = SystemInfo.deviceUniqueIdentifier;
        req.cooperateID = CooperateID;
        Globals.Instance.MLSNetManager.Send(PacketOpcode.USER_UNBINDING_REQ, req);
    }

    /// <summary>
    /// Unlike the two calls above, every field, the device id and cooperate id included, comes from
    /// the caller, and the request goes through MGSNetManager.
    /// </summary>
    public void C2GSRegisterAccountBind(string accountName, string password, string mailAddr, string deviceUniqueID, string cooperateID, string clientVersion, int accountType, int roleId)
    {
        C2LS_Account_Register_Bind_Req req = new C2LS_Account_Register_Bind_Req();
        req.accountName = accountName;
        req.password = password;
        req.mailAddr = mailAddr;
        req.deviceUniqueID = deviceUniqueID;
        req.cooperateID = cooperateID;
        req.clientVersion = clientVersion;
        req.accountType = accountType;
        req.roleId = roleId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.ACCOUNT_REGISTER_BIND, req);
    }
    #endregion

    #region 连接
    /// <summary>
    /// Reads PlayerID at each call, so MActorData must already hold the player before the first
    /// heartbeat.
    /// </summary>
    public void RequestHeartBeat()
    {
        C2GS_Heartbeat_Req req = new C2GS_Heartbeat_Req();
        req.roleId = Globals.Instance.MGameDataManager.MActorData.PlayerID;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_HEARTBEAT_REQ, req);
    }

    /// <summary>
    /// Takes the role id from the caller rather than from MActorData.
    /// </summary>
    public void RequestReConnectGameServer(int roleId)
    {
        C2GS_Reconnection_Req req = new C2GS_Reconnection_Req();
        req.roleId = roleId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_RECONNECT_REQ, req);
    }
    #endregion

    #region 创建角色、改名
    /// <summary>
    /// The reply is handed to the open GUIMenPai as RequestRandomResult with its error code.
    /// </summary>
    public void RequestCheckRandomNameRepeat(string name)
    {
        Check_Player_Name_Req req = new Check_Player_Name_Req();
        req.admiralName = name;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.Check_Player_Name_Req, req);
    }

    /// <summary>
    /// The gender argument fills generalSex, and deviceModel is sent as 0 on every call.
    /// </summary>
    public void RequestCreatePlayer(string name, int gender, int countryId, string avatarName, int warshipId)
    {
        Create_Player_Req req = new Create_Player_Req();
        req.admiralName = name;
        req.countryId = countryId;
        req.admiralAvatar = avatarName;
        req.generalSex = gender;
        req.warshipID = warshipId;
        req.deviceModel = 0;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_CREATE_ROLE_REQ, req);
    }

    /// <summary>
    /// The reply is handed to the open GUIMenPai through RequestUpdateFleetNameResult.
    /// </summary>
    public void RequestUpdateFleetName(string fleetName)
    {
        C2GS_Update_Role_Fleet_Name_Req req = new C2GS_Update_Role_Fleet_Name_Req();
        req.fleetName = fleetName;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_UPDATE_FLEET_NAME_REQ, req);
    }

    /// <summary>
    /// Sends an empty message. Its reply type, GS2C_Update_Role_Fleet_Name_Msg_Res, opens an
    /// OK/Cancel dialog showing the ingot cost when the code is accepted.
    /// </summary>
    public void C2GS_ModifyName_Cost_Req()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.Check_Player_Name_Cost_Req, new C2GS_Update_Role_Fleet_Name_Msg_Req());
    }

    /// <summary>
    /// The reply, GS2C_Information_Res, reaches the open GUIMenPai through OnStatisticsResult.
    /// </summary>
    public void RequestServerStaticticsRank()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_Information_Req, new C2GS_Information_Req());
    }

    /// <summary>
    /// The reply's status list is read by position into tutorial ids formed as "x" plus a two-digit
    /// number, starting at x01, and then the first newly open tutorial is started.
    /// </summary>
    public void RequestPlayerBeginners()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_PLAYER_BEGINNERS_REQ, new C2GS_Player_Beginners_Req());
    }

    /// <summary>
    /// Takes the step id as a string together with its status value.
    /// </summary>
    public void RequestPlayerBeginnerFinish(string beginnerId, int beginnerStatus)
    {
        C2GS_Player_Beginner_Finish_Req req = new C2GS_Player_Beginner_Finish_Req();
        req.beginnerId = beginnerId;
        req.beginnerStatus = beginnerStatus;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_PLAYER_BEGINNER_FINISH_REQ, req);
    }
    #endregion

    #region 世界地图、港口
    /// <summary>
    /// The role id comes from the caller.
    /// </summary>
    public void RequestMapInfo(int roleId)
    {
        C2GS_Map_Port_Info_Req req = new C2GS_Map_Port_Info_Req();
        req.roleId = roleId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_MAP_PORT_INFO_REQ, req);
    }

    public void RequestEnterPort(int roleId, int seaId)
    {
        Enter_Port_Req req = new Enter_Port_Req();
        req.seaId = seaId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_ENTER_PORT_REQ, req);
    }

    public void RequestFightPortInfo(int seaId)
    {
        C2GS_Fight_Port_Info_Req req = new C2GS_Fight_Port_Info_Req();
        req.seaId = seaId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_FIGHT_PORT_INFO_REQ, req);
    }

    /// <summary>
    /// Asks for a port's investment info; RequestPortInvest sends an amount for the same sea id.
    /// </summary>
    public void RequestPortInvestInfo(int seaId)
    {
        C2GS_Port_Invest_Info_Req req = new C2GS_Port_Invest_Info_Req();
        req.seaId = seaId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_PORT_INVERT_INFO_REQ, req);
    }

    public void RequestPortInvest(int seaId, int money)
    {
        C2GS_Port_Invest_Req req = new C2GS_Port_Invest_Req();
        req.seaId = seaId;
        req.money = money;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_PORT_INVERT_REQ, req);
    }
    #endregion

    #region 副本、扫荡
    /// <summary>
    /// Accept and complete build their requests with object initializers and send them straight
    /// away.
    /// </summary>
    public void RequestTaskAccept(int taskId)
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_TASK_ACCEPT_REQ, new C2GS_Task_Accept_Req { taskId = taskId });
    }

    public void RequestTaskComplete(int taskId)
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_TASK_GETCOMPLETE_REQ, new C2GS_Task_Complete_Req { taskId = taskId });
    }

    /// <summary>
    /// Note the message's upper-case ID spelling for both fields.
    /// </summary>
    public void RequestCopyList(int roleId, int seaId)
    {
        C2GS_Copy_List_Req req = new C2GS_Copy_List_Req();
        req.roleID = roleId;
        req.seaID = seaId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_GET_COPY_LIST_REQ, req);
    }

    /// <summary>
    /// The copy id names the instance to enter. RequestQuitCopy needs only the role id.
    /// </summary>
    public void RequestEnterCopy(int roleId, int copyId)
    {
        C2GS_Enter_Copy_Req req = new C2GS_Enter_Copy_Req();
        req.roleID = roleId;
        req.copyID = copyId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_ENTER_COPY_REQ, req);
    }

    public void RequestQuitCopy(int roleId)
    {
        C2GS_Quit_Copy_Req req = new C2GS_Quit_Copy_Req();
        req.roleID = roleId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_FORCE_QUIT_COPY_REQ, req);
    }

    public void RequestCopyFall(int roleId, int copyId)
    {
        C2GS_Copy_Fall_Req req = new C2GS_Copy_Fall_Req();
        req.roleId = roleId;
        req.copyId = copyId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.GS2C_COPY_DROP_RES, req);
    }

    public void RequestAddShipBlood(int ingot)
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_ADD_SHIP_BLOOD_REQ, new C2GS_Add_Role_Current_Life_Req());
    }

    /// <summary>
    /// Raid info, start, stop and accelerate all key on the same copy id.
    /// </summary>
    public void RequestGetRaid(int copyId)
    {
        C2GS_Raid_GetRaid_Req req = new C2GS_Raid_GetRaid_Req();
        req.copyId = copyId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_RAID_GETRAID_REQ, req);
    }

    /// <summary>
    /// raidNumber is the number of runs, and isSaleItem is passed through as a flag.
    /// </summary>
    public void RequestRaidStart(int copyId, int raidNumber, bool isSaleItem)
    {
        C2GS_Raid_Start_Req req = new C2GS_Raid_Start_Req();
        req.copyId = copyId;
        req.raidNumber = raidNumber;
        req.isSaleItem = isSaleItem;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_RAID_START_REQ, req);
    }

    public void RequestRaidEnd(int copyId)
    {
        C2GS_Raid_Stop_Req req = new C2GS_Raid_Stop_Req();
        req.copyId = copyId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_RAID_STOP_REQ, req);
    }

    public void RequestRaidAccelerate(int copyId, int ingot)
    {
        C2GS_Raid_Accelerate_Req req = new C2GS_Raid_Accelerate_Req();
        req.copyId = copyId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_RAID_ACCELERATE_REQ, req);
    }
    #endregion

    #region 战斗、竞技场
    /// <summary>
    /// Attacker and attacked role ids go with the battle type and sneak-attack values, both typed
    /// as enums nested in C2GS_Battle_Req.
    /// </summary>
    public void RequestEnterBattle(int attackerId, int attackedId, C2GS_Battle_Req.BattleType battleType, C2GS_Battle_Req.SneakAttack sneakAttack)
    {
        C2GS_Battle_Req req = new C2GS_Battle_Req();
        req.RoleID_Attacker = attackerId;
        req.RoleID_Attacked = attackedId;
        req.battleType = battleType;
        req.sneakAttack = sneakAttack;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_ENTER_BATTLE_REQ, req);
    }

    /// <summary>
    /// Asks the server to replay a stored battle by its log id.
    /// </summary>
    public void RequestBattleLogPlayBack(int battleLogID)
    {
        C2GS_Battle_Log_PlayBack_Req req = new C2GS_Battle_Log_PlayBack_Req();
        req.battleLogID = battleLogID;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_Battle_Log_PlayBack_Req, req);
    }

    /// <summary>
    /// Each of the arena calls below that carries an id sends the caller's roleId.
    /// </summary>
    public void RequestArenaInfo(int roleId)
    {
        C2GS_Arena_Info_Req req = new C2GS_Arena_Info_Req();
        req.roleId = roleId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_ARENA_INFO_REQ, req);
    }

    public void RequestAddBattleNum(int roleId, int price)
    {
        C2GS_Arena_Add_Battle_Num_Req req = new C2GS_Arena_Add_Battle_Num_Req();
        req.roleId = roleId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_ARENA_ADD_BATTLE_NUM_REQ, req);
    }

    public void RequestArenaRankingTop(int roleId)
    {
        C2GS_Arena_Ranking_Top_Req req = new C2GS_Arena_Ranking_Top_Req();
        req.roleId = roleId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_ARENA_RANKING_TOP_REQ, req);
    }

    public void RequestArenaBattleLog(int roleId)
    {
        C2GS_Arena_Battle_Log_Req req = new C2GS_Arena_Battle_Log_Req();
        req.roleId = roleId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_ARENA_BATTLE_LOG_REQ, req);
    }

    /// <summary>
    /// reduceTime is a long in the request, unlike the int ids.
    /// </summary>
    public void RequestReduceBattleCD(int roleId, long reduceTime, int price)
    {
        C2GS_Arena_Reduce_CD_Req req = new C2GS_Arena_Reduce_CD_Req();
        req.roleId = roleId;
        req.reduceTime = reduceTime;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_ARENA_REDUCE_CD_REQ, req);
    }

    /// <summary>
    /// Sends an empty request for the arena ranking reward.
    /// </summary>
    public void RequestRankingReward()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_ARENA_RANKING_REWARD_REQ, new C2GS_Arena_Ranking_Reward_Req());
    }
    #endregion

    #region 码头PK、查看玩家
    /// <summary>
    /// Both dock calls send empty messages, each under its own opcode.
    /// </summary>
    public void RequestPlayerDockInfo()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_Player_Dock_Info_Req, new C2GS_Player_Dock_Info_Req());
    }

    public void RequestPlayerDock()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.Player_Dock_Req, new Player_Dock_Req());
    }

    /// <summary>
    /// Only the attacked player's role id is sent; the attacker is the sender's session.
    /// </summary>
    public void RequestPkBegin(int attackedRoleId)
    {
        C2GS_Pk_Begin_Req req = new C2GS_Pk_Begin_Req();
        req.Attacked_RoleId = attackedRoleId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_Pk_Begin_Req, req);
    }

    /// <summary>
    /// clearTime is sent as the amount of cooldown to clear.
    /// </summary>
    public void RequestPkClearCD(int clearTime, int ingot)
    {
        C2GS_Pk_Clear_CD_Req req = new C2GS_Pk_Clear_CD_Req();
        req.clearTime = clearTime;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_Pk_Clear_CD_Req, req);
    }

    /// <summary>
    /// Short info and other-short info take the same role id in playerRoleId.
    /// </summary>
    public void RequestPlayerShortInfo(int roleId)
    {
        Player_Short_Info_Req req = new Player_Short_Info_Req();
        req.playerRoleId = roleId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.Player_Short_Info_Req, req);
    }

    public void RequestPlayerShortOtherInfo(int roleId)
    {
        Player_Short_Other_Info_Req req = new Player_Short_Other_Info_Req();
        req.playerRoleId = roleId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.Player_Short_Other_Info_Req, req);
    }
    #endregion

    #region 好友、聊天
    /// <summary>
    /// Friends are addressed by admiral name, not by role id.
    /// </summary>
    public void RequestAddFriend(string name)
    {
        C2GS_Add_Friend_Req req = new C2GS_Add_Friend_Req();
        req.Admiral_Name = name;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_Add_Friend_Req, req);
    }

    public void RequestDeleteFriend(string name)
    {
        C2GS_Delete_Friend_Req req = new C2GS_Delete_Friend_Req();
        req.Admiral_Name = name;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_Delete_Friend_Req, req);
    }

    /// <summary>
    /// offset pages through the nearby list.
    /// </summary>
    public void RequestNearbyList(int offset)
    {
        C2GS_Nearby_Friend_List_Req req = new C2GS_Nearby_Friend_List_Req();
        req.offset = offset;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_Nearby_Friend_List_Req, req);
    }

    /// <summary>
    /// The friend's admiral name goes with the message text.
    /// </summary>
    public void RequestFriendChat(string name, string content)
    {
        C2GS_Friend_Chat_Req req = new C2GS_Friend_Chat_Req();
        req.Admiral_Name = name;
        req.Chat_Content = content;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_Friend_Chat_Req, req);
    }

    /// <summary>
    /// The sender's name is read from MActorData's BasicData at each call and sent with the
    /// message.
    /// </summary>
    public void RequestChatWorld(string message)
    {
        C2GS_Notify_Add_Req req = new C2GS_Notify_Add_Req();
        req.roleName = Globals.Instance.MGameDataManager.MActorData.BasicData.Name;
        req.message = message;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_NOTIFY_ADD_REQ, req);
    }
    #endregion

    #region 阵型
    /// <summary>
    /// Appends one location per non-null ship, pairing the dictionary key, used as
    /// roleFormationLocationId, with that ship's WarShipID. Null entries are skipped, so empty
    /// slots are not sent. The list is appended to, never cleared, and its order follows the
    /// dictionary's enumeration order.
    /// </summary>
    private static void FillFormationLocations(List<Role_Formation_Location> locations, Dictionary<int, WarshipData> shipDatas)
    {
        foreach (KeyValuePair<int, WarshipData> item in shipDatas)
        {
            if (item.Value == null)
                continue;
            Role_Formation_Location location = new Role_Formation_Location();
            location.roleFormationLocationId = item.Key;
            location.roleWarShipId = item.Value.WarShipID;
            locations.Add(location);
        }
    }

    /// <summary>
    /// Add is called on the request's roleFormationLocationList directly, so that list must not be
    /// null when the request is created.
    /// </summary>
    public void RequestFormationStartUsing(int roleFormationId, Dictionary<int, WarshipData> shipDatas)
    {
        Formation_StartUsing_Req req = new Formation_StartUsing_Req();
        req.roleFormationId = roleFormationId;
        FillFormationLocations(req.roleFormationLocationList, shipDatas);
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_FORMATION_START_USING_REQ, req);
    }

    /// <summary>
    /// Same payload as starting a formation: the formation id and the filled slot list, under the
    /// change-warship opcode.
    /// </summary>
    public void RequestFormationChangeWarship(int roleFormationId, Dictionary<int, WarshipData> shipDatas)
    {
        Formation_ChangeWarship_Req req = new Formation_ChangeWarship_Req();
        req.roleFormationId = roleFormationId;
        FillFormationLocations(req.roleFormationLocationList, shipDatas);
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_FORMATION_CHANGE_WARSHIP_REQ, req);
    }
    #endregion

    #region 科技
    public void RequestTechnologyGetTechnology()
    {
        // Its reply rebuilds GameDataManager's technology lists and opens GUITechnology.
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_TECHNOLOGY_GETTECHNOLOGY_REQ, new C2GS_Technology_GetTechnology_Req());
    }

    /// <summary>
    /// operateType is sent as a plain int, and the reply handler compares it with
    /// OperateType.CANCLE.
    /// </summary>
    public void RequestTechnologyOperate(int technologyTypeId, int operateType)
    {
        C2GS_Technology_Operate_Req req = new C2GS_Technology_Operate_Req();
        req.technologyTypeId = technologyTypeId;
        req.operateType = operateType;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_TECHNOLOGY_OPERATE_REQ, req);
    }

    /// <summary>
    /// The degree sent is the one the client is accelerating, together with the accelerate type and
    /// the amount to consume.
    /// </summary>
    public void RequestTechnologyAccelerate(int technologyTypeId, int technologyDegree, int accelerateType, int consumeData)
    {
        C2GS_Technology_Accelerate_Req req = new C2GS_Technology_Accelerate_Req();
        req.technologyTypeId = technologyTypeId;
        req.technologyDegree = technologyDegree;
        req.accelerateType = accelerateType;
        req.consumeData = consumeData;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_TECHNOLOGY_ACCELERATE_REQ, req);
    }
    #endregion

    #region 战舰（侠客）
    /// <summary>
    /// from must not be null, because InstantiateToServer is called on it. A null to sends a null
    /// toItemPack.
    /// </summary>
    public void RequestChangeWarshipEquipment(int roleWarshipId, ItemSlotData from, ItemSlotData to)
    {
        Pack_Warship_Change_Equipment_Req req = new Pack_Warship_Change_Equipment_Req();
        req.roleWarshipId = roleWarshipId;
        req.fromItemPack = from.InstantiateToServer();
        req.toItemPack = to != null ? to.InstantiateToServer() : null;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_WARSHIP_CHANGE_EQUIPMENT_REQ, req);
    }

    public void RequestChangeWarshipGeneral(int roleWarshipId, int generalListId)
    {
        Warship_Change_General_Req req = new Warship_Change_General_Req();
        req.roleWarshipId = roleWarshipId;
        req.generalListId = generalListId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_WARSHIP_CHANGE_GENERAL_REQ, req);
    }

    /// <summary>
    /// isCalculate picks one of two messages with the same four fields, the calculate request or
    /// the real reinforce, and only one is sent per call. The slot's type and location become
    /// packType and serialNumber.
    /// </summary>
    public void RequestEquipmentReinforce(ItemSlotData itemSlot, int roleWarShipId, bool isCalculate, bool isComposite)
    {
        if (isCalculate)
        {
            Equipment_Reinforc_Calculate_Req calculateReq = new Equipment_Reinforc_Calculate_Req();
            calculateReq.roleWarShipId = roleWarShipId;
            calculateReq.packType = (int)itemSlot.SlotType;
            calculateReq.serialNumber = itemSlot.LocationID;
            calculateReq.isComposite = isComposite;
            Globals.Instance.MGSNetManager.Send(PacketOpcode.EQUIPMENT_REINFORCE_CACULATE_REQ, calculateReq);
            return;
        }
        Equipment_Reinforce_Req req = new Equipment_Reinforce_Req();
        req.roleWarShipId = roleWarShipId;
        req.packType = (int)itemSlot.SlotType;
        req.serialNumber = itemSlot.LocationID;
        req.isComposite = isComposite;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_EQUIPMENT_REINFORCE_REQ, req);
    }

    /// <summary>
    /// Sends an empty request to clear the reinforce cooldown.
    /// </summary>
    public void RequestClearReinforceCooling()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.EQUIPMENT_CLEAR_COOLING_REQ, new Equipment_Clear_Cooling_Req());
    }

    /// <summary>
    /// The sea id selects which port's blueprint engineer cooldown is asked for.
    /// </summary>
    public void RequestShipBlueprintEngineerGetCdTime(int seaId)
    {
        Ship_Blueprint_Engineer_Get_Cd_Time_Req req = new Ship_Blueprint_Engineer_Get_Cd_Time_Req();
        req.seaId = seaId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.Ship_Blueprint_Engineer_Get_Cd_Time_Req, req);
    }

    public void RequestShipBlueprintEngineerDraw(int shipBlueprintEngineerId, Ship_Blueprint_Engineer engineer)
    {
        Ship_Blueprint_Engineer_Draw_Req req = new Ship_Blueprint_Engineer_Draw_Req();
        req.shipBlueprintEngineerId = shipBlueprintEngineerId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.Ship_Blueprint_Engineer_Draw_Req, req);
    }
    #endregion

    #region 进化、传功
    public void RequestEvolutionDesc()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.EVOLUTION_DESCRIPTION_REQ, new Evolution_Description_Req());
    }

    /// <summary>
    /// Each of the evolution calls after it is keyed on the role warship id.
    /// </summary>
    public void RequestEvolutionXiakeGetInfo(int roleWarShipId)
    {
        Evolution_Get_Info_Req req = new Evolution_Get_Info_Req();
        req.roleWarShipId = roleWarShipId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.EVOLUTION_GET_INFO_REQ, req);
    }

    /// <summary>
    /// flushType is sent with the warship id to refresh its places.
    /// </summary>
    public void RequestEvolutionFlushPlaceReq(int flushType, int roleWarShipId)
    {
        Evolution_Flush_Place_Req req = new Evolution_Flush_Place_Req();
        req.roleWarShipId = roleWarShipId;
        req.flushType = flushType;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.EVOLUTION_FLUSH_PLACE_REQ, req);
    }

    /// <summary>
    /// placeId and choiceType pick the place and the kind of choice for that warship.
    /// </summary>
    public void RequestEvolutionChoicePlaceReq(int roleWarShipId, int placeId, int choiceType)
    {
        Evolution_Choice_Place_Req req = new Evolution_Choice_Place_Req();
        req.roleWarShipId = roleWarShipId;
        req.placeId = placeId;
        req.choiceType = choiceType;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.EVOLUTION_CHOICE_PLACE_REQ, req);
    }

    public void RequestEvolutionCreateReq(int roleWarShipId)
    {
        Evolution_Create_Req req = new Evolution_Create_Req();
        req.roleWarShipId = roleWarShipId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.EVOLUTION_CREATE_REQ, req);
    }

    /// <summary>
    /// The id passed first fills both roleWarShipId and ChuanXiakeId; the second becomes
    /// beiChuanXiakeId.
    /// </summary>
    public void RequestChuanGongReq(int chuanXiakeId, int beiChuanXiakeId)
    {
        Evolution_ChuanGong_Req req = new Evolution_ChuanGong_Req();
        req.roleWarShipId = chuanXiakeId;
        req.beiChuanXiakeId = beiChuanXiakeId;
        req.ChuanXiakeId = chuanXiakeId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.EVULUTION_CHUANGONG_REQ, req);
    }
    #endregion

    #region 将领
    /// <summary>
    /// Same null rules as the warship equipment swap: from must be set, and a null to sends a null
    /// toItemPack.
    /// </summary>
    public void RequestChangeGeneralEquip(int generalListId, ItemSlotData from, ItemSlotData to)
    {
        Pack_General_Change_Equipment_Req req = new Pack_General_Change_Equipment_Req();
        req.generalListId = generalListId;
        req.fromItemPack = from.InstantiateToServer();
        req.toItemPack = to != null ? to.InstantiateToServer() : null;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_CHANGE_GENERAL_EQUIP_REQ, req);
    }

    /// <summary>
    /// The slot's LocationID is sent as serialNumber.
    /// </summary>
    public void RequestGLOpenEquipSlot(int generalListId, ItemSlotData slot)
    {
        General_Open_Equipment_Pack_Req req = new General_Open_Equipment_Pack_Req();
        req.generalListId = generalListId;
        req.serialNumber = slot.LocationID;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.GENERAL_OPEN_EQUIPMENT_PACK_REQ, req);
    }

    public void RequestDiamondUseItem(int generalListId, int itemId, string potionType, int cost)
    {
        General_Use_Pharmacy_Req req = new General_Use_Pharmacy_Req();
        req.generalListId = generalListId;
        req.itemId = itemId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.GENERAL_USE_PHARMACY_REQ, req);
    }

    /// <summary>
    /// The role id, general id and foster type are sent together. RequestGeneralFosterSave then
    /// sends the same role and general ids.
    /// </summary>
    public void RequestGeneralFosterModify(int roleId, int generalId, int type)
    {
        C2GS_General_Foster_Modify_Req req = new C2GS_General_Foster_Modify_Req();
        req.roleId = roleId;
        req.type = type;
        req.generalId = generalId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_FOSTER_MOD_REQ, req);
    }

    public void RequestGeneralFosterSave(int roleId, int generalId)
    {
        C2GS_General_Foster_Save_Req req = new C2GS_General_Foster_Save_Req();
        req.roleId = roleId;
        req.generalId = generalId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_FOSTER_SAVE_REQ, req);
    }

    /// <summary>
    /// The harbor's generals are listed per sea id, and recruiting sends the same sea id with the
    /// chosen general.
    /// </summary>
    public void RequestHarborGenerals(int seaId)
    {
        General_GetHarborGeneral_Req req = new General_GetHarborGeneral_Req();
        req.seaId = seaId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.GENERAL_GET_HARBOR_GENERAL_REQ, req);
    }

    public void RequestGeneralRecruit(int seaId, int generalId)
    {
        General_Recruit_Req req = new General_Recruit_Req();
        req.generalId = generalId;
        req.seaId = seaId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.GENERAL_RECRUIT_REQ, req);
    }

    /// <summary>
    /// Recall and leave both identify the general by generalListId.
    /// </summary>
    public void RequestGeneralRecall(int generalListId)
    {
        General_Recall_Req req = new General_Recall_Req();
        req.generalListId = generalListId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.GENERAL_RECALL_REQ, req);
    }

    public void RequestGeneralLeave(int generalListId)
    {
        General_Leave_Req req = new General_Leave_Req();
        req.generalListId = generalListId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.GENERAL_LEAVE_REQ, req);
    }
    #endregion

    #region 背包、物品
    /// <summary>
    /// The slot becomes an Item_Pack via InstantiateToServer and is sent with the general id and
    /// yaobaoUseType.
    /// </summary>
    public void RequestUseItem(int generalId, ItemSlotData itemSlot, int yaobaoUseType)
    {
        Pack_Use_Item_Req req = new Pack_Use_Item_Req();
        req.itemPack = itemSlot.InstantiateToServer();
        req.generalId = generalId;
        req.yaobaoUseType = yaobaoUseType;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_USE_ITEM, req);
    }

    /// <summary>
    /// Selling and picking from the temporary bag both send only the slot as an Item_Pack.
    /// </summary>
    public void RequestSellItem(ItemSlotData itemSlot)
    {
        Pack_Sell_Item_Req req = new Pack_Sell_Item_Req();
        req.itemPack = itemSlot.InstantiateToServer();
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_SELL_ITEM, req);
    }

    public void RequestPickItemFromTempBag(ItemSlotData itemSlot)
    {
        Pack_From_Temp_To_Other_Req req = new Pack_From_Temp_To_Other_Req();
        req.itemPack = itemSlot.InstantiateToServer();
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_PICK_ITEM_TEMP_BAG, req);
    }

    public void RequestExtendBagGrid(int packType, int targetSerialNumber, string slotType, int cost)
    {
        Pack_Add_Pack_Req req = new Pack_Add_Pack_Req();
        req.packType = packType;
        req.targetSerialNumber = targetSerialNumber;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_EXTEND_BAG_GRID, req);
    }

    /// <summary>
    /// The master and slave serial numbers name the two cards, and useIngot is passed as a flag.
    /// </summary>
    public void RequestCardReinforce(int masterSerialNumber, int slaveSerialNumber, bool useIngot)
    {
        C2GS_Doctrine_Reinforce_Req req = new C2GS_Doctrine_Reinforce_Req();
        req.masterDoctrineSerialNumber = masterSerialNumber;
        req.slaveDoctrineSerialNumber = slaveSerialNumber;
        req.useIngot = useIngot;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_DOCTRINE_REINFORCE_REQ, req);
    }
    #endregion

    #region 商店、黑市
    /// <summary>
    /// Sea id, item id and count go together, so the purchase is tied to that sea's store.
    /// </summary>
    public void RequestBuyItem(int seaId, int itemId, int itemNum)
    {
        Item_Store_Buy_Item_Req req = new Item_Store_Buy_Item_Req();
        req.seaId = seaId;
        req.itemId = itemId;
        req.itemNum = itemNum;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_BUY_ITEM, req);
    }

    public void RequestBlackMarketFlushLeftTime(int seaId, int flushType)
    {
        Item_Store_Get_All_Req req = new Item_Store_Get_All_Req();
        req.seaId = seaId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_GET_SHOP_INFO, req);
    }
    #endregion

    #region 军魂
    public void RequestJunHunGetOperateData()
    {
        // The opcode's prefix is CS2G while the message class is C2GS_ArmySoul_Get_Map_Info_Req.
        // The two names are matched as written.
        Globals.Instance.MGSNetManager.Send(PacketOpcode.CS2G_JUNHUN_GET_OPERATE_DATA_REQ, new C2GS_ArmySoul_Get_Map_Info_Req());
    }

    public void RequestJunHunGrub(bool isBuy, int serialNumber, int treasureMap)
    {
        // isBuy and the slot's serial number are the only fields set.
        C2GS_ArmySoul_Grub_Req req = new C2GS_ArmySoul_Grub_Req();
        req.isBuy = isBuy;
        req.serialNumber = serialNumber;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.CS2G_JUNHUN_GRUB_REQ, req);
    }

    public void RequestBuyTreasureMap(int cost)
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.CS2G_BUY_TREASURE_MAP_REQ, new C2GS_ArmySoul_Buy_Map_Req());
    }

    /// <summary>
    /// generalListId is set to ItemSlotData.INVALID_ID so no general is named. Only the target slot
    /// is sent.
    /// </summary>
    public void RequestJunHunOneKeySwallow(int cost, ItemSlotData toSlot)
    {
        C2GS_ArmySoul_Composite_Req req = new C2GS_ArmySoul_Composite_Req();
        req.generalListId = ItemSlotData.INVALID_ID;
        req.toItemPack = toSlot.InstantiateToServer();
        Globals.Instance.MGSNetManager.Send(PacketOpcode.CS2G_JUNHUN_ONEKEY_SWALLOW_REQ, req);
    }

    /// <summary>
    /// Both Item_Pack objects are built directly from a slot type and location, where the other
    /// pack calls use ItemSlotData.InstantiateToServer.
    /// </summary>
    public void RequestJunHunSwallow(int generalListId, int fromLocation, ItemSlotType fromType, int toLocation, ItemSlotType toType)
    {
        C2GS_ArmySoul_Swallow_Req req = new C2GS_ArmySoul_Swallow_Req();
        req.generalListId = generalListId;
        req.fromItemPack = new Item_Pack();
        req.fromItemPack.packType = (int)fromType;
        req.fromItemPack.serialNumber = fromLocation;
        req.toItemPack = new Item_Pack();
        req.toItemPack.packType = (int)toType;
        req.toItemPack.serialNumber = toLocation;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.CS2G_JUNHUN_SWALLOW_REQ, req);
    }
    #endregion

    #region 闯荡江湖
    /// <summary>
    /// The explore request classes are named with the rennotia prefix because this class's methods
    /// share their names. Without it, Explore_Start_Req would resolve to the method rather than the
    /// type.
    /// </summary>
    public void Explore_Start_Req()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.Explore_Start_Req, new rennotia.Explore_Start_Req());
    }

    public void Explore_Manual_Req()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.Explore_Manual_Req, new rennotia.Explore_Manual_Req());
    }

    /// <summary>
    /// The start and end explore ids bound the automatic run.
    /// </summary>
    public void Explore_Auto_Req(int startExploreId, int endExploreId)
    {
        rennotia.Explore_Auto_Req req = new rennotia.Explore_Auto_Req();
        req.startExploreId = startExploreId;
        req.endExploreId = endExploreId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.Explore_Auto_Req, req);
    }

    public void Explore_Refresh_Cost_Req()
    {
        rennotia.Explore_Refresh_Cost_Req req = new rennotia.Explore_Refresh_Cost_Req();
        // Set to false on every call.
        req.isConsumeIngot = false;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.Explore_Refresh_Cost_Req, req);
    }

    public void Explore_Refresh_Req()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.Explore_Refresh_Req, new rennotia.Explore_Refresh_Req());
    }

    public void Explore_Skip_Cost_Req()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.Explore_Skip_Cost_Req, new rennotia.Explore_Skip_Cost_Req());
    }

    public void Explore_Skip_Req()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.Explore_Skip_Req, new rennotia.Explore_Skip_Req());
    }

    /// <summary>
    /// Buying commands and inspires send empty messages with no count.
    /// </summary>
    public void ExploreBuyCommandReq()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.Explore_BuyCommand_Req, new C2GS_Explore_Buy_Command_Req());
    }

    public void ExploreBuyInspireReq()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.Explore_BuyInspire_Req, new C2GS_Explore_Buy_Inspire_Req());
    }
    #endregion

    #region 每日任务
    public void RequestTaskDailyGetList()
    {
        // The reply clears and refills mPercentageDic with each task's slice of the wheel.
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_TASKDAILY_GETLIST_REQ, new C2GS_TaskDaily_GetList_Req());
    }

    public void RequestTaskDailyGetRunning()
    {
        // The reply sets the counts, current task, pointer percent and state, then refreshes
        // GUITaskDaily if it is open.
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_TASKDAILY_GETRUNNING_REQ, new C2GS_TaskDaily_GetRunning_Req());
    }

    public void RequestTaskDailyGetRandom()
    {
        // The reply either shows the all-finished dialog or stores the landed task and starts the
        // window's pointer.
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_TASKDAILY_GETRANDOM_REQ, new C2GS_TaskDaily_GetRandom_Req());
    }

    /// <summary>
    /// Completion and acceleration replies share one reward path, which increments the local
    /// completed count.
    /// </summary>
    public void RequestTaskDailyComplete(int taskId)
    {
        C2GS_TaskDaily_Complete_Req req = new C2GS_TaskDaily_Complete_Req();
        req.taskId = taskId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_TASKDAILY_COMPLETE_REQ, req);
    }

    public void RequestTaskDailyAccelerate(int taskId, int cost)
    {
        C2GS_TaskDaily_Accelerate_Req req = new C2GS_TaskDaily_Accelerate_Req();
        req.taskId = taskId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_TASKDAILY_ACCELERATE_REQ, req);
    }

    public void RequestTaskDailyQuit(int taskId)
    {
        // A successful quit resets the current task to -1 and the state to NO on the client.
        C2GS_TaskDaily_Quit_Req req = new C2GS_TaskDaily_Quit_Req();
        req.taskId = taskId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_TASKDAILY_QUIT_REQ, req);
    }
    #endregion

    #region 军衔
    public void RequestRankInfo(int roleId)
    {
        // The reply replaces the player's rank data and opens GUIRank, flagging a rank-up when the
        // new rank is higher than the stored one.
        C2GS_Rank_Info_Req req = new C2GS_Rank_Info_Req();
        req.roleId = roleId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_RANK_INFO_REQ, req);
    }

    public void RequestSkillChange(int roleId, int skillId)
    {
        // The reply tells the open GUIRank whether the change succeeded, which requires both a
        // success code and changeResult.
        C2GS_Skill_Change_Req req = new C2GS_Skill_Change_Req();
        req.roleId = roleId;
        req.skillId = skillId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_SKILL_CHANGE_INFO_REQ, req);
    }
    #endregion

    #region 守港
    public void ReqPortDefEnter()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.PORT_DEFENSE_ENTER_RES, new C2GS_PortDefense_Enter_Req());
    }

    public void ReqPortDefGetPorts()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.PORT_DEFENSE_GET_PORTS_RES, new C2GS_PortDefense_Get_Ports_Req());
    }

    public void ReqPortDefGetTeams(int beginIndex, int upOrDown)
    {
        // beginIndex and upOrDown page through the team list from a starting index.
        C2GS_PortDefense_Get_Teams_Req req = new C2GS_PortDefense_Get_Teams_Req();
        req.beginIndex = beginIndex;
        req.upOrDown = upOrDown;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.PORT_DEFENSE_GET_TEAMS_RES, req);
    }

    public void ReqPortDefCreateTeam(int portID)
    {
        C2GS_PortDefense_Create_Team_Req req = new C2GS_PortDefense_Create_Team_Req();
        // A team is created for the given port id.
        req.portID = portID;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.PORT_DEFENSE_CREATE_TEAM_RES, req);
    }

    public void ReqPortDefEnterTeam(int teamID)
    {
        C2GS_PortDefense_Enter_Team_Req req = new C2GS_PortDefense_Enter_Team_Req();
        req.teamID = teamID;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.PORT_DEFENSE_ENTER_TEAM_RES, req);
    }

    public void ReqPortDefExitTeam(int teamID)
    {
        // The player id is read once, before the member list is scanned.
        int playerID = Globals.Instance.MGameDataManager.MActorData.PlayerID;
        C2GS_PortDefense_Exit_Team_Req req = new C2GS_PortDefense_Exit_Team_Req();
        req.teamID = teamID;
        // Scans MPortDefenseManager.puListMembers for the entry whose roleID is this player. The
        // first match gives memberID, and with no match the request keeps its default memberID.
        foreach (BI_PortDefense_Team_Member_Mes member in Globals.Instance.MPortDefenseManager.puListMembers)
        {
            if (member.roleID == playerID)
            {
                req.memberID = member.memberID;
                break;
            }
        }
        Globals.Instance.MGSNetManager.Send(PacketOpcode.PORT_DEFENSE_EXIT_TEAM_RES, req);
    }

    public void ReqPortDefDeleteMember(int teamID, int memberID)
    {
        // Removing a member names both the team and that member's id.
        C2GS_PortDefense_Delete_Member_Req req = new C2GS_PortDefense_Delete_Member_Req();
        req.teamID = teamID;
        req.memberID = memberID;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.PORT_DEFENSE_DELETE_MEMBER_RES, req);
    }

    public void ReqPortDefBattleTeam(int teamID)
    {
        C2GS_PortDefense_Battle_Team_Req req = new C2GS_PortDefense_Battle_Team_Req();
        req.teamID = teamID;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.PORT_DEFENSE_BATTLE_TEAM_RES, req);
    }

    public void ReqPortDefBuyInspire(int buyType)
    {
        // buyType is passed straight through to the inspire purchase.
        C2GS_PortDefense_Buy_Inspire_Req req = new C2GS_PortDefense_Buy_Inspire_Req();
        req.buyType = buyType;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.PORT_DEFENSE_BUY_INSPIRE_RES, req);
    }

    public void ReqPortDefExit()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.PORT_DEFENSE_EXIT_RES, new C2GS_PortDefense_Exit_Req());
    }
    #endregion

    #region 争港
    public void RequestPortVieEnter()
    {
        // Sent by the open-push handler when that push reports success. Its reply stores the
        // battle info and creates GUIPortVie.
        Globals.Instance.MGSNetManager.Send(PacketOpcode.PORT_CONTEND_ENTER_RES, new C2GS_PortContend_Enter_Req());
    }

    public void RequestPortVieGetReward()
    {
        // Sent by the reward-push handler right after it sets sIsPortVieRewardOn. A successful
        // reply creates GUIPortVieEnd.
        Globals.Instance.MGSNetManager.Send(PacketOpcode.PORT_CONTEND_GET_CONTEND_REWARD_RES, new C2GS_PortContend_Get_Contend_Reward_Req());
    }

    public void RequestPortVieStartBattle()
    {
        // A successful reply swaps the window's button to the stop button; stopping swaps it back.
        Globals.Instance.MGSNetManager.Send(PacketOpcode.PORT_CONTEND_START_BATTLE_RES, new C2GS_PortContend_Start_Battle_Req());
    }

    public void RequestPortVieStopBattle()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.PORT_CONTEND_STOP_BATTLE_RES, new C2GS_PortContend_Stop_Battle_Req());
    }

    public void RequestPortVieExit()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.PORT_CONTEND_EXIT_RES, new C2GS_PortContend_Exit_Req());
    }

    public void RequestPortVieInspire(int buyType)
    {
        // The reply's totalInspire reaches the window as award type 2; command purchases arrive as
        // type 1.
        C2GS_PortContend_Buy_Inspire_Req req = new C2GS_PortContend_Buy_Inspire_Req();
        req.buyType = buyType;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.PORT_CONTEND_BUY_INSPIRE_RES, req);
    }

    public void RequestPortVieCommand()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.PORT_CONTEND_BUY_COMMAND_RES, new C2GS_PortContend_Buy_Command_Req());
    }

    public void RequestPortVieReceiveReward()
    {
        // A successful reply asks the open GUIPortVieEnd to show its receive-reward dialog.
        Globals.Instance.MGSNetManager.Send(PacketOpcode.PORT_CONTEND_RECEIVE_REWARD_RES, new C2GS_PortContend_Receive_Reward_Req());
    }
    #endregion

    #region 礼包、元宝楼
    public void RequestLoginPackageList()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_LOGIN_PACKAGE_LIST_REQ, new C2GS_Login_Package_List_Req());
    }

    public void RequestGiftList()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.GIFT_IS_HAS_REQ, new Gift_Is_Has_Req());
    }

    public void RequestReceiveLoginPackage(int loginDay)
    {
        // loginDay names which day's login package to claim.
        C2GS_Receive_Login_Package_Req req = new C2GS_Receive_Login_Package_Req();
        req.loginDay = loginDay;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_RECEIVE_LOGIN_PACKAGE_REQ, req);
    }

    public void RequestReceiveRankPackage()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_RECEIVE_RANK_PACKAGE_REQ, new C2GS_Receive_Rank_Package_Req());
    }

    public void RequestReceiveMoney()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_GRANT_RECEIVE_MONEY_REQ, new C2GS_Grant_ReceiveMoney_Req());
    }

    public void RequestReceiveOil()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_GRANT_RECEIVE_OIL_REQ, new C2GS_Grant_ReceiveOil_Req());
    }

    public void RequestReceiveGift(int giftId)
    {
        // The gift is claimed by its id.
        Gift_Receive_Req req = new Gift_Receive_Req();
        req.giftId = giftId;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.GIFT_RECEIVE_REQ, req);
    }

    /// <summary>
    /// Both ingot-exchange calls send the same exchangeNumber: the first asks for the exchange's
    /// info, the second performs it.
    /// </summary>
    public void RequestIngotExchangeGetExchangeInfo(int exchangeNumber)
    {
        C2GS_Ingot_Exchange_Get_Exchange_Info_Req req = new C2GS_Ingot_Exchange_Get_Exchange_Info_Req();
        req.exchangeNumber = exchangeNumber;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_INGOT_EXCHANGE_GET_EXCHANGE_INFO_REQ, req);
    }

    public void RequestIngotExchangeExchange(int exchangeNumber)
    {
        C2GS_Ingot_Exchange_Exchange_Req req = new C2GS_Ingot_Exchange_Exchange_Req();
        req.exchangeNumber = exchangeNumber;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_INGOT_EXCHANGE_EXCHANGE_REQ, req);
    }

    public void requestBuyXiongDongLiPrice()
    {
        // Asks for the current price with an empty request. RequestBuyOil then makes the purchase
        // with another empty request.
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_BUY_XINGDONG_PRICE, new C2GS_Buy_Oil_Price_Req());
    }

    public void RequestBuyOil()
    {
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_BUY_OIL_INGOT, new C2GS_Buy_Oil_Req());
    }
    #endregion
}
