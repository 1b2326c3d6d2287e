using System;
using UnityEngine;

/// <summary>
/// Manager component of the global object (see TeachFirstEnterGame_GlobalScriptTest): plays the 3D effects
/// shown over the GUI. An effect shows nothing here; its end callback runs when it is played.
/// </summary>
public class EZ3DItemManager : MonoBehaviour
{
    public void PlayBattleEffect(GameData.BattleGameData.BattleResult result, Action onEnd)
    {
        Debug.Log("Battle effect: " + result.BattleWinResult);
        if (null != onEnd)
            onEnd();
    }

    public void PlayTaskEffect(bool isFailed, Action onEnd)
    {
        Debug.Log("Task effect, failed: " + isFailed);
        if (null != onEnd)
            onEnd();
    }
}
