// Part of the server stand-in (see GameServer.cs): technology research (the YanWuTang building). Each
// technology type of the client's TechnologyConfig is one of the role's (Technology_Category 3: a
// formation's, the formation of the same type id; else a battle one), kept per account: its degree, the
// points studied towards the next degree, studied once, being studied. A study gains STUDY_SPEED points a
// second on the stand-in's clock; at the next degree's Consume_Study_Points the degree rises (pushed as a
// recount when the clock did it) and the study goes on with the degree after, while there is one. A start
// needs the next degree's Learn_General_Level and a free place (VIP below 4: one study, 4-6: two, 7 up:
// any); acceleration adds the technology points spent, or 10 points for each 3 ingots. A formation
// technology's degree is its formation's: degree 1 gives the role the formation.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Xml.Linq;
using rennotia;

public partial class GameServer
{
    const int TECH_BUSY = 30016, TECH_IDLE = 53014, TECH_NO_PLACE = 53015, LEVEL_LOW = 20003, TOP_DEGREE = 10013, POINTS_SHORT = 50002;
    const int START = 1, CANCEL = 2, ACCELERATE_POINTS = 1, FORMATION_TECH = 3;
    const int STUDY_SPEED = 1;

    partial class Account
    {
        public Dictionary<int, Technology> Techs;
    }

    class Technology
    {
        public int TypeId, Degree, Points;
        public bool Studied, Research;
        // when the running study (re)started: Points holds what was studied before
        public DateTime Since;
    }

    Timer m_studyClock;

    void RegisterTechnology()
    {
        On<C2GS_Technology_GetTechnology_Req>(PacketOpcode.C2GS_TECHNOLOGY_GETTECHNOLOGY_REQ, (s, req) =>
        {
            GS2C_Technology_GetTechnology_Res res = new GS2C_Technology_GetTechnology_Res { errorCode = SUCCESS, studySpeedPoint = STUDY_SPEED, studySpeedSecond = 1 };
            foreach (Technology tech in Techs(s.Account).Values)
            {
                GS2C_Technology_GetTechnology_Res.TechnologyInfo info = new GS2C_Technology_GetTechnology_Res.TechnologyInfo { technologyTypeId = tech.TypeId, technologyDegree = tech.Degree, isStudy = tech.Studied, isResearch = tech.Research, isMaxDegree = IsMax(tech), studyStart = Start(tech), studyPoints = Points(tech), learnDegree = IsMax(tech) ? 0 : Int(Next(tech), "Learn_General_Level") };
                (Int(TechRows(tech.TypeId)[0], "Technology_Category") == FORMATION_TECH ? res.formations : res.wars).Add(info);
            }
            Send(s, PacketOpcode.GS2C_TECHNOLOGY_GETTECHNOLOGY_RES, res);
        });
        On<C2GS_Technology_Operate_Req>(PacketOpcode.C2GS_TECHNOLOGY_OPERATE_REQ, (s, req) =>
        {
            Technology tech;
            Techs(s.Account).TryGetValue(req.technologyTypeId, out tech);
            int error = tech == null ? INVALID_PARAMETER : req.operateType == CANCEL ? Cancel(tech) : StartStudy(s.Account, tech);
            GS2C_Technology_Operate_Res res = new GS2C_Technology_Operate_Res { errorCode = error, technologyTypeId = req.technologyTypeId, operateType = req.operateType, studySpeedPoint = STUDY_SPEED, studySpeedSecond = 1 };
            if (tech != null)
            {
                res.technologyDegree = tech.Degree;
                res.isMaxDegree = IsMax(tech);
                res.studyStart = Start(tech);
                res.studyPoints = Points(tech);
            }
            Send(s, PacketOpcode.GS2C_TECHNOLOGY_OPERATE_RES, res);
        });
        On<C2GS_Technology_Accelerate_Req>(PacketOpcode.C2GS_TECHNOLOGY_ACCELERATE_REQ, (s, req) =>
        {
            Technology tech;
            Techs(s.Account).TryGetValue(req.technologyTypeId, out tech);
            int gained = req.accelerateType == ACCELERATE_POINTS ? req.consumeData : req.consumeData * 10 / 3;
            int error = tech == null || req.consumeData <= 0 ? INVALID_PARAMETER : !tech.Research ? TECH_IDLE : SpendForStudy(s, req.accelerateType, req.consumeData);
            GS2C_Technology_Accelerate_Res res = new GS2C_Technology_Accelerate_Res { errorCode = error, technologyTypeId = req.technologyTypeId, technologyDegree = req.technologyDegree, accelerateType = req.accelerateType, consumeData = req.consumeData, studySpeedPoint = STUDY_SPEED, studySpeedSecond = 1 };
            if (error == SUCCESS)
            {
                tech.Points = Points(tech) + gained;
                tech.Since = DateTime.UtcNow;
                if (RaiseDegree(tech))
                    PushFormationOf(s, tech);
                res.getData = gained;
                res.isMaxDegree = IsMax(tech);
                res.studyStart = Start(tech);
                res.studyPoints = Points(tech);
                res.technologyCurrentDegree = tech.Degree;
            }
            Send(s, PacketOpcode.GS2C_TECHNOLOGY_ACCELERATE_RES, res);
        });
        m_studyClock = new Timer(state => FinishStudies(), null, 1000, 1000);
    }

