using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// The bag, the temporary bag, the shop and crafting, through their windows from the main screen,
/// against the server stand-in (a new role starts with the items of StartItems.txt).
/// </summary>
[Collection("Game")]
public class ItemTests
{
    const string BAG = "GUIShipBag/_CustomRoot/ShipBagPanel/OwnPackageUnit/";
    const string SHOP = "GUINewShop/m_shopPackageUnit/";
    const int PILL = 1805001000, ORE = 1803001000;

    readonly GameFixture _fixture;

    public ItemTests(GameFixture fixture)
    {
        _fixture = fixture;
    }

    // the role has money (and ingots) as an operator set them
    void SetWealth(int money, int ingots)
    {
        _fixture.Server.SetWealth(GameFixture.EnterPort(), money, ingots);
        Assert.True(GameFixture.RunUntil(() => Money() == money && Globals.Instance.MGameDataManager.MActorData.WealthData.GoldIngot == ingots, 5f));
    }

    static void Click(string path)
    {
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find(path), 5f), "no " + path);
        Assert.True(Client.Commands.Click(path));
    }

    static long Money()
    {
        return Globals.Instance.MGameDataManager.MActorData.WealthData.Money;
    }

    static int Count(ItemSlotType bag, int logicId)
    {
        int count = 0;
        foreach (ItemSlotData slot in ItemDataManager.Instance.GetItemDataList(bag))
        {
            if (null != slot.MItemData && slot.MItemData.BasicData.LogicID == logicId)
                count += slot.MItemData.BasicData.Count;
        }
        return count;
    }

    // the icon of a package unit that shows the first slot holding the item
    static string Icon(string unit, ItemSlotType bag, int logicId)
    {
        List<ItemSlotData> slots = ItemDataManager.Instance.GetItemDataList(bag);
        int i = slots.FindIndex(s => null != s.MItemData && s.MItemData.BasicData.LogicID == logicId);
        Assert.True(i >= 0, "no item " + logicId);
        return unit + "PackageList/Mover/Page" + i / BagDefines.MAX_GRID_COUNT_PER_PAGE + "/ItemIcon" + i % BagDefines.MAX_GRID_COUNT_PER_PAGE;
    }

    static void OpenBag()
    {
        GameFixture.EnterPort();
        GameFixture.OpenFunction(GUIMain.EFunctionButtonType.BeiBao);
    }

    [Fact]
    public void AnItemIsSoldFromTheBag()
    {
        OpenBag();
        long money = Money();
        int pills = Count(ItemSlotType.SHIP_BAG, PILL);
        Click(Icon(BAG, ItemSlotType.SHIP_BAG, PILL));
        Assert.Contains("Healing Pill", Client.Commands.Show(BAG + "ItemDesc"));
        Click(BAG + "SellBtn");
        Assert.Contains("Sell", Client.Commands.Show("GUIDialog/_mTipsTextST"));
        Click("GUIDialog/_mOkBTN");

        // the whole stack at its sell price
        Assert.True(GameFixture.RunUntil(() => Money() > money, 5f));
        int sold = pills - Count(ItemSlotType.SHIP_BAG, PILL);
        Assert.True(sold > 0);
        Assert.Equal(money + 350 * sold, Money());
        Assert.Contains(Money().ToString("N0"), Client.Commands.Show("GUIMain/TopLabel/Money"));
        Click("GUIShipBag/_mCloseBtn");
    }

    static void OpenShop()
    {
        GameFixture.EnterPort();
        GameFixture.OpenFunction(GUIMain.EFunctionButtonType.ShangCheng);
        Assert.True(GameFixture.RunUntil(() => ItemDataManager.Instance.GetItemDataList(ItemSlotType.SHOP).Count > 0, 5f));
    }

    [Fact]
    public void TwoStacksAreBoughtInTheShop()
    {
        SetWealth(10000, 100);
        OpenShop();
        int ore = Count(ItemSlotType.SHIP_BAG, ORE);
        int pills = Count(ItemSlotType.SHIP_BAG, PILL);

        Click(Icon(SHOP, ItemSlotType.SHOP, ORE));
        Assert.Contains("Iron Ore", Client.Commands.Show(SHOP + "ItemDesc"));
        Click("GUINewShop/m_buyButton");
        Assert.True(GameFixture.RunUntil(() => Count(ItemSlotType.SHIP_BAG, ORE) == ore + 1, 5f));
        Click(Icon(SHOP, ItemSlotType.SHOP, PILL));
        Click("GUINewShop/m_buyButton");
        Assert.True(GameFixture.RunUntil(() => Count(ItemSlotType.SHIP_BAG, PILL) == pills + 5, 5f));

        // one ore at 300, five pills at 700
        Assert.Equal(10000 - 300 - 5 * 700, Money());
        Assert.Contains(HelpUtil.GetMoneyFormattedText(Money()), Client.Commands.Show("GUINewShop/m_ownMoneyText"));
        Assert.Contains(HelpUtil.GetMoneyFormattedText(Money()), Client.Commands.Show("GUIMain/TopLabel/Money"));
        Click("GUINewShop/_mCloseBtn");
    }

    [Fact]
    public void TheShopRefusesTooLittleMoney()
    {
        SetWealth(200, 100);
        OpenShop();
        int ore = Count(ItemSlotType.SHIP_BAG, ORE);
        Click(Icon(SHOP, ItemSlotType.SHOP, ORE));
        Click("GUINewShop/m_buyButton");
        Assert.Contains("Need money 300", Client.Commands.Show("SimpleCenterTips"));
        GameFixture.RunUntil(() => false, 0.5f);
        Assert.Equal(ore, Count(ItemSlotType.SHIP_BAG, ORE));
        Assert.Equal(200, Money());
        Click("GUINewShop/_mCloseBtn");
        SetWealth(10000, 100);
    }
}
