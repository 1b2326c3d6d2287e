/*
 * Notification about a team member: a required error code, an optional status, an optional nested
 * member message and the team leader's role ID.
 */
namespace rennotia
{
	using System;
	using ProtoBuf;
	using System.ComponentModel;
	
	[Serializable, global::ProtoBuf.ProtoContract(Name="GS2C_PortDefense_Notify_Member_Status_Res")]
	public class GS2C_PortDefense_Notify_Member_Status_Res
	{
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		
		private int _status = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
		
		/// <summary>
		/// Starts null with a null default, so protobuf-net writes nothing when it is unset, and a
		/// receiver must check for null before reading the member's fields.
		/// </summary>
		private BI_PortDefense_Team_Member_Mes _teamMember = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="teamMember", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public BI_PortDefense_Team_Member_Mes teamMember
		{
			get { return _teamMember; }
			set { _teamMember = value; }
		}
		
		/// <summary>
		/// Zero by default and omitted while zero, so a reader cannot tell a zero ID from an absent
		/// one.
		/// </summary>
		private int _teamLeaderRoleId = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name="teamLeaderRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int teamLeaderRoleId
		{
			get { return _teamLeaderRoleId; }
			set { _teamLeaderRoleId = value; }
		}		
	}
}
