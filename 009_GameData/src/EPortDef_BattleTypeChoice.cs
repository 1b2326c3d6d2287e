/// <summary>
/// 守港鼓舞的支付方式
/// </summary>
public enum EPortDef_BattleTypeChoice
{
    ePortDef_BattleType_Ingot = 1,
    ePortDef_BattleType_Gold = 2,
}
