/*
 * Response message with a required errorCode, an optional inspire count that is omitted when zero,
 * and a repeated list of team messages under tag 3.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[Serializable, ProtoContract(Name = @"GS2C_PortDefense_Enter_Res")]
	public class GS2C_PortDefense_Enter_Res
	{
		public GS2C_PortDefense_Enter_Res() {}
		
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private int _inspire = 0;
		[ProtoMember(2, IsRequired = false, Name = @"inspire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int inspire
		{
			get { return _inspire; }
			set { _inspire = value; }
		}
		/// <summary>
		/// Get-only and readonly: protobuf-net adds decoded entries into this existing list, so
		/// callers fill it with Add rather than replacing it. An empty list writes nothing.
		/// </summary>
		private readonly List<BI_PortDefense_Team_Mes> _teams = new List<BI_PortDefense_Team_Mes>();
		[ProtoMember(3, Name = @"teams", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<BI_PortDefense_Team_Mes> teams
		{
			get { return _teams; }
		}
	}
	
}
