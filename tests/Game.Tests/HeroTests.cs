using UnityEngine;
using Xunit;

/// <summary>
/// Heroes (warships) and generals, through their windows from the main screen, against the
/// server stand-in.
/// </summary>
[Collection("Game")]
public class HeroTests
{
    const string SHIP_MAIN = "GUIShipInfo/_CustomRoot/ShipMainPanel/";
    const string CHANGE_EQUIP = "GUIShipInfo/_CustomRoot/ChangeEquipPanel/";

    static void Click(string path)
    {
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find(path), 5f), "no " + path);
        Assert.True(Client.Commands.Click(path));
    }

    static WarshipData FirstHero()
    {
        foreach (WarshipData ship in Globals.Instance.MGameDataManager.MActorData.GetWarshipDataList().Values)
            return ship;
        return null;
    }

    // a hero's equipment place: the item on it, or null
    static ItemData Worn(int place)
    {
        ItemSlotData slot;
        return FirstHero().EquipmentDatas.TryGetValue(place, out slot) ? slot.MItemData : null;
    }

    [Fact]
    public void AHeroPutsOnTwoItemsFromTheBagAndTakesOneOff()
    {
        GameFixture.EnterPort();
        GameFixture.OpenFunction(GUIMain.EFunctionButtonType.XiaKe);
        Click("GUIXiakeInfoList/changeEqutBtn");
        WarshipData hero = FirstHero();
        int attack = hero.PropertyData.SeaAttack;
        int defense = hero.PropertyData.Defense;
        int inBag = ItemDataManager.Instance.GetItemDataList(ItemSlotType.SHIP_BAG).FindAll(s => null != s.MItemData).Count;

        // the sword on the weapon place, the vest on the body place
        Click(SHIP_MAIN + "EquipCannon0/ItemBGBtn");
        Click("GUIShipInfo/_CustomRoot/DefaultRightPanel/AddEquipBtn");
        Click(CHANGE_EQUIP + "allEquipSList0/Container0/0/eventBtn");
        Click(CHANGE_EQUIP + "okBtn");
        Assert.True(GameFixture.RunUntil(() => null != Worn(11), 5f));
        Click(SHIP_MAIN + "EquipHull/ItemBGBtn");
        Click("GUIShipInfo/_CustomRoot/DefaultRightPanel/AddEquipBtn");
        Click(CHANGE_EQUIP + "allEquipSList1/Container0/0/eventBtn");
        Click(CHANGE_EQUIP + "okBtn");
        Assert.True(GameFixture.RunUntil(() => null != Worn(31), 5f));
        Assert.Equal(attack + 20, hero.PropertyData.SeaAttack);
        Assert.Equal(defense + 15, hero.PropertyData.Defense);
        Assert.Contains("\"" + (attack + 20) + "\"", Client.Commands.Show(SHIP_MAIN + "ShipSeaAttack"));
        Assert.Equal(inBag - 2, ItemDataManager.Instance.GetItemDataList(ItemSlotType.SHIP_BAG).FindAll(s => null != s.MItemData).Count);

        // the sword back into the bag
        Click(SHIP_MAIN + "EquipCannon0/ItemBGBtn");
        Click("GUIShipInfo/_CustomRoot/DefaultRightPanel/ChangeEquipBtn");
        Click(CHANGE_EQUIP + "okBtn");
        Assert.True(GameFixture.RunUntil(() => null == Worn(11), 5f));
        Assert.Equal(attack, hero.PropertyData.SeaAttack);
        Assert.Equal(1802001000, ItemDataManager.Instance.GetItemDataList(ItemSlotType.SHIP_BAG).Find(s => null != s.MItemData).MItemData.BasicData.LogicID);

        // the vest as well, and the window closed: as it was
        Click(SHIP_MAIN + "EquipHull/ItemBGBtn");
        Click("GUIShipInfo/_CustomRoot/DefaultRightPanel/ChangeEquipBtn");
        Click(CHANGE_EQUIP + "okBtn");
        Assert.True(GameFixture.RunUntil(() => null == Worn(31), 5f));
        Click("GUIShipInfo/_mCloseBtn");
    }
}
