/*
 * Defines a protobuf-net response with a required errorCode, two optional integers,
 * studySpeedPoint and studySpeedSecond, and a repeated list of nested StudyTechnologyInfo
 * messages. Each list element is written under tag 4 as its own length-delimited sub-message.
 * Every member inside StudyTechnologyInfo is optional with a zero or false default, so an entry
 * holding only defaults encodes as an empty sub-message yet still counts as one list element. On
 * read, entries are appended to the list created by the field initializer.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Technology_Recount_Res")]
    public class GS2C_Technology_Recount_Res 
    {
        private int _errorCode;
        private int _studySpeedPoint = (int)0;
        private int _studySpeedSecond = (int)0;
        /// <summary>
        /// This field is readonly and its property has no setter, so protobuf-net fills this
        /// instance instead of replacing it; the list must therefore be non-null before decoding.
        /// </summary>
        private readonly System.Collections.Generic.List<GS2C_Technology_Recount_Res.StudyTechnologyInfo> _studyInfos = new System.Collections.Generic.List<GS2C_Technology_Recount_Res.StudyTechnologyInfo>();

        public GS2C_Technology_Recount_Res() {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"studySpeedPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int studySpeedPoint
        {
            get { return _studySpeedPoint; }
            set { _studySpeedPoint = value; }
        }

        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"studySpeedSecond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int studySpeedSecond
        {
            get { return _studySpeedSecond; }
            set { _studySpeedSecond = value; }
        }

        /// <summary>
        /// Element order is kept on the wire, so readers see the entries in the order they were
        /// added.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"studyInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<GS2C_Technology_Recount_Res.StudyTechnologyInfo> studyInfos
        {
            get { return _studyInfos; }
        }

        /// <summary>
        /// Unlike the outer message, no member here is required, so any field left at zero or false
        /// is skipped when written.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="StudyTechnologyInfo")]
        public class StudyTechnologyInfo 
        {
            private int _technologyTypeId = (int)0;
            private int _technologyDegree = (int)0;
            /// <summary>
            /// isResearch and isMaxDegree are independent flags; nothing in this class stops both
            /// from being true at once.
            /// </summary>
            private bool _isResearch = false;
            private bool _isMaxDegree = false;
            /// <summary>
            /// This is a 64-bit value carried as a signed varint; when it is zero the field is
            /// absent from the wire.
            /// </summary>
            private long _studyStart = (long)0L;
            /// <summary>
            /// studyPoints and the outer studySpeedPoint are separate fields, and neither is
            /// computed from the other in this class.
            /// </summary>
            private int _studyPoints = (int)0;

            public StudyTechnologyInfo() {
            }

            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"technologyTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int technologyTypeId
            {
                get { return _technologyTypeId; }
                set { _technologyTypeId = value; }
            }

            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"technologyDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int technologyDegree
            {
                get { return _technologyDegree; }
                set { _technologyDegree = value; }
            }

            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isResearch", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool isResearch
            {
                get { return _isResearch; }
                set { _isResearch = value; }
            }

            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isMaxDegree", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool isMaxDegree
            {
                get { return _isMaxDegree; }
                set { _isMaxDegree = value; }
            }

            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"studyStart", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long studyStart
            {
                get { return _studyStart; }
                set { _studyStart = value; }
            }

            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"studyPoints", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int studyPoints
            {
                get { return _studyPoints; }
                set { _studyPoints = value; }
            }
        }
    }
}
