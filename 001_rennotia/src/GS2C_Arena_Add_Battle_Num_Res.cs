/*
 * Response message with a required errorCode plus two optional integers, Arena_Battle_Num and
 * Cost_Feat. The optional pair is left off the wire whenever a value is zero, and a reader missing
 * them falls back to the zero initializers.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name="GS2C_Arena_Add_Battle_Num_Res")]
	public class GS2C_Arena_Add_Battle_Num_Res
	{
		private int _errorCode;
		/// <summary>
		/// These initializers match DefaultValue(0) and must stay in step with it, so that omitted
		/// fields decode to the same value the sender held.
		/// </summary>
		private int _Arena_Battle_Num = 0;
		private int _Cost_Feat = 0;
		public GS2C_Arena_Add_Battle_Num_Res()
		{
		}
		
		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = DataFormat.TwosComplement)]
		public int errorCode
		{
			get
			{
				return this._errorCode;
			}
			set
			{
				this._errorCode = value;
			}
		}

		[DefaultValue(0), ProtoMember(2, IsRequired = false, Name="Arena_Battle_Num", DataFormat = DataFormat.TwosComplement)]
		public int Arena_Battle_Num
		{
			get
			{
				return this._Arena_Battle_Num;
			}
			set
			{
				this._Arena_Battle_Num = value;
			}
		}

		[DefaultValue(0), ProtoMember(3, IsRequired = false, Name="Cost_Feat", DataFormat = DataFormat.TwosComplement)]
		public int Cost_Feat
		{
			get
			{
				return this._Cost_Feat;
			}
			set
			{
				this._Cost_Feat = value;
			}
		}
	}
}
