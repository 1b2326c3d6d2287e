/*
 * Describes an arena status response. It has a required errorCode plus optional ranking, reward
 * time, battle count, cooldown and buy count. It also holds two repeated lists, one of ranked
 * roles and one of push entries, and two optional nested reward messages. The nested classes
 * define the element and reward types. The lists start empty and are filled in place, so they are
 * never null. Both reward members start as null and stay null unless field 6 or 9 is present.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    [SerializableAttribute()]
    [ProtoContract(Name = @"GS2C_Arena_Info_Res")]
    public class GS2C_Arena_Info_Res
    {
        public GS2C_Arena_Info_Res() { }

        /// <summary>
        /// errorCode is the only required member here, so it is written even when it is 0. Every
        /// other member can be missing from a response.
        /// </summary>
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _Role_Ranking = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Role_Ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Role_Ranking
        {
            get { return _Role_Ranking; }
            set { _Role_Ranking = value; }
        }
        /// <summary>
        /// No unit is given for this long. It is a TwosComplement varint, so a value around one
        /// trillion needs 40 bits and takes 6 bytes, while 0 is omitted entirely.
        /// </summary>
        private long _Ranking_Reward_Recive_Time = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Ranking_Reward_Recive_Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long Ranking_Reward_Recive_Time
        {
            get { return _Ranking_Reward_Recive_Time; }
            set { _Ranking_Reward_Recive_Time = value; }
        }
        /// <summary>
        /// A count of 0 is the omitted default, so a response without field 4 reads as 0.
        /// </summary>
        private int _Ranking_Battle_Num = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Ranking_Battle_Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Ranking_Battle_Num
        {
            get { return _Ranking_Battle_Num; }
            set { _Ranking_Battle_Num = value; }
        }
        /// <summary>
        /// Decoded entries are appended to this readonly list in the order the sender wrote them.
        /// Nothing here sorts by the ranking field.
        /// </summary>
        private readonly global::System.Collections.Generic.List<rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking> _arenaRoleRanking = new global::System.Collections.Generic.List<rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking>();
        [global::ProtoBuf.ProtoMember(5, Name = @"arenaRoleRanking", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking> arenaRoleRanking
        {
            get { return _arenaRoleRanking; }
        }

        /// <summary>
        /// The default is null, so field 6 is written only when a reward object is set. A receiver
        /// has to null-check this member before reading arenaFeat or arenaMoney.
        /// </summary>
        private rennotia.GS2C_Arena_Info_Res.Arena_Role_Reward _arenaRoleReward = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"arenaRoleReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public rennotia.GS2C_Arena_Info_Res.Arena_Role_Reward arenaRoleReward
        {
            get { return _arenaRoleReward; }
            set { _arenaRoleReward = value; }
        }
        /// <summary>
        /// This long cooldown value follows the same rule as the other optional numbers: 0 is not
        /// written and an absent field decodes as 0.
        /// </summary>
        private long _Ranking_Battle_CD = default(long);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Ranking_Battle_CD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long Ranking_Battle_CD
        {
            get { return _Ranking_Battle_CD; }
            set { _Ranking_Battle_CD = value; }
        }
        /// <summary>
        /// Like arenaRoleRanking, this getter-only list is appended to on decode and is empty when
        /// field 8 is missing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<rennotia.GS2C_Arena_Info_Res.Arena_Push> _arenaPush = new global::System.Collections.Generic.List<rennotia.GS2C_Arena_Info_Res.Arena_Push>();
        [global::ProtoBuf.ProtoMember(8, Name = @"arenaPush", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<rennotia.GS2C_Arena_Info_Res.Arena_Push> arenaPush
        {
            get { return _arenaPush; }
        }

        /// <summary>
        /// Like arenaRoleReward, this stays null unless field 9 arrives, so it needs a null check
        /// before use.
        /// </summary>
        private rennotia.GS2C_Arena_Info_Res.Arena_Battle_Reward _arenaBattleReward = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"arenaBattleReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public rennotia.GS2C_Arena_Info_Res.Arena_Battle_Reward arenaBattleReward
        {
            get { return _arenaBattleReward; }
            set { _arenaBattleReward = value; }
        }
        /// <summary>
        /// A buy count of 0 is omitted and reads back as 0.
        /// </summary>
        private int _arenaBattleBuyNum = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"arenaBattleBuyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int arenaBattleBuyNum
        {
            get { return _arenaBattleBuyNum; }
            set { _arenaBattleBuyNum = value; }
        }

        /// <summary>
        /// Holds one ranked role entry. Every field is optional, and the string members start as
        /// empty strings, so a missing name, avatar or address reads as "" rather than null.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Arena_Role_Ranking")]
        public class Arena_Role_Ranking
        {
            public Arena_Role_Ranking() { }

            private int _admiralDegree = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"admiralDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int admiralDegree
            {
                get { return _admiralDegree; }
                set { _admiralDegree = value; }
            }
            private string _admiralName = "";
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string admiralName
            {
                get { return _admiralName; }
                set { _admiralName = value; }
            }
            private string _admiralAvatar = "";
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"admiralAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string admiralAvatar
            {
                get { return _admiralAvatar; }
                set { _admiralAvatar = value; }
            }
            /// <summary>
            /// A ranking of 0 is the omitted default. An entry sent with ranking 0 therefore looks
            /// the same as one with no field 4.
            /// </summary>
            private int _ranking = default(int);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int ranking
            {
                get { return _ranking; }
                set { _ranking = value; }
            }
            private int _roleId = default(int);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int roleId
            {
                get { return _roleId; }
                set { _roleId = value; }
            }
            /// <summary>
            /// deviceModel is kept as a raw int, and no enum in this class gives its values
            /// meaning.
            /// </summary>
            private int _deviceModel = default(int);
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int deviceModel
            {
                get { return _deviceModel; }
                set { _deviceModel = value; }
            }
            /// <summary>
            /// This value is carried as a plain string, and an empty address is the omitted
            /// default.
            /// </summary>
            private string _roleAddress = "";
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"roleAddress", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string roleAddress
            {
                get { return _roleAddress; }
                set { _roleAddress = value; }
            }
        }

        /// <summary>
        /// Holds the two counters of the role reward. If a reward object with both counters at 0 is
        /// assigned, field 6 is still written as an empty sub-message. The receiver then gets a
        /// non-null object, which it can tell apart from a response with no reward.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Arena_Role_Reward")]
        public class Arena_Role_Reward
        {
            public Arena_Role_Reward() { }

            private int _arenaFeat = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"arenaFeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int arenaFeat
            {
                get { return _arenaFeat; }
                set { _arenaFeat = value; }
            }
            private int _arenaMoney = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"arenaMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int arenaMoney
            {
                get { return _arenaMoney; }
                set { _arenaMoney = value; }
            }
        }

        /// <summary>
        /// Holds one push entry, with a role id, a name, a top-ranking flag, a ranking change, a
        /// streak count and a device model.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Arena_Push")]
        public class Arena_Push
        {
            public Arena_Push() { }

            private int _roleId = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int roleId
            {
                get { return _roleId; }
                set { _roleId = value; }
            }
            private string _admiralName = "";
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string admiralName
            {
                get { return _admiralName; }
                set { _admiralName = value; }
            }
            /// <summary>
            /// A false flag is not written, and an entry without field 3 reads as false.
            /// </summary>
            private bool _rankingTop = default(bool);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rankingTop", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool rankingTop
            {
                get { return _rankingTop; }
                set { _rankingTop = value; }
            }
            /// <summary>
            /// This is a signed change encoded as a TwosComplement varint. A value of 5 takes 1
            /// byte, but -5 takes 10 bytes because negatives are sign-extended to 64 bits.
            /// </summary>
            private int _rankingChange = default(int);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"rankingChange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int rankingChange
            {
                get { return _rankingChange; }
                set { _rankingChange = value; }
            }
            /// <summary>
            /// A streak of 0 is the omitted default.
            /// </summary>
            private int _winningStreakNum = default(int);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"winningStreakNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int winningStreakNum
            {
                get { return _winningStreakNum; }
                set { _winningStreakNum = value; }
            }
            private int _deviceModel = default(int);
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int deviceModel
            {
                get { return _deviceModel; }
                set { _deviceModel = value; }
            }
        }

        /// <summary>
        /// This has the same shape as Arena_Role_Reward but is a separate message. Its tags 1 and 2
        /// are numbered within this class only, and assigning an empty instance still writes field
        /// 9 as an empty sub-message.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Arena_Battle_Reward")]
        public class Arena_Battle_Reward
        {
            public Arena_Battle_Reward() { }

            private int _arenaBattleFeat = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"arenaBattleFeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int arenaBattleFeat
            {
                get { return _arenaBattleFeat; }
                set { _arenaBattleFeat = value; }
            }
            private int _arenaBattleMoney = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"arenaBattleMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int arenaBattleMoney
            {
                get { return _arenaBattleMoney; }
                set { _arenaBattleMoney = value; }
            }
        }
    }
}
