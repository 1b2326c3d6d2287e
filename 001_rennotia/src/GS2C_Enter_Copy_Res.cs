/*
 * Defines a protobuf-net response holding a required errorCode, four optional integers, a repeated
 * list of plain integers and a repeated list of nested RoleCurrentLife entries. Only errorCode is
 * always written. The optional integers are left out when zero, and each list writes one entry per
 * element, so an empty list adds nothing to the output. On read, an omitted field keeps its zero
 * initializer, and decoded elements are added to the lists the instance already owns.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Enter_Copy_Res")]
    public class GS2C_Enter_Copy_Res 
    {
        private int _errorCode;
        /// <summary>
        /// This zero initializer matches the DefaultValue attribute on the property. protobuf-net
        /// omits a field equal to its default and does not set it on read, so the two must agree
        /// for an omitted field to read back as the same value.
        /// </summary>
        private int _copyId = (int)0;
        private int _roleOil = (int)0;
        private int _roleMoney = (int)0;
        private int _roleIngot = (int)0;
        /// <summary>
        /// This field is readonly and created up front because the property has no setter:
        /// protobuf-net adds decoded elements into this existing list, so the list must already
        /// exist before decoding starts.
        /// </summary>
        private readonly System.Collections.Generic.List<int> _chestIdList = new System.Collections.Generic.List<int>();
        private readonly System.Collections.Generic.List<GS2C_Enter_Copy_Res.RoleCurrentLife> _roleCurrentLife = new System.Collections.Generic.List<GS2C_Enter_Copy_Res.RoleCurrentLife>();

        public GS2C_Enter_Copy_Res() {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int copyId
        {
            get { return _copyId; }
            set { _copyId = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleOil
        {
            get { return _roleOil; }
            set { _roleOil = value; }
        }

        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"roleMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleMoney
        {
            get { return _roleMoney; }
            set { _roleMoney = value; }
        }

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roleIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleIngot
        {
            get { return _roleIngot; }
            set { _roleIngot = value; }
        }

        /// <summary>
        /// This list is not packed, so each element is written as its own tag 6 varint; under
        /// TwosComplement a negative id would take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"chestIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public System.Collections.Generic.List<int> chestIdList
        {
            get { return _chestIdList; }
        }

        /// <summary>
        /// Each element is written under tag 7 as a length-delimited nested RoleCurrentLife
        /// message, which is what DataFormat.Default selects here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, Name=@"roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<GS2C_Enter_Copy_Res.RoleCurrentLife> roleCurrentLife
        {
            get { return _roleCurrentLife; }
        }

        /// <summary>
        /// Both members are required, so every entry carries its warship id and life value even
        /// when they are zero. The inner roleCurrentLife name only has to be unique within this
        /// nested contract, so it does not clash with the outer list property.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="RoleCurrentLife")]
        public class RoleCurrentLife 
        {
            private int _roleWarShipId;
            private int _roleCurrentLife;

            public RoleCurrentLife() {
            }

            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleWarShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleWarShipId
            {
                get { return _roleWarShipId; }
                set { _roleWarShipId = value; }
            }

            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleCurrentLife
            {
                get { return _roleCurrentLife; }
                set { _roleCurrentLife = value; }
            }
        }
    }
}
