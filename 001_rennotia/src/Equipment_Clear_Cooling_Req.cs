namespace rennotia
{
	using System;
	using ProtoBuf;
	
	/// <summary>
	/// Has no fields, so the body is empty. Receiving the type is the whole request.
	/// </summary>
	[Serializable, global::ProtoBuf.ProtoContract(Name="Equipment_Clear_Cooling_Req")]
	public class Equipment_Clear_Cooling_Req
	{
	}
}
