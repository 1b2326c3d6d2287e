/*
 * Drives the inner power window's treasure map only through clicks on scene paths, with the
 * player's wealth set on the fixture's server and then waited for on the client. The first test
 * digs the one free spot and checks that the soul moves into the JUNHUN_BAG bag. It then shows
 * that a 20-ingot dig is refused with 10 ingots and succeeds with 100. Last, it buys the three
 * maps for sale at 1000 money each and has a fourth refused. The second test shows that a map
 * purchase with 500 money changes nothing. Both tests close the window and put wealth back to
 * 10000 money and 100 ingots, so later tests in the "Game" collection start from those values.
 */
using UnityEngine;
using Xunit;

/// <summary>
/// The treasure map of the inner power window (GUINeiGong): digging its souls into the soul bag and
/// buying maps, against the server stand-in.
/// </summary>
[Collection("Game")]
public class ArmySoulTests
{
    /// <summary>
    /// Scene path prefix under which the map's text, spots and buy button are found.
    /// </summary>
    const string MAP = "GUINeiGong/CustomRoot/NeiGongMap/";

    readonly GameFixture _fixture;

    public ArmySoulTests(GameFixture fixture)
    {
        _fixture = fixture;
    }

    void SetWealth(int money, int ingots)
    {
        _fixture.Server.SetWealth(GameFixture.EnterPort(), money, ingots);
        // Waits up to 5 seconds until the client shows both values, so later checks never read the
        // wealth from before the change.
        Assert.True(GameFixture.RunUntil(() => Wealth().Money == money && Wealth().GoldIngot == ingots, 5f));
    }

    static PlayerWealthData Wealth()
    {
        return Globals.Instance.MGameDataManager.MActorData.WealthData;
    }

    static void Click(string path)
    {
        // Windows and dialogs appear some frames after the click that opens them, so the object is
        // waited for first; the failure message names the missing path.
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find(path), 5f), "no " + path);
        Assert.True(Client.Commands.Click(path));
    }

    static int Souls()
    {
        // The bag's list holds empty slots too, so only slots that carry an item are counted.
        return ItemDataManager.Instance.GetItemDataList(ItemSlotType.JUNHUN_BAG).FindAll(slot => null != slot.MItemData).Count;
    }

    static string MapText()
    {
        return Client.Commands.Show(MAP + "MapText");
    }

    // the first spot of the map with a soul still in it
    static string Spot()
    {
        // Walks Spot0, Spot1, … until a name is not found, so a gap in the numbering ends the
        // search early; returns null when every spot is dug.
        for (int i = 0; null != GameObject.Find(MAP + "Spot" + i); i++)
        {
            if (null != ((ItemSlotData)GameObject.Find(MAP + "Spot" + i).GetComponent<UIButton>().Data).MItemData)
                return MAP + "Spot" + i;
        }
        return null;
    }

    static void OpenMap()
    {
        GameFixture.EnterPort();
        GameFixture.OpenFunction(GUIMain.EFunctionButtonType.NeiGong);
        // Requires at least one undug spot, since the tests click Spot() right after opening.
        Assert.True(GameFixture.RunUntil(() => MapText().Contains("Treasure maps") && null != Spot(), 5f), MapText());
    }

    [Fact]
    public void SoulsAreDugFromTheTreasureMapAndMapsBought()
    {
        SetWealth(10000, 100);
        OpenMap();
        int souls = Souls();

        // the free dig: the spot empties, the soul comes into the soul bag
        Assert.Contains("Free digs: 1", MapText());
        string spot = Spot();
        Click(spot);
        Assert.True(GameFixture.RunUntil(() => Souls() == souls + 1 && MapText().Contains("Free digs: 0"), 5f), MapText());
        Assert.Null(((ItemSlotData)GameObject.Find(spot).GetComponent<UIButton>().Data).MItemData);

        // then digs cost ingots: too few are refused, enough dig it up
        SetWealth(10000, 10);
        Click(Spot());
        Assert.Contains("Dig it up for 20 ingots?", Client.Commands.Show("GUIDialog/_mTipsTextST"));
        Click("GUIDialog/_mOkBTN");
        Assert.True(GameFixture.RunUntil(() => Client.Commands.Show("SimpleCenterTips").Contains("Not enough ingots."), 5f));
        // The refused dig leaves the bag at one soul more than at the start.
        Assert.Equal(souls + 1, Souls());
        SetWealth(10000, 100);
        Click(Spot());
        Click("GUIDialog/_mOkBTN");
        Assert.True(GameFixture.RunUntil(() => Souls() == souls + 2, 5f));
        // 100 ingots minus one paid dig of 20 gives 80.
        Assert.Equal(80, Wealth().GoldIngot);

        // maps are bought for money until none are left to buy
        Assert.True(GameFixture.RunUntil(() => MapText().Contains("Treasure maps: 0  Free digs: 0  Maps to buy: 3"), 5f), MapText());
        // Each purchase costs 1000 money and moves one map from "to buy" to "Treasure maps"; after
        // the second, the text reads "Treasure maps: 2  Free digs: 0  Maps to buy: 1" and money is
        // 8000.
        for (int bought = 1; bought <= 3; bought++)
        {
            Click(MAP + "BuyMapBtn");
            Assert.Contains("Buy a treasure map for 1000 money?", Client.Commands.Show("GUIDialog/_mTipsTextST"));
            Click("GUIDialog/_mOkBTN");
            string text = "Treasure maps: " + bought + "  Free digs: 0  Maps to buy: " + (3 - bought);
            Assert.True(GameFixture.RunUntil(() => MapText().Contains(text), 5f), MapText());
            Assert.Equal(10000 - 1000 * bought, Wealth().Money);
        }
        Click(MAP + "BuyMapBtn");
        Click("GUIDialog/_mOkBTN");
        Assert.True(GameFixture.RunUntil(() => Client.Commands.Show("SimpleCenterTips").Contains("None left."), 5f));
        // The refused fourth purchase leaves 10000 − 3 × 1000.
        Assert.Equal(7000, Wealth().Money);
        Click("GUINeiGong/FormRoot/UICloseBtn");
        SetWealth(10000, 100);
    }

    [Fact]
    public void AMapWantsItsMoney()
    {
        SetWealth(500, 100);
        OpenMap();
        string text = MapText();
        Click(MAP + "BuyMapBtn");
        Click("GUIDialog/_mOkBTN");
        Assert.True(GameFixture.RunUntil(() => Client.Commands.Show("SimpleCenterTips").Contains("Need money"), 5f));
        Assert.Equal(500, Wealth().Money);
        // A failed purchase must not change the map's counts.
        Assert.Equal(text, MapText());
        Click("GUINeiGong/FormRoot/UICloseBtn");
        SetWealth(10000, 100);
    }
}
