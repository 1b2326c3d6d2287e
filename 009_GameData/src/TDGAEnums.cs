/// <summary>
/// TDGA account, currency, gender and payment kinds, each numbered from 1, so a default of 0
/// matches no member.
/// </summary>
public enum TDGAAccountType
{
    Default = 1,
    Sina = 2,
    QQ = 3,
    Tencent = 4,
    t91 = 5,
}

public enum TDGACurrencyType
{
    USD = 1,
    RMB = 2,
    EUR = 3,
    JAP = 4,
}

public enum TDGAGender
{
    Male = 1,
    Female = 2,
}

public enum TDGAPaymentType
{
    IAP = 1,
    AliPay = 2,
    TenPay = 3,
    PrePaidCard = 4,
    SMS = 5,
    Banking = 6,
    Other = 7,
}
