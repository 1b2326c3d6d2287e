/*
 * Defines a protobuf-net reply with a required status code followed by four optional integers,
 * money, reputation, influence and portFlourish, each defaulting to 0.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Port_Invest_Res")]
    public class GS2C_Port_Invest_Res
    {
        /// <summary>
        /// Required, so it is written even when 0: field 1 as a varint gives a tag byte of (1
        /// &lt;&lt; 3) | 0 = 8, followed by 0x00, two bytes in all.
        /// </summary>
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Optional integers with a DefaultValue of 0 are skipped when they hold 0. A negative
        /// amount still encodes, but a TwosComplement varint spends ten bytes on any negative int.
        /// </summary>
        private int _money = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }

        private int _reputation = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reputation
        {
            get { return _reputation; }
            set { _reputation = value; }
        }

        private int _influence = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"influence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int influence
        {
            get { return _influence; }
            set { _influence = value; }
        }

        /// <summary>
        /// Field numbers 2 to 5 are what the peer matches on, so renaming a property leaves the
        /// wire format unchanged, while renumbering breaks exchange with the other side.
        /// </summary>
        private int _portFlourish = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"portFlourish", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int portFlourish
        {
            get { return _portFlourish; }
            set { _portFlourish = value; }
        }
    }
}
