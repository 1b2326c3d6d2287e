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
    const int PILL = 1805001000;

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
}
