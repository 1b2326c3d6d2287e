/// <summary>
/// What the shop (ShipShopPanel) is to show when it next opens: the recharge page, or an item of
/// the VIP store. Set before the shop is opened; the shop takes them back when it reads them.
/// </summary>
public static class GUIVipStore
{
    public static bool OpenRecharge = false;
    public static int ShowItemLogicID = -1;
}
