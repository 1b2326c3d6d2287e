using System.IO;
using netDumbster.smtp;
using UnityEngine;
using Xunit;

/// <summary>
/// Settings (GUIMain's settings button, GUIConfig): volumes, screen quality and the prompts not to
/// show again, kept in the settings files when the window closes; the defaults; and the feedback form,
/// mailed to the mail stand-in.
/// </summary>
[Collection("Game")]
public class SettingsTests
{
    private static string Saved()
    {
        return File.ReadAllText(Path.Combine(Application.persistentDataPath, "GameDefines.txt"));
    }

    [Fact]
    public void SettingsChangedAreKeptWhenTheWindowCloses()
    {
        GameFixture.EnterPort();
        int quality = GameDefines.Setting_ScreenQuality;
        GameFixture.OpenSettings();
        Assert.True(Client.Commands.Click("GUIConfig/m_tabsRadioBtn1"));
        Assert.True(Client.Commands.Type("GUIConfig/m_musicSliderVolume", "0.3"));
        Assert.True(Client.Commands.Click("GUIConfig/m_arrPromptConfig0"));
        // the first prompt toggle: do not ask again before deleting a friend
        Assert.True(Client.Commands.Click("GUIConfig/m_arrPromptConfig2"));
        Assert.True(Client.Commands.Click("GUIConfig/_mCloseBtn"));

        Assert.True(GameFixture.RunUntil(() => null == GameObject.Find("GUIConfig"), 1f));
        Assert.Contains("MusicVol=30", Saved());
        Assert.Contains("ScreenQuality=" + (1 - quality), Saved());
        Assert.True(GUIDialog.IsPopTipsDontShowAgain(EDialogType.Friend_delete_ask));
        Assert.Contains("Friend_delete_ask|0", File.ReadAllText(Application.dataPath + "/DialogPopupAgainConfig.txt"));

        // the settings tab's defaults: half volume, then kept on close
        GameFixture.OpenSettings();
        Assert.Equal("m_musicSliderVolume  [UISlider 0.3]", Client.Commands.Show("GUIConfig/m_musicSliderVolume").Split('\n')[0]);
        Assert.True(Client.Commands.Click("GUIConfig/m_tabsRadioBtn1"));
        Assert.True(Client.Commands.Click("GUIConfig/m_defaultConfigBtn"));
        // the defaults turn the tutorial on; the tests' player turns it off again
        Assert.Equal(TeachManager.MI_JI_TEACH_OPEN, TeachManager.mMiJiNum);
        Assert.True(Client.Commands.Click("GUIConfig/mNewbieIndicatorBtn"));
        Assert.False(Globals.Instance.MTeachManager.IsOpenTeach);
        Assert.True(Client.Commands.Click("GUIConfig/_mCloseBtn"));
        Assert.True(GameFixture.RunUntil(() => null == GameObject.Find("GUIConfig"), 1f));
        Assert.Contains("MusicVol=50", Saved());
        Assert.Contains("ScreenQuality=1", Saved());
    }

    [Fact]
    public void FeedbackIsMailedAndAnEmptyFormIsNot()
    {
        GameFixture.EnterPort();
        int port = GameFixture.FreePort();
        File.WriteAllText(Path.Combine(Application.persistentDataPath, "FeedbackSettings.txt"), "MailPort=" + port + "\n");
        using (SimpleSmtpServer mail = SimpleSmtpServer.Start(port))
        {
            GameFixture.OpenSettings();
            Assert.True(Client.Commands.Click("GUIConfig/m_tabsRadioBtn1"));
            Assert.True(Client.Commands.Click("GUIConfig/mFeedbackBtn"));
            Assert.True(Client.Commands.Click("GUIFeedback/btn_Send"));
            Assert.Equal(0, mail.ReceivedEmailCount);

            Assert.True(Client.Commands.Type("GUIFeedback/textfield_input", "The port is lovely."));
            Assert.True(Client.Commands.Click("GUIFeedback/btn_Send"));
            Assert.True(GameFixture.RunUntil(() => mail.ReceivedEmailCount == 1, 5f));
            string received = MailServer.Describe(mail.ReceivedEmail[0]);
            Assert.Contains("The port is lovely.", received);
            Assert.Contains("RoleId:\t" + Globals.Instance.MGameDataManager.MActorData.PlayerID, received);

            Assert.True(Client.Commands.Click("GUIFeedback/btn_Cancel"));
            Assert.True(Client.Commands.Click("GUIConfig/_mCloseBtn"));
            Assert.True(GameFixture.RunUntil(() => null == GameObject.Find("GUIConfig"), 1f));
        }
    }
}
