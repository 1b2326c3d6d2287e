using System;

/// <summary>
/// 君主数值数据
/// </summary>
public class GeneralPropertyData
{
    /// <summary>
    /// 生命值
    /// </summary>
    public int Life;

    /// <summary>
    /// 生命值上限
    /// </summary>
    public int MaxLife;

    /// <summary>
    /// 防御力
    /// </summary>
    public int Defense;

    /// <summary>
    /// 战力
    /// </summary>
    public int Power;

    /// <summary>
    /// 武勇
    /// </summary>
    public int Valiant;

    /// <summary>
    /// 统率
    /// </summary>
    public int Command;

    /// <summary>
    /// 智略
    /// </summary>
    public int Intelligence;

    /// <summary>
    /// 水面攻击力
    /// </summary>
    public int SeaAttack;
    /// <summary>
    /// 水面最小攻击力
    /// </summary>
    public int MinSeaAttack;
    /// <summary>
    /// 水面最大攻击力
    /// </summary>
    public int MaxSeaAttack;

    /// <summary>
    /// 水下攻击力
    /// </summary>
    public int SubmarineAttack;

    /// <summary>
    /// 水下最小攻击力
    /// </summary>
    public int MinSubmarineAttack;

    /// <summary>
    /// 水下最大攻击力
    /// </summary>
    public int MaxSubmarineAttack;

    /// <summary>
    /// 战技攻击力
    /// </summary>
    public int SkillAttack;

    /// <summary>
    /// 射程
    /// </summary>
    public int Range;

    /// <summary>
    /// 最大士气值
    /// </summary>
    public int MaxPower = 200;

    /// <summary>
    /// 增加前摇时间比率
    /// </summary>
    public int PowerTimeUp;

    /// <summary>
    /// 增加攻击力比率（百分比）
    /// </summary>
    public int PowerAttackUp;

    /// <summary>
    /// 增加受到攻击力比率（百分比）
    /// </summary>
    public int PowerAttackedUp;

    /// <summary>
    /// 计算品质
    /// </summary>
    /// <returns>品质星级数</returns>
    public int CalculateQualityStar()
    {
        // Uses the current stats, not the base ones, but the same bands as GeneralBasicData; keep
        // both tables in step. Example: 500 + 400 + 300 = 1200 gives 6 stars. With all three
        // fields at their default of 0 the sum is 0, so the result is 0 rather than 1. Any sum
        // above 5000 also gives 0.
        int starCaculation = Valiant + Command + Intelligence;

        if(starCaculation >= 1 && starCaculation <= 169)
        {
            return 1;
        }
        else if(starCaculation >= 170 && starCaculation <= 209)
        {
            return 2;
        }
        else if (starCaculation >= 210 && starCaculation <= 399)
        {
            return 3;
        }
        else if (starCaculation >= 400 && starCaculation <= 599)
        {
            return 4;
        }
        else if (starCaculation >= 600 && starCaculation <= 999)
        {
            return 5;
        }
        else if (starCaculation >= 1000 && starCaculation <= 1499)
        {
            return 6;
        }
        else if (starCaculation >= 1500 && starCaculation <= 1999)
        {
            return 7;
        }
        else if (starCaculation >= 2000 && starCaculation <= 2499)
        {
            return 8;
        }
        else if (starCaculation >= 2500 && starCaculation <= 3499)
        {
            return 9;
        }
        else if (starCaculation >= 3500 && starCaculation <= 5000)
        {
            return 10;
        }
        else
        {
            return 0;
        }
    }
}
