/*
 * Response with a required error code and three optional integers in fields two to four. Each
 * optional value defaults to zero and is skipped when zero. A reply containing only field one
 * therefore decodes with degree, degreeMaxExp and experience all set to zero.
 */
namespace rennotia
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;
	
	[Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_Manager_General_Modify_Value_Res")]
	public class GS2C_Manager_General_Modify_Value_Res
	{
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		
		private int _degree = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="degree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int degree
		{
			get { return _degree; }
			set { _degree = value; }
		}
		
		private int _degreeMaxExp = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="degreeMaxExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int degreeMaxExp
		{
			get { return _degreeMaxExp; }
			set { _degreeMaxExp = value; }
		}
		
		/// <summary>
		/// Nothing here relates experience to degreeMaxExp; the setter accepts any int32, including
		/// values past the maximum.
		/// </summary>
		private int _experience = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="experience", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int experience
		{
			get { return _experience; }
			set { _experience = value; }
		}
	}
}
