/*
 * Counts a warship's battles and its wins; both start at zero.
 */
using UnityEngine;

public class WarshipFightData {
    public int BattleCount;
    public int WinCount;
}
