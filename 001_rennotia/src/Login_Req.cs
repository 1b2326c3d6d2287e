/*
 * Defines the login request message that protobuf-net serializes: an account type, an optional
 * server id, device identifiers and credentials. Each property is a plain wrapper over a private
 * field with no checks, so values pass through unchanged. The ProtoMember tag numbers, not
 * declaration order, fix the wire layout, and the writer emits fields by tag: accountType (1),
 * serverId (2), mac (3), imei (4), account (5), password (6), deviceModel (7). The nested
 * AccountType enum supplies the numbers written under tag 1.
 */
namespace rennotia
{
    using ProtoBuf;
    using System;
    using System.ComponentModel;

    [Serializable, ProtoBuf.ProtoContract(Name="Login_Req")]
    public class Login_Req
    {
        /// <summary>
        /// Starts as 0, which is Device_Uniquely_ID, so a request built without setting it still
        /// holds a defined enum member.
        /// </summary>
        private rennotia.Login_Req.AccountType _accountType;
        /// <summary>
        /// These empty-string initializers match each DefaultValue("") below. protobuf-net skips a
        /// non-required member that equals its default, and a reader that finds the tag absent
        /// keeps this initializer, so an empty value survives a round trip without being sent.
        /// </summary>
        private string _account = "";
        private string _deviceModel = "";
        private string _imei = "";
        private string _mac = "";
        private string _password = "";
        private int _serverId = 0;

        /// <summary>
        /// IsRequired makes the writer emit tag 1 even when the value is 0. TwosComplement encodes
        /// the enum's number as a plain varint.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="accountType", DataFormat=DataFormat.TwosComplement)]
        public rennotia.Login_Req.AccountType accountType
        {
            get
            {
                return this._accountType;
            }
            set
            {
                this._accountType = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="account", DataFormat=DataFormat.Default), DefaultValue("")]
        public string account
        {
            get
            {
                return this._account;
            }
            set
            {
                this._account = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="deviceModel", DataFormat=DataFormat.Default), DefaultValue("")]
        public string deviceModel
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

        [DefaultValue(""), ProtoMember(4, IsRequired=false, Name="imei", DataFormat=DataFormat.Default)]
        public string imei
        {
            get
            {
                return this._imei;
            }
            set
            {
                this._imei = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="mac", DataFormat=DataFormat.Default), DefaultValue("")]
        public string mac
        {
            get
            {
                return this._mac;
            }
            set
            {
                this._mac = value;
            }
        }

        [DefaultValue(""), ProtoMember(6, IsRequired=false, Name="password", DataFormat=DataFormat.Default)]
        public string password
        {
            get
            {
                return this._password;
            }
            set
            {
                this._password = value;
            }
        }

        /// <summary>
        /// Optional with DefaultValue(0), which matches the initializer: serverId 0 is not written,
        /// and a reader without tag 2 keeps 0.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="serverId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int serverId
        {
            get
            {
                return this._serverId;
            }
            set
            {
                this._serverId = value;
            }
        }

        /// <summary>
        /// Members are declared out of numeric order. Each ProtoEnum Value equals its C# value, and
        /// only that number, not the name or the position, goes on the wire.
        /// </summary>
        [ProtoBuf.ProtoContract(Name="AccountType")]
        public enum AccountType
        {
            [ProtoBuf.ProtoEnum(Name="Device_Uniquely_ID", Value=0)]
            Device_Uniquely_ID = 0,
            [ProtoBuf.ProtoEnum(Name="FACEBOOK_ACCOUNT", Value=4)]
            FACEBOOK_ACCOUNT = 4,
            [ProtoBuf.ProtoEnum(Name="DORDANO_ACCOUNT", Value=2)]
            DORDANO_ACCOUNT = 2,
            [ProtoBuf.ProtoEnum(Name="OWN_ACCOUNT", Value=1)]
            OWN_ACCOUNT = 1,
            [ProtoBuf.ProtoEnum(Name="WEIBO_ACCOUNT", Value=3)]
            WEIBO_ACCOUNT = 3
        }
    }
}
