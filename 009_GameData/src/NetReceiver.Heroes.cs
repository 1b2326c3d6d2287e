/*
 * Handles the server's replies about heroes' equipment, the hero draw, the headquarters' generals,
 * general training and evolution. Each handler checks the reply's error code through Refused,
 * which also shows the error tip. It then updates the player data, the headquarters' recruit list
 * or EvolutionManager, and refreshes the open window or notifies listeners through Publisher.
 * OnHarborGenerals fills the recruit list that OnGeneralJoined and OnGeneralLeave later search by
 * logic ID. The evolution handlers read EvolutionManager's gCurrentEvolutionXiakeID when each
 * reply arrives.
 */
using System.Collections.Generic;
using rennotia;

/// <summary>
/// The handlers of the heroes' (warships') and generals' replies: the player data is updated and
/// the windows hear of it through NetReceiverPublisher or their own methods; the hero draw and the
/// evolution keep their state in the reply store and EvolutionManager.
/// </summary>
public static partial class NetReceiver
{
    /// <summary>
    /// One shared instance through which these handlers, and the item handlers of the same partial
    /// class, tell listening windows about changes.
    /// </summary>
    public static readonly NetReceiverPublisher Publisher = new NetReceiverPublisher();

    private static void RegisterHeroes()
    {
        Register<Pack_Warship_Change_Equipment_Res>(OnWarshipChangeEquipment);
        Register<Pack_General_Change_Equipment_Res>(OnGeneralChangeEquipment);
        Register<Ship_Blueprint_Engineer_Get_Cd_Time_Res>(OnEngineerCdTime);
        Register<Ship_Blueprint_Engineer_Draw_Res>(OnEngineerDraw);
        Register<General_GetHarborGeneral_Res>(OnHarborGenerals);
        // Recruit and recall replies carry the same three fields, so both go through
        // OnGeneralJoined and both leave the general marked RECRUITED.
        Register<General_Recruit_Res>(res => OnGeneralJoined(res.errorCode, res.generalId, res.generalListId));
        Register<General_Recall_Res>(res => OnGeneralJoined(res.errorCode, res.generalId, res.generalListId));
        Register<General_Leave_Res>(OnGeneralLeave);
        Register<General_Use_Pharmacy_Res>(OnUsePharmacy);
        Register<Warship_Change_General_Res>(OnChangeGeneral);
        Register<GS2C_General_Foster_Next_Mod_Attibute_Res>(OnFosterModify);
        Register<GS2C_General_Foster_Saved_Res>(OnFosterSaved);
        Register<Evolution_Description_Res>(OnEvolutionDescription);
        Register<Evolution_Get_Info_Res>(OnEvolutionInfo);
        Register<Evolution_Flush_Place_Res>(OnEvolutionFlushPlace);
        Register<Evolution_Choice_Place_Res>(OnEvolutionChoicePlace);
        Register<Evolution_Create_Res>(OnEvolutionCreate);
        Register<Evolution_ChuanGong_Res>(OnChuanGong);
    }

    // a refused request shows the server's reason; true when it was
    private static bool Refused(int errorCode)
    {
        // Refused is the inverse of ShowError: both show the same tip, but Refused returns true on
        // failure.
        if (errorCode == (int)PacketErrorCode.SUCCESS)
        {
            return false;
        }
        Globals.Instance.MGUIManager.ShowErrorTips(errorCode);
        return true;
    }

    // the engineers of the hero draw: their window, and the building's glow while a card is free
    private static void OnEngineerCdTime(Ship_Blueprint_Engineer_Get_Cd_Time_Res res)
    {
        if (Refused(res.errorCode))
        {
            return;
        }
        Globals.Instance.MGUIManager.CreateWindow<GUIShipProduce>(delegate(GUIShipProduce gui) { gui.UpdateData(); });
        // The window is created or refreshed first; the glow is then switched on or off depending
        // on whether this reply offers a free card.
        GUIShipProduce.Tishi(GUIShipProduce.isHasFreeCard(res));
    }

