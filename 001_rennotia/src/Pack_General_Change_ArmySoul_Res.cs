/*
 * Pairs a required result code with one optional integer under tag 2 that is written only when
 * nonzero. A reply holding just the code therefore encodes to two bytes for codes 0 to 127.
 */
using System;

namespace rennotia
{
		[global::ProtoBuf.ProtoContract(Name="Pack_General_Change_ArmySoul_Res")]
		[System.Serializable]
		public class Pack_General_Change_ArmySoul_Res
		{
			public Pack_General_Change_ArmySoul_Res() {}
			
			private int _errorCode;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int errorCode
			{
				get { return _errorCode; }
				set { _errorCode = value; }
			}
			private int _generalListId = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"generalListId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int generalListId
			{
				get { return _generalListId; }
				set { _generalListId = value; }
			}
		}
}
