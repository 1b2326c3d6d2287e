/*
 * Answers with a required error code and an optional totalCommand count, both as plain varint
 * integers.
 */
namespace rennotia
{
    using System;
    using ProtoBuf;
    using System.ComponentModel;
    
    
    [ProtoContract(Name="GS2C_PortContend_Buy_Command_Res")]
    [Serializable]
    public partial class GS2C_PortContend_Buy_Command_Res
    {
        private int _errorCode;
        
        /// <summary>
        /// Optional with a default of zero, so a zero total is not written and a reply without tag
        /// 2 reads back as zero. The receiver therefore cannot tell an absent total from a real
        /// zero.
        /// </summary>
        private int _totalCommand = default(int);
        
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get
            {
                return this._errorCode;
            }
            set
            {
                this._errorCode = value;
            }
        }
        
        [ProtoMember(2, IsRequired=false, Name="totalCommand", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int totalCommand
        {
            get
            {
                return this._totalCommand;
            }
            set
            {
                this._totalCommand = value;
            }
        }
    }
}
