/*
 * Defines a protobuf-net reply with a required int errorCode as field 1 and an optional bool
 * isSuccessful as field 2.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace rennotia
{
    [Serializable, ProtoContract(Name = @"GS2C_Doctrine_Reinforce_Res")]
    public class GS2C_Doctrine_Reinforce_Res
    {
        
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        private bool _isSuccessful = false;
        /// <summary>
        /// Omitted whenever false, because false equals its DefaultValue. A reader that finds no
        /// field 2 keeps the initializer's false, so false and absent look the same.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"isSuccessful", DataFormat = DataFormat.Default)]
        [DefaultValue((bool)false)]
        public bool isSuccessful
        {
            get { return _isSuccessful; }
            set { _isSuccessful = value; }
        }
    }
    
}
