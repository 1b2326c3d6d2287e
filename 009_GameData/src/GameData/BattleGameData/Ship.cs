/*
 * Holds one ship of a fleet as read from a battle report.
 */
namespace GameData.BattleGameData
{
    /// <summary>
    /// 参战舰队中的一艘战舰
    /// </summary>
    public class Ship
    {
        public int ShipID;
        public int LogicShipID;
        public int TypeID;
        public string ShipName;
        public int GeneralLogicID;
        public string GeneralAvatar;
        /// <summary>
        /// FillEnemyPlayerData copies this into the ship's starting Life.
        /// </summary>
        public int InitialCurrentLife;
        public int MaxLife;
        // 阵型格子位置，见HelpUtil.Calculate2DGrid
        public string Position;
        public bool IsNpc;
    }
}
