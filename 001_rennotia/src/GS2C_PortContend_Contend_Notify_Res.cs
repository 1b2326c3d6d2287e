/*
 * Carries an error code, an optional embedded BI_PortContend_Mes and an optional integer
 * battleStatus. Only errorCode is always on the wire.
 */
namespace rennotia
{
    using System;
    using ProtoBuf;
    using System.ComponentModel;
    
    
    [ProtoContract(Name="GS2C_PortContend_Contend_Notify_Res")]
    [Serializable]
    public partial class GS2C_PortContend_Contend_Notify_Res
    {
        private int _errorCode;
        
        /// <summary>
        /// Stays null when tag 2 is absent, so readers must check battleInfo for null before use.
        /// With DefaultValue(null), a null value is simply not written.
        /// </summary>
        private BI_PortContend_Mes _battleInfo = null;
        
        /// <summary>
        /// A status of zero is dropped on write, and zero is also what an absent tag 3 yields.
        /// </summary>
        private int _battleStatus = default(int);
        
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
        
        [ProtoMember(2, IsRequired=false, Name="battleInfo", DataFormat=DataFormat.Default)]
        [DefaultValue(null)]
        public BI_PortContend_Mes battleInfo
        {
            get
            {
                return this._battleInfo;
            }
            set
            {
                this._battleInfo = value;
            }
        }
        
        [ProtoMember(3, IsRequired=false, Name="battleStatus", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int battleStatus
        {
            get
            {
                return this._battleStatus;
            }
            set
            {
                this._battleStatus = value;
            }
        }
    }
}
