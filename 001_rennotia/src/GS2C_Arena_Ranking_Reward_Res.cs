/*
 * Describes the response to an arena ranking reward request. It carries a required errorCode plus
 * an optional remaining time and money and feat amounts. The optional fields are omitted when they
 * are 0, so a response holding only an error code decodes with all three at 0.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    [SerializableAttribute()]
    [ProtoContract(Name = @"GS2C_Arena_Ranking_Reward_Res")]
    public class GS2C_Arena_Ranking_Reward_Res
    {
        public GS2C_Arena_Ranking_Reward_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// No unit is stated for this long. A value of 0 is not written, and an absent field 2
        /// reads as 0.
        /// </summary>
        private long _remainTime = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long remainTime
        {
            get { return _remainTime; }
            set { _remainTime = value; }
        }
        /// <summary>
        /// rewardMoney and rewardFeat follow the same rule: when a value is 0 it is not sent, and
        /// on read it cannot be told apart from a missing field.
        /// </summary>
        private int _rewardMoney = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"rewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardMoney
        {
            get { return _rewardMoney; }
            set { _rewardMoney = value; }
        }
        private int _rewardFeat = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"rewardFeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardFeat
        {
            get { return _rewardFeat; }
            set { _rewardFeat = value; }
        }
    }
}
