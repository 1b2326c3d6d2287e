/*
 * Plain container for a port's prosperity state: level, current value and the next-level
 * threshold, defense figures, the three camp reputations and construction money. No code here sets
 * or checks them, so every field starts at zero.
 */
using UnityEngine;

public class PortFlourishData 
{
    public int FlourishLevel;                                               //繁荣度等级
    public long FlourishValue;                                              //繁荣度数值
    public long FlourishValueNext;                                          //下一级繁荣度
    public long DefenseValue;                                               //文明度
    public int DefenseLevel;                                                //防守等级

    public long NeutralReputation;                                          //和平声望
    public long AlliesReputation;                                           //联军声望
    public long AxisReputation;                                             //轴心声望
    public long InvestCount;                                                //建设金钱

}
