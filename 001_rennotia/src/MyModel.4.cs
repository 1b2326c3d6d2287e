/*
 * Declares protobuf-net message contracts: plain classes whose properties map to numbered protobuf
 * fields, so a serializer can turn them into bytes and back. No method here does any work beyond
 * storing a value, and every property is a backing field with a getter, plus a setter except on
 * lists. Every top-level class whose name ends in _Res carries a required errorCode as field 1.
 * GS2C_Task_Complete_Res nests its own sub-message classes, so one reply can carry reward items
 * and a full ship record with stats, equipment and a further nested object. Optional scalars pair
 * a field initializer with a matching DefaultValue, so default values stay off the wire and come
 * back on read.
 */
namespace rennotia
{
    /// <summary>
    /// Reply message whose contract is named after the class. On the wire only the field numbers in
    /// the ProtoMember attributes matter, so renumbering a member breaks compatibility with any
    /// peer built from the old numbers, while renaming a C# property does not. The Name strings
    /// matter only where a schema is generated from these contracts.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Task_Complete_Res")]
    public class GS2C_Task_Complete_Res
    {
    
        /// <summary>
        /// Required field 1 has no DefaultValue attribute, so it is written on every serialization,
        /// even when it is 0. TwosComplement means a plain varint: a negative code such as -1 takes
        /// ten bytes after its tag, where zigzag encoding would have needed one.
        /// </summary>
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Required like errorCode, so field 2 is always present in the output, including when it
        /// is 0.
        /// </summary>
        private int _taskId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }
        /// <summary>
        /// Optional field pattern: the initializer and DefaultValue both give 0, so protobuf-net
        /// skips writing the field when it equals 0. On read, an absent field leaves the
        /// initializer's 0 in place. Setting 150 writes tag byte 0x18 ((3&lt;&lt;3)|0) followed by
        /// varint 0x96 0x01. If the initializer and DefaultValue ever differed, a value equal to
        /// the DefaultValue would be skipped on write and then read back as the initializer's
        /// value.
        /// </summary>
        private int _rewardMoney = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="rewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardMoney
        {
            get { return _rewardMoney; }
            set { _rewardMoney = value; }
        }
        /// <summary>
        /// Same optional pattern as rewardMoney under field 4: a value of 0 is not sent, and any
        /// nonzero value, negative included, is written as a varint.
        /// </summary>
        private int _rewardExp = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="rewardExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardExp
        {
            get { return _rewardExp; }
            set { _rewardExp = value; }
        }
        private int _rewardFeat = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="rewardFeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardFeat
        {
            get { return _rewardFeat; }
            set { _rewardFeat = value; }
        }
        /// <summary>
        /// Field 6 follows the same skip-on-zero rule. The receiver cannot tell a value explicitly
        /// set to 0 from one never set.
        /// </summary>
        private int _rewardTechnology = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="rewardTechnology", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardTechnology
        {
            get { return _rewardTechnology; }
            set { _rewardTechnology = value; }
        }
        /// <summary>
        /// Last of the optional scalar rewards, field 7. Fields 3 through 7 are independent, and no
        /// code here checks or combines them.
        /// </summary>
        private int _rewardContribution = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="rewardContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardContribution
        {
            get { return _rewardContribution; }
            set { _rewardContribution = value; }
        }
        /// <summary>
        /// Repeated field 8 has no setter, so callers fill it with Add or Clear on the existing
        /// list. Each element is written as its own length-delimited entry with tag byte 0x42
        /// ((8&lt;&lt;3)|2), and an empty list writes nothing. When protobuf-net deserializes into
        /// an existing instance, it appends to this list rather than replacing it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Reward_Item> _rewardItems = new global::System.Collections.Generic.List<Reward_Item>();
        [global::ProtoBuf.ProtoMember(8, Name="rewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Reward_Item> rewardItems
        {
            get { return _rewardItems; }
        }

        /// <summary>
        /// Nested message field 9. While the value is null it matches the DefaultValue and is
        /// omitted, and after a read it stays null if the sender left it out, so readers must
        /// null-check before touching its members.
        /// </summary>
        private WarShip_Info _warshipInfo = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="warshipInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public WarShip_Info warshipInfo
        {
            get { return _warshipInfo; }
            set { _warshipInfo = value; }
        }

        /// <summary>
        /// Element type for rewardItems. Its five optional int fields use the same numbers and
        /// encodings as WarShip_Equipment, so the bytes of one decode as the other, although the
        /// two are distinct C# types.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Reward_Item")]
        public class Reward_Item
        {
        
            /// <summary>
            /// Every member of this class is optional with default 0, so an element whose fields
            /// are all 0 serializes to an empty body. It still appears in the list as a zero-length
            /// entry.
            /// </summary>
            private int _packType = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int packType
            {
                get { return _packType; }
                set { _packType = value; }
            }
            private int _serialNumber = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int serialNumber
            {
                get { return _serialNumber; }
                set { _serialNumber = value; }
            }
            private int _itemId = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int itemId
            {
                get { return _itemId; }
                set { _itemId = value; }
            }
            private int _strengthenLevel = default(int);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="strengthenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int strengthenLevel
            {
                get { return _strengthenLevel; }
                set { _strengthenLevel = value; }
            }
            /// <summary>
            /// Field 5 is a plain int with no bounds check. A negative or zero amount is stored and
            /// sent exactly as assigned.
            /// </summary>
            private int _amount = default(int);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int amount
            {
                get { return _amount; }
                set { _amount = value; }
            }
        }
  
        /// <summary>
        /// Ship record carried in warshipInfo. It mixes scalar fields, a string, two nested
        /// messages and a repeated list, all optional, so a sender can transmit only the parts it
        /// sets.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="WarShip_Info")]
        public class WarShip_Info
        {
        
            private int _shipId = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="shipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int shipId
            {
                get { return _shipId; }
                set { _shipId = value; }
            }
            /// <summary>
            /// Starts as an empty string matching DefaultValue(""), so an empty name is not written
            /// and a reader that gets no field 2 sees "" rather than null. The setter accepts null,
            /// and a null value is not written either.
            /// </summary>
            private string _shipName = "";
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="shipName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string shipName
            {
                get { return _shipName; }
                set { _shipName = value; }
            }
            private int _typeID = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="typeID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int typeID
            {
                get { return _typeID; }
                set { _typeID = value; }
            }
            /// <summary>
            /// Nested message field 4. The property name and its contract Name differ in case style
            /// from the sibling members, but only the number 4 identifies the field on the wire.
            /// </summary>
            private WarShip_Basic_Info _WarShipBasicInfo = null;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="WarShipBasicInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public WarShip_Basic_Info WarShipBasicInfo
            {
                get { return _WarShipBasicInfo; }
                set { _WarShipBasicInfo = value; }
            }
            /// <summary>
            /// Field 5 holds a WarShip_General. While null it is omitted, and after a read it stays
            /// null unless the sender included it.
            /// </summary>
            private WarShip_General _warshipGeneral = null;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="warshipGeneral", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(null)]
            public WarShip_General warshipGeneral
            {
                get { return _warshipGeneral; }
                set { _warshipGeneral = value; }
            }
            /// <summary>
            /// Repeated field 6 follows the same get-only rules as rewardItems. Each
            /// WarShip_Equipment is a separate length-delimited entry, and the list keeps the order
            /// in which elements were added or read.
            /// </summary>
            private readonly global::System.Collections.Generic.List<WarShip_Equipment> _warShipEquipment = new global::System.Collections.Generic.List<WarShip_Equipment>();
            [global::ProtoBuf.ProtoMember(6, Name="warShipEquipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public global::System.Collections.Generic.List<WarShip_Equipment> warShipEquipment
            {
                get { return _warShipEquipment; }
            }

            /// <summary>
            /// Field 7 is declared after the list at field 6. protobuf-net orders fields by number,
            /// not by declaration position, so moving this block changes nothing on the wire.
            /// </summary>
            private int _logicId = default(int);
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="logicId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int logicId
            {
                get { return _logicId; }
                set { _logicId = value; }
            }
        }
  
        /// <summary>
        /// Stat block with eleven optional int fields numbered 1 to 11. A stat that is 0 is left
        /// out of the message, so an all-zero block serializes to an empty body but still appears,
        /// because the parent's non-null reference is written.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="WarShip_Basic_Info")]
        public class WarShip_Basic_Info
        {
        
            private int _Sea_Attack = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="Sea_Attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int Sea_Attack
            {
                get { return _Sea_Attack; }
                set { _Sea_Attack = value; }
            }
            private int _Submarine_Attack = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="Submarine_Attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int Submarine_Attack
            {
                get { return _Submarine_Attack; }
                set { _Submarine_Attack = value; }
            }
            private int _Skill_Attack = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="Skill_Attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int Skill_Attack
            {
                get { return _Skill_Attack; }
                set { _Skill_Attack = value; }
            }
            private int _defense = default(int);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="defense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int defense
            {
                get { return _defense; }
                set { _defense = value; }
            }
            /// <summary>
            /// life and maxLife are separate fields, 5 and 11, and nothing in this class keeps life
            /// at or below maxLife. A pair such as 120 and 100 round-trips unchanged.
            /// </summary>
            private int _life = default(int);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="life", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int life
            {
                get { return _life; }
                set { _life = value; }
            }
            /// <summary>
            /// The rate fields are plain ints with no scaling or range check. Whatever unit the
            /// sender uses passes through untouched.
            /// </summary>
            private int _hitRate = default(int);
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="hitRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int hitRate
            {
                get { return _hitRate; }
                set { _hitRate = value; }
            }
            private int _critRate = default(int);
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="critRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int critRate
            {
                get { return _critRate; }
                set { _critRate = value; }
            }
            private int _dodgeRate = default(int);
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="dodgeRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int dodgeRate
            {
                get { return _dodgeRate; }
                set { _dodgeRate = value; }
            }
            private int _ton = default(int);
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="ton", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int ton
            {
                get { return _ton; }
                set { _ton = value; }
            }
            private int _skillId = default(int);
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name="skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int skillId
            {
                get { return _skillId; }
                set { _skillId = value; }
            }
            private int _maxLife = default(int);
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name="maxLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int maxLife
            {
                get { return _maxLife; }
                set { _maxLife = value; }
            }
        }
  
        /// <summary>
        /// Element type for warShipEquipment. It has the same five-field layout as Reward_Item, so
        /// a change to the numbering of one no longer matches the other.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="WarShip_Equipment")]
        public class WarShip_Equipment
        {
        
            private int _packType = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int packType
            {
                get { return _packType; }
                set { _packType = value; }
            }
            private int _serialNumber = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int serialNumber
            {
                get { return _serialNumber; }
                set { _serialNumber = value; }
            }
            private int _itemId = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int itemId
            {
                get { return _itemId; }
                set { _itemId = value; }
            }
            private int _strengthenLevel = default(int);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="strengthenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int strengthenLevel
            {
                get { return _strengthenLevel; }
                set { _strengthenLevel = value; }
            }
            private int _amount = default(int);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int amount
            {
                get { return _amount; }
                set { _amount = value; }
            }
        }
  
        /// <summary>
        /// Wrapper with a single optional int. A value of 0 gives an empty body, which is still
        /// distinct from a null warshipGeneral because the parent writes the non-null reference.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="WarShip_General")]
        public class WarShip_General
        {
        
            private int _generalListId = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="generalListId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int generalListId
            {
                get { return _generalListId; }
                set { _generalListId = value; }
            }
        }
    }

    /// <summary>
    /// Reply with a required errorCode and eight optional fields. A sender can return just the
    /// error code, and a reader then sees 0, false or 0L for every other member.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Technology_Operate_Res")]
    public class GS2C_Technology_Operate_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _technologyTypeId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="technologyTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int technologyTypeId
        {
            get { return _technologyTypeId; }
            set { _technologyTypeId = value; }
        }
        private int _technologyDegree = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="technologyDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int technologyDegree
        {
            get { return _technologyDegree; }
            set { _technologyDegree = value; }
        }
        private int _operateType = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="operateType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int operateType
        {
            get { return _operateType; }
            set { _operateType = value; }
        }
        /// <summary>
        /// The bool is written as a varint 0 or 1. false equals the DefaultValue and is omitted, so
        /// only true adds bytes, for example tag 0x28 ((5&lt;&lt;3)|0) followed by 0x01.
        /// </summary>
        private bool _isMaxDegree = default(bool);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="isMaxDegree", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isMaxDegree
        {
            get { return _isMaxDegree; }
            set { _isMaxDegree = value; }
        }
        /// <summary>
        /// The long field uses a 64-bit varint, so values beyond int range, such as 5,000,000,000,
        /// survive the round trip. 0 is omitted like the other optional scalars.
        /// </summary>
        private long _studyStart = default(long);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name="studyStart", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long studyStart
        {
            get { return _studyStart; }
            set { _studyStart = value; }
        }
        private int _studySpeedPoint = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name="studySpeedPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int studySpeedPoint
        {
            get { return _studySpeedPoint; }
            set { _studySpeedPoint = value; }
        }
        /// <summary>
        /// Field 8 is an independent int. No code here relates it to studySpeedPoint or
        /// studyPoints.
        /// </summary>
        private int _studySpeedSecond = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name="studySpeedSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int studySpeedSecond
        {
            get { return _studySpeedSecond; }
            set { _studySpeedSecond = value; }
        }
        private int _studyPoints = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name="studyPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int studyPoints
        {
            get { return _studyPoints; }
            set { _studyPoints = value; }
        }
    }

    /// <summary>
    /// Request message with four required string fields and no defaults. Each property starts null,
    /// because the fields have no initializer, and each is serialized exactly as assigned.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="C2LS_Account_Bind_Req")]
    public class C2LS_Account_Bind_Req
    {
        
        private string _accountName;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accountName
        {
            get { return _accountName; }
            set { _accountName = value; }
        }
        /// <summary>
        /// A plain string, stored and written as assigned. This class applies no transformation to
        /// it.
        /// </summary>
        private string _password;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }
        /// <summary>
        /// Required string field 3. Setting a value before sending is up to the caller, because the
        /// class enforces nothing in its setters.
        /// </summary>
        private string _deviceUniqueID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name="deviceUniqueID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string deviceUniqueID
        {
            get { return _deviceUniqueID; }
            set { _deviceUniqueID = value; }
        }
        private string _cooperateID;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name="cooperateID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cooperateID
        {
            get { return _cooperateID; }
            set { _cooperateID = value; }
        }
  }

