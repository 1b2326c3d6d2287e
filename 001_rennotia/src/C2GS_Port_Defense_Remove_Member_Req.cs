/*
 * Request message naming a member role ID and a team ID, both required integers written on every
 * send under tags 1 and 2.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name = @"C2GS_Port_Defense_Remove_Member_Req")]
	public class C2GS_Port_Defense_Remove_Member_Req
	{
		public C2GS_Port_Defense_Remove_Member_Req() {}
		
		private int _Member_Role_ID;
		[ProtoMember(1, IsRequired = true, Name = @"Member_Role_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Member_Role_ID
		{
			get { return _Member_Role_ID; }
			set { _Member_Role_ID = value; }
		}
		/// <summary>
		/// The peer matches tag 2; renaming the property leaves the wire format unchanged.
		/// </summary>
		private int _Team_ID;
		[ProtoMember(2, IsRequired = true, Name = @"Team_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Team_ID
		{
			get { return _Team_ID; }
			set { _Team_ID = value; }
		}
	}
	
}
