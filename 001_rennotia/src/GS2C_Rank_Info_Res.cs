/*
 * Defines a protobuf-net reply of six optional ints, each defaulting to 0 (rank, rankFeat,
 * currentFeat, skillId and two skill_bak fields), plus a required errorCode. Optional members are
 * written only when non-zero, so a reader sees 0 both for a zero value and for a missing one. Only
 * errorCode is guaranteed to be present in every encoded reply.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace rennotia
{
    [Serializable, ProtoContract(Name = @"GS2C_Rank_Info_Res")]
    public class GS2C_Rank_Info_Res
    {
        
        private int _rank = (int)0;
        /// <summary>
        /// Example: rank 3, with everything else 0 and errorCode 0, encodes as four bytes. Field 1
        /// is tag 8 with value 3, and field 7 is tag 56 with value 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"rank", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        
        private int _rankFeat = (int)0;
        [ProtoMember(2, IsRequired = false, Name = @"rankFeat", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int rankFeat
        {
            get { return _rankFeat; }
            set { _rankFeat = value; }
        }
        
        private int _currentFeat = (int)0;
        [ProtoMember(3, IsRequired = false, Name = @"currentFeat", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int currentFeat
        {
            get { return _currentFeat; }
            set { _currentFeat = value; }
        }
        
        private int _skillId = (int)0;
        [ProtoMember(4, IsRequired = false, Name = @"skillId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int skillId
        {
            get { return _skillId; }
            set { _skillId = value; }
        }
        
        private int _skill_bak_1st = (int)0;
        /// <summary>
        /// skill_bak_1st and skill_bak_2nd use fields 5 and 6 and follow the same skip-when-zero
        /// rule as skillId.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"skill_bak_1st", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int skill_bak_1st
        {
            get { return _skill_bak_1st; }
            set { _skill_bak_1st = value; }
        }
        
        private int _skill_bak_2nd = (int)0;
        [ProtoMember(6, IsRequired = false, Name = @"skill_bak_2nd", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue((int)0)]
        public int skill_bak_2nd
        {
            get { return _skill_bak_2nd; }
            set { _skill_bak_2nd = value; }
        }
        
        private int _errorCode;
        /// <summary>
        /// Declared last, but identified on the wire only by field number 7. Reordering the
        /// properties leaves the format unchanged, while renumbering this one would break exchange
        /// with peers that still use 7.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
    
}
