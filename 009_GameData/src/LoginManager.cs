using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The way into the game, driven by the servers' replies: version check, login and server list on the
/// login server, then the game server: enter game, role creation (GUILogin) when the account has no
/// role, the pushed player data, and entering the home port, which shows GUIMain.
/// </summary>
public class LoginManager : MonoBehaviour
{
    private const int SUCCESS = (int)PacketErrorCode.SUCCESS;
    private const string FIRST_ENTER_SCENE = "TeachFirstEnterGame";

    private int _mAccountID;
    private bool _mConnectingGame = false;
    private Action _mAfterPushes;

    /// <summary>
    /// The first-entry scene has ended (role creation): the enter-game reply it kept waiting is
    /// handled now, and the scene is left.
    /// </summary>
    void Update()
    {
        TeachManager teach = Globals.Instance.MTeachManager;
        if (null == teach || null == teach.m_bufferEnterGamePacket || Singleton<GameStatusManager>.Instance.MGameState != GameState.GAME_STATE_ROLE_CREATE)
        {
            return;
        }
        Packet parked = teach.m_bufferEnterGamePacket;
        teach.m_bufferEnterGamePacket = null;
        UnityEngine.Object.Destroy(GameObject.Find(FIRST_ENTER_SCENE));
        Singleton<GameStatusManager>.Instance.MBattleStatus.Release();
        // the scene's demo ship is not the player's
        Globals.Instance.MGameDataManager.MActorData.ClearWarshipDatas();
        NetReceiver.Receive(parked);
    }

    void Start()
    {
        NetReceiver.Register<rennotia.LS2C_Channel_And_Version_Res>(OnVersion);
        NetReceiver.Register<rennotia.LS2C_Login_Challenge_Res>(OnLoginChallenge);
        NetReceiver.Register<rennotia.LS2C_Login_Proof_Res>(OnLoginProof);
        NetReceiver.Register<rennotia.LS2C_Confirm_Server_Res>(OnConfirmServer);
        NetReceiver.Register<rennotia.Enter_Game_Res>(OnEnterGame);
        NetReceiver.Register<rennotia.Check_Player_Name_Res>(OnCheckPlayerName);
        NetReceiver.Register<rennotia.Create_Player_Res>(OnCreatePlayer);
        NetReceiver.Register<rennotia.GS2C_Update_Role_Fleet_Name_Res>(OnUpdateFleetName);
        NetReceiver.Register<rennotia.Send_Player_Role>(OnSendPlayerRole);
        NetReceiver.Register<rennotia.Send_Item_Pack>(OnSendItemPack);
        NetReceiver.Register<rennotia.Send_Role_General>(OnSendRoleGeneral);
        NetReceiver.Register<rennotia.Send_Role_Warship>(OnSendRoleWarship);
        NetReceiver.Register<rennotia.Send_Role_Formation>(OnSendRoleFormation);
        NetReceiver.Register<rennotia.Enter_Port_Res>(OnEnterPort);
        // the prompts the player chose not to see again
        GUIDialog.ReadPopTipsConfig();
        // logged out by the platform: back to the login
        ThirdPartyPlatform.LoggedOut += delegate(bool clearAccount) { Globals.Instance.GameInsideToServerList(); };
        StartLogin();
    }

    /// <summary>
    /// Connects to the login server and starts the way in with the version check.
    /// </summary>
    public void StartLogin()
    {
        Singleton<GameStatusManager>.Instance.SetGameState(GameState.GAME_STATE_LOGIN);
        SetLoading(GUILoading.ELoadingType.LOGIN, LoadingState.CONNECTING_LOGIN, 0.1f);
        Globals.Instance.MLSNetManager.Connect(GameDefines.LoginServerHost, GameDefines.LoginServerPort);

        rennotia.C2LS_Channel_And_Version_Req req = new rennotia.C2LS_Channel_And_Version_Req();
        req.channelId = GameDefines.OutputVerDefs.ToString();
        req.versionNum = GameDefines.GameVersion;
        req.channel = GameDefines.OutputVerDefs.ToString();
        Globals.Instance.MLSNetManager.Send(PacketOpcode.CHANNEL_AND_VERSION_REQ, req);
    }