    /// <summary>
    /// Request with one required int at field 1. It is written even when the value is 0, so the
    /// receiver always gets an explicit number.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="C2GS_Ingot_Exchange_Get_Exchange_Info_Req")]
    public class C2GS_Ingot_Exchange_Get_Exchange_Info_Req
    {
        
        private int _exchangeNumber;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="exchangeNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int exchangeNumber
        {
            get { return _exchangeNumber; }
            set { _exchangeNumber = value; }
        }
    }

    /// <summary>
    /// Reply pairing a required errorCode with a repeated list of Item_Pack sub-messages. Item_Pack
    /// must itself be a protobuf-net contract for this to serialize, and its entries are appended
    /// to the get-only list on read.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Pack_Arrange_Pack_Res")]
    public class Pack_Arrange_Pack_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private readonly global::System.Collections.Generic.List<Item_Pack> _itemPack = new global::System.Collections.Generic.List<Item_Pack>();
        [global::ProtoBuf.ProtoMember(2, Name="itemPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Item_Pack> itemPack
        {
            get { return _itemPack; }
        }
    }

    /// <summary>
    /// Reply holding a repeated int list. Without IsPacked, each id is written with its own tag
    /// byte 0x10 ((2&lt;&lt;3)|0), so three ids cost three tags plus their varints. An empty list
    /// writes nothing after errorCode.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Task_GetCompleted_Res")]
    public class GS2C_Task_GetCompleted_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Duplicates and order are kept as they come, because List&lt;int&gt; does no
        /// de-duplication or sorting.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _taskIds = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name="taskIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> taskIds
        {
            get { return _taskIds; }
        }
    }

