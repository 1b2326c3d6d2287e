/*
 * Response message led by a required errorCode, followed by six optional integers that all start
 * at zero. Each optional field's DefaultValue matches its initializer, so protobuf-net leaves out
 * any field that is still zero. A reader that finds a field missing keeps the zero from the
 * initializer, so a zero looks the same on both sides.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[Serializable, ProtoContract(Name = @"Evolution_Choice_Place_Res")]
	public class Evolution_Choice_Place_Res
	{
		public Evolution_Choice_Place_Res() {}
		
		/// <summary>
		/// Required, so it is written even when it is zero.
		/// </summary>
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _choiceType = 0;
		[ProtoMember(2, IsRequired = false, Name = @"choiceType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int choiceType
		{
			get { return _choiceType; }
			set { _choiceType = value; }
		}
		private int _consumeIngot = 0;
		/// <summary>
		/// DefaultValue(0) and DefaultValue(default(int)) are the same value, and the order of the
		/// attributes above the property has no effect.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name = @"consumeIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int consumeIngot
		{
			get { return _consumeIngot; }
			set { _consumeIngot = value; }
		}
		private int _consumeStrength = 0;
		[ProtoMember(4, IsRequired = false, Name = @"consumeStrength", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int consumeStrength
		{
			get { return _consumeStrength; }
			set { _consumeStrength = value; }
		}
		private int _placeId = 0;
		[DefaultValue(0)]
		[ProtoMember(5, IsRequired = false, Name = @"placeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int placeId
		{
			get { return _placeId; }
			set { _placeId = value; }
		}
		private int _newLevel = 0;
		[ProtoMember(6, IsRequired = false, Name = @"newLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int newLevel
		{
			get { return _newLevel; }
			set { _newLevel = value; }
		}
		/// <summary>
		/// For example, requiredDegree set to 5 is written under tag 7, while 0 writes nothing for
		/// this field.
		/// </summary>
		private int _requiredDegree = 0;
		[DefaultValue(0)]
		[ProtoMember(7, IsRequired = false, Name = @"requiredDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int requiredDegree
		{
			get { return _requiredDegree; }
			set { _requiredDegree = value; }
		}
	}
	
}
