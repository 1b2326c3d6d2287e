/*
 * Protobuf record giving a commodity event kind (none, discount or handsel) and its begin and end
 * times as strings.
 */
using ProtoBuf;

[ProtoContract(ImplicitFields = ImplicitFields.AllPublic)]
public class CommodityEvent
{
    public enum CommodityEventId
    {
        None,
        Discount,
        Handsel
    }

    public CommodityEvent.CommodityEventId eventId;
    public string beginTime;
    public string endTime;
}