    private static void SetLoading(GUILoading.ELoadingType type, LoadingState state, float progress)
    {
        Globals.Instance.MGUIManager.CreateWindow<GUILoading>(delegate(GUILoading gui)
        {
            gui.SetVisible(true);
            gui.LoadingType = type;
            gui.Progress = progress;
            gui.MLoadingState = state;
        });
    }

    private void OnVersion(rennotia.LS2C_Channel_And_Version_Res res)
    {
        if (res.errorCode != SUCCESS)
        {
            Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
            return;
        }
        SetLoading(GUILoading.ELoadingType.LOGIN, LoadingState.CONNECTED_LOGIN, 0.2f);

        rennotia.C2LS_Login_Challenge_Req req = new rennotia.C2LS_Login_Challenge_Req();
        req.accountName = GameDefines.Setting_LoginName;
        req.password = GameDefines.Setting_LoginPass;
        req.accountType = GameDefines.Setting_IsGuest ? 0 : 1;
        req.deviceUniqueID = SystemInfo.deviceUniqueIdentifier;
        req.cooperateID = GameDefines.OutputVerDefs.ToString();
        req.firstLogin = string.IsNullOrEmpty(GameDefines.Setting_LoginName) ? 1 : 0;
        req.macadress = string.Empty;
        req.idaf = string.Empty;
        Globals.Instance.MLSNetManager.Send(PacketOpcode.LOGIN_CHALLENGE_REQ, req);
    }

    private void OnLoginChallenge(rennotia.LS2C_Login_Challenge_Res res)
    {
        if (res.errorCode != SUCCESS)
        {
            Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
            return;
        }
        // a: this login's random value; m1: the proof of the password over it. The server's reply
        // (m2) is the session key, kept by LSNetManager.
        byte[] a = new byte[32];
        new System.Random().NextBytes(a);
        byte[] secret = System.Text.Encoding.UTF8.GetBytes(GameDefines.Setting_LoginName + ":" + GameDefines.Setting_LoginPass);
        byte[] proof = new byte[secret.Length + a.Length];
        Buffer.BlockCopy(secret, 0, proof, 0, secret.Length);
        Buffer.BlockCopy(a, 0, proof, secret.Length, a.Length);

        rennotia.C2LS_Login_Proof_Req req = new rennotia.C2LS_Login_Proof_Req();
        req.a = a;
        req.m1 = System.Security.Cryptography.SHA256.HashData(proof);
        Globals.Instance.MLSNetManager.Send(PacketOpcode.LOGIN_PROOF_REQ, req);
    }

    /// <summary>
    /// The server list: the recommended server is chosen (the first one when none is).
    /// </summary>
    private void OnLoginProof(rennotia.LS2C_Login_Proof_Res res)
    {
        if (res.errorCode != SUCCESS || res.allGameList.Count == 0)
        {
            Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
            return;
        }
        _mAccountID = res.accountID;
        rennotia.LS2C_Login_Proof_Res.LoginGameServer server = res.allGameList[0];
        foreach (rennotia.LS2C_Login_Proof_Res.LoginGameServer s in res.allGameList)
        {
            if (s.recommendState > server.recommendState)
            {
                server = s;
            }
        }

        rennotia.C2LS_Confirm_Server_Req req = new rennotia.C2LS_Confirm_Server_Req();
        req.accountID = _mAccountID;
        req.serverID = server.id;
        Globals.Instance.MLSNetManager.Send(PacketOpcode.CONFORM_SERVER_REQ, req);
    }

    private void OnConfirmServer(rennotia.LS2C_Confirm_Server_Res res)
    {
        if (res.errorCode != SUCCESS)
        {
            Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
            return;
        }
        // LSNetManager has taken the confirmed server as CurrGameServer.
        rennotia.LS2C_Login_Proof_Res.LoginGameServer server = Globals.Instance.MLSNetManager.CurrGameServer;
        Globals.Instance.MGSNetManager.sessionKey = Globals.Instance.MLSNetManager.sessionKey;
        Globals.Instance.MGameDataManager.MActorData.PresentServerName = server.name;
        SetLoading(GUILoading.ELoadingType.LOGIN, LoadingState.CONNECTING_GAME, 0.4f);
        Globals.Instance.MGSNetManager.Connect(server.ip, server.port);

        rennotia.Enter_Game_Req req = new rennotia.Enter_Game_Req();
        req.roleId = _mAccountID;
        req.deviceModel = 0;
        Globals.Instance.MGSNetManager.Send(PacketOpcode.C2GS_LOGIN_GAME_SERVER_REQ, req);
    }