    // the role's technologies: every type of TechnologyConfig, at degree 0 for a new role
    static Dictionary<int, Technology> Techs(Account account)
    {
        if (account.Techs == null)
        {
            account.Techs = new Dictionary<int, Technology>();
            foreach (XElement row in ConfigRows("TechnologyConfig"))
                account.Techs[Int(row, "Technology_Type_ID")] = new Technology { TypeId = Int(row, "Technology_Type_ID") };
        }
        return account.Techs;
    }

    static List<XElement> TechRows(int typeId)
    {
        return ConfigRows("TechnologyConfig").FindAll(row => Int(row, "Technology_Type_ID") == typeId);
    }

    // the row of the degree being studied, null at the top degree
    static XElement Next(Technology tech)
    {
        return TechRows(tech.TypeId).Find(row => Int(row, "Technology_Degree") == tech.Degree + 1);
    }

    static bool IsMax(Technology tech)
    {
        return Next(tech) == null;
    }

    static int Points(Technology tech)
    {
        return tech.Points + (tech.Research ? (int)(DateTime.UtcNow - tech.Since).TotalSeconds * STUDY_SPEED : 0);
    }

    static long Start(Technology tech)
    {
        return tech.Research ? (long)(tech.Since - DateTime.UnixEpoch).TotalSeconds : 0;
    }

    static int StartStudy(Account account, Technology tech)
    {
        int vip = account.Role.playerRoleVip.vipDegree;
        int places = vip < 4 ? 1 : vip < 7 ? 2 : int.MaxValue;
        if (tech.Research)
            return TECH_BUSY;
        if (IsMax(tech))
            return TOP_DEGREE;
        if (Int(Next(tech), "Learn_General_Level") > account.Role.playerRoleDegree.generalDegree)
            return LEVEL_LOW;
        if (new List<Technology>(account.Techs.Values).FindAll(t => t.Research).Count >= places)
            return TECH_NO_PLACE;
        tech.Studied = tech.Research = true;
        tech.Since = DateTime.UtcNow;
        return SUCCESS;
    }

    static int Cancel(Technology tech)
    {
        if (!tech.Research)
            return TECH_IDLE;
        tech.Points = Points(tech);
        tech.Research = false;
        return SUCCESS;
    }

    // technology points or ingots, the role pushed with what is left
    static int SpendForStudy(Session s, int accelerateType, int amount)
    {
        Player_Role.Player_Role_Wealth wealth = s.Account.Role.playerRoleWealth;
        if (accelerateType != ACCELERATE_POINTS)
            return Spend(s, amount);
        if (wealth.roleTechnology < amount)
            return POINTS_SHORT;
        wealth.roleTechnology -= amount;
        PushRole(s);
        return SUCCESS;
    }

    // the next degree once its points are studied (what is studied beyond them is lost); the study goes on
    // with the degree after, if any
    static bool RaiseDegree(Technology tech)
    {
        if (!tech.Research || IsMax(tech) || Points(tech) < Int(Next(tech), "Consume_Study_Points"))
            return false;
        tech.Degree += 1;
        tech.Points = 0;
        tech.Since = DateTime.UtcNow;
        tech.Research = !IsMax(tech);
        return true;
    }

    // a formation technology's degree is its formation's: the role's formation of that type, new at degree 1
    static void PushFormationOf(Session s, Technology tech)
    {
        if (Int(TechRows(tech.TypeId)[0], "Technology_Category") != FORMATION_TECH)
            return;
        Role_Formation formation = s.Account.Formations.Find(f => f.formationTypeId == tech.TypeId);
        if (formation == null)
        {
            formation = new Role_Formation { roleFormationId = s.Account.Formations.Count + 1, formationTypeId = tech.TypeId, shipLimit = ShipLimit(s.Account) };
            s.Account.Formations.Add(formation);
        }
        formation.formationDegree = tech.Degree;
        Send_Role_Formation formations = new Send_Role_Formation { reasonCode = SUCCESS };
        formations.roleFormationList.Add(formation);
        Send(s, PacketOpcode.G2CS_SEND_ROLE_FORMATION, formations);
    }

    // the stand-in's clock: studies whose points are reached rise a degree, told to the role in the game
    void FinishStudies()
    {
        lock (m_accounts)
        {
            foreach (Account account in m_accounts.Values)
            {
                if (account.Techs == null || account.GameSession == null)
                    continue;
                GS2C_Technology_Recount_Res res = new GS2C_Technology_Recount_Res { errorCode = SUCCESS, studySpeedPoint = STUDY_SPEED, studySpeedSecond = 1 };
                foreach (Technology tech in account.Techs.Values)
                {
                    if (!RaiseDegree(tech))
                        continue;
                    res.studyInfos.Add(new GS2C_Technology_Recount_Res.StudyTechnologyInfo { technologyTypeId = tech.TypeId, technologyDegree = tech.Degree, isResearch = tech.Research, isMaxDegree = IsMax(tech), studyStart = Start(tech), studyPoints = Points(tech) });
                    PushFormationOf(account.GameSession, tech);
                }
                if (res.studyInfos.Count > 0)
                    Send(account.GameSession, PacketOpcode.GS2C_TECHNOLOGY_RECOUNT_RES, res);
            }
        }
    }
}
