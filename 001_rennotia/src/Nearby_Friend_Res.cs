/*
 * Defines one nearby-player entry and a list response that carries those entries. The list
 * response has a required errorCode and offset, plus a getter-only list of entries that decoding
 * appends to. Each entry requires a roleId and a name. Avatar, level, arena ranking and location
 * are optional and fall back to their initializers when absent.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    [SerializableAttribute()]
    [ProtoContract(Name = @"Nearby_Friend_Res")]
    public class Nearby_Friend_Res
    {
        public Nearby_Friend_Res() { }

        private int _roleId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
        /// <summary>
        /// Unlike Admiral_Avatar below, this required string has no initializer. It is null until
        /// something sets it or a decoded field 2 assigns it.
        /// </summary>
        private string _Admiral_Name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Admiral_Name
        {
            get { return _Admiral_Name; }
            set { _Admiral_Name = value; }
        }
        private string _Admiral_Avatar = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Admiral_Avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Admiral_Avatar
        {
            get { return _Admiral_Avatar; }
            set { _Admiral_Avatar = value; }
        }
        private int _level = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        /// <summary>
        /// A ranking of 0 is the omitted default and reads back as 0 when field 5 is absent.
        /// </summary>
        private int _Arena_Ranking = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Arena_Ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Arena_Ranking
        {
            get { return _Arena_Ranking; }
            set { _Arena_Ranking = value; }
        }
        /// <summary>
        /// location is an optional string that defaults to empty and is not interpreted here.
        /// </summary>
        private string _location = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"location", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string location
        {
            get { return _location; }
            set { _location = value; }
        }
    }

    [SerializableAttribute()]
    [ProtoContract(Name = @"GS2C_Nearby_Friend_List_Res")]
    public class GS2C_Nearby_Friend_List_Res
    {
        public GS2C_Nearby_Friend_List_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// offset is required, so it is written even when it is 0. The class itself does not
        /// compute or check it.
        /// </summary>
        private int _offset;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"offset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int offset
        {
            get { return _offset; }
            set { _offset = value; }
        }
        /// <summary>
        /// Each Nearby_Friend_Res is written as a length-prefixed sub-message under tag 3. Decoding
        /// appends to this readonly list, which stays empty, not null, when no entries arrive.
        /// </summary>
        private readonly global::System.Collections.Generic.List<rennotia.Nearby_Friend_Res> _friendRes = new global::System.Collections.Generic.List<rennotia.Nearby_Friend_Res>();
        [global::ProtoBuf.ProtoMember(3, Name = @"friendRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<rennotia.Nearby_Friend_Res> friendRes
        {
            get { return _friendRes; }
        }
    }
}
