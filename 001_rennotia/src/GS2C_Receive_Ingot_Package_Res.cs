/*
 * Carries a required errorCode plus three optional fields: the bool ingotPackageIsRecieve, the
 * long ingotPackageRemainTime and the int ingotPackageNum. Each optional field's initializer
 * equals its DefaultValue, so false and zero values are skipped on write and come back unchanged
 * on read. As a result, a response with only an error set encodes as just tag 1.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Receive_Ingot_Package_Res")]
    public class GS2C_Receive_Ingot_Package_Res 
    {
        private int _errorCode;
        private bool _ingotPackageIsRecieve = false;
        private long _ingotPackageRemainTime = (long)0L;
        private int _ingotPackageNum = (int)0;

        public GS2C_Receive_Ingot_Package_Res() {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Because false is the default, tag 2 is only ever written when the value is true.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ingotPackageIsRecieve", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool ingotPackageIsRecieve
        {
            get { return _ingotPackageIsRecieve; }
            set { _ingotPackageIsRecieve = value; }
        }

        /// <summary>
        /// This is a 64-bit field. Under TwosComplement a negative value is written as a ten-byte
        /// varint, while zero is not written at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ingotPackageRemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long ingotPackageRemainTime
        {
            get { return _ingotPackageRemainTime; }
            set { _ingotPackageRemainTime = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ingotPackageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ingotPackageNum
        {
            get { return _ingotPackageNum; }
            set { _ingotPackageNum = value; }
        }

    }
}
