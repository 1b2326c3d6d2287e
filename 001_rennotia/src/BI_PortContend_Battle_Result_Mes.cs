/*
 * Holds eight optional fields under tags 1 to 8 that protobuf-net reads and writes as one message:
 * seven 32-bit integers and one string. Each field starts at its type's default. Each also carries
 * a DefaultValue attribute equal to that starting value. So protobuf-net leaves out of the output
 * any field still at zero or the empty string, and a reader that gets no such field keeps that
 * same value.
 */
using System;

namespace rennotia
{
		[global::ProtoBuf.ProtoContract(Name="BI_PortContend_Battle_Result_Mes")]
		[System.Serializable]
		public class BI_PortContend_Battle_Result_Mes
		{
			public BI_PortContend_Battle_Result_Mes() {}
			
			private int _battleResult = default(int);
			/// <summary>
			/// Tag 1 is this field's wire identity, and changing or reusing it breaks exchange with
			/// any peer that uses the old numbering. TwosComplement writes a plain varint: 0 is
			/// skipped, 5 takes two bytes (key 0x08 then 0x05), and -1 takes eleven (one key byte
			/// plus a ten-byte sign-extended varint).
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int battleResult
			{
				get { return _battleResult; }
				set { _battleResult = value; }
			}
			private int _opponentCampId = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"opponentCampId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int opponentCampId
			{
				get { return _opponentCampId; }
				set { _opponentCampId = value; }
			}
			private string _opponentRoleName = "";
			/// <summary>
			/// Written as length-prefixed UTF-8 under key 0x1A (tag 3, wire type 2). An empty
			/// string matches the default and is not written, and a null assigned here is also left
			/// out.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"opponentRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string opponentRoleName
			{
				get { return _opponentRoleName; }
				set { _opponentRoleName = value; }
			}
			private int _winNumber = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"winNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int winNumber
			{
				get { return _winNumber; }
				set { _winNumber = value; }
			}
			private int _rewardContribution = default(int);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardContribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int rewardContribution
			{
				get { return _rewardContribution; }
				set { _rewardContribution = value; }
			}
			private int _rewardFeat = default(int);
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rewardFeat", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int rewardFeat
			{
				get { return _rewardFeat; }
				set { _rewardFeat = value; }
			}
			private int _rewardHonor = default(int);
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rewardHonor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int rewardHonor
			{
				get { return _rewardHonor; }
				set { _rewardHonor = value; }
			}
			private int _rewardFraction = default(int);
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rewardFraction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int rewardFraction
			{
				get { return _rewardFraction; }
				set { _rewardFraction = value; }
			}
		}
}
