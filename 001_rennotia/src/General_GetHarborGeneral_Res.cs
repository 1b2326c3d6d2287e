/*
 * Response listing harbor generals: a required error code, optional max and recruit counts, and
 * three repeated lists of HarborGeneralItem (aircraftCarriers, submarines, artilleries). All three
 * lists share the single nested HarborGeneralItem type and differ only by tag 4, 5 or 6, so the
 * list an item arrives in is the only thing that separates them. Each list is readonly with a
 * getter and is filled by protobuf-net appending items as they are read.
 */
namespace rennotia
{
	using System;
    using System.Collections.Generic;
    using System.ComponentModel;
	using global::ProtoBuf;
	
	[Serializable, ProtoContract(Name="General_GetHarborGeneral_Res")]
	public class General_GetHarborGeneral_Res
	{
		private int _errorCode;
		/// <summary>
		/// Required, so a zero error code is still written; the optional counts after it are
		/// dropped when zero.
		/// </summary>
		[ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return this._errorCode; }
			set { this._errorCode = value; }
		}
	
		private int _maxGeneralNumber = default(int);
		[ProtoMember(2, IsRequired=false, Name="maxGeneralNumber", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
		public int maxGeneralNumber
		{
			get { return this._maxGeneralNumber; }
			set { this._maxGeneralNumber = value; }
		}
	
		private int _recruitGeneralNumber = default(int);
		[ProtoMember(3, IsRequired=false, Name="recruitGeneralNumber", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
		public int recruitGeneralNumber
		{
			get { return this._recruitGeneralNumber; }
			set { this._recruitGeneralNumber = value; }
		}
	
		/// <summary>
		/// Getter-only readonly lists never become null; an empty list writes nothing and reads
		/// back as empty. Deserializing into an instance that already has items appends to them.
		/// </summary>
		private readonly List<General_GetHarborGeneral_Res.HarborGeneralItem> _aircraftCarriers = new List<General_GetHarborGeneral_Res.HarborGeneralItem>();
		[ProtoMember(4, Name="aircraftCarriers", DataFormat = DataFormat.Default)]
		public List<General_GetHarborGeneral_Res.HarborGeneralItem> aircraftCarriers
		{
			get { return this._aircraftCarriers; }
		}
	
		private readonly List<General_GetHarborGeneral_Res.HarborGeneralItem> _submarines = new List<General_GetHarborGeneral_Res.HarborGeneralItem>();
		[ProtoMember(5, Name="submarines", DataFormat = DataFormat.Default)]
		public List<General_GetHarborGeneral_Res.HarborGeneralItem> submarines
		{
			get { return this._submarines; }
		}
	
		private readonly List<General_GetHarborGeneral_Res.HarborGeneralItem> _artilleries = new List<General_GetHarborGeneral_Res.HarborGeneralItem>();
		[ProtoMember(6, Name="artilleries", DataFormat = DataFormat.Default)]
		public List<General_GetHarborGeneral_Res.HarborGeneralItem> artilleries
		{
			get { return this._artilleries; }
		}
	
		/// <summary>
		/// HarborGeneralItem carries generalId and generalListId, needRank, needMoney and
		/// needIngot, name and avatar strings, three attribute ints, a skill id list, degree and
		/// status, all optional under tags 1 to 13.
		/// </summary>
		[Serializable, ProtoContract(Name="HarborGeneralItem")]
		public class HarborGeneralItem
		{
			private int _generalId = default(int);
			[ProtoMember(1, IsRequired=false, Name="generalId", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
			public int generalId
			{
				get { return this._generalId; }
				set { this._generalId = value; }
			}
		
			private int _generalListId = default(int);
			[ProtoMember(2, IsRequired=false, Name="generalListId", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
			public int generalListId
			{
				get { return this._generalListId; }
				set { this._generalListId = value; }
			}
		
			private int _needRank = default(int);
			/// <summary>
			/// needRank, needMoney and needIngot are ints with zero as default, so a zero value is
			/// omitted on the wire.
			/// </summary>
			[ProtoMember(3, IsRequired=false, Name="needRank", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
			public int needRank
			{
				get { return this._needRank; }
				set { this._needRank = value; }
			}
		
			private int _needMoney = default(int);
			[ProtoMember(4, IsRequired=false, Name="needMoney", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
			public int needMoney
			{
				get { return this._needMoney; }
				set { this._needMoney = value; }
			}
		
			private int _needIngot = default(int);
			[ProtoMember(5, IsRequired=false, Name="needIngot", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
			public int needIngot
			{
				get { return this._needIngot; }
				set { this._needIngot = value; }
			}
		
			/// <summary>
			/// The strings default to the empty string rather than null, so an absent name or
			/// avatar reads back as empty and an empty value is not sent.
			/// </summary>
			private string _generalName = "";
			[ProtoMember(6, IsRequired=false, Name="generalName", DataFormat = DataFormat.Default)][global::System.ComponentModel.DefaultValue("")]
			public string generalName
			{
				get { return this._generalName; }
				set { this._generalName = value; }
			}
		
			private string _generalAvatar = "";
			[ProtoMember(7, IsRequired=false, Name="generalAvatar", DataFormat = DataFormat.Default)][global::System.ComponentModel.DefaultValue("")]
			public string generalAvatar
			{
				get { return this._generalAvatar; }
				set { this._generalAvatar = value; }
			}
		
			private int _generalChivalrous = default(int);
			/// <summary>
			/// The three attribute ints at tags 8 to 10 follow the same zero-default rule; for
			/// example, a general with generalCommand 0 sends no tag 9.
			/// </summary>
			[ProtoMember(8, IsRequired=false, Name="generalChivalrous", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
			public int generalChivalrous
			{
				get { return this._generalChivalrous; }
				set { this._generalChivalrous = value; }
			}
		
			private int _generalCommand = default(int);
			[ProtoMember(9, IsRequired=false, Name="generalCommand", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
			public int generalCommand
			{
				get { return this._generalCommand; }
				set { this._generalCommand = value; }
			}
		
			private int _generalIntelligence = default(int);
			[ProtoMember(10, IsRequired=false, Name="generalIntelligence", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
			public int generalIntelligence
			{
				get { return this._generalIntelligence; }
				set { this._generalIntelligence = value; }
			}
		
			/// <summary>
			/// generalSkill is a repeated int field written as individual varints without packing,
			/// since no packed option is set; an empty list adds no bytes.
			/// </summary>
			private readonly List<int> _generalSkill = new List<int>();
			[ProtoMember(11, Name="generalSkill", DataFormat = DataFormat.TwosComplement)]
			public List<int> generalSkill
			{
				get { return this._generalSkill; }
			}
		
			private int _generalDegree = default(int);
			[ProtoMember(12, IsRequired=false, Name="generalDegree", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
			public int generalDegree
			{
				get { return this._generalDegree; }
				set { this._generalDegree = value; }
			}
		
			private int _status = default(int);
			/// <summary>
			/// status uses zero as its default, so a status of zero cannot be told apart from an
			/// unsent one.
			/// </summary>
			[ProtoMember(13, IsRequired=false, Name="status", DataFormat = DataFormat.TwosComplement)][global::System.ComponentModel.DefaultValue(default(int))]
			public int status
			{
				get { return this._status; }
				set { this._status = value; }
			}
		}

	}
	
}
