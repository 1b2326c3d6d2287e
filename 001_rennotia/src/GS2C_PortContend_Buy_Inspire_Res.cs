/*
 * Defines a protobuf-net reply with two required ints, errorCode at field 1 and buyType at field
 * 2, which are always written even when zero. It also carries an optional int, totalInspire, at
 * field 3.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace rennotia
{
    [Serializable, ProtoContract(Name = @"GS2C_PortContend_Buy_Inspire_Res")]
    public class GS2C_PortContend_Buy_Inspire_Res
    {
        
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        private int _buyType;
        [ProtoMember(2, IsRequired = true, Name = @"buyType", DataFormat = DataFormat.TwosComplement)]
        public int buyType
        {
            get { return _buyType; }
            set { _buyType = value; }
        }
        
        private int _totalInspire = (int)0;
        /// <summary>
        /// Skipped when 0 and read back as 0 when absent. A total of 25 is sent as a one-byte tag
        /// (3 × 8 = 24) plus a one-byte varint.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = @"totalInspire", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int totalInspire
        {
            get { return _totalInspire; }
            set { _totalInspire = value; }
        }
    }
    
}
