/*
 * Turns an Items element of child elements into WarshipObject records and answers lookups on them
 * by warship ID. Load checks the root tag, builds one record per child through WarshipObject.Load,
 * and stores it in _warshipObjectDict under its WarshipID, keeping the first record when an ID
 * repeats. Every getter reads only that dictionary, so Load must run before any lookup. A missing
 * ID gives false with a null or zero out value, or a null return. WarshipObject is a plain record
 * of parsed attributes, and GetActualFillSpeed converts its stored fill speed by dividing a fixed
 * product by it.
 */
using System.Collections.Generic;
using System.Security;

public class WarshipConfig : ConfigBase
{
    public WarshipConfig()
    {
    }

    /// <summary>
    /// Keyed by WarshipObject.WarshipID as read at load time. Nothing here removes or clears
    /// entries, so a second call to Load adds to the records already stored, and drops its records
    /// for IDs that are already present.
    /// </summary>
    protected Dictionary<int, WarshipConfig.WarshipObject> _warshipObjectDict = new Dictionary<int, WarshipConfig.WarshipObject>();

    /// <summary>
    /// Upper bound of the product built in GetActualFillSpeed; with 3 the product is 2 × 3 = 6.
    /// Every ActualFillSpeed depends on it, so changing it rescales all warships at once.
    /// </summary>
    public static readonly int MaxFillSpeedAttr = 3;

    /// <summary>
    /// Divides the product 2 × 3 × … × MaxFillSpeedAttr by the stored fill speed using integer
    /// division. With the current bound the product is 6, so a stored 1 gives 6, 2 gives 3, 3 gives
    /// 2 and 4 gives 1 after truncation. A stored 0 throws DivideByZeroException, and a negative
    /// value such as -1 gives -6. The product is divisible by each whole number from 1 to
    /// MaxFillSpeedAttr, so those stored values divide it exactly.
    /// </summary>
    public static int GetActualFillSpeed(int xmlFillSpeed)
    {
        int denominator = 1;
        // Starting at 2 skips the factor 1; if MaxFillSpeedAttr were below 2 the loop would not
        // run and the product would stay 1.
        for(int cur = 2; cur <= MaxFillSpeedAttr; cur++)
        {
            denominator *= cur;
        }

        // Integer division truncates toward zero, so a stored 4 yields 1 rather than 1.5.
        return denominator / xmlFillSpeed;
    }

    /// <summary>
    /// Accepts only an element tagged Items and returns false for any other tag without touching
    /// the dictionary. Otherwise it returns true whether or not any child was added, including when
    /// the element has no children.
    /// </summary>
    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items")
        {
            return false;
        }

        if (element.Children != null)
        {
            // Each child is parsed whatever its tag, so any element nested directly under Items
            // becomes a record.
            foreach (SecurityElement obj in element.Children)
            {
                WarshipConfig.WarshipObject newElement = WarshipConfig.WarshipObject.Load(obj);
                // A repeated WarshipID keeps the record seen first and drops the later one
                // silently; a record whose ID attribute fails to parse is keyed by whatever
                // ParseDecInt returned for it.
                if (!this._warshipObjectDict.ContainsKey(newElement.WarshipID))
                {
                    this._warshipObjectDict[newElement.WarshipID] = newElement;
                }
            }
        }

