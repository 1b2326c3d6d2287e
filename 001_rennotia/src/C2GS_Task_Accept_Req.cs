/*
 * Request for one task by ID, sent as required field one; unlike an optional default, a zero ID is
 * still written.
 */
namespace rennotia
{
	using System;
	using ProtoBuf;
	
	[Serializable, global::ProtoBuf.ProtoContract(Name="C2GS_Task_Accept_Req")]
	public class C2GS_Task_Accept_Req
	{
		
		private int _taskId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int taskId
		{
			get { return _taskId; }
			set { _taskId = value; }
		}
	}
}
