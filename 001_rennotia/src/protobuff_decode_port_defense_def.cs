using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// Teams come from tag 3, and no tag 2 is defined. Changing 3 to match position would stop the
    /// client reading the teams.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_PortDefense_Get_Teams_Res")]
    public class GS2C_PortDefense_Get_Teams_Res
    {
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Readonly, pre-built list. Receiving no teams gives an empty list, never null.
        /// </summary>
        private readonly List<BI_PortDefense_Team_Mes> _teams = new List<BI_PortDefense_Team_Mes>();
        [global::ProtoBuf.ProtoMember(3, Name = @"teams", DataFormat = DataFormat.Default)]
        public List<BI_PortDefense_Team_Mes> teams
        {
            get { return _teams; }
        }
    }
/// <summary>
/// Defense team list response. The defenseTeam list is empty rather than null when no entries are
/// sent.
/// </summary>
[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Port_Defense_List_Res")]
    public class GS2C_Port_Defense_List_Res
    {
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private readonly List<Defense_Team> _defenseTeam = new List<Defense_Team>();
        [global::ProtoBuf.ProtoMember(2, Name = @"defenseTeam", DataFormat = DataFormat.Default)]
        public List<Defense_Team> defenseTeam
        {
            get { return _defenseTeam; }
        }
  }

}
