/*
 * Declares protobuf-net message contracts in the rennotia namespace. Each class holds private
 * backing fields exposed through public properties, and each property carries a ProtoMember field
 * number that fixes its identity on the wire. There are no methods or logic, so the classes only
 * hold values that a protobuf-net serializer reads and writes. BI_PortContend_Mes nests RoleInfo,
 * BattlePublish and WinTop, which serve only as element types of its repeated lists. Required
 * members are always written, while optional ones are skipped when they hold their DefaultValue.
 */
namespace rennotia {
    /// <summary>
    /// Pairs a required errorCode with an optional chestNum. When chestNum is zero, the encoded
    /// message carries only the errorCode field.
    /// </summary>
    [System.Serializable()]
    [ProtoBuf.ProtoContract(Name = @"Player_Dock_Chest_Num_Res")]
    public class Player_Dock_Chest_Num_Res
    {
        /// <summary>
        /// IsRequired makes protobuf-net write this field even at zero. For example, 0 encodes as
        /// key 0x08 followed by 0x00. TwosComplement is a plain varint, so a negative code such as
        /// -1 is sign-extended and its value takes ten bytes.
        /// </summary>
        private int _errorCode;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private int _chestNum = default(int);
        /// <summary>
        /// Because the DefaultValue matches the initializer, a zero chestNum is not written, and a
        /// reader that finds no field 2 keeps 0. Zero and absent therefore cannot be told apart.
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"chestNum", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int chestNum
        {
            get { return _chestNum; }
            set { _chestNum = value; }
        }
    }
    [System.Serializable()]
    [ProtoBuf.ProtoContract(Name = @"Pack_Get_All_Pack_Res")]
    public class Pack_Get_All_Pack_Res
    {
        /// <summary>
        /// Required, so it is written even when zero, just as in the class above.
        /// </summary>
        private int _errorCode;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// The list is readonly and has only a getter, so protobuf-net fills it by appending to the
        /// existing instance. Deserializing into an object that already holds items keeps the old
        /// items in front of the new ones. Each Item_Pack is written as its own length-delimited
        /// entry under key 0x12, and an empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Item_Pack> _itemPackList = new global::System.Collections.Generic.List<Item_Pack>();
        [ProtoBuf.ProtoMember(2, Name = @"itemPackList", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Item_Pack> itemPackList
        {
            get { return _itemPackList; }
        }

    }
    /// <summary>
    /// Has three required ints (seaId, portCampId, battleStatus), five optional ints that are
    /// dropped when zero, and four repeated lists of the nested types below.
    /// </summary>
    [System.Serializable()]
    [ProtoBuf.ProtoContract(Name = @"BI_PortContend_Mes")]
    public class BI_PortContend_Mes
    {
        /// <summary>
        /// Required field 1, always written even when its value is 0.
        /// </summary>
        private int _seaId;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"seaId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int seaId
        {
            get { return _seaId; }
            set { _seaId = value; }
        }

        private int _portCampId;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"portCampId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int portCampId
        {
            get { return _portCampId; }
            set { _portCampId = value; }
        }

        /// <summary>
        /// Optional, so a value of zero is not sent, and the receiver sees 0 from the initializer.
        /// </summary>
        private int _remainSecond = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"remainSecond", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int remainSecond
        {
            get { return _remainSecond; }
            set { _remainSecond = value; }
        }

        /// <summary>
        /// Sits between optional members but is required. Wire identity comes from the field number
        /// 4 (key 0x20), not from its position in the class, so reordering declarations changes
        /// nothing on the wire.
        /// </summary>
        private int _battleStatus;
        [ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"battleStatus", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int battleStatus
        {
            get { return _battleStatus; }
            set { _battleStatus = value; }
        }

        private int _artilleryLevel = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"artilleryLevel", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int artilleryLevel
        {
            get { return _artilleryLevel; }
            set { _artilleryLevel = value; }
        }

        /// <summary>
        /// Optional, like the other zero-defaulted ints here: it is omitted when 0 and restored to
        /// 0 when absent.
        /// </summary>
        private int _artilleryAttackAdditional = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"artilleryAttackAdditional", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int artilleryAttackAdditional
        {
            get { return _artilleryAttackAdditional; }
            set { _artilleryAttackAdditional = value; }
        }

        private int _alliesFraction = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"alliesFraction", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int alliesFraction
        {
            get { return _alliesFraction; }
            set { _alliesFraction = value; }
        }

        private int _axisFraction = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"axisFraction", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int axisFraction
        {
            get { return _axisFraction; }
            set { _axisFraction = value; }
        }

        /// <summary>
        /// Uses the same append-on-read behaviour as itemPackList. Entries go out under key 0x4A
        /// (field 9, length-delimited).
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoleInfo> _alliesCampRoles = new global::System.Collections.Generic.List<RoleInfo>();
        [ProtoBuf.ProtoMember(9, Name = @"alliesCampRoles", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleInfo> alliesCampRoles
        {
            get { return _alliesCampRoles; }
        }

        /// <summary>
        /// Shares the RoleInfo element type with alliesCampRoles but uses field 10, key 0x52, so
        /// the two lists stay separate on the wire.
        /// </summary>
        private readonly global::System.Collections.Generic.List<RoleInfo> _axisCampRoles = new global::System.Collections.Generic.List<RoleInfo>();
        [ProtoBuf.ProtoMember(10, Name = @"axisCampRoles", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<RoleInfo> axisCampRoles
        {
            get { return _axisCampRoles; }
        }

        /// <summary>
        /// Field 11 uses key 0x5A. Items keep their list order because each one is written as a
        /// separate entry in sequence.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BattlePublish> _battlePublishes = new global::System.Collections.Generic.List<BattlePublish>();
        [ProtoBuf.ProtoMember(11, Name = @"battlePublishes", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BattlePublish> battlePublishes
        {
            get { return _battlePublishes; }
        }

        /// <summary>
        /// Field 12 uses key 0x62, and it appends on read like the other readonly lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<WinTop> _winTops = new global::System.Collections.Generic.List<WinTop>();
        [ProtoBuf.ProtoMember(12, Name = @"winTops", DataFormat = ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WinTop> winTops
        {
            get { return _winTops; }
        }

        /// <summary>
        /// All of its members are optional. A RoleInfo with roleId 0 and roleName "" encodes to
        /// zero bytes, but it still appears in its parent list as an entry with length 0, so the
        /// element count survives.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleInfo")]
        public class RoleInfo
        {
            private int _roleId = default(int);
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleId
            {
                get { return _roleId; }
                set { _roleId = value; }
            }

            /// <summary>
            /// Starts as "" and has a matching DefaultValue, so an empty name is not written. A
            /// reader that gets no field 2 holds "" rather than null.
            /// </summary>
            private string _roleName = "";
            [global::System.ComponentModel.DefaultValue("")]
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string roleName
            {
                get { return _roleName; }
                set { _roleName = value; }
            }
        }
        /// <summary>
        /// Holds eleven optional members. The win group (fields 2–5) and the fail group (fields
        /// 6–9) mirror each other: a camp id, a role name, a title type and a title name. Any
        /// member at its default is omitted.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"BattlePublish")]
        public class BattlePublish
        {
            /// <summary>
            /// A bool defaulting to false. Only true is written, as key 0x08 followed by the varint
            /// 1.
            /// </summary>
            private bool _isFlat = default(bool);
            [global::System.ComponentModel.DefaultValue(default(bool))]
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"isFlat", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool isFlat
            {
                get { return _isFlat; }
                set { _isFlat = value; }
            }

            /// <summary>
            /// Zero is the default and is not sent, so a camp id of 0 cannot be told apart from an
            /// unset one.
            /// </summary>
            private int _winCampId = default(int);
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"winCampId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int winCampId
            {
                get { return _winCampId; }
                set { _winCampId = value; }
            }

            /// <summary>
            /// Empty strings are skipped in the same way as in RoleInfo.roleName.
            /// </summary>
            private string _winRoleName = "";
            [global::System.ComponentModel.DefaultValue("")]
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"winRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string winRoleName
            {
                get { return _winRoleName; }
                set { _winRoleName = value; }
            }

            private int _winRoleTitleType = default(int);
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"winRoleTitleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int winRoleTitleType
            {
                get { return _winRoleTitleType; }
                set { _winRoleTitleType = value; }
            }

            private string _winRoleTitleName = "";
            [global::System.ComponentModel.DefaultValue("")]
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"winRoleTitleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string winRoleTitleName
            {
                get { return _winRoleTitleName; }
                set { _winRoleTitleName = value; }
            }

            /// <summary>
            /// Field 6 opens the fail group, whose numbers run four higher than the matching win
            /// fields (2→6, 3→7, 4→8, 5→9).
            /// </summary>
            private int _failCampId = default(int);
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"failCampId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int failCampId
            {
                get { return _failCampId; }
                set { _failCampId = value; }
            }

            private string _failRoleName = "";
            [global::System.ComponentModel.DefaultValue("")]
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"failRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string failRoleName
            {
                get { return _failRoleName; }
                set { _failRoleName = value; }
            }

            private int _failRoleTitleType = default(int);
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"failRoleTitleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int failRoleTitleType
            {
                get { return _failRoleTitleType; }
                set { _failRoleTitleType = value; }
            }

            private string _failRoleTitleName = "";
            [global::System.ComponentModel.DefaultValue("")]
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"failRoleTitleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string failRoleTitleName
            {
                get { return _failRoleTitleName; }
                set { _failRoleTitleName = value; }
            }

            /// <summary>
            /// Field 10 uses key 0x50. WinTop has a winNumber of its own under field 3, so the same
            /// name carries a different tag in each class.
            /// </summary>
            private int _winNumber = default(int);
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"winNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int winNumber
            {
                get { return _winNumber; }
                set { _winNumber = value; }
            }

            /// <summary>
            /// Field 11 is the last member. Any new member would need an unused number above it so
            /// that existing readers skip it instead of misreading it.
            /// </summary>
            private int _rewardFraction = default(int);
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"rewardFraction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int rewardFraction
            {
                get { return _rewardFraction; }
                set { _rewardFraction = value; }
            }
        }
        /// <summary>
        /// Three optional members, so an entry with campId 0, an empty roleName and winNumber 0
        /// serializes to an empty body.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WinTop")]
        public class WinTop
        {
            private int _campId = default(int);
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int campId
            {
                get { return _campId; }
                set { _campId = value; }
            }

            /// <summary>
            /// Starts as "", so an absent name reads back as empty rather than null.
            /// </summary>
            private string _roleName = "";
            [global::System.ComponentModel.DefaultValue("")]
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string roleName
            {
                get { return _roleName; }
                set { _roleName = value; }
            }

            private int _winNumber = default(int);
            [global::System.ComponentModel.DefaultValue(default(int))]
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"winNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int winNumber
            {
                get { return _winNumber; }
                set { _winNumber = value; }
            }
        }
    }
    /// <summary>
    /// Has no members, so every instance serializes to an empty byte sequence.
    /// </summary>
    [System.Serializable()]
    [ProtoBuf.ProtoContract(Name = @"C2GS_ArmySoul_Create_Map_Req")]
    public class C2GS_ArmySoul_Create_Map_Req
    {
    }
    /// <summary>
    /// Both members are required: an int under field 1 and an embedded Item_Pack under field 2.
    /// </summary>
    [System.Serializable()]
    [ProtoBuf.ProtoContract(Name = @"C2GS_ArmySoul_Composite_Req")]
    public class C2GS_ArmySoul_Composite_Req
    {
        private int _generalListId;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"generalListId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int generalListId
        {
            get { return _generalListId; }
            set { _generalListId = value; }
        }

        /// <summary>
        /// Has no initializer, so it stays null until it is assigned. When set, it is written as a
        /// length-delimited embedded message under key 0x12.
        /// </summary>
        private Item_Pack _toItemPack;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"toItemPack", DataFormat = ProtoBuf.DataFormat.Default)]
        public Item_Pack toItemPack
        {
            get { return _toItemPack; }
            set { _toItemPack = value; }
        }
    }
    /// <summary>
    /// Its single required member means the encoded form is always key 0x08 followed by the varint
    /// of roleId.
    /// </summary>
    [System.Serializable()]
    [ProtoBuf.ProtoContract(Name = @"C2GS_Receive_Ingot_Package_Req")]
    public class C2GS_Receive_Ingot_Package_Req
    {
        private int _roleId;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
    }
    /// <summary>
    /// One required errorCode followed by eight optional ints. Fields 3–5 (mod values) and 6–8
    /// (total values) cover the same three names, and fosterType closes the list at field 9.
    /// </summary>
    [System.Serializable()]
    [ProtoBuf.ProtoContract(Name = @"GS2C_General_Foster_Next_Mod_Attibute_Res")]
    public class GS2C_General_Foster_Next_Mod_Attibute_Res
    {
        private int _errorCode;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Optional, so a zero generalId is not written and reads back as 0.
        /// </summary>
        private int _generalId = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"generalId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int generalId
        {
            get { return _generalId; }
            set { _generalId = value; }
        }

        /// <summary>
        /// Fields 3 through 8 follow the same rule: each is dropped at zero, so a response with
        /// only non-zero totals carries no mod fields.
        /// </summary>
        private int _modCommand = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"modCommand", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int modCommand
        {
            get { return _modCommand; }
            set { _modCommand = value; }
        }

        private int _modIntelligence = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"modIntelligence", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int modIntelligence
        {
            get { return _modIntelligence; }
            set { _modIntelligence = value; }
        }

        private int _modChivalrous = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"modChivalrous", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int modChivalrous
        {
            get { return _modChivalrous; }
            set { _modChivalrous = value; }
        }

        private int _totalCommand = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"totalCommand", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int totalCommand
        {
            get { return _totalCommand; }
            set { _totalCommand = value; }
        }

        private int _totalIntelligence = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"totalIntelligence", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int totalIntelligence
        {
            get { return _totalIntelligence; }
            set { _totalIntelligence = value; }
        }

        private int _totalChivalrous = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"totalChivalrous", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int totalChivalrous
        {
            get { return _totalChivalrous; }
            set { _totalChivalrous = value; }
        }

        /// <summary>
        /// Field 9 uses key 0x48. As with the others, zero is indistinguishable from absent.
        /// </summary>
        private int _fosterType = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"fosterType", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int fosterType
        {
            get { return _fosterType; }
            set { _fosterType = value; }
        }
    }
    [System.Serializable()]
    [ProtoBuf.ProtoContract(Name = @"C2GS_Player_Feed_Back_Req")]
    public class C2GS_Player_Feed_Back_Req
    {
        /// <summary>
        /// Has no initializer, so unlike the nested string members it starts as null rather than
        /// "". It is marked required and written as a length-delimited field under key 0x0A.
        /// </summary>
        private string _feddBack;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"feddBack", DataFormat = ProtoBuf.DataFormat.Default)]
        public string feddBack
        {
            get { return _feddBack; }
            set { _feddBack = value; }
        }
    }
    /// <summary>
    /// Both members are required, so the encoded message always contains keys 0x08 and 0x10, even
    /// when both values are 0.
    /// </summary>
    [System.Serializable()]
    [ProtoBuf.ProtoContract(Name = @"GS2C_PortDefense_Notify_TeamLeader_Change_Res")]
    public class GS2C_PortDefense_Notify_TeamLeader_Change_Res
    {
        private int _errorCode;
        [ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Field 2 is required and is written even when the id is 0. A negative id takes a ten-byte
        /// varint because of TwosComplement.
        /// </summary>
        private int _teamLeaderRoleId;
        [ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"teamLeaderRoleId", DataFormat = ProtoBuf.DataFormat.TwosComplement)]
        public int teamLeaderRoleId
        {
            get { return _teamLeaderRoleId; }
            set { _teamLeaderRoleId = value; }
        }
    }
}
