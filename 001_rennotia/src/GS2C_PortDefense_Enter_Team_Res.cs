/*
 * Response message returning a required errorCode and a repeated list of
 * BI_PortDefense_Team_Member_Mes entries on field 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name="GS2C_PortDefense_Enter_Team_Res")]
	public class GS2C_PortDefense_Enter_Team_Res
	{
		private int _errorCode;
		/// <summary>
		/// Readonly and getter-only, so teamMembers is never null, and an empty team writes no
		/// field 2 at all.
		/// </summary>
		private readonly List<BI_PortDefense_Team_Member_Mes> _teamMembers = new List<BI_PortDefense_Team_Member_Mes>();
		public GS2C_PortDefense_Enter_Team_Res()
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
		[ProtoMember(2, Name="teamMembers", DataFormat = DataFormat.Default)]
		public List<BI_PortDefense_Team_Member_Mes> teamMembers
		{
			get
			{
				return this._teamMembers;
			}
		}
	}
}
