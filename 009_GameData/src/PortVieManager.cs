/*
 * Holds port-contend state: battle info, diamond inspire and order counts, the remaining time and
 * the cooldown after a defeat. VieTimerStart creates the ManagerTimer on first use and begins it,
 * and MCancelInvoke stops it. Each OnSecond tick counts down the remaining time and the cooldown,
 * then updates the GUIPortVie in sPortVie when one is set.
 */
using System;

/// <summary>
/// 争港：战斗信息、鼓舞与指挥、失败后的冷却；打开争港界面后每秒刷新剩余时间和冷却
/// </summary>
public class PortVieManager
{
    public GUIPortVie sPortVie;
    // 争港剩余秒数
    public int sPortVieRemainTime = 0;
    public bool sIsVieBattling = false;
    public bool sIsPortVieRewardOn = false;

    // 战败后再次参战的冷却
    public bool isVieFailCD = false;
    public int vieFailCDTime = 0;
    // 冷却中关闭界面的时间
    public DateTime lastCDDate = DateTime.Now;

    public rennotia.BI_PortContend_Mes puAllPlayerBattleInfo;
    public rennotia.BI_PortContend_Battle_Result_Mes puSelfBattleResult;
    public rennotia.GS2C_Title_Res puSelfBattleTitleResult;
    public int puVieDiamondInspire = 0;
    public int puVieDiamondOrder = 0;
    // 港口属于自己阵营时舰队显示在另一侧
    public bool puFlagReverseFleetPosition = false;

    private ManagerTimer _mTimer;

    public void VieTimerStart()
    {
        // Created only once; later calls restart the same timer.
        if (_mTimer == null)
        {
            _mTimer = ManagerTimer.Create("PortVieTimer", OnSecond);
        }
        _mTimer.Begin();
    }

    public void MCancelInvoke()
    {
        if (_mTimer != null)
        {
            _mTimer.Stop();
        }
    }

    private void OnSecond()
    {
        // Counts down to 0 and stops there.
        if (sPortVieRemainTime > 0)
        {
            sPortVieRemainTime--;
        }
        // Captured before the countdown, so on the tick that ends a cooldown (1 becoming 0) the
        // window still gets VieFailCDControl(0, false).
        bool wasVieFailCD = isVieFailCD;
        if (isVieFailCD)
        {
            vieFailCDTime--;
            if (vieFailCDTime <= 0)
            {
                vieFailCDTime = 0;
                isVieFailCD = false;
            }
        }

        if (sPortVie == null)
        {
            return;
        }
        sPortVie.UpdateRemainTime();
        // only a running wait shows its count and, at its end, gives the join button back
        if (wasVieFailCD)
        {
            sPortVie.VieFailCDControl(vieFailCDTime, isVieFailCD);
        }
    }
}
