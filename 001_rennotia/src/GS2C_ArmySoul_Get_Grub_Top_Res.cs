/*
 * Defines a protobuf-net reply that carries a required status code and a repeated list of ranking
 * entries. Each entry is the nested GrubTop message, holding a role id, two names, a rarity level
 * and a time kept as text. Deserialization adds the decoded nested entries to the list exposed by
 * the getter-only property.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_ArmySoul_Get_Grub_Top_Res")]
    public class GS2C_ArmySoul_Get_Grub_Top_Res
    {
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// The list is created once and has no setter, so protobuf-net adds decoded entries to this
        /// instance. Deserializing into an object that already has entries appends to them rather
        /// than replacing them.
        /// </summary>
        private readonly List<GrubTop> _groubTop = new List<GrubTop>();
        /// <summary>
        /// No IsRequired is set on this repeated member, so an empty list writes nothing, and a
        /// message without field 2 leaves the list empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"groubTop", DataFormat = DataFormat.Default)]
        public List<GrubTop> groubTop
        {
            get { return _groubTop; }
        }
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GrubTop")]
        public class GrubTop
        {
            private int _roleId = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int roleId
            {
                get { return _roleId; }
                set { _roleId = value; }
            }

            /// <summary>
            /// Initialized to the empty string, matching its DefaultValue, so an empty name is
            /// omitted when writing and a missing field reads back as empty rather than null.
            /// </summary>
            private string _roleName = "";
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string roleName
            {
                get { return _roleName; }
                set { _roleName = value; }
            }

            private string _soulName = "";
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"soulName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string soulName
            {
                get { return _soulName; }
                set { _soulName = value; }
            }

            private int _rarityLevel = default(int);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"rarityLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int rarityLevel
            {
                get { return _rarityLevel; }
                set { _rarityLevel = value; }
            }

            /// <summary>
            /// Kept as a string rather than a numeric time, so this class does no parsing or range
            /// checking of it.
            /// </summary>
            private string _grubTime = "";
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"grubTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string grubTime
            {
                get { return _grubTime; }
                set { _grubTime = value; }
            }

        }
    }

}
