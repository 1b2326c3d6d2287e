/*
 * Reports a result with a required error code, optional port id, feats, reputation and honour, and
 * two repeated lists: per-role NPC entries and per-wave records. Each wave nests member battle
 * records and account records, and each member record nests role states, an output ranking list
 * and an embedded GS2C_Battle_Res. Every list is a getter-only readonly field that protobuf-net
 * fills in place, so no list is ever null. Optional scalars equal to their defaults are left off
 * the wire, so zero and absent read the same.
 */
namespace rennotia
{
    using System;
    using ProtoBuf;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    [ProtoContract(Name="GS2C_PortDefense_Notify_Battle_Result_Res")]
    [Serializable]
    public partial class GS2C_PortDefense_Notify_Battle_Result_Res
    {
        /// <summary>
        /// Required, unlike every other top-level scalar here, so it is written even when zero.
        /// </summary>
        private int _errorCode;
        
        /// <summary>
        /// Optional int: a port id of 0 is never sent and an absent tag 2 gives 0, so 0 cannot be
        /// told apart from missing.
        /// </summary>
        private int _portId = default(int);
        
        /// <summary>
        /// feats, reputation and honour follow the same rule as portId. Each is encoded as a
        /// TwosComplement varint, where 300, for example, takes two bytes (0xAC 0x02).
        /// </summary>
        private int _feats = default(int);
        
        private int _reputation = default(int);
        
        private int _honour = default(int);
        
        /// <summary>
        /// Readonly and created up front, so deserializing adds to this instance's list rather than
        /// replacing it. Code that reuses an instance must clear the list first, or old entries
        /// remain.
        /// </summary>
        private readonly List<GS2C_PortDefense_Notify_Battle_Result_Res.Role_To_NPC_Info> _roleToNpcs = new List<GS2C_PortDefense_Notify_Battle_Result_Res.Role_To_NPC_Info>();
        
        /// <summary>
        /// Holds one Wave_Info per wave, in the order the records arrive on the wire, since
        /// protobuf keeps the order of repeated elements.
        /// </summary>
        private readonly List<GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Info> _waves = new List<GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Info>();
        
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
        
