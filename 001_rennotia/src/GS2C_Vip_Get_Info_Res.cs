/*
 * Response message with a required errorCode and an optional nested BI_Vip_Mes on field 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name="GS2C_Vip_Get_Info_Res")]
	public class GS2C_Vip_Get_Info_Res
	{
		private int _errorCode;
		/// <summary>
		/// Starts as null and stays null after reading a message with no field 2, so callers must
		/// check vip before use. A null value writes nothing.
		/// </summary>
		private BI_Vip_Mes _vip = null;
		public GS2C_Vip_Get_Info_Res()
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
		
		[DefaultValue((string)null), ProtoMember(2, IsRequired = false, Name="vip", DataFormat = DataFormat.Default)]
		public BI_Vip_Mes vip
		{
			get
			{
				return this._vip;
			}
			set
			{
				this._vip = value;
			}
		}
	}
}
