/*
 * Declares protobuf-net message contracts that ProtoBuf's serializer turns into bytes and back:
 * request and response classes built from plain get/set properties over private backing fields.
 * Each ProtoMember number fixes a field's identity on the wire, so both ends must agree on those
 * numbers rather than on property names. Required fields are always emitted, while optional ints
 * carrying DefaultValue(0) are left out when zero and read back as zero when absent. Item_Pack is
 * the only contract here that nests another message, Player_Item. The classes hold no logic and
 * need no call order; Serializable also lets them pass through .NET's own serialization.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace rennotia
{
    /// <summary>
    /// errorCode is always written, while generalId and generalListId are optional, so a reply with
    /// both ids at 0 contains only field 1 and a reader cannot tell an id of 0 from an absent one.
    /// </summary>
    [Serializable, ProtoContract(Name=@"General_Recall_Res")]
    public class General_Recall_Res
    {
        
        private int _errorCode;
        /// <summary>
        /// TwosComplement selects plain varint encoding: a small non-negative code such as 5 fits
        /// in one byte, but any negative value is sign-extended and takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _generalId = default(int);
        /// <summary>
        /// The DefaultValue matches the field initializer; protobuf-net uses it to skip writing
        /// field 2 when the value is 0, and when field 2 is missing the initializer leaves the
        /// property at 0.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"generalId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int generalId
        {
            get { return _generalId; }
            set { _generalId = value; }
        }
        private int _generalListId = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"generalListId", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int generalListId
        {
            get { return _generalListId; }
            set { _generalListId = value; }
        }
    }
    
    /// <summary>
    /// The receipt travels as ten required string properties, receipt0 to receipt9, on tags 4
    /// through 13; the numbers, not the names, decide which wire field fills which property.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2GS_Pay_Get_Appstore_Receipt_Status_Req")]
    public class C2GS_Pay_Get_Appstore_Receipt_Status_Req
    {
        
        private string _orderId;
        [ProtoMember(1, IsRequired = true, Name=@"orderId", DataFormat = DataFormat.Default)]
        public string orderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }
        private string _appOrderId;
        [ProtoMember(2, IsRequired = true, Name=@"appOrderId", DataFormat = DataFormat.Default)]
        public string appOrderId
        {
            get { return _appOrderId; }
            set { _appOrderId = value; }
        }
        private string _receipt0;
        /// <summary>
        /// Numbering jumps from 2 to 4 here, so if any sender writes a field 3 this class skips it
        /// on read instead of failing.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name=@"receipt0", DataFormat = DataFormat.Default)]
        public string receipt0
        {
            get { return _receipt0; }
            set { _receipt0 = value; }
        }
        private string _receipt1;
        [ProtoMember(5, IsRequired = true, Name=@"receipt1", DataFormat = DataFormat.Default)]
        public string receipt1
        {
            get { return _receipt1; }
            set { _receipt1 = value; }
        }
        private string _receipt2;
        [ProtoMember(6, IsRequired = true, Name=@"receipt2", DataFormat = DataFormat.Default)]
        public string receipt2
        {
            get { return _receipt2; }
            set { _receipt2 = value; }
        }
        private string _receipt3;
        [ProtoMember(7, IsRequired = true, Name=@"receipt3", DataFormat = DataFormat.Default)]
        public string receipt3
        {
            get { return _receipt3; }
            set { _receipt3 = value; }
        }
        private string _receipt4;
        [ProtoMember(8, IsRequired = true, Name=@"receipt4", DataFormat = DataFormat.Default)]
        public string receipt4
        {
            get { return _receipt4; }
            set { _receipt4 = value; }
        }
        private string _receipt5;
        [ProtoMember(9, IsRequired = true, Name=@"receipt5", DataFormat = DataFormat.Default)]
        public string receipt5
        {
            get { return _receipt5; }
            set { _receipt5 = value; }
        }
        private string _receipt6;
        [ProtoMember(10, IsRequired = true, Name=@"receipt6", DataFormat = DataFormat.Default)]
        public string receipt6
        {
            get { return _receipt6; }
            set { _receipt6 = value; }
        }
        private string _receipt7;
        [ProtoMember(11, IsRequired = true, Name=@"receipt7", DataFormat = DataFormat.Default)]
        public string receipt7
        {
            get { return _receipt7; }
            set { _receipt7 = value; }
        }
        private string _receipt8;
        [ProtoMember(12, IsRequired = true, Name=@"receipt8", DataFormat = DataFormat.Default)]
        public string receipt8
        {
            get { return _receipt8; }
            set { _receipt8 = value; }
        }
        private string _receipt9;
        [ProtoMember(13, IsRequired = true, Name=@"receipt9", DataFormat = DataFormat.Default)]
        public string receipt9
        {
            get { return _receipt9; }
            set { _receipt9 = value; }
        }
    }
    
    /// <summary>
    /// All four fields are required strings, each written as a tag followed by a length prefix and
    /// UTF-8 bytes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"C2LS_Create_Account_Req")]
    public class C2LS_Create_Account_Req
    {
        
        /// <summary>
        /// Changing a ProtoMember number on any of these properties breaks reading by a peer that
        /// still uses the old number.
        /// </summary>
        private string _accountName;
        [ProtoMember(1, IsRequired = true, Name=@"accountName", DataFormat = DataFormat.Default)]
        public string accountName
        {
            get { return _accountName; }
            set { _accountName = value; }
        }
        private string _password;
        [ProtoMember(2, IsRequired = true, Name=@"password", DataFormat = DataFormat.Default)]
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }
        private string _signature;
        [ProtoMember(3, IsRequired = true, Name=@"signature", DataFormat = DataFormat.Default)]
        public string signature
        {
            get { return _signature; }
            set { _signature = value; }
        }
        private string _imei;
        [ProtoMember(4, IsRequired = true, Name=@"imei", DataFormat = DataFormat.Default)]
        public string imei
        {
            get { return _imei; }
            set { _imei = value; }
        }
    }
    
    /// <summary>
    /// copyId is required, but status is optional, so a status of 0 is never written and reads back
    /// as 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GS2C_Raid_GetStatus_Res")]
    public class GS2C_Raid_GetStatus_Res
    {
        
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Unlike status, copyId has no DefaultValue, so it is written even when it is 0.
        /// </summary>
        private int _copyId;
        [ProtoMember(2, IsRequired = true, Name=@"copyId", DataFormat = DataFormat.TwosComplement)]
        public int copyId
        {
            get { return _copyId; }
            set { _copyId = value; }
        }
        private int _status = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"status", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int status
        {
            get { return _status; }
            set { _status = value; }
        }
    }
    
    /// <summary>
    /// Carries only the required error code, so an encoded reply is a single field tag plus its
    /// varint.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GS2C_ItemMall_Buy_Res")]
    public class GS2C_ItemMall_Buy_Res
    {
        
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
    
    /// <summary>
    /// packType and serialNumber are required ints; playerItem is a nested Player_Item message that
    /// is only written when it is set.
    /// </summary>
    [Serializable, ProtoContract(Name=@"Item_Pack")]
    public class Item_Pack
    {
        
        private int _packType;
        [ProtoMember(1, IsRequired = true, Name=@"packType", DataFormat = DataFormat.TwosComplement)]
        public int packType
        {
            get { return _packType; }
            set { _packType = value; }
        }
        private int _serialNumber;
        [ProtoMember(2, IsRequired = true, Name=@"serialNumber", DataFormat = DataFormat.TwosComplement)]
        public int serialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }
        /// <summary>
        /// The null initializer and DefaultValue(null) agree, so a pack sent without an item
        /// arrives with playerItem still null and must be null-checked before use.
        /// </summary>
        private Player_Item _playerItem = null;
        [DefaultValue(null)]
        [ProtoMember(3, IsRequired = false, Name=@"playerItem", DataFormat = DataFormat.Default)]
        public Player_Item playerItem
        {
            get { return _playerItem; }
            set { _playerItem = value; }
        }
    }
    
    [Serializable, ProtoContract(Name=@"GS2C_Skill_Change_Res")]
    public class GS2C_Skill_Change_Res
    {
        
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private bool _changeResult;
        /// <summary>
        /// A bool with DataFormat.Default is encoded as a one-byte varint of 0 or 1; because the
        /// field is required, false is still written.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"changeResult", DataFormat = DataFormat.Default)]
        public bool changeResult
        {
            get { return _changeResult; }
            set { _changeResult = value; }
        }
    }
    
    /// <summary>
    /// money and oil are optional with default 0, so a grant reply for a zero amount omits that
    /// field; reading it gives 0 either way.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GS2C_Grant_Send_Res")]
    public class GS2C_Grant_Send_Res
    {
        
        private int _errorCode;
        [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _money = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"money", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }
        /// <summary>
        /// Sign matters here as for every TwosComplement int: a negative oil value costs ten bytes
        /// on the wire.
        /// </summary>
        private int _oil = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"oil", DataFormat = DataFormat.TwosComplement), DefaultValue(default(int))]
        public int oil
        {
            get { return _oil; }
            set { _oil = value; }
        }
    }
    
    /// <summary>
    /// Holds one required string, so an empty message is still written as tag 1 with a length of 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GS2C_Notify_System_Send_Res")]
    public class GS2C_Notify_System_Send_Res
    {
        
        private string _message;
        [ProtoMember(1, IsRequired = true, Name=@"message", DataFormat = DataFormat.Default)]
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }
    }
    
}
