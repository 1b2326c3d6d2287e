/*
 * Describes one team as a protobuf-net message of eight fields. Only tag 1 is required; the rest
 * are optional integers plus one string. The required integer is written every time, even when 0.
 * The optional ones are dropped from the output whenever they equal the default named in their
 * DefaultValue attribute.
 */
using System;

namespace rennotia
{
		[global::ProtoBuf.ProtoContract(Name="BI_PortDefense_Team_Mes")]
		[System.Serializable]
		public class BI_PortDefense_Team_Mes
		{
			public BI_PortDefense_Team_Mes() {}
			
			private int _teamID;
			/// <summary>
			/// IsRequired makes protobuf-net emit this field even at 0, as the two bytes 0x08 0x00,
			/// unlike the optional fields below. The backing field has no initializer and starts at
			/// 0.
			/// </summary>
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"teamID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int teamID
			{
				get { return _teamID; }
				set { _teamID = value; }
			}
			private int _portID = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"portID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int portID
			{
				get { return _portID; }
				set { _portID = value; }
			}
			private int _fortDegree = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"fortDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int fortDegree
			{
				get { return _fortDegree; }
				set { _fortDegree = value; }
			}
			private int _attackAddition = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"attackAddition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int attackAddition
			{
				get { return _attackAddition; }
				set { _attackAddition = value; }
			}
			private string _teamLeaderName = "";
			/// <summary>
			/// Starts as the empty string rather than null, so reading it on a new instance, or on
			/// a decoded one that lacked tag 5, yields an empty string. Assigning null is allowed,
			/// and then nothing is written for tag 5.
			/// </summary>
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"teamLeaderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string teamLeaderName
			{
				get { return _teamLeaderName; }
				set { _teamLeaderName = value; }
			}
			private int _teamLeaderDegree = default(int);
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"teamLeaderDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int teamLeaderDegree
			{
				get { return _teamLeaderDegree; }
				set { _teamLeaderDegree = value; }
			}
			private int _teamMemberNumber = default(int);
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"teamMemberNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int teamMemberNumber
			{
				get { return _teamMemberNumber; }
				set { _teamMemberNumber = value; }
			}
			private int _teamStatus = default(int);
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"teamStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int teamStatus
			{
				get { return _teamStatus; }
				set { _teamStatus = value; }
			}
		}

}