    // the drawn hero itself arrives by the warship push before this reply
    private static void OnEngineerDraw(Ship_Blueprint_Engineer_Draw_Res res)
    {
        GUIShipProduce gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIShipProduce>();
        // Refused is evaluated before the null check, so a failure's tip appears even when the
        // window is closed.
        if (Refused(res.errorCode) || null == gui)
        {
            return;
        }
        gui.UpadateEngineerData(res);
    }

    // the headquarters' generals: to recruit, recruited (and to dismiss), dismissed (to recall)
    private static void OnHarborGenerals(General_GetHarborGeneral_Res res)
    {
        if (Refused(res.errorCode))
        {
            return;
        }
        List<HQGeneralData> list = Globals.Instance.MHQGeneralManager.GetHQRecruitGeneralDataList();
        // The list is cleared before refilling, so each reply replaces what the previous one left
        // in it rather than adding to it.
        list.Clear();
        // The three categories are appended in this order, so the list holds carriers first, then
        // submarines, then artilleries.
        foreach (List<General_GetHarborGeneral_Res.HarborGeneralItem> items in new[] { res.aircraftCarriers, res.submarines, res.artilleries })
        {
            foreach (General_GetHarborGeneral_Res.HarborGeneralItem item in items)
            {
                HQGeneralData data = new HQGeneralData();
                data.RecuitMoney = item.needMoney;
                data.RecuitGoldIngot = item.needIngot;
                data.RecuitRankRequire = item.needRank;
                data.State = (GeneralState)item.status;
                data.GeneralData.GeneralID = item.generalListId;
                data.GeneralData.BasicData.LogicID = item.generalId;
                // Must follow the LogicID assignment, because the config lookup depends on it.
                data.GeneralData.BasicData.FillDataFromConfig();
                list.Add(data);
            }
        }
        Globals.Instance.MGUIManager.CreateWindow<GUIHeadQuarter>(delegate(GUIHeadQuarter gui) { gui.UpdateData(); });
    }

    /// <summary>
    /// Matches on the general's logic ID, not his list ID, and returns null when no row of the last
    /// harbor reply has it.
    /// </summary>
    private static HQGeneralData HarborGeneral(int logicId)
    {
        return Globals.Instance.MHQGeneralManager.GetHQRecruitGeneralDataList().Find(data => data.GeneralData.BasicData.LogicID == logicId);
    }

    // recruited or recalled: the general himself arrives by the generals' push
    private static void OnGeneralJoined(int errorCode, int generalId, int generalListId)
    {
        // Both lookups happen before the error check, so a refusal still shows its tip and then
        // returns before anything changes.
        HQGeneralData data = HarborGeneral(generalId);
        GUIHeadQuarter gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIHeadQuarter>();
        // A general missing from the recruit list is skipped without any message.
        if (Refused(errorCode) || null == data)
        {
            return;
        }
        data.State = GeneralState.RECRUITED;
        // The list ID from the reply replaces the one the harbor item gave, linking the row to the
        // general who was just added.
        data.GeneralData.GeneralID = generalListId;
        if (null != gui)
        {
            gui.UpdataPlayAni(data);
            gui.UpdateData();
        }
    }

    private static void OnGeneralLeave(General_Leave_Res res)
    {
        if (res.errorCode == (int)PacketErrorCode.SUCCESS)
        {
            // The general leaves the player data only on success.
            Globals.Instance.MGameDataManager.MActorData.RemoveGeneralData(res.generalListId);
        }
        // Listeners are notified with the error code on success and failure alike, and must check
        // it themselves.
        Publisher.NotifyGeneralLeave(res.errorCode, res.generalListId);
        HQGeneralData data = HarborGeneral(res.generalId);
        GUIHeadQuarter gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIHeadQuarter>();
        // The tip for a failure is shown after the notification, and the row is marked DISMISSED
        // only on success.
        if (Refused(res.errorCode) || null == data)
        {
            return;
        }
        data.State = GeneralState.DISMISSED;
        if (null != gui)
        {
            gui.UpdateData();
        }
    }

