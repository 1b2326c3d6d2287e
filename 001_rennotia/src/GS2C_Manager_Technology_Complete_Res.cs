/*
 * Carries a required result code plus two optional integers under tags 2 and 3. The code is always
 * written, and each optional value is written only when nonzero.
 */
using System;

namespace rennotia
{
		[global::ProtoBuf.ProtoContract(Name="GS2C_Manager_Technology_Complete_Res")]
		[System.Serializable]
		public class GS2C_Manager_Technology_Complete_Res
		{
			public GS2C_Manager_Technology_Complete_Res() {}
			
			private int _errorCode;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int errorCode
			{
				get { return _errorCode; }
				set { _errorCode = value; }
			}
			private int _technologyTypeId = default(int);
			/// <summary>
			/// A value of 0 here is indistinguishable from an absent field, so 0 cannot travel as a
			/// distinct identifier through this property.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"technologyTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int technologyTypeId
			{
				get { return _technologyTypeId; }
				set { _technologyTypeId = value; }
			}
			private int _technologyDegree = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"technologyDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int technologyDegree
			{
				get { return _technologyDegree; }
				set { _technologyDegree = value; }
			}
		}
}
