/*
 * Request message sending a required roleFormationId on field 1 together with a repeated list of
 * Role_Formation_Location entries on field 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name="Formation_StartUsing_Req")]
	public class Formation_StartUsing_Req
	{
		private int _roleFormationId;
		/// <summary>
		/// Readonly, so the list is never null; callers add entries to it before sending. An empty
		/// list writes nothing for field 2.
		/// </summary>
		private readonly List<Role_Formation_Location> _roleFormationLocationList = new List<Role_Formation_Location>();
		public Formation_StartUsing_Req()
		{
		}
		
		[ProtoMember(1, IsRequired = true, Name="roleFormationId", DataFormat = DataFormat.TwosComplement)]
		public int roleFormationId
		{
			get
			{
				return this._roleFormationId;
			}
			set
			{
				this._roleFormationId = value;
			}
		}
		[ProtoMember(2, Name="roleFormationLocationList", DataFormat = DataFormat.Default)]
		public List<Role_Formation_Location> roleFormationLocationList
		{
			get
			{
				return this._roleFormationLocationList;
			}
		}
	}
}
