/*
 * Defines a protobuf-net reply with a required errorCode at field 1, three optional ints
 * defaulting to 0 (level, amount and nextLevelAmount at fields 2 to 4), and an optional bool
 * isMaxLevel at field 5 defaulting to false. Optional members are sent only when they differ from
 * their defaults, and absent ones read back as those defaults.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace rennotia
{
    [Serializable, ProtoContract(Name = @"GS2C_Vip_Get_Player_Res")]
    public class GS2C_Vip_Get_Player_Res
    {
        
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        private int _level = (int)0;
        /// <summary>
        /// level, amount and nextLevelAmount are independent fields; nothing here computes one from
        /// another. With amount 150 and nextLevelAmount 200, each is sent as a one-byte tag plus a
        /// two-byte varint, since both values exceed 127.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        
        private int _amount = (int)0;
        [ProtoMember(3, IsRequired = false, Name = @"amount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        
        private int _nextLevelAmount = (int)0;
        [ProtoMember(4, IsRequired = false, Name = @"nextLevelAmount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int nextLevelAmount
        {
            get { return _nextLevelAmount; }
            set { _nextLevelAmount = value; }
        }
        
        private bool _isMaxLevel = false;
        /// <summary>
        /// Written only when true, so a reply with isMaxLevel false carries no field 5 at all.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"isMaxLevel", DataFormat = DataFormat.Default)]
        [DefaultValue((bool)false)]
        public bool isMaxLevel
        {
            get { return _isMaxLevel; }
            set { _isMaxLevel = value; }
        }
    }
    
}
