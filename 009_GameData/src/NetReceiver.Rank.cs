using rennotia;

/// <summary>
/// The handlers of the rank replies: the player's rank data, then the rank window.
/// </summary>
public static partial class NetReceiver
{
    private static void RegisterRank()
    {
        Register<GS2C_Rank_Info_Res>(OnRankInfo);
        Register<GS2C_Skill_Change_Res>(res =>
        {
            GUIRank gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIRank>();
            if (null != gui)
                gui.ResponseChangeSkill(res.errorCode == (int)PacketErrorCode.SUCCESS && res.changeResult);
        });
    }

    // A rank above the one the player had is a rank-up: the window congratulates first.
    private static void OnRankInfo(GS2C_Rank_Info_Res res)
    {
        GUIRadarScan.Hide();
        if (res.errorCode != (int)PacketErrorCode.SUCCESS)
        {
            Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
            return;
        }
        PlayerRankData rank = Globals.Instance.MGameDataManager.MActorData.RankData;
        bool rankUp = res.rank > rank.RankLevel;
        rank.RankLevel = res.rank;
        rank.LoadRankData();
        rank.CurrentRankFeat = res.currentFeat;
        rank.MaxRankFeat = res.rankFeat;
        rank.RankSkillLogicID = res.skillId;
        rank.HoldRankSkill_bak_1st = res.skill_bak_1st;
        rank.HoldRankSkill_bak_2nd = res.skill_bak_2nd;
        Globals.Instance.MGUIManager.CreateWindow<GUIRank>(gui => gui.InitInfo(rankUp));
    }
}