    /// <summary>
    /// An account without a role goes to role creation; one with a role enters its home port.
    /// </summary>
    private void OnEnterGame(rennotia.Enter_Game_Res res)
    {
        if (res.errorCode != SUCCESS)
        {
            SetLoading(GUILoading.ELoadingType.LOGIN, LoadingState.CONNECT_GAME_FAILED, 0.5f);
            Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
            return;
        }
        SetLoading(GUILoading.ELoadingType.LOGIN, LoadingState.CONNECTED_GAME, 0.6f);
        if (null == res.playerRole || res.isFirst)
        {
            // A new player first plays the first-entry scene (as nobody yet); this reply waits for its end.
            TeachManager teach = Globals.Instance.MTeachManager;
            if (!teach.IsFirstEnterGameDone())
            {
                teach.m_bufferEnterGamePacket = new Packet(PacketOpcode.GS2C_LOGIN_GAME_SERVER_RES, res);
                Globals.Instance.MGUIManager.GetGUIWindow<GUILoading>().SetVisible(false);
                GameObject scene = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(FIRST_ENTER_SCENE));
                scene.name = FIRST_ENTER_SCENE;
                scene.transform.parent = Globals.Instance.MGUIManager.MGUICamera.transform;
                scene.AddComponent<TeachFirstEnterGame>();
                return;
            }
            Globals.Instance.MGameDataManager.MActorData.PlayerID = _mAccountID;
            Singleton<GameStatusManager>.Instance.SetGameState(GameState.GAME_STATE_ROLE_CREATE);
            Globals.Instance.MGUIManager.GetGUIWindow<GUILoading>().SetVisible(false);
            Globals.Instance.MGUIManager.CreateWindow<GUILogin>(delegate(GUILogin gui)
            {
                gui.SetVisible(true);
                gui.GoToLoginType(GUILogin.LoginType.CampSelect);
            });
            return;
        }
        Globals.Instance.MGameDataManager.MActorData.UpdateFromServerData(res.playerRole);
        _mAfterPushes = EnterGame;
    }

    private void OnCheckPlayerName(rennotia.Check_Player_Name_Res res)
    {
        GUILogin gui = Globals.Instance.MGUIManager.GetGUIWindow<GUILogin>();
        if (null != gui)
        {
            gui.RequestRandomResult(res.errorCode);
        }
    }

    /// <summary>
    /// A new role: its data is kept and role creation moves on to the sect (fleet) name.
    /// </summary>
    private void OnCreatePlayer(rennotia.Create_Player_Res res)
    {
        GUILogin gui = Globals.Instance.MGUIManager.GetGUIWindow<GUILogin>();
        if (res.errorCode != SUCCESS)
        {
            Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
            if (null != gui)
            {
                gui.CanGotoRoleSelect();
            }
            return;
        }
        Globals.Instance.MGameDataManager.MActorData.UpdateFromServerData(res.playerRole);
        if (null != gui)
        {
            _mAfterPushes = delegate()
            {
                gui._uiType = GUILogin.EUIType.UIFleetName;
                gui.GoToLoginType(GUILogin.LoginType.FleetNameInput);
            };
        }
        else
        {
            _mAfterPushes = EnterGame;
        }
    }

    private void OnUpdateFleetName(rennotia.GS2C_Update_Role_Fleet_Name_Res res)
    {
        if (res.errorCode != SUCCESS)
        {
            Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
            return;
        }
        GUILogin gui = Globals.Instance.MGUIManager.GetGUIWindow<GUILogin>();
        if (null == gui)
        {
            return;
        }
        Globals.Instance.MGameDataManager.MActorData.BasicData.FleetName = gui.FleetName;
        gui.GUIClose();
        EnterGame();
    }

    private void OnSendPlayerRole(rennotia.Send_Player_Role msg)
    {
        Globals.Instance.MGameDataManager.MActorData.UpdateFromServerData(msg.playerRole);
        // the top bar shows what the role has now
        GUIMain main = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
        if (null != main)
        {
            main.UpdatePlayerInfo();
        }
    }

    private void OnSendItemPack(rennotia.Send_Item_Pack msg)
    {
        foreach (rennotia.Item_Pack pack in msg.itemPackList)
        {
            ItemDataManager.Instance.UpdateItemData(pack);
        }
    }

    private void OnSendRoleGeneral(rennotia.Send_Role_General msg)
    {
        PlayerData actor = Globals.Instance.MGameDataManager.MActorData;
        foreach (rennotia.Role_General source in msg.roleGeneralList)
        {
            GeneralData general = actor.GetGeneralData(source.generalListId);
            if (null == general)
            {
                general = new GeneralData();
                general.UpdateFromServerData(source);
                actor.AddGeneralData(source.generalListId, general);
            }
            else
            {
                general.UpdateFromServerData(source);
            }
        }
        actor.NotifyGeneralUpdate();
    }

    private void OnSendRoleWarship(rennotia.Send_Role_Warship msg)
    {
        PlayerData actor = Globals.Instance.MGameDataManager.MActorData;
        foreach (rennotia.Role_WarShip source in msg.roleWarShipList)
        {
            WarshipData warship = actor.GetWarshipData(source.roleWarShipId);
            if (null == warship)
            {
                warship = new WarshipData();
                warship.UpdateFromServerData(source);
                actor.AddWarshipData(source.roleWarShipId, warship);
            }
            else
            {
                warship.UpdateFromServerData(source);
                actor.UpdateWarshipData(warship);
            }
        }
        actor.NotifyWarshipUpdate();
    }

    private void OnSendRoleFormation(rennotia.Send_Role_Formation msg)
    {
        PlayerData actor = Globals.Instance.MGameDataManager.MActorData;
        foreach (rennotia.Role_Formation formation in msg.roleFormationList)
        {
            actor.UpdateFormationData(formation);
        }
        // The formations are the last of the pushes that follow entering the game or creating the
        // role: the game-server connection is encrypted from the next packet on.
        // What comes next (the sect name step, or the home port) sends on the encrypted connection.
        Globals.Instance.MGSNetManager.StartCrypt();
        if (null != _mAfterPushes)
        {
            Action next = _mAfterPushes;
            _mAfterPushes = null;
            next();
        }
    }

    /// <summary>
    /// The role is in: the home port is entered.
    /// </summary>
    private void EnterGame()
    {
        SetLoading(GUILoading.ELoadingType.ENTER_PORT, LoadingState.REQUEST_CHANGE_SCENE, 0.7f);
        PlayerData actor = Globals.Instance.MGameDataManager.MActorData;
        // the tutorial's progress, before the main screen that shows it
        NetSender.Instance.RequestPlayerBeginners();
        NetSender.Instance.RequestEnterPort(actor.PlayerID, actor.PortID);
        // the day's login package
        NetSender.Instance.RequestLoginPackageList();
    }

    private void OnEnterPort(rennotia.Enter_Port_Res res)
    {
        if (res.errorCode != SUCCESS)
        {
            Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
            return;
        }
        GameDataManager data = Globals.Instance.MGameDataManager;
        data.MCurrentSeaAreaData.UpdateFromServerData(res.seaPort);
        data.MCurrentPortData.UpdateFromServerData(res.seaPort);

        SetLoading(GUILoading.ELoadingType.ENTER_PORT, LoadingState.LOADED_SCENE, 1f);
        Globals.Instance.MGUIManager.GetGUIWindow<GUILoading>().MLoadingState = LoadingState.END;
        Singleton<GameStatusManager>.Instance.SetGameState(GameState.GAME_STATE_PORT);
        // The scene changes: the world map that travelled here closes.
        GUIWorldMap map = Globals.Instance.MGUIManager.GetGUIWindow<GUIWorldMap>();
        if (null != map)
        {
            map.Close();
        }
        GUIRadarScan.Hide();
        Singleton<GameStatusManager>.Instance.MPortStatus.EnterPort(data.MCurrentPortData.PortID, data.MCurrentPortData.FlourishData.FlourishLevel);
        Globals.Instance.MGUIManager.CreateWindow<GUIMain>(delegate(GUIMain gui)
        {
            gui.SetVisible(true);
            gui.UpdatePlayerInfo();
        });
        Globals.Instance.MGUIManager.CreateWindow<GUITaskTrack>(delegate(GUITaskTrack gui)
        {
            gui.SetVisible(true);
            gui.UpdateData();
        });
        Globals.Instance.MTeachManager.NewTeachEnterPort();
    }
}
