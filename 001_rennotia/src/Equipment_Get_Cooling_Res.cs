/*
 * Defines a protobuf-net message with a required status code and two optional fields, a cooling
 * end time and a flag. The class only holds state and is read and written through its attributes.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Equipment_Get_Cooling_Res")]
    public class Equipment_Get_Cooling_Res
    {
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Because the DefaultValue matches the initializer, a value of 0 is left off the wire, and
        /// reading a message without field 2 leaves it at 0.
        /// </summary>
        private long _coolingEndTime = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"coolingEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long coolingEndTime
        {
            get { return _coolingEndTime; }
            set { _coolingEndTime = value; }
        }
        private bool _isBang = false;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"isBang", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool isBang
        {
            get { return _isBang; }
            set { _isBang = value; }
        }
    }
}
