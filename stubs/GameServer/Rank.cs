// Part of the server stand-in (see GameServer.cs): the military rank. Asking for the rank info
// raises the rank by one when the feat reaches the next rank's need (100 feat a rank, the feat
// spent), as far as the client's RankConfig goes; the rank skill and its two backups are the rank's
// row of RankConfig until the player swaps one in. The rank skill is the admiral's skill.
using System.Xml.Linq;
using rennotia;

public partial class GameServer
{
    partial class Account
    {
        public int[] RankSkills;
    }

    void RegisterRank()
    {
        On<C2GS_Rank_Info_Req>(PacketOpcode.C2GS_RANK_INFO_REQ, (s, req) =>
        {
            Player_Role.Player_Role_Rank rank = s.Account.Role.playerRoleRank;
            if (rank.roleFeat >= rank.nextLevelFeat && null != ConfigRow("RankConfig", "Role_Rank", rank.roleRank + 1))
            {
                rank.roleFeat -= rank.nextLevelFeat;
                rank.roleRank += 1;
                rank.nextLevelFeat = 100 * rank.roleRank;
            }
            int[] skills = RankSkills(s.Account);
            Send(s, PacketOpcode.GS2C_RANK_INFO_RES, new GS2C_Rank_Info_Res { errorCode = SUCCESS, rank = rank.roleRank, rankFeat = rank.nextLevelFeat, currentFeat = rank.roleFeat, skillId = skills[0], skill_bak_1st = skills[1], skill_bak_2nd = skills[2] });
            // the role with its rank after the reply, which finds the rank raised
            PushRole(s);
        });
        // a backup skill becomes the rank skill, the rank skill takes its place
        On<C2GS_Skill_Change_Req>(PacketOpcode.C2GS_SKILL_CHANGE_INFO_REQ, (s, req) =>
        {
            int[] skills = RankSkills(s.Account);
            int backup = req.skillId > 0 ? System.Array.IndexOf(skills, req.skillId, 1) : -1;
            if (backup > 0)
            {
                skills[backup] = skills[0];
                skills[0] = req.skillId;
                Role_General admiral = s.Account.Generals.Find(g => g.roleGeneralBase.isAdmiral);
                admiral.roleGeneralSkill = new Role_General.Role_General_Skill();
                admiral.roleGeneralSkill.skillIds.Add(skills[0]);
                PushGeneral(s, admiral);
            }
            Send(s, PacketOpcode.GS2C_SKILL_CHANGE_INFO_RES, new GS2C_Skill_Change_Res { errorCode = SUCCESS, changeResult = backup > 0 });
        });
    }

    /// <summary>
    /// An operator's grant of feat to a role (as a GM tool would make it), pushed to the role when
    /// it is in the game.
    /// </summary>
    public void AddFeat(string admiralName, int feat)
    {
        lock (m_accounts)
        {
            foreach (Account account in m_accounts.Values)
            {
                if (account.Role != null && account.Role.playerRoleBase.admiralName == admiralName)
                {
                    account.Role.playerRoleRank.roleFeat += feat;
                    if (account.GameSession != null)
                        PushRole(account.GameSession);
                }
            }
        }
    }

    // the rank skill and its two backups
    static int[] RankSkills(Account account)
    {
        if (null == account.RankSkills)
        {
            XElement row = ConfigRow("RankConfig", "Role_Rank", account.Role.playerRoleRank.roleRank);
            account.RankSkills = new[] { Int(row, "Skill_ID"), Int(row, "Skill_Bak1"), Int(row, "Skill_Bak2") };
        }
        return account.RankSkills;
    }
}
