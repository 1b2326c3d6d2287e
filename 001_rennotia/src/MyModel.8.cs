/*
 * Defines the data contracts that protobuf-net turns into protobuf bytes and back, one class per
 * message, with no logic beyond property access. Each class wraps private fields in public
 * properties, and the ProtoMember tag numbers, not the property names or their order in the class,
 * decide where each value sits on the wire. Most classes whose names end in Res open with a
 * required int errorCode at tag 1. Other members are either required, and always written, or
 * optional with a DefaultValue that matches the field's initializer. Three classes nest other
 * contracts: two through append-only lists and one through a single nullable reference.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    /// <summary>
    /// Message with five required members at tags 1 to 5. The two byte arrays are written as
    /// length-delimited bytes, the two strings as UTF-8, and the int as a varint. Because every
    /// member is required, a zero accountType is still written. Renumbering a tag breaks decoding
    /// by any peer that still uses the old numbers.
    /// </summary>
    [ProtoContract(Name = @"C2LS_Login_Proof_New_Req")]
    [Serializable]
    public class C2LS_Login_Proof_New_Req
    {
        /// <summary>
        /// The backing fields start null, and nothing here checks array length or content. For
        /// example, a 32-byte array in a at tag 1 is written as key 0x0A, length 0x20 and the 32
        /// bytes, which is 34 bytes in all.
        /// </summary>
        private byte[] _a;
        private byte[] _m1;
        private string _clientVersion;
        private string _channel;
        /// <summary>
        /// With IsRequired = true, protobuf-net writes the member even when it holds its type's
        /// default value, instead of skipping it as it does for optional members.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"a", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] a
        {
            get { return _a; }
            set { _a = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"m1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public byte[] m1
        {
            get { return _m1; }
            set { _m1 = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"clientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string clientVersion
        {
            get { return _clientVersion; }
            set { _clientVersion = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string channel
        {
            get { return _channel; }
            set { _channel = value; }
        }

        /// <summary>
        /// This field is declared after the properties, but its place on the wire comes only from
        /// tag 5, so moving the declaration changes nothing in the encoding.
        /// </summary>
        private int _accountType;

        /// <summary>
        /// TwosComplement stores the int as a plain varint. A value such as 3 takes one byte, while
        /// any negative value, for example -1, is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"accountType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int accountType
        {
            get { return _accountType; }
            set { _accountType = value; }
        }
    }

    /// <summary>
    /// Has no members, so an instance serializes to zero bytes and any byte stream without fields
    /// decodes to it.
    /// </summary>
    [ProtoContract(Name = @"C2GS_Update_Role_Fleet_Name_Msg_Req")]
    [Serializable]
    public class C2GS_Update_Role_Fleet_Name_Msg_Req
    {
    }
    /// <summary>
    /// The required errorCode is always sent. sysNotice is optional, so it is left off the wire
    /// when it equals its default and is read back as that default when absent.
    /// </summary>
    [ProtoContract(Name = @"LS2C_System_Notice_Res")]
    [Serializable]
    public class LS2C_System_Notice_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// The initializer and the DefaultValue attribute must hold the same value. Otherwise an
        /// omitted field would decode to a different value from the one the sender held.
        /// </summary>
        private string _sysNotice = "";
        [DefaultValue("")]
        [ProtoMember(2, IsRequired = false, Name = @"sysNotice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string sysNotice
        {
            get { return _sysNotice; }
            set { _sysNotice = value; }
        }
    }

    /// <summary>
    /// Carries a single required roleId. A zero id is still encoded, as key 0x08 followed by 0x00.
    /// </summary>
    [ProtoContract(Name = @"C2GS_Arena_Attacked_Log_Req")]
    [Serializable]
    public class C2GS_Arena_Attacked_Log_Req
    {
        private int _roleId;
        [ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
    }

    /// <summary>
    /// Holds only the required errorCode. A value of 0 still costs two bytes on the wire (0x08
    /// 0x00), and a message with errorCode 300 takes three (0x08 0xAC 0x02).
    /// </summary>
    [ProtoContract(Name = @"LS2C_Account_Code_Res")]
    [Serializable]
    public class LS2C_Account_Code_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }

    /// <summary>
    /// All four members are required. startTime and endTime travel as raw strings, and nothing here
    /// parses them or checks their order. levelLimit is an int varint, so a negative value would
    /// take ten bytes.
    /// </summary>
    [ProtoContract(Name = @"GS2C_PortContend_Msg_Res")]
    [Serializable]
    public class GS2C_PortContend_Msg_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private int _levelLimit;
        [ProtoMember(2, IsRequired = true, Name = @"levelLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int levelLimit
        {
            get { return _levelLimit; }
            set { _levelLimit = value; }
        }

        private string _startTime;
        [ProtoMember(3, IsRequired = true, Name = @"startTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }

        private string _endTime;
        [ProtoMember(4, IsRequired = true, Name = @"endTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
    }

    /// <summary>
    /// Three required strings at tags 1 to 3. Their backing fields start null, so a caller should
    /// set each one before the message is serialized.
    /// </summary>
    [ProtoContract(Name = @"C2LS_Account_Code_Req")]
    [Serializable]
    public class C2LS_Account_Code_Req
    {
        private string _accountName;
        private string _invitationCode;
        private string _cooperateID;
        [ProtoMember(1, IsRequired = true, Name = @"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accountName
        {
            get { return _accountName; }
            set { _accountName = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"invitationCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string invitationCode
        {
            get { return _invitationCode; }
            set { _invitationCode = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"cooperateID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cooperateID
        {
            get { return _cooperateID; }
            set { _cooperateID = value; }
        }
    }
    /// <summary>
    /// Pairs a required errorCode with a required costIngot. Both are written even at zero, so a
    /// receiver can tell a zero cost apart from a missing field.
    /// </summary>
    [ProtoContract(Name = @"GS2C_Buy_Oil_Price_Res")]
    [Serializable]
    public class GS2C_Buy_Oil_Price_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// costIngot is a signed int, and no range check is applied to it here.
        /// </summary>
        private int _costIngot;
        [ProtoMember(2, IsRequired = true, Name = @"costIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int costIngot
        {
            get { return _costIngot; }
            set { _costIngot = value; }
        }
    }

    /// <summary>
    /// Returns errorCode at tag 1 and playerID at tag 2. Both are required, so the smallest
    /// encoding is four bytes: 0x08 0x00 0x10 0x00.
    /// </summary>
    [ProtoContract(Name = @"LS2C_Account_Register_Res")]
    [Serializable]
    public class LS2C_Account_Register_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private int _playerID;
        [ProtoMember(2, IsRequired = true, Name = @"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
    }
    /// <summary>
    /// Has no members, so it encodes to an empty payload.
    /// </summary>
    [ProtoContract(Name = @"C2GS_Buy_Oil_Price_Req")]
    [Serializable]
    public class C2GS_Buy_Oil_Price_Req
    {
    }

    /// <summary>
    /// Eleven required members at tags 1 to 11. Tags from 1 to 15 fit in a single key byte, so each
    /// field here costs one byte of key plus its value.
    /// </summary>
    [ProtoContract(Name = @"C2LS_Account_Register_Req")]
    [Serializable]
    public class C2LS_Account_Register_Req
    {
        /// <summary>
        /// All string fields start null. The int fields accountType and roleId start at 0 and are
        /// written even at that value.
        /// </summary>
        private string _accountName;
        private string _password;
        private string _mailAddr;
        private string _deviceUniqueID;
        private string _cooperateID;
        private string _clientVersion;
        private string _channel;
        [ProtoMember(1, IsRequired = true, Name = @"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accountName
        {
            get { return _accountName; }
            set { _accountName = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"mailAddr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string mailAddr
        {
            get { return _mailAddr; }
            set { _mailAddr = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"deviceUniqueID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string deviceUniqueID
        {
            get { return _deviceUniqueID; }
            set { _deviceUniqueID = value; }
        }

        [ProtoMember(5, IsRequired = true, Name = @"cooperateID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cooperateID
        {
            get { return _cooperateID; }
            set { _cooperateID = value; }
        }

        [ProtoMember(6, IsRequired = true, Name = @"clientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string clientVersion
        {
            get { return _clientVersion; }
            set { _clientVersion = value; }
        }

        [ProtoMember(7, IsRequired = true, Name = @"channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string channel
        {
            get { return _channel; }
            set { _channel = value; }
        }

        /// <summary>
        /// Declared in the middle of the class, but only tag 8 fixes its position and identity on
        /// the wire.
        /// </summary>
        private int _accountType;

        [ProtoMember(8, IsRequired = true, Name = @"accountType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int accountType
        {
            get { return _accountType; }
            set { _accountType = value; }
        }

        private int _roleId;
        [ProtoMember(9, IsRequired = true, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        /// <summary>
        /// For tag 10 as a length-delimited string, the key byte is (10 &lt;&lt; 3) | 2 = 82
        /// (0x52). For tag 11 below, it is 90 (0x5A).
        /// </summary>
        private string _macadress;
        [ProtoMember(10, IsRequired = true, Name = @"macadress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string macadress
        {
            get { return _macadress; }
            set { _macadress = value; }
        }

        private string _idaf;
        [ProtoMember(11, IsRequired = true, Name = @"idaf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string idaf
        {
            get { return _idaf; }
            set { _idaf = value; }
        }
    }

    /// <summary>
    /// Shares its first six members and their tags with C2LS_Account_Register_Req. Here, however,
    /// accountType is at tag 7 and roleId at tag 8, whereas in that class they sit at 8 and 9. The
    /// bytes of one class therefore do not decode into the other.
    /// </summary>
    [ProtoContract(Name = @"C2LS_Account_Register_Bind_Req")]
    [Serializable]
    public class C2LS_Account_Register_Bind_Req
    {
        private string _accountName;
        private string _password;
        private string _mailAddr;
        private string _deviceUniqueID;
        private string _cooperateID;
        private string _clientVersion;
        [ProtoMember(1, IsRequired = true, Name = @"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accountName
        {
            get { return _accountName; }
            set { _accountName = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"mailAddr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string mailAddr
        {
            get { return _mailAddr; }
            set { _mailAddr = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"deviceUniqueID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string deviceUniqueID
        {
            get { return _deviceUniqueID; }
            set { _deviceUniqueID = value; }
        }

        [ProtoMember(5, IsRequired = true, Name = @"cooperateID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cooperateID
        {
            get { return _cooperateID; }
            set { _cooperateID = value; }
        }

        [ProtoMember(6, IsRequired = true, Name = @"clientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string clientVersion
        {
            get { return _clientVersion; }
            set { _clientVersion = value; }
        }

        /// <summary>
        /// accountType takes tag 7 here because this class has no channel member. This is the tag
        /// shift that keeps the two register messages from being swapped.
        /// </summary>
        private int _accountType;

        [ProtoMember(7, IsRequired = true, Name = @"accountType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int accountType
        {
            get { return _accountType; }
            set { _accountType = value; }
        }

        private int _roleId;
        [ProtoMember(8, IsRequired = true, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
    }

    /// <summary>
    /// Reply with only the required errorCode at tag 1.
    /// </summary>
    [ProtoContract(Name = @"LS2C_Account_Register_Bind_Res")]
    [Serializable]
    public class LS2C_Account_Register_Bind_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
    /// <summary>
    /// Contains no members, so encoding it gives zero bytes.
    /// </summary>
    [ProtoContract(Name = @"GS2C_PortContend_Msg_Req")]
    [Serializable]
    public class GS2C_PortContend_Msg_Req
    {
    }
    /// <summary>
    /// Only errorCode is required. Tags 2 to 12 are optional with defaults, and tags 13 and 14 are
    /// repeated lists. An error reply can therefore carry just errorCode and still decode with
    /// zeros, empty strings, a null formation and empty lists.
    /// </summary>
    [ProtoContract(Name = @"Player_Short_Other_Info_Res")]
    [Serializable]
    public class Player_Short_Other_Info_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Each optional int starts at 0 to match its DefaultValue. A 0 is skipped when writing,
        /// and an absent tag leaves 0 in place when reading.
        /// </summary>
        private int _roleId = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(2, IsRequired = false, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        private int _campId = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(3, IsRequired = false, Name = @"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int campId
        {
            get { return _campId; }
            set { _campId = value; }
        }

        private string _admiralName = "";
        [DefaultValue("")]
        [ProtoMember(4, IsRequired = false, Name = @"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string admiralName
        {
            get { return _admiralName; }
            set { _admiralName = value; }
        }

        private string _roleFleetName = "";
        [DefaultValue("")]
        [ProtoMember(5, IsRequired = false, Name = @"roleFleetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string roleFleetName
        {
            get { return _roleFleetName; }
            set { _roleFleetName = value; }
        }

        private int _admiralDegree = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(6, IsRequired = false, Name = @"admiralDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int admiralDegree
        {
            get { return _admiralDegree; }
            set { _admiralDegree = value; }
        }

        private int _roleRank = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(7, IsRequired = false, Name = @"roleRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roleRank
        {
            get { return _roleRank; }
            set { _roleRank = value; }
        }

        private int _vipDegree = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(8, IsRequired = false, Name = @"vipDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int vipDegree
        {
            get { return _vipDegree; }
            set { _vipDegree = value; }
        }

        private int _deviceModel = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(9, IsRequired = false, Name = @"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int deviceModel
        {
            get { return _deviceModel; }
            set { _deviceModel = value; }
        }

        private string _location = "";
        [DefaultValue("")]
        [ProtoMember(10, IsRequired = false, Name = @"location", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string location
        {
            get { return _location; }
            set { _location = value; }
        }

        private int _arenaRankingId = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(11, IsRequired = false, Name = @"arenaRankingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int arenaRankingId
        {
            get { return _arenaRankingId; }
            set { _arenaRankingId = value; }
        }

        /// <summary>
        /// When the value is null, tag 12 is not written. When the tag is absent, the property
        /// stays null, so readers must check for null before use.
        /// </summary>
        private rennotia.Role_Formation _roleFormation = null;
        [DefaultValue(null)]
        [ProtoMember(12, IsRequired = false, Name = @"roleFormation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public rennotia.Role_Formation roleFormation
        {
            get { return _roleFormation; }
            set { _roleFormation = value; }
        }

        /// <summary>
        /// The list has no setter. On deserialization protobuf-net adds decoded items to this
        /// existing instance, so merging into an already filled object appends rather than
        /// replaces. An empty list writes nothing for tag 13.
        /// </summary>
        private readonly List<rennotia.Role_WarShip> _rolewarShips = new List<rennotia.Role_WarShip>();
        [ProtoMember(13, Name = @"rolewarShips", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<rennotia.Role_WarShip> rolewarShips
        {
            get { return _rolewarShips; }
        }

        /// <summary>
        /// Tag 14 behaves like tag 13. Each Role_General item becomes its own length-delimited
        /// entry with key byte (14 &lt;&lt; 3) | 2 = 114.
        /// </summary>
        private readonly List<rennotia.Role_General> _roleGenerals = new List<rennotia.Role_General>();
        [ProtoMember(14, Name = @"roleGenerals", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<rennotia.Role_General> roleGenerals
        {
            get { return _roleGenerals; }
        }

    }

    /// <summary>
    /// Requests by a single required playerRoleId at tag 1, written even when it is 0.
    /// </summary>
    [ProtoContract(Name = @"Player_Short_Other_Info_Req")]
    [Serializable]
    public class Player_Short_Other_Info_Req
    {
        private int _playerRoleId;
        [ProtoMember(1, IsRequired = true, Name = @"playerRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerRoleId
        {
            get { return _playerRoleId; }
            set { _playerRoleId = value; }
        }
    }

    /// <summary>
    /// The bool is encoded as a varint 0 or 1. Because it is required, false is still sent, as 0x08
    /// 0x00.
    /// </summary>
    [ProtoContract(Name = @"Explore_Refresh_Cost_Req")]
    [Serializable]
    public class Explore_Refresh_Cost_Req
    {
        private bool _isConsumeIngot;
        [ProtoMember(1, IsRequired = true, Name = @"isConsumeIngot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isConsumeIngot
        {
            get { return _isConsumeIngot; }
            set { _isConsumeIngot = value; }
        }
    }

    /// <summary>
    /// Echoes rankType next to errorCode. Both are required, so both appear even when zero.
    /// </summary>
    [ProtoContract(Name = @"GS2C_Rank_Worship_Reward_Res")]
    [Serializable]
    public class GS2C_Rank_Worship_Reward_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private int _rankType;
        [ProtoMember(2, IsRequired = true, Name = @"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }
    }

    /// <summary>
    /// Both this class and C2GS_Rank_Worship_Reward_Req below put rankType at tag 1, so their byte
    /// forms are the same. The class used to decode decides which one is meant.
    /// </summary>
    [ProtoContract(Name = @"C2GS_Rank_Worship_Req")]
    [Serializable]
    public class C2GS_Rank_Worship_Req
    {
        private int _rankType;
        [ProtoMember(1, IsRequired = true, Name = @"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }
    }

    [ProtoContract(Name = @"C2GS_Rank_Worship_Reward_Req")]
    [Serializable]
    public class C2GS_Rank_Worship_Reward_Req
    {
        private int _rankType;
        [ProtoMember(1, IsRequired = true, Name = @"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }
    }

    /// <summary>
    /// errorCode is required. refreshNum and skipCost are optional with a default of 0, so a reply
    /// holding zero for both encodes as only the errorCode field.
    /// </summary>
    [ProtoContract(Name = @"Explore_Refresh_Cost_Res")]
    [Serializable]
    public class Explore_Refresh_Cost_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private int _refreshNum = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(2, IsRequired = false, Name = @"refreshNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int refreshNum
        {
            get { return _refreshNum; }
            set { _refreshNum = value; }
        }

        private int _skipCost = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(3, IsRequired = false, Name = @"skipCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int skipCost
        {
            get { return _skipCost; }
            set { _skipCost = value; }
        }
    }

    /// <summary>
    /// Four required ints, all written even at zero. worshipStartCount and rewardIngot are sent as
    /// they are, with no limits applied here.
    /// </summary>
    [ProtoContract(Name = @"GS2C_Rank_Worship_Res")]
    [Serializable]
    public class GS2C_Rank_Worship_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private int _rankType;
        [ProtoMember(2, IsRequired = true, Name = @"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rankType
        {
            get { return _rankType; }
            set { _rankType = value; }
        }

        private int _worshipStartCount;
        [ProtoMember(3, IsRequired = true, Name = @"worshipStartCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int worshipStartCount
        {
            get { return _worshipStartCount; }
            set { _worshipStartCount = value; }
        }

        private int _rewardIngot;
        [ProtoMember(4, IsRequired = true, Name = @"rewardIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rewardIngot
        {
            get { return _rewardIngot; }
            set { _rewardIngot = value; }
        }
    }

    /// <summary>
    /// Single required int id at tag 1. A negative id would take ten bytes under TwosComplement.
    /// </summary>
    [ProtoContract(Name = @"C2GS_Battle_Log_PlayBack_Req")]
    [Serializable]
    public class C2GS_Battle_Log_PlayBack_Req
    {
        private int _battleLogID;
        [ProtoMember(1, IsRequired = true, Name = @"battleLogID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleLogID
        {
            get { return _battleLogID; }
            set { _battleLogID = value; }
        }
    }

    /// <summary>
    /// Only the required errorCode is defined, so a decoded reply carries no data beyond that code.
    /// </summary>
    [ProtoContract(Name = @"GS2C_Battle_Log_PlayBack_Res")]
    [Serializable]
    public class GS2C_Battle_Log_PlayBack_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }

    /// <summary>
    /// The title strings tilePrefix and condition are required but start null. They are passed
    /// through as they are, without parsing here.
    /// </summary>
    [ProtoContract(Name = @"GS2C_Title_Res")]
    [Serializable]
    public class GS2C_Title_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private int _titleType;
        [ProtoMember(2, IsRequired = true, Name = @"titleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int titleType
        {
            get { return _titleType; }
            set { _titleType = value; }
        }

        private string _tilePrefix;
        [ProtoMember(3, IsRequired = true, Name = @"tilePrefix", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string tilePrefix
        {
            get { return _tilePrefix; }
            set { _tilePrefix = value; }
        }

        private string _condition;
        [ProtoMember(4, IsRequired = true, Name = @"condition", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string condition
        {
            get { return _condition; }
            set { _condition = value; }
        }
    }

    /// <summary>
    /// A request with no members; its encoded form is empty.
    /// </summary>
    [ProtoContract(Name = @"C2GS_Get_Chat_List_Req")]
    [Serializable]
    public class C2GS_Get_Chat_List_Req
    {
    }

    /// <summary>
    /// Element type for the chatDetail list in GS2C_Get_Chat_List_Res. Each element is written as a
    /// nested length-delimited message holding two required strings and one optional int.
    /// </summary>
    [ProtoContract(Name = @"Get_Chat_Detail")]
    [Serializable]
    public class Get_Chat_Detail
    {
        private string _roleName;
        [ProtoMember(1, IsRequired = true, Name = @"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string roleName
        {
            get { return _roleName; }
            set { _roleName = value; }
        }

        private string _message;
        [ProtoMember(2, IsRequired = true, Name = @"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }

        /// <summary>
        /// Optional with default 0, so a chat entry with deviceModel 0 omits tag 3 completely and
        /// decodes back to 0.
        /// </summary>
        private int _deviceModel = (int)0;
        [DefaultValue((int)0)]
        [ProtoMember(3, IsRequired = false, Name = @"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int deviceModel
        {
            get { return _deviceModel; }
            set { _deviceModel = value; }
        }
    }

    /// <summary>
    /// Pairs the required errorCode with a repeated list of Get_Chat_Detail entries. Zero entries
    /// add no bytes, so an empty chat list and an absent one cannot be told apart.
    /// </summary>
    [ProtoContract(Name = @"GS2C_Get_Chat_List_Res")]
    [Serializable]
    public class GS2C_Get_Chat_List_Res
    {
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Read-only and created at construction, so the property is never null. Decoding into an
        /// existing instance appends entries after any already present.
        /// </summary>
        private readonly List<rennotia.Get_Chat_Detail> _chatDetail = new List<rennotia.Get_Chat_Detail>();
        [ProtoMember(2, Name = @"chatDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<rennotia.Get_Chat_Detail> chatDetail
        {
            get { return _chatDetail; }
        }
    }
}
