/*
 * Defines the protobuf-net message for a player's role: a required role id, an optional port id,
 * the optional modifyTon integer and five optional nested sub-messages for base, wealth, degree,
 * VIP and rank data. Each nested message is declared inside Player_Role and stored in a reference
 * field that starts null, so a reader must check a section before using it. Inside each
 * sub-message every scalar is marked required, and the rank section also holds two repeated
 * integer lists that are filled in place on decode.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Player_Role")]
    public class Player_Role
    {
        /// <summary>
        /// The only required top-level field, so it is written even when 0 and is the one value
        /// that every encoded Player_Role carries.
        /// </summary>
        private int _roleId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        /// <summary>
        /// Left out when 0 and read back as 0 when absent, so a port id of 0 can't be told apart
        /// from no port id.
        /// </summary>
        private int _portId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"portId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int portId
        {
            get { return _portId; }
            set { _portId = value; }
        }

        /// <summary>
        /// Starts null and is written only when assigned. protobuf-net then encodes the nested
        /// object as length-prefixed field 3, and on read it creates a Player_Role_Base when that
        /// field appears.
        /// </summary>
        private global::rennotia.Player_Role.Player_Role_Base _playerRoleBase = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"playerRoleBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::rennotia.Player_Role.Player_Role_Base playerRoleBase
        {
            get { return _playerRoleBase; }
            set { _playerRoleBase = value; }
        }

        /// <summary>
        /// Like the base section, this sub-message stays null unless it is set or present in the
        /// data, so code that reads roleMoney and the other wealth values must null-check first.
        /// </summary>
        private global::rennotia.Player_Role.Player_Role_Wealth _playerRoleWealth = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"playerRoleWealth", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::rennotia.Player_Role.Player_Role_Wealth playerRoleWealth
        {
            get { return _playerRoleWealth; }
            set { _playerRoleWealth = value; }
        }

        /// <summary>
        /// Field 5 sub-message, which stays null when the data lacks it, the same as the other four
        /// sections.
        /// </summary>
        private global::rennotia.Player_Role.Player_Role_Degree _playerRoleDegree = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"playerRoleDegree", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::rennotia.Player_Role.Player_Role_Degree playerRoleDegree
        {
            get { return _playerRoleDegree; }
            set { _playerRoleDegree = value; }
        }

        /// <summary>
        /// Optional VIP section at field 6; assigning null again removes it from the next encoding.
        /// </summary>
        private global::rennotia.Player_Role.Player_Role_Vip _playerRoleVip = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"playerRoleVip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::rennotia.Player_Role.Player_Role_Vip playerRoleVip
        {
            get { return _playerRoleVip; }
            set { _playerRoleVip = value; }
        }

        /// <summary>
        /// The rank section at field 7 holds the only lists in this message, reached through this
        /// reference after a null check.
        /// </summary>
        private global::rennotia.Player_Role.Player_Role_Rank _playerRoleRank = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"playerRoleRank", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::rennotia.Player_Role.Player_Role_Rank playerRoleRank
        {
            get { return _playerRoleRank; }
            set { _playerRoleRank = value; }
        }

        /// <summary>
        /// Follows the same default rule as portId: 0 is omitted when writing and restored as 0
        /// when reading, since the field initializer and DefaultValue agree.
        /// </summary>
        private int _modifyTon = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"modifyTon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int modifyTon
        {
            get { return _modifyTon; }
            set { _modifyTon = value; }
        }

      /// <summary>
      /// Each member is required, so whenever this section is sent its integers are written even
      /// when they are 0.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Player_Role_Base")]
        public class Player_Role_Base
        {
            /// <summary>
            /// campId and countryId are field numbers 1 and 2 inside this nested message,
            /// independent of the numbers Player_Role itself uses.
            /// </summary>
            private int _campId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int campId
            {
                get { return _campId; }
                set { _campId = value; }
            }

            private int _countryId;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"countryId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int countryId
            {
                get { return _countryId; }
                set { _countryId = value; }
            }

            /// <summary>
            /// Unlike the optional strings in other messages, this one has no initializer and
            /// starts null.
            /// </summary>
            private string _admiralName;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string admiralName
            {
                get { return _admiralName; }
                set { _admiralName = value; }
            }

            private string _admiralAvatar;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"admiralAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string admiralAvatar
            {
                get { return _admiralAvatar; }
                set { _admiralAvatar = value; }
            }

            /// <summary>
            /// admiralGender is a plain int, and this class places no limit on which values it may
            /// hold.
            /// </summary>
            private int _admiralGender;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"admiralGender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int admiralGender
            {
                get { return _admiralGender; }
                set { _admiralGender = value; }
            }

            private string _roleFleetName;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"roleFleetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string roleFleetName
            {
                get { return _roleFleetName; }
                set { _roleFleetName = value; }
            }
        }
      /// <summary>
      /// Eight required integers, all encoded as TwosComplement varints, so small non-negative
      /// amounts take one or two bytes while any negative value takes ten.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Player_Role_Wealth")]
        public class Player_Role_Wealth
        {
            private int _roleIngot;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleIngot
            {
                get { return _roleIngot; }
                set { _roleIngot = value; }
            }

            private int _roleMoney;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"roleMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleMoney
            {
                get { return _roleMoney; }
                set { _roleMoney = value; }
            }

            private int _roleOil;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"roleOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleOil
            {
                get { return _roleOil; }
                set { _roleOil = value; }
            }

            /// <summary>
            /// Sits beside roleOil as a separate required value; nothing in this class ties the two
            /// together or checks roleOil against it.
            /// </summary>
            private int _roleMostOil;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"roleMostOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleMostOil
            {
                get { return _roleMostOil; }
                set { _roleMostOil = value; }
            }

            private int _roleTechnology;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"roleTechnology", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleTechnology
            {
                get { return _roleTechnology; }
                set { _roleTechnology = value; }
            }

            /// <summary>
            /// A plain required integer with no sign rule in this class, so it may carry negative
            /// values, which cost ten bytes each on the wire.
            /// </summary>
            private int _changeValue;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"changeValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int changeValue
            {
                get { return _changeValue; }
                set { _changeValue = value; }
            }

            private int _honour;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"honour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int honour
            {
                get { return _honour; }
                set { _honour = value; }
            }

            private int _strength;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"strength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int strength
            {
                get { return _strength; }
                set { _strength = value; }
            }
        }
      /// <summary>
      /// Three required integers. The class keeps no relation between generalExp and nextLevelExp,
      /// so any progress math is done by the code that reads them.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Player_Role_Degree")]
        public class Player_Role_Degree
        {
            private int _generalDegree;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"generalDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int generalDegree
            {
                get { return _generalDegree; }
                set { _generalDegree = value; }
            }

            private int _generalExp;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"generalExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int generalExp
            {
                get { return _generalExp; }
                set { _generalExp = value; }
            }

            private int _nextLevelExp;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"nextLevelExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int nextLevelExp
            {
                get { return _nextLevelExp; }
                set { _nextLevelExp = value; }
            }
        }
      /// <summary>
      /// Laid out like the degree section: vipDegree, rechargeIngot and nextLevelRequireIngot are
      /// all required and are not checked against each other here.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Player_Role_Vip")]
        public class Player_Role_Vip
        {
            private int _vipDegree;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"vipDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int vipDegree
            {
                get { return _vipDegree; }
                set { _vipDegree = value; }
            }

            private int _rechargeIngot;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"rechargeIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int rechargeIngot
            {
                get { return _rechargeIngot; }
                set { _rechargeIngot = value; }
            }

            private int _nextLevelRequireIngot;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"nextLevelRequireIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int nextLevelRequireIngot
            {
                get { return _nextLevelRequireIngot; }
                set { _nextLevelRequireIngot = value; }
            }
        }
      /// <summary>
      /// Three required integers followed by two repeated integer lists; only the scalars are
      /// required.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Player_Role_Rank")]
        public class Player_Role_Rank
        {
            private int _roleRank;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleRank
            {
                get { return _roleRank; }
                set { _roleRank = value; }
            }

            /// <summary>
            /// roleFeat and nextLevelFeat follow the same current-and-target pairing as the degree
            /// and VIP sections, with no check between them here.
            /// </summary>
            private int _roleFeat;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"roleFeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleFeat
            {
                get { return _roleFeat; }
                set { _roleFeat = value; }
            }

            private int _nextLevelFeat;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"nextLevelFeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int nextLevelFeat
            {
                get { return _nextLevelFeat; }
                set { _nextLevelFeat = value; }
            }
            /// <summary>
            /// Repeated int field 4 without packing, so each skill id is written with its own tag
            /// byte 32: the three ids 1, 2 and 3 take six bytes.
            /// </summary>
            private readonly List<int> _skills = new List<int>();
            [global::ProtoBuf.ProtoMember(4, Name = @"skills", DataFormat = DataFormat.TwosComplement)]
            public List<int> skills
            {
                get { return _skills; }
            }

            /// <summary>
            /// Getter-only like skills, so decoding appends to the existing list, and a fresh
            /// object starts with an empty list, never null.
            /// </summary>
            private readonly List<int> _nextSkills = new List<int>();
            [global::ProtoBuf.ProtoMember(5, Name = @"nextSkills", DataFormat = DataFormat.TwosComplement)]
            public List<int> nextSkills
            {
                get { return _nextSkills; }
            }

        }
    }

}
