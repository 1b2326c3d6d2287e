/*
 * Request carrying one VIP level as required field one; a negative level would encode as a
 * ten-byte varint.
 */
namespace rennotia
{
	using System;
	using ProtoBuf;
	
	[Serializable, global::ProtoBuf.ProtoContract(Name="C2GS_Vip_Get_Info_Req")]
	public class C2GS_Vip_Get_Info_Req
	{
		
		private int _level;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
	}
}
