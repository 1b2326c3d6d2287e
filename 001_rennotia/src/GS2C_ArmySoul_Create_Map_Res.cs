/*
 * Response pairing a required error code with a list of soul entries and two optional counts. The
 * list is read-only and created up front, so protobuf-net appends decoded items into it. Callers
 * never see null, only an empty list when no entries were sent.
 */
namespace rennotia
{
	using System;
	using ProtoBuf;
	using System.Collections.Generic;
	using System.ComponentModel;
	
	[Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_ArmySoul_Create_Map_Res")]
	public class GS2C_ArmySoul_Create_Map_Res
	{
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	
		/// <summary>
		/// Each element is written as its own field-two entry, and an empty list writes nothing at
		/// all.
		/// </summary>
		private readonly List<BI_ArmySoul_Mes> _souls = new List<BI_ArmySoul_Mes>();
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="souls", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<BI_ArmySoul_Mes> souls
		{
			get { return _souls; }
		}
		
		private int _createNumber = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="createNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int createNumber
		{
			get { return _createNumber; }
			set { _createNumber = value; }
		}
		
		/// <summary>
		/// Defaults to zero and is left off the wire while it is zero.
		/// </summary>
		private int _buyRemainderNumber = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="buyRemainderNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int buyRemainderNumber
		{
			get { return _buyRemainderNumber; }
			set { _buyRemainderNumber = value; }
		}
	}
}
