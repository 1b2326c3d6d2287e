/*
 * A request that names a team and a battle wave. Both are required ints under tags 1 and 2, so
 * each is written even when it is 0, and a wave of 0 is still sent explicitly.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [SerializableAttribute()]
    [ProtoContract(Name = @"C2GS_Port_Defense_Battle_Req")]
    public class C2GS_Port_Defense_Battle_Req
    {
        public C2GS_Port_Defense_Battle_Req() { }

        private int _Team_ID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Team_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Team_ID
        {
            get { return _Team_ID; }
            set { _Team_ID = value; }
        }
        private int _battleWave;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"battleWave", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int battleWave
        {
            get { return _battleWave; }
            set { _battleWave = value; }
        }
    }
}
