/*
 * Holds two required integers, both written on every send even when 0. The second uses the
 * capitalised name AddRoleOil for both the property and the Name in its ProtoMember attribute.
 */
using System;

namespace rennotia
{
		[global::ProtoBuf.ProtoContract(Name="GS2C_Add_Role_Oil_Res")]
		[System.Serializable]
		public class GS2C_Add_Role_Oil_Res
		{
			public GS2C_Add_Role_Oil_Res() {}
			
			private int _errorCode;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int errorCode
			{
				get { return _errorCode; }
				set { _errorCode = value; }
			}
			private int _AddRoleOil;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AddRoleOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int AddRoleOil
			{
				get { return _AddRoleOil; }
				set { _AddRoleOil = value; }
			}
		}
}
