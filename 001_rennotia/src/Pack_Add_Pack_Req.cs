/*
 * Defines a protobuf-net request carrying two required integers, a pack type and a target serial
 * number, both always written even when 0.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Pack_Add_Pack_Req")]
    public class Pack_Add_Pack_Req
    {
        private int _packType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int packType
        {
            get { return _packType; }
            set { _packType = value; }
        }

        /// <summary>
        /// Because it is required, a zero serial number is still sent as field 2 rather than being
        /// left out.
        /// </summary>
        private int _targetSerialNumber;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"targetSerialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int targetSerialNumber
        {
            get { return _targetSerialNumber; }
            set { _targetSerialNumber = value; }
        }
    }

}