        return true;
    }

    /// <summary>
    /// Wraps TryGetValue: on a miss element is null and the result false; on a hit element is the
    /// stored record itself, so changes made through it are seen by later lookups.
    /// </summary>
    public bool GetWarshipElement(int warshipID, out WarshipConfig.WarshipObject element)
    {
        element = null;
        if (!this._warshipObjectDict.TryGetValue(warshipID, out element))
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Returns the WarshipIntactModel string of the record, not a number; warshipResource stays
    /// null and the result is false when the ID is not loaded.
    /// </summary>
    public bool GetWarshipResourceID(int warshipID, out string warshipResource)
    {
        warshipResource = null;
        if (!this._warshipObjectDict.ContainsKey(warshipID))
        {
            return false;
        }
        warshipResource = this._warshipObjectDict[warshipID].WarshipIntactModel;
        return true;
    }

    /// <summary>
    /// Reports the WarshipNormalAttack value of the record. The out value is 0 on a miss, so
    /// callers must rely on the return value, since 0 alone does not tell a miss from a stored 0.
    /// </summary>
    public bool GetWarshipNormalAttackID(int warshipID, out int warshipNormalAttackID)
    {
        warshipNormalAttackID = 0;
        if (!this._warshipObjectDict.ContainsKey(warshipID))
        {
            return false;
        }
        warshipNormalAttackID = this._warshipObjectDict[warshipID].WarshipNormalAttack;
        return true;
    }

    /// <summary>
    /// Same lookup pattern as GetWarshipNormalAttackID, reporting WarshipIntactEffect, with 0 and
    /// false when the ID is absent.
    /// </summary>
    public bool GetWarshipIntactEffectID(int warshipID, out int warshipIntactEffectID)
    {
        warshipIntactEffectID = 0;
        if (!this._warshipObjectDict.ContainsKey(warshipID))
        {
            return false;
        }
        warshipIntactEffectID = this._warshipObjectDict[warshipID].WarshipIntactEffect;
        return true;
    }

    /// <summary>
    /// Reports WarshipDamageEffect the same way; the out value is 0 and the result false for an
    /// unloaded ID.
    /// </summary>
    public bool GetWarshipDamageEffectID(int warshipID, out int warshipDamageEffectID)
    {
        warshipDamageEffectID = 0;
        if (!this._warshipObjectDict.ContainsKey(warshipID))
        {
            return false;
        }
        warshipDamageEffectID = this._warshipObjectDict[warshipID].WarshipDamageEffect;
        return true;
    }

    /// <summary>
    /// Returns the stored record itself, or null when the ID was never loaded; callers must check
    /// for null before reading its properties.
    /// </summary>
    public WarshipConfig.WarshipObject GetWarshipObjectByID(int _logicID)
    {
        if (!this._warshipObjectDict.ContainsKey(_logicID))
        {
            return null;
        }

        return this._warshipObjectDict[_logicID];
    }

    /// <summary>
    /// One warship's values as read from a single child element; Load fills the fields, and the
    /// plain get/set properties around them do no checking.
    /// </summary>
    public class WarshipObject
    {
        public WarshipObject()
        {
        }

        /// <summary>
        /// Builds a record from one element's attributes. Numeric attributes go through
        /// StrParser.ParseStr with string.Empty and then a decimal or hex integer parse with -1 as
        /// the second argument. WarShip_Intact_Model and WarShip_Icon stay strings, and the level,
        /// poem and signature attributes are copied raw from SecurityElement.Attribute, which gives
        /// null for an absent attribute. Nothing is validated, so a record with missing attributes
        /// is still returned.
        /// </summary>
        public static WarshipConfig.WarshipObject Load(SecurityElement element)
        {
            WarshipObject warshipObject = new WarshipObject();
            // WarshipID is the key under which WarshipConfig.Load files the record, so this
            // attribute decides which lookups can find it.
            warshipObject.WarshipID = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("WarShip_ID"), string.Empty), -1);
            warshipObject.TypeID = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("WarShip_Type_ID"), string.Empty), -1);
            // WarShip_Name and, below, WarShip_Introduction are parsed as decimal integers, so
            // Name and WarshipIntroduction hold numbers rather than text.
            warshipObject.Name = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("WarShip_Name"), string.Empty), -1);
            warshipObject.WarshipRare = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("WarShip_Rare"), string.Empty), -1);
            warshipObject.WarshipIntactModel = StrParser.ParseStr(element.Attribute("WarShip_Intact_Model"), string.Empty);
            // The attack and both effect attributes go through ParseHexInt instead of ParseDecInt,
            // so the same digits yield different values here; a new field must use whichever
            // parser matches how its attribute is written.
            warshipObject.WarshipNormalAttack = StrParser.ParseHexInt(StrParser.ParseStr(element.Attribute("WarShip_Attack"), string.Empty), -1);
            warshipObject.WarshipIntactEffect = StrParser.ParseHexInt(StrParser.ParseStr(element.Attribute("WarShip_Intact_Effect"), string.Empty), -1);
            warshipObject.WarshipDamageEffect = StrParser.ParseHexInt(StrParser.ParseStr(element.Attribute("WarShip_Damage_Effect"), string.Empty), -1);
            warshipObject.WarshipIcon = StrParser.ParseStr(element.Attribute("WarShip_Icon"), string.Empty);
            warshipObject.SellPrice = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Sell_Price"), string.Empty), -1);
            warshipObject.WarshipIntroduction = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("WarShip_Introduction"), string.Empty), -1);
            warshipObject.WarshipTon = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("WarShip_Ton"), string.Empty), -1);
            warshipObject.MaxLife = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("WarShip_Max_Life"), string.Empty), -1);
            warshipObject.MaxSeaAttack = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Max_Sea_Attack"), string.Empty), -1);
            warshipObject.MinSeaAttack = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Min_Sea_Attack"), string.Empty), -1);
            warshipObject.MaxSubmarineAttack = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Max_Submarine_Attack"), string.Empty), -1);
            warshipObject.MinSubmarineAttack = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Min_Submarine_Attack"), string.Empty), -1);
            warshipObject.WarshipDefense = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("WarShip_Defense"), string.Empty), -1);
            warshipObject.SkillAddition = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Skill_Addition"), string.Empty), -1);
            // Fill_Speed is stored as read; ActualFillSpeed converts it on every read, and a
            // stored 0 would make that conversion throw.
            warshipObject.FillSpeed = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Fill_Speed"), string.Empty), -1);
            warshipObject.PowerTimeUp = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Power_Time_Up"), string.Empty), -1);
            warshipObject.PowerAttackedUp = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Power_Attacked_Up"), string.Empty), -1);
            warshipObject.PowerAttackUp = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Power_Attack_Up"), string.Empty), -1);
            warshipObject.WarshipRange = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("WarShip_Range"), string.Empty), -1);
            warshipObject.HitRate = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Hit_Rate"), string.Empty), -1);
            warshipObject.CritRate = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Crit_Rate"), string.Empty), -1);
            warshipObject.DodgeRate = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Dodge_Rate"), string.Empty), -1);
            warshipObject.WarshipMainGuns = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("WarShip_MainGuns"), string.Empty), -1);
            warshipObject.GunsFirst = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Guns_First"), string.Empty), -1);
            warshipObject.GunsSecond = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Guns_Second"), string.Empty), -1);
            warshipObject.HullArmorFirst = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Hull_Armor_First"), string.Empty), -1);
            warshipObject.HullArmorSecond = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Hull_Armor_Second"), string.Empty), -1);
            warshipObject.HullArmorThird = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Hull_Armor_Third"), string.Empty), -1);
            warshipObject.ShipboardArmorFirst = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Shipboard_Armor_First"), string.Empty), -1);
            warshipObject.ShipboardArmorSecond = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Shipboard_Armor_Second"), string.Empty), -1);
            warshipObject.AssistantWeaponFirst = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Assistant_Weapon_First"), string.Empty), -1);
            warshipObject.AssistantWeaponSecond = StrParser.ParseDecInt(StrParser.ParseStr(element.Attribute("Assistant_Weapon_Second"), string.Empty), -1);
            // The property for mWarshipLevel has no setter, so Load writes the field directly;
            // this and the following attributes skip StrParser and may be null.
            warshipObject.mWarshipLevel = element.Attribute("Warship_Level");
            warshipObject.Poem1 = element.Attribute("Poem1");
            warshipObject.Poem2 = element.Attribute("Poem2");
            warshipObject.Poem3 = element.Attribute("Poem3");
            warshipObject.Poem4 = element.Attribute("Poem4");
            // Property names differ from the attribute names they read: Signatrure1 to 3 take
            // Signature1 to 3, and SignatrureDescript1 to 3 take describe1 to describe3.
            warshipObject.Signatrure1 = element.Attribute("Signature1");
            warshipObject.Signatrure2 = element.Attribute("Signature2");
            warshipObject.Signatrure3 = element.Attribute("Signature3");
            warshipObject.SignatrureDescript1 = element.Attribute("describe1");
            warshipObject.SignatrureDescript2 = element.Attribute("describe2");
            warshipObject.SignatrureDescript3 = element.Attribute("describe3");
            return warshipObject;
        }

        /// <summary>
        /// Changing WarshipID after the record is stored does not move it in WarshipConfig's
        /// dictionary, which stays keyed by the original value.
        /// </summary>
        protected int _warshipID;

        protected int _warshipTypeID;

        protected int _warshipName;

        protected int _warshipRare;

        /// <summary>
        /// Model string returned by GetWarshipResourceID.
        /// </summary>
        protected string _warshipIntactModel;

        protected int _warshipNormalAttack;

        protected int _warshipIntactEffect;

        protected int _warshipDamageEffect;

        protected string _warshipIcon;

        protected int _sellPrice;

        protected int _warshipIntroduction;

        protected int _warshipTon;

        protected int _maxLife;

        protected int _maxSeaAttack;

        protected int _minSeaAttack;

        protected int _maxSubmarineAttack;

        protected int _minSubmarineAttack;

        protected int _warshipDefense;

        protected int _skillAddition;

        /// <summary>
        /// Raw Fill_Speed value; ActualFillSpeed derives the usable value from it.
        /// </summary>
        protected int _fillSpeed;

        protected int _powerTimeUp;

        protected int _powerAttackedUp;

        protected int _powerAttackUp;

        protected int _warshipRange;

        protected int _hitRate;

        protected int _critRate;

        protected int _dodgeRate;

        protected int _warshipMainGuns;

        protected int _gunsFirst;

        protected int _gunsSecond;

        protected int _hullArmorFirst;

        protected int _hullArmorSecond;

        protected int _hullArmorThird;

        protected int _shipboardArmorFirst;

        protected int _shipboardArmorSecond;

        protected int _assistantWeaponFirst;

        protected int _assistantWeaponSecond;

        /// <summary>
        /// Written by Load and exposed read-only through WarshipLevelString; no setter exists.
        /// </summary>
        protected string mWarshipLevel;

        public int WarshipID
        {
            get
            {
                return this._warshipID;
            }

            set
            {
                this._warshipID = value;
            }
        }

        public int TypeID
        {
            get
            {
                return this._warshipTypeID;
            }

            set
            {
                this._warshipTypeID = value;
            }
        }

        /// <summary>
        /// Holds the integer parsed from WarShip_Name, not a display string.
        /// </summary>
        public int Name
        {
            get
            {
                return this._warshipName;
            }

            set
            {
                this._warshipName = value;
            }
        }

        public int WarshipRare
        {
            get
            {
                return this._warshipRare;
            }

            set
            {
                this._warshipRare = value;
            }
        }

        public string WarshipIntactModel
        {
            get
            {
                return this._warshipIntactModel;
            }

            set
            {
                this._warshipIntactModel = value;
            }
        }

        public int WarshipNormalAttack
        {
            get
            {
                return this._warshipNormalAttack;
            }

            set
            {
                this._warshipNormalAttack = value;
            }
        }

        public int WarshipIntactEffect
        {
            get
            {
                return this._warshipIntactEffect;
            }

            set
            {
                this._warshipIntactEffect = value;
            }
        }

        public int WarshipDamageEffect
        {
            get
            {
                return this._warshipDamageEffect;
            }

            set
            {
                this._warshipDamageEffect = value;
            }
        }

        /// <summary>
        /// WarshipIcon keeps the WarShip_Icon attribute as a string, passed only through ParseStr.
        /// </summary>
        public string WarshipIcon
        {
            get
            {
                return this._warshipIcon;
            }

            set
            {
                this._warshipIcon = value;
            }
        }

        public int SellPrice
        {
            get
            {
                return this._sellPrice;
            }

            set
            {
                this._sellPrice = value;
            }
        }

        public int WarshipIntroduction
        {
            get
            {
                return this._warshipIntroduction;
            }

            set
            {
                this._warshipIntroduction = value;
            }
        }

        public int WarshipTon
        {
            get
            {
                return this._warshipTon;
            }

            set
            {
                this._warshipTon = value;
            }
        }

        public int MaxLife
        {
            get
            {
                return this._maxLife;
            }

            set
            {
                this._maxLife = value;
            }
        }

        /// <summary>
        /// MaxSeaAttack and MinSeaAttack come from separate attributes, and nothing checks that the
        /// minimum does not exceed the maximum.
        /// </summary>
        public int MaxSeaAttack
        {
            get
            {
                return this._maxSeaAttack;
            }

            set
            {
                this._maxSeaAttack = value;
            }
        }

        public int MinSeaAttack
        {
            get
            {
                return this._minSeaAttack;
            }

            set
            {
                this._minSeaAttack = value;
            }
        }

        public int MaxSubmarineAttack
        {
            get
            {
                return this._maxSubmarineAttack;
            }

            set
            {
                this._maxSubmarineAttack = value;
            }
        }

        public int MinSubmarineAttack
        {
            get
            {
                return this._minSubmarineAttack;
            }

            set
            {
                this._minSubmarineAttack = value;
            }
        }

        public int WarshipDefense
        {
            get
            {
                return this._warshipDefense;
            }

            set
            {
                this._warshipDefense = value;
            }
        }

        public int SkillAddition
        {
            get
            {
                return this._skillAddition;
            }

            set
            {
                this._skillAddition = value;
            }
        }

        public int FillSpeed
        {
            get
            {
                return this._fillSpeed;
            }

            set
            {
                this._fillSpeed = value;
            }
        }

        /// <summary>
        /// Recomputed on every read by GetActualFillSpeed from the stored fill speed, with no
        /// setter and no caching: a FillSpeed of 2 reads as 3, and setting FillSpeed to 0 makes
        /// this getter throw DivideByZeroException.
        /// </summary>
        public int ActualFillSpeed
        {
            get
            {
                return GetActualFillSpeed(this._fillSpeed);
            }
        }

        public int PowerTimeUp
        {
            get
            {
                return this._powerTimeUp;
            }

            set
            {
                this._powerTimeUp = value;
            }
        }

        public int PowerAttackedUp
        {
            get
            {
                return this._powerAttackedUp;
            }

            set
            {
                this._powerAttackedUp = value;
            }
        }

        public int PowerAttackUp
        {
            get
            {
                return this._powerAttackUp;
            }

            set
            {
                this._powerAttackUp = value;
            }
        }

        public int WarshipRange
        {
            get
            {
                return this._warshipRange;
            }

            set
            {
                this._warshipRange = value;
            }
        }

        public int HitRate
        {
            get
            {
                return this._hitRate;
            }

            set
            {
                this._hitRate = value;
            }
        }

        public int CritRate
        {
            get
            {
                return this._critRate;
            }

            set
            {
                this._critRate = value;
            }
        }

        public int DodgeRate
        {
            get
            {
                return this._dodgeRate;
            }

            set
            {
                this._dodgeRate = value;
            }
        }

        public int WarshipMainGuns
        {
            get
            {
                return this._warshipMainGuns;
            }

            set
            {
                this._warshipMainGuns = value;
            }
        }

        public int GunsFirst
        {
            get
            {
                return this._gunsFirst;
            }

            set
            {
                this._gunsFirst = value;
            }
        }

        public int GunsSecond
        {
            get
            {
                return this._gunsSecond;
            }

            set
            {
                this._gunsSecond = value;
            }
        }

        public int HullArmorFirst
        {
            get
            {
                return this._hullArmorFirst;
            }

            set
            {
                this._hullArmorFirst = value;
            }
        }

        public int HullArmorSecond
        {
            get
            {
                return this._hullArmorSecond;
            }

            set
            {
                this._hullArmorSecond = value;
            }
        }

        public int HullArmorThird
        {
            get
            {
                return this._hullArmorThird;
            }

            set
            {
                this._hullArmorThird = value;
            }
        }

        public int ShipboardArmorFirst
        {
            get
            {
                return this._shipboardArmorFirst;
            }

            set
            {
                this._shipboardArmorFirst = value;
            }
        }

        public int ShipboardArmorSecond
        {
            get
            {
                return this._shipboardArmorSecond;
            }

            set
            {
                this._shipboardArmorSecond = value;
            }
        }

        public int AssistantWeaponFirst
        {
            get
            {
                return this._assistantWeaponFirst;
            }

            set
            {
                this._assistantWeaponFirst = value;
            }
        }

        public int AssistantWeaponSecond
        {
            get
            {
                return this._assistantWeaponSecond;
            }

            set
            {
                this._assistantWeaponSecond = value;
            }
        }

        /// <summary>
        /// Returns the Warship_Level attribute text unparsed, or null if the element lacked it.
        /// </summary>
        public string WarshipLevelString
        {
            get
            {
                return this.mWarshipLevel;
            }
        }

        /// <summary>
        /// Poem and signature texts hold raw attribute strings set by Load, null when the element
        /// lacked the attribute.
        /// </summary>
        public string Poem1 { get; set; }
        public string Poem2 { get; set; }
        public string Poem3 { get; set; }
        public string Poem4 { get; set; }
        public string Signatrure1 {get;set;}
        public string Signatrure2 { get; set; }
        public string Signatrure3 { get; set; }
        public string SignatrureDescript1 { get; set; }
        public string SignatrureDescript2 { get; set; }
        public string SignatrureDescript3 { get; set; }
    }
}
