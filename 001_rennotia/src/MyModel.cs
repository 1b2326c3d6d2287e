/*
 * Declares the message contracts that protobuf-net serializes: requests the client sends (prefixed
 * C2GS or ending in _Req) and replies it reads back (GS2C or _Res). Each class is a plain property
 * bag in which every public property maps to a numbered protobuf field through ProtoMember, so the
 * tag numbers, not the property names, decide the wire layout. Most replies put a required
 * errorCode at tag 1 and optional payload fields after it. Several request classes have no members
 * and encode to an empty body. Classes refer to one another, such as Explore_Fall, Item_Pack and
 * Port_Info, as nested messages or repeated fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace rennotia {
    /// <summary>
    /// Reply whose tag 1 errorCode is always encoded, followed by optional position fields and a
    /// repeated list of Explore_Fall messages at tag 4.
    /// </summary>
    [Serializable, ProtoContract(Name="Explore_Auto_Res")]
    public class Explore_Auto_Res
    {
        
        /// <summary>
        /// No initializer, so a new instance holds 0; because the member is required, that 0 is
        /// still written.
        /// </summary>
        private int _errorCode;
        /// <summary>
        /// IsRequired=true makes protobuf-net write the field even when it holds the default:
        /// errorCode 0 is still sent as the key byte 0x08 (field 1, varint) followed by 0x00, so
        /// the reader can tell "zero" from "absent".
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        /// <summary>
        /// The initializer must equal the DefaultValue below; protobuf-net builds the object
        /// through its constructor, so when the field is missing on the wire this value is what the
        /// reader keeps.
        /// </summary>
        private int _currentExploreId = (int)0;
        /// <summary>
        /// Optional with a default of 0, so the field is left out of the output when it is 0; a
        /// value of 5 is written as 0x10 0x05 (field 2, varint). TwosComplement is the plain varint
        /// form, in which a negative int takes ten bytes instead of the zigzag form's short
        /// encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"currentExploreId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int currentExploreId
        {
            get { return _currentExploreId; }
            set { _currentExploreId = value; }
        }
        
        /// <summary>
        /// Tag 3 follows the same omit-when-zero rule as currentExploreId; the reader cannot tell
        /// an explicit 0 from a missing field.
        /// </summary>
        private int _farthestExploreId = (int)0;
        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"farthestExploreId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int farthestExploreId
        {
            get { return _farthestExploreId; }
            set { _farthestExploreId = value; }
        }
        
        /// <summary>
        /// The list is created once and never replaced; protobuf-net fills it through the getter,
        /// adding one element per tag-4 entry it reads, so the property needs no setter.
        /// </summary>
        private readonly List<Explore_Fall> _exploreFall = new List<Explore_Fall>();
        /// <summary>
        /// Repeated field of nested messages: each Explore_Fall is written as its own
        /// length-delimited entry under tag 4 (key 0x22), in list order, and an empty list writes
        /// nothing at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name=@"exploreFall", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public List<Explore_Fall> exploreFall
        {
            get { return _exploreFall; }
        }
    }
    
    /// <summary>
    /// One-field request; seaId is required, so a value of 0 is still written.
    /// </summary>
    [Serializable, ProtoContract(Name="General_GetHarborGeneral_Req")]
    public class General_GetHarborGeneral_Req
    {
        
        private int _seaId;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"seaId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int seaId
        {
            get { return _seaId; }
            set { _seaId = value; }
        }
    }
    
    /// <summary>
    /// Request carrying a single required roleId at tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name="C2GS_Map_Port_Info_Req")]
    public class C2GS_Map_Port_Info_Req
    {
        
        private int _roleId;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"roleId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
    }
    
    /// <summary>
    /// Reply whose totalCommand is optional, so a count of 0 is left out and reads back as the
    /// initializer's 0.
    /// </summary>
    [Serializable, ProtoContract(Name="GS2C_Explore_Buy_Command_Res")]
    public class GS2C_Explore_Buy_Command_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        /// <summary>
        /// Initializer and DefaultValue both 0, keeping the writer's skip rule and the reader's
        /// fallback in agreement.
        /// </summary>
        private int _totalCommand = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"totalCommand", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalCommand
        {
            get { return _totalCommand; }
            set { _totalCommand = value; }
        }
    }
    
    /// <summary>
    /// Reply with a required errorCode and six optional integer fields at tags 2 to 7; only the
    /// non-zero ones are encoded, so a reply with errorCode 0 and all else zero is just the two
    /// bytes 0x08 0x00.
    /// </summary>
    [Serializable, ProtoContract(Name="GS2C_TaskDaily_Accelerate_Res")]
    public class GS2C_TaskDaily_Accelerate_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        /// <summary>
        /// Tag 2; like the fields below it, 0 means "not sent" on the wire.
        /// </summary>
        private int _taskId = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"taskId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }
        
        /// <summary>
        /// Tag 3, omitted when 0.
        /// </summary>
        private int _rewardMoney = (int)0;
        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"rewardMoney", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardMoney
        {
            get { return _rewardMoney; }
            set { _rewardMoney = value; }
        }
        
        /// <summary>
        /// Tag 4, omitted when 0.
        /// </summary>
        private int _rewardExp = (int)0;
        [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"rewardExp", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardExp
        {
            get { return _rewardExp; }
            set { _rewardExp = value; }
        }
        
        /// <summary>
        /// Tag 5, omitted when 0.
        /// </summary>
        private int _rewardOil = (int)0;
        [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name=@"rewardOil", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardOil
        {
            get { return _rewardOil; }
            set { _rewardOil = value; }
        }
        
        /// <summary>
        /// Tag 6, omitted when 0; a negative value would be written as a ten-byte varint under
        /// TwosComplement.
        /// </summary>
        private int _consumeIngot = (int)0;
        [global::ProtoBuf.ProtoMember(6, IsRequired=false, Name=@"consumeIngot", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int consumeIngot
        {
            get { return _consumeIngot; }
            set { _consumeIngot = value; }
        }
        
        /// <summary>
        /// Tag 7, the last field of this message; adding a field means picking an unused number
        /// above 7 so existing readers skip it.
        /// </summary>
        private int _rewardIngot = (int)0;
        [global::ProtoBuf.ProtoMember(7, IsRequired=false, Name=@"rewardIngot", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardIngot
        {
            get { return _rewardIngot; }
            set { _rewardIngot = value; }
        }
    }
    
    /// <summary>
    /// No members, so an instance serializes to zero bytes; the message type alone carries the
    /// meaning.
    /// </summary>
    [Serializable, ProtoContract(Name="C2GS_Friend_List_Req")]
    public class C2GS_Friend_List_Req
    {
    }
    
    /// <summary>
    /// Reply with only a required errorCode, encoded as two bytes when it is 0.
    /// </summary>
    [Serializable, ProtoContract(Name="Warship_Change_General_Res")]
    public class Warship_Change_General_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
    
    /// <summary>
    /// Same single-field reply shape: errorCode at tag 1, always written.
    /// </summary>
    [Serializable, ProtoContract(Name="Player_Dock_Chest_Get_Res")]
    public class Player_Dock_Chest_Get_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
    
    /// <summary>
    /// Request with two required integers; both are written even when 0, so the receiver always
    /// sees tags 1 and 2.
    /// </summary>
    [Serializable, ProtoContract(Name="C2GS_PortDefense_Get_Teams_Req")]
    public class C2GS_PortDefense_Get_Teams_Req
    {
        
        /// <summary>
        /// Tag 1, required.
        /// </summary>
        private int _beginIndex;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"beginIndex", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int beginIndex
        {
            get { return _beginIndex; }
            set { _beginIndex = value; }
        }
        
        /// <summary>
        /// Tag 2, required; the class gives no range for it.
        /// </summary>
        private int _upOrDown;
        [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"upOrDown", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int upOrDown
        {
            get { return _upOrDown; }
            set { _upOrDown = value; }
        }
    }
    
    /// <summary>
    /// Empty request body, encoded as zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name="C2GS_Port_Defense_List_Req")]
    public class C2GS_Port_Defense_List_Req
    {
    }
    
    /// <summary>
    /// Reply pairing errorCode with an optional flag.
    /// </summary>
    [Serializable, ProtoContract(Name="GS2C_Rank_Package_Send_Res")]
    public class GS2C_Rank_Package_Send_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        /// <summary>
        /// A bool is written as a varint of 0 or 1; with false as the default, only true is sent,
        /// as 0x10 0x01.
        /// </summary>
        private bool _rankPackageCanReceive = (bool)false;
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"rankPackageCanReceive", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool rankPackageCanReceive
        {
            get { return _rankPackageCanReceive; }
            set { _rankPackageCanReceive = value; }
        }
    }
    
    /// <summary>
    /// Reply holding only the required errorCode at tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name="GS2C_PortDefense_Exit_Res")]
    public class GS2C_PortDefense_Exit_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
    
    /// <summary>
    /// Empty request with no fields to encode.
    /// </summary>
    [Serializable, ProtoContract(Name="C2GS_ArmySoul_Get_Grub_Top_Req")]
    public class C2GS_ArmySoul_Get_Grub_Top_Req
    {
    }
    
    /// <summary>
    /// Request with two required integers, seaId at tag 1 and money at tag 2.
    /// </summary>
    [Serializable, ProtoContract(Name="C2GS_Port_Invest_Req")]
    public class C2GS_Port_Invest_Req
    {
        
        private int _seaId;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"seaId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int seaId
        {
            get { return _seaId; }
            set { _seaId = value; }
        }
        
        /// <summary>
        /// Required, so a money value of 0 is still sent rather than dropped.
        /// </summary>
        private int _money;
        [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"money", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }
    }
    
    /// <summary>
    /// Request with a required giftId and an optional string.
    /// </summary>
    [Serializable, ProtoContract(Name="Gift_Receive_Req")]
    public class Gift_Receive_Req
    {
        
        private int _giftId;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"giftId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int giftId
        {
            get { return _giftId; }
            set { _giftId = value; }
        }
        
        /// <summary>
        /// Starts as the empty string to match DefaultValue(""), so an empty code is not written; a
        /// non-empty one goes out as key 0x12 (field 2, length-delimited), a length and UTF-8
        /// bytes.
        /// </summary>
        private string _activationCode = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"activationCode", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string activationCode
        {
            get { return _activationCode; }
            set { _activationCode = value; }
        }
    }
    
    /// <summary>
    /// Request with a single required seaId.
    /// </summary>
    [Serializable, ProtoContract(Name="C2GS_Fight_Port_Info_Req")]
    public class C2GS_Fight_Port_Info_Req
    {
        
        private int _seaId;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"seaId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int seaId
        {
            get { return _seaId; }
            set { _seaId = value; }
        }
    }
    
    /// <summary>
    /// Request with a single required generalListId.
    /// </summary>
    [Serializable, ProtoContract(Name="General_Recall_Req")]
    public class General_Recall_Req
    {
        
        private int _generalListId;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"generalListId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int generalListId
        {
            get { return _generalListId; }
            set { _generalListId = value; }
        }
    }
    
    /// <summary>
    /// Reply with only errorCode, always written.
    /// </summary>
    [Serializable, ProtoContract(Name="GS2C_Multiple_Login_Res")]
    public class GS2C_Multiple_Login_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
    
    /// <summary>
    /// Reply with errorCode and a repeated list of Item_Pack messages.
    /// </summary>
    [Serializable, ProtoContract(Name="Item_Store_Get_All_Res")]
    public class Item_Store_Get_All_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        /// <summary>
        /// Filled by appending through the getter during reading; each Item_Pack is a
        /// length-delimited entry under tag 2, and an empty list adds no bytes.
        /// </summary>
        private readonly List<Item_Pack> _itemPackList = new List<Item_Pack>();
        [global::ProtoBuf.ProtoMember(2, Name=@"itemPackList", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public List<Item_Pack> itemPackList
        {
            get { return _itemPackList; }
        }
    }
    
    /// <summary>
    /// Reply whose money is optional and omitted when 0.
    /// </summary>
    [Serializable, ProtoContract(Name="GS2C_Grant_ReceiveMoney_Res")]
    public class GS2C_Grant_ReceiveMoney_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        private int _money = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"money", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }
    }
    
    /// <summary>
    /// Request with a single required taskId.
    /// </summary>
    [Serializable, ProtoContract(Name="C2GS_TaskDaily_Quit_Req")]
    public class C2GS_TaskDaily_Quit_Req
    {
        
        private int _taskId;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"taskId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }
    }
    
    /// <summary>
    /// Reply holding only the required errorCode.
    /// </summary>
    [Serializable, ProtoContract(Name="GS2C_Statistics_Client_Res")]
    public class GS2C_Statistics_Client_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
    
    /// <summary>
    /// Request with three required numeric fields followed by two optional strings.
    /// </summary>
    [Serializable, ProtoContract(Name="C2GS_Pay_Add_Order_Req")]
    public class C2GS_Pay_Add_Order_Req
    {
        
        /// <summary>
        /// A long under TwosComplement is an ordinary 64-bit varint: small positive ids take one or
        /// two bytes, and negatives take ten.
        /// </summary>
        private long _goodId;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"goodId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public long goodId
        {
            get { return _goodId; }
            set { _goodId = value; }
        }
        
        /// <summary>
        /// Required, so a quantity of 0 is still encoded.
        /// </summary>
        private int _goodNumber;
        [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"goodNumber", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int goodNumber
        {
            get { return _goodNumber; }
            set { _goodNumber = value; }
        }
        
        /// <summary>
        /// Tag 3, required integer.
        /// </summary>
        private int _channel;
        [global::ProtoBuf.ProtoMember(3, IsRequired=true, Name=@"channel", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int channel
        {
            get { return _channel; }
            set { _channel = value; }
        }
        
        /// <summary>
        /// Empty by default and left out of the output while empty, as DefaultValue("") permits.
        /// </summary>
        private string _remark = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired=false, Name=@"remark", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string remark
        {
            get { return _remark; }
            set { _remark = value; }
        }
        
        /// <summary>
        /// Tag 5, same empty-string rule as remark.
        /// </summary>
        private string _publishChannel = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name=@"publishChannel", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string publishChannel
        {
            get { return _publishChannel; }
            set { _publishChannel = value; }
        }
    }
    
    /// <summary>
    /// Request with a required integer and two required nested Item_Pack messages.
    /// </summary>
    [Serializable, ProtoContract(Name="Pack_General_Change_ArmySoul_Req")]
    public class Pack_General_Change_ArmySoul_Req
    {
        
        private int _generalListId;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"generalListId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int generalListId
        {
            get { return _generalListId; }
            set { _generalListId = value; }
        }
        
        /// <summary>
        /// Nested message at tag 2 with no initializer, so it stays null until it is assigned or
        /// read; it is encoded as a length-delimited block holding the Item_Pack's own fields.
        /// </summary>
        private Item_Pack _fromItemPack;
        [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"fromItemPack", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public Item_Pack fromItemPack
        {
            get { return _fromItemPack; }
            set { _fromItemPack = value; }
        }
        
        /// <summary>
        /// Tag 3, the second nested Item_Pack, encoded the same way as fromItemPack.
        /// </summary>
        private Item_Pack _toItemPack;
        [global::ProtoBuf.ProtoMember(3, IsRequired=true, Name=@"toItemPack", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public Item_Pack toItemPack
        {
            get { return _toItemPack; }
            set { _toItemPack = value; }
        }
    }
    
    /// <summary>
    /// Every field here is optional, so a Port_Info left at 0, "" and 0 encodes as an empty body,
    /// and each field reads back as its initializer when absent.
    /// </summary>
    [Serializable, ProtoContract(Name="Port_Info")]
    public class Port_Info
    {
        
        /// <summary>
        /// Tag 1, omitted when 0.
        /// </summary>
        private int _Port_Id = (int)0;
        [global::ProtoBuf.ProtoMember(1, IsRequired=false, Name=@"Port_Id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Port_Id
        {
            get { return _Port_Id; }
            set { _Port_Id = value; }
        }
        
        /// <summary>
        /// Tag 2, omitted while empty.
        /// </summary>
        private string _Port_Name = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"Port_Name", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Port_Name
        {
            get { return _Port_Name; }
            set { _Port_Name = value; }
        }
        
        /// <summary>
        /// Tag 3, omitted when 0.
        /// </summary>
        private int _Flourish = (int)0;
        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"Flourish", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Flourish
        {
            get { return _Flourish; }
            set { _Flourish = value; }
        }
    }
    
    /// <summary>
    /// Reply carrying errorCode and a repeated list of Port_Info entries.
    /// </summary>
    [Serializable, ProtoContract(Name="GS2C_Port_Defense_Choice_Port_Res")]
    public class GS2C_Port_Defense_Choice_Port_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        /// <summary>
        /// Each Port_Info becomes one tag-2 entry; the list is created once and filled through the
        /// getter when read.
        /// </summary>
        private readonly List<Port_Info> _portInfo = new List<Port_Info>();
        [global::ProtoBuf.ProtoMember(2, Name=@"portInfo", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public List<Port_Info> portInfo
        {
            get { return _portInfo; }
        }
    }
    
    /// <summary>
    /// Empty request; its body is zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name="Explore_Manual_Req")]
    public class Explore_Manual_Req
    {
    }
    
    /// <summary>
    /// Reply whose two identifiers are optional; a value of 0 is not sent.
    /// </summary>
    [Serializable, ProtoContract(Name="General_Recruit_Res")]
    public class General_Recruit_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"errorCode", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        /// <summary>
        /// Tag 2, optional with a default of 0.
        /// </summary>
        private int _generalId = (int)0;
        [global::ProtoBuf.ProtoMember(2, IsRequired=false, Name=@"generalId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int generalId
        {
            get { return _generalId; }
            set { _generalId = value; }
        }
        
        /// <summary>
        /// Tag 3, optional with a default of 0.
        /// </summary>
        private int _generalListId = (int)0;
        [global::ProtoBuf.ProtoMember(3, IsRequired=false, Name=@"generalListId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int generalListId
        {
            get { return _generalListId; }
            set { _generalListId = value; }
        }
    }
    
    /// <summary>
    /// Request with a single required string.
    /// </summary>
    [Serializable, ProtoContract(Name="C2GS_Pay_Confirm_Notify_Req")]
    public class C2GS_Pay_Confirm_Notify_Req
    {
        
        /// <summary>
        /// Unlike the other string fields here, this one has no "" initializer, so it stays null
        /// until it is assigned or read.
        /// </summary>
        private string _orderId;
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"orderId", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string orderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }
    }
    
    /// <summary>
    /// Empty request with no fields, encoded as zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name="C2GS_Task_GetRunning_Req")]
    public class C2GS_Task_GetRunning_Req
    {
    }
}
