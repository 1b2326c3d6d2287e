/*
 * Defines a protobuf-net reply whose only required member is errorCode at field 1, which is
 * written even when zero. teamId, roleId and inspireAdd, at fields 2 to 4, are optional with a
 * default of 0.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace rennotia
{
    [Serializable, ProtoContract(Name = @"GS2C_Port_Defense_Inspire_Res")]
    public class GS2C_Port_Defense_Inspire_Res
    {
        
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        private int _teamId = (int)0;
        /// <summary>
        /// Each optional int here is left out when it holds 0, and the initializer restores 0 on
        /// reading, so a zero inspireAdd and an absent one cannot be told apart. A reply carrying
        /// only errorCode 0 is two bytes long: tag 8, then value 0.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"teamId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int teamId
        {
            get { return _teamId; }
            set { _teamId = value; }
        }
        
        private int _roleId = (int)0;
        [ProtoMember(3, IsRequired = false, Name = @"roleId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
        
        private int _inspireAdd = (int)0;
        [ProtoMember(4, IsRequired = false, Name = @"inspireAdd", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int inspireAdd
        {
            get { return _inspireAdd; }
            set { _inspireAdd = value; }
        }
    }
    
}
