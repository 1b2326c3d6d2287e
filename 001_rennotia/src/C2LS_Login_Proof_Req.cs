/*
 * Carries two opaque byte arrays as required fields one and two, each written with a length
 * prefix.
 */
namespace rennotia
{
	using System;
	using ProtoBuf;
	
	[Serializable, global::ProtoBuf.ProtoContract(Name="C2LS_Login_Proof_Req")]
	public class C2LS_Login_Proof_Req
	{
		
		private byte[] _a;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="a", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] a
		{
			get { return _a; }
			set { _a = value; }
		}
	
		/// <summary>
		/// Field two is independent of field one; neither array length is fixed or checked here.
		/// </summary>
		private byte[] _m1;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name="m1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public byte[] m1
		{
			get { return _m1; }
			set { _m1 = value; }
		}
	}
}
