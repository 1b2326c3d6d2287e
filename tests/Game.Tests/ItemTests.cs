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
    const int PILL = 1805001000, ORE = 1803001000, CRYSTAL = 1803002000, MANUAL = 1807001000, SWORD = 1802001000;
    const string BLUEPRINT = "GUINewCard/BluePrintScrollList/Container1/ItemInfoSlotPrefab(Clone)";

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

    // Buys what a craft needs that the bag lacks (the shop sells it).
    void BuyFromShop(int logicId, int count)
    {
        OpenShop();
        while (Count(ItemSlotType.SHIP_BAG, logicId) < count)
        {
            int had = Count(ItemSlotType.SHIP_BAG, logicId);
            Click(Icon(SHOP, ItemSlotType.SHOP, logicId));
            Click("GUINewShop/m_buyButton");
            Assert.True(GameFixture.RunUntil(() => Count(ItemSlotType.SHIP_BAG, logicId) > had, 5f));
        }
        Click("GUINewShop/_mCloseBtn");
    }

    [Fact]
    public void ABlueprintCraftsFromItsMaterialsAndNotWithoutThem()
    {
        SetWealth(10000, 100);
        BuyFromShop(ORE, 2);
        BuyFromShop(CRYSTAL, 1);
        BuyFromShop(PILL, 1);
        BuyFromShop(MANUAL, 1);
        int ore = Count(ItemSlotType.SHIP_BAG, ORE), crystal = Count(ItemSlotType.SHIP_BAG, CRYSTAL), pills = Count(ItemSlotType.SHIP_BAG, PILL);
        int manuals = Count(ItemSlotType.SHIP_BAG, MANUAL), swords = Count(ItemSlotType.SHIP_BAG, SWORD);

        GameFixture.OpenFunction(GUIMain.EFunctionButtonType.ZhiZao);
        Click(BLUEPRINT);
        Assert.Contains("Iron Ore", Client.Commands.Show("GUINewCard/ComposeMaterialsName0"));
        Assert.Contains("(" + ore + "/2)", Client.Commands.Show("GUINewCard/ComposeMaterialsNum0"));
        Assert.Contains("Iron Sword", Client.Commands.Show("GUINewCard/mProduceName"));
        Click("GUINewCard/ProduceBtn");

        // the result window shows the sword; the materials and the blueprint are used up
        Assert.True(GameFixture.RunUntil(() => Count(ItemSlotType.SHIP_BAG, SWORD) == swords + 1, 5f));
        Assert.Contains("Iron Sword", Client.Commands.Show("GUINewCardS/ProduceName"));
        Assert.Equal(ore - 2, Count(ItemSlotType.SHIP_BAG, ORE));
        Assert.Equal(crystal - 1, Count(ItemSlotType.SHIP_BAG, CRYSTAL));
        Assert.Equal(pills - 1, Count(ItemSlotType.SHIP_BAG, PILL));
        Assert.Equal(manuals - 1, Count(ItemSlotType.SHIP_BAG, MANUAL));
        Click("GUINewCardS/ConfirmButton");

        // without the crystal (the role had one) the blueprint cannot be made: the button stays disabled
        Assert.Equal(0, Count(ItemSlotType.SHIP_BAG, CRYSTAL));
        BuyFromShop(MANUAL, 1);
        GameFixture.OpenFunction(GUIMain.EFunctionButtonType.ZhiZao);
        Click(BLUEPRINT);
        Assert.Contains("(0/1)", Client.Commands.Show("GUINewCard/ComposeMaterialsNum1"));
        Assert.Contains("Materials missing", Client.Commands.Show(BLUEPRINT + "/desc"));
        Assert.False(Globals.Instance.MGUIManager.GetGUIWindow<GUINewCard>().ProduceBtn.controlIsEnabled);
        Click("GUINewCard/ProduceBtn");
        GameFixture.RunUntil(() => false, 0.5f);
        Assert.Equal(swords + 1, Count(ItemSlotType.SHIP_BAG, SWORD));
        Click("GUINewCard/_mCloseBtn");
    }
}
