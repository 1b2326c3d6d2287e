/*
 * Response holding only a required error code in field one; a code of zero is still written.
 */
namespace rennotia
{
	using System;
	using ProtoBuf;
	
	[Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_ArmySoul_Composite_Res")]
	public class GS2C_ArmySoul_Composite_Res
	{
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	}
}
