using rennotia;

/// <summary>
/// The handlers of the heroes' (warships') and generals' replies: the player data is updated and
/// the windows hear of it through NetReceiverPublisher.
/// </summary>
public static partial class NetReceiver
{
    public static readonly NetReceiverPublisher Publisher = new NetReceiverPublisher();

    private static void RegisterHeroes()
    {
        Register<Pack_Warship_Change_Equipment_Res>(OnWarshipChangeEquipment);
    }

    // the two places whose items were swapped, the bag's first: a hero's place goes on the hero
    private static void OnWarshipChangeEquipment(Pack_Warship_Change_Equipment_Res res)
    {
        ItemSlotData[] slots = new ItemSlotData[2];
        for (int i = 0; i < res.itemPackList.Count && i < 2; ++i)
        {
            Item_Pack pack = res.itemPackList[i];
            if (pack.packType == (int)ItemSlotType.SHIP_EQUIPMENT)
            {
                slots[i] = new ItemSlotData();
                slots[i].UpdateFromServerData(pack);
                Globals.Instance.MGameDataManager.MActorData.UpdateWarshipDataEquip(res.roleWarshipId, slots[i]);
            }
            else
            {
                slots[i] = ItemDataManager.Instance.UpdateItemData(pack);
            }
        }
        Publisher.NotifyChangeEquipment(res.errorCode, slots[0], slots[1]);
    }
}
