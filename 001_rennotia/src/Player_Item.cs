/*
 * Defines a protobuf-net item message made of a required long ID plus four optional sub-messages,
 * each typed as a nested class and left off the wire while null. A reader gets null for any
 * sub-message the sender omitted, so code using playerItemBase, playerItemProperty,
 * playerItemDoctrine or playerItemArmySoul has to check for null first. The property and doctrine
 * sub-messages default each optional int to -1, which is also what they read back when a field is
 * absent. Wire compatibility rests on the ProtoMember numbers, not on the C# names or the order of
 * declaration.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace rennotia
{
    [Serializable, ProtoContract(Name = @"Player_Item")]
    public class Player_Item
    {
        
        /// <summary>
        /// Field 1 is always written. As a TwosComplement varint, an ID such as 300 takes two
        /// bytes, while a negative ID would take ten.
        /// </summary>
        private long _Player_Item_ID;
        [ProtoMember(1, IsRequired = true, Name = @"Player_Item_ID", DataFormat = DataFormat.TwosComplement)]
        public long Player_Item_ID
        {
            get { return _Player_Item_ID; }
            set { _Player_Item_ID = value; }
        }
        
        /// <summary>
        /// DefaultValue(null) together with the null initializer means the sub-message is skipped
        /// while null and stays null after reading a message without field 2. Fields 3, 4 and 5
        /// below behave the same way.
        /// </summary>
        private global::rennotia.Player_Item.Player_Item_Base _playerItemBase = null;
        [ProtoMember(2, IsRequired = false, Name = @"playerItemBase", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public global::rennotia.Player_Item.Player_Item_Base playerItemBase
        {
            get { return _playerItemBase; }
            set { _playerItemBase = value; }
        }
        
        private global::rennotia.Player_Item.Player_Item_Property _playerItemProperty = null;
        [ProtoMember(3, IsRequired = false, Name = @"playerItemProperty", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public global::rennotia.Player_Item.Player_Item_Property playerItemProperty
        {
            get { return _playerItemProperty; }
            set { _playerItemProperty = value; }
        }
        
        private global::rennotia.Player_Item.Player_Item_Doctrine _playerItemDoctrine = null;
        [ProtoMember(4, IsRequired = false, Name = @"playerItemDoctrine", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public global::rennotia.Player_Item.Player_Item_Doctrine playerItemDoctrine
        {
            get { return _playerItemDoctrine; }
            set { _playerItemDoctrine = value; }
        }
        
        private global::rennotia.Player_Item.Player_Item_Army_Soul _playerItemArmySoul = null;
        [ProtoMember(5, IsRequired = false, Name = @"playerItemArmySoul", DataFormat = DataFormat.Default)]
        [DefaultValue(null)]
        public global::rennotia.Player_Item.Player_Item_Army_Soul playerItemArmySoul
        {
            get { return _playerItemArmySoul; }
            set { _playerItemArmySoul = value; }
        }
        /// <summary>
        /// Nested message carried inside Player_Item as field 2, with three required ints that are
        /// each written even when zero.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Player_Item_Base")]
        public class Player_Item_Base
        {
            
            /// <summary>
            /// itemId, amount and strengthenLevel have no defaults beyond the int zero, so a
            /// freshly created Player_Item_Base serializes as three fields of value 0.
            /// </summary>
            private int _itemId;
            [ProtoMember(1, IsRequired = true, Name = @"itemId", DataFormat = DataFormat.TwosComplement)]
            public int itemId
            {
                get { return _itemId; }
                set { _itemId = value; }
            }
            
            private int _amount;
            [ProtoMember(2, IsRequired = true, Name = @"amount", DataFormat = DataFormat.TwosComplement)]
            public int amount
            {
                get { return _amount; }
                set { _amount = value; }
            }
            
            private int _strengthenLevel;
            [ProtoMember(3, IsRequired = true, Name = @"strengthenLevel", DataFormat = DataFormat.TwosComplement)]
            public int strengthenLevel
            {
                get { return _strengthenLevel; }
                set { _strengthenLevel = value; }
            }
        }
    
        /// <summary>
        /// Nested message of stats carried as Player_Item field 3, in which every member is an
        /// optional int defaulting to -1. An instance where nothing was set serializes to zero
        /// bytes, because a field is written only when its value differs from -1.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Player_Item_Property")]
        public class Player_Item_Property
        {
            
            /// <summary>
            /// Setting a stat to -1 looks the same on the wire as never setting it, since it is
            /// then not written. 0 differs from the default and so is written.
            /// </summary>
            private int _maxSeaAttack = (int)-1;
            [ProtoMember(1, IsRequired = false, Name = @"maxSeaAttack", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int maxSeaAttack
            {
                get { return _maxSeaAttack; }
                set { _maxSeaAttack = value; }
            }
            
            private int _minSeaAttack = (int)-1;
            [ProtoMember(2, IsRequired = false, Name = @"minSeaAttack", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int minSeaAttack
            {
                get { return _minSeaAttack; }
                set { _minSeaAttack = value; }
            }
            
            private int _maxSubmarineAttack = (int)-1;
            [ProtoMember(3, IsRequired = false, Name = @"maxSubmarineAttack", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int maxSubmarineAttack
            {
                get { return _maxSubmarineAttack; }
                set { _maxSubmarineAttack = value; }
            }
            
            private int _minSubmarineAttack = (int)-1;
            [ProtoMember(4, IsRequired = false, Name = @"minSubmarineAttack", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int minSubmarineAttack
            {
                get { return _minSubmarineAttack; }
                set { _minSubmarineAttack = value; }
            }
            
            private int _warShipDefense = (int)-1;
            [ProtoMember(5, IsRequired = false, Name = @"warShipDefense", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int warShipDefense
            {
                get { return _warShipDefense; }
                set { _warShipDefense = value; }
            }
            
            private int _skillAddition = (int)-1;
            [ProtoMember(6, IsRequired = false, Name = @"skillAddition", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int skillAddition
            {
                get { return _skillAddition; }
                set { _skillAddition = value; }
            }
            
            /// <summary>
            /// Example: with only maxLife set to 500, the whole Player_Item_Property encodes as
            /// three bytes. These are a one-byte tag for field 7 (7 × 8 = 56) and a two-byte varint
            /// for 500.
            /// </summary>
            private int _maxLife = (int)-1;
            [ProtoMember(7, IsRequired = false, Name = @"maxLife", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int maxLife
            {
                get { return _maxLife; }
                set { _maxLife = value; }
            }
            
            private int _range = (int)-1;
            [ProtoMember(8, IsRequired = false, Name = @"range", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int range
            {
                get { return _range; }
                set { _range = value; }
            }
            
            private int _fillSpeed = (int)-1;
            [ProtoMember(9, IsRequired = false, Name = @"fillSpeed", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int fillSpeed
            {
                get { return _fillSpeed; }
                set { _fillSpeed = value; }
            }

            /** 
             * 荣耀、军功
             */
            
            
            private int _generalChivalrous = (int)-1;
            /// <summary>
            /// Numbering jumps here from 9 to 21. Tags above field 15 need two bytes: this one is
            /// 21 × 8 = 168, which is over 127, so each field from here on costs one byte more than
            /// the stats above.
            /// </summary>
            [ProtoMember(21, IsRequired = false, Name = @"generalChivalrous", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int generalChivalrous
            {
                get { return _generalChivalrous; }
                set { _generalChivalrous = value; }
            }
            /**
            * 统帅属性
            */
            
            
            private int _generalCommand = (int)-1;
            /// <summary>
            /// The command attribute sits at field 22. Like every member of this class, it is
            /// omitted when it holds -1.
            /// </summary>
            [ProtoMember(22, IsRequired = false, Name = @"generalCommand", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int generalCommand
            {
                get { return _generalCommand; }
                set { _generalCommand = value; }
            }
            
            private int _generalIntelligence = (int)-1;
            [ProtoMember(23, IsRequired = false, Name = @"generalIntelligence", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int generalIntelligence
            {
                get { return _generalIntelligence; }
                set { _generalIntelligence = value; }
            }
            
            private int _powerInitial = (int)-1;
            /// <summary>
            /// powerInitial, powerTimeUp, powerAttackedUp and powerAttackUp take the consecutive
            /// fields 24 to 27. Each is read back as -1 when absent.
            /// </summary>
            [ProtoMember(24, IsRequired = false, Name = @"powerInitial", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int powerInitial
            {
                get { return _powerInitial; }
                set { _powerInitial = value; }
            }
            
            private int _powerTimeUp = (int)-1;
            [ProtoMember(25, IsRequired = false, Name = @"powerTimeUp", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int powerTimeUp
            {
                get { return _powerTimeUp; }
                set { _powerTimeUp = value; }
            }
            
            private int _powerAttackedUp = (int)-1;
            [ProtoMember(26, IsRequired = false, Name = @"powerAttackedUp", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int powerAttackedUp
            {
                get { return _powerAttackedUp; }
                set { _powerAttackedUp = value; }
            }
            
            private int _powerAttackUp = (int)-1;
            [ProtoMember(27, IsRequired = false, Name = @"powerAttackUp", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int powerAttackUp
            {
                get { return _powerAttackUp; }
                set { _powerAttackUp = value; }
            }
            
            /// <summary>
            /// Numbering jumps again, from 27 to 41. hitRate, critRate and dodgeRate take fields 41
            /// to 43, with the same -1 default.
            /// </summary>
            private int _hitRate = (int)-1;
            [ProtoMember(41, IsRequired = false, Name = @"hitRate", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int hitRate
            {
                get { return _hitRate; }
                set { _hitRate = value; }
            }
            
            private int _critRate = (int)-1;
            [ProtoMember(42, IsRequired = false, Name = @"critRate", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int critRate
            {
                get { return _critRate; }
                set { _critRate = value; }
            }
            
            private int _dodgeRate = (int)-1;
            [ProtoMember(43, IsRequired = false, Name = @"dodgeRate", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int dodgeRate
            {
                get { return _dodgeRate; }
                set { _dodgeRate = value; }
            }
            /**
             * 51以后是和兵种二级属性挂钩的三级属性
             */
            
            
            private int _additionalExp = (int)-1;
            /// <summary>
            /// Field 51 follows a gap after 43. Its tag, 51 × 8 = 408, also takes two bytes on the
            /// wire.
            /// </summary>
            [ProtoMember(51, IsRequired = false, Name = @"additionalExp", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int additionalExp
            {
                get { return _additionalExp; }
                set { _additionalExp = value; }
            }
        }
        
        /// <summary>
        /// Nested message carried as Player_Item field 4. It holds two required ints, written even
        /// when zero, followed by three optional attribute and value pairs defaulting to -1.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Player_Item_Doctrine")]
        public class Player_Item_Doctrine
        {
            
            /// <summary>
            /// upgradeItemId and doctrineSuccinctNum are always written, so unlike the slot fields
            /// they never read back as -1 unless a sender set them to -1.
            /// </summary>
            private int _upgradeItemId;
            [ProtoMember(1, IsRequired = true, Name = @"upgradeItemId", DataFormat = DataFormat.TwosComplement)]
            public int upgradeItemId
            {
                get { return _upgradeItemId; }
                set { _upgradeItemId = value; }
            }
            
            private int _doctrineSuccinctNum;
            [ProtoMember(2, IsRequired = true, Name = @"doctrineSuccinctNum", DataFormat = DataFormat.TwosComplement)]
            public int doctrineSuccinctNum
            {
                get { return _doctrineSuccinctNum; }
                set { _doctrineSuccinctNum = value; }
            }
            
            /// <summary>
            /// Slots come in pairs: attibuteSlotN at field 2N+1 and slotValueN at field 2N+2, so
            /// slot 2 uses fields 5 and 6. Each half of a pair is skipped on its own when it equals
            /// -1, so a receiver may see one half without the other.
            /// </summary>
            private int _attibuteSlot1 = (int)-1;
            [ProtoMember(3, IsRequired = false, Name = @"attibuteSlot1", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int attibuteSlot1
            {
                get { return _attibuteSlot1; }
                set { _attibuteSlot1 = value; }
            }
            
            private int _slotValue1 = (int)-1;
            [ProtoMember(4, IsRequired = false, Name = @"slotValue1", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int slotValue1
            {
                get { return _slotValue1; }
                set { _slotValue1 = value; }
            }
            
            private int _attibuteSlot2 = (int)-1;
            [ProtoMember(5, IsRequired = false, Name = @"attibuteSlot2", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int attibuteSlot2
            {
                get { return _attibuteSlot2; }
                set { _attibuteSlot2 = value; }
            }
            
            private int _slotValue2 = (int)-1;
            [ProtoMember(6, IsRequired = false, Name = @"slotValue2", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int slotValue2
            {
                get { return _slotValue2; }
                set { _slotValue2 = value; }
            }
            
            private int _attibuteSlot3 = (int)-1;
            [ProtoMember(7, IsRequired = false, Name = @"attibuteSlot3", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int attibuteSlot3
            {
                get { return _attibuteSlot3; }
                set { _attibuteSlot3 = value; }
            }
            
            private int _slotValue3 = (int)-1;
            [ProtoMember(8, IsRequired = false, Name = @"slotValue3", DataFormat = DataFormat.TwosComplement)]
            [DefaultValue((int)-1)]
            public int slotValue3
            {
                get { return _slotValue3; }
                set { _slotValue3 = value; }
            }
        }
    
        /// <summary>
        /// Nested message carried as Player_Item field 5, with four required ints that are all
        /// written even when zero.
        /// </summary>
        [Serializable, ProtoContract(Name = @"Player_Item_Army_Soul")]
        public class Player_Item_Army_Soul
        {
            
            /// <summary>
            /// armySoulDegree and armySoulExp are set and sent as given; nothing in this class
            /// checks them against nextLevelExp.
            /// </summary>
            private int _armySoulDegree;
            [ProtoMember(1, IsRequired = true, Name = @"armySoulDegree", DataFormat = DataFormat.TwosComplement)]
            public int armySoulDegree
            {
                get { return _armySoulDegree; }
                set { _armySoulDegree = value; }
            }
            
            private int _armySoulExp;
            [ProtoMember(2, IsRequired = true, Name = @"armySoulExp", DataFormat = DataFormat.TwosComplement)]
            public int armySoulExp
            {
                get { return _armySoulExp; }
                set { _armySoulExp = value; }
            }
            
            /// <summary>
            /// nextLevelExp and armySoulExpTotal are independent fields that are not derived from
            /// armySoulExp here. A sender fills each one itself, and a receiver reads exactly what
            /// was sent.
            /// </summary>
            private int _nextLevelExp;
            [ProtoMember(3, IsRequired = true, Name = @"nextLevelExp", DataFormat = DataFormat.TwosComplement)]
            public int nextLevelExp
            {
                get { return _nextLevelExp; }
                set { _nextLevelExp = value; }
            }
            
            private int _armySoulExpTotal;
            [ProtoMember(4, IsRequired = true, Name = @"armySoulExpTotal", DataFormat = DataFormat.TwosComplement)]
            public int armySoulExpTotal
            {
                get { return _armySoulExpTotal; }
                set { _armySoulExpTotal = value; }
            }
        }
    
    }
    
}
