/*
 * Publishes the results of equipment, item, slot, general, ship, formation and shop actions as
 * named events through the inherited EventManager.Publisher.Notify. Each Notify method packs its
 * arguments into a new object array in a fixed order and passes it with one of the event-key
 * strings below. A listener reading the array must use the same positions, with the error code
 * first wherever one is sent. The Name property returns NAME, which identifies this publisher.
 */
using UnityEngine;

public class NetReceiverPublisher : EventManager.Publisher
{
    public static string NAME = "NetReceiver";

    /// <summary>
    /// Event keys are plain strings handed to Notify; each method below uses exactly one, and no
    /// two keys share a value.
    /// </summary>
    public static string EVENT_CHANGE_EQUIPMENT = "ChangeEquipment";
    public static string EVENT_SWAP_ITEM = "SwapItem";
    public static string EVENT_UPDATE_PACKAGE_ITEM = "UpdatePackageItem";
    public static string EVENT_OPEN_EQUIP_SLOT = "OpenEquipSlot";
    public static string EVENT_OPEN_PACKAGE_SLOT = "OpenPackageSlot";
    public static string EVENT_CHANGE_GENERAL = "ChangeGeneral";
    public static string EVENT_GENERAL_LEAVE = "GeneralLeave";
    public static string EVENT_SELL_SHIP = "SellShip";
    public static string EVENT_FORMATION_APPLY = "FormationApply";
    public static string EVENT_BUY_COMMODITY = "BuyCommodity";
    public static string EVENT_REQ_SHOP_INFO = "ReqShopInfo";
    public static string EVENT_REQ_IAP_INFO = "ReqIAPInfo";
	public static string EVENT_REQ_RECHARGE_INFO = "ReqRechargeInfo";


	public override string Name { get{ return NAME; } }

    /// <summary>
    /// Payload order is errorcode, src, dest, and NotifySwapItem uses the same three-element
    /// layout.
    /// </summary>
    public void NotifyChangeEquipment(int errorcode, ItemSlotData src, ItemSlotData dest)
    {
        this.Notify(EVENT_CHANGE_EQUIPMENT, new object[] { errorcode, src, dest });
    }

    public void NotifySwapItem(int errorcode, ItemSlotData src, ItemSlotData dest)
    {
        this.Notify(EVENT_SWAP_ITEM, new object[] { errorcode, src, dest });
    }

    public void NotifyUpdatePackageItem(int errorcode, ItemSlotData data)
    {
        this.Notify(EVENT_UPDATE_PACKAGE_ITEM, new object[] { errorcode, data });
    }

    public void NotifyOpenEquipSlot(int errorcode, ItemSlotData data)
    {
        this.Notify(EVENT_OPEN_EQUIP_SLOT, new object[] { errorcode });
    }

    public void NotifyOpenPackageSlot(int errorcode, ItemSlotData data)
    {
        this.Notify(EVENT_OPEN_PACKAGE_SLOT, new object[] { errorcode });
    }

    /// <summary>
    /// The ship object goes into the payload as the second element, after the error code.
    /// </summary>
    public void NotifyChangeGeneral(int errorcode, WarshipData ship)
    {
        this.Notify(EVENT_CHANGE_GENERAL, new object[] { errorcode, ship });
    }

    public void NotifyGeneralLeave(int errorcode, int glId)
    {
        this.Notify(EVENT_GENERAL_LEAVE, new object[] { errorcode, glId });
    }

    public void NotifySellShip(int errorcode, int shipId)
    {
        this.Notify(EVENT_SELL_SHIP, new object[] { errorcode, shipId });
    }

    public void NotifyFormationApply(int errorcode)
    {
        this.Notify(EVENT_FORMATION_APPLY, new object[] { errorcode });
    }

    public void NotifyBuyCommodity(int errorcode)
    {
        this.Notify(EVENT_BUY_COMMODITY, new object[] { errorcode });
    }

    /// <summary>
    /// The request events pass an empty array rather than null, so the payload a listener gets has
    /// zero elements.
    /// </summary>
    public void NotifyReqShopInfo()
    {
        this.Notify(EVENT_REQ_SHOP_INFO, new object[] { });
    }

    public void NotifyReqIAPInfo()
    {
        this.Notify(EVENT_REQ_IAP_INFO, new object[] { });
    }

	public void NotifyReqRechargeInfo()
	{
		this.Notify(EVENT_REQ_RECHARGE_INFO, new object[] { });
	}
}
