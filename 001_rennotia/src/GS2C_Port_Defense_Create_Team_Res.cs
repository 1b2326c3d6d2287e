/*
 * Returns a required result code and a list of Defense_Team values under repeated tag 2.
 */
using System;
using System.Collections.Generic;

namespace rennotia
{
		[global::ProtoBuf.ProtoContract(Name="GS2C_Port_Defense_Create_Team_Res")]
		[System.Serializable]
		public class GS2C_Port_Defense_Create_Team_Res
		{
			public GS2C_Port_Defense_Create_Team_Res() {}
			
			private int _errorCode;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int errorCode
			{
				get { return _errorCode; }
				set { _errorCode = value; }
			}
			/// <summary>
			/// The list is created with the instance and the property has no setter, so
			/// protobuf-net adds decoded entries into it one by one. An empty list writes nothing.
			/// Decoding into an instance that already holds entries appends the new ones after
			/// them.
			/// </summary>
			private readonly global::System.Collections.Generic.List<Defense_Team> _defenseTeam = new global::System.Collections.Generic.List<Defense_Team>();
			[global::ProtoBuf.ProtoMember(2, Name=@"defenseTeam", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<Defense_Team> defenseTeam
			{
				get { return _defenseTeam; }
			}
  
		}

}
