/*
 * Request carrying one friend name to delete; field one is required, so protobuf-net writes it
 * even when the name is an empty string.
 */
namespace rennotia
{
	using System;
	using ProtoBuf;
	
	[Serializable, global::ProtoBuf.ProtoContract(Name="C2GS_Delete_Friend_Req")]
	public class C2GS_Delete_Friend_Req
	{
		
		private string _Admiral_Name;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Admiral_Name
		{
			get { return _Admiral_Name; }
			set { _Admiral_Name = value; }
		}
	}
}