    /// <summary>
    /// Reply carrying only the required errorCode. Its serialized form is always the field 1 tag
    /// followed by the varint of the code.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Evolution_ChuanGong_Res")]
    public class Evolution_ChuanGong_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
    
    /// <summary>
    /// Same single-field shape as Evolution_ChuanGong_Res. The two are byte-compatible and
    /// distinguishable only by the contract the reader asks for.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="General_Use_Pharmacy_Res")]
    public class General_Use_Pharmacy_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
    
    /// <summary>
    /// Reply with a required errorCode and an optional id. When the id is 0 it is omitted, and the
    /// reader sees 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Sell_Role_Warship_Res")]
    public class Sell_Role_Warship_Res
    {
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _roleWarshipId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="roleWarshipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleWarshipId
        {
            get { return _roleWarshipId; }
            set { _roleWarshipId = value; }
        }
    }
    
    /// <summary>
    /// Another errorCode-only reply. Any code, including 0, is written, because the field is
    /// required.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_TaskDaily_Flush_CanComplete_Res")]
    public class GS2C_TaskDaily_Flush_CanComplete_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
    
    /// <summary>
    /// Request with two required strings. Both start null, and the class adds no length or content
    /// checks, so whatever is assigned is what gets serialized.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="C2GS_Friend_Chat_Req")]
    public class C2GS_Friend_Chat_Req
    {
        
        private string _Admiral_Name;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Admiral_Name
        {
            get { return _Admiral_Name; }
            set { _Admiral_Name = value; }
        }
        /// <summary>
        /// Required string field 2. Its text is carried unchanged, in the UTF-8 form protobuf uses
        /// for strings.
        /// </summary>
        private string _Chat_Content;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="Chat_Content", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Chat_Content
        {
            get { return _Chat_Content; }
            set { _Chat_Content = value; }
        }
    }
}
