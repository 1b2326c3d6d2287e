/*
 * Reports one contest between two roles as a protobuf-net message under tags 1 to 10. It holds a
 * required result code, an integer identifier and a name for each side, one win flag per side, and
 * three integer amounts. Only the result code is always written. Integers at 0, empty names and
 * false flags are left out of the encoding and read back as those same defaults.
 */
using System;

namespace rennotia
{
		[global::ProtoBuf.ProtoContract(Name="GS2C_Pk_Result_Res")]
		[System.Serializable]
		public class GS2C_Pk_Result_Res
		{
			public GS2C_Pk_Result_Res() {}
			
			private int _errorCode;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int errorCode
			{
				get { return _errorCode; }
				set { _errorCode = value; }
			}
			private int _Attacker_RoleId = default(int);
			/// <summary>
			/// Tags 2 and 4 hold the two role identifiers. Because 0 is the default and is not
			/// written, a side whose identifier is 0 arrives as if it were unset.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Attacker_RoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int Attacker_RoleId
			{
				get { return _Attacker_RoleId; }
				set { _Attacker_RoleId = value; }
			}
			private string _Attacker_Admiral_Name = "";
			/// <summary>
			/// Starts as the empty string, so a decoded message missing tag 3 gives an empty name
			/// rather than null. The same holds for the name under tag 5.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Attacker_Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string Attacker_Admiral_Name
			{
				get { return _Attacker_Admiral_Name; }
				set { _Attacker_Admiral_Name = value; }
			}
			private int _Attacked_RoleId = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Attacked_RoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int Attacked_RoleId
			{
				get { return _Attacked_RoleId; }
				set { _Attacked_RoleId = value; }
			}
			private string _Attacked_Admiral_Name = "";
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Attacked_Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string Attacked_Admiral_Name
			{
				get { return _Attacked_Admiral_Name; }
				set { _Attacked_Admiral_Name = value; }
			}
			private bool _Attacker_Is_Win = default(bool);
			/// <summary>
			/// The two win flags are stored independently, and nothing here keeps them opposite.
			/// Both read false when a message carries neither tag 6 nor tag 7, and it decodes
			/// without error.
			/// </summary>
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Attacker_Is_Win", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool Attacker_Is_Win
			{
				get { return _Attacker_Is_Win; }
				set { _Attacker_Is_Win = value; }
			}
			private bool _Attacked_Is_Win = default(bool);
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Attacked_Is_Win", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool Attacked_Is_Win
			{
				get { return _Attacked_Is_Win; }
				set { _Attacked_Is_Win = value; }
			}
			private int _Win_Reputation = default(int);
			/// <summary>
			/// Reputation amounts are plain signed varints. A negative value set here is written in
			/// ten bytes plus its key, while any value from 1 to 127 takes two bytes.
			/// </summary>
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Win_Reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int Win_Reputation
			{
				get { return _Win_Reputation; }
				set { _Win_Reputation = value; }
			}
			private int _Loss_Reputation = default(int);
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Loss_Reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int Loss_Reputation
			{
				get { return _Loss_Reputation; }
				set { _Loss_Reputation = value; }
			}
			private int _Win_Honor = default(int);
			[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Win_Honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int Win_Honor
			{
				get { return _Win_Honor; }
				set { _Win_Honor = value; }
			}
		}
}
