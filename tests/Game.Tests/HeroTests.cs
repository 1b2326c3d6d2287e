/*
 * Plays heroes and generals through their windows by clicking object paths. It checks both the
 * client's data (PlayerData, ItemDataManager, the evolution manager) and the labels that show it.
 * Click waits up to 5 s for a path to exist before asserting the click, so windows that open over
 * frames need no separate wait. The tests share the one role from EnterPort and, through the
 * injected GameFixture, its server, whose SetVip and SetWealth change the role directly. Several
 * tests put back what they change so that later ones start alike.
 */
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
    const string POTIONS = "GUIGeneralInfo/_CustomRoot/GLPotionPanel/";

    /// <summary>
    /// xUnit supplies this from the Game collection's fixture; it gives access to the server's
    /// SetVip and SetWealth.
    /// </summary>
    readonly GameFixture _fixture;

    public HeroTests(GameFixture fixture)
    {
        _fixture = fixture;
    }

    static void Click(string path)
    {
        // Waiting before the click lets a window that opens over several frames be tapped; the
        // failure message names the missing path.
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find(path), 5f), "no " + path);
        Assert.True(Client.Commands.Click(path));
    }

    // the hero of the hero list's first line (the formation's come first)
    static WarshipData FirstHero()
    {
        // Reads the XiakeToFmtInfo on the list's first row, so the hero list must already be
        // built, or Find returns null and GetComponent throws.
        return GameObject.Find("GUIXiakeInfoList/xiakeInfoSList/Mover/Knight0/XiakeInfoTp(Clone)").GetComponent<XiakeToFmtInfo>().shipData;
    }

    // the rows of a hero list that show a hero
    static int Rows(string mover)
    {
        // Counts occurrences of "nameText" in the dump of the list's Mover, one per row that shows
        // a hero.
        return System.Text.RegularExpressions.Regex.Matches(Client.Commands.Show(mover), "nameText").Count;
    }

    // a hero's equipment place: the item on it, or null
    static ItemData Worn(WarshipData hero, int place)
    {
        ItemSlotData slot;
        // A place absent from EquipmentDatas gives null, as does a present slot with no item.
        return hero.EquipmentDatas.TryGetValue(place, out slot) ? slot.MItemData : null;
    }

    [Fact]
    public void AHeroPutsOnTwoItemsFromTheBagAndTakesOneOff()
    {
        GameFixture.EnterPort();
        GameFixture.OpenFunction(GUIMain.EFunctionButtonType.XiaKe);
        Click("GUIXiakeInfoList/xiakeInfoSList/Mover/Knight0/XiakeInfoTp(Clone)");
        WarshipData hero = FirstHero();
        Click("GUIXiakeInfoList/changeEqutBtn");
        int attack = hero.PropertyData.SeaAttack;
        int defense = hero.PropertyData.Defense;
        // Counts bag slots that hold an item, not all slots, so each item put on lowers the count
        // by one.
        int inBag = ItemDataManager.Instance.GetItemDataList(ItemSlotType.SHIP_BAG).FindAll(s => null != s.MItemData).Count;

        // the sword on the weapon place, the vest on the body place
        Click(SHIP_MAIN + "EquipCannon0/ItemBGBtn");
        Click("GUIShipInfo/_CustomRoot/DefaultRightPanel/AddEquipBtn");
        // Takes the first entry of the first equipment list, and the wait then watches place 11.
        // The body place below uses the second list and place 31.
        Click(CHANGE_EQUIP + "allEquipSList0/Mover/Container0/0/eventBtn");
        Click(CHANGE_EQUIP + "okBtn");
        Assert.True(GameFixture.RunUntil(() => null != Worn(hero, 11), 5f));
        Click(SHIP_MAIN + "EquipHull/ItemBGBtn");
        Click("GUIShipInfo/_CustomRoot/DefaultRightPanel/AddEquipBtn");
        Click(CHANGE_EQUIP + "allEquipSList1/Mover/Container0/0/eventBtn");
        Click(CHANGE_EQUIP + "okBtn");
        Assert.True(GameFixture.RunUntil(() => null != Worn(hero, 31), 5f));
        // The two items add 20 attack and 15 defence, and the label shows the new attack in
        // quotes. With attack 100 before, SeaAttack becomes 120 and the label must contain "120".
        Assert.Equal(attack + 20, hero.PropertyData.SeaAttack);
        Assert.Equal(defense + 15, hero.PropertyData.Defense);
        Assert.Contains("\"" + (attack + 20) + "\"", Client.Commands.Show(SHIP_MAIN + "ShipSeaAttack"));
        Assert.Equal(inBag - 2, ItemDataManager.Instance.GetItemDataList(ItemSlotType.SHIP_BAG).FindAll(s => null != s.MItemData).Count);

        // the sword back into the bag
        Click(SHIP_MAIN + "EquipCannon0/ItemBGBtn");
        // With a worn item chosen, confirming the change panel without picking an item takes that
        // item off; place 11 empties and the attack returns.
        Click("GUIShipInfo/_CustomRoot/DefaultRightPanel/ChangeEquipBtn");
        Click(CHANGE_EQUIP + "okBtn");
        Assert.True(GameFixture.RunUntil(() => null == Worn(hero, 11), 5f));
        Assert.Equal(attack, hero.PropertyData.SeaAttack);
        // The first occupied bag slot must then hold an item of the logic id the test expects
        // back.
        Assert.Equal(1802001000, ItemDataManager.Instance.GetItemDataList(ItemSlotType.SHIP_BAG).Find(s => null != s.MItemData).MItemData.BasicData.LogicID);

        // the vest as well, and the window closed: as it was
        Click(SHIP_MAIN + "EquipHull/ItemBGBtn");
        Click("GUIShipInfo/_CustomRoot/DefaultRightPanel/ChangeEquipBtn");
        Click(CHANGE_EQUIP + "okBtn");
        Assert.True(GameFixture.RunUntil(() => null == Worn(hero, 31), 5f));
        Click("GUIShipInfo/_mCloseBtn");
    }

    static int Ingots()
    {
        return Globals.Instance.MGameDataManager.MActorData.WealthData.GoldIngot;
    }

    static int HeroCount()
    {
        return Globals.Instance.MGameDataManager.MActorData.GetWarshipDataList().Count;
    }

    // a tap on an engineer's card in the hero draw (the building's window), through the dialog of
    // a paid draw; true when a hero came
    static bool Draw(int engineer)
    {
        // Saves the hero count and the last engineer-draw reply before tapping, so later waits can
        // tell new ones from old. The reply is compared by reference, not by content.
        int heroes = HeroCount();
        object reply = GameDataManager.GetServerData<rennotia.Ship_Blueprint_Engineer_Draw_Res>();
        // The building is a 3D object under EZ3DItemParent. Tapping it opens GUIShipProduce, where
        // Container plus the engineer number picks that engineer's card.
        Click("EZ3DItemParent/BuildJuXianGuan");
        Click("GUIShipProduce/CustomRoot/ShipList/Mover/Container" + engineer + "/OkBtn");
        // Either outcome ends this wait: a free draw adds a hero, while a paid one opens a dialog
        // whose text has "Invite for". The result is not asserted, because the later steps tell
        // the cases apart.
        GameFixture.RunUntil(() => HeroCount() > heroes || Client.Commands.Show("GUIDialog/_mTipsTextST").Contains("Invite for"), 5f);
        // Only a paid draw shows GUIDialog; its OK sends the draw, and the wait lets the dialog
        // close.
        if (null != GameObject.Find("GUIDialog/_mOkBTN"))
        {
            Click("GUIDialog/_mOkBTN");
            GameFixture.RunUntil(() => null == GameObject.Find("GUIDialog"), 3f);
        }
        GameFixture.RunUntil(() => reply != GameDataManager.GetServerData<rennotia.Ship_Blueprint_Engineer_Draw_Res>(), 3f);
        // A draw counts only if a hero was added and the reveal panel's Continue button appeared
        // within 0.5 s. The two Continue taps then step through both reveal panels.
        bool drawn = GameFixture.RunUntil(() => HeroCount() > heroes && null != GameObject.Find("GUILanTuAni/CustomRoot/HuodePanel1/ContinueBtn"), 0.5f);
        if (drawn)
        {
            Click("GUILanTuAni/CustomRoot/HuodePanel1/ContinueBtn");
            Click("GUILanTuAni/CustomRoot/HuodePanel2/ContinueBtn");
        }
        // The building window is closed in every case, so each Draw starts again from the main
        // screen.
        Click("GUIShipProduce/FormRoot/UICloseBtn");
        return drawn;
    }

    [Fact]
    public void TheHeroDrawGivesAHeroFreeThenForIngotsAndRefusesWithoutHonour()
    {
        GameFixture.EnterPort();
        int heroes = HeroCount();
        Assert.True(Draw(12));
        Assert.Equal(heroes + 1, HeroCount());
        Assert.Contains("Crane Sage", Client.Commands.Show("GUILanTuAni"));

        // the free draw is cooling down: the next one costs 50 ingots
        int ingots = Ingots();
        Assert.True(Draw(12));
        // The paid draw is charged through the server. With 300 ingots before, the wait needs 250
        // and the top label must show "250".
        Assert.True(GameFixture.RunUntil(() => Ingots() == ingots - 50, 3f));
        Assert.Contains("\"" + (ingots - 50) + "\"", Client.Commands.Show("GUIMain/TopLabel/Ingot"));

        // the scholar's free draw, then his paid one asks for honour, which a new role does not have
        Draw(11);
        heroes = HeroCount();
        Assert.False(Draw(11));
        Assert.Equal(heroes, HeroCount());
        Assert.Equal(ingots - 50, Ingots());
    }

    [Fact]
    public void AHeroEvolvesWithTwoPlacesAndPassesItsExpToAnother()
    {
        GameFixture.EnterPort();
        PlayerData actor = Globals.Instance.MGameDataManager.MActorData;
        WarshipData rare = null;
        // Keeps the last hero met whose RarityLevel is above 2. If the role has none, one draw
        // from engineer 12 is made and the search is repeated.
        foreach (WarshipData ship in actor.GetWarshipDataList().Values)
            rare = ship.BasicData.RarityLevel > 2 ? ship : rare;
        if (null == rare)
        {
            Assert.True(Draw(12));
            foreach (WarshipData ship in actor.GetWarshipDataList().Values)
                rare = ship.BasicData.RarityLevel > 2 ? ship : rare;
        }
        int attack = rare.PropertyData.SeaAttack;

        // the hero chosen in the list, its evolution: a refresh, the two places it needs, evolve
        GameFixture.OpenFunction(GUIMain.EFunctionButtonType.XiaKe);
        int line = 0;
        // line ends as the row index of that hero, reused later to click its row and to read its
        // attack once the list is reopened.
        while (GameObject.Find("GUIXiakeInfoList/xiakeInfoSList/Mover/Knight" + line + "/XiakeInfoTp(Clone)").GetComponent<XiakeToFmtInfo>().shipData != rare)
            ++line;
        Click("GUIXiakeInfoList/xiakeInfoSList/Mover/Knight" + line + "/XiakeInfoTp(Clone)");
        Click("GUIXiakeInfoList/evolveBtn");
        // Traces strength through the costs: 20 to start and 15 after the refresh. After the two
        // places are taken, 5 is left, which is what the later refresh spends.
        Assert.True(GameFixture.RunUntil(() => Client.Commands.Show("GUIXiakeJinhua/mStrengthText").Contains("Strength 20/20"), 5f));
        Click("GUIXiakeJinhua/mBtnRefreshPlace");
        Assert.True(GameFixture.RunUntil(() => Client.Commands.Show("GUIXiakeJinhua/mStrengthText").Contains("15/20"), 5f));
        // a place the hero does not need is refused
        Click("GUIXiakeJinhua/listPlacesButtons2");
        Assert.True(GameFixture.RunUntil(() => Tip() == "That cannot be done.", 3f));
        Click("GUIXiakeJinhua/listPlacesButtons0");
        // After place 0 is taken, the need text gets the marked-up Mount Hua entry.
        Assert.True(GameFixture.RunUntil(() => Client.Commands.Show("GUIXiakeJinhua/mPlaceNeedText").Contains("[#44C778]Mount Hua"), 5f));
        Click("GUIXiakeJinhua/listPlacesButtons1");
        Assert.True(GameFixture.RunUntil(() => Globals.Instance.mEvolutionManager.EvolutionPlaceRequireList.TrueForAll(p => p.isHave), 5f));
        Click("GUIXiakeJinhua/mBtnJinHua");
        Assert.True(GameFixture.RunUntil(() => Client.Commands.Show("GUIXiakeJinhua/mJinJieText").Contains("Stage 1  -> Stage 2"), 5f));
        // The hero is fetched again by WarShipID, and its attack must be 10 higher after Stage 1
        // to Stage 2.
        Assert.Equal(attack + 10, actor.GetWarshipData(rare.WarShipID).PropertyData.SeaAttack);

        // with 5 strength left a refresh (5) goes, a place (5) is refused: the dialog offers it for ingots
        Click("GUIXiakeJinhua/mBtnRefreshPlace");
        // 5 left minus the refresh's 5 gives 0/20, so the place tapped next cannot be paid in
        // strength.
        Assert.True(GameFixture.RunUntil(() => Client.Commands.Show("GUIXiakeJinhua/mStrengthText").Contains("Strength 0/20"), 5f));
        Click("GUIXiakeJinhua/listPlacesButtons0");
        Assert.True(GameFixture.RunUntil(() => Client.Commands.Show("GUIDialog/_mTipsTextST").Contains("Take this place for ingots instead?"), 3f));
        Assert.False(Globals.Instance.mEvolutionManager.EvolutionPlaceRequireList[0].isHave);
        Click("GUIDialog/_mCancelBTN");
        Assert.True(GameFixture.RunUntil(() => null == GameObject.Find("GUIDialog"), 3f));
        Click("GUIXiakeJinhua/_mCloseBtn");

        // the hero list opened again shows every hero once (those out of the formation too), the
        // evolved one with its new attack
        Assert.Contains(actor.GetWarshipDataList().Values, h => !HelpUtil.IsInBattleFormation(h));
        Click("GUIXiakeInfoList/_mCloseBtn");
        Assert.True(GameFixture.RunUntil(() => null == GameObject.Find("GUIXiakeInfoList"), 2f));
        GameFixture.OpenFunction(GUIMain.EFunctionButtonType.XiaKe);
        Assert.Equal(HeroCount(), Rows("GUIXiakeInfoList/xiakeInfoSList/Mover"));
        // The same row index holds the evolved hero on reopening. With attack 50 before, its row
        // must contain "Attack60".
        Assert.Contains("Attack" + (attack + 10), Client.Commands.Show("GUIXiakeInfoList/xiakeInfoSList/Mover/Knight" + line));

        // skill transfer: from the evolved hero to another one, whose list opened twice shows each hero once
        Click("GUIXiakeInfoList/xiakeInfoSList/Mover/Knight" + line + "/XiakeInfoTp(Clone)");
        Click("GUIXiakeInfoList/chuangongBtn");
        Click("GUIXiakeChuanGong/mBeginSleXiakeBtn");
        // The hero picker is opened, cancelled and opened again, so the row count checks that a
        // second opening adds no rows.
        Click("GUIXiakeChuanGong/mSelXiakeCancelBtn");
        Click("GUIXiakeChuanGong/mBeginSleXiakeBtn");
        Assert.Equal(HeroCount(), Rows("GUIXiakeChuanGong/mListShip/Mover"));
        int other = 0;
        // other becomes the first row whose hero is not the evolved one; that hero receives the
        // exp.
        while (GameObject.Find("GUIXiakeChuanGong/mListShip/Mover/Knight" + other + "/KnightInfoInFmtTp(Clone)").GetComponent<XiakeToFmtInfo>().shipData == rare)
            ++other;
        Click("GUIXiakeChuanGong/mListShip/Mover/Knight" + other + "/KnightInfoInFmtTp(Clone)");
        Click("GUIXiakeChuanGong/mSelXiakeEnterBtn");
        Click("GUIXiakeChuanGong/mChuanGongBtn");
        Click("GUIDialog/_mOkBTN");
        // After the confirm dialog, the transfer label reads "0" and the evolved hero's CurrExp is
        // 0.
        Assert.True(GameFixture.RunUntil(() => Client.Commands.Show("GUIXiakeChuanGong/mChuanGongJYValue").Contains("\"0\""), 5f), Client.Commands.Show("GUIXiakeChuanGong"));
        Assert.Equal(0, actor.GetWarshipData(rare.WarShipID).PropertyData.CurrExp);
        Click("GUIXiakeChuanGong/_mCloseBtn");
    }

    static int Generals()
    {
        return Globals.Instance.MGameDataManager.MActorData.GetGeneralDataList().Count;
    }

    static string Tip()
    {
        GameObject tip = GameObject.Find("SimpleCenterTips");
        // Gives an empty string while no tip object exists, so text comparisons in waits keep
        // running instead of throwing.
        return null == tip ? "" : tip.GetComponent<SpriteText>().Text;
    }

    [Fact]
    public void TheHeadquartersRecruitsTwoGeneralsRefusesOneForMoneyDismissesAndRecalls()
    {
        GameFixture.EnterPort();
        PlayerWealthData wealth = Globals.Instance.MGameDataManager.MActorData.WealthData;
        Click("EZ3DItemParent/BuildDirectorate");
        Assert.True(GameFixture.RunUntil(() => Client.Commands.Show("GUIHeadQuarter/AvatarName").Contains("Lady Mei"), 5f));
        int money = wealth.Money, generals = Generals();

        // the first of the list each time: Lady Mei (2000), the Iron Monk (3000)
        Click("GUIHeadQuarter/Button1");
        // Each recruit moves the window to the next candidate and charges its price. With 10000
        // money before, 8000 and then 5000 remain.
        Assert.True(GameFixture.RunUntil(() => Generals() == generals + 1 && Client.Commands.Show("GUIHeadQuarter/AvatarName").Contains("Iron Monk"), 5f));
        Assert.Equal(money - 2000, wealth.Money);
        Click("GUIHeadQuarter/Button1");
        Assert.True(GameFixture.RunUntil(() => Generals() == generals + 2 && Client.Commands.Show("GUIHeadQuarter/AvatarName").Contains("Jade Queen"), 5f));
        // The top label shows money through HelpUtil.GetMoneyFormattedText, so the expected text
        // is formatted the same way.
        Assert.Contains("\"" + HelpUtil.GetMoneyFormattedText(money - 5000) + "\"", Client.Commands.Show("GUIMain/TopLabel/Money"));

        // the Jade Queen asks for 20000
        Click("GUIHeadQuarter/Button1");
        Assert.True(GameFixture.RunUntil(() => Tip() == "Not enough money.", 5f));
        Assert.Equal(generals + 2, Generals());
        Assert.Equal(money - 5000, wealth.Money);

        // Lady Mei leaves, and comes back
        Click("GUIHeadQuarter/DismissCarrierGlBtn");
        // The two mode buttons relabel Button1: after DismissCarrierGlBtn it dismisses a general,
        // and after RecruitCarrierGlBtn it recalls one. Each press moves the count by one.
        Assert.Contains("Dismiss", Client.Commands.Show("GUIHeadQuarter/LableButton1"));
        Click("GUIHeadQuarter/Button1");
        Assert.True(GameFixture.RunUntil(() => Generals() == generals + 1, 5f));
        Click("GUIHeadQuarter/RecruitCarrierGlBtn");
        Assert.Contains("Recall", Client.Commands.Show("GUIHeadQuarter/LableButton1"));
        Click("GUIHeadQuarter/Button1");
        Assert.True(GameFixture.RunUntil(() => Generals() == generals + 2, 5f));
        Click("GUIHeadQuarter/FormRoot/UICloseBtn");
    }

    [Fact]
    public void AGeneralIsTrainedForMoneyAndKeepsTheRollWhenSaved()
    {
        GameFixture.EnterPort();
        const string TRAIN = "GUIGeneralInfo/_CustomRoot/GLTrainPanel/";
        PlayerWealthData wealth = Globals.Instance.MGameDataManager.MActorData.WealthData;
        GameFixture.OpenFunction(GUIMain.EFunctionButtonType.HuaShan);
        Click("GUIArena/_mGeneralButton");
        Click("GUIGeneralInfo/_CustomRoot/GLMainPanel/TrainBtn");
        GeneralData general = Globals.Instance.MGUIManager.GetGUIWindow<GUIGeneralInfo>().CurrGeneralData;
        // command holds the base modifier that the saved roll is added to.
        int money = wealth.Money, command = general.TrainData.BaseCommandMod;
        Assert.Contains("\"2000\"", Client.Commands.Show(TRAIN + "NormalTrainCost"));

        // a normal training rolls the bonuses; saving keeps them
        Click(TRAIN + "Train2Btn");
        // SaveBtn's dump loses "hidden" once a rolled result waits to be saved, and the normal
        // training must have cost 2000 money.
        Assert.True(GameFixture.RunUntil(() => !Client.Commands.Show(TRAIN + "SaveBtn").Contains("hidden"), 5f));
        Assert.Equal(money - 2000, wealth.Money);
        string rolled = Client.Commands.Show(TRAIN + "NewYongWuRoot/ChangeValueText");
        Click(TRAIN + "SaveBtn");
        // After saving, SaveBtn hides and Train2Btn shows again. The kept values must be the
        // rolled text, and Command must equal the base modifier plus TempCommandMod.
        Assert.True(GameFixture.RunUntil(() => Client.Commands.Show(TRAIN + "SaveBtn").Contains("hidden") && !Client.Commands.Show(TRAIN + "Train2Btn").Contains("hidden"), 5f));
        Assert.Equal(rolled, Client.Commands.Show(TRAIN + "OldYongWuRoot/ChangeValueText"));
        Assert.Equal(command + general.TrainData.TempCommandMod, general.PropertyData.Command);
        Click("GUIGeneralInfo/_mCloseBtn");
        Click("GUIArena/_mCloseBtn");
        Assert.True(GameFixture.RunUntil(() => null == GameObject.Find("GUIArena"), 2f), "arena still there");
    }

    [Fact]
    public void AGeneralPutsOnAnItemOfHisBagAndTakesItOff()
    {
        GameFixture.EnterPort();
        const string BAG = "GUIGeneralInfo/_CustomRoot/RoleBagPanel/";
        GameFixture.OpenFunction(GUIMain.EFunctionButtonType.HuaShan);
        Click("GUIArena/_mGeneralButton");
        Assert.True(GameFixture.RunUntil(() => null != Globals.Instance.MGUIManager.GetGUIWindow<GUIGeneralInfo>().CurrGeneralData, 5f));
        GeneralData general = Globals.Instance.MGUIManager.GetGUIWindow<GUIGeneralInfo>().CurrGeneralData;
        int valiant = general.PropertyData.Valiant;

        // the robe of the general bag: tapped, it picks its place on the general; the button puts it on
        Click(BAG + "OwnPackageUnit/PackageList/Mover/Page0/ItemIcon0");
        Click(BAG + "OwnPackageUnit/OpBtn");
        // In this bag, ItemIcon0 is bag slot 1. After putting it on, EquipmentDatas[1] holds it,
        // Valiant rises by 5 and GENERAL_BAG slot 1 is empty.
        Assert.True(GameFixture.RunUntil(() => null != general.EquipmentDatas[1].MItemData, 5f));
        Assert.Equal(valiant + 5, general.PropertyData.Valiant);
        Assert.Contains("\"" + (valiant + 5) + "\"", Client.Commands.Show("GUIGeneralInfo/_CustomRoot/GLMainPanel/GeneralInfoUnit/GLValiant"));
        Assert.Null(ItemDataManager.Instance.GetItemData(ItemSlotType.GENERAL_BAG, 1).MItemData);

        // its place chosen on the general, the bag's button takes it off
        Click("GUIGeneralInfo/_CustomRoot/GLMainPanel/GeneralInfoUnit/WeaponIconBtn");
        // Choosing the weapon icon on the general makes the bag's TakeOffBtn act on that place,
        // which returns the item to bag slot 1.
        Click(BAG + "TakeOffBtn");
        Assert.True(GameFixture.RunUntil(() => null == general.EquipmentDatas[1].MItemData, 5f));
        Assert.Equal(valiant, general.PropertyData.Valiant);
        Assert.NotNull(ItemDataManager.Instance.GetItemData(ItemSlotType.GENERAL_BAG, 1).MItemData);
        Click("GUIGeneralInfo/_mCloseBtn");
        Click("GUIArena/_mCloseBtn");
    }

    // the general window's potions, the first general's, of command
    static GeneralData OpenPotions()
    {
        GameFixture.OpenFunction(GUIMain.EFunctionButtonType.HuaShan);
        Click("GUIArena/_mGeneralButton");
        Click("GUIGeneralInfo/_CustomRoot/GLMainPanel/PotionBtn");
        Click(POTIONS + "TongshuaiBtn");
        return Globals.Instance.MGUIManager.GetGUIWindow<GUIGeneralInfo>().CurrGeneralData;
    }

    static void CloseGeneralWindow()
    {
        // Closes the general window before the arena under it, then waits up to 2 s for the arena
        // to go.
        Click("GUIGeneralInfo/_mCloseBtn");
        Click("GUIArena/_mCloseBtn");
        Assert.True(GameFixture.RunUntil(() => null == GameObject.Find("GUIArena"), 2f), "arena still there");
    }

    [Fact]
    public void AGeneralTakesTheCommandPotionsOfHisBag()
    {
        GameFixture.EnterPort();
        GeneralData general = OpenPotions();
        int command = general.PropertyData.Command;
        Assert.Contains("\"2\"", Client.Commands.Show(POTIONS + "Potion0/PotionCount"));

        // one from the potion panel: command +5, the level's count 1/4
        Click(POTIONS + "Potion0/ProgressBarMask");
        Click(POTIONS + "UseNormalPotionBtn");
        Assert.True(GameFixture.RunUntil(() => Client.Commands.Show(POTIONS + "Potion0/PotionLevel").Contains("\"1/4\""), 5f));
        Assert.Equal(command + 5, general.PropertyData.Command);
        Assert.Contains("\"" + (command + 5) + "\"", Client.Commands.Show("GUIGeneralInfo/_CustomRoot/GLMainPanel/GeneralInfoUnit/GLCommand"));
        Assert.Contains("\"1\"", Client.Commands.Show(POTIONS + "Potion0/PotionCount"));

        // the other from the general bag: tapped there, used by its button
        Click("GUIGeneralInfo/_CustomRoot/GLMainPanel/PackageBtn");
        // ItemIcon1 is GENERAL_BAG slot 2, which empties once the potion is used. Two potions give
        // +10, and PotionTongShuaiLevel[0] becomes 2.
        Click("GUIGeneralInfo/_CustomRoot/RoleBagPanel/OwnPackageUnit/PackageList/Mover/Page0/ItemIcon1");
        Click("GUIGeneralInfo/_CustomRoot/RoleBagPanel/OwnPackageUnit/OpBtn");
        Assert.True(GameFixture.RunUntil(() => null == ItemDataManager.Instance.GetItemData(ItemSlotType.GENERAL_BAG, 2).MItemData, 5f));
        Assert.Equal(command + 10, general.PropertyData.Command);
        Assert.Equal(2, general.PotionData.PotionTongShuaiLevel[0]);
        CloseGeneralWindow();
    }

    // the gold potion of a level, through its dialog
    static void GoldPotion(int level)
    {
        // Picks the potion of that level, asks for its gold use and confirms the dialog; the
        // caller checks the outcome.
        Click(POTIONS + "Potion" + level + "/ProgressBarMask");
        Click(POTIONS + "UseGoldPotionBtn");
        Click("GUIDialog/_mOkBTN");
        Assert.True(GameFixture.RunUntil(() => null == GameObject.Find("GUIDialog"), 3f));
    }

    [Fact]
    public void GoldPotionsOpenAtVip5ForIngotsFourALevel()
    {
        string name = GameFixture.EnterPort();
        PlayerWealthData wealth = Globals.Instance.MGameDataManager.MActorData.WealthData;
        int money = wealth.Money, ingots = wealth.GoldIngot;
        GeneralData general = OpenPotions();
        int command = general.PropertyData.Command;

        // below VIP 5 there is no gold potion
        Assert.Null(GameObject.Find(POTIONS + "UseGoldPotionBtn"));
        // The server change reaches the client, whose potion panel then shows UseGoldPotionBtn
        // within 5 s.
        _fixture.Server.SetVip(name, 5);
        Assert.True(GameFixture.RunUntil(() => null != GameObject.Find(POTIONS + "UseGoldPotionBtn"), 5f));

        // without ingots refused; four of level 1 (+10 each) for 80 ingots each; the fifth refused
        _fixture.Server.SetWealth(name, money, 0);
        Assert.True(GameFixture.RunUntil(() => wealth.GoldIngot == 0, 5f));
        GoldPotion(1);
        Assert.True(GameFixture.RunUntil(() => Tip() == "Not enough ingots.", 5f));
        _fixture.Server.SetWealth(name, money, 400);
        // Four potions at 80 ingots and +10 command each: 400 − 4 × 80 leaves 80 ingots and raises
        // command by 40. The lambda reads taken during its own iteration's wait, so the for
        // variable still holds that iteration's value.
        for (int taken = 1; taken <= 4; ++taken)
        {
            GoldPotion(1);
            Assert.True(GameFixture.RunUntil(() => Client.Commands.Show(POTIONS + "Potion1/PotionLevel").Contains("\"" + taken + "/4\""), 5f));
        }
        Assert.Equal(command + 40, general.PropertyData.Command);
        Assert.Equal(80, wealth.GoldIngot);
        GoldPotion(1);
        Assert.True(GameFixture.RunUntil(() => Tip() == "He has taken four potions of this kind.", 5f));
        Assert.Equal(80, wealth.GoldIngot);

        _fixture.Server.SetVip(name, 0);
        _fixture.Server.SetWealth(name, money, ingots);
        // VIP 0 and the saved wealth are restored, and the wait also checks that the gold button
        // is gone again.
        Assert.True(GameFixture.RunUntil(() => wealth.GoldIngot == ingots && null == GameObject.Find(POTIONS + "UseGoldPotionBtn"), 5f));
        CloseGeneralWindow();
    }

    [Fact]
    public void TheHerosGeneralLeavesHimAndIsAppointedAgain()
    {
        GameFixture.EnterPort();
        const string CHANGE = "GUIShipInfo/_CustomRoot/GLChangePanel/";
        GameFixture.OpenFunction(GUIMain.EFunctionButtonType.XiaKe);
        Click("GUIXiakeInfoList/xiakeInfoSList/Mover/Knight0/XiakeInfoTp(Clone)");
        WarshipData hero = FirstHero();
        GeneralData general = Globals.Instance.MGameDataManager.MActorData.GetGeneralData(hero.WarshipGeneralID);
        Click("GUIXiakeInfoList/changeEqutBtn");
        Click("GUIShipInfo/_CustomRoot/DefaultRightPanel/ChangeGeneralBtn");

        // the hero's general, chosen in the list, is on him: he can leave
        int line = 0;
        // Finds the general's row by the UICheckButton's Data being the same object; the row path
        // repeats the index as Container{n}/{n}.
        while (GameObject.Find(CHANGE + "AvatarScrollList/Mover/Container" + line + "/" + line).GetComponent<UICheckButton>().Data != general)
            ++line;
        Click(CHANGE + "AvatarScrollList/Mover/Container" + line + "/" + line);
        Assert.Contains("\"" + hero.BasicData.Name + "\"", Client.Commands.Show(CHANGE + "HoldShipNameText"));
        // With the general holding this hero, AppointBtn makes him leave. The button then reads
        // Appoint, both ids become -1 and the held ship name is hidden.
        Click(CHANGE + "AppointBtn");
        Assert.True(GameFixture.RunUntil(() => Client.Commands.Show(CHANGE + "AppointBtn").Contains("\"Appoint\""), 5f));
        Assert.Equal(-1, hero.WarshipGeneralID);
        Assert.Equal(-1, general.HoldWarshipID);
        Assert.Contains("hidden", Client.Commands.Show(CHANGE + "HoldShipNameText"));

        // and is appointed to him again
        Click(CHANGE + "AppointBtn");
        // Pressed again, the button appoints him: each id points at the other once more and the
        // button reads Leave.
        Assert.True(GameFixture.RunUntil(() => Client.Commands.Show(CHANGE + "AppointBtn").Contains("\"Leave\""), 5f));
        Assert.Equal(general.GeneralID, hero.WarshipGeneralID);
        Assert.Equal(hero.WarShipID, general.HoldWarshipID);
        Click("GUIShipInfo/_mCloseBtn");
    }
}
