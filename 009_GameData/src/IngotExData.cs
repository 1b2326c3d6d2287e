/*
 * Protobuf record of ingot exchange state: times exchanged and the maximum allowed, whether an
 * exchange is possible, ingot cost, and money received.
 */
using ProtoBuf;

[ProtoContract(ImplicitFields = ImplicitFields.AllPublic)]
public class IngotExData
{
    public int exchangedNumber = 0;
    public int exchangeMaxNumber = 0;
    public bool isExchange;
    public int consumeIngot;
    public int extraGetMoney;
    public int getMoney;
    public int curExchangeTimes;
    public int exchangeXingDongIngotCosted;
    public int exchangeXingDongValue;
}
