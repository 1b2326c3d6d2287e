/*
 * Defines protobuf-net contracts for several separate messages: an empty skip-cost request, a
 * port-defense team entry request, a team-status reply, a port information reply and an arena
 * battle-log request. The port information reply is the largest, carrying optional port details
 * plus two repeated lists of nested Port_Invest and Port_Fight entries at high field numbers. Each
 * class only holds data, which protobuf-net reads and writes through the attributes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
   /// <summary>
   /// Has no members, so it encodes to an empty payload; the explicit constructor gives
   /// protobuf-net the parameterless constructor it uses to create instances.
   /// </summary>
   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Explore_Skip_Cost_Req")]
    public class Explore_Skip_Cost_Req
    {
        public Explore_Skip_Cost_Req() { }
    }
  
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_PortDefense_Enter_Team_Req")]
    public class C2GS_PortDefense_Enter_Team_Req
    {
        /// <summary>
        /// Required, so a teamID of 0 is still sent.
        /// </summary>
        private int _teamID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"teamID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int teamID
        {
            get { return _teamID; }
            set { _teamID = value; }
        }
    }
   /// <summary>
   /// Carries only the status code, so a reader learns nothing beyond errorCode from this reply.
   /// </summary>
   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_PortDefense_Notify_Team_Status_Res")]
    public class GS2C_PortDefense_Notify_Team_Status_Res
    {
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Fight_Port_Info_Res")]
    public class GS2C_Fight_Port_Info_Res
    {
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Starts as the empty string to match its DefaultValue, so an empty name is omitted and a
        /// missing one reads back as empty.
        /// </summary>
        private string _portName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"portName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string portName
        {
            get { return _portName; }
            set { _portName = value; }
        }

        /// <summary>
        /// countryId and campId are optional here, unlike the required pair in Player_Role_Base, so
        /// a value of 0 is dropped from the encoding.
        /// </summary>
        private int _countryId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"countryId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int countryId
        {
            get { return _countryId; }
            set { _countryId = value; }
        }

        private int _campId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int campId
        {
            get { return _campId; }
            set { _campId = value; }
        }

        /// <summary>
        /// False is the default and is not written; only a true value puts field 5 on the wire.
        /// </summary>
        private bool _camp_change = false;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"camp_change", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(false)]
        public bool camp_change
        {
            get { return _camp_change; }
            set { _camp_change = value; }
        }

        /// <summary>
        /// The long members accept values past the int range. All of them are varints whose default
        /// of 0 is left out when writing.
        /// </summary>
        private long _Hold_Days = default(long);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Hold_Days", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long Hold_Days
        {
            get { return _Hold_Days; }
            set { _Hold_Days = value; }
        }

        private int _Flourish_Level = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Flourish_Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Flourish_Level
        {
            get { return _Flourish_Level; }
            set { _Flourish_Level = value; }
        }

        private long _Flourish_Value = default(long);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"Flourish_Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long Flourish_Value
        {
            get { return _Flourish_Value; }
            set { _Flourish_Value = value; }
        }

        /// <summary>
        /// Separate from Flourish_Value at field 8; the class keeps no link between the two values.
        /// </summary>
        private long _Current_Flourishi_Value = default(long);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"Current_Flourishi_Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long Current_Flourishi_Value
        {
            get { return _Current_Flourishi_Value; }
            set { _Current_Flourishi_Value = value; }
        }

        /// <summary>
        /// Reputation_Rate is field 10. Numbers 11 to 50 are unused by this class, and the lists
        /// start at 51.
        /// </summary>
        private int _Reputation_Rate = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"Reputation_Rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reputation_Rate
        {
            get { return _Reputation_Rate; }
            set { _Reputation_Rate = value; }
        }
        /// <summary>
        /// Field number 51 needs a two-byte tag: (51 &lt;&lt; 3) | 2 = 410, which as a varint is
        /// 0x9A 0x03, so each invest entry costs two tag bytes plus its length prefix.
        /// </summary>
        private readonly List<Port_Invest> _portInvest = new List<Port_Invest>();
        [global::ProtoBuf.ProtoMember(51, Name = @"portInvest", DataFormat = DataFormat.Default)]
        public List<Port_Invest> portInvest
        {
            get { return _portInvest; }
        }

        /// <summary>
        /// Like portInvest, this getter-only list is filled in place when decoding, so reusing one
        /// object for two reads merges the entries of both replies.
        /// </summary>
        private readonly List<Port_Fight> _portFight = new List<Port_Fight>();
        [global::ProtoBuf.ProtoMember(52, Name = @"portFight", DataFormat = DataFormat.Default)]
        public List<Port_Fight> portFight
        {
            get { return _portFight; }
        }

        /// <summary>
        /// Nested entry with an optional name, a long total and an int affect, each omitted from
        /// the data when it holds its default.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Port_Invest")]
        public class Port_Invest
        {
            private string _roleName = "";
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string roleName
            {
                get { return _roleName; }
                set { _roleName = value; }
            }

            /// <summary>
            /// totalMoney is long, while the money field in GS2C_Port_Invest_Res is int, so it can
            /// hold sums beyond 2,147,483,647.
            /// </summary>
            private long _totalMoney = default(long);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"totalMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long totalMoney
            {
                get { return _totalMoney; }
                set { _totalMoney = value; }
            }

            private int _affect = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"affect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int affect
            {
                get { return _affect; }
                set { _affect = value; }
            }
        }
      /// <summary>
      /// Nested entry pairing a name with a float score.
      /// </summary>
      [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Port_Fight")]
        public class Port_Fight
        {
            private string _roleName = "";
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string roleName
            {
                get { return _roleName; }
                set { _roleName = value; }
            }

            /// <summary>
            /// FixedSize makes the float a 4-byte fixed32 value. A value of 0.0 matches the
            /// DefaultValue and is omitted, so a reader can't tell a zero score from a missing one.
            /// </summary>
            private float _fightValue = default(float);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"fightValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
            [global::System.ComponentModel.DefaultValue(default(float))]
            public float fightValue
            {
                get { return _fightValue; }
                set { _fightValue = value; }
            }
        }

    }
  
   /// <summary>
   /// Request holding one required role id, so a roleId of 0 is still written as field 1.
   /// </summary>
   [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2GS_Arena_Battle_Log_Req")]
    public class C2GS_Arena_Battle_Log_Req
    {

        private int _roleId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
    }

}
