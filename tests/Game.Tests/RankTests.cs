/*
 * Drives the rank window through UI clicks and checks the client's PlayerRankData, with the
 * fixture's server adding feat. A role below rank 2 is first shown with 0/100 feat, given 100
 * feat, raised to rank 2 and seen to spend it. Then the first backup rank skill is swapped in, and
 * the active and backup IDs must trade places.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The military rank (GUIMain's TopLabel/BtnRank): GUIRank opens with the server's rank info, a rank
/// whose feat suffices is raised with a congratulation, and a backup rank skill is swapped in.
/// </summary>
[Collection("Game")]
public class RankTests
{
    private readonly GameFixture m_fixture;

    public RankTests(GameFixture fixture)
    {
        m_fixture = fixture;
    }

    /// <summary>
    /// Read anew on every access, so the RunUntil conditions see each update from the server.
    /// </summary>
    static PlayerRankData Rank
    {
        get { return Globals.Instance.MGameDataManager.MActorData.RankData; }
    }

    static string Text(string path)
    {
        return GameObject.Find("GUIRank/SkillChangeObj/" + path).GetComponent<SpriteText>().Text;
    }

    static void OpenRank()
    {
        Assert.True(Client.Commands.Click("GUIMain/TopLabel/BtnRank"));
        // Opening waits up to 5 seconds for the window object to exist.
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find("GUIRank"), 5f));
    }

    [Fact]
    public void TheRankIsRaisedWithEnoughFeatAndABackupSkillSwappedIn()
    {
        string name = GameFixture.EnterPort();
        Client.Boot.Run(0.1f);
        if (Rank.RankLevel < 2)
        {
            // rank 1 has no rank skills to swap
            OpenRank();
            Assert.Contains("0/100", Client.Commands.Show("GUIRank/NoSkillRankObj/NoSkillFeatText"));
            Assert.True(Client.Commands.Click("GUIRank/_mCloseBtn"));
            Client.Boot.Run(0.1f);

            // Exactly 100 feat, the amount the 0/100 label showed as needed for the next rank.
            m_fixture.Server.AddFeat(name, 100);
            Assert.True(GameFixture.RunUntil(() => Rank.CurrentRankFeat == 100, 5f));
            OpenRank();
            Assert.Contains("CaptainLV2", Client.Commands.Show("GUIRank/RankUpObj/LvUpTitleText"));
            Assert.Equal(2, Rank.RankLevel);
            Assert.True(Client.Commands.Click("GUIRank/RankUpObj/LvUpBtn"));
            // Pressing the raise button spends the feat, and the test waits for the counter to
            // fall back to 0.
            Assert.True(GameFixture.RunUntil(() => Rank.CurrentRankFeat == 0, 5f));
        }
        else
            OpenRank();

        // Both IDs and the backup's label are taken before the click, so the assertions below can
        // check that the two skills traded places.
        int current = Rank.RankSkillLogicID, backup = Rank.HoldRankSkill_bak_1st;
        string backupName = Text("SkillBtn1/Text1ChangeSkill1");
        Assert.NotEqual("", backupName);
        Assert.True(Client.Commands.Click("GUIRank/SkillChangeObj/Button1Change1"));
        Assert.True(GameFixture.RunUntil(() => Rank.RankSkillLogicID == backup, 5f));
        Assert.Equal(current, Rank.HoldRankSkill_bak_1st);
        Assert.Equal(backupName, Text("SkillBtn/Text1ChangeSkill"));
        Assert.True(Client.Commands.Click("GUIRank/_mCloseBtn"));
    }
}
