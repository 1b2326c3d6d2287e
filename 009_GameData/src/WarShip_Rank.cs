/*
 * Maps rank levels to experience values and converts an experience amount into a level. Load fills
 * a dictionary keyed by the WarShip_Rank attribute and tracks the highest level added.
 * getDegreeFromExp falls back to that highest level when no entry's Exp reaches the given amount.
 */
using System.Collections.Generic;
using System.Security;

    public class WarShip_Rank : ConfigBase
    {
        public class XiakeRankObject
        {
            private int _mLevelID;
            public int levleID { set { _mLevelID = value; } get { return _mLevelID; } }
            private int _expericeValue;
            public int ExpericeValue { set { _expericeValue = value; } get { return _expericeValue; } }


            public static XiakeRankObject Load(SecurityElement element)
            {
                return new XiakeRankObject()
                {
                    _mLevelID = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("WarShip_Rank"), string.Empty), -1),
                    _expericeValue = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Exp"), string.Empty), -1),
                };

            }

        }

        protected Dictionary<int, XiakeRankObject> _xiakeRankObjectDict = new Dictionary<int, XiakeRankObject>();
        /// <summary>
        /// Reset to 0 at the start of each Load that passes the tag check, and raised only by
        /// levels newly added during that call.
        /// </summary>
        private int mMaxLevel; 

		public WarShip_Rank()
		{
		} 

        public override bool Load(SecurityElement element)
        {
            if (element.Tag != "Items")
                return false;

            mMaxLevel = 0;
            if (element.Children != null)
            {
                foreach (SecurityElement node in element.Children)
                {
                    XiakeRankObject placeObject = XiakeRankObject.Load(node);

                    // Unlike the other configs, the first row for a level is kept and later
                    // duplicates are skipped entirely, so they never affect mMaxLevel either.
                    if (!_xiakeRankObjectDict.ContainsKey(placeObject.levleID))
                    {
                        _xiakeRankObjectDict[placeObject.levleID] = placeObject;
                        if (placeObject.levleID > mMaxLevel)
                        {
                            mMaxLevel = placeObject.levleID;
                        }
                    }
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// placeObject is set to null before the check, so a missing level yields false together
        /// with null.
        /// </summary>
        public bool GetXiakeRankObject(int level, out XiakeRankObject placeObject)
        {
            placeObject = null;

            if (!_xiakeRankObjectDict.ContainsKey(level))
            {
                return false;
            }

            placeObject = _xiakeRankObjectDict[level];
            return true;
        }

        /// <summary>
        /// Walks the dictionary's values in enumeration order and returns the first level whose Exp
        /// is at least expValue. For example, with level 1 (Exp 100) enumerated before level 2 (Exp
        /// 300), an input of 250 returns 2 and an input of 400 returns mMaxLevel.
        /// </summary>
        public int getDegreeFromExp(int expValue)
        {
            int exp = 0;
            foreach (var item in _xiakeRankObjectDict.Values)
            {
                exp = item.ExpericeValue;
                if (exp >= expValue)
                {
                    return item.levleID;
                }   
            }
            return mMaxLevel;

        }
    }