        [ProtoMember(2, IsRequired=false, Name="portId", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int portId
        {
            get
            {
                return this._portId;
            }
            set
            {
                this._portId = value;
            }
        }
        
        [ProtoMember(3, IsRequired=false, Name="feats", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int feats
        {
            get
            {
                return this._feats;
            }
            set
            {
                this._feats = value;
            }
        }
        
        [ProtoMember(4, IsRequired=false, Name="reputation", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int reputation
        {
            get
            {
                return this._reputation;
            }
            set
            {
                this._reputation = value;
            }
        }
        
        [ProtoMember(5, IsRequired=false, Name="honour", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int honour
        {
            get
            {
                return this._honour;
            }
            set
            {
                this._honour = value;
            }
        }
        
        /// <summary>
        /// Getter only: protobuf-net reads the list through this property and adds items to it, so
        /// no setter is needed and callers cannot replace the list reference.
        /// </summary>
        [ProtoMember(6, Name="roleToNpcs", DataFormat=DataFormat.Default)]
        public List<GS2C_PortDefense_Notify_Battle_Result_Res.Role_To_NPC_Info> roleToNpcs
        {
            get
            {
                return this._roleToNpcs;
            }
        }
        
        /// <summary>
        /// Tag 7 entries are embedded messages, and each Wave_Info holds its own repeated lists, so
        /// one result can carry several levels of nested records.
        /// </summary>
        [ProtoMember(7, Name="waves", DataFormat=DataFormat.Default)]
        public List<GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Info> waves
        {
            get
            {
                return this._waves;
            }
        }
        
        [Serializable]
        [ProtoContract(Name="Role_To_NPC_Info")]
        public partial class Role_To_NPC_Info
        {
            /// <summary>
            /// Role_To_NPC_Info pairs a role with an NPC through a role id, name and avatar
            /// strings, a fleet id and an NPC name, all optional. An entry with every field at its
            /// default serializes to an empty message but still takes one slot in roleToNpcs.
            /// </summary>
            private int _roleId = default(int);
            
            /// <summary>
            /// Strings start as "" to match their DefaultValue, so an omitted name reads back as
            /// empty rather than null.
            /// </summary>
            private string _roleName = "";
            
            private string _roleAvatar = "";
            
            private int _fleetId = default(int);
            
            private string _npcName = "";
            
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
            
            [ProtoMember(2, IsRequired=false, Name="roleName", DataFormat=DataFormat.Default)]
            [DefaultValue("")]
            public string roleName
            {
                get
                {
                    return this._roleName;
                }
                set
                {
                    this._roleName = value;
                }
            }
            
            /// <summary>
            /// Strings are written as UTF-8 length-delimited fields, and an empty avatar is skipped
            /// entirely.
            /// </summary>
            [ProtoMember(3, IsRequired=false, Name="roleAvatar", DataFormat=DataFormat.Default)]
            [DefaultValue("")]
            public string roleAvatar
            {
                get
                {
                    return this._roleAvatar;
                }
                set
                {
                    this._roleAvatar = value;
                }
            }
            
            /// <summary>
            /// fleetId appears here and in Member_Battle_Info and Wave_Account_Info, each time
            /// under tag 4 within its own message, since tags only need to be unique inside one
            /// message.
            /// </summary>
            [ProtoMember(4, IsRequired=false, Name="fleetId", DataFormat=DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int fleetId
            {
                get
                {
                    return this._fleetId;
                }
                set
                {
                    this._fleetId = value;
                }
            }
            
            [ProtoMember(5, IsRequired=false, Name="npcName", DataFormat=DataFormat.Default)]
            [DefaultValue("")]
            public string npcName
            {
                get
                {
                    return this._npcName;
                }
                set
                {
                    this._npcName = value;
                }
            }
        }
        
        [Serializable]
        [ProtoContract(Name="Wave_Info")]
        public partial class Wave_Info
        {
            /// <summary>
            /// Wave_Info groups one wave into member battle records, a win flag and account
            /// records. Both lists are readonly and filled in place, so a wave with no members
            /// still has empty, non-null lists.
            /// </summary>
            private readonly List<GS2C_PortDefense_Notify_Battle_Result_Res.Member_Battle_Info> _memberBattleInfos = new List<GS2C_PortDefense_Notify_Battle_Result_Res.Member_Battle_Info>();
            
            /// <summary>
            /// A false isWin is not written because it equals the DefaultValue, while true goes out
            /// as varint 1 under tag 2 (key byte 16).
            /// </summary>
            private bool _isWin = default(bool);
            
            private readonly List<GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Account_Info> _accountInfos = new List<GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Account_Info>();
            
            /// <summary>
            /// A wave's members are listed under tag 1, one length-delimited record per member,
            /// each carrying the nested lists of Member_Battle_Info.
            /// </summary>
            [ProtoMember(1, Name="memberBattleInfos", DataFormat=DataFormat.Default)]
            public List<GS2C_PortDefense_Notify_Battle_Result_Res.Member_Battle_Info> memberBattleInfos
            {
                get
                {
                    return this._memberBattleInfos;
                }
            }

            [ProtoMember(2, IsRequired=false, Name="isWin", DataFormat=DataFormat.Default)]
            [DefaultValue(default(bool))]
            public bool isWin
            {
                get
                {
                    return this._isWin;
                }
                set
                {
                    this._isWin = value;
                }
            }
            
            /// <summary>
            /// Tag 3 holds the wave's Wave_Account_Info records, one length-delimited record each.
            /// Like memberBattleInfos, the list starts empty and is filled in place.
            /// </summary>
            [ProtoMember(3, Name="accountInfos", DataFormat=DataFormat.Default)]
            public List<GS2C_PortDefense_Notify_Battle_Result_Res.Wave_Account_Info> accountInfos
            {
                get
                {
                    return this._accountInfos;
                }
            }
        }
        
        [Serializable]
        [ProtoContract(Name="Member_Battle_Info")]
        public partial class Member_Battle_Info
        {
            /// <summary>
            /// Member_Battle_Info describes one member's fight in a wave: the role, a helped role
            /// id, a win flag, the fleet, an NPC name, an embedded battle result and two lists.
            /// </summary>
            private int _roleId = default(int);
            
            /// <summary>
            /// Zero is the default and also what a reader sees when tag 2 is absent, so a member
            /// with no helped role looks the same as one sent with 0.
            /// </summary>
            private int _helpedRoleId = default(int);
            
            private bool _isWin = default(bool);
            
            private int _fleetId = default(int);
            
            private string _npcName = "";
            
            /// <summary>
            /// Null until tag 6 is read. DefaultValue(null) means a missing result is simply not
            /// written, so readers must handle a null battleRes.
            /// </summary>
            private GS2C_Battle_Res _battleRes = null;
            
            /// <summary>
            /// roles and outputTops, under tags 7 and 8, are repeated embedded messages of
            /// Role_Info and Output_Top. Both start empty and are never null.
            /// </summary>
            private readonly List<GS2C_PortDefense_Notify_Battle_Result_Res.Role_Info> _roles = new List<GS2C_PortDefense_Notify_Battle_Result_Res.Role_Info>();

            private readonly List<GS2C_PortDefense_Notify_Battle_Result_Res.Output_Top> _outputTops = new List<GS2C_PortDefense_Notify_Battle_Result_Res.Output_Top>();
            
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
            
            [ProtoMember(2, IsRequired=false, Name="helpedRoleId", DataFormat=DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int helpedRoleId
            {
                get
                {
                    return this._helpedRoleId;
                }
                set
                {
                    this._helpedRoleId = value;
                }
            }
            
            [ProtoMember(3, IsRequired=false, Name="isWin", DataFormat=DataFormat.Default)]
            [DefaultValue(default(bool))]
            public bool isWin
            {
                get
                {
                    return this._isWin;
                }
                set
                {
                    this._isWin = value;
                }
            }
            
            [ProtoMember(4, IsRequired=false, Name="fleetId", DataFormat=DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int fleetId
            {
                get
                {
                    return this._fleetId;
                }
                set
                {
                    this._fleetId = value;
                }
            }
            
            [ProtoMember(5, IsRequired=false, Name="npcName", DataFormat=DataFormat.Default)]
            [DefaultValue("")]
            public string npcName
            {
                get
                {
                    return this._npcName;
                }
                set
                {
                    this._npcName = value;
                }
            }
            
            /// <summary>
            /// The whole GS2C_Battle_Res is nested inside each member record, so its size adds to
            /// every member that carries one.
            /// </summary>
            [ProtoMember(6, IsRequired=false, Name="battleRes", DataFormat=DataFormat.Default)]
            [DefaultValue(null)]
            public GS2C_Battle_Res battleRes
            {
                get
                {
                    return this._battleRes;
                }
                set
                {
                    this._battleRes = value;
                }
            }
            
            [ProtoMember(7, Name="roles", DataFormat=DataFormat.Default)]
            public List<GS2C_PortDefense_Notify_Battle_Result_Res.Role_Info> roles
            {
                get
                {
                    return this._roles;
                }
            }
            
            /// <summary>
            /// No ordering is applied here, so entries come back in the order they were written.
            /// </summary>
            [ProtoMember(8, Name="outputTops", DataFormat=DataFormat.Default)]
            public List<GS2C_PortDefense_Notify_Battle_Result_Res.Output_Top> outputTops
            {
                get
                {
                    return this._outputTops;
                }
            }
        }
        
        [Serializable]
        [ProtoContract(Name="Role_Info")]
        public partial class Role_Info
        {
            /// <summary>
            /// Role_Info pairs a role id with an integer roleStatus. Both are optional, so a status
            /// of 0 is not written and reads back as 0.
            /// </summary>
            private int _roleId = default(int);
            
            private int _roleStatus = default(int);
            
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
            
            [ProtoMember(2, IsRequired=false, Name="roleStatus", DataFormat=DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int roleStatus
            {
                get
                {
                    return this._roleStatus;
                }
                set
                {
                    this._roleStatus = value;
                }
            }
        }
        
        [Serializable]
        [ProtoContract(Name="Output_Top")]
        public partial class Output_Top
        {
            /// <summary>
            /// Output_Top pairs a role id with an integer output. A negative output costs ten bytes
            /// as a TwosComplement varint, while 0 costs none because it is omitted.
            /// </summary>
            private int _roleId = default(int);
            
            private int _output = default(int);
            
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
            
            [ProtoMember(2, IsRequired=false, Name="output", DataFormat=DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int output
            {
                get
                {
                    return this._output;
                }
                set
                {
                    this._output = value;
                }
            }
        }
        
        [Serializable]
        [ProtoContract(Name="Wave_Account_Info")]
        public partial class Wave_Account_Info
        {
            /// <summary>
            /// Wave_Account_Info repeats the role, helped role, win flag, fleet and NPC name of
            /// Member_Battle_Info under the same tags 1 to 5, so bytes for those five fields of one
            /// type parse as the other. A Member_Battle_Info's tags 6 to 8 would then be skipped as
            /// unknown fields.
            /// </summary>
            private int _roleId = default(int);
            
            private int _helpedRoleId = default(int);
            
            private bool _isWin = default(bool);
            
            private int _fleetId = default(int);
            
            private string _npcName = "";
            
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
            
            [ProtoMember(2, IsRequired=false, Name="helpedRoleId", DataFormat=DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int helpedRoleId
            {
                get
                {
                    return this._helpedRoleId;
                }
                set
                {
                    this._helpedRoleId = value;
                }
            }
            
            [ProtoMember(3, IsRequired=false, Name="isWin", DataFormat=DataFormat.Default)]
            [DefaultValue(default(bool))]
            public bool isWin
            {
                get
                {
                    return this._isWin;
                }
                set
                {
                    this._isWin = value;
                }
            }
            
            [ProtoMember(4, IsRequired=false, Name="fleetId", DataFormat=DataFormat.TwosComplement)]
            [DefaultValue(default(int))]
            public int fleetId
            {
                get
                {
                    return this._fleetId;
                }
                set
                {
                    this._fleetId = value;
                }
            }
            
            /// <summary>
            /// npcName is the only string in this record; an empty name is omitted and reads back
            /// as "".
            /// </summary>
            [ProtoMember(5, IsRequired=false, Name="npcName", DataFormat=DataFormat.Default)]
            [DefaultValue("")]
            public string npcName
            {
                get
                {
                    return this._npcName;
                }
                set
                {
                    this._npcName = value;
                }
            }
        }
    }
}
