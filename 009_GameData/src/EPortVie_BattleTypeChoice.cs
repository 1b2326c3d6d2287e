/// <summary>
/// 争港鼓舞的支付方式（元宝鼓舞走RequestPortVieCommand）
/// </summary>
public enum EPortVie_BattleTypeChoice
{
    ePortVie_BattleType_Gold = 2,
}
