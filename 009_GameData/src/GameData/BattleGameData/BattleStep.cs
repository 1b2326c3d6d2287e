/*
 * One battle step: its ID, the ID of the step after it, and the ships taking part, each exposed
 * through a plain get/set property.
 */
using System.Collections.Generic;

namespace GameData.BattleGameData
{
    public class BattleStep
    {
        private int _stepID;
        private int _nextStepID;
        /// <summary>
        /// Starts as an empty list, so callers can add ships without first creating one.
        /// </summary>
        private List<BattleShip> _battleShip = new List<BattleShip>();

        public int StepID
        {
            get { return _stepID; }
            set { _stepID = value; }
        }

        public int NextStepID
        {
            get { return _nextStepID; }
            set { _nextStepID = value; }
        }

        public List<BattleShip> BattleShips
        {
            get { return _battleShip; }
            set { _battleShip = value; }
        }
    }
}
