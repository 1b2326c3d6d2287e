/*
 * Keeps the client's port-defense state: the teams on the current page, the members of the
 * player's own team, the team ids and the inspire value. The constructor registers every server
 * response handler, so building an instance is what connects it to the network. Each handler first
 * passes the error code through Succeeded, which shows an error tip on failure; on success it
 * stores the data and refreshes the GUIPortDefense window if one is open. Switching teams goes
 * through puJoinWantedTeamID: the exit response clears the state and then requests entry to the
 * wanted team.
 */
using System.Collections.Generic;
using rennotia;

/// <summary>
/// 守港：当前一页的队伍、自己所在队伍的成员和鼓舞值
/// </summary>
public class PortDefenseManager
{
    // 翻页方向，随请求发给服务器
    public enum EPageTurnType
    {
        Backward = 0,
        Forward = 1,
    }

    public List<BI_PortDefense_Team_Mes> puListTeams = new List<BI_PortDefense_Team_Mes>();
    public List<BI_PortDefense_Team_Member_Mes> puListMembers = new List<BI_PortDefense_Team_Member_Mes>();
    // 自己所在的队伍，未加入时为0
    public int puJoinTeamID = 0;
    // 退出当前队伍后要加入的队伍
    public int puJoinWantedTeamID = 0;
    // 鼓舞百分比，最高100
    public int puDefenseInspire = 0;

    public PortDefenseManager()
    {
        // Handlers are registered once per constructed instance.
        NetReceiver.Register<GS2C_PortDefense_Enter_Res>(OnEnter);
        NetReceiver.Register<GS2C_PortDefense_Get_Teams_Res>(res =>
        {
            if (Succeeded(res.errorCode))
            {
                // The list reference is replaced by the response's list rather than copied into.
                puListTeams = res.teams;
                UpdateWindow();
            }
        });
        NetReceiver.Register<GS2C_PortDefense_Get_Ports_Res>(res =>
        {
            if (Succeeded(res.errorCode))
            {
                Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPortDefList>(gui => gui.InitPortsAccessData(res.ports));
            }
        });
        NetReceiver.Register<GS2C_PortDefense_Create_Team_Res>(OnCreateTeam);
        NetReceiver.Register<GS2C_PortDefense_Enter_Team_Res>(res =>
        {
            if (!Succeeded(res.errorCode))
            {
                // puJoinTeamID is set before the enter request goes out, as the exit handler below
                // does, so a refusal resets it to 0.
                puJoinTeamID = 0;
                return;
            }
            puListMembers = res.teamMembers;
            UpdateWindow();
        });
        NetReceiver.Register<GS2C_PortDefense_Notify_Member_Status_Res>(OnMemberStatus);
        NetReceiver.Register<GS2C_PortDefense_Exit_Team_Res>(res =>
        {
            if (!Succeeded(res.errorCode))
            {
                return;
            }
            // Clears the old team first, so the enter request below starts from an empty member
            // list.
            LeaveTeam();
            // 退出后加入想要加入的队伍
            if (puJoinWantedTeamID > 0)
            {
                puJoinTeamID = puJoinWantedTeamID;
                puJoinWantedTeamID = 0;
                // The result arrives in the Enter_Team handler above, which resets puJoinTeamID if
                // the server refuses.
                NetSender.Instance.ReqPortDefEnterTeam(puJoinTeamID);
            }
        });
        // Only a failure has an effect: Succeeded shows its tip and the result is discarded.
        NetReceiver.Register<GS2C_PortDefense_Delete_Member_Res>(res => Succeeded(res.errorCode));
        NetReceiver.Register<GS2C_PortDefense_Buy_Inspire_Res>(res =>
        {
            if (Succeeded(res.errorCode))
            {
                puDefenseInspire = res.totalInspire;
                GUIPortDefense gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPortDefense>();
                if (null != gui)
                {
                    gui.UpdateInspireText();
                }
            }
        });
        NetReceiver.Register<GS2C_PortDefense_Battle_Team_Res>(res =>
        {
            if (!Succeeded(res.errorCode))
            {
                // On failure the radar scan is hidden; a success changes nothing here.
                GUIRadarScan.Hide();
            }
        });
        NetReceiver.Register<GS2C_PortDefense_Notify_Battle_Result_Res>(res =>
        {
            // 战斗结束，队伍解散
            LeaveTeam();
            // res.feats fills the placeholder of that word-table text.
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21900059), res.feats));
        });
    }

    private static bool Succeeded(int errorCode)
    {
        // Any code other than SUCCESS shows its tip and counts as failure.
        if (errorCode != (int)PacketErrorCode.SUCCESS)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(errorCode);
            return false;
        }
        return true;
    }

    private void OnEnter(GS2C_PortDefense_Enter_Res res)
    {
        if (!Succeeded(res.errorCode))
        {
            return;
        }
        puDefenseInspire = res.inspire;
        puListTeams = res.teams;
        GUIPortDefense gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPortDefense>();
        if (null == gui)
        {
            // When the window is not open it is created and the method stops here, with the state
            // already stored above.
            Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPortDefense>();
            return;
        }
        gui.UpdateInspireText();
        UpdateWindow();
    }

    private void OnCreateTeam(GS2C_PortDefense_Create_Team_Res res)
    {
        if (!Succeeded(res.errorCode))
        {
            return;
        }
        GUIPortDefList list = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPortDefList>();
        if (null != list)
        {
            list.Close();
        }
        puJoinTeamID = res.team.teamID;
        // The creator is the team's only member at first.
        puListMembers = new List<BI_PortDefense_Team_Member_Mes> { res.member };
        // The new team is appended only while the shown page holds fewer than 5 teams; with 5
        // listed it is not added.
        if (puListTeams.Count < 5)
        {
            puListTeams.Add(res.team);
        }
        UpdateWindow();
    }

    // 队员加入(0)或离开(1)；离开的是自己时（被踢出）不再属于该队伍
    private void OnMemberStatus(GS2C_PortDefense_Notify_Member_Status_Res res)
    {
        if (!Succeeded(res.errorCode))
        {
            return;
        }
        // Removing first means a repeated join for the same member does not add a duplicate.
        puListMembers.RemoveAll(member => member.memberID == res.teamMember.memberID);
        if (res.status == 0)
        {
            puListMembers.Add(res.teamMember);
        }
        else if (res.teamMember.roleID == Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID)
        {
            // When the leaving member is the player, the whole team state is cleared instead of
            // updating the list.
            LeaveTeam();
            return;
        }
        foreach (BI_PortDefense_Team_Member_Mes member in puListMembers)
        {
            // The leader flag is recomputed for every member, so a change of leader in the
            // notification is reflected.
            member.isTeamLeader = member.roleID == res.teamLeaderRoleId;
        }
        UpdateWindow();
    }

    private void LeaveTeam()
    {
        puJoinTeamID = 0;
        // A new list is assigned rather than clearing the old one, so a list handed out earlier
        // keeps its contents.
        puListMembers = new List<BI_PortDefense_Team_Member_Mes>();
        UpdateWindow();
    }

    private void UpdateWindow()
    {
        GUIPortDefense gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPortDefense>();
        if (null != gui)
        {
            gui.UpdateTeamData();
            gui.UpdateJoinTeamData();
        }
    }
}
