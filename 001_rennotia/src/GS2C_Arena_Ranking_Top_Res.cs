/*
 * Returns an error code plus a repeated list of ranking entries, each a nested message holding a
 * role id, a degree, a name, a ranking and a device model. protobuf-net fills the list through its
 * getter, since the property has no setter. The nested class marks every field optional, so zero
 * and empty values are left off the wire.
 */
namespace rennotia
{
    using System;
    using ProtoBuf;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    [ProtoContract(Name="GS2C_Arena_Ranking_Top_Res")]
    [Serializable]
    public partial class GS2C_Arena_Ranking_Top_Res
    {
        private int _errorCode;
        
        /// <summary>
        /// Created once and never replaced, so the property never returns null. An empty list
        /// writes nothing for tag 2, and reading into an existing instance adds to the entries it
        /// already holds.
        /// </summary>
        private readonly List<GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top> _arenaRankingTop = new List<GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top>();
        
        /// <summary>
        /// Required, so a zero code is still sent: tag 1 as a varint gives the key byte 8 followed
        /// by 0.
        /// </summary>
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
        
        /// <summary>
        /// Each list element is written as its own tag-2 length-delimited record (key byte 18), one
        /// per entry in list order.
        /// </summary>
        [ProtoMember(2, Name="arenaRankingTop", DataFormat=DataFormat.Default)]
        public List<GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top> arenaRankingTop
        {
            get
            {
                return this._arenaRankingTop;
            }
        }
        
        [Serializable]
        [ProtoContract(Name="Arena_Ranking_Top")]
        public partial class Arena_Ranking_Top
        {
            private int _roleId = default(int);
            
            private int _admiralDegree = default(int);
            
            /// <summary>
            /// Starts as the empty string so an omitted name reads back as "" and matches the
            /// DefaultValue, which also keeps an empty name from being written.
            /// </summary>
            private string _admiralName = "";
            
            private int _arenaRanking = default(int);
            
            private int _deviceModel = default(int);
            
            [ProtoMember(1, IsRequired=false, Name="roleId", DataFormat=DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int roleId
            {
                get
                {
                    return this._roleId;
                }
                set
                {
                    this._roleId = value;
                }
            }
            
            [ProtoMember(2, IsRequired=false, Name="admiralDegree", DataFormat=DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int admiralDegree
            {
                get
                {
                    return this._admiralDegree;
                }
                set
                {
                    this._admiralDegree = value;
                }
            }
            
            [ProtoMember(3, IsRequired=false, Name="admiralName", DataFormat=DataFormat.Default)]
            [DefaultValue("")]
            public string admiralName
            {
                get
                {
                    return this._admiralName;
                }
                set
                {
                    this._admiralName = value;
                }
            }
            
            [ProtoMember(4, IsRequired=false, Name="arenaRanking", DataFormat=DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int arenaRanking
            {
                get
                {
                    return this._arenaRanking;
                }
                set
                {
                    this._arenaRanking = value;
                }
            }
            
            /// <summary>
            /// Uses the same TwosComplement varint encoding as the other ints: small non-negative
            /// values take one byte, while any negative value takes ten.
            /// </summary>
            [ProtoMember(5, IsRequired=false, Name="deviceModel", DataFormat=DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int deviceModel
            {
                get
                {
                    return this._deviceModel;
                }
                set
                {
                    this._deviceModel = value;
                }
            }
        }
    }
}
