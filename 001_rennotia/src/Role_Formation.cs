/*
 * Describes one formation record with five required scalars, an optional shipLimit and two
 * repeated lists of Role_Formation_Location and Role_Formation_Point messages. The required fields
 * are always written, including zero ids and a false roleUsedFormaition, while shipLimit is
 * dropped when zero. Both lists are getter-only and filled in place by protobuf-net.
 */
namespace rennotia
{
    using System;
    using ProtoBuf;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    
    [ProtoContract(Name="Role_Formation")]
    [Serializable]
    public partial class Role_Formation
    {
        private int _roleFormationId;
        
        private int _formationTypeId;
        
        private int _formationDegree;
        
        private int _aiTacticsId;
        
        /// <summary>
        /// The binary encoding uses only tag 5. The Name string in the attribute matters only where
        /// a schema or a name-based format is produced from these attributes.
        /// </summary>
        private bool _roleUsedFormaition;
        
        /// <summary>
        /// Zero is both the default and the value read when tag 6 is missing, so to a reader a
        /// limit of 0 and no limit sent are the same.
        /// </summary>
        private int _shipLimit = default(int);
        
        /// <summary>
        /// Readonly and initialized here, so formationLocationList is never null. Deserializing
        /// appends to it, and an empty list puts nothing under tag 7.
        /// </summary>
        private readonly List<Role_Formation_Location> _formationLocationList = new List<Role_Formation_Location>();
        
        private readonly List<Role_Formation_Point> _formationPointLocationList = new List<Role_Formation_Point>();
        
        [ProtoMember(1, IsRequired=true, Name="roleFormationId", DataFormat=DataFormat.TwosComplement)]
        public int roleFormationId
        {
            get
            {
                return this._roleFormationId;
            }
            set
            {
                this._roleFormationId = value;
            }
        }
        
        [ProtoMember(2, IsRequired=true, Name="formationTypeId", DataFormat=DataFormat.TwosComplement)]
        public int formationTypeId
        {
            get
            {
                return this._formationTypeId;
            }
            set
            {
                this._formationTypeId = value;
            }
        }
        
        [ProtoMember(3, IsRequired=true, Name="formationDegree", DataFormat=DataFormat.TwosComplement)]
        public int formationDegree
        {
            get
            {
                return this._formationDegree;
            }
            set
            {
                this._formationDegree = value;
            }
        }
        
        [ProtoMember(4, IsRequired=true, Name="aiTacticsId", DataFormat=DataFormat.TwosComplement)]
        public int aiTacticsId
        {
            get
            {
                return this._aiTacticsId;
            }
            set
            {
                this._aiTacticsId = value;
            }
        }
        
        /// <summary>
        /// A required bool is written as varint 0 or 1 under tag 5 (key byte 40), so false is sent
        /// too.
        /// </summary>
        [ProtoMember(5, IsRequired=true, Name="roleUsedFormaition", DataFormat=DataFormat.Default)]
        public bool roleUsedFormaition
        {
            get
            {
                return this._roleUsedFormaition;
            }
            set
            {
                this._roleUsedFormaition = value;
            }
        }
        
        [ProtoMember(6, IsRequired=false, Name="shipLimit", DataFormat=DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int shipLimit
        {
            get
            {
                return this._shipLimit;
            }
            set
            {
                this._shipLimit = value;
            }
        }
        
        [ProtoMember(7, Name="formationLocationList", DataFormat=DataFormat.Default)]
        public List<Role_Formation_Location> formationLocationList
        {
            get
            {
                return this._formationLocationList;
            }
        }
        
        [ProtoMember(8, Name="formationPointLocationList", DataFormat=DataFormat.Default)]
        public List<Role_Formation_Point> formationPointLocationList
        {
            get
            {
                return this._formationPointLocationList;
            }
        }
    }
}
