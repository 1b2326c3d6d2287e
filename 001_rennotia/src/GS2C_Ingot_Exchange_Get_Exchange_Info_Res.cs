/*
 * Pairs a required result code with four optional integer fields under tags 2 to 5. The result
 * code is written on every send. Each optional field is omitted while it is 0 and reads back as 0
 * when absent, so a 0 that was sent and a field never sent look the same to the reader.
 */
using System;

namespace rennotia
{
		[global::ProtoBuf.ProtoContract(Name="GS2C_Ingot_Exchange_Get_Exchange_Info_Res")]
		[System.Serializable]
		public class GS2C_Ingot_Exchange_Get_Exchange_Info_Res
		{
			public GS2C_Ingot_Exchange_Get_Exchange_Info_Res() {}
			
			private int _errorCode;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int errorCode
			{
				get { return _errorCode; }
				set { _errorCode = value; }
			}
			private int _exchangeMaxNumber = default(int);
			/// <summary>
			/// Nothing in this type ties this field to tag 3. Any relation between the two counts,
			/// such as one staying at or below the other, is left to the code that fills them.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exchangeMaxNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int exchangeMaxNumber
			{
				get { return _exchangeMaxNumber; }
				set { _exchangeMaxNumber = value; }
			}
			private int _exchangedNumber = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"exchangedNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int exchangedNumber
			{
				get { return _exchangedNumber; }
				set { _exchangedNumber = value; }
			}
			private int _consumeIngot = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"consumeIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int consumeIngot
			{
				get { return _consumeIngot; }
				set { _consumeIngot = value; }
			}
			private int _getMoney = default(int);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"getMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int getMoney
			{
				get { return _getMoney; }
				set { _getMoney = value; }
			}
		}
}
