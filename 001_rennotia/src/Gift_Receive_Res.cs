/*
 * Replies with a required error code, an optional gift id and an optional gift explanation string.
 */
namespace rennotia
{
    using System;
    using ProtoBuf;
    using System.ComponentModel;
    
    
    [ProtoContract(Name="Gift_Receive_Res")]
    [Serializable]
    public partial class Gift_Receive_Res
    {
        private int _errorCode;
        
        /// <summary>
        /// Optional with a zero default, so a giftId of 0 is not written and an absent tag 2 also
        /// yields 0.
        /// </summary>
        private int _giftId = default(int);
        
        /// <summary>
        /// Starts as "" to match DefaultValue(""). A reply without tag 3 therefore leaves
        /// giftExplain empty rather than null, and an empty text is never put on the wire.
        /// </summary>
        private string _giftExplain = "";
        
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
        
        [ProtoMember(2, IsRequired=false, Name="giftId", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int giftId
        {
            get
            {
                return this._giftId;
            }
            set
            {
                this._giftId = value;
            }
        }
        
        [ProtoMember(3, IsRequired=false, Name="giftExplain", DataFormat=DataFormat.Default)]
        [DefaultValue("")]
        public string giftExplain
        {
            get
            {
                return this._giftExplain;
            }
            set
            {
                this._giftExplain = value;
            }
        }
    }
}
