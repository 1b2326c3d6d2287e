/*
 * Drives the game client through its item windows by clicking UI objects found by hierarchy path,
 * then checks the client's item lists, wealth and on-screen texts against what the server sends
 * back. Most tests first set money and ingots through the fixture's server and wait for the client
 * to see them. Several tests restore wealth or sell what they bought at the end, so later tests
 * start from known amounts and bag contents. Helpers turn a slot's index into the path of its icon
 * (page and icon number), wait for each object before clicking it, and poll with
 * GameFixture.RunUntil for up to five seconds for each reply.
 */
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
    /// <summary>
    /// UI path prefixes end with a slash so that a child name such as "SellBtn" or
    /// "PackageList/..." can be appended directly.
    /// </summary>
    const string BAG = "GUIShipBag/_CustomRoot/ShipBagPanel/OwnPackageUnit/";
    const string SHOP = "GUINewShop/m_shopPackageUnit/";
    /// <summary>
    /// Logic IDs compared against BasicData.LogicID to find and count items; the prices asserted
    /// below are per item of these IDs.
    /// </summary>
    const int PILL = 1805001000, ORE = 1803001000, CRYSTAL = 1803002000, MANUAL = 1807001000, FINE_MANUAL = 1807002000, SWORD = 1802001000, ROBE = 1801001000;
    /// <summary>
    /// The first blueprint row of the crafting window; its "/desc" child is also read when
    /// materials are missing.
    /// </summary>
    const string BLUEPRINT = "GUINewCard/BluePrintScrollList/Mover/Container1/ItemInfoSlotPrefab(Clone)";

    readonly GameFixture _fixture;

    public ItemTests(GameFixture fixture)
    {
        _fixture = fixture;
    }

    // the role has money (and ingots) as an operator set them
    void SetWealth(int money, int ingots)
    {
        // The server call takes the result of EnterPort, so the player is in port before wealth is
        // changed. The wait then polls the client's own copy until both money and ingots match,
        // because later assertions read that copy and would see stale values otherwise.
        _fixture.Server.SetWealth(GameFixture.EnterPort(), money, ingots);
        Assert.True(GameFixture.RunUntil(() => Money() == money && Globals.Instance.MGameDataManager.MActorData.WealthData.GoldIngot == ingots, 5f));
    }

    static void Click(string path)
    {
        // Waits up to five seconds for the object to exist, failing with its path in the message,
        // because windows and list rows appear only after the client builds them.
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find(path), 5f), "no " + path);
        Assert.True(Client.Commands.Click(path));
    }

    static long Money()
    {
        return Globals.Instance.MGameDataManager.MActorData.WealthData.Money;
    }

    /// <summary>
    /// Sums the stack counts of every slot holding the item, skipping empty slots. For example,
    /// stacks of 3 and 2 pills give 5, and an item held nowhere gives 0.
    /// </summary>
    internal static int Count(ItemSlotType bag, int logicId)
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
        // The slot's index in the list fixes its place on screen: with N icons per page, index N+3
        // is Page1/ItemIcon3.
        List<ItemSlotData> slots = ItemDataManager.Instance.GetItemDataList(bag);
        int i = slots.FindIndex(s => null != s.MItemData && s.MItemData.BasicData.LogicID == logicId);
        // FindIndex returns -1 when no slot holds the item, which this assertion reports instead
        // of building a bad path.
        Assert.True(i >= 0, "no item " + logicId);
        return unit + "PackageList/Mover/Page" + i / BagDefines.MAX_GRID_COUNT_PER_PAGE + "/ItemIcon" + i % BagDefines.MAX_GRID_COUNT_PER_PAGE;
    }

    static void OpenBag()
    {
        // Enters port before pressing the function button, so the main screen's BeiBao button is
        // available.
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
        // Checks that the description panel shows the tapped item before selling, so the sale is
        // known to be the pill stack.
        Assert.Contains("Healing Pill", Client.Commands.Show(BAG + "ItemDesc"));
        Click(BAG + "SellBtn");
        Assert.Contains("Sell", Client.Commands.Show("GUIDialog/_mTipsTextST"));
        Click("GUIDialog/_mOkBTN");

        // the whole stack at its sell price
        Assert.True(GameFixture.RunUntil(() => Money() > money && Count(ItemSlotType.SHIP_BAG, PILL) < pills, 5f));
        int sold = pills - Count(ItemSlotType.SHIP_BAG, PILL);
        // Each pill sells for 350; selling 3 from 1000 money would give 2050.
        Assert.Equal(money + 350 * sold, Money());
        // "N0" formats with thousands separators and no decimals, matching the top label's text.
        Assert.Contains(Money().ToString("N0"), Client.Commands.Show("GUIMain/TopLabel/Money"));
        Click("GUIShipBag/_mCloseBtn");
    }

    [Fact]
    public void APillIsBoughtBesideTheBagAndUsed()
    {
        SetWealth(10000, 100);
        OpenBag();
        const string BAG_SHOP = "GUIShipBag/_CustomRoot/ShipShopPanel/ShopPackageUnit/";
        // Waits both for the shop's item list, which Icon reads, and for the first icon of the
        // bag's shop panel, which must exist before a click.
        Assert.True(GameFixture.RunUntil(() => ItemDataManager.Instance.GetItemDataList(ItemSlotType.SHOP).Count > 0 && null != GameObject.Find(BAG_SHOP + "PackageList/Mover/Page0/ItemIcon0"), 5f));
        int pills = Count(ItemSlotType.SHIP_BAG, PILL);
        Click(Icon(BAG_SHOP, ItemSlotType.SHOP, PILL));
        Click(BAG_SHOP + "OpBtn");
        // One buy adds a stack of five pills.
        Assert.True(GameFixture.RunUntil(() => Count(ItemSlotType.SHIP_BAG, PILL) == pills + 5, 5f));

        Click(Icon(BAG, ItemSlotType.SHIP_BAG, PILL));
        Click(BAG + "OpBtn");
        // Using one pill from the bag leaves four of the five bought.
        Assert.True(GameFixture.RunUntil(() => Count(ItemSlotType.SHIP_BAG, PILL) == pills + 4, 5f));
        Click("GUIShipBag/_mCloseBtn");
    }

    [Fact]
    public void TheBagOpensItsNextSlotForIngotsWhileThereAreEnough()
    {
        SetWealth(10000, 12);
        OpenBag();
        List<ItemSlotData> bag = ItemDataManager.Instance.GetItemDataList(ItemSlotType.SHIP_BAG);
        // The list holds only the opened slots, so its count is also the index of the first locked
        // icon.
        int slots = bag.Count;
        // the locked icon after the open slots
        string locked = BAG + "PackageList/Mover/Page" + slots / BagDefines.MAX_GRID_COUNT_PER_PAGE + "/ItemIcon" + slots % BagDefines.MAX_GRID_COUNT_PER_PAGE;
        // The unlock function is treated as a running total: the price of one more slot is the
        // total for slots+1 minus the total for slots. If those totals were 5 and 9, the slot
        // would cost 4 and leave 8 of the 12 ingots.
        int cost = BagDefines.CalculateUnLockIngot(slots + 1) - BagDefines.CalculateUnLockIngot(slots);
        Assert.Contains("Ite_LockNormal", Client.Commands.Show(locked));
        Click(locked);
        Assert.Contains("Open", Client.Commands.Show("GUIDialog/_mTipsTextST"));
        Click("GUIDialog/_mOkBTN");
        // The wait reads the count of the list fetched before the click, so it passes only when
        // that same list grows by the new slot.
        Assert.True(GameFixture.RunUntil(() => bag.Count == slots + 1, 5f));
        Assert.Equal(12 - cost, Globals.Instance.MGameDataManager.MActorData.WealthData.GoldIngot);
        Assert.Contains("Ite_Null", Client.Commands.Show(locked));

        // the next one costs more than is left
        Click(BAG + "PackageList/Mover/Page" + (slots + 1) / BagDefines.MAX_GRID_COUNT_PER_PAGE + "/ItemIcon" + (slots + 1) % BagDefines.MAX_GRID_COUNT_PER_PAGE);
        Click("GUIDialog/_mOkBTN");
        Assert.True(GameFixture.RunUntil(() => Client.Commands.Show("SimpleCenterTips").Contains("Not enough ingots."), 5f));
        Assert.Equal(slots + 1, bag.Count);
        Click("GUIShipBag/_mCloseBtn");
        // Restores the 100 ingots that later tests expect.
        SetWealth(10000, 100);
    }

    static void OpenShop()
    {
        GameFixture.EnterPort();
        GameFixture.OpenFunction(GUIMain.EFunctionButtonType.ShangCheng);
        // Waits for the shop's item list, because Icon looks the item up there to find its icon.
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
        // Each buy is checked before the next, so the second click does not land while the first
        // reply is still pending.
        Assert.True(GameFixture.RunUntil(() => Count(ItemSlotType.SHIP_BAG, ORE) == ore + 1, 5f));
        Click(Icon(SHOP, ItemSlotType.SHOP, PILL));
        Click("GUINewShop/m_buyButton");
        Assert.True(GameFixture.RunUntil(() => Count(ItemSlotType.SHIP_BAG, PILL) == pills + 5, 5f));

        // one ore at 300, five pills at 700
        Assert.Equal(10000 - 300 - 5 * 700, Money());
        // Both the shop's own money label and the main screen's top label must show the new amount
        // in the game's money format.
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
        // The tip is read right after the click, without waiting, so the refusal shows at once.
        Assert.Contains("Need money 300", Client.Commands.Show("SimpleCenterTips"));
        // A predicate that never holds only lets half a second pass, and its result is ignored;
        // this gives any late reply time to change the bag or money before the checks.
        GameFixture.RunUntil(() => false, 0.5f);
        Assert.Equal(ore, Count(ItemSlotType.SHIP_BAG, ORE));
        Assert.Equal(200, Money());
        Click("GUINewShop/_mCloseBtn");
        // Restores the wealth that the 200-money setup replaced.
        SetWealth(10000, 100);
    }

    // Buys what a craft needs that the bag lacks (the shop sells it).
    void BuyFromShop(int logicId, int count)
    {
        OpenShop();
        // Loops until at least count items are held, buying one shop stack per pass. Stacks can
        // overshoot: pills come in fives, so a target of 1 may leave more. If the bag already
        // holds enough, the shop is only opened and closed.
        while (Count(ItemSlotType.SHIP_BAG, logicId) < count)
        {
            int had = Count(ItemSlotType.SHIP_BAG, logicId);
            Click(Icon(SHOP, ItemSlotType.SHOP, logicId));
            Click("GUINewShop/m_buyButton");
            // Waits for each purchase to land so the next pass counts the new total.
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
        // Counts are taken after buying, so each later check is relative to what the bag held just
        // before crafting.
        int ore = Count(ItemSlotType.SHIP_BAG, ORE), crystal = Count(ItemSlotType.SHIP_BAG, CRYSTAL), pills = Count(ItemSlotType.SHIP_BAG, PILL);
        int manuals = Count(ItemSlotType.SHIP_BAG, MANUAL), swords = Count(ItemSlotType.SHIP_BAG, SWORD);

        GameFixture.OpenFunction(GUIMain.EFunctionButtonType.ZhiZao);
        Click(BLUEPRINT);
        Assert.Contains("Iron Ore", Client.Commands.Show("GUINewCard/ComposeMaterialsName0"));
        // The first material row shows owned/needed, e.g. "(3/2)" with three ore held.
        Assert.Contains("(" + ore + "/2)", Client.Commands.Show("GUINewCard/ComposeMaterialsNum0"));
        Assert.Contains("Iron Sword", Client.Commands.Show("GUINewCard/mProduceName"));
        Click("GUINewCard/ProduceBtn");

        // the result window shows the sword; the materials and the blueprint are used up
        Assert.True(GameFixture.RunUntil(() => Count(ItemSlotType.SHIP_BAG, SWORD) == swords + 1, 5f));
        Assert.Contains("Iron Sword", Client.Commands.Show("GUINewCardS/ProduceName"));
        // One craft uses two ore, one crystal, one pill and one manual.
        Assert.Equal(ore - 2, Count(ItemSlotType.SHIP_BAG, ORE));
        Assert.Equal(crystal - 1, Count(ItemSlotType.SHIP_BAG, CRYSTAL));
        Assert.Equal(pills - 1, Count(ItemSlotType.SHIP_BAG, PILL));
        Assert.Equal(manuals - 1, Count(ItemSlotType.SHIP_BAG, MANUAL));
        Click("GUINewCardS/ConfirmButton");

        // without the crystal (any left are sold) the blueprint cannot be made: the button stays disabled
        Click("GUINewCard/_mCloseBtn");
        // SellAll sells every crystal stack, so the second attempt has none at all.
        SellAll(CRYSTAL);
        // The first craft used up the manual, so a new one is bought for the blueprint to appear
        // again.
        BuyFromShop(MANUAL, 1);
        GameFixture.OpenFunction(GUIMain.EFunctionButtonType.ZhiZao);
        Click(BLUEPRINT);
        // The second material row is the crystal, now held 0 of 1.
        Assert.Contains("(0/1)", Client.Commands.Show("GUINewCard/ComposeMaterialsNum1"));
        Assert.Contains("Materials missing", Client.Commands.Show(BLUEPRINT + "/desc"));
        // Reads the button's enabled flag directly from the open window object.
        Assert.False(Globals.Instance.MGUIManager.GetGUIWindow<GUINewCard>().ProduceBtn.controlIsEnabled);
        Click("GUINewCard/ProduceBtn");
        // Clicking the disabled button and waiting half a second shows that no sword is added.
        GameFixture.RunUntil(() => false, 0.5f);
        Assert.Equal(swords + 1, Count(ItemSlotType.SHIP_BAG, SWORD));
        Click("GUINewCard/_mCloseBtn");
    }

    static void SellAll(int logicId)
    {
        OpenBag();
        // FindAll builds a new list, so the bag can change while each matching slot is sold. If no
        // slot matches, the bag is only opened and closed.
        foreach (ItemSlotData slot in ItemDataManager.Instance.GetItemDataList(ItemSlotType.SHIP_BAG).FindAll(s => null != s.MItemData && s.MItemData.BasicData.LogicID == logicId))
            Sell(BAG, slot);
        Click("GUIShipBag/_mCloseBtn");
    }

    // what the crafting window's ingot craft needs: VIP 2, a blueprint with its crystal missing
    void MissTheCrystal()
    {
        BuyFromShop(ORE, 2);
        BuyFromShop(PILL, 1);
        BuyFromShop(MANUAL, 1);
        SellAll(CRYSTAL);
        // The VIP level is set only on the client's actor data, right before the crafting window
        // reads it.
        Globals.Instance.MGameDataManager.MActorData.VipData.Level = 2;
        GameFixture.OpenFunction(GUIMain.EFunctionButtonType.ZhiZao);
        Click(BLUEPRINT);
        // Leaves the ingot craft's confirmation dialog open; each caller decides whether to
        // confirm it.
        Click("GUINewCard/YuanBaoProductBtn");
    }

    [Fact]
    public void AtVip2ABlueprintIsMadeWithIngotsForWhatIsMissing()
    {
        SetWealth(10000, 100);
        MissTheCrystal();
        // Counts are taken after MissTheCrystal's purchases, so the checks below measure only the
        // craft.
        int ore = Count(ItemSlotType.SHIP_BAG, ORE), pills = Count(ItemSlotType.SHIP_BAG, PILL);
        int manuals = Count(ItemSlotType.SHIP_BAG, MANUAL), swords = Count(ItemSlotType.SHIP_BAG, SWORD);
        Assert.Contains("Make it with 1 ingots", Client.Commands.Show("GUIDialog/_mTipsTextST"));
        Click("GUIDialog/_mOkBTN");

        // the owned materials are used, the missing crystal is paid for
        Assert.True(GameFixture.RunUntil(() => Count(ItemSlotType.SHIP_BAG, SWORD) == swords + 1, 5f));
        Assert.Contains("Iron Sword", Client.Commands.Show("GUINewCardS/ProduceName"));
        // One ingot pays for the missing crystal: 100 becomes 99.
        Assert.Equal(99, Globals.Instance.MGameDataManager.MActorData.WealthData.GoldIngot);
        Assert.Equal(ore - 2, Count(ItemSlotType.SHIP_BAG, ORE));
        Assert.Equal(pills - 1, Count(ItemSlotType.SHIP_BAG, PILL));
        Assert.Equal(manuals - 1, Count(ItemSlotType.SHIP_BAG, MANUAL));
        Click("GUINewCardS/ConfirmButton");
        Click("GUINewCard/_mCloseBtn");
    }

    // the bag's card opens GUINewCardC with it as the main card
    static void OpenCardReinforce()
    {
        OpenBag();
        // The first slot holding a manual is tapped, and its use button opens the reinforcement
        // window.
        Click(Icon(BAG, ItemSlotType.SHIP_BAG, MANUAL));
        Click(BAG + "OpBtn");
        Assert.Contains("Sword Manual", Client.Commands.Show("GUINewCardC/MaterialItemName0"));
    }

    // the second card of the bag is the material
    static void ChooseSecondManual()
    {
        List<ItemSlotData> slots = ItemDataManager.Instance.GetItemDataList(ItemSlotType.SHIP_BAG);
        // FindLastIndex picks the last slot holding a manual, which is a different slot from the
        // first one when at least two slots hold manuals. The index is turned into a path with the
        // same paging rule as Icon.
        int i = slots.FindLastIndex(s => null != s.MItemData && s.MItemData.BasicData.LogicID == MANUAL);
        Click("GUINewCardC/OwnPackageUnit/PackageList/Mover/Page" + i / BagDefines.MAX_GRID_COUNT_PER_PAGE + "/ItemIcon" + i % BagDefines.MAX_GRID_COUNT_PER_PAGE);
        Click("GUINewCardC/AddOrUpdateBtn");
    }

    [Fact]
    public void ACardTakesInAnotherAndRisesARarity()
    {
        SetWealth(10000, 100);
        // Buys until at least two manuals are held, one for the main card and one for the
        // material.
        BuyFromShop(MANUAL, 2);
        int manuals = Count(ItemSlotType.SHIP_BAG, MANUAL);
        OpenCardReinforce();
        ChooseSecondManual();
        Assert.Contains("Success: high", Client.Commands.Show("GUINewCardC/ComposeRateText"));
        Click("GUINewCardC/ComposeAddition");
        Assert.Contains("Success: certain", Client.Commands.Show("GUINewCardC/ComposeRateText"));
        Click("GUINewCardC/ComposeBtn");

        // with the ingots' 20 more it is certain: the card becomes the finer one, the other is used up
        Assert.True(GameFixture.RunUntil(() => Count(ItemSlotType.SHIP_BAG, FINE_MANUAL) == 1, 5f));
        Assert.Equal(manuals - 2, Count(ItemSlotType.SHIP_BAG, MANUAL));
        // The rate increase costs 10 ingots: 100 becomes 90.
        Assert.Equal(90, Globals.Instance.MGameDataManager.MActorData.WealthData.GoldIngot);
        Assert.True(GameFixture.RunUntil(() => Client.Commands.Show("SimpleCenterTips").Contains("The card rose a rarity."), 5f));
        // The reinforcement window closes itself after a success.
        Assert.Null(Globals.Instance.MGUIManager.GetGUIWindow<GUINewCardC>());
        Sell(BAG, ItemDataManager.Instance.GetItemDataList(ItemSlotType.SHIP_BAG).Find(s => null != s.MItemData && s.MItemData.BasicData.LogicID == FINE_MANUAL));
        Click("GUIShipBag/_mCloseBtn");
    }

    [Fact]
    public void CraftingAndCardsWantTheirIngotsAndMaterial()
    {
        // the ingot craft with no ingots
        SetWealth(10000, 0);
        // MissTheCrystal leaves the ingot craft's dialog open, and the click below confirms it
        // with no ingots.
        MissTheCrystal();
        int swords = Count(ItemSlotType.SHIP_BAG, SWORD);
        Click("GUIDialog/_mOkBTN");
        Assert.True(GameFixture.RunUntil(() => Client.Commands.Show("SimpleCenterTips").Contains("Not enough ingots."), 5f));
        Assert.Equal(swords, Count(ItemSlotType.SHIP_BAG, SWORD));
        Click("GUINewCard/_mCloseBtn");

        // a card reinforcement without a material card stays open; with ingots and none, it is refused
        BuyFromShop(MANUAL, 2);
        int manuals = Count(ItemSlotType.SHIP_BAG, MANUAL);
        OpenCardReinforce();
        Click("GUINewCardC/ComposeBtn");
        // Composing with no material card chosen keeps the window open.
        Assert.NotNull(Globals.Instance.MGUIManager.GetGUIWindow<GUINewCardC>());
        ChooseSecondManual();
        Click("GUINewCardC/ComposeAddition");
        Click("GUINewCardC/ComposeBtn");
        // With the rate increase chosen and zero ingots, the server refuses, and neither manual is
        // used.
        Assert.True(GameFixture.RunUntil(() => Client.Commands.Show("SimpleCenterTips").Contains("Not enough ingots."), 5f));
        Assert.Equal(manuals, Count(ItemSlotType.SHIP_BAG, MANUAL));
        Click("GUIShipBag/_mCloseBtn");
        // Restores the wealth that the zero-ingot setup replaced.
        SetWealth(10000, 100);
    }

    // sails home (the port with the black market) from wherever another test left the player
    static void GoHome()
    {
        // The black market building is present only in the home port, so it serves as the check
        // for where the player is.
        if (null == GameObject.Find("EZ3DItemParent/BuildBlackMarket"))
        {
            Click("GUIMain/ButtonXiaShan");
            // Goes to the world map and returns, then waits until the home port's building
            // appears.
            Click("GUIWorldMap/BtnReturn");
            Assert.True(GameFixture.RunUntil(() => null != GameObject.Find("EZ3DItemParent/BuildBlackMarket"), 5f));
        }
    }

    [Fact]
    public void ABlueprintsMaterialLeadsToTheCopyThatDropsIt()
    {
        SetWealth(10000, 100);
        GoHome();
        // A manual is bought so that the blueprint appears in the crafting window.
        BuyFromShop(MANUAL, 1);
        GameFixture.OpenFunction(GUIMain.EFunctionButtonType.ZhiZao);
        Click(BLUEPRINT);
        // Tapping the first material row (the ore) opens the copy selection window.
        Click("GUINewCard/ComposeMaterials0/ItemBGBtn");
        // The failure message is the copy window's current text, showing which copy was offered
        // instead.
        Assert.True(GameFixture.RunUntil(() => Client.Commands.Show("GUICopySelect").Contains("Bandit Camp"), 5f), Client.Commands.Show("GUICopySelect"));
        Click("GUICopySelect/ButtonClose");
        Click("GUINewCard/_mCloseBtn");
    }

    // a piece at +1 that goes further, in GUIReinforce's list, tapped
    static ItemSlotData PickReinforcePiece()
    {
        Transform list = GameObject.Find("GUIReinforce/CustomRoot/EquipList").transform;
        // Inactive rows are skipped; for an active row, the button's Data holds a key and a slot
        // pair, and only the slot is used.
        for (int i = 0; i < list.GetChildCount(); i++)
        {
            UICheckButton btn = list.GetChild(i).GetComponent<UICheckButton>();
            ItemSlotData piece = btn.gameObject.activeSelf ? ((KeyValuePair<int, ItemSlotData>)btn.Data).Value : null;
            // Picks the first piece at +1 whose next level is 2, then taps its row by the child's
            // name.
            if (null != piece && piece.MItemData.StrengthenData.StrengthenLevel == 1 && piece.MItemData.StrengthenData.NextStrengthenLevel == 2)
            {
                Click("GUIReinforce/CustomRoot/EquipList/" + btn.name);
                return piece;
            }
        }
        // Assert.Fail throws, so the return after it is never reached.
        Assert.Fail("no piece at +1");
        return null;
    }

    [Fact]
    public void AnEquipmentIsReinforcedTwiceClearingTheCoolingBetween()
    {
        SetWealth(10000, 100);
        GameFixture.OpenFunction(GUIMain.EFunctionButtonType.QiangHua);
        ItemSlotData piece = PickReinforcePiece();

        // +1 to +2 for 200, then a cooling
        Click("GUIReinforce/CustomRoot/ButtonReforce");
        // The wait needs both the new level and the cooling text, because the next step depends on
        // the cooling being active.
        Assert.True(GameFixture.RunUntil(() => piece.MItemData.BasicData.StrengthenLevel == 2
            && Client.Commands.Show("GUIReinforce/CustomRoot/EquipInfo").Contains("cooling"), 5f));
        // The step from +1 to +2 costs 200 money.
        Assert.Equal(10000 - 200, Money());

        // the next one offers to clear the cooling for ingots, then goes to +3 for 300
        Click("GUIReinforce/CustomRoot/ButtonReforce");
        Assert.Contains("Clear the cooling for 4 ingots?", Client.Commands.Show("GUIDialog/_mTipsTextST"));
        Click("GUIDialog/_mOkBTN");
        // A cooling end time of 0 shows the cooling has been cleared.
        Assert.True(GameFixture.RunUntil(() => Globals.Instance.MReinForceManager.mCoolingEndTime == 0, 5f));
        // Clearing costs 4 ingots: 100 becomes 96.
        Assert.Equal(96, Globals.Instance.MGameDataManager.MActorData.WealthData.GoldIngot);
        Click("GUIReinforce/CustomRoot/ButtonReforce");
        Assert.True(GameFixture.RunUntil(() => piece.MItemData.BasicData.StrengthenLevel == 3, 5f));
        // The two steps total 200 + 300 = 500.
        Assert.Equal(10000 - 500, Money());
        Assert.Contains("+3", Client.Commands.Show("GUIReinforce/CustomRoot/EquipList"));

        Click("GUIReinforce/FormRoot/UICloseBtn");
    }

    [Fact]
    public void AReinforcementWithTooLittleMoneyIsRefused()
    {
        SetWealth(100, 100);
        GameFixture.OpenFunction(GUIMain.EFunctionButtonType.QiangHua);
        ItemSlotData piece = PickReinforcePiece();
        Click("GUIReinforce/CustomRoot/ButtonReforce");
        // The money needed, 200, exceeds the 100 held, so the tip appears at once.
        Assert.Contains("Need money 200", Client.Commands.Show("SimpleCenterTips"));
        GameFixture.RunUntil(() => false, 0.5f);
        // After the half-second pause, the piece is still at +1.
        Assert.Equal(1, piece.MItemData.BasicData.StrengthenLevel);
        Click("GUIReinforce/FormRoot/UICloseBtn");
        // Restores the wealth that the 100-money setup replaced.
        SetWealth(10000, 100);
    }

    [Fact]
    public void AnArmySoulSwallowsAnother()
    {
        GameFixture.EnterPort();
        GameFixture.OpenFunction(GUIMain.EFunctionButtonType.NeiGong);
        const string SOULS = "GUINeiGong/CustomRoot/NeiGongBag/ItemsList/Mover/Container0/";
        // Slot objects are kept, so after the swallow the same source slot can be checked for an
        // emptied item.
        List<ItemSlotData> bag = ItemDataManager.Instance.GetItemDataList(ItemSlotType.JUNHUN_BAG);
        int souls = bag.FindAll(slot => null != slot.MItemData).Count;
        // At least two filled slots are needed; the first two list entries are then used as target
        // and source.
        Assert.True(souls >= 2);
        ItemSlotData target = bag[0], source = bag[1];

        // the first soul takes the fuse's place, the second is swallowed after the confirmation
        Click(SOULS + "0");
        // The fuse panel opens with the first soul in place; the second tap then chooses the soul
        // to swallow.
        Click("GUINeiGong/CustomRoot/NeiGongBag/OpenFuseBtn");
        Click(SOULS + "1");
        Click("GUINeiGong/CustomRoot/NeiGongFuse/RongHeBtn");
        Assert.Contains("gains 720 experience", Client.Commands.Show("GUIDialog/_mTipsTextST"));
        Click("GUIDialog/_mOkBTN");

        // Success shows as the source slot losing its item, one filled slot fewer, and the target
        // rising above level 1.
        Assert.True(GameFixture.RunUntil(() => null == source.MItemData, 5f));
        Assert.Equal(souls - 1, bag.FindAll(slot => null != slot.MItemData).Count);
        Assert.True(target.MItemData.JunHunData.Level > 1);
        Assert.Contains("Ite_Null", Client.Commands.Show(SOULS + "1"));
        Click("GUINeiGong/FormRoot/UICloseBtn");
    }

    // the icon of a package unit that shows that slot of the ship bag
    static string IconOf(string unit, ItemSlotData slot)
    {
        // Finds the slot by identity rather than by item, so it still locates a slot whose
        // contents changed, such as a once-empty slot now holding a robe.
        int i = ItemDataManager.Instance.GetItemDataList(ItemSlotType.SHIP_BAG).IndexOf(slot);
        return unit + "PackageList/Mover/Page" + i / BagDefines.MAX_GRID_COUNT_PER_PAGE + "/ItemIcon" + i % BagDefines.MAX_GRID_COUNT_PER_PAGE;
    }

    // sells the slot's item through the package unit's sell button and its confirmation
    static void Sell(string unit, ItemSlotData slot)
    {
        Click(IconOf(unit, slot));
        Click(unit + "SellBtn");
        Click("GUIDialog/_mOkBTN");
        // Waits until the slot is empty, so the next sale or count sees the bag after the sale.
        Assert.True(GameFixture.RunUntil(() => null == slot.MItemData, 5f));
    }

    [Fact]
    public void WhatAFullBagHasNoRoomForIsPickedFromTheTemporaryBag()
    {
        SetWealth(10000, 100);
        OpenShop();
        List<ItemSlotData> bag = ItemDataManager.Instance.GetItemDataList(ItemSlotType.SHIP_BAG);
        // Records the empty slots before buying; the same slot objects are later reused to sell
        // back what filled them.
        List<ItemSlotData> empty = bag.FindAll(slot => null == slot.MItemData);

        // robes fill the bag; the one after them waits in the temporary bag, which pops up
        int robes = Count(ItemSlotType.SHIP_BAG, ROBE);
        // The loop runs empty.Count + 1 times, one more than fits. With 3 empty slots, 4 robes are
        // bought: 3 go to the bag and 1 to the temporary bag.
        for (int i = 0; i <= empty.Count; i++)
        {
            Click(Icon(SHOP, ItemSlotType.SHOP, ROBE));
            Click("GUINewShop/m_buyButton");
            // Each robe may land in either bag, so the wait counts both.
            Assert.True(GameFixture.RunUntil(() => Count(ItemSlotType.SHIP_BAG, ROBE) + Count(ItemSlotType.TEMP_BAG, ROBE) == robes + i + 1, 5f));
        }
        // Robes cost 100 each: with 3 empty slots, 10000 - 400 = 9600.
        Assert.Equal(10000 - 100 * (empty.Count + 1), Money());
        Assert.True(GameFixture.RunUntil(() => null != Globals.Instance.MGUIManager.GetGUIWindow<GUITempPack>(), 5f));
        Assert.Null(bag.Find(slot => null == slot.MItemData));
        Assert.Contains("Plain Robe", Client.Commands.Show("GUITempPack/TempPackItems0/name"));

        // a full bag refuses it; with a slot sold, it is picked into the bag
        Click("GUITempPack/PickBtn");
        Assert.True(GameFixture.RunUntil(() => Client.Commands.Show("SimpleCenterTips").Contains("The bag is full."), 5f));
        // Sells through the temporary bag window's own package unit, which frees the first slot
        // the robes filled.
        Sell("GUITempPack/OwnPackageUnit/", empty[0]);
        Click("GUITempPack/PickBtn");
        // The picked robe lands in the freed slot, and the temporary bag is left with no item.
        Assert.True(GameFixture.RunUntil(() => null != empty[0].MItemData, 5f));
        Assert.Null(ItemDataManager.Instance.GetItemDataList(ItemSlotType.TEMP_BAG).Find(slot => null != slot.MItemData));
        Assert.DoesNotContain("Plain Robe", Client.Commands.Show("GUITempPack"));
        Click("GUITempPack/_mCloseBtn");
        Assert.Null(Globals.Instance.MGUIManager.GetGUIWindow<GUITempPack>());
        Click("GUINewShop/_mCloseBtn");

        // the bag as it was
        OpenBag();
        // Sells the robe in each slot that was empty at the start, including the picked one, so
        // the bag returns to its earlier contents.
        foreach (ItemSlotData slot in empty)
            Sell(BAG, slot);
        Click("GUIShipBag/_mCloseBtn");
    }

    [Fact]
    public void TheBlackMarketOfTheHomePortSellsAndRefreshes()
    {
        SetWealth(10000, 100);
        GoHome();
        Click("EZ3DItemParent/BuildBlackMarket");
        // The second row of the black market's first page.
        const string SILK = "GUIBlackMarket/ScrollListPanel/Mover/Page0/1";
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find(SILK), 5f));
        int crystal = Count(ItemSlotType.SHIP_BAG, CRYSTAL);

        // a tap shows the item's tip and chooses it; the buy button buys one
        Click(SILK);
        Assert.Contains("Fine Silk", Client.Commands.Show("GUIToolTips"));
        Click("GUIBlackMarket/BuyBtn");
        // The count checked after buying is the CRYSTAL item's, and the row costs 400 money.
        Assert.True(GameFixture.RunUntil(() => Count(ItemSlotType.SHIP_BAG, CRYSTAL) == crystal + 1, 5f));
        Assert.Equal(10000 - 400, Money());

        // the refresh asks for the stock again and shows it anew
        Click("GUIBlackMarket/FlushBtn");
        // Refreshing rebuilds the rows, so the wait is for the row to exist again before the
        // children of page 0 are counted.
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find(SILK), 5f));
        Assert.Equal(5, GameObject.Find("GUIBlackMarket/ScrollListPanel/Mover/Page0").transform.GetChildCount());
        Click("GUIBlackMarket/CloseBtn");
        // Waits until the window object is gone, so later tests do not find it still open.
        Assert.True(GameFixture.RunUntil(() => null == Globals.Instance.MGUIManager.GetGUIWindow<GUIBlackMarket>(), 5f));
    }
}
