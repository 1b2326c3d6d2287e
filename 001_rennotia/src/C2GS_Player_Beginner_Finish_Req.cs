/*
 * Defines a protobuf-net message holding a string beginnerId as field 1 and an int beginnerStatus
 * as field 2. Both are required, so each is always written.
 */
using System;
using ProtoBuf;
namespace rennotia
{
    [Serializable, ProtoContract(Name = @"C2GS_Player_Beginner_Finish_Req")]
    public class C2GS_Player_Beginner_Finish_Req
    {
        
        private string _beginnerId;
        /// <summary>
        /// DataFormat.Default on a string means a length-prefixed UTF-8 value on the wire.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"beginnerId", DataFormat = DataFormat.Default)]
        public string beginnerId
        {
            get { return _beginnerId; }
            set { _beginnerId = value; }
        }
        
        private int _beginnerStatus;
        [ProtoMember(2, IsRequired = true, Name = @"beginnerStatus", DataFormat = DataFormat.TwosComplement)]
        public int beginnerStatus
        {
            get { return _beginnerStatus; }
            set { _beginnerStatus = value; }
        }
    }
    
}
