/*
 * Declares protobuf-net message contracts. Each class maps its properties to numbered protobuf
 * fields through ProtoMember tags, and the serializer reads and writes instances by those tags,
 * not by declaration order. Scalar properties wrap a private backing field. Repeated fields are
 * getter-only lists created once, so deserialization appends into them and senders fill them with
 * Add. Several contracts nest others (Item_Pack, Copy_Res, Role_General, Explore_Fall,
 * Role_WarShip, Ship_Blueprint_Engineer, TechnologyInfo) as submessages, and optional members pair
 * an initializer with a matching DefaultValue so that an omitted field and a default-valued one
 * read back the same.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace rennotia
{
	/// <summary>
	/// Three required integers at tags 1 to 3. Because each is IsRequired, protobuf-net writes it
	/// even when it holds 0, so the receiver always sees all three fields present.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Item_Store_Buy_Item_Req")]
  public class Item_Store_Buy_Item_Req
	{
		private int _seaId;
		private int _itemId;
		private int _itemNum;
		/// <summary>
		/// TwosComplement is plain varint encoding. A small non-negative value takes one or two
		/// bytes, while any negative int is sign-extended and takes ten bytes on the wire.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"seaId", DataFormat = DataFormat.TwosComplement)]
		public int seaId
		{
			get { return _seaId; }
			set { _seaId = value; }
		}
		[ProtoMember(2, IsRequired = true, Name=@"itemId", DataFormat = DataFormat.TwosComplement)]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		[ProtoMember(3, IsRequired = true, Name=@"itemNum", DataFormat = DataFormat.TwosComplement)]
		public int itemNum
		{
			get { return _itemNum; }
			set { _itemNum = value; }
		}
	}

	/// <summary>
	/// token is required and has no initializer, so it starts null until the sender assigns it.
	/// publishChannel is optional and defaults to an empty string.
	/// </summary>
	[Serializable, ProtoContract(Name=@"C2GS_Push_Info_Req")]
  public class C2GS_Push_Info_Req
	{
		private string _token;
		/// <summary>
		/// This initializer matches DefaultValue("") on the property. protobuf-net omits the field
		/// when it equals that default, and a reader that finds the field missing keeps this
		/// initializer. The two values must therefore stay equal, or a round trip changes the
		/// value.
		/// </summary>
		private string _publishChannel = "";
		[ProtoMember(1, IsRequired = true, Name=@"token", DataFormat = DataFormat.Default)]
		public string token
		{
			get { return _token; }
			set { _token = value; }
		}
		[DefaultValue("")]
		[ProtoMember(2, IsRequired = false, Name=@"publishChannel", DataFormat = DataFormat.Default)]
		public string publishChannel
		{
			get { return _publishChannel; }
			set { _publishChannel = value; }
		}
	}

	/// <summary>
	/// errorCode is always written. generalListId is written only when it is non-zero, and
	/// itemPackList goes out as repeated Item_Pack submessages under tag 3.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Pack_General_Change_Equipment_Res")]
  public class Pack_General_Change_Equipment_Res
	{
		private int _errorCode;
		private int _generalListId = 0;
		/// <summary>
		/// The list is readonly and created here, so itemPackList is never null. Having no setter,
		/// protobuf-net adds decoded Item_Pack entries to this same list, and an empty list writes
		/// nothing at all.
		/// </summary>
		private readonly List<Item_Pack> _itemPackList = new List<Item_Pack>();
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Here DefaultValue shares the attribute list with ProtoMember instead of standing on its
		/// own line. The effect is the same: a generalListId of 0 is not sent.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"generalListId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int generalListId
		{
			get { return _generalListId; }
			set { _generalListId = value; }
		}
		/// <summary>
		/// Repeated fields carry no IsRequired flag. Each element is written as its own tag-3
		/// entry.
		/// </summary>
		[ProtoMember(3, Name=@"itemPackList", DataFormat = DataFormat.Default)]
		public List<Item_Pack> itemPackList
		{
			get { return _itemPackList; }
		}
	}

	/// <summary>
	/// orderId is required, but payStatus is optional with a default of 0. A payStatus of 0 is
	/// therefore never sent, and a reader cannot tell an explicit 0 from an absent field.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GS2C_Pay_Get_Status_Res")]
  public class GS2C_Pay_Get_Status_Res
	{
		private int _errorCode;
		private string _orderId;
		private int _payStatus = 0;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[ProtoMember(2, IsRequired = true, Name=@"orderId", DataFormat = DataFormat.Default)]
		public string orderId
		{
			get { return _orderId; }
			set { _orderId = value; }
		}
		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name=@"payStatus", DataFormat = DataFormat.TwosComplement)]
		public int payStatus
		{
			get { return _payStatus; }
			set { _payStatus = value; }
		}
	}

	/// <summary>
	/// A single required roleId. It is written even when 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"C2GS_Heartbeat_Req")]
  public class C2GS_Heartbeat_Req
	{
		private int _roleId;
		[ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = DataFormat.TwosComplement)]
		public int roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}
	}

	/// <summary>
	/// The contract has no fields, so serializing an instance yields an empty body.
	/// </summary>
	[Serializable, ProtoContract(Name=@"C2GS_PortContend_Stop_Battle_Req")]
  public class C2GS_PortContend_Stop_Battle_Req
	{
	}
	
	/// <summary>
	/// Carries only a required errorCode, which is written even when it is 0.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GS2C_Battle_Log_View_All_Res")]
  public class GS2C_Battle_Log_View_All_Res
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
	/// Same single required errorCode layout as the other status-only responses.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GS2C_Manager_Kick_Out_Res")]
  public class GS2C_Manager_Kick_Out_Res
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
	/// Only errorCode is required. The five optional members are written only when they differ from
	/// their defaults, so shipBlueprintEngineer and roleWarShip read back as null whenever they
	/// were not sent.
	/// </summary>
	[Serializable, ProtoContract(Name=@"Ship_Blueprint_Engineer_Draw_Res")]
  public class Ship_Blueprint_Engineer_Draw_Res
	{
		private int _errorCode;
		/// <summary>
		/// The null initializer matches DefaultValue(null). A null submessage is skipped on write
		/// and stays null on read if absent.
		/// </summary>
		private Ship_Blueprint_Engineer _shipBlueprintEngineer = null;
		/// <summary>
		/// false matches DefaultValue(false), so isSuccess reaches the wire only when it is true.
		/// </summary>
		private bool _isSuccess = false;
		private int _itemId = 0;
		private Role_WarShip _roleWarShip = null;
		/// <summary>
		/// All three int defaults are 0, so a zero itemId or technologyPoints is indistinguishable
		/// from one that was never set.
		/// </summary>
		private int _technologyPoints = 0;
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[DefaultValue(null)]
		[ProtoMember(2, IsRequired = false, Name=@"shipBlueprintEngineer", DataFormat = DataFormat.Default)]
		public Ship_Blueprint_Engineer shipBlueprintEngineer
		{
			get { return _shipBlueprintEngineer; }
			set { _shipBlueprintEngineer = value; }
		}
		[DefaultValue(false)]
		[ProtoMember(3, IsRequired = false, Name=@"isSuccess", DataFormat = DataFormat.Default)]
		public bool isSuccess
		{
			get { return _isSuccess; }
			set { _isSuccess = value; }
		}
		[ProtoMember(4, IsRequired = false, Name=@"itemId", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		[DefaultValue(null)]
		[ProtoMember(5, IsRequired = false, Name=@"roleWarShip", DataFormat = DataFormat.Default)]
		public Role_WarShip roleWarShip
		{
			get { return _roleWarShip; }
			set { _roleWarShip = value; }
		}
		[ProtoMember(6, IsRequired = false, Name=@"technologyPoints", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
		public int technologyPoints
		{
			get { return _technologyPoints; }
			set { _technologyPoints = value; }
		}
	}

	/// <summary>
	/// A single required battleLogID at tag 1.
	/// </summary>
	[Serializable, ProtoContract(Name=@"C2GS_Battle_Log_View_Req")]
  public class C2GS_Battle_Log_View_Req
	{
		private int _battleLogID;
		[ProtoMember(1, IsRequired = true, Name=@"battleLogID", DataFormat = DataFormat.TwosComplement)]
		public int battleLogID
		{
			get { return _battleLogID; }
			set { _battleLogID = value; }
		}
	}

  /// <summary>
  /// Tags, not declaration order, fix the wire layout, so copyName is tag 2 even though the
  /// required tags 1, 3 and 4 surround it. copyID, isEnter and isRaids are always written, even as
  /// 0 or false. The name and the four counters are omitted when they are empty or 0.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Copy_Res")]
  public class Copy_Res
  {
    private int _copyID;
    /// <summary>
    /// isEnter and isRaids have no initializer and start false. Being required, they are still
    /// written when false.
    /// </summary>
    private bool _isEnter;
    private bool _isRaids;
    /// <summary>
    /// The empty-string initializer must stay equal to DefaultValue(""), for the reason described
    /// on publishChannel.
    /// </summary>
    private string _copyName = "";
    private int _copyScore = 0;
    private int _copyOilConsume = 0;
    private int _copyMoneyConsume = 0;
    private int _copyIngotConsume = 0;
    [ProtoMember(1, IsRequired = true, Name=@"copyID", DataFormat = DataFormat.TwosComplement)]
    public int copyID
    {
      get { return _copyID; }
      set { _copyID = value; }
    }
    [DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"copyName", DataFormat = DataFormat.Default)]
    public string copyName
    {
      get { return _copyName; }
      set { _copyName = value; }
    }
    [ProtoMember(3, IsRequired = true, Name=@"isEnter", DataFormat = DataFormat.Default)]
    public bool isEnter
    {
      get { return _isEnter; }
      set { _isEnter = value; }
    }
    [ProtoMember(4, IsRequired = true, Name=@"isRaids", DataFormat = DataFormat.Default)]
    public bool isRaids
    {
      get { return _isRaids; }
      set { _isRaids = value; }
    }
    [DefaultValue(0)]
    [ProtoMember(5, IsRequired = false, Name=@"copyScore", DataFormat = DataFormat.TwosComplement)]
    public int copyScore
    {
      get { return _copyScore; }
      set { _copyScore = value; }
    }
    [DefaultValue(0)]
    [ProtoMember(6, IsRequired = false, Name=@"copyOilConsume", DataFormat = DataFormat.TwosComplement)]
    public int copyOilConsume
    {
      get { return _copyOilConsume; }
      set { _copyOilConsume = value; }
    }
    [ProtoMember(7, IsRequired = false, Name=@"copyMoneyConsume", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int copyMoneyConsume
    {
      get { return _copyMoneyConsume; }
      set { _copyMoneyConsume = value; }
    }
    [ProtoMember(8, IsRequired = false, Name=@"copyIngotConsume", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    public int copyIngotConsume
    {
      get { return _copyIngotConsume; }
      set { _copyIngotConsume = value; }
    }
  }

	/// <summary>
	/// Pairs a required errorCode and seaID with a repeated list of Copy_Res entries, each encoded
	/// as a nested tag-3 message.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GS2C_Copy_List_Res")]
  public class GS2C_Copy_List_Res
	{
		private int _errorCode;
		private int _seaID;
		/// <summary>
		/// The list is created once and never replaced, so copyRes is never null and decoding
		/// appends into it.
		/// </summary>
		private readonly List<Copy_Res> _copyRes = new List<Copy_Res>();
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[ProtoMember(2, IsRequired = true, Name=@"seaID", DataFormat = DataFormat.TwosComplement)]
		public int seaID
		{
			get { return _seaID; }
			set { _seaID = value; }
		}
		[ProtoMember(3, Name=@"copyRes", DataFormat = DataFormat.Default)]
		public List<Copy_Res> copyRes
		{
			get { return _copyRes; }
		}
	}

	/// <summary>
	/// Three separate lists at tags 4 to 6 carry the same nested TechnologyInfo contract. An
	/// entry's tag alone decides which list it lands in, so the three groups stay distinct on the
	/// wire even though their elements share a type.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GS2C_Technology_GetTechnology_Res")]
  public class GS2C_Technology_GetTechnology_Res
	{		
		private int _errorCode;
		private int _studySpeedPoint = 0;
		private int _studySpeedSecond = 0;
		/// <summary>
		/// The nested type is written through the outer class name because it is declared inside
		/// it. All three lists start empty and are filled in place.
		/// </summary>
		private readonly List<GS2C_Technology_GetTechnology_Res.TechnologyInfo> _produces = new List<GS2C_Technology_GetTechnology_Res.TechnologyInfo>();
		private readonly List<GS2C_Technology_GetTechnology_Res.TechnologyInfo> _wars = new List<GS2C_Technology_GetTechnology_Res.TechnologyInfo>();
		private readonly List<GS2C_Technology_GetTechnology_Res.TechnologyInfo> _formations = new List<GS2C_Technology_GetTechnology_Res.TechnologyInfo>();    
	    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
	    public int errorCode
	    {
	      get { return _errorCode; }
	      set { _errorCode = value; }
	    }
	    [DefaultValue(0)]
	    [ProtoMember(2, IsRequired = false, Name=@"studySpeedPoint", DataFormat = DataFormat.TwosComplement)]
	    public int studySpeedPoint
	    {
	      get { return _studySpeedPoint; }
	      set { _studySpeedPoint = value; }
	    }
	    [DefaultValue(0)]
	    [ProtoMember(3, IsRequired = false, Name=@"studySpeedSecond", DataFormat = DataFormat.TwosComplement)]
	    public int studySpeedSecond
	    {
	      get { return _studySpeedSecond; }
	      set { _studySpeedSecond = value; }
	    }
	    [ProtoMember(4, Name=@"produces", DataFormat = DataFormat.Default)]
	    public List<GS2C_Technology_GetTechnology_Res.TechnologyInfo> produces
	    {
	      get { return _produces; }
	    }    
	    [ProtoMember(5, Name=@"wars", DataFormat = DataFormat.Default)]
	    public List<GS2C_Technology_GetTechnology_Res.TechnologyInfo> wars
	    {
	      get { return _wars; }
	    }    
	    [ProtoMember(6, Name=@"formations", DataFormat = DataFormat.Default)]
	    public List<GS2C_Technology_GetTechnology_Res.TechnologyInfo> formations
	    {
	      get { return _formations; }
	    }    
		/// <summary>
		/// Every one of the eight members is optional with a zero or false default. An all-default
		/// entry therefore encodes as an empty submessage, yet it still counts as one element of
		/// its list.
		/// </summary>
		[Serializable, ProtoContract(Name=@"TechnologyInfo")]
    public class TechnologyInfo
    {
    	private int _technologyTypeId = 0;
    	private int _technologyDegree = 0;
    	private bool _isStudy = false;
    	private bool _isResearch = false;
      private bool _isMaxDegree = false;
      /// <summary>
      /// studyStart is a long rather than an int, so its varint can hold values beyond the 32-bit
      /// range.
      /// </summary>
      private long _studyStart = 0;
      private int _studyPoints = 0;
      private int _learnDegree = 0;
    	[DefaultValue(0)]
    	[ProtoMember(1, IsRequired = false, Name=@"technologyTypeId", DataFormat = DataFormat.TwosComplement)]
    	public int technologyTypeId
    	{
    		get { return _technologyTypeId; }
    		set { _technologyTypeId = value; }
    	}
    	[ProtoMember(2, IsRequired = false, Name=@"technologyDegree", DataFormat = DataFormat.TwosComplement), DefaultValue(0)]
    	public int technologyDegree
    	{
    		get { return _technologyDegree; }
    		set { _technologyDegree = value; }
    	}
    	[DefaultValue(false)]
    	[ProtoMember(3, IsRequired = false, Name=@"isStudy", DataFormat = DataFormat.Default)]
    	public bool isStudy
    	{
    		get { return _isStudy; }
    		set { _isStudy = value; }
    	}
      [DefaultValue(false)]
      [ProtoMember(4, IsRequired = false, Name=@"isResearch", DataFormat = DataFormat.Default)]
      public bool isResearch
      {
        get { return _isResearch; }
        set { _isResearch = value; }
      }      
      [DefaultValue(false)]
      [ProtoMember(5, IsRequired = false, Name=@"isMaxDegree", DataFormat = DataFormat.Default)]
      public bool isMaxDegree
      {
        get { return _isMaxDegree; }
        set { _isMaxDegree = value; }
      }      
      /// <summary>
      /// Written as 0L so the attribute value is a long, the same type as the member.
      /// </summary>
      [DefaultValue(0L)]
      [ProtoMember(6, IsRequired = false, Name=@"studyStart", DataFormat = DataFormat.TwosComplement)]
      public long studyStart
      {
        get { return _studyStart; }
        set { _studyStart = value; }
      }        
      [DefaultValue(0)]
      [ProtoMember(7, IsRequired = false, Name=@"studyPoints", DataFormat = DataFormat.TwosComplement)]
      public int studyPoints
      {
        get { return _studyPoints; }
        set { _studyPoints = value; }
      }
      [DefaultValue(0)]
      [ProtoMember(8, IsRequired = false, Name=@"learnDegree", DataFormat = DataFormat.TwosComplement)]
      public int learnDegree
      {
        get { return _learnDegree; }
        set { _learnDegree = value; }
      }                           
    }
  }

	/// <summary>
	/// A required errorCode and a repeated Role_General list at tag 2. The list is never null and
	/// starts empty.
	/// </summary>
	[Serializable, ProtoContract(Name=@"General_Info_Res")]
  public class General_Info_Res
	{
		private int _errorCode;
		private readonly List<Role_General> _roleGeneral = new List<Role_General>();
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[ProtoMember(2, Name=@"roleGeneral", DataFormat = DataFormat.Default)]
		public List<Role_General> roleGeneral
		{
			get { return _roleGeneral; }
		}
	}

  /// <summary>
  /// Everything except errorCode is optional. On the wire a response carries only its non-zero
  /// counters, plus exploreFall when that is set. Absent fields read back as the 0 or null
  /// initializers.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Explore_Start_Res")]
  public class Explore_Start_Res
  {
    private int _errorCode;
    private int _currentExploreId = 0;
    private int _farthestExploreId = 0;
    private int _refreshCount = 0;
    private int _buyCommand = 0;
    private int _buyInspire = 0;
    private Explore_Fall _exploreFall = null;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [DefaultValue(0)]
    [ProtoMember(2, IsRequired = false, Name=@"currentExploreId", DataFormat = DataFormat.TwosComplement)]
    public int currentExploreId
    {
      get { return _currentExploreId; }
      set { _currentExploreId = value; }
    }
    [DefaultValue(0)]
    [ProtoMember(3, IsRequired = false, Name=@"farthestExploreId", DataFormat = DataFormat.TwosComplement)]
    public int farthestExploreId
    {
      get { return _farthestExploreId; }
      set { _farthestExploreId = value; }
    }
    [DefaultValue(0)]
    [ProtoMember(4, IsRequired = false, Name=@"refreshCount", DataFormat = DataFormat.TwosComplement)]
    public int refreshCount
    {
      get { return _refreshCount; }
      set { _refreshCount = value; }
    }
    [DefaultValue(0)]
    [ProtoMember(5, IsRequired = false, Name=@"buyCommand", DataFormat = DataFormat.TwosComplement)]
    public int buyCommand
    {
      get { return _buyCommand; }
      set { _buyCommand = value; }
    }
    [DefaultValue(0)]
    [ProtoMember(6, IsRequired = false, Name=@"buyInspire", DataFormat = DataFormat.TwosComplement)]
    public int buyInspire
    {
      get { return _buyInspire; }
      set { _buyInspire = value; }
    }
    [DefaultValue(null)]
    [ProtoMember(7, IsRequired = false, Name=@"exploreFall", DataFormat = DataFormat.Default)]
    public Explore_Fall exploreFall
    {
      get { return _exploreFall; }
      set { _exploreFall = value; }
    }
  }

  /// <summary>
  /// All eight members are required and none has an initializer. The strings start null and the
  /// ints 0 until the sender assigns them, and the ints are written even when 0.
  /// </summary>
  [Serializable, ProtoContract(Name=@"C2LS_Login_Challenge_Req")]
  public class C2LS_Login_Challenge_Req
  {
    private string _accountName;
    private string _password;
    private int _accountType;
    private string _deviceUniqueID;
    private string _cooperateID;
    private int _firstLogin;
    private string _macadress;
    private string _idaf;
    [ProtoMember(1, IsRequired = true, Name=@"accountName", DataFormat = DataFormat.Default)]
    public string accountName
    {
      get { return _accountName; }
      set { _accountName = value; }
    }
    [ProtoMember(2, IsRequired = true, Name=@"password", DataFormat = DataFormat.Default)]
    public string password
    {
      get { return _password; }
      set { _password = value; }
    }
    [ProtoMember(3, IsRequired = true, Name=@"accountType", DataFormat = DataFormat.TwosComplement)]
    public int accountType
    {
      get { return _accountType; }
      set { _accountType = value; }
    }
    [ProtoMember(4, IsRequired = true, Name=@"deviceUniqueID", DataFormat = DataFormat.Default)]
    public string deviceUniqueID
    {
      get { return _deviceUniqueID; }
      set { _deviceUniqueID = value; }
    }
    [ProtoMember(5, IsRequired = true, Name=@"cooperateID", DataFormat = DataFormat.Default)]
    public string cooperateID
    {
      get { return _cooperateID; }
      set { _cooperateID = value; }
    }
    [ProtoMember(6, IsRequired = true, Name=@"firstLogin", DataFormat = DataFormat.TwosComplement)]
    public int firstLogin
    {
      get { return _firstLogin; }
      set { _firstLogin = value; }
    }
    [ProtoMember(7, IsRequired = true, Name=@"macadress", DataFormat = DataFormat.Default)]
    public string macadress
    {
      get { return _macadress; }
      set { _macadress = value; }
    }
    [ProtoMember(8, IsRequired = true, Name=@"idaf", DataFormat = DataFormat.Default)]
    public string idaf
    {
      get { return _idaf; }
      set { _idaf = value; }
    }
  }

  /// <summary>
  /// The contract has no fields, so an instance serializes to an empty body.
  /// </summary>
  [Serializable, ProtoContract(Name=@"C2GS_Ingot_Exchange_Is_Exchange_Req")]
  public class C2GS_Ingot_Exchange_Is_Exchange_Req
  {
  }

  /// <summary>
  /// Shares tags 1 to 3 and tag 7 (exploreFall) with Explore_Start_Res but numbers the rest
  /// differently. Here buyCommand is tag 4 and buyInspire tag 5, against 5 and 6 there, and
  /// refreshNum takes tag 6. Decoding one message with the other's contract would put values into
  /// the wrong members.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Explore_Refresh_Res")]
  public class Explore_Refresh_Res
  {
    private int _errorCode;
    private int _currentExploreId = 0;
    private int _farthestExploreId = 0;
    private int _buyCommand = 0;
    private int _buyInspire = 0;
    /// <summary>
    /// refreshNum defaults to 0 like the other counters, so a count of zero is omitted on the wire.
    /// </summary>
    private int _refreshNum = 0;
    private Explore_Fall _exploreFall = null;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [DefaultValue(0)]
    [ProtoMember(2, IsRequired = false, Name=@"currentExploreId", DataFormat = DataFormat.TwosComplement)]
    public int currentExploreId
    {
      get { return _currentExploreId; }
      set { _currentExploreId = value; }
    }
    [DefaultValue(0)]
    [ProtoMember(3, IsRequired = false, Name=@"farthestExploreId", DataFormat = DataFormat.TwosComplement)]
    public int farthestExploreId
    {
      get { return _farthestExploreId; }
      set { _farthestExploreId = value; }
    }
    [DefaultValue(0)]
    [ProtoMember(4, IsRequired = false, Name=@"buyCommand", DataFormat = DataFormat.TwosComplement)]
    public int buyCommand
    {
      get { return _buyCommand; }
      set { _buyCommand = value; }
    }
    [DefaultValue(0)]
    [ProtoMember(5, IsRequired = false, Name=@"buyInspire", DataFormat = DataFormat.TwosComplement)]
    public int buyInspire
    {
      get { return _buyInspire; }
      set { _buyInspire = value; }
    }
    [DefaultValue(0)]
    [ProtoMember(6, IsRequired = false, Name=@"refreshNum", DataFormat = DataFormat.TwosComplement)]
    public int refreshNum
    {
      get { return _refreshNum; }
      set { _refreshNum = value; }
    }
    [DefaultValue(null)]
    [ProtoMember(7, IsRequired = false, Name=@"exploreFall", DataFormat = DataFormat.Default)]
    public Explore_Fall exploreFall
    {
      get { return _exploreFall; }
      set { _exploreFall = value; }
    }
  }

  /// <summary>
  /// A single required roleWarShipId, written even when 0.
  /// </summary>
  [Serializable, ProtoContract(Name=@"Evolution_Get_Info_Req")]
  public class Evolution_Get_Info_Req
  {
    private int _roleWarShipId;
    [ProtoMember(1, IsRequired = true, Name=@"roleWarShipId", DataFormat = DataFormat.TwosComplement)]
    public int roleWarShipId
    {
      get { return _roleWarShipId; }
      set { _roleWarShipId = value; }
    }
  }

	/// <summary>
	/// Only a required errorCode.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GS2C_PortDefense_Battle_Team_Res")]
  public class GS2C_PortDefense_Battle_Team_Res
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
	/// oil is optional with a default of 0. A reply that grants 0 and one without the field
	/// therefore read back the same.
	/// </summary>
	[Serializable, ProtoContract(Name=@"GS2C_Grant_ReceiveOil_Res")]
  public class GS2C_Grant_ReceiveOil_Res
	{
		private int _errorCode;
    /// <summary>
    /// The 0 initializer must match DefaultValue(0) on the property so that an omitted oil field
    /// decodes as 0.
    /// </summary>
    private int _oil = 0;
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [DefaultValue(0)]
    [ProtoMember(2, IsRequired = false, Name=@"oil", DataFormat = DataFormat.TwosComplement)]
    public int oil
    {
      get { return _oil; }
      set { _oil = value; }
    }
	}
	
	/// <summary>
	/// A single required orderId with no initializer. It stays null until the sender sets it.
	/// </summary>
	[Serializable, ProtoContract(Name=@"C2GS_Pay_Get_Order_Req")]
  public class C2GS_Pay_Get_Order_Req
	{
		private string _orderId;
		[ProtoMember(1, IsRequired = true, Name=@"orderId", DataFormat = DataFormat.Default)]
		public string orderId
		{
			get { return _orderId; }
			set { _orderId = value; }
		}
	}
}