    // a potion bought with ingots: the general arrives by the generals' push before the reply, and the
    // windows showing potions are told as by a bag change
    private static void OnUsePharmacy(General_Use_Pharmacy_Res res)
    {
        if (!Refused(res.errorCode))
        {
            // No item is passed; listeners get only the signal that potions may have changed.
            Publisher.NotifyUpdatePackageItem(res.errorCode, null);
        }
    }

    // a general put on a hero or taken off: the hero (and another hero he left) arrive by the warship
    // push before the reply
    private static void OnChangeGeneral(Warship_Change_General_Res res)
    {
        GUIShipInfo gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIShipInfo>();
        // The result is ignored: a failure shows its tip, yet the notification still goes out with
        // the code, carrying null ship data when the window is closed.
        Refused(res.errorCode);
        Publisher.NotifyChangeGeneral(res.errorCode, null == gui ? null : gui.CurrShipData);
    }

    // a general's training: the new roll, then the roll kept (the general himself arrives by the
    // generals' push before the reply)
    private static void OnFosterModify(GS2C_General_Foster_Next_Mod_Attibute_Res res)
    {
        GUIGeneralInfo gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIGeneralInfo>();
        if (Refused(res.errorCode))
        {
            // On failure the training panel gets the code so it can undo its waiting state.
            if (null != gui)
            {
                gui.GLTrainPanel.OnServerResponseFailed(res.errorCode);
            }
            return;
        }
        if (null != gui)
        {
            gui.GLTrainPanel.OnServerResponseModify(res.generalId, res.modCommand, res.modIntelligence, res.modChivalrous, res.totalCommand, res.totalIntelligence, res.totalChivalrous);
        }
    }

    private static void OnFosterSaved(GS2C_General_Foster_Saved_Res res)
    {
        // Same pattern as OnFosterModify, but routed to the panel's save callbacks.
        GUIGeneralInfo gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIGeneralInfo>();
        if (Refused(res.errorCode))
        {
            if (null != gui)
            {
                gui.GLTrainPanel.OnServerResponseSaveFailed(res.errorCode);
            }
            return;
        }
        if (null != gui)
        {
            gui.GLTrainPanel.OnServerResponseSave(res.generalId, res.modCommand, res.modIntelligence, res.modChivalrous, res.totalCommand, res.totalIntelligence, res.totalChivalrous);
        }
    }

    private static void OnEvolutionDescription(Evolution_Description_Res res)
    {
        // Only stores the evolution costs and the maximum strength; there is no error check here.
        EvolutionManager manager = Globals.Instance.mEvolutionManager;
        manager.gFlushConsumeIngot = res.flushConsumeIngot;
        manager.gFlushConsumeStrength = res.flushConsumeStrength;
        manager.gChoiceCosumeStrength = res.choiceCosumeStrength;
        manager.gMaxStrength = res.maxStrength;
    }

    private static void OnEvolutionInfo(Evolution_Get_Info_Res res)
    {
        GUIXiakeJinhua gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIXiakeJinhua>();
        if (Refused(res.errorCode))
        {
            return;
        }
        Globals.Instance.mEvolutionManager.UpdateXiakeInfo(Globals.Instance.mEvolutionManager.gCurrentEvolutionXiakeID, res);
        if (null != gui)
        {
            gui.updateCurrentXiakeInfo();
        }
    }

    private static void OnEvolutionFlushPlace(Evolution_Flush_Place_Res res)
    {
        EvolutionManager manager = Globals.Instance.mEvolutionManager;
        // The refreshing flag is cleared before the error check, so a failed refresh also releases
        // it.
        manager.gEvolutionRefreashing = false;
        GUIXiakeJinhua gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIXiakeJinhua>();
        if (Refused(res.errorCode))
        {
            return;
        }
        // A new list copied from the reply replaces the previous one.
        manager.FlushPlaceIdList = new List<int>(res.placeIds);
        if (null != gui)
        {
            gui.updateFlushPlaces();
        }
    }

