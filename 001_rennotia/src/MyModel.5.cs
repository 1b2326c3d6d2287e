/*
 * Declares a batch of independent protobuf-net message contracts. Some have no fields, several
 * lead with a required errorCode at tag 1, and Sea_Port aggregates nested records. Every property
 * is a direct get/set over a private field with no validation. Wire identity comes only from each
 * ProtoMember tag number, so declaration order and property names can change freely, but tags
 * cannot. Optional members are skipped when they equal their DefaultValue, which is why each such
 * field initializer must match its attribute. Sea_Port holds nested messages as nullable
 * references and two getter-only lists that the deserializer fills in place.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// With no members, an instance serializes to zero bytes. Nothing in the payload itself
    /// distinguishes it from the other field-free contracts in this namespace.
    /// </summary>
    [Serializable, ProtoContract(Name="C2GS_Grant_GetMoney_Req")]
    public class C2GS_Grant_GetMoney_Req
    {
    }

    [Serializable, ProtoContract(Name="C2GS_Information_Req")]
    public class C2GS_Information_Req
    {
    }

    [Serializable, ProtoContract(Name="C2GS_PortDefense_Delete_Member_Req")]
    public class C2GS_PortDefense_Delete_Member_Req
    {
        /// <summary>
        /// Both ids start at 0 and are required, so they are written even when 0. A caller that
        /// forgets to assign one sends id 0 rather than leaving the field absent.
        /// </summary>
        private int _memberID;
        private int _teamID;

        /// <summary>
        /// Tag 2 even though it is declared first. teamID below is tag 1, so on the wire teamID
        /// precedes memberID.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="memberID", DataFormat=DataFormat.TwosComplement)]
        public int memberID
        {
            get
            {
                return this._memberID;
            }
            set
            {
                this._memberID = value;
            }
        }

        [ProtoMember(1, IsRequired=true, Name="teamID", DataFormat=DataFormat.TwosComplement)]
        public int teamID
        {
            get
            {
                return this._teamID;
            }
            set
            {
                this._teamID = value;
            }
        }
    }

    [Serializable, ProtoContract(Name="C2GS_PortDefense_IsBegin_Req")]
    public class C2GS_PortDefense_IsBegin_Req
    {
    }

    [Serializable, ProtoContract(Name="C2GS_Pk_Begin_Req")]
    public class C2GS_Pk_Begin_Req
    {
        private int _Attacked_RoleId;

        /// <summary>
        /// Required, so the id is always written. Under TwosComplement a negative id is encoded as
        /// a ten-byte varint, while small positive ids take one or two bytes.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="Attacked_RoleId", DataFormat=DataFormat.TwosComplement)]
        public int Attacked_RoleId
        {
            get
            {
                return this._Attacked_RoleId;
            }
            set
            {
                this._Attacked_RoleId = value;
            }
        }
    }

    [Serializable, ProtoContract(Name="C2GS_Port_Defense_Create_Team_Req")]
    public class C2GS_Port_Defense_Create_Team_Req
    {
        /// <summary>
        /// Team_ID is optional with default 0, matching its DefaultValue. When it is left at 0 it
        /// is not written, and the reader's initializer restores 0. Port_ID has no default and is
        /// always written.
        /// </summary>
        private int _Team_ID = 0;
        private int _Port_ID;

        [ProtoMember(2, IsRequired=false, Name="Team_ID", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int Team_ID
        {
            get
            {
                return this._Team_ID;
            }
            set
            {
                this._Team_ID = value;
            }
        }

        [ProtoMember(1, IsRequired=true, Name="Port_ID", DataFormat=DataFormat.TwosComplement)]
        public int Port_ID
        {
            get
            {
                return this._Port_ID;
            }
            set
            {
                this._Port_ID = value;
            }
        }
    }

    [Serializable, ProtoContract(Name="C2GS_Raid_Stop_Req")]
    public class C2GS_Raid_Stop_Req
    {
        private int _copyId;

        /// <summary>
        /// The only member and required, so even copyId 0 is written under tag 1.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="copyId", DataFormat=DataFormat.TwosComplement)]
        public int copyId
        {
            get
            {
                return this._copyId;
            }
            set
            {
                this._copyId = value;
            }
        }
    }

    [Serializable, ProtoContract(Name="Evolution_Description_Res")]
    public class Evolution_Description_Res
    {
        /// <summary>
        /// Every optional counter starts at 0 to match DefaultValue(0). A response that carries
        /// only errorCode therefore reads back with all five counters at 0.
        /// </summary>
        private int _choiceCosumeStrength = 0;

        private int _flushConsumeIngot = 0;

        private int _flushConsumeStrength = 0;
        private int _errorCode;
        private int _maxStrength = 0;
        private int _resumeStrength = 0;

        /// <summary>
        /// Renaming the C# property leaves the wire unchanged, because only tag number 4 is
        /// encoded. The Name string is not written into the payload.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="choiceCosumeStrength", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int choiceCosumeStrength
        {
            get
            {
                return this._choiceCosumeStrength;
            }
            set
            {
                this._choiceCosumeStrength = value;
            }
        }

        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="flushConsumeIngot", DataFormat=DataFormat.TwosComplement)]
        public int flushConsumeIngot
        {
            get
            {
                return this._flushConsumeIngot;
            }
            set
            {
                this._flushConsumeIngot = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="flushConsumeStrength", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int flushConsumeStrength
        {
            get
            {
                return this._flushConsumeStrength;
            }
            set
            {
                this._flushConsumeStrength = value;
            }
        }

        /// <summary>
        /// Tag 1 and required, with no initializer, so errorCode is written in every instance,
        /// including when it is 0.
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

        [ProtoMember(6, IsRequired=false, Name="maxStrength", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int maxStrength
        {
            get
            {
                return this._maxStrength;
            }
            set
            {
                this._maxStrength = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="resumeStrength", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int resumeStrength
        {
            get
            {
                return this._resumeStrength;
            }
            set
            {
                this._resumeStrength = value;
            }
        }
    }

    [Serializable, ProtoContract(Name="GS2C_Package_Login_Check_Res")]
    public class GS2C_Package_Login_Check_Res
    {
        /// <summary>
        /// Every bool starts false and every number at 0, each matching the DefaultValue on its
        /// property. A false flag or a zero count is therefore omitted when written, and it reads
        /// back unchanged from the initializer.
        /// </summary>
        private bool _chargePackageCanRecive = false;

        private bool _chargePackageIsRecive = false;

        private bool _ingotPackageIsRecive = false;

        private int _ingotPackageReceiveNum = 0;

        /// <summary>
        /// The initializer is a long and the property's DefaultValue argument is cast to long, so
        /// the default's type matches the property's type.
        /// </summary>
        private long _ingotPackageRemainTime = 0L;

        private bool _loginPackageIsRecive = false;

        private int _loginPackageReciveDay = 0;
        private int _errorCode;
        private bool _rankPackageCanRecive = false;
        private bool _rankPackageIsRecive = false;

        /// <summary>
        /// Properties are declared in name order, but tags run 1 to 10 in a different order. The
        /// writer emits them by tag, errorCode first. A bool uses varint 1 for true, and false is
        /// skipped here because it equals the default.
        /// </summary>
        [DefaultValue(false), ProtoMember(5, IsRequired=false, Name="chargePackageCanRecive", DataFormat=DataFormat.Default)]
        public bool chargePackageCanRecive
        {
            get
            {
                return this._chargePackageCanRecive;
            }
            set
            {
                this._chargePackageCanRecive = value;
            }
        }

        [DefaultValue(false), ProtoMember(6, IsRequired=false, Name="chargePackageIsRecive", DataFormat=DataFormat.Default)]
        public bool chargePackageIsRecive
        {
            get
            {
                return this._chargePackageIsRecive;
            }
            set
            {
                this._chargePackageIsRecive = value;
            }
        }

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

        [DefaultValue(false), ProtoMember(4, IsRequired=false, Name="ingotPackageIsRecive", DataFormat=DataFormat.Default)]
        public bool ingotPackageIsRecive
        {
            get
            {
                return this._ingotPackageIsRecive;
            }
            set
            {
                this._ingotPackageIsRecive = value;
            }
        }

        /// <summary>
        /// Tag 2, so it is written right after errorCode when it is nonzero.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="ingotPackageReceiveNum", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int ingotPackageReceiveNum
        {
            get
            {
                return this._ingotPackageReceiveNum;
            }
            set
            {
                this._ingotPackageReceiveNum = value;
            }
        }

        [DefaultValue(((long) 0L)), ProtoMember(3, IsRequired=false, Name="ingotPackageRemainTime", DataFormat=DataFormat.TwosComplement)]
        public long ingotPackageRemainTime
        {
            get
            {
                return this._ingotPackageRemainTime;
            }
            set
            {
                this._ingotPackageRemainTime = value;
            }
        }

        /// <summary>
        /// Tag 10 still fits in a one-byte field key, because protobuf keys for tags 1 to 15 take a
        /// single byte.
        /// </summary>
        [DefaultValue(false), ProtoMember(10, IsRequired=false, Name="loginPackageIsRecive", DataFormat=DataFormat.Default)]
        public bool loginPackageIsRecive
        {
            get
            {
                return this._loginPackageIsRecive;
            }
            set
            {
                this._loginPackageIsRecive = value;
            }
        }

        [ProtoMember(9, IsRequired=false, Name="loginPackageReciveDay", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int loginPackageReciveDay
        {
            get
            {
                return this._loginPackageReciveDay;
            }
            set
            {
                this._loginPackageReciveDay = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="rankPackageCanRecive", DataFormat=DataFormat.Default), DefaultValue(false)]
        public bool rankPackageCanRecive
        {
            get
            {
                return this._rankPackageCanRecive;
            }
            set
            {
                this._rankPackageCanRecive = value;
            }
        }

        [DefaultValue(false), ProtoMember(8, IsRequired=false, Name="rankPackageIsRecive", DataFormat=DataFormat.Default)]
        public bool rankPackageIsRecive
        {
            get
            {
                return this._rankPackageIsRecive;
            }
            set
            {
                this._rankPackageIsRecive = value;
            }
        }
    }

    [Serializable, ProtoContract(Name="GS2C_Pay_Get_Dordano_Status_Res")]
    public class GS2C_Pay_Get_Dordano_Status_Res
    {
        /// <summary>
        /// _payStatus matches its DefaultValue(0). _orderId has no initializer or DefaultValue, so
        /// it is null until assigned, unlike the empty-string defaults used elsewhere.
        /// </summary>
        private int _payStatus = 0;
        private int _errorCode;
        private string _orderId;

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
        /// Required at tag 2, so the writer always includes the order id and does not compare it
        /// against a default.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="orderId", DataFormat=DataFormat.Default)]
        public string orderId
        {
            get
            {
                return this._orderId;
            }
            set
            {
                this._orderId = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="payStatus", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int payStatus
        {
            get
            {
                return this._payStatus;
            }
            set
            {
                this._payStatus = value;
            }
        }
    }

    [Serializable, ProtoContract(Name="GS2C_Task_Accept_Res")]
    public class GS2C_Task_Accept_Res
    {
        private int _errorCode;
        /// <summary>
        /// Optional with default 0. A response for taskId 0 is therefore indistinguishable on the
        /// wire from one that omits the task id.
        /// </summary>
        private int _taskId = 0;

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

        [ProtoMember(2, IsRequired=false, Name="taskId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int taskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                this._taskId = value;
            }
        }
    }

    [Serializable, ProtoContract(Name="Role_Buffer")]
    public class Role_Buffer
    {
        /// <summary>
        /// Both optional counters default to -1, not 0, and the initializers match
        /// DefaultValue(-1). For example, a buffer with bufferRemoveCount -1 omits tag 4 entirely,
        /// and the reader's own -1 initializer restores it. Setting 0 instead costs a key byte and
        /// a value byte.
        /// </summary>
        private int _bufferRemoveCount = -1;

        private int _bufferRemoveTime = -1;
        private int _bufferId;
        private bool _isAdd;

        /// <summary>
        /// Tags run isAdd 1, bufferId 2, bufferRemoveTime 3, bufferRemoveCount 4. Only the first
        /// two are required.
        /// </summary>
        [DefaultValue(-1), ProtoMember(4, IsRequired=false, Name="bufferRemoveCount", DataFormat=DataFormat.TwosComplement)]
        public int bufferRemoveCount
        {
            get
            {
                return this._bufferRemoveCount;
            }
            set
            {
                this._bufferRemoveCount = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="bufferRemoveTime", DataFormat=DataFormat.TwosComplement), DefaultValue(-1)]
        public int bufferRemoveTime
        {
            get
            {
                return this._bufferRemoveTime;
            }
            set
            {
                this._bufferRemoveTime = value;
            }
        }

        [ProtoMember(2, IsRequired=true, Name="bufferId", DataFormat=DataFormat.TwosComplement)]
        public int bufferId
        {
            get
            {
                return this._bufferId;
            }
            set
            {
                this._bufferId = value;
            }
        }

        /// <summary>
        /// Required, so false is written explicitly as varint 0 rather than being skipped as an
        /// optional bool would be.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="isAdd", DataFormat=DataFormat.Default)]
        public bool isAdd
        {
            get
            {
                return this._isAdd;
            }
            set
            {
                this._isAdd = value;
            }
        }
    }

    [Serializable, ProtoContract(Name="Sea_Port")]
    public class Sea_Port
    {
        /// <summary>
        /// Nested messages start null. A null member is not written, and after reading it stays
        /// null unless its tag was present, so code reading seaPortBase, seaPortFlourish,
        /// seaPortChangeBuild or roleFlourishMoney must allow for null.
        /// </summary>
        private Sea_Port_Change_Build _seaPortChangeBuild = null;
        private Sea_Port_Flourish _seaPortFlourish = null;
        private Sea_Port_Base _seaPortBase = null;
        /// <summary>
        /// The lists are created once, are readonly and have no setter. protobuf-net reads repeated
        /// tags by adding to the list the getter returns, so the lists are never null, and
        /// deserializing into an existing instance appends to whatever it already holds.
        /// </summary>
        private readonly List<Sea_Port_Flourish_Money> _seaPortFlourishMoneyList = new List<Sea_Port_Flourish_Money>();
        private readonly List<Sea_Port_Winner> _seaPortWinnerList = new List<Sea_Port_Winner>();
        private int _seaId;
        private Role_Flourish_Money _roleFlourishMoney = null;

        /// <summary>
        /// The null default is cast to string only to select a DefaultValue constructor, since a
        /// bare null would be ambiguous among its overloads. It simply declares null as the
        /// default.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="seaPortBase", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public Sea_Port_Base seaPortBase
        {
            get
            {
                return this._seaPortBase;
            }
            set
            {
                this._seaPortBase = value;
            }
        }

        [ProtoMember(1, IsRequired=true, Name="seaId", DataFormat=DataFormat.TwosComplement)]
        public int seaId
        {
            get
            {
                return this._seaId;
            }
            set
            {
                this._seaId = value;
            }
        }

        [DefaultValue((string) null), ProtoMember(3, IsRequired=false, Name="seaPortFlourish", DataFormat=DataFormat.Default)]
        public Sea_Port_Flourish seaPortFlourish
        {
            get
            {
                return this._seaPortFlourish;
            }
            set
            {
                this._seaPortFlourish = value;
            }
        }

        /// <summary>
        /// No IsRequired is given. An empty list writes nothing, and each element is written as its
        /// own length-delimited entry under tag 4.
        /// </summary>
        [ProtoMember(4, Name="seaPortFlourishMoneyList", DataFormat=DataFormat.Default)]
        public List<Sea_Port_Flourish_Money> seaPortFlourishMoneyList
        {
            get
            {
                return this._seaPortFlourishMoneyList;
            }
        }

        [DefaultValue((string) null), ProtoMember(5, IsRequired=false, Name="seaPortChangeBuild", DataFormat=DataFormat.Default)]
        public Sea_Port_Change_Build seaPortChangeBuild
        {
            get
            {
                return this._seaPortChangeBuild;
            }
            set
            {
                this._seaPortChangeBuild = value;
            }
        }

        /// <summary>
        /// Same scheme as tag 4: each Sea_Port_Winner becomes a separate tag 6 entry, and element
        /// order is preserved.
        /// </summary>
        [ProtoMember(6, Name="seaPortWinnerList", DataFormat=DataFormat.Default)]
        public List<Sea_Port_Winner> seaPortWinnerList
        {
            get
            {
                return this._seaPortWinnerList;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="roleFlourishMoney", DataFormat=DataFormat.Default), DefaultValue((string) null)]
        public Role_Flourish_Money roleFlourishMoney
        {
            get
            {
                return this._roleFlourishMoney;
            }
            set
            {
                this._roleFlourishMoney = value;
            }
        }

        [Serializable, ProtoContract(Name="Sea_Port_Base")]
        public class Sea_Port_Base
        {
            /// <summary>
            /// All nine members are required and have no initializer. The ints start at 0, the bool
            /// at false and the two strings at null.
            /// </summary>
            private int _campId;
            private bool _campChange;
            private int _levelRequire;
            private int _featRequire;
            private int _taskRequire;
            private int _campRequire;
            private int _countryId;
            private string _seaName;
            private string _portName;

            /// <summary>
            /// Declared in name order. Tags go countryId 1, seaName 2, portName 3, campId 4,
            /// campChange 5, levelRequire 6, featRequire 7, taskRequire 8, campRequire 9.
            /// </summary>
            [ProtoMember(4, IsRequired=true, Name="campId", DataFormat=DataFormat.TwosComplement)]
            public int campId
            {
                get
                {
                    return this._campId;
                }
                set
                {
                    this._campId = value;
                }
            }

            [ProtoMember(5, IsRequired=true, Name="campChange", DataFormat=DataFormat.Default)]
            public bool campChange
            {
                get
                {
                    return this._campChange;
                }
                set
                {
                    this._campChange = value;
                }
            }

            [ProtoMember(9, IsRequired=true, Name="campRequire", DataFormat=DataFormat.TwosComplement)]
            public int campRequire
            {
                get
                {
                    return this._campRequire;
                }
                set
                {
                    this._campRequire = value;
                }
            }

            [ProtoMember(1, IsRequired=true, Name="countryId", DataFormat=DataFormat.TwosComplement)]
            public int countryId
            {
                get
                {
                    return this._countryId;
                }
                set
                {
                    this._countryId = value;
                }
            }

            [ProtoMember(7, IsRequired=true, Name="featRequire", DataFormat=DataFormat.TwosComplement)]
            public int featRequire
            {
                get
                {
                    return this._featRequire;
                }
                set
                {
                    this._featRequire = value;
                }
            }

            [ProtoMember(6, IsRequired=true, Name="levelRequire", DataFormat=DataFormat.TwosComplement)]
            public int levelRequire
            {
                get
                {
                    return this._levelRequire;
                }
                set
                {
                    this._levelRequire = value;
                }
            }

            [ProtoMember(2, IsRequired=true, Name="seaName", DataFormat=DataFormat.Default)]
            public string seaName
            {
                get
                {
                    return this._seaName;
                }
                set
                {
                    this._seaName = value;
                }
            }

            [ProtoMember(8, IsRequired=true, Name="taskRequire", DataFormat=DataFormat.TwosComplement)]
            public int taskRequire
            {
                get
                {
                    return this._taskRequire;
                }
                set
                {
                    this._taskRequire = value;
                }
            }

            [ProtoMember(3, IsRequired=true, Name="portName", DataFormat=DataFormat.Default)]
            public string portName
            {
                get
                {
                    return this._portName;
                }
                set
                {
                    this._portName = value;
                }
            }
        }

        [Serializable, ProtoContract(Name="Sea_Port_Change_Build")]
        public class Sea_Port_Change_Build
        {
            /// <summary>
            /// isCreate defaults to false. The other two fields are declared at the end of the
            /// class, but their initializers still run at construction, because field position does
            /// not affect that.
            /// </summary>
            private bool _isCreate = false;

            /// <summary>
            /// Default -1 matches _changeBuildId = -1, so an unset id is not written and reads back
            /// as -1. A real id of 0 differs from the default and is written.
            /// </summary>
            [DefaultValue(-1), ProtoMember(2, IsRequired=false, Name="changeBuildId", DataFormat=DataFormat.TwosComplement)]
            public int changeBuildId
            {
                get
                {
                    return this._changeBuildId;
                }
                set
                {
                    this._changeBuildId = value;
                }
            }

            /// <summary>
            /// Under TwosComplement, -1 would take ten bytes. Because it matches the default, it is
            /// never sent.
            /// </summary>
            [DefaultValue(((long) -1L)), ProtoMember(3, IsRequired=false, Name="changeBuildTime", DataFormat=DataFormat.TwosComplement)]
            public long changeBuildTime
            {
                get
                {
                    return this._changeBuildTime;
                }
                set
                {
                    this._changeBuildTime = value;
                }
            }

            [DefaultValue(false), ProtoMember(1, IsRequired=false, Name="isCreate", DataFormat=DataFormat.Default)]
            public bool isCreate
            {
                get
                {
                    return this._isCreate;
                }
                set
                {
                    this._isCreate = value;
                }
            }

            /// <summary>
            /// These initializers must stay equal to the DefaultValue on changeBuildId and
            /// changeBuildTime. If they drifted, an omitted value would read back as the
            /// initializer rather than as the value the sender held.
            /// </summary>
            private int _changeBuildId = -1;
            private long _changeBuildTime = -1L;
        }

        [Serializable, ProtoContract(Name="Sea_Port_Flourish")]
        public class Sea_Port_Flourish
        {
            /// <summary>
            /// Seven required members, none with an initializer or DefaultValue, so each is always
            /// written. Six are long; flourishLevel is the one int.
            /// </summary>
            private long _flourishValue;
            private int _flourishLevel;
            private long _nextLevelFlourishValue;
            private long _alliesReputation;
            private long _axisReputation;
            private long _neutralReputation;
            private long _flourishMoneyCount;

            /// <summary>
            /// Tags run flourishValue 1, flourishLevel 2, nextLevelFlourishValue 3,
            /// alliesReputation 4, axisReputation 5, neutralReputation 6, flourishMoneyCount 7.
            /// </summary>
            [ProtoMember(4, IsRequired=true, Name="alliesReputation", DataFormat=DataFormat.TwosComplement)]
            public long alliesReputation
            {
                get
                {
                    return this._alliesReputation;
                }
                set
                {
                    this._alliesReputation = value;
                }
            }

            [ProtoMember(5, IsRequired=true, Name="axisReputation", DataFormat=DataFormat.TwosComplement)]
            public long axisReputation
            {
                get
                {
                    return this._axisReputation;
                }
                set
                {
                    this._axisReputation = value;
                }
            }

            [ProtoMember(7, IsRequired=true, Name="flourishMoneyCount", DataFormat=DataFormat.TwosComplement)]
            public long flourishMoneyCount
            {
                get
                {
                    return this._flourishMoneyCount;
                }
                set
                {
                    this._flourishMoneyCount = value;
                }
            }

            [ProtoMember(2, IsRequired=true, Name="flourishLevel", DataFormat=DataFormat.TwosComplement)]
            public int flourishLevel
            {
                get
                {
                    return this._flourishLevel;
                }
                set
                {
                    this._flourishLevel = value;
                }
            }

            [ProtoMember(1, IsRequired=true, Name="flourishValue", DataFormat=DataFormat.TwosComplement)]
            public long flourishValue
            {
                get
                {
                    return this._flourishValue;
                }
                set
                {
                    this._flourishValue = value;
                }
            }

            [ProtoMember(3, IsRequired=true, Name="nextLevelFlourishValue", DataFormat=DataFormat.TwosComplement)]
            public long nextLevelFlourishValue
            {
                get
                {
                    return this._nextLevelFlourishValue;
                }
                set
                {
                    this._nextLevelFlourishValue = value;
                }
            }

            [ProtoMember(6, IsRequired=true, Name="neutralReputation", DataFormat=DataFormat.TwosComplement)]
            public long neutralReputation
            {
                get
                {
                    return this._neutralReputation;
                }
                set
                {
                    this._neutralReputation = value;
                }
            }
        }

        [Serializable, ProtoContract(Name="Sea_Port_Flourish_Money")]
        public class Sea_Port_Flourish_Money
        {
            /// <summary>
            /// Element type of seaPortFlourishMoneyList. All four members are required, with roleId
            /// at tag 1 and admiralName, which starts null, at tag 2.
            /// </summary>
            private int _roleId;
            private string _admiralName;
            private long _contribution;
            private long _flourishMoney;

            [ProtoMember(3, IsRequired=true, Name="contribution", DataFormat=DataFormat.TwosComplement)]
            public long contribution
            {
                get
                {
                    return this._contribution;
                }
                set
                {
                    this._contribution = value;
                }
            }

            [ProtoMember(4, IsRequired=true, Name="flourishMoney", DataFormat=DataFormat.TwosComplement)]
            public long flourishMoney
            {
                get
                {
                    return this._flourishMoney;
                }
                set
                {
                    this._flourishMoney = value;
                }
            }

            [ProtoMember(1, IsRequired=true, Name="roleId", DataFormat=DataFormat.TwosComplement)]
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

            [ProtoMember(2, IsRequired=true, Name="admiralName", DataFormat=DataFormat.Default)]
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
        }

        [Serializable, ProtoContract(Name="Sea_Port_Winner")]
        public class Sea_Port_Winner
        {
            /// <summary>
            /// The initializer and the DefaultValue hold the same fixed text. A winner whose name
            /// equals that text is not written, and a reader without tag 1 gets the text back from
            /// its initializer.
            /// </summary>
            private string _winnerPlayerName = "无人攻陷";

            /// <summary>
            /// DefaultValue(-1L) matches _winnerTime = -1L, which is declared at the end of the
            /// class. A time of -1 is therefore never sent.
            /// </summary>
            [DefaultValue(-1L), ProtoMember(2, IsRequired=false, Name="winnerTime", DataFormat=DataFormat.TwosComplement)]
            public long winnerTime
            {
                get
                {
                    return this._winnerTime;
                }
                set
                {
                    this._winnerTime = value;
                }
            }

            [DefaultValue("无人攻陷"), ProtoMember(1, IsRequired=false, Name="winnerPlayerName", DataFormat=DataFormat.Default)]
            public string winnerPlayerName
            {
                get
                {
                    return this._winnerPlayerName;
                }
                set
                {
                    this._winnerPlayerName = value;
                }
            }

            private long _winnerTime = -1L;
        }

        [Serializable, ProtoContract(Name="Role_Flourish_Money")]
        public class Role_Flourish_Money
        {
            /// <summary>
            /// Named with a capital C, unlike contribution in Sea_Port_Flourish_Money. Only the
            /// tags 1 and 2 identify these members on the wire.
            /// </summary>
            private long _Contribution;
            private long _flourishMoney;

            [ProtoMember(1, IsRequired=true, Name="Contribution", DataFormat=DataFormat.TwosComplement)]
            public long Contribution
            {
                get
                {
                    return this._Contribution;
                }
                set
                {
                    this._Contribution = value;
                }
            }

            [ProtoMember(2, IsRequired=true, Name="flourishMoney", DataFormat=DataFormat.TwosComplement)]
            public long flourishMoney
            {
                get
                {
                    return this._flourishMoney;
                }
                set
                {
                    this._flourishMoney = value;
                }
            }

            /// <summary>
            /// Declared as an auto-property rather than over a named field like its neighbours.
            /// ProtoMember still includes it at tag 8, and tags 3 to 7 are unused in this type.
            /// Being required, it is written even when 0.
            /// </summary>
            [ProtoMember(8, IsRequired=true, Name="grantOil", DataFormat=DataFormat.TwosComplement)]
            public int grantOil { get; set; }
        }
    }
}
