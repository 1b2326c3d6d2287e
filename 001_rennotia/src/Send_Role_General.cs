/*
 * Sends a required reasonCode with a repeated list of Role_General messages under tag 2.
 */
namespace rennotia
{
    using System;
    using ProtoBuf;
    using System.Collections.Generic;
    
    
    [ProtoContract(Name="Send_Role_General")]
    [Serializable]
    public partial class Send_Role_General
    {
        private int _reasonCode;
        
        /// <summary>
        /// Never null, since it is readonly and created here. An empty list writes only the reason
        /// code, and each Role_General becomes one tag-2 record.
        /// </summary>
        private readonly List<Role_General> _roleGeneralList = new List<Role_General>();
        
        [ProtoMember(1, IsRequired=true, Name="reasonCode", DataFormat=DataFormat.TwosComplement)]
        public int reasonCode
        {
            get
            {
                return this._reasonCode;
            }
            set
            {
                this._reasonCode = value;
            }
        }
        
        [ProtoMember(2, Name="roleGeneralList", DataFormat=DataFormat.Default)]
        public List<Role_General> roleGeneralList
        {
            get
            {
                return this._roleGeneralList;
            }
        }
    }
}