    private static void OnEvolutionChoicePlace(Evolution_Choice_Place_Res res)
    {
        GUIXiakeJinhua gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIXiakeJinhua>();
        if (Refused(res.errorCode))
        {
            return;
        }
        foreach (EvolutionManager.RequireInfo place in Globals.Instance.mEvolutionManager.EvolutionPlaceRequireList)
        {
            // The |= only ever sets isHave to true. For example, with places of types 3 and 5 and
            // a reply placeId of 5, only the second becomes true, and the first keeps whatever it
            // had.
            place.isHave |= place.requiretType == res.placeId;
        }
        if (null != gui)
        {
            gui.updateRequirePlaces(res.placeId);
        }
    }

    // the evolved hero arrives by the warship push; the window asks for its next evolution
    private static void OnEvolutionCreate(Evolution_Create_Res res)
    {
        GUIXiakeJinhua gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIXiakeJinhua>();
        if (Refused(res.errorCode) || null == gui)
        {
            return;
        }
        gui.updateJinHuaSucess();
        // Asks for the hero's evolution info again; that reply arrives in OnEvolutionInfo.
        NetSender.Instance.RequestEvolutionXiakeGetInfo(Globals.Instance.mEvolutionManager.gCurrentEvolutionXiakeID);
    }

    private static void OnChuanGong(Evolution_ChuanGong_Res res)
    {
        GUIXiakeChuanGong gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIXiakeChuanGong>();
        if (Refused(res.errorCode) || null == gui)
        {
            return;
        }
        gui.updateChuanGongSucess();
    }

    private static void OnWarshipChangeEquipment(Pack_Warship_Change_Equipment_Res res)
    {
        PlayerData actor = Globals.Instance.MGameDataManager.MActorData;
        // The wear callback writes the worn slot onto the warship identified by the reply.
        OnChangeEquipment(res.errorCode, res.itemPackList, ItemSlotType.SHIP_EQUIPMENT, slot => actor.UpdateWarshipDataEquip(res.roleWarshipId, slot));
    }

    private static void OnGeneralChangeEquipment(Pack_General_Change_Equipment_Res res)
    {
        // The general is looked up once. If he is not found, the worn slot is still built and sent
        // to listeners but stored nowhere.
        GeneralData general = Globals.Instance.MGameDataManager.MActorData.GetGeneralData(res.generalListId);
        OnChangeEquipment(res.errorCode, res.itemPackList, ItemSlotType.GENERAL_EQUIPMENT, slot =>
        {
            if (null != general)
            {
                general.EquipmentDatas[slot.LocationID] = slot;
            }
        });
    }

    // the two places whose items were swapped, the bag's first: a place of the wearer (hero or
    // general) goes on the wearer, a bag's into the bag
    private static void OnChangeEquipment(int errorCode, List<Item_Pack> packs, ItemSlotType worn, System.Action<ItemSlotData> wear)
    {
        // There are always two entries: fewer packs leave nulls, and packs past the second are
        // ignored. For example, with packs [bag, ship] and worn SHIP_EQUIPMENT, slots[0] comes
        // from ItemDataManager and slots[1] is a new slot put on the hero.
        ItemSlotData[] slots = new ItemSlotData[2];
        for (int i = 0; i < packs.Count && i < 2; ++i)
        {
            Item_Pack pack = packs[i];
            if (pack.packType == (int)worn)
            {
                slots[i] = new ItemSlotData();
                slots[i].UpdateFromServerData(pack);
                wear(slots[i]);
            }
            else
            {
                slots[i] = ItemDataManager.Instance.UpdateItemData(pack);
            }
        }
        // Sent even on failure; listeners receive the error code and possibly null slots.
        Publisher.NotifyChangeEquipment(errorCode, slots[0], slots[1]);
    }
}
