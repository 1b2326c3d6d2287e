using UnityEngine;
using Xunit;

/// <summary>
/// First entry: a new account plays the first-entry scene (talks, the scripted battle read from
/// Resources/TeachBattleData) before role creation; the scene's end is kept in a file, and the
/// enter-game reply it parked leads on to role creation.
/// </summary>
[Collection("Game")]
public class FirstEntryTests
{
    [Fact]
    public void NewAccountPlaysFirstEntrySceneBeforeRoleCreation()
    {
        GameFixture.EnterPort();

        TeachManager teach = Globals.Instance.MTeachManager;
        Assert.True(teach.IsFirstEnterGameDone());
        Assert.True(System.IO.File.Exists(Application.persistentDataPath + "/1EnterGameTeachingDone.txt"));
        Assert.Null(teach.m_bufferEnterGamePacket);
        Assert.Null(GameObject.Find("TeachFirstEnterGame"));
        Assert.Null(Globals.Instance.MGUIManager.GetGUIWindow<GUIBattleMain>());

        // the scene's demo ship (id 0 in TeachBattleData) did not stay with the player
        Assert.Null(Globals.Instance.MGameDataManager.MActorData.GetWarshipData(0));
        Assert.NotEmpty(Globals.Instance.MGameDataManager.MActorData.GetWarshipDataList());
    }
}
