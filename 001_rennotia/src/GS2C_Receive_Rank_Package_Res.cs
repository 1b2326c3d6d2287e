/*
 * Describes the response to a rank package request. It carries a required errorCode and an
 * optional flag named rankPackageIsReceive.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    [SerializableAttribute()]
    [ProtoContract(Name = @"GS2C_Receive_Rank_Package_Res")]
    public class GS2C_Receive_Rank_Package_Res
    {
        public GS2C_Receive_Rank_Package_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// false is the omitted default, so a response without field 2 reads as false.
        /// </summary>
        private bool _rankPackageIsReceive = default(bool);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"rankPackageIsReceive", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool rankPackageIsReceive
        {
            get { return _rankPackageIsReceive; }
            set { _rankPackageIsReceive = value; }
        }
    }
}
