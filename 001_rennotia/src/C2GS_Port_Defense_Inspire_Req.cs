/*
 * Request message with three required integers under tags 1, 2 and 3. protobuf-net writes each one
 * on every send, zeros included, and the peer matches them to its own fields by tag number.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name = @"C2GS_Port_Defense_Inspire_Req")]
	public class C2GS_Port_Defense_Inspire_Req
	{
		public C2GS_Port_Defense_Inspire_Req() {}
		
		private int _Inspire_Type;
		[ProtoMember(1, IsRequired = true, Name = @"Inspire_Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Inspire_Type
		{
			get { return _Inspire_Type; }
			set { _Inspire_Type = value; }
		}
		/// <summary>
		/// Plain varint encoding: a negative cost here would take ten bytes on the wire.
		/// </summary>
		private int _Inspire_Cost;
		[ProtoMember(2, IsRequired = true, Name = @"Inspire_Cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Inspire_Cost
		{
			get { return _Inspire_Cost; }
			set { _Inspire_Cost = value; }
		}
		private int _teamId;
		[ProtoMember(3, IsRequired = true, Name = @"teamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int teamId
		{
			get { return _teamId; }
			set { _teamId = value; }
		}
	}
	
}
