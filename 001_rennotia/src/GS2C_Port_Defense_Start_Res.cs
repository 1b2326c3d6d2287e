/*
 * Response message with a required errorCode, an optional Port_Defense_Start flag and an optional
 * Current_Inspire integer.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name="GS2C_Port_Defense_Start_Res")]
	public class GS2C_Port_Defense_Start_Res
	{
		private int _errorCode;
		/// <summary>
		/// Defaults to false and is written only when true, so a receiver treats an absent field as
		/// false.
		/// </summary>
		private bool _Port_Defense_Start = false;
		/// <summary>
		/// Current_Inspire is written only when nonzero; an absent field reads back as zero from
		/// this initializer.
		/// </summary>
		private int _Current_Inspire = 0;
		public GS2C_Port_Defense_Start_Res()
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

		[DefaultValue(false), ProtoMember(2, IsRequired = false, Name="Port_Defense_Start", DataFormat = DataFormat.Default)]
		public bool Port_Defense_Start
		{
			get
			{
				return this._Port_Defense_Start;
			}
			set
			{
				this._Port_Defense_Start = value;
			}
		}

		[DefaultValue(0), ProtoMember(3, IsRequired = false, Name="Current_Inspire", DataFormat = DataFormat.TwosComplement)]
		public int Current_Inspire
		{
			get
			{
				return this._Current_Inspire;
			}
			set
			{
				this._Current_Inspire = value;
			}
		}
	}
}
