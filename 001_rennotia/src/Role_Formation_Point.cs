/*
 * Holds three required integers under tags 1, 2 and 4 and one optional string under tag 3. The
 * integers are written on every send, even at 0. The string is written only when it is neither
 * empty nor null.
 */
using System;

namespace rennotia
{
		[global::ProtoBuf.ProtoContract(Name="Role_Formation_Point")]
		[System.Serializable]
		public class Role_Formation_Point
		{
			public Role_Formation_Point() {}
			
			private int _roleFormationPointId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleFormationPointId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int roleFormationPointId
			{
				get { return _roleFormationPointId; }
				set { _roleFormationPointId = value; }
			}
			private int _bufferId;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bufferId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int bufferId
			{
				get { return _bufferId; }
				set { _bufferId = value; }
			}
			private string _bufferType = "";
			/// <summary>
			/// Starts as the empty string, so a decoded instance without tag 3 never returns null.
			/// When the string is absent, protobuf-net still writes the remaining tags in the order
			/// 1, 2, 4.
			/// </summary>
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bufferType", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string bufferType
			{
				get { return _bufferType; }
				set { _bufferType = value; }
			}
			private int _bufferValue;
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"bufferValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int bufferValue
			{
				get { return _bufferValue; }
				set { _bufferValue = value; }
			}
		}
}
