/*
 * Holds only a required error code under tag 1, so every serialized reply carries it as a varint,
 * zero included.
 */
namespace rennotia
{
    using System;
    using ProtoBuf;
    
    
    [ProtoContract(Name="GS2C_PortDefense_Exit_Team_Res")]
    [Serializable]
    public partial class GS2C_PortDefense_Exit_Team_Res
    {
        private int _errorCode;
        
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
    }
}
