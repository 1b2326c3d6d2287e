using System.Collections.Generic;
using GameData.BattleGameData;
using UnityEngine;
using Xunit;

/// <summary>
/// Battles: the server stand-in computes a battle from the player's formation ships and an NPC fleet,
/// GUIBattleMain plays its steps on the fight cells, and leaving the battle is announced with the
/// result while the player's warships keep the life they ended with.
/// </summary>
[Collection("Game")]
public class BattleTests
{
    private static BattleResult s_left;

    // Asks for a copy battle against the fleet, as the copy does, and plays it to the end; returns
    // the life bar values of the enemy's first ship seen on the way.
    internal static List<string> Fight(int npcFleetId)
    {
        GameFixture.EnterPort();
        ISubscriber leave = EventManager.Subscribe(BattleStatusPublisher.NAME + ":" + BattleStatusPublisher.EVENT_LEAVE_BATTLE);
        leave.Handler = (args) => s_left = (BattleResult)args[0];
        s_left = null;
        NetSender.Instance.RequestEnterBattle(Globals.Instance.MGameDataManager.MActorData.PlayerID, npcFleetId, rennotia.C2GS_Battle_Req.BattleType.COPY_BATTLE, rennotia.C2GS_Battle_Req.SneakAttack.FACE_ATTACK);
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find("GUIBattleMain"), 5f));

        // the viewer plays on its own: frames without waiting for the network
        List<string> lives = new List<string>();
        for (int frame = 0; frame < 600 && null == s_left; ++frame)
        {
            string cell = Client.Commands.Show("GUIBattleMain/enemyActorsRoot/Cell2/lifeBar");
            if (!cell.StartsWith("nothing") && !cell.Contains("hidden") && (lives.Count == 0 || lives[lives.Count - 1] != cell))
                lives.Add(cell);
            Client.Boot.Run(0.1f, false);
        }
        Assert.NotNull(s_left);
        leave.Unsubscribe();
        Assert.Null(GameObject.Find("GUIBattleMain"));
        return lives;
    }

    private static int FirstShipId()
    {
        foreach (int id in Globals.Instance.MGameDataManager.MActorData.GetWarshipDataList().Keys)
            return id;
        return -1;
    }

    [Fact]
    public void ViewerPlaysTheStepsAndAWeakFleetIsBeaten()
    {
        GameFixture.EnterPort();
        WarshipData ship = Globals.Instance.MGameDataManager.MActorData.GetWarshipData(FirstShipId());
        int lifeBefore = ship.PropertyData.Life;

        List<string> lives = Fight(1500001);

        // the first enemy ship's life bar went down hit by hit, to nothing
        Assert.True(lives.Count >= 3, string.Join("|", lives));
        Assert.Contains("UIProgressBar 1", lives[0]);
        Assert.True(lives[lives.Count - 1].Contains("UIProgressBar 0]"), string.Join("|", lives));
        Assert.Equal(EBattleWinResult.ACTOR_WIN, s_left.BattleWinResult);
        Assert.Equal(2, s_left.Fleets[1].Ships.Count);
        Assert.True(ship.PropertyData.Life < lifeBefore);
        Assert.True(ship.PropertyData.Life > 0);
    }
}
