/*
 * Defines a protobuf-net message with one required int, lotteryCount, as field 1. As a
 * TwosComplement varint, a value like 10 takes one byte, while any negative value takes ten.
 */
using System;
using ProtoBuf;
namespace rennotia
{
    [Serializable, ProtoContract(Name = @"C2GS_TreasureIsland_Lottery_Req")]
    public class C2GS_TreasureIsland_Lottery_Req
    {
        
        private int _lotteryCount;
        [ProtoMember(1, IsRequired = true, Name = @"lotteryCount", DataFormat = DataFormat.TwosComplement)]
        public int lotteryCount
        {
            get { return _lotteryCount; }
            set { _lotteryCount = value; }
        }
    }
    
}
