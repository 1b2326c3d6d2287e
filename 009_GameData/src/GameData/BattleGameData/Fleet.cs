/*
 * One fleet in a battle: its ID, whether it is an NPC fleet or the attacker, its ships and its
 * current formation, each exposed through a plain get/set property with no checks.
 */
using System.Collections.Generic;

namespace GameData.BattleGameData
{
    public class Fleet
    {
        private bool _nPCFleet;
        private bool _isAttacker;
        private int _fleetID;
        /// <summary>
        /// Starts as an empty list, so ships can be added before a setter replaces it.
        /// </summary>
        private List<Ship> _ships = new List<Ship>();

        /// <summary>
        /// Stays null until CurFmtData is assigned.
        /// </summary>
        private FormationData curFmtData;

        public int FleetID
        {
            get { return _fleetID; }
            set { _fleetID = value; }
        }

        public bool NPCFleet
        {
            get { return _nPCFleet; }
            set { _nPCFleet = value; }
        }

        public bool IsAttacker
        {
            get { return _isAttacker; }
            set { _isAttacker = value; }
        }

        public List<Ship> Ships
        {
            get { return _ships; }
            set { _ships = value; }
        }

        public FormationData CurFmtData
        {
            get { return curFmtData; }
            set { curFmtData = value; }
        }
    }
}
